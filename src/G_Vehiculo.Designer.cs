namespace Flota
{
    partial class G_Vehiculo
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(G_Vehiculo));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_filtrar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_filtroValor = new System.Windows.Forms.TextBox();
            this.dataGridView_vehiculos = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox_empresaUsuaria = new System.Windows.Forms.ComboBox();
            this.comboBox_direccion = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_mantencion = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox_empresa = new System.Windows.Forms.ComboBox();
            this.button_cerrar = new System.Windows.Forms.Button();
            this.button_guardar = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.richTextBox_observacion = new System.Windows.Forms.RichTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.checkBox_vigente = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox_tipoCombustible = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dateTimePicker_fechaAdquisicion = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_color = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_Nchasis = new System.Windows.Forms.TextBox();
            this.textBox_Nmotor = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_anio = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_modelo = new System.Windows.Forms.TextBox();
            this.textBox_marca = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_tipoVehiculo = new System.Windows.Forms.ComboBox();
            this.textBox_patenteDV = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_patente = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_vehiculos)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.button_filtrar);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_filtroValor);
            this.groupBox1.Controls.Add(this.dataGridView_vehiculos);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(630, 176);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // button_filtrar
            // 
            this.button_filtrar.Image = global::Flota.Properties.Resources.find;
            this.button_filtrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_filtrar.Location = new System.Drawing.Point(193, 17);
            this.button_filtrar.Name = "button_filtrar";
            this.button_filtrar.Size = new System.Drawing.Size(75, 23);
            this.button_filtrar.TabIndex = 1;
            this.button_filtrar.Text = "Filtrar     ";
            this.button_filtrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_filtrar.UseVisualStyleBackColor = true;
            this.button_filtrar.Click += new System.EventHandler(this.button_filtrar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Palabra clave:";
            // 
            // textBox_filtroValor
            // 
            this.textBox_filtroValor.Location = new System.Drawing.Point(87, 19);
            this.textBox_filtroValor.Name = "textBox_filtroValor";
            this.textBox_filtroValor.Size = new System.Drawing.Size(100, 20);
            this.textBox_filtroValor.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textBox_filtroValor, "La palabra clave debe ser una caracteristica del vehículo.\r\nDeje en blanco para v" +
        "er todos los vehiculos.");
            // 
            // dataGridView_vehiculos
            // 
            this.dataGridView_vehiculos.AllowUserToAddRows = false;
            this.dataGridView_vehiculos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_vehiculos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridView_vehiculos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_vehiculos.Location = new System.Drawing.Point(6, 45);
            this.dataGridView_vehiculos.Name = "dataGridView_vehiculos";
            this.dataGridView_vehiculos.ReadOnly = true;
            this.dataGridView_vehiculos.Size = new System.Drawing.Size(618, 125);
            this.dataGridView_vehiculos.StandardTab = true;
            this.dataGridView_vehiculos.TabIndex = 2;
            this.toolTip1.SetToolTip(this.dataGridView_vehiculos, "Haga click sobre un vehículo de la lista para editarlo más abajo.");
            this.dataGridView_vehiculos.Click += new System.EventHandler(this.dataGridView_vehiculos_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.comboBox_empresaUsuaria);
            this.groupBox2.Controls.Add(this.comboBox_direccion);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.textBox_mantencion);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.comboBox_empresa);
            this.groupBox2.Controls.Add(this.button_cerrar);
            this.groupBox2.Controls.Add(this.button_guardar);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.richTextBox_observacion);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.checkBox_vigente);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.comboBox_tipoCombustible);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.dateTimePicker_fechaAdquisicion);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textBox_color);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBox_Nchasis);
            this.groupBox2.Controls.Add(this.textBox_Nmotor);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.textBox_anio);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textBox_modelo);
            this.groupBox2.Controls.Add(this.textBox_marca);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.comboBox_tipoVehiculo);
            this.groupBox2.Controls.Add(this.textBox_patenteDV);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBox_patente);
            this.groupBox2.Location = new System.Drawing.Point(12, 194);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(630, 262);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(310, 129);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 13);
            this.label18.TabIndex = 34;
            this.label18.Text = "Empresa Usuaria:";
            // 
            // comboBox_empresaUsuaria
            // 
            this.comboBox_empresaUsuaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_empresaUsuaria.FormattingEnabled = true;
            this.comboBox_empresaUsuaria.Location = new System.Drawing.Point(420, 126);
            this.comboBox_empresaUsuaria.Name = "comboBox_empresaUsuaria";
            this.comboBox_empresaUsuaria.Size = new System.Drawing.Size(121, 21);
            this.comboBox_empresaUsuaria.TabIndex = 14;
            this.toolTip1.SetToolTip(this.comboBox_empresaUsuaria, resources.GetString("comboBox_empresaUsuaria.ToolTip"));
            // 
            // comboBox_direccion
            // 
            this.comboBox_direccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_direccion.FormattingEnabled = true;
            this.comboBox_direccion.Location = new System.Drawing.Point(420, 99);
            this.comboBox_direccion.Name = "comboBox_direccion";
            this.comboBox_direccion.Size = new System.Drawing.Size(121, 21);
            this.comboBox_direccion.TabIndex = 13;
            this.toolTip1.SetToolTip(this.comboBox_direccion, "La dirección de la empresa dueña del vehículo.\r\nDebe seleccionar un valor.");
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(310, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 13);
            this.label17.TabIndex = 31;
            this.label17.Text = "Dirección:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(310, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(98, 13);
            this.label16.TabIndex = 29;
            this.label16.Text = "*Mantención Cada:";
            // 
            // textBox_mantencion
            // 
            this.textBox_mantencion.Location = new System.Drawing.Point(420, 46);
            this.textBox_mantencion.Name = "textBox_mantencion";
            this.textBox_mantencion.Size = new System.Drawing.Size(100, 20);
            this.textBox_mantencion.TabIndex = 11;
            this.toolTip1.SetToolTip(this.textBox_mantencion, "*Opcional.\r\nLa cantidad de kilometros que se necesitan para llevar el vehículo a m" +
        "antención.\r\nDebe ser un valor numérico.");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(310, 75);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(104, 13);
            this.label15.TabIndex = 27;
            this.label15.Text = "Empresa Propietaria:";
            // 
            // comboBox_empresa
            // 
            this.comboBox_empresa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_empresa.FormattingEnabled = true;
            this.comboBox_empresa.Location = new System.Drawing.Point(420, 72);
            this.comboBox_empresa.Name = "comboBox_empresa";
            this.comboBox_empresa.Size = new System.Drawing.Size(121, 21);
            this.comboBox_empresa.TabIndex = 12;
            this.toolTip1.SetToolTip(this.comboBox_empresa, "Seleccione la empresa que es dueña del vehículo tal como aparece en el certificad" +
        "o de inscripción.\r\nDebe seleccionar un valor.");
            this.comboBox_empresa.SelectedIndexChanged += new System.EventHandler(this.comboBox_empresa_SelectedIndexChanged);
            // 
            // button_cerrar
            // 
            this.button_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cerrar.Image = global::Flota.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(549, 231);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 18;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // button_guardar
            // 
            this.button_guardar.Image = global::Flota.Properties.Resources.disk;
            this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardar.Location = new System.Drawing.Point(468, 231);
            this.button_guardar.Name = "button_guardar";
            this.button_guardar.Size = new System.Drawing.Size(75, 23);
            this.button_guardar.TabIndex = 17;
            this.button_guardar.Text = "Guardar ";
            this.button_guardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_guardar.UseVisualStyleBackColor = true;
            this.button_guardar.Click += new System.EventHandler(this.button_guardar_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(310, 156);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(74, 13);
            this.label14.TabIndex = 25;
            this.label14.Text = "*Observación:";
            // 
            // richTextBox_observacion
            // 
            this.richTextBox_observacion.Location = new System.Drawing.Point(420, 153);
            this.richTextBox_observacion.Name = "richTextBox_observacion";
            this.richTextBox_observacion.Size = new System.Drawing.Size(200, 51);
            this.richTextBox_observacion.TabIndex = 15;
            this.richTextBox_observacion.Text = "";
            this.toolTip1.SetToolTip(this.richTextBox_observacion, "*Opcional.\r\nObservaciones del vehículo.\r\nMáximo 200 carácteres.");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(310, 211);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 13);
            this.label13.TabIndex = 23;
            this.label13.Text = "Vigente:";
            // 
            // checkBox_vigente
            // 
            this.checkBox_vigente.AutoSize = true;
            this.checkBox_vigente.Checked = true;
            this.checkBox_vigente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_vigente.Location = new System.Drawing.Point(420, 210);
            this.checkBox_vigente.Name = "checkBox_vigente";
            this.checkBox_vigente.Size = new System.Drawing.Size(15, 14);
            this.checkBox_vigente.TabIndex = 16;
            this.toolTip1.SetToolTip(this.checkBox_vigente, "Que el ticket este marcado quiere decir que el vehículo esta vigente y en servicio" +
        ".");
            this.checkBox_vigente.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(310, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 13);
            this.label12.TabIndex = 21;
            this.label12.Text = "Tipo Combustible:";
            // 
            // comboBox_tipoCombustible
            // 
            this.comboBox_tipoCombustible.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tipoCombustible.FormattingEnabled = true;
            this.comboBox_tipoCombustible.Items.AddRange(new object[] {
            "",
            "Bencina 93",
            "Bencina 95",
            "Bencina 97",
            "Diesel",
            "Gas Natural",
            "Gas Licuado"});
            this.comboBox_tipoCombustible.Location = new System.Drawing.Point(420, 19);
            this.comboBox_tipoCombustible.Name = "comboBox_tipoCombustible";
            this.comboBox_tipoCombustible.Size = new System.Drawing.Size(121, 21);
            this.comboBox_tipoCombustible.TabIndex = 10;
            this.toolTip1.SetToolTip(this.comboBox_tipoCombustible, "El valor seleccionado aquí, saldrá impreso en las ordenes de combustible.\r\nDebe s" +
        "eleccionar un valor.");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 236);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(97, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "Fecha Adquisición:";
            // 
            // dateTimePicker_fechaAdquisicion
            // 
            this.dateTimePicker_fechaAdquisicion.Location = new System.Drawing.Point(109, 230);
            this.dateTimePicker_fechaAdquisicion.Name = "dateTimePicker_fechaAdquisicion";
            this.dateTimePicker_fechaAdquisicion.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker_fechaAdquisicion.TabIndex = 9;
            this.toolTip1.SetToolTip(this.dateTimePicker_fechaAdquisicion, "Fecha de adquisición del vehículo tal como aparece en el certificado de inscripci" +
        "ón.\r\nDebe seleccionar un valor.");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 207);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "Color:";
            // 
            // textBox_color
            // 
            this.textBox_color.Location = new System.Drawing.Point(109, 204);
            this.textBox_color.Name = "textBox_color";
            this.textBox_color.Size = new System.Drawing.Size(100, 20);
            this.textBox_color.TabIndex = 8;
            this.toolTip1.SetToolTip(this.textBox_color, "Color del vehículo tal como aparece en el certificado de inscripción.\r\nMáximo 50" +
        " carácteres alfanuméricos.");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 181);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "N° Chasis:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 154);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "N° Motor:";
            // 
            // textBox_Nchasis
            // 
            this.textBox_Nchasis.Location = new System.Drawing.Point(109, 178);
            this.textBox_Nchasis.Name = "textBox_Nchasis";
            this.textBox_Nchasis.Size = new System.Drawing.Size(100, 20);
            this.textBox_Nchasis.TabIndex = 7;
            this.toolTip1.SetToolTip(this.textBox_Nchasis, "Número de chasis tal como aparece en el certificado de inscripción.\r\nMáximo 50 c" +
        "arácteres alfanuméricos.");
            // 
            // textBox_Nmotor
            // 
            this.textBox_Nmotor.Location = new System.Drawing.Point(109, 151);
            this.textBox_Nmotor.Name = "textBox_Nmotor";
            this.textBox_Nmotor.Size = new System.Drawing.Size(100, 20);
            this.textBox_Nmotor.TabIndex = 6;
            this.toolTip1.SetToolTip(this.textBox_Nmotor, "El número de motor tal como aparece en el certificado de inscripción.\r\nMáximo 50" +
        " carácteres alfanuméricos.");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 127);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Año:";
            // 
            // textBox_anio
            // 
            this.textBox_anio.Location = new System.Drawing.Point(109, 124);
            this.textBox_anio.Name = "textBox_anio";
            this.textBox_anio.Size = new System.Drawing.Size(100, 20);
            this.textBox_anio.TabIndex = 5;
            this.toolTip1.SetToolTip(this.textBox_anio, "Año del vehículo tal como aparece en el certificado de inscripción.\r\nSólo valore" +
        "s numéricos en formato AAAA.");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Modelo:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Marca:";
            // 
            // textBox_modelo
            // 
            this.textBox_modelo.Location = new System.Drawing.Point(109, 98);
            this.textBox_modelo.Name = "textBox_modelo";
            this.textBox_modelo.Size = new System.Drawing.Size(100, 20);
            this.textBox_modelo.TabIndex = 4;
            this.toolTip1.SetToolTip(this.textBox_modelo, "Modelo del vehículo tal como aparece en el certificado de inscripción.\r\nMáximo 5" +
        "0 carácteres alfanuméricos.");
            // 
            // textBox_marca
            // 
            this.textBox_marca.Location = new System.Drawing.Point(109, 72);
            this.textBox_marca.Name = "textBox_marca";
            this.textBox_marca.Size = new System.Drawing.Size(100, 20);
            this.textBox_marca.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBox_marca, "Marca del vehículo tal como aparece en el certificado de inscripción.\r\nMáximo 50" +
        " carácteres alfanuméricos.");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Tipo Vehículo:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Patente:";
            // 
            // comboBox_tipoVehiculo
            // 
            this.comboBox_tipoVehiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tipoVehiculo.DropDownWidth = 250;
            this.comboBox_tipoVehiculo.FormattingEnabled = true;
            this.comboBox_tipoVehiculo.Items.AddRange(new object[] {
            "",
            "Automóvil",
            "Camioneta",
            "Furgón",
            "Minibus",
            "Moto",
            "Motor Home",
            "Station Wagon",
            "Todo Terreno",
            "Bus y Taxibus",
            "Camára Frigorifica (C/Unid. Refrig y S/Chasis)",
            "Camára Térmica (S/Unidad y S/Chasis)",
            "Camión",
            "Carro de Arrastre",
            "Estanque Metalico de Acero Inoxidable (Sin Chasis)",
            "Estanque Metalico de Fierro (Sin Chasis)",
            "Furgón Encomienda (Sin Chasis)",
            "Remolque (Carrocería Plana)",
            "SemiRemolque (Carrocería Plana)",
            "Tolva Hidráulica (S/Toma Fuerza)",
            "TroleBus"});
            this.comboBox_tipoVehiculo.Location = new System.Drawing.Point(109, 45);
            this.comboBox_tipoVehiculo.Name = "comboBox_tipoVehiculo";
            this.comboBox_tipoVehiculo.Size = new System.Drawing.Size(121, 21);
            this.comboBox_tipoVehiculo.TabIndex = 2;
            this.toolTip1.SetToolTip(this.comboBox_tipoVehiculo, "Tipo de vehículo tal como aparece en el certificado de inscripción.\r\nDebe seleccio" +
        "nar un valor.");
            // 
            // textBox_patenteDV
            // 
            this.textBox_patenteDV.Location = new System.Drawing.Point(201, 19);
            this.textBox_patenteDV.Name = "textBox_patenteDV";
            this.textBox_patenteDV.Size = new System.Drawing.Size(29, 20);
            this.textBox_patenteDV.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBox_patenteDV, "Dígito verificador de la patente tal como aparece en el certificado de inscripció" +
        "n.\r\nMáximo 1 carácter alfanumérico.");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(185, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "-";
            // 
            // textBox_patente
            // 
            this.textBox_patente.Location = new System.Drawing.Point(109, 19);
            this.textBox_patente.Name = "textBox_patente";
            this.textBox_patente.Size = new System.Drawing.Size(70, 20);
            this.textBox_patente.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textBox_patente, "La Patente del vehículo tal como aparece en el certificado de inscripción.\r\nMáxim" +
        "o 6 carácteres alfanuméricos.");
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 15000;
            this.toolTip1.InitialDelay = 200;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            // 
            // G_Vehiculo
            // 
            this.AcceptButton = this.button_filtrar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(654, 468);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_Vehiculo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vehiculo";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_vehiculos)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_filtrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_filtroValor;
        private System.Windows.Forms.DataGridView dataGridView_vehiculos;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.RichTextBox richTextBox_observacion;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBox_vigente;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBox_tipoCombustible;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dateTimePicker_fechaAdquisicion;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_color;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_Nchasis;
        private System.Windows.Forms.TextBox textBox_Nmotor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_anio;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_modelo;
        private System.Windows.Forms.TextBox textBox_marca;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_tipoVehiculo;
        private System.Windows.Forms.TextBox textBox_patenteDV;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_patente;
        private System.Windows.Forms.Button button_cerrar;
        private System.Windows.Forms.Button button_guardar;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBox_empresa;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_mantencion;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBox_direccion;
        private System.Windows.Forms.ComboBox comboBox_empresaUsuaria;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ToolTip toolTip1;

    }
}
