// Stands in for Infragistics.Win.UltraWinGrid.UltraGrid, built on DataGridView. It binds
// DataSource/DataMember through a BindingSource, builds its columns from the band the designer
// declares, shows a child band (a DataRelation) in a second DataGridView below, and raises the
// grid events the code handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : UserControl, ISupportInitialize, UltraGridBase
    {
        readonly UltraGridLayout layout = new UltraGridLayout();
        readonly DataGridView vista = new Rejilla();
        readonly Dictionary<object, UltraGridRow> filas = new Dictionary<object, UltraGridRow>();
        readonly Dictionary<DataGridView, UltraGridBand> bandaDe = new Dictionary<DataGridView, UltraGridBand>();
        readonly Dictionary<DataGridView, BindingSource> fuenteDe = new Dictionary<DataGridView, BindingSource>();
        DataGridView hija;
        Splitter separador;
        BindingSource fuente;
        DataRelation relacion;
        UltraGridBand bandaPropia;
        bool filtrando, pendiente;
        DataTable tablaPropia;
        object origen;
        string miembro = "";
        bool iniciando, enlazando;
        object ultimaActiva;
        // The row whose child rows the band below shows; null: none.
        DataRow padreHija;
        // A value refused in the add row, and the one it replaced.
        UltraGridCell rechazada;
        object antesRechazada;

        public UltraGrid()
        {
            layout.Grid = this;
            vista.Dock = DockStyle.Fill;
            Preparar(vista);
            Controls.Add(vista);
            Size = new Size(300, 150);
        }

        public UltraGridLayout DisplayLayout { get { return layout; } }
        public UpdateMode UpdateMode { get; set; }
        public event InitializeLayoutEventHandler InitializeLayout;
        public event CellEventHandler ClickCellButton;
        public event CellEventHandler AfterCellUpdate;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event EventHandler AfterRowActivate;

        public object DataSource { get { return origen; } set { origen = value; Enlazar(); } }
        public string DataMember { get { return miembro; } set { miembro = value ?? ""; Enlazar(); } }

        internal IList Lista { get { return fuente == null ? null : fuente.List; } }

        public void BeginInit() { iniciando = true; }
        public void EndInit() { iniciando = false; Enlazar(); }

        UltraGridBand Banda0 { get { return layout.Bands.Raiz; } }

        /// <summary>The rows of the top band, in the order of the bound list, hidden and filtered ones too.</summary>
        public RowsCollection Rows
        {
            get
            {
                List<UltraGridRow> lista = new List<UltraGridRow>();
                IEnumerable items = fuente == null ? new object[0] : (IEnumerable)fuente.List;
                // While every row is hidden the grid's view is emptied (Filtrar): its table's rows are read.
                DataView v = items as DataView;
                if (v != null && v.RowFilter == "false") items = new DataView(v.Table, "", v.Sort, v.RowStateFilter);
                foreach (object item in items) if (!Fuente.EsNueva(fuente, item)) lista.Add(Fila(item, Banda0));
                return new RowsCollection(lista);
            }
        }

        public UltraGridRow ActiveRow
        {
            get
            {
                DataGridViewRow r = vista.CurrentRow;
                if (r == null || r.IsNewRow || fuente == null || r.Index >= fuente.Count) return null;
                return Fila(fuente.List[r.Index], Banda0);
            }
            set
            {
                int i = value == null ? -1 : IndiceDe(value);
                if (i < 0 || i >= vista.Rows.Count) { vista.CurrentCell = null; return; }
                foreach (DataGridViewCell c in vista.Rows[i].Cells)
                    if (c.Visible) { vista.CurrentCell = c; break; }
            }
        }

        UltraGridRow Fila(object item, UltraGridBand banda)
        {
            DataRowView drv = item as DataRowView;
            object llave = drv != null ? (object)drv.Row : item;
            UltraGridRow f;
            if (!filas.TryGetValue(llave, out f) || f.Band != banda)
                filas[llave] = f = new UltraGridRow(this, banda, item);
            f.Item = item;
            return f;
        }

        int UltraGridBase.IndiceDe(UltraGridRow fila) { return IndiceDe(fila); }

        internal int IndiceDe(UltraGridRow fila)
        {
            BindingSource bs = fuente;
            if (fila.Band != null && hija != null && bandaDe[hija] == fila.Band) bs = fuenteDe[hija];
            if (bs == null) return -1;
            DataRowView drv = fila.Item as DataRowView;
            for (int i = 0; i < bs.Count; i++)
            {
                object o = bs.List[i];
                if (o == fila.Item || (drv != null && o is DataRowView && ((DataRowView)o).Row == drv.Row)) return i;
            }
            return -1;
        }

        // ---- binding -------------------------------------------------------------------------

        void Enlazar()
        {
            if (iniciando || enlazando) return;
            enlazando = true;
            try
            {
                QuitarHija();
                vista.DataSource = null;
                vista.Columns.Clear();
                filas.Clear();
                fuente = null;
                if (origen == null) return;
                string m = miembro;
                DataSet ds = origen as DataSet;
                UltraGridBand b0 = Banda0;
                if (ds != null && m == "" && ds.Tables.Count > 0) m = b0 != null && ds.Tables.Contains(b0.Key) ? b0.Key : ds.Tables[0].TableName;
                if (ds != null && m != "" && !ds.Tables.Contains(m) && m.IndexOf('.') < 0) return;
                // The grid sorts and filters a view of its own, not the table's shared default view.
                DataTable tabla = origen as DataTable ?? (ds != null && ds.Tables.Contains(m) ? ds.Tables[m] : null);
                if (tablaPropia != null) tablaPropia.RowChanged -= FilaCambiada;
                tablaPropia = tabla;
                if (tabla != null) tabla.RowChanged += FilaCambiada;
                fuente = tabla != null ? new Fuente(new DataView(tabla)) : new BindingSource(origen, m);
                if (b0 == null) { b0 = new UltraGridBand(m, -1); layout.Bands.Add(b0); }
                Completar(b0, fuente);
                UltraGridBand b1 = null;
                DataView vistaPadre = fuente.List as DataView;
                relacion = null;
                foreach (UltraGridBand b in layout.Bands)
                    if (b.ParentIndex >= 0 && vistaPadre != null && vistaPadre.Table.ChildRelations.Contains(b.Key)) { b1 = b; relacion = vistaPadre.Table.ChildRelations[b.Key]; break; }
                BindingSource fh = null;
                if (b1 != null) { fh = new Fuente(VistaHija(null)); Completar(b1, fh); }
                if (InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs());
                Columnas(vista, b0, fuente);
                bandaDe[vista] = b0;
                fuenteDe[vista] = fuente;
                vista.DataSource = fuente;
                if (b1 != null) PonerHija(b1, fh);
            }
            finally { enlazando = false; }
            Refiltrar();
        }

        /// <summary>The child band's rows: those of the active row, or none.</summary>
        DataView VistaHija(DataRowView padre)
        {
            padreHija = Padre(padre);
            if (padreHija != null) return padre.CreateChildView(relacion);
            // No row, or the add row: an empty view (not by RowFilter "false", which Filtrar
            // clears) where no row can be added, as it would belong to no row.
            DataView v = new DataView(relacion.ChildTable, "", "", DataViewRowState.None);
            v.AllowNew = false;
            return v;
        }

        /// <summary>The row of pFila that child rows can point to: none while it is not in its table.</summary>
        static DataRow Padre(DataRowView pFila)
        {
            if (pFila == null || pFila.Row.RowState == DataRowState.Deleted || pFila.Row.RowState == DataRowState.Detached) return null;
            return pFila.Row;
        }

        /// <summary>Adds to the band the data columns it does not declare, in the list's order.</summary>
        static void Completar(UltraGridBand banda, BindingSource bs)
        {
            int n = 0;
            foreach (UltraGridColumn c in banda.Columns) { n = Math.Max(n, c.Header.VisiblePosition + 1); c.Enlazada = false; }
            foreach (PropertyDescriptor p in ((ITypedList)bs).GetItemProperties(null))
            {
                if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                bool nueva = !banda.Columns.Exists(p.Name);
                UltraGridColumn c = nueva ? banda.Columns.Agregar(p.Name) : banda.Columns[p.Name];
                if (nueva) c.Header.VisiblePosition = n++;
                c.Enlazada = true;
                if (c.DataType == null) c.DataType = p.PropertyType;
            }
        }

        void PonerHija(UltraGridBand banda, BindingSource bs)
        {
            hija = new Rejilla();
            hija.Dock = DockStyle.Bottom;
            hija.Height = Math.Max(60, Height / 3);
            Preparar(hija);
            separador = new Splitter();
            separador.Dock = DockStyle.Bottom;
            Columnas(hija, banda, bs);
            bandaDe[hija] = banda;
            fuenteDe[hija] = bs;
            hija.DataSource = bs;
            Controls.Add(separador);
            Controls.Add(hija);
            vista.BringToFront();
        }

        void QuitarHija()
        {
            if (hija == null) return;
            Controls.Remove(hija);
            Controls.Remove(separador);
            bandaDe.Remove(hija);
            fuenteDe.Remove(hija);
            hija.Dispose();
            separador.Dispose();
            hija = null;
        }

        void Columnas(DataGridView dgv, UltraGridBand banda, BindingSource bs)
        {
            dgv.Columns.Clear();
            dgv.AutoGenerateColumns = false;
            List<UltraGridColumn> orden = new List<UltraGridColumn>(banda.Columns.Lista);
            orden.Sort(UltraGridColumn.PorPosicion);
            // A header click sorts only where the band or the layout asks for it (Default selects).
            HeaderClickAction clic = banda.Override.HeaderClickAction != HeaderClickAction.Default ? banda.Override.HeaderClickAction : layout.Override.HeaderClickAction;
            bool ordenar = clic == HeaderClickAction.SortSingle || clic == HeaderClickAction.SortMulti;
            foreach (UltraGridColumn c in orden)
            {
                if (!c.Enlazada && !c.Libre) continue;
                DataGridViewColumn d;
                bool logica = c.Style == ColumnStyle.CheckBox || c.DataType == typeof(bool);
                if (c.Style == ColumnStyle.Button) d = new DataGridViewButtonColumn();
                else if (logica) d = new DataGridViewCheckBoxColumn();
                else d = new DataGridViewTextBoxColumn { CellTemplate = new CeldaTexto() };
                d.Name = c.Key;
                if (c.Enlazada) d.DataPropertyName = c.Key;
                else if (c.DataType != null) d.ValueType = c.DataType;
                d.Tag = c;
                d.SortMode = ordenar && d is DataGridViewTextBoxColumn ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                dgv.Columns.Add(d);
                Mostrar(c, d);
            }
            bool agregar = banda.Override.AllowAddNew == AllowAddNew.Yes || (banda.Override.AllowAddNew == AllowAddNew.Default && layout.Override.AllowAddNew == AllowAddNew.Yes);
            // The band's add row is a row of the list (Fuente): Mono's own add row loses and doubles rows.
            dgv.AllowUserToAddRows = false;
            Fuente f = bs as Fuente;
            if (f != null) { f.Agregar = agregar; f.Vista = dgv; f.Revisar(); }
            dgv.AllowUserToDeleteRows = banda.Override.AllowDelete == DefaultableBoolean.True || layout.Override.AllowDelete == DefaultableBoolean.True;
            dgv.ReadOnly = layout.Override.AllowUpdate == DefaultableBoolean.False || banda.Override.AllowUpdate == DefaultableBoolean.False;
            CellClickAction accion = banda.Override.CellClickAction != CellClickAction.Default ? banda.Override.CellClickAction : layout.Override.CellClickAction;
            dgv.SelectionMode = accion == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            dgv.RowHeadersVisible = layout.Override.RowSelectors != DefaultableBoolean.False;
            dgv.AutoSizeColumnsMode = Ajuste;
        }

        DataGridViewAutoSizeColumnsMode Ajuste
        {
            get { return layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }

        static void Mostrar(UltraGridColumn c, DataGridViewColumn d)
        {
            d.HeaderText = c.Header.Caption;
            d.Visible = !c.Hidden;
            if (c.Width > 0) d.Width = c.Width;
            d.ReadOnly = c.CellActivation == Activation.NoEdit || c.CellActivation == Activation.Disabled;
            if (c.Style == ColumnStyle.Button) d.ReadOnly = false;
            d.DefaultCellStyle.Format = c.Format;
            Appearance a = c.CellAppearance;
            if (a != null && !a.BackColor.IsEmpty) d.DefaultCellStyle.BackColor = a.BackColor;
            if (a != null && !a.ForeColor.IsEmpty) d.DefaultCellStyle.ForeColor = a.ForeColor;
        }

        void UltraGridBase.ColumnaCambio(UltraGridColumn c)
        {
            foreach (DataGridView dgv in bandaDe.Keys)
                if (bandaDe[dgv] == c.Band && dgv.Columns.Contains(c.Key)) Mostrar(c, dgv.Columns[c.Key]);
        }

        void UltraGridBase.LayoutCambio()
        {
            foreach (DataGridView dgv in bandaDe.Keys) dgv.AutoSizeColumnsMode = Ajuste;
        }

        void UltraGridBase.RefrescarFila(UltraGridRow fila)
        {
            int i = IndiceDe(fila);
            foreach (DataGridView dgv in bandaDe.Keys)
                if (bandaDe[dgv] == fila.Band && i >= 0 && i < dgv.Rows.Count) dgv.InvalidateRow(i);
        }

        /// <summary>Shows the rows that are neither Hidden nor filtered out.</summary>
        void UltraGridBase.Refiltrar() { Refiltrar(); }

        /// <summary>Rows added while every row was filtered out are checked against the filters.</summary>
        void FilaCambiada(object s, DataRowChangeEventArgs e)
        {
            // The add row committed is the same active row, now in its table: the band below shows its rows.
            if (e.Action == DataRowAction.Add && hija != null && IsHandleCreated) BeginInvoke((MethodInvoker)RevisarActiva);
            DataView v = fuente == null ? null : fuente.List as DataView;
            if (v != null && v.RowFilter == "false" && IsHandleCreated && !pendiente)
            {
                pendiente = true;
                BeginInvoke((MethodInvoker)delegate { pendiente = false; Refiltrar(); });
            }
        }

        internal void Refiltrar()
        {
            if (filtrando) return;
            filtrando = true;
            try { Filtrar(); }
            finally { filtrando = false; }
        }

        void Filtrar()
        {
            foreach (DataGridView dgv in new List<DataGridView>(bandaDe.Keys))
            {
                BindingSource bs = fuenteDe[dgv];
                UltraGridBand banda = bandaDe[dgv];
                DataView vista = bs.List as DataView;
                if (vista != null && vista.RowFilter == "false") vista.RowFilter = "";
                int n = Math.Min(bs.Count, dgv.Rows.Count);
                bool[] ver = new bool[n];
                int primera = -1;
                for (int i = 0; i < n; i++)
                {
                    UltraGridRow f = Fila(bs.List[i], banda);
                    ver[i] = !f.Hidden && !f.IsFilteredOut;
                    if (ver[i] && primera < 0) primera = i;
                }
                // The row at the binding's position cannot be hidden: the first row that stays
                // becomes current; when none stays, the grid's own view is emptied instead.
                if (primera < 0 && n > 0 && vista != null) { vista.RowFilter = "false"; continue; }
                CurrencyManager cm = dgv.BindingContext == null ? null : dgv.BindingContext[dgv.DataSource, dgv.DataMember] as CurrencyManager;
                if (cm != null && cm.Position >= 0 && cm.Position < n && !ver[cm.Position])
                {
                    foreach (DataGridViewCell c in dgv.Rows[primera].Cells) if (c.Visible) { try { dgv.CurrentCell = c; } catch (InvalidOperationException) { } break; }
                    cm.Position = primera;
                }
                for (int i = 0; i < n; i++)
                    if (dgv.Rows[i].Visible != ver[i])
                        try { dgv.Rows[i].Visible = ver[i]; } catch (InvalidOperationException) { }
            }
        }

        // ---- DataGridView events ----------------------------------------------------------

        void Preparar(DataGridView dgv)
        {
            dgv.VirtualMode = true;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.BackgroundColor = SystemColors.Window;
            dgv.MultiSelect = true;
            dgv.CellValueNeeded += ValorNecesario;
            dgv.CellValuePushed += ValorPuesto;
            dgv.CellContentClick += ClicContenido;
            dgv.CellValidating += Validando;
            dgv.CellValueChanged += ValorCambiado;
            dgv.CellFormatting += Formato;
            dgv.CellPainting += PintarCabecera;
            dgv.ColumnHeaderMouseClick += ClicCabecera;
            dgv.CurrentCellChanged += delegate(object s, EventArgs e)
            {
                if (s != vista) return;
                RevisarActiva();
                // Checked again once the bound list has settled (a delete moves the current cell first).
                if (IsHandleCreated) BeginInvoke((MethodInvoker)RevisarActiva);
            };
            dgv.DataBindingComplete += delegate { if (!enlazando) Refiltrar(); };
            // A sort rebuilds the grid's rows (Mono raises no DataBindingComplete for it): hidden rows are hidden again.
            dgv.Sorted += delegate { Refiltrar(); };
            dgv.DataError += delegate(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            dgv.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
        }

        UltraGridCell Celda(DataGridView dgv, int fila, int columna)
        {
            BindingSource bs;
            if (fila < 0 || columna < 0 || !fuenteDe.TryGetValue(dgv, out bs) || fila >= bs.Count) return null;
            UltraGridColumn c = dgv.Columns[columna].Tag as UltraGridColumn;
            return c == null ? null : Fila(bs.List[fila], bandaDe[dgv]).Cells[c];
        }

        void ValorNecesario(object s, DataGridViewCellValueEventArgs e)
        {
            UltraGridCell c = Celda((DataGridView)s, e.RowIndex, e.ColumnIndex);
            if (c != null) e.Value = c.Value;
        }

        void ValorPuesto(object s, DataGridViewCellValueEventArgs e)
        {
            UltraGridCell c = Celda((DataGridView)s, e.RowIndex, e.ColumnIndex);
            if (c != null) c.Row.Escribir(c.Column.Key, e.Value, false);
        }

        void ClicContenido(object s, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)s;
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            bool caja = dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn;
            // Mono ticks a check box here and commits it only on the next mouse-down: it is
            // committed now.
            if (caja && dgv.IsCurrentCellInEditMode) dgv.EndEdit();
            UltraGridCell c = Celda(dgv, e.RowIndex, e.ColumnIndex);
            if (c == null) return;
            if (dgv == vista) RevisarActiva();
            if (dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn && ClickCellButton != null) ClickCellButton(this, new CellEventArgs(c));
        }

        // ---- header check box (Header.CheckBoxVisibility Always) ------------------------------

        static bool ConCaja(DataGridView dgv, int columna)
        {
            UltraGridColumn c = columna < 0 ? null : dgv.Columns[columna].Tag as UltraGridColumn;
            return c != null && c.Header.CheckBoxVisibility == HeaderCheckBoxVisibility.Always;
        }

        /// <summary>The header's box, left of its caption, in a header of the bounds given.</summary>
        static Rectangle Caja(Rectangle pCabecera)
        {
            return new Rectangle(pCabecera.X + 4, pCabecera.Y + (pCabecera.Height - 13) / 2, 13, 13);
        }

        /// <summary>The column's cells in the rows shown, the add row left out.</summary>
        List<UltraGridCell> CeldasMostradas(DataGridView dgv, int columna)
        {
            List<UltraGridCell> celdas = new List<UltraGridCell>();
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                UltraGridCell c = Celda(dgv, i, columna);
                if (c != null && dgv.Rows[i].Visible && !Fuente.EsNueva(fuenteDe[dgv], c.Row.Item)) celdas.Add(c);
            }
            return celdas;
        }

        static bool Marcadas(List<UltraGridCell> pCeldas)
        {
            return pCeldas.Count > 0 && pCeldas.TrueForAll(c => Equals(c.Value, true));
        }

        /// <summary>The box shows ticked while every row shown is ticked.</summary>
        void PintarCabecera(object s, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = (DataGridView)s;
            if (e.RowIndex != -1 || !ConCaja(dgv, e.ColumnIndex)) return;
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
            Rectangle caja = Caja(e.CellBounds);
            ControlPaint.DrawCheckBox(e.Graphics, caja, Marcadas(CeldasMostradas(dgv, e.ColumnIndex)) ? ButtonState.Checked : ButtonState.Normal);
            Rectangle texto = new Rectangle(caja.Right + 3, e.CellBounds.Y, Math.Max(0, e.CellBounds.Right - caja.Right - 3), e.CellBounds.Height);
            TextRenderer.DrawText(e.Graphics, dgv.Columns[e.ColumnIndex].HeaderText, e.CellStyle.Font, texto, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        /// <summary>A click on the box ticks every row shown, or clears them all when all are ticked.</summary>
        void ClicCabecera(object s, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)s;
            if (e.Button != MouseButtons.Left || !ConCaja(dgv, e.ColumnIndex)) return;
            Rectangle r = dgv.GetCellDisplayRectangle(e.ColumnIndex, -1, false);
            if (!Caja(new Rectangle(Point.Empty, r.Size)).Contains(e.X, e.Y)) return;
            dgv.EndEdit();
            List<UltraGridCell> celdas = CeldasMostradas(dgv, e.ColumnIndex);
            bool marcar = !Marcadas(celdas);
            foreach (UltraGridCell c in celdas) c.Value = marcar;
            dgv.Invalidate();
        }

        /// <summary>Raises BeforeCellUpdate when an edit would change the cell; Cancel keeps the old value.</summary>
        void Validando(object s, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView dgv = (DataGridView)s;
            if (BeforeCellUpdate == null || !dgv.IsCurrentCellInEditMode) return;
            UltraGridCell c = Celda(dgv, e.RowIndex, e.ColumnIndex);
            if (c == null) return;
            object nuevo = e.FormattedValue;
            if (nuevo is CheckState) nuevo = (CheckState)nuevo == CheckState.Checked;
            Type t = c.Column.DataType;
            try
            {
                if (nuevo is string && (string)nuevo == "" && t != typeof(string)) nuevo = DBNull.Value;
                else if (t != null && nuevo != null && !(nuevo is DBNull) && t != typeof(object)) nuevo = Convert.ChangeType(nuevo, Nullable.GetUnderlyingType(t) ?? t);
            }
            catch (FormatException) { }
            catch (InvalidCastException) { }
            object antes = c.Value;
            if (Equals(nuevo, antes) || ((antes == null || antes is DBNull) && (nuevo == null || nuevo is DBNull || "".Equals(nuevo)))) return;
            BeforeCellUpdateEventArgs a = new BeforeCellUpdateEventArgs(c, nuevo);
            BeforeCellUpdate(this, a);
            if (!a.Cancel) return;
            // Refused: in the add row the value goes in and is taken back (a failed edit there would
            // commit the row); elsewhere the cell stays in edit with its old value, for another to
            // be typed (Mono's CancelEdit here leaves the keys nowhere).
            if (Fuente.EsNueva(fuenteDe[dgv], c.Row.Item)) { rechazada = c; antesRechazada = antes; }
            else { e.Cancel = true; dgv.EditingControl.Text = c.Text; }
        }

        void ValorCambiado(object s, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)s;
            UltraGridCell c = Celda(dgv, e.RowIndex, e.ColumnIndex);
            if (c == null) return;
            if (rechazada != null && rechazada.Row.Item == c.Row.Item && rechazada.Column == c.Column)
            {
                c.Row.Escribir(c.Column.Key, antesRechazada, true);
                rechazada = null;
                return;
            }
            Fuente f = fuenteDe[dgv] as Fuente;
            if (f != null) f.Tocar(c.Row.Item);
            if (ConCaja(dgv, e.ColumnIndex)) dgv.InvalidateCell(e.ColumnIndex, -1);
            // With OnCellChange the row is committed at once (Mono's list leaves its first row in
            // edit, and a Guardar clicked next would find it unchanged). AfterCellUpdate runs once
            // the grid is done with the click or key that changed the cell, as a handler may
            // reload the grid's table.
            bool confirmar = UpdateMode == UpdateMode.OnCellChange || UpdateMode == UpdateMode.OnCellChangeOrLostFocus;
            DataRowView drv = c.Row.Item as DataRowView;
            try { if (confirmar && drv != null && drv.IsEdit) drv.EndEdit(); } catch (Exception) { }
            BeginInvoke((MethodInvoker)delegate { if (AfterCellUpdate != null) AfterCellUpdate(this, new CellEventArgs(c)); });
        }

        void Formato(object s, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgv = (DataGridView)s;
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            UltraGridColumn col = dgv.Columns[e.ColumnIndex].Tag as UltraGridColumn;
            if (col != null && col.Style == ColumnStyle.Button && (e.Value == null || e.Value is DBNull || e.Value.ToString() == ""))
            {
                e.Value = col.Header.Caption;
                e.FormattingApplied = true;
            }
            BindingSource bs = fuenteDe.ContainsKey(dgv) ? fuenteDe[dgv] : null;
            if (bs == null || e.RowIndex >= bs.Count) return;
            UltraGridRow f = Fila(bs.List[e.RowIndex], bandaDe[dgv]);
            if (f.TieneApariencia && !f.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = f.Appearance.BackColor;
            if (f.TieneApariencia && !f.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = f.Appearance.ForeColor;
        }

        void RevisarActiva()
        {
            // While the grid and its list are out of step (a row being removed) nothing is decided.
            if (fuente == null || vista.Rows.Count != fuente.Count) return;
            UltraGridRow r = ActiveRow;
            object item = r == null ? null : r.Item;
            DataRowView a = item as DataRowView, b = ultimaActiva as DataRowView;
            // The band below follows the active row, also when that row is the same but now in its table.
            if (hija != null && padreHija != Padre(a)) fuenteDe[hija].DataSource = VistaHija(a);
            if (r == null || item == ultimaActiva || (a != null && b != null && a.Row == b.Row)) return;
            ultimaActiva = item;
            if (AfterRowActivate != null) AfterRowActivate(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The grid of a band. Mono scrolls the cell pressed into view on the mouse-down, so the
    /// mouse-up may land on another cell or none: a click on a check box goes to the box pressed.
    /// A click on a row selector makes that row the active one.
    /// </summary>
    class Rejilla : DataGridView
    {
        DataGridViewCell pulsada;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo h = HitTest(e.X, e.Y);
            pulsada = null;
            if (h.Type == DataGridViewHitTestType.Cell && Columns[h.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                Rectangle r = GetCellDisplayRectangle(h.ColumnIndex, h.RowIndex, false);
                DataGridViewCell c = this[h.ColumnIndex, h.RowIndex];
                if (c.GetContentBounds(h.RowIndex).Contains(e.X - r.X, e.Y - r.Y)) pulsada = c;
            }
            if (h.Type == DataGridViewHitTestType.RowHeader && h.RowIndex >= 0)
                foreach (DataGridViewCell c in Rows[h.RowIndex].Cells)
                    if (c.Visible) { try { CurrentCell = c; } catch (InvalidOperationException) { } break; }
            base.OnMouseDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            DataGridViewCell c = pulsada;
            pulsada = null;
            if (c == null || c.DataGridView != this || c.RowIndex < 0) base.OnMouseClick(e);
            else OnCellContentClick(new DataGridViewCellEventArgs(c.ColumnIndex, c.RowIndex));
        }
    }

    /// <summary>A text cell that takes a number as the grid shows it, with its group separators ("1,500.00").</summary>
    class CeldaTexto : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object pValor, DataGridViewCellStyle pEstilo, TypeConverter pConvertidorTexto, TypeConverter pConvertidorValor)
        {
            // The band column's type: Mono's cell of a bound column in virtual mode says object.
            UltraGridColumn columna = OwningColumn == null ? null : OwningColumn.Tag as UltraGridColumn;
            Type t = columna == null || columna.DataType == null ? null : Nullable.GetUnderlyingType(columna.DataType) ?? columna.DataType;
            TypeCode tipo = t == null ? TypeCode.Empty : Type.GetTypeCode(t);
            decimal n;
            if (pValor is string && tipo >= TypeCode.SByte && tipo <= TypeCode.Decimal && decimal.TryParse((string)pValor, NumberStyles.Number, pEstilo.FormatProvider ?? CultureInfo.CurrentCulture, out n)
                && (tipo >= TypeCode.Single || n == decimal.Truncate(n)))
                return Convert.ChangeType(n, t);
            return base.ParseFormattedValue(pValor, pEstilo, pConvertidorTexto, pConvertidorValor);
        }
    }

    /// <summary>
    /// The bound list of a band. Where the band lets the user add rows, it ends in the add row: a
    /// row begun in the view, not yet in its table, committed once the user has filled a cell.
    /// </summary>
    class Fuente : BindingSource
    {
        DataRowView nueva;
        bool tocada, pendiente;
        internal bool Agregar;
        internal DataGridView Vista;

        public Fuente(DataView pVista) : base(pVista, "") { }

        internal static bool EsNueva(BindingSource bs, object pItem)
        {
            Fuente f = bs as Fuente;
            return f != null && f.nueva != null && f.nueva == pItem && f.nueva.IsNew;
        }

        /// <summary>A cell of pItem was changed by the user: the add row, even if the view committed it empty, is kept.</summary>
        internal void Tocar(object pItem)
        {
            if (pItem != null && pItem == nueva) { tocada = true; Revisar(); }
        }

        /// <summary>
        /// Once the code is done (idle): the add row that was filled is committed, one the view
        /// committed empty (on a move or a sort) is dropped, and a new add row is begun where the
        /// view allows one.
        /// </summary>
        internal void Revisar()
        {
            if (pendiente) return;
            pendiente = true;
            EventHandler revisar = null;
            revisar = delegate
            {
                Application.Idle -= revisar;
                pendiente = false;
                if (nueva != null && nueva.DataView != List) nueva = null;
                if (!Agregar || !((DataView)List).AllowNew || Vista == null || Vista.DataSource != this || Vista.IsCurrentCellInEditMode) return;
                if (nueva != null && nueva.IsNew && tocada) nueva.EndEdit();
                else if (nueva != null && !nueva.IsNew && !tocada && nueva.Row.RowState == DataRowState.Added) nueva.Row.Delete();
                if (nueva == null || !nueva.IsNew) { tocada = false; nueva = ((DataView)List).AddNew(); }
            };
            Application.Idle += revisar;
        }

        /// <summary>
        /// A row the view begins is announced as added, and again when it is committed (after a
        /// move, in a sorted view): Mono's grid would show it twice and rebuild its rows, so the
        /// second and the move are changes. Then the add row is checked.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            DataRowView d = e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex >= 0 && e.NewIndex < Count ? this[e.NewIndex] as DataRowView : null;
            if ((d != null && d == nueva && !d.IsNew) || e.ListChangedType == ListChangedType.ItemMoved) e = new ListChangedEventArgs(ListChangedType.ItemChanged, e.NewIndex);
            base.OnListChanged(e);
            if (Agregar) Revisar();
        }

        /// <summary>The add row, still empty, is not sorted into the view's rows.</summary>
        public override void ApplySort(PropertyDescriptor property, ListSortDirection sort)
        {
            if (nueva != null && nueva.IsNew) { if (tocada) nueva.EndEdit(); else nueva.CancelEdit(); }
            base.ApplySort(property, sort);
        }
    }
}
