namespace SistemaLealtad.Poligonos
{
    partial class frmMantenimientoDePoligonos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoDePoligonos));
            this.gMapaCrearPoligono = new GMap.NET.WindowsForms.GMapControl();
            this.cmdCerrar = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txtLatitud = new System.Windows.Forms.TextBox();
            this.txtLongitud = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdGenerarPoligono = new System.Windows.Forms.Button();
            this.cmdZoomOut = new System.Windows.Forms.Button();
            this.cmdZoomIn = new System.Windows.Forms.Button();
            this.cmdGuardarZoomIn = new System.Windows.Forms.Button();
            this.cmdGuardarZoomOut = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdGuardarEstado = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblNombrePoligono = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkColonias = new System.Windows.Forms.CheckBox();
            this.chkSectores = new System.Windows.Forms.CheckBox();
            this.chkCiudades = new System.Windows.Forms.CheckBox();
            this.chkDeptos = new System.Windows.Forms.CheckBox();
            this.chkPaises = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.cbxProveedoresMapa = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gMapaCrearPoligono
            // 
            this.gMapaCrearPoligono.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gMapaCrearPoligono.Bearing = 0F;
            this.gMapaCrearPoligono.CanDragMap = true;
            this.gMapaCrearPoligono.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMapaCrearPoligono.GrayScaleMode = false;
            this.gMapaCrearPoligono.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShowHelperLines;
            this.gMapaCrearPoligono.LevelsKeepInMemmory = 5;
            this.gMapaCrearPoligono.Location = new System.Drawing.Point(0, -3);
            this.gMapaCrearPoligono.MarkersEnabled = true;
            this.gMapaCrearPoligono.MaxZoom = 18;
            this.gMapaCrearPoligono.MinZoom = 2;
            this.gMapaCrearPoligono.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.gMapaCrearPoligono.Name = "gMapaCrearPoligono";
            this.gMapaCrearPoligono.NegativeMode = false;
            this.gMapaCrearPoligono.PolygonsEnabled = true;
            this.gMapaCrearPoligono.RetryLoadTile = 0;
            this.gMapaCrearPoligono.RoutesEnabled = true;
            this.gMapaCrearPoligono.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Fractional;
            this.gMapaCrearPoligono.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.gMapaCrearPoligono.ShowTileGridLines = false;
            this.gMapaCrearPoligono.Size = new System.Drawing.Size(1135, 556);
            this.gMapaCrearPoligono.TabIndex = 4;
            this.gMapaCrearPoligono.Zoom = 14D;
            this.gMapaCrearPoligono.OnPolygonClick += new GMap.NET.WindowsForms.PolygonClick(this.gMapaCrearPoligono_OnPolygonClick);
            this.gMapaCrearPoligono.OnPolygonLeave += new GMap.NET.WindowsForms.PolygonLeave(this.gMapaCrearPoligono_OnPolygonLeave);
            this.gMapaCrearPoligono.DoubleClick += new System.EventHandler(this.gMapaCrearPoligono_DoubleClick);
            this.gMapaCrearPoligono.OnPolygonEnter += new GMap.NET.WindowsForms.PolygonEnter(this.gMapaCrearPoligono_OnPolygonEnter);
            this.gMapaCrearPoligono.OnMapZoomChanged += new GMap.NET.MapZoomChanged(this.gMapaCrearPoligono_OnMapZoomChanged);
            this.gMapaCrearPoligono.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gMapaCrearPoligono_MouseMove);
            this.gMapaCrearPoligono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gMapaCrearPoligono_KeyDown);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrar.BackColor = System.Drawing.Color.LightPink;
            this.cmdCerrar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCerrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.cmdCerrar.ForeColor = System.Drawing.Color.PaleVioletRed;
            this.cmdCerrar.Location = new System.Drawing.Point(557, 12);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(67, 64);
            this.cmdCerrar.TabIndex = 5;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.UseVisualStyleBackColor = false;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.DarkSalmon;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.DarkSalmon;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.button1.ForeColor = System.Drawing.Color.Sienna;
            this.button1.Location = new System.Drawing.Point(439, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(112, 64);
            this.button1.TabIndex = 6;
            this.button1.Text = "Conf. Nuevo Poligono";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtLatitud
            // 
            this.txtLatitud.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLatitud.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLatitud.Location = new System.Drawing.Point(381, 587);
            this.txtLatitud.Name = "txtLatitud";
            this.txtLatitud.ReadOnly = true;
            this.txtLatitud.Size = new System.Drawing.Size(122, 22);
            this.txtLatitud.TabIndex = 7;
            this.txtLatitud.TextChanged += new System.EventHandler(this.txtLatitud_TextChanged);
            this.txtLatitud.Click += new System.EventHandler(this.txtLatitud_Click);
            // 
            // txtLongitud
            // 
            this.txtLongitud.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLongitud.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLongitud.Location = new System.Drawing.Point(381, 612);
            this.txtLongitud.Name = "txtLongitud";
            this.txtLongitud.ReadOnly = true;
            this.txtLongitud.Size = new System.Drawing.Size(121, 22);
            this.txtLongitud.TabIndex = 8;
            this.txtLongitud.TextChanged += new System.EventHandler(this.txtLongitud_TextChanged);
            this.txtLongitud.Click += new System.EventHandler(this.txtLatitud_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(353, 589);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "Lat";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(352, 615);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 16);
            this.label2.TabIndex = 10;
            this.label2.Text = "Lng";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // cmdGenerarPoligono
            // 
            this.cmdGenerarPoligono.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGenerarPoligono.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.cmdGenerarPoligono.FlatAppearance.BorderColor = System.Drawing.Color.DarkSeaGreen;
            this.cmdGenerarPoligono.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGenerarPoligono.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGenerarPoligono.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.cmdGenerarPoligono.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGenerarPoligono.Location = new System.Drawing.Point(320, 12);
            this.cmdGenerarPoligono.Name = "cmdGenerarPoligono";
            this.cmdGenerarPoligono.Size = new System.Drawing.Size(113, 64);
            this.cmdGenerarPoligono.TabIndex = 11;
            this.cmdGenerarPoligono.Text = "Generar Polígono";
            this.cmdGenerarPoligono.UseVisualStyleBackColor = false;
            this.cmdGenerarPoligono.Click += new System.EventHandler(this.cmdGenerarPoligono_Click);
            // 
            // cmdZoomOut
            // 
            this.cmdZoomOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdZoomOut.BackColor = System.Drawing.Color.LightSkyBlue;
            this.cmdZoomOut.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.cmdZoomOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdZoomOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdZoomOut.ForeColor = System.Drawing.Color.SteelBlue;
            this.cmdZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("cmdZoomOut.Image")));
            this.cmdZoomOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdZoomOut.Location = new System.Drawing.Point(185, 44);
            this.cmdZoomOut.Name = "cmdZoomOut";
            this.cmdZoomOut.Size = new System.Drawing.Size(129, 32);
            this.cmdZoomOut.TabIndex = 12;
            this.cmdZoomOut.Text = "Ir a Zoom";
            this.cmdZoomOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdZoomOut.UseVisualStyleBackColor = false;
            this.cmdZoomOut.Click += new System.EventHandler(this.cmdZoomOut_Click);
            // 
            // cmdZoomIn
            // 
            this.cmdZoomIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdZoomIn.BackColor = System.Drawing.Color.LightSkyBlue;
            this.cmdZoomIn.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.cmdZoomIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdZoomIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdZoomIn.ForeColor = System.Drawing.Color.SteelBlue;
            this.cmdZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("cmdZoomIn.Image")));
            this.cmdZoomIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdZoomIn.Location = new System.Drawing.Point(50, 44);
            this.cmdZoomIn.Name = "cmdZoomIn";
            this.cmdZoomIn.Size = new System.Drawing.Size(129, 32);
            this.cmdZoomIn.TabIndex = 13;
            this.cmdZoomIn.Text = "Ir a Zoom";
            this.cmdZoomIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdZoomIn.UseVisualStyleBackColor = false;
            this.cmdZoomIn.Click += new System.EventHandler(this.cmdZoomIn_Click);
            // 
            // cmdGuardarZoomIn
            // 
            this.cmdGuardarZoomIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGuardarZoomIn.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdGuardarZoomIn.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.cmdGuardarZoomIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGuardarZoomIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGuardarZoomIn.ForeColor = System.Drawing.Color.White;
            this.cmdGuardarZoomIn.Image = global::SistemaLealtad.Properties.Resources.disk;
            this.cmdGuardarZoomIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGuardarZoomIn.Location = new System.Drawing.Point(50, 13);
            this.cmdGuardarZoomIn.Name = "cmdGuardarZoomIn";
            this.cmdGuardarZoomIn.Size = new System.Drawing.Size(129, 26);
            this.cmdGuardarZoomIn.TabIndex = 14;
            this.cmdGuardarZoomIn.Text = "Guardar Zoom";
            this.cmdGuardarZoomIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdGuardarZoomIn.UseVisualStyleBackColor = false;
            this.cmdGuardarZoomIn.Click += new System.EventHandler(this.cmdGuardarZoomIn_Click);
            // 
            // cmdGuardarZoomOut
            // 
            this.cmdGuardarZoomOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGuardarZoomOut.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdGuardarZoomOut.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.cmdGuardarZoomOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGuardarZoomOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGuardarZoomOut.ForeColor = System.Drawing.Color.White;
            this.cmdGuardarZoomOut.Image = global::SistemaLealtad.Properties.Resources.disk;
            this.cmdGuardarZoomOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGuardarZoomOut.Location = new System.Drawing.Point(185, 13);
            this.cmdGuardarZoomOut.Name = "cmdGuardarZoomOut";
            this.cmdGuardarZoomOut.Size = new System.Drawing.Size(129, 26);
            this.cmdGuardarZoomOut.TabIndex = 15;
            this.cmdGuardarZoomOut.Text = "Guardar Zoom";
            this.cmdGuardarZoomOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdGuardarZoomOut.UseVisualStyleBackColor = false;
            this.cmdGuardarZoomOut.Click += new System.EventHandler(this.cmdGuardarZoomOut_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmdGuardarEstado);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.cmdGenerarPoligono);
            this.groupBox1.Controls.Add(this.cmdGuardarZoomOut);
            this.groupBox1.Controls.Add(this.cmdZoomOut);
            this.groupBox1.Controls.Add(this.cmdGuardarZoomIn);
            this.groupBox1.Controls.Add(this.cmdZoomIn);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Location = new System.Drawing.Point(506, 554);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(629, 82);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // cmdGuardarEstado
            // 
            this.cmdGuardarEstado.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.cmdGuardarEstado.FlatAppearance.BorderColor = System.Drawing.Color.DarkSeaGreen;
            this.cmdGuardarEstado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGuardarEstado.Image = ((System.Drawing.Image)(resources.GetObject("cmdGuardarEstado.Image")));
            this.cmdGuardarEstado.Location = new System.Drawing.Point(6, 44);
            this.cmdGuardarEstado.Name = "cmdGuardarEstado";
            this.cmdGuardarEstado.Size = new System.Drawing.Size(39, 32);
            this.cmdGuardarEstado.TabIndex = 17;
            this.cmdGuardarEstado.UseVisualStyleBackColor = false;
            this.cmdGuardarEstado.Click += new System.EventHandler(this.cmdGuardarEstado_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.DarkSeaGreen;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(6, 13);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(39, 26);
            this.button2.TabIndex = 16;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.lblNombrePoligono);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(1, 595);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(353, 41);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Polígono Configurado";
            // 
            // lblNombrePoligono
            // 
            this.lblNombrePoligono.AutoSize = true;
            this.lblNombrePoligono.Location = new System.Drawing.Point(56, 19);
            this.lblNombrePoligono.Name = "lblNombrePoligono";
            this.lblNombrePoligono.Size = new System.Drawing.Size(0, 13);
            this.lblNombrePoligono.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Nombre:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.chkColonias);
            this.groupBox3.Controls.Add(this.chkSectores);
            this.groupBox3.Controls.Add(this.chkCiudades);
            this.groupBox3.Controls.Add(this.chkDeptos);
            this.groupBox3.Controls.Add(this.chkPaises);
            this.groupBox3.Location = new System.Drawing.Point(1, 554);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(353, 39);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tipos de Polígono a Mostrar";
            // 
            // chkColonias
            // 
            this.chkColonias.AutoSize = true;
            this.chkColonias.Checked = true;
            this.chkColonias.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkColonias.Location = new System.Drawing.Point(282, 16);
            this.chkColonias.Name = "chkColonias";
            this.chkColonias.Size = new System.Drawing.Size(66, 17);
            this.chkColonias.TabIndex = 4;
            this.chkColonias.Text = "Colonias";
            this.chkColonias.UseVisualStyleBackColor = true;
            this.chkColonias.CheckedChanged += new System.EventHandler(this.chkColonias_CheckedChanged);
            // 
            // chkSectores
            // 
            this.chkSectores.AutoSize = true;
            this.chkSectores.Location = new System.Drawing.Point(210, 16);
            this.chkSectores.Name = "chkSectores";
            this.chkSectores.Size = new System.Drawing.Size(68, 17);
            this.chkSectores.TabIndex = 3;
            this.chkSectores.Text = "Sectores";
            this.chkSectores.UseVisualStyleBackColor = true;
            this.chkSectores.CheckedChanged += new System.EventHandler(this.chkSectores_CheckedChanged);
            // 
            // chkCiudades
            // 
            this.chkCiudades.AutoSize = true;
            this.chkCiudades.Location = new System.Drawing.Point(134, 16);
            this.chkCiudades.Name = "chkCiudades";
            this.chkCiudades.Size = new System.Drawing.Size(70, 17);
            this.chkCiudades.TabIndex = 2;
            this.chkCiudades.Text = "Ciudades";
            this.chkCiudades.UseVisualStyleBackColor = true;
            this.chkCiudades.CheckedChanged += new System.EventHandler(this.chkCiudades_CheckedChanged);
            // 
            // chkDeptos
            // 
            this.chkDeptos.AutoSize = true;
            this.chkDeptos.Location = new System.Drawing.Point(66, 16);
            this.chkDeptos.Name = "chkDeptos";
            this.chkDeptos.Size = new System.Drawing.Size(63, 17);
            this.chkDeptos.TabIndex = 1;
            this.chkDeptos.Text = "Deptos.";
            this.chkDeptos.UseVisualStyleBackColor = true;
            this.chkDeptos.CheckedChanged += new System.EventHandler(this.chkDeptos_CheckedChanged);
            // 
            // chkPaises
            // 
            this.chkPaises.AutoSize = true;
            this.chkPaises.Location = new System.Drawing.Point(6, 16);
            this.chkPaises.Name = "chkPaises";
            this.chkPaises.Size = new System.Drawing.Size(59, 17);
            this.chkPaises.TabIndex = 0;
            this.chkPaises.Text = "Países";
            this.chkPaises.UseVisualStyleBackColor = true;
            this.chkPaises.CheckedChanged += new System.EventHandler(this.chkPaises_CheckedChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // cbxProveedoresMapa
            // 
            this.cbxProveedoresMapa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxProveedoresMapa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProveedoresMapa.FormattingEnabled = true;
            this.cbxProveedoresMapa.Items.AddRange(new object[] {
            "Mapas de Google",
            "Mapas de Bing",
            "Mapas de Yahoo"});
            this.cbxProveedoresMapa.Location = new System.Drawing.Point(357, 560);
            this.cbxProveedoresMapa.Name = "cbxProveedoresMapa";
            this.cbxProveedoresMapa.Size = new System.Drawing.Size(145, 21);
            this.cbxProveedoresMapa.TabIndex = 20;
            this.cbxProveedoresMapa.SelectedValueChanged += new System.EventHandler(this.cbxProveedoresMapa_SelectedValueChanged);
            // 
            // frmMantenimientoDePoligonos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1136, 637);
            this.Controls.Add(this.cbxProveedoresMapa);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLongitud);
            this.Controls.Add(this.txtLatitud);
            this.Controls.Add(this.gMapaCrearPoligono);
            this.Name = "frmMantenimientoDePoligonos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mantenimiento De Poligonos";
            this.Load += new System.EventHandler(this.frmMantenimientoDePoligonos_Load);
            this.Click += new System.EventHandler(this.frmMantenimientoDePoligonos_Click);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public GMap.NET.WindowsForms.GMapControl gMapaCrearPoligono;
        private System.Windows.Forms.Button cmdCerrar;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtLatitud;
        private System.Windows.Forms.TextBox txtLongitud;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cmdGenerarPoligono;
        private System.Windows.Forms.Button cmdZoomOut;
        private System.Windows.Forms.Button cmdZoomIn;
        private System.Windows.Forms.Button cmdGuardarZoomIn;
        private System.Windows.Forms.Button cmdGuardarZoomOut;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblNombrePoligono;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkColonias;
        private System.Windows.Forms.CheckBox chkSectores;
        private System.Windows.Forms.CheckBox chkCiudades;
        private System.Windows.Forms.CheckBox chkDeptos;
        private System.Windows.Forms.CheckBox chkPaises;
        private System.Windows.Forms.Button cmdGuardarEstado;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ComboBox cbxProveedoresMapa;

    }
}
