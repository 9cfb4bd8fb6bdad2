namespace Flota
{
    partial class G_Historial
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_filtrar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_filtroValor = new System.Windows.Forms.TextBox();
            this.dataGridView_historial = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_patente = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_movimiento = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dateTimePicker_fecha = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_kilometraje = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_neto = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_iva = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_total = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_razonSocial = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_rut = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_dv = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_direccion = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.richTextBox_observacion = new System.Windows.Forms.RichTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.checkBox_vigente = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridView_detalle = new System.Windows.Forms.DataGridView();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_detDescripcion = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_detCantidad = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_detValor = new System.Windows.Forms.TextBox();
            this.button_agregarDetalle = new System.Windows.Forms.Button();
            this.dataGridView_archivos = new System.Windows.Forms.DataGridView();
            this.button_agregarArchivo = new System.Windows.Forms.Button();
            this.button_abrirArchivo = new System.Windows.Forms.Button();
            this.button_eliminarArchivo = new System.Windows.Forms.Button();
            this.button_anular = new System.Windows.Forms.Button();
            this.button_preliminar = new System.Windows.Forms.Button();
            this.button_imprimir = new System.Windows.Forms.Button();
            this.button_guardar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_historial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_archivos)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_filtrar);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_filtroValor);
            this.groupBox1.Controls.Add(this.dataGridView_historial);
            this.groupBox1.TabStop = false;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(630, 176);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "";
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
            this.label1.Text = "Palabra clave:";
            // 
            // textBox_filtroValor
            // 
            this.textBox_filtroValor.Location = new System.Drawing.Point(87, 19);
            this.textBox_filtroValor.Name = "textBox_filtroValor";
            this.textBox_filtroValor.Size = new System.Drawing.Size(100, 20);
            this.textBox_filtroValor.TabIndex = 0;
            // 
            // dataGridView_historial
            // 
            this.dataGridView_historial.AllowUserToAddRows = false;
            this.dataGridView_historial.AllowUserToDeleteRows = false;
            this.dataGridView_historial.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_historial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_historial.ReadOnly = true;
            this.dataGridView_historial.Location = new System.Drawing.Point(6, 45);
            this.dataGridView_historial.Name = "dataGridView_historial";
            this.dataGridView_historial.Size = new System.Drawing.Size(618, 125);
            this.dataGridView_historial.TabIndex = 2;
            this.dataGridView_historial.Click += new System.EventHandler(this.dataGridView_historial_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.comboBox_patente);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.comboBox_movimiento);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.dateTimePicker_fecha);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textBox_kilometraje);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textBox_neto);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.textBox_iva);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBox_total);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBox_razonSocial);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textBox_rut);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.textBox_dv);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.textBox_direccion);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.richTextBox_observacion);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.checkBox_vigente);
            this.groupBox2.TabStop = false;
            this.groupBox2.Location = new System.Drawing.Point(12, 194);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(630, 210);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "Movimiento";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Text = "Patente:";
            // 
            // comboBox_patente
            // 
            this.comboBox_patente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_patente.FormattingEnabled = true;
            this.comboBox_patente.Location = new System.Drawing.Point(110, 19);
            this.comboBox_patente.Name = "comboBox_patente";
            this.comboBox_patente.Size = new System.Drawing.Size(100, 21);
            this.comboBox_patente.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 49);
            this.label3.Name = "label3";
            this.label3.Text = "Tipo Movimiento:";
            // 
            // comboBox_movimiento
            // 
            this.comboBox_movimiento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_movimiento.FormattingEnabled = true;
            this.comboBox_movimiento.Location = new System.Drawing.Point(110, 46);
            this.comboBox_movimiento.Name = "comboBox_movimiento";
            this.comboBox_movimiento.Size = new System.Drawing.Size(170, 21);
            this.comboBox_movimiento.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 76);
            this.label4.Name = "label4";
            this.label4.Text = "Fecha:";
            // 
            // dateTimePicker_fecha
            // 
            this.dateTimePicker_fecha.Location = new System.Drawing.Point(110, 73);
            this.dateTimePicker_fecha.Name = "dateTimePicker_fecha";
            this.dateTimePicker_fecha.Size = new System.Drawing.Size(190, 20);
            this.dateTimePicker_fecha.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 103);
            this.label5.Name = "label5";
            this.label5.Text = "Kilometraje:";
            // 
            // textBox_kilometraje
            // 
            this.textBox_kilometraje.Location = new System.Drawing.Point(110, 100);
            this.textBox_kilometraje.Name = "textBox_kilometraje";
            this.textBox_kilometraje.Size = new System.Drawing.Size(80, 20);
            this.textBox_kilometraje.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 130);
            this.label6.Name = "label6";
            this.label6.Text = "Neto:";
            // 
            // textBox_neto
            // 
            this.textBox_neto.Location = new System.Drawing.Point(110, 127);
            this.textBox_neto.Name = "textBox_neto";
            this.textBox_neto.Size = new System.Drawing.Size(80, 20);
            this.textBox_neto.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 157);
            this.label7.Name = "label7";
            this.label7.Text = "IVA:";
            // 
            // textBox_iva
            // 
            this.textBox_iva.Location = new System.Drawing.Point(110, 154);
            this.textBox_iva.Name = "textBox_iva";
            this.textBox_iva.Size = new System.Drawing.Size(80, 20);
            this.textBox_iva.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 184);
            this.label8.Name = "label8";
            this.label8.Text = "Total:";
            // 
            // textBox_total
            // 
            this.textBox_total.Location = new System.Drawing.Point(110, 181);
            this.textBox_total.Name = "textBox_total";
            this.textBox_total.Size = new System.Drawing.Size(80, 20);
            this.textBox_total.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(310, 22);
            this.label9.Name = "label9";
            this.label9.Text = "Proveedor:";
            // 
            // textBox_razonSocial
            // 
            this.textBox_razonSocial.Location = new System.Drawing.Point(420, 19);
            this.textBox_razonSocial.Name = "textBox_razonSocial";
            this.textBox_razonSocial.Size = new System.Drawing.Size(200, 20);
            this.textBox_razonSocial.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(310, 49);
            this.label10.Name = "label10";
            this.label10.Text = "Rut Proveedor:";
            // 
            // textBox_rut
            // 
            this.textBox_rut.Location = new System.Drawing.Point(420, 46);
            this.textBox_rut.Name = "textBox_rut";
            this.textBox_rut.Size = new System.Drawing.Size(80, 20);
            this.textBox_rut.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(505, 49);
            this.label11.Name = "label11";
            this.label11.Text = "-";
            // 
            // textBox_dv
            // 
            this.textBox_dv.Location = new System.Drawing.Point(516, 46);
            this.textBox_dv.Name = "textBox_dv";
            this.textBox_dv.Size = new System.Drawing.Size(20, 20);
            this.textBox_dv.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(310, 76);
            this.label12.Name = "label12";
            this.label12.Text = "Dirección:";
            // 
            // textBox_direccion
            // 
            this.textBox_direccion.Location = new System.Drawing.Point(420, 73);
            this.textBox_direccion.Name = "textBox_direccion";
            this.textBox_direccion.Size = new System.Drawing.Size(200, 20);
            this.textBox_direccion.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(310, 103);
            this.label13.Name = "label13";
            this.label13.Text = "Observación:";
            // 
            // richTextBox_observacion
            // 
            this.richTextBox_observacion.Location = new System.Drawing.Point(420, 100);
            this.richTextBox_observacion.Name = "richTextBox_observacion";
            this.richTextBox_observacion.Size = new System.Drawing.Size(200, 50);
            this.richTextBox_observacion.TabIndex = 11;
            this.richTextBox_observacion.Text = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(310, 157);
            this.label14.Name = "label14";
            this.label14.Text = "Vigente:";
            // 
            // checkBox_vigente
            // 
            this.checkBox_vigente.AutoSize = true;
            this.checkBox_vigente.Checked = true;
            this.checkBox_vigente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_vigente.Location = new System.Drawing.Point(420, 157);
            this.checkBox_vigente.Name = "checkBox_vigente";
            this.checkBox_vigente.Size = new System.Drawing.Size(15, 14);
            this.checkBox_vigente.TabIndex = 12;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dataGridView_detalle);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.textBox_detDescripcion);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.textBox_detCantidad);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.textBox_detValor);
            this.groupBox3.Controls.Add(this.button_agregarDetalle);
            this.groupBox3.Controls.Add(this.dataGridView_archivos);
            this.groupBox3.Controls.Add(this.button_agregarArchivo);
            this.groupBox3.Controls.Add(this.button_abrirArchivo);
            this.groupBox3.Controls.Add(this.button_eliminarArchivo);
            this.groupBox3.TabStop = false;
            this.groupBox3.Location = new System.Drawing.Point(12, 410);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(630, 190);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "Detalle y adjuntos";
            // 
            // dataGridView_detalle
            // 
            this.dataGridView_detalle.AllowUserToAddRows = false;
            this.dataGridView_detalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_detalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_detalle.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_detalle.Name = "dataGridView_detalle";
            this.dataGridView_detalle.Size = new System.Drawing.Size(340, 110);
            this.dataGridView_detalle.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 137);
            this.label15.Name = "label15";
            this.label15.Text = "Descripción:";
            // 
            // textBox_detDescripcion
            // 
            this.textBox_detDescripcion.Location = new System.Drawing.Point(80, 134);
            this.textBox_detDescripcion.Name = "textBox_detDescripcion";
            this.textBox_detDescripcion.Size = new System.Drawing.Size(266, 20);
            this.textBox_detDescripcion.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 163);
            this.label16.Name = "label16";
            this.label16.Text = "Cantidad:";
            // 
            // textBox_detCantidad
            // 
            this.textBox_detCantidad.Location = new System.Drawing.Point(80, 160);
            this.textBox_detCantidad.Name = "textBox_detCantidad";
            this.textBox_detCantidad.Size = new System.Drawing.Size(50, 20);
            this.textBox_detCantidad.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(140, 163);
            this.label17.Name = "label17";
            this.label17.Text = "Valor:";
            // 
            // textBox_detValor
            // 
            this.textBox_detValor.Location = new System.Drawing.Point(180, 160);
            this.textBox_detValor.Name = "textBox_detValor";
            this.textBox_detValor.Size = new System.Drawing.Size(80, 20);
            this.textBox_detValor.TabIndex = 3;
            // 
            // button_agregarDetalle
            // 
            this.button_agregarDetalle.Location = new System.Drawing.Point(271, 158);
            this.button_agregarDetalle.Name = "button_agregarDetalle";
            this.button_agregarDetalle.Size = new System.Drawing.Size(75, 23);
            this.button_agregarDetalle.TabIndex = 4;
            this.button_agregarDetalle.Text = "Agregar";
            this.button_agregarDetalle.UseVisualStyleBackColor = true;
            this.button_agregarDetalle.Click += new System.EventHandler(this.button_agregarDetalle_Click);
            // 
            // dataGridView_archivos
            // 
            this.dataGridView_archivos.AllowUserToAddRows = false;
            this.dataGridView_archivos.AllowUserToDeleteRows = false;
            this.dataGridView_archivos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_archivos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_archivos.ReadOnly = true;
            this.dataGridView_archivos.Location = new System.Drawing.Point(356, 19);
            this.dataGridView_archivos.Name = "dataGridView_archivos";
            this.dataGridView_archivos.Size = new System.Drawing.Size(268, 110);
            this.dataGridView_archivos.TabIndex = 5;
            // 
            // button_agregarArchivo
            // 
            this.button_agregarArchivo.Location = new System.Drawing.Point(356, 134);
            this.button_agregarArchivo.Name = "button_agregarArchivo";
            this.button_agregarArchivo.Size = new System.Drawing.Size(75, 23);
            this.button_agregarArchivo.TabIndex = 6;
            this.button_agregarArchivo.Text = "Adjuntar";
            this.button_agregarArchivo.UseVisualStyleBackColor = true;
            this.button_agregarArchivo.Click += new System.EventHandler(this.button_agregarArchivo_Click);
            // 
            // button_abrirArchivo
            // 
            this.button_abrirArchivo.Location = new System.Drawing.Point(446, 134);
            this.button_abrirArchivo.Name = "button_abrirArchivo";
            this.button_abrirArchivo.Size = new System.Drawing.Size(75, 23);
            this.button_abrirArchivo.TabIndex = 7;
            this.button_abrirArchivo.Text = "Abrir";
            this.button_abrirArchivo.UseVisualStyleBackColor = true;
            this.button_abrirArchivo.Click += new System.EventHandler(this.button_abrirArchivo_Click);
            // 
            // button_eliminarArchivo
            // 
            this.button_eliminarArchivo.Location = new System.Drawing.Point(536, 134);
            this.button_eliminarArchivo.Name = "button_eliminarArchivo";
            this.button_eliminarArchivo.Size = new System.Drawing.Size(75, 23);
            this.button_eliminarArchivo.TabIndex = 8;
            this.button_eliminarArchivo.Text = "Eliminar";
            this.button_eliminarArchivo.UseVisualStyleBackColor = true;
            this.button_eliminarArchivo.Click += new System.EventHandler(this.button_eliminarArchivo_Click);
            // 
            // button_anular
            // 
            this.button_anular.Location = new System.Drawing.Point(171, 606);
            this.button_anular.Name = "button_anular";
            this.button_anular.Size = new System.Drawing.Size(75, 23);
            this.button_anular.TabIndex = 3;
            this.button_anular.Text = "Anular";
            this.button_anular.UseVisualStyleBackColor = true;
            this.button_anular.Click += new System.EventHandler(this.button_anular_Click);
            // 
            // button_preliminar
            // 
            this.button_preliminar.Location = new System.Drawing.Point(252, 606);
            this.button_preliminar.Name = "button_preliminar";
            this.button_preliminar.Size = new System.Drawing.Size(75, 23);
            this.button_preliminar.TabIndex = 4;
            this.button_preliminar.Text = "Vista Previa";
            this.button_preliminar.UseVisualStyleBackColor = true;
            this.button_preliminar.Click += new System.EventHandler(this.button_preliminar_Click);
            // 
            // button_imprimir
            // 
            this.button_imprimir.Location = new System.Drawing.Point(333, 606);
            this.button_imprimir.Name = "button_imprimir";
            this.button_imprimir.Size = new System.Drawing.Size(75, 23);
            this.button_imprimir.TabIndex = 5;
            this.button_imprimir.Text = "Imprimir";
            this.button_imprimir.UseVisualStyleBackColor = true;
            this.button_imprimir.Click += new System.EventHandler(this.button_imprimir_Click);
            // 
            // button_guardar
            // 
            this.button_guardar.Image = global::Flota.Properties.Resources.disk;
            this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardar.Location = new System.Drawing.Point(486, 606);
            this.button_guardar.Name = "button_guardar";
            this.button_guardar.Size = new System.Drawing.Size(75, 23);
            this.button_guardar.TabIndex = 6;
            this.button_guardar.Text = "Guardar ";
            this.button_guardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_guardar.UseVisualStyleBackColor = true;
            this.button_guardar.Click += new System.EventHandler(this.button_guardar_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.Image = global::Flota.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(567, 606);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 7;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_Historial
            // 
            this.AcceptButton = this.button_filtrar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(654, 641);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button_anular);
            this.Controls.Add(this.button_preliminar);
            this.Controls.Add(this.button_imprimir);
            this.Controls.Add(this.button_guardar);
            this.Controls.Add(this.button_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_Historial";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Historial de Movimientos";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_historial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_archivos)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_filtrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_filtroValor;
        private System.Windows.Forms.DataGridView dataGridView_historial;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_patente;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_movimiento;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTimePicker_fecha;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_kilometraje;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_neto;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_iva;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_total;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_razonSocial;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_rut;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_dv;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_direccion;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RichTextBox richTextBox_observacion;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox checkBox_vigente;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dataGridView_detalle;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_detDescripcion;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_detCantidad;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_detValor;
        private System.Windows.Forms.Button button_agregarDetalle;
        private System.Windows.Forms.DataGridView dataGridView_archivos;
        private System.Windows.Forms.Button button_agregarArchivo;
        private System.Windows.Forms.Button button_abrirArchivo;
        private System.Windows.Forms.Button button_eliminarArchivo;
        private System.Windows.Forms.Button button_anular;
        private System.Windows.Forms.Button button_preliminar;
        private System.Windows.Forms.Button button_imprimir;
        private System.Windows.Forms.Button button_guardar;
        private System.Windows.Forms.Button button_cerrar;
    }
}
