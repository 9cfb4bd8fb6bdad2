namespace Flota
{
    partial class G_OrdenCombustible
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_patente = new System.Windows.Forms.ComboBox();
            this.dataGridView_ordenes = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_codigo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_proveedor = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_chofer = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_kilometraje = new System.Windows.Forms.TextBox();
            this.button_emitir = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_litros = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_precio = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_fechaFactura = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_numeroFactura = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_tipoDocumento = new System.Windows.Forms.ComboBox();
            this.button_anular = new System.Windows.Forms.Button();
            this.button_preliminar = new System.Windows.Forms.Button();
            this.button_imprimir = new System.Windows.Forms.Button();
            this.button_guardar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ordenes)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox_patente);
            this.groupBox1.Controls.Add(this.dataGridView_ordenes);
            this.groupBox1.TabStop = false;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(630, 170);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Vehículo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Patente:";
            // 
            // comboBox_patente
            // 
            this.comboBox_patente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_patente.FormattingEnabled = true;
            this.comboBox_patente.Location = new System.Drawing.Point(110, 19);
            this.comboBox_patente.Name = "comboBox_patente";
            this.comboBox_patente.Size = new System.Drawing.Size(100, 21);
            this.comboBox_patente.TabIndex = 0;
            this.comboBox_patente.SelectedIndexChanged += new System.EventHandler(this.comboBox_patente_SelectedIndexChanged);
            // 
            // dataGridView_ordenes
            // 
            this.dataGridView_ordenes.AllowUserToAddRows = false;
            this.dataGridView_ordenes.AllowUserToDeleteRows = false;
            this.dataGridView_ordenes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_ordenes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ordenes.ReadOnly = true;
            this.dataGridView_ordenes.Location = new System.Drawing.Point(6, 46);
            this.dataGridView_ordenes.Name = "dataGridView_ordenes";
            this.dataGridView_ordenes.Size = new System.Drawing.Size(618, 118);
            this.dataGridView_ordenes.TabIndex = 1;
            this.dataGridView_ordenes.Click += new System.EventHandler(this.dataGridView_ordenes_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBox_codigo);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.comboBox_proveedor);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBox_chofer);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textBox_kilometraje);
            this.groupBox2.Controls.Add(this.button_emitir);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textBox_litros);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.textBox_precio);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBox_fechaFactura);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBox_numeroFactura);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.comboBox_tipoDocumento);
            this.groupBox2.Controls.Add(this.button_anular);
            this.groupBox2.Controls.Add(this.button_preliminar);
            this.groupBox2.Controls.Add(this.button_imprimir);
            this.groupBox2.Controls.Add(this.button_guardar);
            this.groupBox2.Controls.Add(this.button_cerrar);
            this.groupBox2.TabStop = false;
            this.groupBox2.Location = new System.Drawing.Point(12, 188);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(630, 218);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "Orden de Combustible";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Text = "N° Orden:";
            // 
            // textBox_codigo
            // 
            this.textBox_codigo.Location = new System.Drawing.Point(110, 19);
            this.textBox_codigo.Name = "textBox_codigo";
            this.textBox_codigo.Size = new System.Drawing.Size(80, 20);
            this.textBox_codigo.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 49);
            this.label3.Name = "label3";
            this.label3.Text = "Proveedor:";
            // 
            // comboBox_proveedor
            // 
            this.comboBox_proveedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_proveedor.FormattingEnabled = true;
            this.comboBox_proveedor.Location = new System.Drawing.Point(110, 46);
            this.comboBox_proveedor.Name = "comboBox_proveedor";
            this.comboBox_proveedor.Size = new System.Drawing.Size(150, 21);
            this.comboBox_proveedor.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(310, 49);
            this.label4.Name = "label4";
            this.label4.Text = "Chofer:";
            // 
            // textBox_chofer
            // 
            this.textBox_chofer.Location = new System.Drawing.Point(420, 46);
            this.textBox_chofer.Name = "textBox_chofer";
            this.textBox_chofer.Size = new System.Drawing.Size(150, 20);
            this.textBox_chofer.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 76);
            this.label5.Name = "label5";
            this.label5.Text = "Kilometraje:";
            // 
            // textBox_kilometraje
            // 
            this.textBox_kilometraje.Location = new System.Drawing.Point(110, 73);
            this.textBox_kilometraje.Name = "textBox_kilometraje";
            this.textBox_kilometraje.Size = new System.Drawing.Size(80, 20);
            this.textBox_kilometraje.TabIndex = 3;
            // 
            // button_emitir
            // 
            this.button_emitir.Location = new System.Drawing.Point(420, 71);
            this.button_emitir.Name = "button_emitir";
            this.button_emitir.Size = new System.Drawing.Size(75, 23);
            this.button_emitir.TabIndex = 4;
            this.button_emitir.Text = "Emitir";
            this.button_emitir.UseVisualStyleBackColor = true;
            this.button_emitir.Click += new System.EventHandler(this.button_emitir_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 103);
            this.label6.Name = "label6";
            this.label6.Text = "Litros:";
            // 
            // textBox_litros
            // 
            this.textBox_litros.Location = new System.Drawing.Point(110, 100);
            this.textBox_litros.Name = "textBox_litros";
            this.textBox_litros.Size = new System.Drawing.Size(80, 20);
            this.textBox_litros.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(310, 103);
            this.label7.Name = "label7";
            this.label7.Text = "Precio Unitario:";
            // 
            // textBox_precio
            // 
            this.textBox_precio.Location = new System.Drawing.Point(420, 100);
            this.textBox_precio.Name = "textBox_precio";
            this.textBox_precio.Size = new System.Drawing.Size(80, 20);
            this.textBox_precio.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 130);
            this.label8.Name = "label8";
            this.label8.Text = "Fecha Factura:";
            // 
            // textBox_fechaFactura
            // 
            this.textBox_fechaFactura.Location = new System.Drawing.Point(110, 127);
            this.textBox_fechaFactura.Name = "textBox_fechaFactura";
            this.textBox_fechaFactura.Size = new System.Drawing.Size(80, 20);
            this.textBox_fechaFactura.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(310, 130);
            this.label9.Name = "label9";
            this.label9.Text = "N° Guía/Factura:";
            // 
            // textBox_numeroFactura
            // 
            this.textBox_numeroFactura.Location = new System.Drawing.Point(420, 127);
            this.textBox_numeroFactura.Name = "textBox_numeroFactura";
            this.textBox_numeroFactura.Size = new System.Drawing.Size(80, 20);
            this.textBox_numeroFactura.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 157);
            this.label10.Name = "label10";
            this.label10.Text = "Tipo Documento:";
            // 
            // comboBox_tipoDocumento
            // 
            this.comboBox_tipoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tipoDocumento.FormattingEnabled = true;
            this.comboBox_tipoDocumento.Items.AddRange(new object[] {
            "",
            "Factura",
            "Guía"});
            this.comboBox_tipoDocumento.Location = new System.Drawing.Point(110, 154);
            this.comboBox_tipoDocumento.Name = "comboBox_tipoDocumento";
            this.comboBox_tipoDocumento.Size = new System.Drawing.Size(120, 21);
            this.comboBox_tipoDocumento.TabIndex = 9;
            // 
            // button_anular
            // 
            this.button_anular.Location = new System.Drawing.Point(230, 186);
            this.button_anular.Name = "button_anular";
            this.button_anular.Size = new System.Drawing.Size(75, 23);
            this.button_anular.TabIndex = 10;
            this.button_anular.Text = "Anular";
            this.button_anular.UseVisualStyleBackColor = true;
            this.button_anular.Click += new System.EventHandler(this.button_anular_Click);
            // 
            // button_preliminar
            // 
            this.button_preliminar.Location = new System.Drawing.Point(310, 186);
            this.button_preliminar.Name = "button_preliminar";
            this.button_preliminar.Size = new System.Drawing.Size(75, 23);
            this.button_preliminar.TabIndex = 11;
            this.button_preliminar.Text = "Vista Previa";
            this.button_preliminar.UseVisualStyleBackColor = true;
            this.button_preliminar.Click += new System.EventHandler(this.button_preliminar_Click);
            // 
            // button_imprimir
            // 
            this.button_imprimir.Location = new System.Drawing.Point(390, 186);
            this.button_imprimir.Name = "button_imprimir";
            this.button_imprimir.Size = new System.Drawing.Size(75, 23);
            this.button_imprimir.TabIndex = 12;
            this.button_imprimir.Text = "Imprimir";
            this.button_imprimir.UseVisualStyleBackColor = true;
            this.button_imprimir.Click += new System.EventHandler(this.button_imprimir_Click);
            // 
            // button_guardar
            // 
            this.button_guardar.Image = global::Flota.Properties.Resources.disk;
            this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardar.Location = new System.Drawing.Point(470, 186);
            this.button_guardar.Name = "button_guardar";
            this.button_guardar.Size = new System.Drawing.Size(75, 23);
            this.button_guardar.TabIndex = 13;
            this.button_guardar.Text = "Guardar ";
            this.button_guardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_guardar.UseVisualStyleBackColor = true;
            this.button_guardar.Click += new System.EventHandler(this.button_guardar_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.Image = global::Flota.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(549, 186);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 14;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_OrdenCombustible
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(654, 418);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_OrdenCombustible";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Órdenes de Combustible";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ordenes)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_patente;
        private System.Windows.Forms.DataGridView dataGridView_ordenes;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_codigo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox_proveedor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_chofer;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_kilometraje;
        private System.Windows.Forms.Button button_emitir;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_litros;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_precio;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_fechaFactura;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_numeroFactura;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox_tipoDocumento;
        private System.Windows.Forms.Button button_anular;
        private System.Windows.Forms.Button button_preliminar;
        private System.Windows.Forms.Button button_imprimir;
        private System.Windows.Forms.Button button_guardar;
        private System.Windows.Forms.Button button_cerrar;
    }
}
