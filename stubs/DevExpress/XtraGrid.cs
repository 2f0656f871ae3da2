// Stand-in for the DevExpress XtraGrid (GridControl, GridView, GridColumn), built on the
// Windows Forms DataGridView: it shows the bound rows in the view's columns and hands a click on
// a check column to its RepositoryItemCheckEdit, whose handler edits the row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public BaseView MainView { get; set; }

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            CellContentClick += AlPulsarCelda;
        }

        protected override void OnCreateControl()
        {
            ConstruirColumnas();
            base.OnCreateControl();
        }

        /// <summary>The grid's columns come from the main view's visible columns, in VisibleIndex order.</summary>
        internal void ConstruirColumnas()
        {
            GridView vista = MainView as GridView;
            if (vista == null) return;
            Columns.Clear();
            RowHeadersVisible = vista.OptionsView.ShowIndicator;
            if (vista.Appearance.Row.Options.UseFont && vista.Appearance.Row.Font != null)
                DefaultCellStyle.Font = vista.Appearance.Row.Font;
            foreach (GridColumn c in vista.Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex))
            {
                DataGridViewColumn col = c.ColumnEdit is RepositoryItemCheckEdit
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                col.Name = c.Name;
                col.DataPropertyName = c.FieldName;
                col.HeaderText = c.Caption;
                col.MinimumWidth = Math.Max(2, c.MinWidth);
                col.Width = Math.Max(col.MinimumWidth, c.Width);
                // In this stub, a MaxWidth of 0 makes the column fill the remaining width, whereas
                // in DevExpress 0 only means no upper limit.
                if (c.MaxWidth == 0) col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // A check column is not written by the grid: its editor's CheckedChanged handler edits the row.
                col.ReadOnly = !c.OptionsColumn.AllowEdit || c.ColumnEdit is RepositoryItemCheckEdit;
                col.Tag = c;
                Columns.Add(col);
            }
        }

        // Mono scrolls the cell pressed into view on the mouse-down, so the mouse-up may land on
        // another row's check or none: the click goes to the check pressed.
        private DataGridViewCell pulsada;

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
            base.OnMouseDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            DataGridViewCell c = pulsada;
            pulsada = null;
            if (c == null || c.DataGridView != this || c.RowIndex < 0) base.OnMouseClick(e);
            else OnCellContentClick(new DataGridViewCellEventArgs(c.ColumnIndex, c.RowIndex));
        }

        private void AlPulsarCelda(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn c = Columns[e.ColumnIndex].Tag as GridColumn;
            RepositoryItemCheckEdit chk = c?.ColumnEdit as RepositoryItemCheckEdit;
            if (chk == null || !c.OptionsColumn.AllowEdit) return;
            CurrentCell = Rows[e.RowIndex].Cells[e.ColumnIndex];
            chk.AlCambiar(this);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public AparienciaVista Appearance { get; } = new AparienciaVista();
        public OpcionesPersonalizacion OptionsCustomization { get; } = new OpcionesPersonalizacion();
        public OpcionesVista OptionsView { get; } = new OpcionesVista();

        /// <summary>The data row under the grid's current row, or null.</summary>
        public DataRow GetFocusedDataRow()
        {
            DataRowView drv = GridControl?.CurrentRow?.DataBoundItem as DataRowView;
            return drv?.Row;
        }
    }

    public class AparienciaVista { public Apariencia Row { get; } = new Apariencia(); }
    public class Apariencia
    {
        public Font Font { get; set; }
        public OpcionesApariencia Options { get; } = new OpcionesApariencia();
    }
    public class OpcionesApariencia { public bool UseFont { get; set; } }
    /// <summary>
    /// AllowQuickHideColumns has no effect in this stub. In DevExpress it lets the user hide a
    /// column by dragging its header off the view.
    /// </summary>
    public class OpcionesPersonalizacion { public bool AllowQuickHideColumns { get; set; } = true; }
    public class OpcionesVista
    {
        /// <summary>
        /// ShowGroupPanel is never read here, so no group panel appears. In DevExpress, true, the
        /// default, shows one above the rows.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public RepositoryItem ColumnEdit { get; set; }
        public OpcionesColumna OptionsColumn { get; } = new OpcionesColumna();
    }

    public class OpcionesColumna
    {
        public bool AllowEdit { get; set; } = true;
        /// <summary>
        /// AllowFocus is never read in this stub. In DevExpress, false keeps the column's cells
        /// from taking focus.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
    }
}
