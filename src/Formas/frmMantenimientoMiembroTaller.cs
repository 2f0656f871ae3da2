/*
 * Loads one loyalty client into the editors, lets the user change the personal data and the
 * client's cargo in a taller, and saves both on confirmation. The constructor stores the
 * connection, fills the editors and the cargo list, and then preselects the given cargo. Saving
 * runs an UPDATE on lealtad.clientes and then calls lealtad.sp_cambiar_cargo_miembro_taller with
 * the ids kept in the hidden txtClienteID and txtTallerID editors. Pressing Enter in each field
 * moves focus to the next one in tab order, ending on the save button.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Formas
{
    public partial class frmMantenimientoMiembroTaller : Form
    {
        /// <summary>
        /// Shared by every query in the form; the form never opens or closes it.
        /// </summary>
        private PgSqlConnection psConnection;

        /// <summary>
        /// The connection must be assigned before CargarCliente and CargarCargos run.
        /// cmbCargo.Value is set last so that pCargo is applied after the combo's DataSource holds
        /// the cargo rows.
        /// </summary>
        public frmMantenimientoMiembroTaller(PgSqlConnection pConnection, int pClienteID, int pTallerID, string pCargo)
        {
            InitializeComponent();
            psConnection = pConnection;
            txtClienteID.Value = pClienteID;
            txtTallerID.Value = pTallerID;
            CargarCliente(pClienteID);
            CargarCargos();
            cmbCargo.Value = pCargo;
        }

        /// <summary>
        /// Reads the client through ClienteLealtad and copies each property into its editor.
        /// Celular goes into txtCelular, which is later saved to the telefono_movil column.
        /// </summary>
        private void CargarCliente(int pClienteID)
        {
            Core.Lealtad.Clases.ClienteLealtad objCliente = new Core.Lealtad.Clases.ClienteLealtad(psConnection);
            objCliente.RecuperarRegistro(pClienteID);
            txtNombreCliente.Value = objCliente.Nombres;
            txtApellido1.Value = objCliente.Apellido1;
            txtApellido2.Value = objCliente.Apellido2;
            txtIdentidad.Value = objCliente.Cedula;
            cmbFechaNacimiento.Value = objCliente.Fecha_Nacimiento;
            txtCorreoelectronico.Value = objCliente.Correo_Electronico;
            txtCelular.Value = objCliente.Celular;
            txtCelular2.Value = objCliente.Celular2;
            txtCelular3.Value = objCliente.Celular3;
            txtTelefonoFijo.Value = objCliente.Telefono_Fijo;
            // Focus starts on the first name field, which is the start of the Enter-key chain.
            txtNombreCliente.Focus();
        }

        private void ultraLabel9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks the required fields in order: first name, first surname, cédula, birth date and
        /// cargo. Only the first empty one gets an error and focus, and the method returns there.
        /// The second surname, e-mail and phones may stay empty.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Only null and DBNull count as missing here.
            if (txtNombreCliente.Value == DBNull.Value || txtNombreCliente.Value == null)
            {
                errorProvider1.SetError(txtNombreCliente, "Debe ingresar nombre cliente.");
                txtNombreCliente.Focus();
                return;
            }

            if (txtApellido1.Value == DBNull.Value || txtApellido1.Value == null)
            {
                errorProvider1.SetError(txtApellido1, "Debe ingresar primer apellido.");
                txtApellido1.Focus();
                return;
            }

            if (txtIdentidad.Value == DBNull.Value || txtIdentidad.Value == null)
            {
                errorProvider1.SetError(txtIdentidad, "Debe ingresar el numero de identidad, favor revise el documento de identificación.");
                txtIdentidad.Focus();
                return;
            }

            if (cmbFechaNacimiento.Value == DBNull.Value || cmbFechaNacimiento.Value == null)
            {
                errorProvider1.SetError(cmbFechaNacimiento, "Debe ingresar una fecha de nacimiento, favor revise el documento de identificación.");
                cmbFechaNacimiento.Focus();
                return;
            }

            if (cmbCargo.Value == DBNull.Value || cmbCargo.Value == null)
            {
                errorProvider1.SetError(cmbCargo, "Debe seleccionar cargo.");
                cmbCargo.Focus();
                return;
            }

            // Nothing is written unless the user answers Yes. On No, the form stays open with its
            // edits.
            if (CajaDialogo.Question("¿Guardar cambios?") == DialogResult.Yes)
            {
                // Each :name placeholder gets its value from the parameter of the same name added
                // below.
                PgSqlCommand objCommand = new PgSqlCommand(@"UPDATE 
                                  lealtad.clientes  
                                SET   
                                  nombres = :nombres,
                                  apellido1 = :apellido1,
                                  apellido2 = :apellido2,
                                  cedula = :cedula,
                                  fecha_nacimiento = :fecha_nacimiento,
                                  correo_electronico = :correo_electronico,
                                  telefono_movil = :telefono_movil,
                                  telefono_fijo = :telefono_fijo,
                                  celular2 = :celular2,
                                  celular3 = :celular3
                                 
                                WHERE 
                                  clienteid = :clienteid;", psConnection);

                objCommand.Parameters.Add("nombres", PgSqlType.VarChar).Value = txtNombreCliente.Value;
                objCommand.Parameters.Add("apellido1", PgSqlType.VarChar).Value = txtApellido1.Value;
                objCommand.Parameters.Add("apellido2", PgSqlType.VarChar).Value = txtApellido2.Value;
                objCommand.Parameters.Add("cedula", PgSqlType.VarChar).Value = txtIdentidad.Value;
                objCommand.Parameters.Add("fecha_nacimiento", PgSqlType.Date).Value = cmbFechaNacimiento.Value;
                objCommand.Parameters.Add("correo_electronico", PgSqlType.VarChar).Value = txtCorreoelectronico.Value;
                // The first mobile field maps to telefono_movil. The second and third map to
                // celular2 and celular3.
                objCommand.Parameters.Add("telefono_movil", PgSqlType.VarChar).Value = txtCelular.Value;
                objCommand.Parameters.Add("telefono_fijo", PgSqlType.VarChar).Value = txtTelefonoFijo.Value;
                objCommand.Parameters.Add("celular2", PgSqlType.VarChar).Value = txtCelular2.Value;
                objCommand.Parameters.Add("celular3", PgSqlType.VarChar).Value = txtCelular3.Value;
                // The WHERE clause uses the id from the hidden editor set in the constructor, so
                // only that client's row is updated.
                objCommand.Parameters.Add("clienteid", PgSqlType.Int).Value = txtClienteID.Value;
                objCommand.ExecuteNonQuery();

                // Runs after the client UPDATE as a separate command on the same connection. The
                // function's result set is not read, because ExecuteNonQuery discards it.
                PgSqlCommand objCommandMembresia = new PgSqlCommand(@"select * from lealtad.sp_cambiar_cargo_miembro_taller (
                                                                                                  :clienteid,
                                                                                                  :tallerid,
                                                                                                  :cargo
                                                                                                )", psConnection);
                objCommandMembresia.Parameters.Add("clienteid", PgSqlType.Int).Value = txtClienteID.Value;
                objCommandMembresia.Parameters.Add("tallerid", PgSqlType.Int).Value = txtTallerID.Value;
                // The value is whatever is selected in the DropDownList combo, so it is one of the
                // cargos loaded by CargarCargos.
                objCommandMembresia.Parameters.Add("cargo", PgSqlType.VarChar).Value = cmbCargo.Value;
                objCommandMembresia.ExecuteNonQuery();

                // Setting DialogResult closes a modal form and returns OK to the caller, which
                // tells it the save happened.
                DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Fills the combo with the cargo column of lealtad.talleres_cargos, in alphabetical order.
        /// Its single column matches the "cargo" column defined for the combo's band.
        /// </summary>
        private void CargarCargos()
        {
            PgSqlDataAdapter objAdapter = new PgSqlDataAdapter(@"select cargo
                            from lealtad.talleres_cargos 
                            order by cargo", psConnection);
            DataTable objTable = new DataTable("dt1");
            objAdapter.Fill(objTable);
            cmbCargo.DataSource = objTable;
        }
        /// <summary>
        /// Closes without setting DialogResult. A modal caller therefore receives Cancel, and
        /// nothing is saved.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The Enter handlers form one chain: names, surnames, cédula, birth date, e-mail, cargo,
        /// the three mobiles, landline, then the save button. This mirrors the TabIndex order of
        /// the group box. Other keys are left to the control.
        /// </summary>
        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtApellido1.Focus();
            }
        }

        private void txtApellido1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtApellido2.Focus();
            }
        }

        private void txtApellido2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtIdentidad.Focus();
            }
        }

        private void txtIdentidad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbFechaNacimiento.Focus();
            }
        }

        /// <summary>
        /// Enter in the date combo jumps to the e-mail field.
        /// </summary>
        private void cmbFechaNacimiento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtCorreoelectronico.Focus();
            }
        }

        private void txtCorreoelectronico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbCargo.Focus();
            }
        }

        /// <summary>
        /// Enter in the cargo combo continues to the mobile fields.
        /// </summary>
        private void cmbCargo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtCelular.Focus();
            }
        }

        private void txtCelular_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtCelular2.Focus();
            }
        }

        private void txtCelular2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtCelular3.Focus();
            }
        }

        private void txtCelular3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtTelefonoFijo.Focus();
            }
        }

        /// <summary>
        /// Enter on the last phone field only moves focus to the save button. It does not trigger
        /// the save.
        /// </summary>
        private void txtTelefonoFijo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmdActualizador.Focus();
            }
        }
    }
}
