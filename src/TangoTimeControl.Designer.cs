namespace Panel
{
    partial class TangoTimeControl
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben quitar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox = new System.Windows.Forms.ComboBox();
            this.textBoxInt = new InheritedControls.TextBoxInt();
            this.SuspendLayout();
            // 
            // comboBox
            // 
            this.comboBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox.FormattingEnabled = true;
            this.comboBox.Items.AddRange(new object[] {
            "Segundos",
            "Minutos",
            "Horas"});
            this.comboBox.Location = new System.Drawing.Point(116, 0);
            this.comboBox.Name = "comboBox";
            this.comboBox.Size = new System.Drawing.Size(85, 21);
            this.comboBox.TabIndex = 1;
            // 
            // textBoxInt
            // 
            this.textBoxInt.Dock = System.Windows.Forms.DockStyle.Left;
            this.textBoxInt.Location = new System.Drawing.Point(0, 0);
            this.textBoxInt.Max = 4294967295L;
            this.textBoxInt.Min = 0L;
            this.textBoxInt.Name = "textBoxInt";
            this.textBoxInt.Size = new System.Drawing.Size(110, 20);
            this.textBoxInt.TabIndex = 2;
            this.textBoxInt.Text = "0";
            this.textBoxInt.Value = 0L;
            // 
            // TangoTimeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxInt);
            this.Controls.Add(this.comboBox);
            this.Name = "TangoTimeControl";
            this.Size = new System.Drawing.Size(201, 24);
            this.Load += new System.EventHandler(this.TangoTimeControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox;
        private InheritedControls.TextBoxInt textBoxInt;
    }
}
