namespace Panel.Panels
{
    partial class ZonePanel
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
            this.groupBoxRelays = new System.Windows.Forms.GroupBox();
            this.tangoRelaysControl = new Panel.TangoRelaysControl();
            this.groupBoxPhones = new System.Windows.Forms.GroupBox();
            this.checkedListBoxPhones = new System.Windows.Forms.CheckedListBox();
            this.groupBoxRelays.SuspendLayout();
            this.groupBoxPhones.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxRelays
            // 
            this.groupBoxRelays.Controls.Add(this.tangoRelaysControl);
            this.groupBoxRelays.Location = new System.Drawing.Point(3, 245);
            this.groupBoxRelays.Name = "groupBoxRelays";
            this.groupBoxRelays.Size = new System.Drawing.Size(490, 165);
            this.groupBoxRelays.TabIndex = 0;
            this.groupBoxRelays.TabStop = false;
            this.groupBoxRelays.Text = "AL DISPARARSE LA ZONA";
            // 
            // tangoRelaysControl
            // 
            this.tangoRelaysControl.Location = new System.Drawing.Point(6, 19);
            this.tangoRelaysControl.Name = "tangoRelaysControl";
            this.tangoRelaysControl.Size = new System.Drawing.Size(474, 138);
            this.tangoRelaysControl.TabIndex = 0;
            // 
            // groupBoxPhones
            // 
            this.groupBoxPhones.Controls.Add(this.checkedListBoxPhones);
            this.groupBoxPhones.Location = new System.Drawing.Point(499, 245);
            this.groupBoxPhones.Name = "groupBoxPhones";
            this.groupBoxPhones.Size = new System.Drawing.Size(255, 230);
            this.groupBoxPhones.TabIndex = 1;
            this.groupBoxPhones.TabStop = false;
            this.groupBoxPhones.Text = "ENVIAR SMS A";
            // 
            // checkedListBoxPhones
            // 
            this.checkedListBoxPhones.CheckOnClick = true;
            this.checkedListBoxPhones.FormattingEnabled = true;
            this.checkedListBoxPhones.Location = new System.Drawing.Point(6, 19);
            this.checkedListBoxPhones.Name = "checkedListBoxPhones";
            this.checkedListBoxPhones.Size = new System.Drawing.Size(243, 199);
            this.checkedListBoxPhones.TabIndex = 0;
            // 
            // ZonePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPhones);
            this.Controls.Add(this.groupBoxRelays);
            this.Name = "ZonePanel";
            this.Size = new System.Drawing.Size(868, 480);
            this.groupBoxRelays.ResumeLayout(false);
            this.groupBoxPhones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxRelays;
        private TangoRelaysControl tangoRelaysControl;
        private System.Windows.Forms.GroupBox groupBoxPhones;
        private System.Windows.Forms.CheckedListBox checkedListBoxPhones;
    }
}
