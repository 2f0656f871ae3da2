/*
 * Lets the user pick a country, department, city, sector and colonia type from cascading combos
 * bound to the tables of dsLocalidadesNewColonia1, enter a name, and save it through an
 * ObjColonia. Each Cargar method clears one table and refills it from PostgreSQL over the shared
 * connection. When a parent combo raises ValueChanged, its handler loads the next level down, so
 * country, department and city must be set in that order. ColoniaNueva, fixed by the constructor
 * that was called, decides whether Load re-selects the stored type and whether saving inserts a
 * new record or updates the given one.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Devart.Data.PostgreSql;
using Core;

namespace SistemaLealtad.Mantenimiento_de_Colonias
{
    public partial class frmAgregrarNuevaColonia : Form
    {
        /// <summary>
        /// Shared by every Cargar method and handed to the new ObjColonia in add mode.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// A new ObjColonia in add mode, or the pColonia passed in for editing; cmdGuardar_Click
        /// writes the validated fields into it before saving.
        /// </summary>
        private ObjColonia colonia;
        /// <summary>
        /// True only through the add constructor; selects the insert or update branch in
        /// cmdGuardar_Click and whether Load re-applies the stored type.
        /// </summary>
        private bool ColoniaNueva;

        /// <summary>
        /// Add mode: loads the countries and preselects id 97, which fires cbxPais_ValueChanged and
        /// fills the department list for that country.
        /// </summary>
        public frmAgregrarNuevaColonia(PgSqlConnection pscConnection)
        {
            InitializeComponent();

            ColoniaNueva = true;
            colonia = new ObjColonia(pscConnection);
            psConnection = pscConnection;
            // The country rows must exist before Value is set, or the combo has no row with that
            // id to select.
            CargarPais();
            cbxPais.Value = 97;
        }

        /// <summary>
        /// Edit mode: loads the existing colonia's place in the hierarchy and locks the upper three
        /// levels, so only sector, type and name can change.
        /// </summary>
        public frmAgregrarNuevaColonia(PgSqlConnection pscConnection, ObjColonia pColonia)
        {
            InitializeComponent();

            ColoniaNueva = false;
            colonia = pColonia;
            psConnection = pscConnection;
            CargarPais();
            // Each assignment fires ValueChanged, which loads the next table, so the department
            // can be matched only after the country is set, and the city only after the department
            // is set.
            cbxPais.Value = pColonia.PaisID;
            cbxPais.Enabled = false;
            cbxDepto.Value = pColonia.DeptoID;
            cbxDepto.Enabled = false;
            cbxCiudad.Value = pColonia.CiudadID;
            cbxCiudad.Enabled = false;
            // A sector id of zero or less leaves the sector combo empty, and saving then asks the
            // user to pick one.
            if (pColonia.SectorID > 0)
            {
                cbxSector.Value = pColonia.SectorID;
            }
            // tipo_colonia has no rows until Load runs, so frmAgregrarNuevaColonia_Load sets this
            // value again.
            cbxTipoColonia.Value = pColonia.TipoColonia;
            txtColonia.Text = pColonia.NombreColonia;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult lets a caller using ShowDialog tell a cancel apart from a
            // successful save.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void CargarPais()
        {
            try
            {
                // Clearing first keeps repeated loads from stacking duplicate rows. If the query
                // fails, the table stays empty and only the message box reports the failure.
                dsLocalidadesNewColonia1.pais.Clear();

                PgSqlCommand cmdPaises = new PgSqlCommand(@"select p.paisid,
                                                                   p.nombrepais
                                                            from crm.paises p"
                                                            , psConnection);
                PgSqlDataAdapter odaPais = new PgSqlDataAdapter(cmdPaises);
                odaPais.Fill(dsLocalidadesNewColonia1.pais);
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡No se pudo recuperar la Lista de Paises!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refills the department table with the rows for one country, ordered by name, through the
        /// bound :pais_id integer parameter.
        /// </summary>
        private void CargarDeptos(int PaisID)
        {
            try
            {
                dsLocalidadesNewColonia1.departamento.Clear();

                PgSqlCommand cmdDepartamentos = new PgSqlCommand(@"select pd.departamentoid,
	                                                                      pd.nombre_departamento
                                                                   from crm.paises_departamentos pd
                                                                   where pd.paisid = :pais_id
                                                                   order by pd.nombre_departamento ASC"
                                                                    , psConnection);
                cmdDepartamentos.Parameters.Add("pais_id", PgSqlType.Int).Value= PaisID;
                PgSqlDataAdapter odaDepartamento = new PgSqlDataAdapter(cmdDepartamentos);
                odaDepartamento.Fill(dsLocalidadesNewColonia1.departamento);
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡No se pudo recuperar la Lista de Departamentos!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same pattern as CargarDeptos, one level down: cities of a department, ordered by
        /// description.
        /// </summary>
        private void CargarCiudades(int DeptoId)
        {
            try
            {
                dsLocalidadesNewColonia1.ciudad.Clear();

                PgSqlCommand cmdCiudad = new PgSqlCommand(@"select pdc.ciudadid,
	                                                              pdc.descripcion_ciudad
                                                           from crm.paises_departamentos_ciudades pdc
                                                           where pdc.departamentoid = :departamento_id
                                                           order by pdc.descripcion_ciudad ASC"
                                                            , psConnection);
                cmdCiudad.Parameters.Add("departamento_id", PgSqlType.Int).Value = DeptoId;
                PgSqlDataAdapter odaCiudad = new PgSqlDataAdapter(cmdCiudad);
                odaCiudad.Fill(dsLocalidadesNewColonia1.ciudad);
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡No se pudo recuperar la Lista de Ciudades!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the sectors of one city from the lealtad schema. Unlike the other lists, it has no
        /// ordering clause.
        /// </summary>
        private void CargarSectores(int pCiudadID)
        {
            try
            {
                dsLocalidadesNewColonia1.sectores.Clear();

                PgSqlCommand cmdSectores = new PgSqlCommand(@"select dbs.sectorid,
    	                                                             dbs.nombre_sector
                                                              from lealtad.direccion_barrios_sectores dbs
                                                              where dbs.ciudadid = :ciudad_id;", psConnection);
                cmdSectores.Parameters.Add("ciudad_id", PgSqlType.Int).Value = pCiudadID;
                PgSqlDataAdapter odaSectores = new PgSqlDataAdapter(cmdSectores);
                odaSectores.Fill(dsLocalidadesNewColonia1.sectores);
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡No se pudo recuperar la Lista de Sectores!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cascades a country choice into the department list. Null or DBNull, as when the country
        /// list is empty, loads nothing. CargarDeptos handles its own query errors, so this catch
        /// only sees a value that cannot convert to int, and it returns focus to the combo.
        /// </summary>
        private void cbxPais_ValueChanged(object sender, EventArgs e)
        {
            if(cbxPais.Value != null && cbxPais.Value != DBNull.Value)
            {
                try
                {
                    CargarDeptos(Convert.ToInt32(cbxPais.Value));
                }
                catch
                {
                    cbxPais.Focus();
                }    
            }
        }

        private void cbxPais_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cbxDepto.Focus();
            }
        }

        /// <summary>
        /// Cascades a department choice into the city list, with the same null and conversion rules
        /// as cbxPais_ValueChanged.
        /// </summary>
        private void cbxDepto_ValueChanged(object sender, EventArgs e)
        {
            if (cbxDepto.Value != null && cbxDepto.Value != DBNull.Value)
            {
                try
                {
                    CargarCiudades(Convert.ToInt32(cbxDepto.Value));
                }
                catch
                {
                    cbxDepto.Focus();
                }
            }
        }

        private void cbxDepto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cbxCiudad.Focus();
            }
        }

        /// <summary>
        /// Cascades a city choice into the sector list, with the same null and conversion rules as
        /// the country handler.
        /// </summary>
        private void cbxCiudad_ValueChanged(object sender, EventArgs e)
        {
            if (cbxCiudad.Value != null && cbxCiudad.Value != DBNull.Value)
            {
                try
                {
                    CargarSectores(Convert.ToInt32(cbxCiudad.Value));
                }
                catch
                {
                    cbxCiudad.Focus();
                }
            }
        }

        private void cbxCiudad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cbxSector.Focus();
            }
        }

        private void cbxSector_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cbxTipoColonia.Focus();
            }
        }

        /// <summary>
        /// The converted number is discarded. A value Convert.ToInt32 rejects, such as DBNull,
        /// sends focus back to the sector combo. A null converts to 0 and passes.
        /// </summary>
        private void cbxSector_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Convert.ToInt32(cbxSector.Value);
            }
            catch
            {
                cbxSector.Focus();
            }
        }

        private void cbxTipoColonia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtColonia.Focus();
            }
        }

        /// <summary>
        /// Fills the type list in memory with five fixed entries. The combo's value member and
        /// display member are both "tipo", so Value and Text hold the same string.
        /// </summary>
        private void frmAgregrarNuevaColonia_Load(object sender, EventArgs e)
        {
            try
            {
                DataRow NewRow1 = dsLocalidadesNewColonia1.tipo_colonia.NewRow();
                NewRow1["tipo"] = "BARRIO";
                dsLocalidadesNewColonia1.tipo_colonia.Rows.Add(NewRow1);

                DataRow NewRow2 = dsLocalidadesNewColonia1.tipo_colonia.NewRow();
                NewRow2["tipo"] = "COLONIA";
                dsLocalidadesNewColonia1.tipo_colonia.Rows.Add(NewRow2);

                DataRow NewRow3 = dsLocalidadesNewColonia1.tipo_colonia.NewRow();
                NewRow3["tipo"] = "RESIDENCIAL";
                dsLocalidadesNewColonia1.tipo_colonia.Rows.Add(NewRow3);

                DataRow NewRow4 = dsLocalidadesNewColonia1.tipo_colonia.NewRow();
                NewRow4["tipo"] = "ALDEA";
                dsLocalidadesNewColonia1.tipo_colonia.Rows.Add(NewRow4);

                DataRow NewRow5 = dsLocalidadesNewColonia1.tipo_colonia.NewRow();
                NewRow5["tipo"] = "TRAMO";
                dsLocalidadesNewColonia1.tipo_colonia.Rows.Add(NewRow5);

                // In edit mode, re-applies the stored type now that its row exists. A stored type
                // not among these five leaves the combo without a match.
                if (!ColoniaNueva)
                {
                    cbxTipoColonia.Value = colonia.TipoColonia;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡Error al generar la colección de Items del Tipo de Colonias!" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to cbxTipoColonia.KeyDown. Enter moves focus to the name box, which ends the focus
        /// chain that starts at the country combo.
        /// </summary>
        private void cbxTipoColonia_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtColonia.Focus();
            }
        }

        /// <summary>
        /// Validates the fields in a fixed order and copies each one into colonia as soon as it
        /// passes. A later failure returns early, leaving the earlier fields already set, and the
        /// next attempt overwrites them.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            if (ColoniaNueva)
            {
                // The emptiness check runs on the untrimmed text, so a name of only spaces passes
                // and is stored as an empty string after Trim. For example, " centro " becomes
                // "CENTRO".
                if (string.IsNullOrEmpty(txtColonia.Text))
                {
                    MessageBox.Show("¡No puede dejar en blanco el nombre de la Colonia!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtColonia.Focus();
                    return;
                }
                else
                {
                    colonia.NombreColonia = txtColonia.Text.ToUpper().Trim();                    
                }

                if (cbxPais.Value == null || cbxPais.Value == DBNull.Value)
                {
                    MessageBox.Show("¡Debe Seleccionar un País!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    colonia.PaisID = Convert.ToInt32(cbxPais.Value);
                }

                if (cbxSector.Value == null || cbxSector.Value == DBNull.Value)
                {
                    MessageBox.Show("¡Debe Seleccionar un Sector!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    colonia.SectorID = Convert.ToInt32(cbxSector.Value);
                }

                if (cbxDepto.Value == null || cbxDepto.Value == DBNull.Value)
                {
                    MessageBox.Show("¡Debe Seleccionar un Departamento!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    colonia.DeptoID = Convert.ToInt32(cbxDepto.Value);
                }

                if (cbxCiudad.Value == null || cbxCiudad.Value == DBNull.Value)
                {
                    MessageBox.Show("¡Debe Seleccionar una Ciudad!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    colonia.CiudadID = Convert.ToInt32(cbxCiudad.Value);
                }

                if (cbxTipoColonia.Value == null || cbxTipoColonia.Value == DBNull.Value)
                {
                    MessageBox.Show("¡Debe Seleccionar el tipo de Colonia o Barrio!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // Text is used instead of Value. Because the display and value members are the
                    // same column, both give the chosen type.
                    colonia.TipoColonia = cbxTipoColonia.Text.ToUpper().Trim();
                }

                colonia.ColoniaID = 0; // Para indicar que los datos de la nueva colonia se van a crear

                // On a false result the form stays open with no message from this code, so the
                // user can retry.
                if (colonia.InsertarRegistroDeColonia())
                {
                    MessageBox.Show("¡Operación exitosa!", "Confirmación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                // Edit branch: the country, department and city combos are disabled, so colonia
                // keeps the ids it came with, and only the name, sector and type are read here.
                if (string.IsNullOrEmpty(txtColonia.Text))
                {
                    MessageBox.Show("¡No puede dejar en blanco el nombre de la Colonia!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtColonia.Focus();
                    return;
                }
                else
                {
                    colonia.NombreColonia = txtColonia.Text.ToUpper().Trim();
                }

                if (cbxSector.Value == null || cbxSector.Value == DBNull.Value)
                {
                    MessageBox.Show("¡Debe Seleccionar un Sector!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    colonia.SectorID = Convert.ToInt32(cbxSector.Value);
                }

                if (cbxTipoColonia.Value == null || cbxTipoColonia.Value == DBNull.Value)
                {
                    MessageBox.Show("¡Debe Seleccionar el Tipo de Colonia o Barrio!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    colonia.TipoColonia = cbxTipoColonia.Text.ToUpper().Trim();
                }

                // Same success handling as the insert path: the form closes with OK only when the
                // update reports success.
                if (colonia.ActualizadDatosDeColonia())
                {
                    MessageBox.Show("¡Operación exitosa!", "Confirmación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
        }
    }
}
