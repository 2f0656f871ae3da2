using System;
using System.Configuration;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Core.Users_Login;
using Core.Clases.CajaDialogo;

namespace SistemaLealtad.Formas
{
    /// <summary>
    /// Writes an e-mail with the body it is given, signed with the branch and the user, and sends
    /// it through System.Net.Mail to the pickup folder that the setting carpeta_correos names
    /// (relative to the working directory); the mail service delivers it from there.
    /// </summary>
    public class frmEnviarPorCorreo : Form
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        private UsersLogin ulUsuario;

        public TextBox txtDe = new TextBox { Left = 70, Top = 12, Width = 440 };
        public TextBox txtPara = new TextBox { Left = 70, Top = 38, Width = 440 };
        public TextBox txtAsunto = new TextBox { Left = 70, Top = 64, Width = 440 };
        public TextBox txtCuerpo = new TextBox { Left = 12, Top = 92, Width = 498, Height = 220, Multiline = true, ScrollBars = ScrollBars.Vertical };

        public frmEnviarPorCorreo(PgSqlConnection pConnection, string pSucursal, string pCuerpo, UsersLogin pUsuario)
        {
            psConnection = pConnection;
            sSucursal = pSucursal;
            ulUsuario = pUsuario;

            Sucursal sucursal = new Sucursal(psConnection);
            string sNombreSucursal = sucursal.RecuperarRegistro(sSucursal) ? sucursal.Descripcion : sSucursal;
            txtCuerpo.Text = ("*" + pCuerpo + "\n\nSucursal: " + sNombreSucursal + "\nEmpleado: " + ulUsuario.CodigoEmpleado).Replace("\n", Environment.NewLine);

            Button cmdEnviar = new Button { Text = "Enviar", Left = 340, Top = 320, Width = 80, Height = 28 };
            Button cmdCancelar = new Button { Text = "Cancelar", Left = 430, Top = 320, Width = 80, Height = 28, DialogResult = DialogResult.Cancel };
            cmdEnviar.Click += cmdEnviar_Click;
            Controls.Add(new Label { Text = "De:", Left = 12, Top = 15, Width = 55 });
            Controls.Add(new Label { Text = "Para:", Left = 12, Top = 41, Width = 55 });
            Controls.Add(new Label { Text = "Asunto:", Left = 12, Top = 67, Width = 55 });
            Controls.AddRange(new Control[] { txtDe, txtPara, txtAsunto, txtCuerpo, cmdEnviar, cmdCancelar });
            CancelButton = cmdCancelar;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(522, 360);
            Text = "Enviar por Correo";
        }

        public void cmdEnviar_Click(object sender, EventArgs e)
        {
            MailMessage mensaje;
            try
            {
                mensaje = new MailMessage(txtDe.Text.Trim(), txtPara.Text.Trim().Replace(';', ','), txtAsunto.Text, txtCuerpo.Text);
            }
            catch (Exception)
            {
                CajaDialogo.Error("Revise las direcciones de correo De y Para.");
                return;
            }
            try
            {
                string sCarpeta = Path.GetFullPath(ConfigurationManager.AppSettings["carpeta_correos"]);
                Directory.CreateDirectory(sCarpeta);
                SmtpClient smtp = new SmtpClient();
                smtp.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                smtp.PickupDirectoryLocation = sCarpeta;
                smtp.Send(mensaje);
                CajaDialogo.Information("El correo fue enviado.");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudo enviar el correo!", ex);
            }
        }
    }
}
