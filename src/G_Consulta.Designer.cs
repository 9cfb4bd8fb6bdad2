namespace Flota
{
    partial class G_Consulta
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
            this.comboBox_consulta = new System.Windows.Forms.ComboBox();
            this.comboBox_filtro = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_filtroValor = new System.Windows.Forms.TextBox();
            this.button_filtrar = new System.Windows.Forms.Button();
            this.dataGridView_consulta = new System.Windows.Forms.DataGridView();
            this.button_sincronizar = new System.Windows.Forms.Button();
            this.button_cerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_consulta)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox_consulta);
            this.groupBox1.Controls.Add(this.comboBox_filtro);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox_filtroValor);
            this.groupBox1.Controls.Add(this.button_filtrar);
            this.groupBox1.Controls.Add(this.dataGridView_consulta);
            this.groupBox1.Controls.Add(this.button_sincronizar);
            this.groupBox1.Controls.Add(this.button_cerrar);
            this.groupBox1.TabStop = false;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 420);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Consulta:";
            // 
            // comboBox_consulta
            // 
            this.comboBox_consulta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_consulta.FormattingEnabled = true;
            this.comboBox_consulta.Items.AddRange(new object[] {
            "Vehículos",
            "Órdenes de combustible",
            "Informe de combustible",
            "Estadística de un vehículo",
            "Gastos e ingresos de un vehículo",
            "Empresas",
            "Empresas y direcciones",
            "Direcciones",
            "Territorio"});
            this.comboBox_consulta.Location = new System.Drawing.Point(70, 19);
            this.comboBox_consulta.Name = "comboBox_consulta";
            this.comboBox_consulta.Size = new System.Drawing.Size(200, 21);
            this.comboBox_consulta.TabIndex = 0;
            this.comboBox_consulta.SelectedIndexChanged += new System.EventHandler(this.comboBox_consulta_SelectedIndexChanged);
            // 
            // comboBox_filtro
            // 
            this.comboBox_filtro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_filtro.FormattingEnabled = true;
            this.comboBox_filtro.Location = new System.Drawing.Point(276, 19);
            this.comboBox_filtro.Name = "comboBox_filtro";
            this.comboBox_filtro.Size = new System.Drawing.Size(130, 21);
            this.comboBox_filtro.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(412, 22);
            this.label2.Name = "label2";
            this.label2.Text = "Palabra clave:";
            // 
            // textBox_filtroValor
            // 
            this.textBox_filtroValor.Location = new System.Drawing.Point(493, 19);
            this.textBox_filtroValor.Name = "textBox_filtroValor";
            this.textBox_filtroValor.Size = new System.Drawing.Size(120, 20);
            this.textBox_filtroValor.TabIndex = 2;
            // 
            // button_filtrar
            // 
            this.button_filtrar.Image = global::Flota.Properties.Resources.find;
            this.button_filtrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_filtrar.Location = new System.Drawing.Point(619, 17);
            this.button_filtrar.Name = "button_filtrar";
            this.button_filtrar.Size = new System.Drawing.Size(75, 23);
            this.button_filtrar.TabIndex = 3;
            this.button_filtrar.Text = "Filtrar     ";
            this.button_filtrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_filtrar.UseVisualStyleBackColor = true;
            this.button_filtrar.Click += new System.EventHandler(this.button_filtrar_Click);
            // 
            // dataGridView_consulta
            // 
            this.dataGridView_consulta.AllowUserToAddRows = false;
            this.dataGridView_consulta.AllowUserToDeleteRows = false;
            this.dataGridView_consulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_consulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_consulta.ReadOnly = true;
            this.dataGridView_consulta.Location = new System.Drawing.Point(6, 46);
            this.dataGridView_consulta.Name = "dataGridView_consulta";
            this.dataGridView_consulta.Size = new System.Drawing.Size(748, 338);
            this.dataGridView_consulta.TabIndex = 4;
            // 
            // button_sincronizar
            // 
            this.button_sincronizar.Location = new System.Drawing.Point(6, 390);
            this.button_sincronizar.Name = "button_sincronizar";
            this.button_sincronizar.Size = new System.Drawing.Size(90, 23);
            this.button_sincronizar.TabIndex = 5;
            this.button_sincronizar.Text = "Sincronizar";
            this.button_sincronizar.UseVisualStyleBackColor = true;
            this.button_sincronizar.Click += new System.EventHandler(this.button_sincronizar_Click);
            // 
            // button_cerrar
            // 
            this.button_cerrar.Image = global::Flota.Properties.Resources.cross;
            this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cerrar.Location = new System.Drawing.Point(679, 390);
            this.button_cerrar.Name = "button_cerrar";
            this.button_cerrar.Size = new System.Drawing.Size(75, 23);
            this.button_cerrar.TabIndex = 6;
            this.button_cerrar.Text = "Cerrar   ";
            this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cerrar.UseVisualStyleBackColor = true;
            this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
            // 
            // G_Consulta
            // 
            this.AcceptButton = this.button_filtrar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cerrar;
            this.ClientSize = new System.Drawing.Size(784, 444);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "G_Consulta";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consultas";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_consulta)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_consulta;
        private System.Windows.Forms.ComboBox comboBox_filtro;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_filtroValor;
        private System.Windows.Forms.Button button_filtrar;
        private System.Windows.Forms.DataGridView dataGridView_consulta;
        private System.Windows.Forms.Button button_sincronizar;
        private System.Windows.Forms.Button button_cerrar;
    }
}
