/*
 * Shows one client's classification data and lets the user pick and save a new classification. The
 * caller passes in values it already holds, and the form then loads the list of classifications
 * and the client's change log into one typed dataset that the combo and grid are bound to. Saving
 * calls a database function inside a transaction, then reloads the log. After the dialog closes,
 * the caller reads two public fields to learn whether a save succeeded and what the new
 * classification text is.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace SistemaLealtad.Mantenimiento_Categoria_Clientes_Lealtad___Credito
{
    /// <summary>
    /// The Cerrar button always sets DialogResult.Cancel, even after a successful save, so callers
    /// must check ActualizoClasificacion rather than the dialog result.
    /// </summary>
    public class frmCambiarCategoriaClienteExperto_CuentaCredito : Form
    {
        /// <summary>
        /// The enum's integer values are not the values sent to the database: ClienteCredito is
        /// sent as 2 and ClienteExperto as 1, so never cast this enum straight into a parameter.
        /// </summary>
        public enum TipoCliente
        {
            ClienteCredito = 0,
            ClienteExperto = 1
        }

        TipoCliente TipoClienteRecibido;

        String CodigoCliente;

        int ClasificacionActualID;

        int SugerenciaID;

        /// <summary>
        /// The caller supplies this connection and keeps ownership of it; Dispose here never closes
        /// it.
        /// </summary>
        PgSqlConnection psConnection;

        Galnelin.Core.Users_Login.UsersLogin UserActual;

        /// <summary>
        /// Set only after a commit succeeds, from the combo's display text, so it holds a
        /// description rather than a code.
        /// </summary>
        public String NuevaClasificacion;

        /// <summary>
        /// True only if the most recent save committed; a later failed save resets it to false.
        /// </summary>
        public bool ActualizoClasificacion;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombre;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTipoCLienteDescripcion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClasificacionActual;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPromedio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSugerenciaClasificacionDescripcion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxClasificacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private dsClasificacionClientesExpertosCredito dsClasificacionClientesExpertosCredito1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid grHistorial;

        public frmCambiarCategoriaClienteExperto_CuentaCredito(PgSqlConnection pConnection, TipoCliente pTipo, string pNombre, string pCodigo, string pClasificacion, Int32 pClasificacionID, decimal pPromedio, string pSugerencia, Int32 pSugerenciaID, Galnelin.Core.Users_Login.UsersLogin pUserActual)
        {
            // Must run first because it creates the controls assigned below; a reference to them
            // before this call would be null.
            InitializeComponent();
            ActualizoClasificacion = false;

            psConnection = pConnection;
            UserActual = pUserActual;

            #region Recibidos
            TipoClienteRecibido=pTipo;
            txtNombre.Value=pNombre;
            CodigoCliente=pCodigo;
            txtClasificacionActual.Value=pClasificacion;
            ClasificacionActualID=pClasificacionID;
            try
            {
                // The pattern rounds to a whole number with group separators, so 12345.6 shows as
                // "12,346"; if formatting throws, the raw decimal is shown instead.
                txtPromedio.Value = String.Format("{0:#,###0}", pPromedio);
            }
            catch
            {
                txtPromedio.Value = pPromedio;
            }

            txtSugerenciaClasificacionDescripcion.Value=pSugerencia;
            SugerenciaID = pSugerenciaID;

            // Any type other than ClienteCredito is labelled as an expert client.
            if (pTipo == TipoCliente.ClienteCredito)
            {
                txtTipoCLienteDescripcion.Value = "Cliente Credito";
            }
            else
            {
                txtTipoCLienteDescripcion.Value = "Cliente Experto";
            }

            #endregion

            // Classifications load first so the combo can preselect the suggestion before the
            // history grid is filled.
            CargarClasificaciones();
            CargarHistorial();
        }

        private void CargarClasificaciones()
        {
            try
            {
                // Clearing first keeps rows from piling up if this method is called again.
                dsClasificacionClientesExpertosCredito1.clasificaciones.Clear();

                PgSqlCommand pgsqlCommand = new PgSqlCommand();
                pgsqlCommand.CommandText = "select * from lealtad.fr_carga_clasificaciones_clientes_experto_credito();";
                pgsqlCommand.Connection = psConnection;
                PgSqlDataAdapter pgsqlDataAdapter = new PgSqlDataAdapter(pgsqlCommand);
                pgsqlDataAdapter.Fill(dsClasificacionClientesExpertosCredito1.clasificaciones);

                // The value matches against the combo's ValueMember column "codigo", so
                // SugerenciaID must be a classification code, not a row index.
                cbxClasificacion.Value = SugerenciaID;
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, so the form still opens, with an empty list.
                CajaDialogo.Error("¡Error al cargar las clasificaciones de los clientes!", ex);
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void frmCambiarCategoriaClienteExperto_CuentaCredito_Activated(object sender, EventArgs e)
        {
            cbxClasificacion.Focus();
        }

        private void CargarHistorial()
        {
            try
            {
                dsClasificacionClientesExpertosCredito1.historial.Clear();

                PgSqlCommand pgsqlCommand = new PgSqlCommand();
                pgsqlCommand.CommandText = "select * from lealtad.ft_consulta_log_clasificacion_cliente (:p_tipo_cliente, :p_codigo_cliente);";
                pgsqlCommand.Connection = psConnection;

                // Uses the same 2/1 mapping as the save, so the log query and the update refer to
                // the same client type.
                if (TipoClienteRecibido == TipoCliente.ClienteCredito) //cliente de credito
                {
                    pgsqlCommand.Parameters.Add("p_tipo_cliente", PgSqlType.Int).Value = 2;
                }
                else
                {
                    pgsqlCommand.Parameters.Add("p_tipo_cliente", PgSqlType.Int).Value = 1;
                }

                // Trimming strips padding so the code matches the database value; a null code
                // throws here and the catch reports it.
                pgsqlCommand.Parameters.Add("p_codigo_cliente", PgSqlType.VarChar).Value = CodigoCliente.Trim();

                PgSqlDataAdapter pgsqlDataAdapter = new PgSqlDataAdapter(pgsqlCommand);
                pgsqlDataAdapter.Fill(dsClasificacionClientesExpertosCredito1.historial);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo cargar el historial del cliente!", ex);
            }
        }

        private void ActualizarClasificacion()
        {
            PgSqlTransaction pgsqltran = psConnection.BeginTransaction();
            try
            {
                PgSqlCommand pgsqlCommand = new PgSqlCommand();
                pgsqlCommand.CommandText = @"select * from lealtad.ft_update_clasificacion_insert_log ( :p_tipo_cliente,
                                                                                          :p_codigo_cliente,
                                                                                          :p_clasificacion,
                                                                                          :p_codigo_empleado_autoriza,
                                                                                          :p_nombre_cliente);";

                pgsqlCommand.Connection = psConnection;
                if(TipoClienteRecibido == TipoCliente.ClienteCredito) //cliente de credito
                {
                    pgsqlCommand.Parameters.Add("p_tipo_cliente", PgSqlType.Int).Value = 2;
                }
                else
                {
                    pgsqlCommand.Parameters.Add("p_tipo_cliente", PgSqlType.Int).Value = 1;
                }

                pgsqlCommand.Parameters.Add("p_codigo_cliente", PgSqlType.VarChar).Value = CodigoCliente.Trim();
                // If nothing is selected, 0 is sent as the classification.
                if (cbxClasificacion.Value == null)
                {
                    pgsqlCommand.Parameters.Add("p_clasificacion", PgSqlType.Int).Value = 0;
                }
                else
                {
                    pgsqlCommand.Parameters.Add("p_clasificacion", PgSqlType.Int).Value = cbxClasificacion.Value;
                }
                // The signed-in employee is recorded as the one who authorised the change.
                pgsqlCommand.Parameters.Add("p_codigo_empleado_autoriza", PgSqlType.VarChar).Value = UserActual.CodigoEmpleado.Trim();
                pgsqlCommand.Parameters.Add("p_nombre_cliente", PgSqlType.VarChar).Value = txtNombre.Text;
                
                // The scalar result is ignored; only whether the call throws decides between
                // commit and rollback.
                pgsqlCommand.ExecuteScalar();
                pgsqltran.Commit();
                
                CajaDialogo.Information("¡Actualizado con Exito!");
                // The reload after the commit brings the new log entry into the grid; the
                // current-classification box is then updated from the combo text.
                CargarHistorial();
                txtClasificacionActual.Value = cbxClasificacion.Text;
                NuevaClasificacion = txtClasificacionActual.Text;
                ActualizoClasificacion = true;
            }
            catch (Exception ex)
            {
                // Any exception in the try block rolls back and clears the success flag before the
                // error is shown.
                pgsqltran.Rollback();
                ActualizoClasificacion = false;
                CajaDialogo.Error("¡No se pudo guardar la clasificacion para este cliente!", ex);
            }
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // Each click runs a full save; no check is made that the choice differs from the
            // current classification.
            ActualizarClasificacion();
        }

        /// <summary>
        /// Only the designer's component container is released here; the connection passed in is
        /// left to the caller.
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
        /// The grid is bound to the dataset's "historial" table and is read-only. The combo is
        /// bound to "clasificaciones", with the hidden "codigo" column as its value and
        /// "descripcion" as its text. The Activated handler moves focus to the combo.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("historial", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clasificaciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPromedio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSugerenciaClasificacionDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtClasificacionActual = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTipoCLienteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grHistorial = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsClasificacionClientesExpertosCredito1 = new dsClasificacionClientesExpertosCredito();
            this.cbxClasificacion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromedio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSugerenciaClasificacionDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClasificacionActual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCLienteDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grHistorial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClasificacionClientesExpertosCredito1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxClasificacion)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtPromedio);
            this.groupBox1.Controls.Add(this.txtSugerenciaClasificacionDescripcion);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.txtClasificacionActual);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.txtTipoCLienteDescripcion);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.txtNombre);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Location = new System.Drawing.Point(3, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(321, 147);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos del Cliente";
            // 
            // txtPromedio
            // 
            appearance1.TextHAlignAsString = "Right";
            this.txtPromedio.Appearance = appearance1;
            this.txtPromedio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPromedio.Location = new System.Drawing.Point(158, 90);
            this.txtPromedio.Name = "txtPromedio";
            this.txtPromedio.Size = new System.Drawing.Size(156, 23);
            this.txtPromedio.TabIndex = 9;
            // 
            // txtSugerenciaClasificacionDescripcion
            // 
            this.txtSugerenciaClasificacionDescripcion.Location = new System.Drawing.Point(158, 117);
            this.txtSugerenciaClasificacionDescripcion.Name = "txtSugerenciaClasificacionDescripcion";
            this.txtSugerenciaClasificacionDescripcion.Size = new System.Drawing.Size(156, 21);
            this.txtSugerenciaClasificacionDescripcion.TabIndex = 11;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(9, 121);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(153, 17);
            this.ultraLabel5.TabIndex = 12;
            this.ultraLabel5.Text = "Sugerencia de Clasificación:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(9, 94);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(143, 17);
            this.ultraLabel4.TabIndex = 10;
            this.ultraLabel4.Text = "Promedio Ultimos 3 Meses:";
            // 
            // txtClasificacionActual
            // 
            this.txtClasificacionActual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClasificacionActual.Location = new System.Drawing.Point(158, 63);
            this.txtClasificacionActual.Name = "txtClasificacionActual";
            this.txtClasificacionActual.Size = new System.Drawing.Size(156, 23);
            this.txtClasificacionActual.TabIndex = 7;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(9, 66);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(110, 16);
            this.ultraLabel3.TabIndex = 8;
            this.ultraLabel3.Text = "Clasificación Actual:";
            // 
            // txtTipoCLienteDescripcion
            // 
            this.txtTipoCLienteDescripcion.Location = new System.Drawing.Point(76, 38);
            this.txtTipoCLienteDescripcion.Name = "txtTipoCLienteDescripcion";
            this.txtTipoCLienteDescripcion.Size = new System.Drawing.Size(238, 21);
            this.txtTipoCLienteDescripcion.TabIndex = 5;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(9, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(72, 16);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "Tipo Cliente:";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(55, 14);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(259, 21);
            this.txtNombre.TabIndex = 3;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(9, 19);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(54, 16);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Nombre:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(12, 159);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(153, 17);
            this.ultraLabel6.TabIndex = 13;
            this.ultraLabel6.Text = "Elija la Clasificicación:";
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance2.Image = global::SistemaLealtad.Properties.Resources.disk;
            this.cmdGuardar.Appearance = appearance2;
            this.cmdGuardar.Location = new System.Drawing.Point(164, 198);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(75, 32);
            this.cmdGuardar.TabIndex = 14;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance3.Image = global::SistemaLealtad.Properties.Resources.cancel;
            this.cmdCerrar.Appearance = appearance3;
            this.cmdCerrar.Location = new System.Drawing.Point(242, 198);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(75, 32);
            this.cmdCerrar.TabIndex = 15;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.grHistorial);
            this.groupBox2.Location = new System.Drawing.Point(327, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(348, 235);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Historial";
            // 
            // grHistorial
            // 
            this.grHistorial.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grHistorial.DataMember = "historial";
            this.grHistorial.DataSource = this.dsClasificacionClientesExpertosCredito1;
            this.grHistorial.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance4;
            ultraGridColumn1.Format = "dd/MM/yyyy";
            ultraGridColumn1.Header.Caption = "Fecha";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 75;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Autorizado Por";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 131;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Clasificación";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 109;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grHistorial.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grHistorial.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grHistorial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grHistorial.Location = new System.Drawing.Point(6, 12);
            this.grHistorial.Name = "grHistorial";
            this.grHistorial.Size = new System.Drawing.Size(336, 217);
            this.grHistorial.TabIndex = 0;
            // 
            // dsClasificacionClientesExpertosCredito1
            // 
            this.dsClasificacionClientesExpertosCredito1.DataSetName = "dsClasificacionClientesExpertosCredito";
            this.dsClasificacionClientesExpertosCredito1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cbxClasificacion
            // 
            this.cbxClasificacion.CheckedListSettings.CheckStateMember = "";
            this.cbxClasificacion.DataMember = "clasificaciones";
            this.cbxClasificacion.DataSource = this.dsClasificacionClientesExpertosCredito1;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 30;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 224;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5});
            this.cbxClasificacion.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cbxClasificacion.DisplayMember = "descripcion";
            this.cbxClasificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxClasificacion.Location = new System.Drawing.Point(133, 154);
            this.cbxClasificacion.Name = "cbxClasificacion";
            this.cbxClasificacion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxClasificacion.Size = new System.Drawing.Size(184, 22);
            this.cbxClasificacion.TabIndex = 13;
            this.cbxClasificacion.ValueMember = "codigo";
            // 
            // frmCambiarCategoriaClienteExperto_CuentaCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 236);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.cbxClasificacion);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmCambiarCategoriaClienteExperto_CuentaCredito";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cambiar Clasificación Cliente Experto - Cuenta Crédito";
            this.Activated += new System.EventHandler(this.frmCambiarCategoriaClienteExperto_CuentaCredito_Activated);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromedio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSugerenciaClasificacionDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClasificacionActual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCLienteDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grHistorial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClasificacionClientesExpertosCredito1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxClasificacion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
