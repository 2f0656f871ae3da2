/*
 * Modal dialog with one combo box per place level, from país down to colonia. Choosing an entry in
 * one level runs the next level's query with the chosen id, so each list holds only the places
 * under the choice above it. The constructor's flags hide levels, and the chain of loads stops at
 * the first hidden one. Aceptar keeps the form open until every shown level has a choice, then
 * copies the ids and names into the public fields and closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace SistemaLealtad.Poligonos
{
    /// <summary>
    /// Asks where the new zone lies: país, then departamento, ciudad, sector and colonia, as many
    /// levels as the zone's level needs. The names and ids chosen are read after OK.
    /// </summary>
    public class frmConfiguracionNuevoPoligono : Form
    {
        /// <summary>
        /// Set only by Aceptar. A level with no choice, hidden levels included, gives 0.
        /// </summary>
        public int PaisId, DeptoId, CiudadId, SectorId;
        public string NombrePoligono = "", NombrePais = "", NombreDepto = "", NombreCiudad = "", NombreSector = "";

        private PgSqlConnection psConnection;
        private readonly ComboBox[] niveles = new ComboBox[5];
        private readonly bool[] pedidos;

        // The query of each level, given the id chosen in the level above.
        private static readonly string[] Consultas =
        {
            "select paisid, nombrepais from crm.paises order by nombrepais",
            "select departamentoid, nombre_departamento from crm.paises_departamentos where paisid = :id order by 2",
            "select ciudadid, descripcion_ciudad from crm.paises_departamentos_ciudades where departamentoid = :id order by 2",
            "select sectorid, nombre_sector from lealtad.direccion_barrios_sectores where ciudadid = :id order by 2",
            "select coloniaid, nombre_colonia from lealtad.direcciones_ciudades_barrios_colonias where sectorid = :id order by 2"
        };

        /// <summary>A barrio or colonia: every level is asked.</summary>
        public frmConfiguracionNuevoPoligono(PgSqlConnection pConnection)
            : this(pConnection, true, true, true, true, true)
        {
        }

        public frmConfiguracionNuevoPoligono(PgSqlConnection pConnection, bool pPais, bool pDepto, bool pCiudad, bool pSector, bool pColonia)
        {
            psConnection = pConnection;
            this.Text = "Ubicación del Nuevo Polígono";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ClientSize = new Size(360, 200);

            string[] textos = { "País:", "Departamento:", "Ciudad:", "Sector:", "Barrio o Colonia:" };
            pedidos = new bool[] { pPais, pDepto, pCiudad, pSector, pColonia };
            for (int i = 0; i < niveles.Length; i++)
            {
                // A for loop shares one i across its passes, so without this copy every handler
                // would call CargarNivel(5).
                int nivel = i;
                niveles[i] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 12 + i * 30), Width = 228, Visible = pedidos[i] };
                niveles[i].SelectedIndexChanged += (s, e) => CargarNivel(nivel + 1);
                this.Controls.Add(new Label { Text = textos[i], Location = new Point(12, 15 + i * 30), Width = 105, Visible = pedidos[i] });
                this.Controls.Add(niveles[i]);
            }

            // Unlike Cancelar, it has no DialogResult, so a failed check in cmdAceptar_Click
            // leaves the dialog open.
            Button cmdAceptar = new Button { Text = "Aceptar", Location = new Point(90, 165) };
            Button cmdCancelar = new Button { Text = "Cancelar", Location = new Point(190, 165), DialogResult = DialogResult.Cancel };
            cmdAceptar.Click += cmdAceptar_Click;
            this.Controls.Add(cmdAceptar);
            this.Controls.Add(cmdCancelar);
            this.CancelButton = cmdCancelar;

            CargarNivel(0);
        }

        /// <summary>Fills a level with the places under the one chosen above it, and empties the levels below.</summary>
        private void CargarNivel(int pNivel)
        {
            // At a hidden level the chain ends, so that level and every level below it are never
            // filled.
            if (pNivel >= niveles.Length || !pedidos[pNivel])
                return;
            try
            {
                PgSqlCommand cmd = new PgSqlCommand(Consultas[pNivel], psConnection);
                // Every level below país filters on :id, the id chosen one level up, or 0 when
                // nothing is chosen there.
                if (pNivel > 0)
                    cmd.Parameters.Add("id", PgSqlType.Int).Value = Id(pNivel - 1);
                DataTable tabla = new DataTable();
                new PgSqlDataAdapter(cmd).Fill(tabla);
                niveles[pNivel].DisplayMember = tabla.Columns[1].ColumnName;
                niveles[pNivel].ValueMember = tabla.Columns[0].ColumnName;
                // Binding selects the first row and raises SelectedIndexChanged, which loads the
                // level below for that row. Clearing the choice on the next line raises it again
                // and reloads that level with id 0, so the user must choose explicitly.
                niveles[pNivel].DataSource = tabla;
                niveles[pNivel].SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                // A failed query leaves this level's list as it was.
                CajaDialogo.Error("¡No se pudieron cargar los lugares!", ex);
            }
        }

        private int Id(int pNivel)
        {
            // SelectedValue is the column-0 id of the chosen row, and null when there is no
            // choice.
            return niveles[pNivel].SelectedValue == null ? 0 : Convert.ToInt32(niveles[pNivel].SelectedValue);
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < niveles.Length; i++)
            {
                // Hidden levels skip this check, so for a país zone only país must be chosen.
                if (pedidos[i] && niveles[i].SelectedIndex < 0)
                {
                    CajaDialogo.Warning("¡Seleccione el lugar de cada nivel del polígono!");
                    return;
                }
            }
            // All levels are copied, asked or not, and NombrePoligono is taken from level 4
            // whatever the zone's level.
            PaisId = Id(0);
            DeptoId = Id(1);
            CiudadId = Id(2);
            SectorId = Id(3);
            NombrePais = niveles[0].Text;
            NombreDepto = niveles[1].Text;
            NombreCiudad = niveles[2].Text;
            NombreSector = niveles[3].Text;
            NombrePoligono = niveles[4].Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
