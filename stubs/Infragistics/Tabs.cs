// Stands in for Infragistics.Win.UltraWinTabControl (UltraTabControl, UltraTab, the page controls),
// built on TabControl and TabPage. Tabs are found by key without regard to case.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabPageControl : TabPage
    {
        internal UltraTab Tab;
    }

    /// <summary>Controls shown on every tab; the stand-in keeps the page but shows no tab for it.</summary>
    public class UltraTabSharedControlsPage : UltraTabPageControl { }

    public class UltraTab
    {
        string texto = "";
        bool visible = true, habilitada = true;
        UltraTabPageControl pagina;
        internal UltraTabControl Control;
        public UltraTab() { }
        public UltraTab(string key, string text) { Key = key; Text = text; }
        public string Key { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// The tab keeps its Appearance without showing it, unlike Infragistics, which draws tabs
        /// by it.
        /// </summary>
        public Appearance Appearance { get; set; }
        public int Index { get { return Control == null ? -1 : Control.Tabs.IndexOf(this); } }
        public UltraTabPageControl TabPage
        {
            get { return pagina; }
            set { pagina = value; if (value != null) { value.Tab = this; value.Text = texto; } }
        }
        public string Text { get { return texto; } set { texto = value ?? ""; if (pagina != null) pagina.Text = texto; } }
        public bool Visible { get { return visible; } set { visible = value; if (Control != null) Control.Acomodar(); } }
        public bool Enabled { get { return pagina != null ? pagina.Enabled : habilitada; } set { habilitada = value; if (pagina != null) pagina.Enabled = value; } }
    }

    public class UltraTabsCollection : IEnumerable
    {
        readonly List<UltraTab> lista = new List<UltraTab>();
        readonly UltraTabControl control;
        internal UltraTabsCollection(UltraTabControl c) { control = c; }
        public int Count { get { return lista.Count; } }
        public UltraTab this[int i] { get { return lista[i]; } }
        /// <summary>The tab with this key, compared without regard to case.</summary>
        public UltraTab this[string key]
        {
            get
            {
                UltraTab t = lista.Find(delegate(UltraTab x) { return string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase); });
                if (t == null) throw new KeyNotFoundException("No hay pestaña con la llave " + key);
                return t;
            }
        }
        public int IndexOf(UltraTab t) { return lista.IndexOf(t); }
        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab t in tabs) { t.Control = control; lista.Add(t); }
            control.Acomodar();
        }
        public IEnumerator GetEnumerator() { return lista.ToArray().GetEnumerator(); }
    }

    /// <summary>
    /// These args carry nothing here, whereas in Infragistics they give the newly selected tab and
    /// the one before it.
    /// </summary>
    public class SelectedTabChangedEventArgs : EventArgs { }
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class UltraTabControl : TabControl, ISupportInitialize
    {
        readonly UltraTabsCollection tabs;
        UltraTabSharedControlsPage compartida;
        UltraTab anterior;
        bool acomodando;
        public UltraTabControl() { tabs = new UltraTabsCollection(this); }
        public UltraTabsCollection Tabs { get { return tabs; } }
        /// <summary>
        /// The control keeps this Appearance and never shows it.
        /// </summary>
        public Appearance Appearance { get; set; }
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return compartida; }
            set { compartida = value; if (value != null && TabPages.Contains(value)) TabPages.Remove(value); }
        }

        public new UltraTab SelectedTab
        {
            get { UltraTabPageControl p = base.SelectedTab as UltraTabPageControl; return p == null ? null : p.Tab; }
            set
            {
                if (value == null || value.TabPage == null || !TabPages.Contains(value.TabPage)) return;
                acomodando = true;
                try { base.SelectedTab = value.TabPage; }
                finally { acomodando = false; }
                RevisarCambio();
            }
        }

        /// <summary>Shows the visible tabs' pages in the order of Tabs.</summary>
        internal void Acomodar()
        {
            acomodando = true;
            UltraTab elegida = SelectedTab;
            SuspendLayout();
            try
            {
                if (compartida != null && TabPages.Contains(compartida)) TabPages.Remove(compartida);
                int n = 0;
                foreach (UltraTab t in tabs)
                {
                    if (t.TabPage == null) continue;
                    if (!t.Visible) { if (TabPages.Contains(t.TabPage)) TabPages.Remove(t.TabPage); continue; }
                    if (TabPages.IndexOf(t.TabPage) != n)
                    {
                        if (TabPages.Contains(t.TabPage)) TabPages.Remove(t.TabPage);
                        TabPages.Insert(n, t.TabPage);
                    }
                    n++;
                }
                if (elegida != null && elegida.Visible) SelectedTab = elegida;
            }
            finally { ResumeLayout(); acomodando = false; }
            RevisarCambio();
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            UltraTabPageControl p = e.TabPage as UltraTabPageControl;
            if (p != null && p.Tab != null && !p.Tab.Enabled && !acomodando) e.Cancel = true;
            base.OnSelecting(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!acomodando) RevisarCambio();
        }

        void RevisarCambio()
        {
            UltraTab actual = SelectedTab;
            if (actual == anterior) return;
            anterior = actual;
            if (SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs());
        }

        public void BeginInit() { }
        public void EndInit() { Acomodar(); }
    }
}
