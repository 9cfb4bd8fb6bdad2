namespace Flota
{
    partial class G_Proveedor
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
            this.dataGridView_proveedores = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_razonSocial = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_nombreFantasia = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_rut = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_dv = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox_vigente = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_direccion = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_comuna = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_ciudad = new System.Windows.Forms.TextBox();
            this.button_guardar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_proveedores)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_filtrar);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_filtroValor);
            this.groupBox1.Controls.Add(this.dataGridView_proveedores);
            this.groupBox1.TabStop = false;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(630, 176);
            this.groupBox1.TabIndex = 1;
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
            // dataGridView_proveedores
            // 
            this.dataGridView_proveedores.AllowUserToAddRows = false;
            this.dataGridView_proveedores.AllowUserToDeleteRows = false;
            this.dataGridView_proveedores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_proveedores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_proveedores.ReadOnly = true;
            this.dataGridView_proveedores.Location = new System.Drawing.Point(6, 45);
            this.dataGridView_proveedores.Name = "dataGridView_proveedores";
            this.dataGridView_proveedores.Size = new System.Drawing.Size(618, 125);
            this.dataGridView_proveedores.TabIndex = 2;
            this.dataGridView_proveedores.Click += new System.EventHandler(this.dataGridView_proveedores_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBox_razonSocial);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBox_nombreFantasia);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBox_rut);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textBox_dv);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.checkBox_vigente);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.textBox_direccion);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.comboBox_comuna);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBox_ciudad);
            this.groupBox2.Controls.Add(this.button_guardar);
            this.groupBox2.Controls.Add(this.button_cerrar);
            this.groupBox2.TabStop = false;
            this.groupBox2.Location = new System.Drawing.Point(12, 194);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(630, 140);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Text = "Razón Social:";
            // 
            // textBox_razonSocial
            // 
            this.textBox_razonSocial.Location = new System.Drawing.Point(110, 19);
            this.textBox_razonSocial.Name = "textBox_razonSocial";
            this.textBox_razonSocial.Size = new System.Drawing.Size(180, 20);
            this.textBox_razonSocial.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 49);
            this.label3.Name = "label3";
            this.label3.Text = "Nombre Fantasía:";
            // 
            // textBox_nombreFantasia
            // 
            this.textBox_nombreFantasia.Location = new System.Drawing.Point(110, 46);
            this.textBox_nombreFantasia.Name = "textBox_nombreFantasia";
            this.textBox_nombreFantasia.Size = new System.Drawing.Size(180, 20);
            this.textBox_nombreFantasia.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 76);
            this.label4.Name = "label4";
            this.label4.Text = "Rut:";
            // 
            // textBox_rut
            // 
            this.textBox_rut.Location = new System.Drawing.Point(110, 73);
            this.textBox_rut.Name = "textBox_rut";
            this.textBox_rut.Size = new System.Drawing.Size(80, 20);
            this.textBox_rut.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(195, 76);
            this.label5.Name = "label5";
            this.label5.Text = "-";
            // 
            // textBox_dv
            // 
            this.textBox_dv.Location = new System.Drawing.Point(206, 73);
            this.textBox_dv.Name = "textBox_dv";
            this.textBox_dv.Size = new System.Drawing.Size(20, 20);
            this.textBox_dv.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 103);
            this.label6.Name = "label6";
            this.label6.Text = "Vigente:";
            // 
            // checkBox_vigente
            // 
            this.checkBox_vigente.AutoSize = true;
            this.checkBox_vigente.Checked = true;
            this.checkBox_vigente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_vigente.Location = new System.Drawing.Point(110, 103);
            this.checkBox_vigente.Name = "checkBox_vigente";
            this.checkBox_vigente.Size = new System.Drawing.Size(15, 14);
            this.checkBox_vigente.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(310, 22);
            this.label7.Name = "label7";
            this.label7.Text = "Dirección:";
            // 
            // textBox_direccion
            // 
            this.textBox_direccion.Location = new System.Drawing.Point(420, 19);
            this.textBox_direccion.Name = "textBox_direccion";
            this.textBox_direccion.Size = new System.Drawing.Size(200, 20);
            this.textBox_direccion.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(310, 49);
            this.label8.Name = "label8";
            this.label8.Text = "Comuna:";
            // 
            // comboBox_comuna
            // 
            this.comboBox_comuna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_comuna.FormattingEnabled = true;
            this.comboBox_comuna.Location = new System.Drawing.Point(420, 46);
            this.comboBox_comuna.Name = "comboBox_comuna";
            this.comboBox_comuna.Size = new System.Drawing.Size(150, 21);
            this.comboBox_comuna.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(310, 76);
            this.label9.Name = "label9";
            this.label9.Text = "Ciudad:";
            // 
            // textBox_ciudad
            // 
            this.textBox_ciudad.Location = new System.Drawing.Point(420, 73);
            this.textBox_ciudad.Name = "textBox_ciudad";
            this.textBox_ciudad.Size = new System.Drawing.Size(150, 20);
            this.textBox_ciudad.TabIndex = 6;
            // 
            // button_guardar
            // 
            this.button_guardar.Image = global::Flota.Properties.Resources.disk;
            this.button_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_guardar.Location = new System.Drawing.Point(468, 105);
            this.button_guardar.Name = "button_guardar";
            this.button_guardar.Size = new System.Drawing.Size(75, 23);
            this.button_guardar.TabIndex = 9;
            this.button_guardar.Text = "Guardar ";
            this.button_guardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_guardar.UseVisualStyleBackColor = true;
            this.button_guardar.Click += new System.EventHandler(this.button_guardar_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.Image = global::Flota.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(549, 105);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 10;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_Proveedor
            // 
            this.AcceptButton = this.button_filtrar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(654, 346);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_Proveedor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Proveedor";
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_proveedores)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_filtrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_filtroValor;
        private System.Windows.Forms.DataGridView dataGridView_proveedores;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_razonSocial;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_nombreFantasia;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_rut;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_dv;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBox_vigente;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_direccion;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_comuna;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_ciudad;
        private System.Windows.Forms.Button button_guardar;
        private System.Windows.Forms.Button button_cerrar;
    }
}
