/*
 * Lists clients whose point balance from a points service disagrees with the balance stored in the
 * database, and exports that list to an Excel file. The report button fills the dataset's resumen
 * table from a database function. It then asks a MisPuntosProxy for each client's points, flags
 * the rows that differ and deletes the rest. The grid is bound to that table, so cell edits land
 * in the dataset rows.
 */
using Core.Lealtad.Clases;
using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SistemaLealtad.Reportes.Comprobacion_de_Puntos
{
    public partial class frmListadoClientesPuntosNoCuadranLocalMP : Form
    {
        PgSqlConnection psConnection;
        string sSucursal;

        /// <summary>
        /// Keeps the connection and branch code, and both are handed to every MisPuntosProxy the
        /// report creates.
        /// </summary>
        public frmListadoClientesPuntosNoCuadranLocalMP(PgSqlConnection pscConnection, string pSucursal)
        {
            InitializeComponent();
            psConnection = pscConnection;
            sSucursal = pSucursal;
        }

        private void cmdGenerarReporte_Click(object sender, EventArgs e)
        {
            try
            {
                PgSqlDataAdapter adapter = new PgSqlDataAdapter(new PgSqlCommand("select * from lealtad.ft_cargar_data_reporte_comparador_puntos();", psConnection));
                // Clearing first keeps a second run from adding to the rows left by the first.
                dsDatosCliente1.resumen.Clear();
                adapter.Fill(dsDatosCliente1.resumen);

                if (ultraGrid1.Rows.Count > 0)
                {
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        MisPuntosProxy mPuntos = new MisPuntosProxy(psConnection, sSucursal);
                        // A new proxy is built for each row, and the cliente_id text is trimmed
                        // before the lookup.
                        int PuntosLocal = Convert.ToInt32(mPuntos.ConsultaPuntos(row.Cells["cliente_id"].Value.ToString().Trim()));
                        int PuntosMP = Convert.ToInt32(row.Cells["puntos_local"].Value);

                        if (PuntosLocal != PuntosMP)
                        {
                            // On a mismatch the fetched value overwrites puntos_mp, so the grid
                            // shows both sides.
                            row.Cells["puntos_mp"].Value = PuntosLocal;
                            row.Cells["problema_con_puntos"].Value = true;
                        }
                        else
                        {
                            row.Cells["problema_con_puntos"].Value = false;
                        }
                    }

                    // Goes from the last index down so that deleting a row never shifts an index
                    // still to be checked, and only the flagged rows remain.
                    for (int i = dsDatosCliente1.resumen.Rows.Count - 1; i >= 0; i--)
                    {
                        if (!Convert.ToBoolean(dsDatosCliente1.resumen.Rows[i]["problema_con_puntos"]))
                        {
                            dsDatosCliente1.resumen.Rows[i].Delete();
                        }

                    }

                    MessageBox.Show("Operacion Finalizada Con Exito");
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("¡No se pudo cargar el detalle de clientes!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdExportar_Click(object sender, EventArgs e)
        {
            // The .xls filter is set on each click before the dialog opens.
            saveFileDialog1.Filter = "Excel 2003|*.xls";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                Process process = new Process();
                process.StartInfo.FileName = saveFileDialog1.FileName;
                // Starts a process on the saved file so the new sheet opens right after the
                // export.
                process.Start();
            }
        }
    }
}
