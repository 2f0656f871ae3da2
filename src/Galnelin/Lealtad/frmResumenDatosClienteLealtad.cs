/*
 * Shows a fixed-size, always-on-top summary of one loyalty customer. The constructor stores a
 * PostgreSQL connection, the customer and a branch string. On Load, CargarDatosClienteLealtad
 * colours the header by customer type, runs one query on the stored connection and fills the
 * labels from the first row. It then starts backgroundWorker1, which opens its own connection with
 * the same settings, asks MisPuntosProxy for the customer's points and writes them into lblPuntos.
 * Pressing Escape on the form, the outer panel or the button closes the dialog.
 */
using System;
using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Core.Lealtad.Clases;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Galnelin.Lealtad
{
    public class frmResumenDatosClienteLealtad : Form
    {
        /// <summary>
        /// Used on the UI thread for the summary query and never opened here. The worker copies its
        /// ConnectionString and Password to build a separate connection.
        /// </summary>
        private PgSqlConnection psConnection;
        private ClienteLealtad clClienteLealtad;
        /// <summary>
        /// Passed unchanged to MisPuntosProxy in the worker.
        /// </summary>
        private String sSucursal;

        private System.ComponentModel.IContainer components = null;
        private UltraLabel lblNombreClienteTipoCliente;
        private UltraLabel lblExclusivo;
        private UltraLabel lblExperto;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel5;
        private UltraLabel lblCumpleanios;
        private UltraLabel lblVisitaCada;
        private UltraLabel lblUltimaVisita;
        private UltraLabel lblCompraPromedio;
        private UltraLabel lblCompraPorciento;
        private UltraLabel lblCompraTantodeTotalVisitas;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel2;
        private UltraLabel lblMiembroDesde;
        private UltraLabel lblPuntos;
        private UltraLabel lblMiembroLabel;
        private UltraLabel ultraLabel14;
        private UltraLabel lblTipoCliente;
        private UltraLabel ultraLabel13;
        private UltraLabel lblFechaUltimaActualizacionLabel;
        private UltraLabel lblFechaUltimaActualizacion;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox imgClienteDataUpdated;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private UltraButton ultraButton1;

        public frmResumenDatosClienteLealtad(PgSqlConnection pConnection, ClienteLealtad pCliente, String pSucursal)
        {
            // This process-wide switch lets backgroundWorker1_DoWork assign lblPuntos.Text from
            // the worker thread. With it on, that assignment would throw InvalidOperationException
            // under a debugger.
            Control.CheckForIllegalCrossThreadCalls = false;

            InitializeComponent();

            this.sSucursal = pSucursal;
            this.psConnection = pConnection;
            this.clClienteLealtad = pCliente;
        }

        private void frmResumenDatosClienteLealtad_Load(object sender, EventArgs e)
        {
            CargarDatosClienteLealtad(this.clClienteLealtad);
        }
        
        private void CargarDatosClienteLealtad(ClienteLealtad clClienteLealtad)
        {
            // The name built from the object stays only if the query returns no row, because
            // column 0 overwrites it otherwise.
            lblNombreClienteTipoCliente.Text = clClienteLealtad.Nombres + " " + clClienteLealtad.Apellido1 + " " + clClienteLealtad.Apellido2;
            // lblExclusivo and lblExperto are hidden labels that serve as colour swatches. A type
            // other than these two keeps the designer's red gradient and the "Tipo Cliente" text.
            switch (clClienteLealtad.Tipo_Cliente)
            {
                case ClienteLealtad.TipoCliente_Lealtad.Exclusivo:
                    lblNombreClienteTipoCliente.Appearance.BackColor = lblExclusivo.Appearance.BackColor;
                    lblNombreClienteTipoCliente.Appearance.BackColor2 = lblExclusivo.Appearance.BackColor2;
                    lblTipoCliente.Text = "Exclusivos Club";
                    break;
                case ClienteLealtad.TipoCliente_Lealtad.Experto:
                    lblNombreClienteTipoCliente.Appearance.BackColor = lblExperto.Appearance.BackColor;
                    lblNombreClienteTipoCliente.Appearance.BackColor2 = lblExperto.Appearance.BackColor2;
                    lblTipoCliente.Text = "Expertos Club";
                    break;
            }

            PgSqlCommand pdCommand;
            String sConsulta =
                 @"select nombre_cliente ,
                                  tarjetaid ,
                                  cumpleanios ,
                                  edad ,
                                  visita_cada ,
                                  ultima_visita ,
                                  compra_promedio ,
                                  compra_el_porciento_de_veces ,
                                  compra_tanto_de_total_compras ,
                                  tipo_cliente ,
                                  miembro_desde ,
                                  miembro_actualizado ,
                                  fecha_miembro_actualizado 
                           from lealtad.sp_devuelve_resumen_cliente_lealtad( :clienteid )";
            pdCommand = new PgSqlCommand(sConsulta, this.psConnection);
            pdCommand.Parameters.Add("clienteid", PgSqlType.Integer).Value = clClienteLealtad.ClienteID;
            PgSqlDataReader pdReader = pdCommand.ExecuteReader();
            // Only the first row is read. With no row, every label keeps its designer placeholder,
            // but the points lookup still starts.
            if (pdReader.Read())
            {
                lblNombreClienteTipoCliente.Text = pdReader.GetString(0);
                // Columns 2 and 3 are joined, so "12 Mar" and "30" show as "12 Mar / 30 años".
                // Columns 1 and 9 are selected but never read.
                lblCumpleanios.Text = pdReader.GetString(2) + " / " + pdReader.GetString(3) + " años";
                lblVisitaCada.Text = pdReader.GetString(4);
                lblUltimaVisita.Text = pdReader.GetString(5);
                lblCompraPromedio.Text = pdReader.GetString(6);
                lblCompraPorciento.Text = pdReader.GetString(7);
                lblCompraTantodeTotalVisitas.Text = pdReader.GetString(8);
                lblMiembroDesde.Text = pdReader.GetString(10);

                // Column 11 decides whether the updated-data image is shown next to the date from
                // column 12.
                if (pdReader.GetBoolean(11))
                {
                    imgClienteDataUpdated.Visible = true;
                    lblFechaUltimaActualizacion.Text = pdReader.GetString(12);
                }
                else
                {
                    imgClienteDataUpdated.Visible = false;
                    // Exclusivo hides both the date caption and its value. Experto shows the date
                    // in white on red. Any other type leaves the placeholder text visible.
                    switch (clClienteLealtad.Tipo_Cliente)
                    {
                        case ClienteLealtad.TipoCliente_Lealtad.Exclusivo:
                            lblFechaUltimaActualizacionLabel.Visible = false;
                            lblFechaUltimaActualizacion.Visible = false;
                            break;
                        case ClienteLealtad.TipoCliente_Lealtad.Experto:
                            lblFechaUltimaActualizacion.Text = pdReader.GetString(12);
                            lblFechaUltimaActualizacion.Appearance.BackColor = Color.Red;
                            lblFechaUltimaActualizacion.Appearance.ForeColor = Color.White;
                            break;
                    }
                }
            }
            // The reader is closed before the worker starts, so the shared connection has no open
            // reader left.
            pdReader.Close();

            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // A second connection is built so the worker never touches psConnection, which belongs
            // to the UI thread. The password is copied explicitly along with the connection
            // string.
            PgSqlConnection connection = 
                new PgSqlConnection(this.psConnection.ConnectionString);
            connection.Password = this.psConnection.Password;
            connection.Open();
            MisPuntosProxy clProxy = new MisPuntosProxy(connection, sSucursal);
            int iPuntos;
            // The integer customer id is passed as its decimal string.
            iPuntos = clProxy.ConsultaPuntos(clClienteLealtad.ClienteID.ToString());
            // "#,0" groups thousands with the current culture, so 1234567 shows as "1,234,567
            // Puntos" under en-US.
            lblPuntos.Text = iPuntos.ToString("#,0") + " Puntos";
            connection.Close();
            connection.Dispose();
        }

        /// <summary>
        /// This handler, ultraPanel1_KeyDown and ultraButton1_KeyDown all close on Escape,
        /// whichever of the three controls receives the key.
        /// </summary>
        private void frmResumenDatosClienteLealtad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void ultraPanel1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// The designer sets this button to Visible = false.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ultraButton1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only base.Dispose
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Load and KeyDown subscriptions at the end are what trigger the data loading and the
        /// Escape handling. Removing them leaves only the placeholders on screen.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmResumenDatosClienteLealtad));
            this.lblNombreClienteTipoCliente = new Infragistics.Win.Misc.UltraLabel();
            this.lblExclusivo = new Infragistics.Win.Misc.UltraLabel();
            this.lblExperto = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCumpleanios = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitaCada = new Infragistics.Win.Misc.UltraLabel();
            this.lblUltimaVisita = new Infragistics.Win.Misc.UltraLabel();
            this.lblCompraPromedio = new Infragistics.Win.Misc.UltraLabel();
            this.lblCompraPorciento = new Infragistics.Win.Misc.UltraLabel();
            this.lblCompraTantodeTotalVisitas = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblFechaUltimaActualizacion = new Infragistics.Win.Misc.UltraLabel();
            this.lblMiembroDesde = new Infragistics.Win.Misc.UltraLabel();
            this.lblPuntos = new Infragistics.Win.Misc.UltraLabel();
            this.lblTipoCliente = new Infragistics.Win.Misc.UltraLabel();
            this.lblFechaUltimaActualizacionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.lblMiembroLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.imgClienteDataUpdated = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNombreClienteTipoCliente
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            appearance1.BackColor2 = System.Drawing.Color.Red;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.Name = "Times New Roman";
            appearance1.FontData.SizeInPoints = 15F;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblNombreClienteTipoCliente.Appearance = appearance1;
            this.lblNombreClienteTipoCliente.Location = new System.Drawing.Point(12, 12);
            this.lblNombreClienteTipoCliente.Name = "lblNombreClienteTipoCliente";
            this.lblNombreClienteTipoCliente.Size = new System.Drawing.Size(441, 30);
            this.lblNombreClienteTipoCliente.TabIndex = 0;
            this.lblNombreClienteTipoCliente.Text = "NOMBRE DE CLIENTE";
            this.lblNombreClienteTipoCliente.WrapText = false;
            // 
            // lblExclusivo
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance2.BackColor2 = System.Drawing.Color.Blue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.Name = "Times New Roman";
            appearance2.FontData.SizeInPoints = 20F;
            appearance2.ForeColor = System.Drawing.Color.White;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblExclusivo.Appearance = appearance2;
            this.lblExclusivo.Location = new System.Drawing.Point(560, 9);
            this.lblExclusivo.Name = "lblExclusivo";
            this.lblExclusivo.Size = new System.Drawing.Size(25, 24);
            this.lblExclusivo.TabIndex = 1;
            this.lblExclusivo.Visible = false;
            // 
            // lblExperto
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            appearance3.BackColor2 = System.Drawing.Color.Red;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.Name = "Times New Roman";
            appearance3.FontData.SizeInPoints = 20F;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.lblExperto.Appearance = appearance3;
            this.lblExperto.Location = new System.Drawing.Point(585, 9);
            this.lblExperto.Name = "lblExperto";
            this.lblExperto.Size = new System.Drawing.Size(25, 24);
            this.lblExperto.TabIndex = 2;
            this.lblExperto.Visible = false;
            // 
            // ultraLabel2
            // 
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.SizeInPoints = 10F;
            appearance4.ForeColor = System.Drawing.Color.Gray;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 53);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(146, 17);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Cumpleaños:";
            // 
            // ultraLabel3
            // 
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.ForeColor = System.Drawing.Color.Gray;
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 99);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(146, 17);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Visita cada:";
            // 
            // ultraLabel4
            // 
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.SizeInPoints = 10F;
            appearance6.ForeColor = System.Drawing.Color.Gray;
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 145);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(146, 17);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "Ultima visita:";
            // 
            // ultraLabel1
            // 
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.SizeInPoints = 10F;
            appearance7.ForeColor = System.Drawing.Color.Gray;
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 191);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(146, 17);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Compra promedio:";
            // 
            // ultraLabel5
            // 
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.SizeInPoints = 10F;
            appearance8.ForeColor = System.Drawing.Color.Gray;
            this.ultraLabel5.Appearance = appearance8;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 237);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(146, 17);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Compra el:";
            // 
            // lblCumpleanios
            // 
            appearance9.FontData.Name = "Arial Rounded MT Bold";
            appearance9.FontData.SizeInPoints = 13F;
            this.lblCumpleanios.Appearance = appearance9;
            this.lblCumpleanios.Location = new System.Drawing.Point(43, 71);
            this.lblCumpleanios.Name = "lblCumpleanios";
            this.lblCumpleanios.Size = new System.Drawing.Size(410, 31);
            this.lblCumpleanios.TabIndex = 8;
            this.lblCumpleanios.Text = "Dia Mes / x Años";
            // 
            // lblVisitaCada
            // 
            appearance10.FontData.Name = "Arial Rounded MT Bold";
            appearance10.FontData.SizeInPoints = 13F;
            this.lblVisitaCada.Appearance = appearance10;
            this.lblVisitaCada.Location = new System.Drawing.Point(43, 118);
            this.lblVisitaCada.Name = "lblVisitaCada";
            this.lblVisitaCada.Size = new System.Drawing.Size(410, 31);
            this.lblVisitaCada.TabIndex = 9;
            this.lblVisitaCada.Text = "Todas las semanas";
            // 
            // lblUltimaVisita
            // 
            appearance11.FontData.Name = "Arial Rounded MT Bold";
            appearance11.FontData.SizeInPoints = 13F;
            this.lblUltimaVisita.Appearance = appearance11;
            this.lblUltimaVisita.Location = new System.Drawing.Point(43, 165);
            this.lblUltimaVisita.Name = "lblUltimaVisita";
            this.lblUltimaVisita.Size = new System.Drawing.Size(410, 31);
            this.lblUltimaVisita.TabIndex = 10;
            this.lblUltimaVisita.Text = "X meses / Dow, Dia Mes Año";
            // 
            // lblCompraPromedio
            // 
            appearance12.FontData.Name = "Arial Rounded MT Bold";
            appearance12.FontData.SizeInPoints = 13F;
            this.lblCompraPromedio.Appearance = appearance12;
            this.lblCompraPromedio.Location = new System.Drawing.Point(43, 212);
            this.lblCompraPromedio.Name = "lblCompraPromedio";
            this.lblCompraPromedio.Size = new System.Drawing.Size(410, 31);
            this.lblCompraPromedio.TabIndex = 11;
            this.lblCompraPromedio.Text = "Valor LPS x mes";
            // 
            // lblCompraPorciento
            // 
            appearance13.FontData.Name = "Arial Rounded MT Bold";
            appearance13.FontData.SizeInPoints = 13F;
            this.lblCompraPorciento.Appearance = appearance13;
            this.lblCompraPorciento.Location = new System.Drawing.Point(43, 259);
            this.lblCompraPorciento.Name = "lblCompraPorciento";
            this.lblCompraPorciento.Size = new System.Drawing.Size(410, 31);
            this.lblCompraPorciento.TabIndex = 12;
            this.lblCompraPorciento.Text = "XX% de las veces";
            // 
            // lblCompraTantodeTotalVisitas
            // 
            appearance14.FontData.Name = "Arial Rounded MT Bold";
            appearance14.FontData.SizeInPoints = 10F;
            appearance14.ForeColor = System.Drawing.Color.DarkGray;
            this.lblCompraTantodeTotalVisitas.Appearance = appearance14;
            this.lblCompraTantodeTotalVisitas.Location = new System.Drawing.Point(43, 278);
            this.lblCompraTantodeTotalVisitas.Name = "lblCompraTantodeTotalVisitas";
            this.lblCompraTantodeTotalVisitas.Size = new System.Drawing.Size(410, 28);
            this.lblCompraTantodeTotalVisitas.TabIndex = 13;
            this.lblCompraTantodeTotalVisitas.Text = "XX compras en ZZZ visitas";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraPanel1.Location = new System.Drawing.Point(6, 4);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(455, 305);
            this.ultraPanel1.TabIndex = 1;
            this.ultraPanel1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraPanel1_KeyDown);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFechaUltimaActualizacion);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblMiembroDesde);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblPuntos);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblTipoCliente);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFechaUltimaActualizacionLabel);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblMiembroLabel);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel14);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel2.Location = new System.Drawing.Point(467, 116);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(279, 193);
            this.ultraPanel2.TabIndex = 2;
            // 
            // lblFechaUltimaActualizacion
            // 
            this.lblFechaUltimaActualizacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.FontData.Name = "Arial Rounded MT Bold";
            appearance15.FontData.SizeInPoints = 13F;
            this.lblFechaUltimaActualizacion.Appearance = appearance15;
            this.lblFechaUltimaActualizacion.Location = new System.Drawing.Point(17, 163);
            this.lblFechaUltimaActualizacion.Name = "lblFechaUltimaActualizacion";
            this.lblFechaUltimaActualizacion.Size = new System.Drawing.Size(217, 20);
            this.lblFechaUltimaActualizacion.TabIndex = 16;
            this.lblFechaUltimaActualizacion.Text = "Dia Mes Año / X mes";
            // 
            // lblMiembroDesde
            // 
            this.lblMiembroDesde.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.FontData.Name = "Arial Rounded MT Bold";
            appearance16.FontData.SizeInPoints = 13F;
            this.lblMiembroDesde.Appearance = appearance16;
            this.lblMiembroDesde.Location = new System.Drawing.Point(17, 115);
            this.lblMiembroDesde.Name = "lblMiembroDesde";
            this.lblMiembroDesde.Size = new System.Drawing.Size(217, 20);
            this.lblMiembroDesde.TabIndex = 14;
            this.lblMiembroDesde.Text = "Mes-Año / XX Meses";
            // 
            // lblPuntos
            // 
            this.lblPuntos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.FontData.Name = "Arial Rounded MT Bold";
            appearance17.FontData.SizeInPoints = 13F;
            this.lblPuntos.Appearance = appearance17;
            this.lblPuntos.Location = new System.Drawing.Point(17, 67);
            this.lblPuntos.Name = "lblPuntos";
            this.lblPuntos.Size = new System.Drawing.Size(217, 20);
            this.lblPuntos.TabIndex = 13;
            this.lblPuntos.Text = "0 Puntos";
            // 
            // lblTipoCliente
            // 
            this.lblTipoCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.FontData.Name = "Arial Rounded MT Bold";
            appearance18.FontData.SizeInPoints = 13F;
            this.lblTipoCliente.Appearance = appearance18;
            this.lblTipoCliente.Location = new System.Drawing.Point(17, 21);
            this.lblTipoCliente.Name = "lblTipoCliente";
            this.lblTipoCliente.Size = new System.Drawing.Size(217, 20);
            this.lblTipoCliente.TabIndex = 10;
            this.lblTipoCliente.Text = "Tipo Cliente";
            // 
            // lblFechaUltimaActualizacionLabel
            // 
            this.lblFechaUltimaActualizacionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.FontData.BoldAsString = "False";
            appearance19.FontData.SizeInPoints = 10F;
            appearance19.ForeColor = System.Drawing.Color.Gray;
            this.lblFechaUltimaActualizacionLabel.Appearance = appearance19;
            this.lblFechaUltimaActualizacionLabel.Location = new System.Drawing.Point(8, 139);
            this.lblFechaUltimaActualizacionLabel.Name = "lblFechaUltimaActualizacionLabel";
            this.lblFechaUltimaActualizacionLabel.Size = new System.Drawing.Size(207, 31);
            this.lblFechaUltimaActualizacionLabel.TabIndex = 15;
            this.lblFechaUltimaActualizacionLabel.Text = "Fecha ultima actualización:";
            // 
            // lblMiembroLabel
            // 
            this.lblMiembroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.FontData.BoldAsString = "False";
            appearance20.FontData.SizeInPoints = 10F;
            appearance20.ForeColor = System.Drawing.Color.Gray;
            this.lblMiembroLabel.Appearance = appearance20;
            this.lblMiembroLabel.Location = new System.Drawing.Point(8, 93);
            this.lblMiembroLabel.Name = "lblMiembroLabel";
            this.lblMiembroLabel.Size = new System.Drawing.Size(108, 31);
            this.lblMiembroLabel.TabIndex = 12;
            this.lblMiembroLabel.Text = "Miembro desde:";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance21.FontData.BoldAsString = "False";
            appearance21.FontData.SizeInPoints = 10F;
            appearance21.ForeColor = System.Drawing.Color.Gray;
            this.ultraLabel14.Appearance = appearance21;
            this.ultraLabel14.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(140, 31);
            this.ultraLabel14.TabIndex = 11;
            this.ultraLabel14.Text = "Puntos acumulados:";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.FontData.BoldAsString = "False";
            appearance22.FontData.SizeInPoints = 10F;
            appearance22.ForeColor = System.Drawing.Color.Gray;
            this.ultraLabel13.Appearance = appearance22;
            this.ultraLabel13.Location = new System.Drawing.Point(8, 6);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(108, 31);
            this.ultraLabel13.TabIndex = 9;
            this.ultraLabel13.Text = "Miembro:";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(467, 9);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(75, 23);
            this.ultraButton1.TabIndex = 0;
            this.ultraButton1.Text = "Salir";
            this.ultraButton1.Visible = false;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            this.ultraButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraButton1_KeyDown);
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(467, 4);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(120, 106);
            this.ultraPictureBox1.TabIndex = 14;
            // 
            // imgClienteDataUpdated
            // 
            this.imgClienteDataUpdated.BorderShadowColor = System.Drawing.Color.Empty;
            this.imgClienteDataUpdated.Image = ((object)(resources.GetObject("imgClienteDataUpdated.Image")));
            this.imgClienteDataUpdated.Location = new System.Drawing.Point(593, 4);
            this.imgClienteDataUpdated.Name = "imgClienteDataUpdated";
            this.imgClienteDataUpdated.Size = new System.Drawing.Size(147, 106);
            this.imgClienteDataUpdated.TabIndex = 17;
            this.imgClienteDataUpdated.Visible = false;
            // 
            // frmResumenDatosClienteLealtad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(752, 314);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.lblCompraTantodeTotalVisitas);
            this.Controls.Add(this.lblCompraPorciento);
            this.Controls.Add(this.lblCompraPromedio);
            this.Controls.Add(this.lblUltimaVisita);
            this.Controls.Add(this.lblVisitaCada);
            this.Controls.Add(this.lblCumpleanios);
            this.Controls.Add(this.lblExperto);
            this.Controls.Add(this.lblExclusivo);
            this.Controls.Add(this.imgClienteDataUpdated);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.lblNombreClienteTipoCliente);
            this.Controls.Add(this.ultraPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmResumenDatosClienteLealtad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Resumen de Cliente";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmResumenDatosClienteLealtad_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmResumenDatosClienteLealtad_KeyDown);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
