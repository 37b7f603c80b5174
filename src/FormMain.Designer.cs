namespace Panel
{
    partial class FormMain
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelPort = new System.Windows.Forms.Label();
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.buttonRead = new System.Windows.Forms.Button();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonErrors = new System.Windows.Forms.Button();
            this.labelVersion = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPagePhonebook = new System.Windows.Forms.TabPage();
            this.phonebookPanel = new Panel.Panels.PhonebookPanel();
            this.tabPageRfDevices = new System.Windows.Forms.TabPage();
            this.rfDevicesPanel = new Panel.Panels.RFDevicesPanel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tabControl.SuspendLayout();
            this.tabPagePhonebook.SuspendLayout();
            this.tabPageRfDevices.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(12, 15);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(38, 13);
            this.labelPort.TabIndex = 0;
            this.labelPort.Text = "Puerto";
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.FormattingEnabled = true;
            this.comboBoxPort.Location = new System.Drawing.Point(56, 11);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(110, 21);
            this.comboBoxPort.TabIndex = 1;
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(172, 10);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(80, 23);
            this.buttonRead.TabIndex = 2;
            this.buttonRead.Text = "Leer equipo";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(258, 10);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(90, 23);
            this.buttonWrite.TabIndex = 3;
            this.buttonWrite.Text = "Escribir equipo";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(354, 10);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(80, 23);
            this.buttonOpen.TabIndex = 4;
            this.buttonOpen.Text = "Abrir archivo";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(440, 10);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(90, 23);
            this.buttonSave.TabIndex = 5;
            this.buttonSave.Text = "Guardar archivo";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonErrors
            // 
            this.buttonErrors.Location = new System.Drawing.Point(536, 10);
            this.buttonErrors.Name = "buttonErrors";
            this.buttonErrors.Size = new System.Drawing.Size(110, 23);
            this.buttonErrors.TabIndex = 6;
            this.buttonErrors.Text = "Errores del sistema";
            this.buttonErrors.UseVisualStyleBackColor = true;
            this.buttonErrors.Click += new System.EventHandler(this.buttonErrors_Click);
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(662, 15);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(0, 13);
            this.labelVersion.TabIndex = 7;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPagePhonebook);
            this.tabControl.Controls.Add(this.tabPageRfDevices);
            this.tabControl.Location = new System.Drawing.Point(12, 39);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(892, 556);
            this.tabControl.TabIndex = 8;
            // 
            // tabPagePhonebook
            // 
            this.tabPagePhonebook.Controls.Add(this.phonebookPanel);
            this.tabPagePhonebook.Location = new System.Drawing.Point(4, 22);
            this.tabPagePhonebook.Name = "tabPagePhonebook";
            this.tabPagePhonebook.Size = new System.Drawing.Size(884, 530);
            this.tabPagePhonebook.TabIndex = 0;
            this.tabPagePhonebook.Text = "Agenda";
            this.tabPagePhonebook.UseVisualStyleBackColor = true;
            // 
            // phonebookPanel
            // 
            this.phonebookPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.phonebookPanel.Location = new System.Drawing.Point(3, 3);
            this.phonebookPanel.Name = "phonebookPanel";
            this.phonebookPanel.Size = new System.Drawing.Size(876, 524);
            this.phonebookPanel.TabIndex = 0;
            // 
            // tabPageRfDevices
            // 
            this.tabPageRfDevices.Controls.Add(this.rfDevicesPanel);
            this.tabPageRfDevices.Location = new System.Drawing.Point(4, 22);
            this.tabPageRfDevices.Name = "tabPageRfDevices";
            this.tabPageRfDevices.Size = new System.Drawing.Size(884, 530);
            this.tabPageRfDevices.TabIndex = 1;
            this.tabPageRfDevices.Text = "Dispositivos RF";
            this.tabPageRfDevices.UseVisualStyleBackColor = true;
            // 
            // rfDevicesPanel
            // 
            this.rfDevicesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rfDevicesPanel.Location = new System.Drawing.Point(3, 3);
            this.rfDevicesPanel.Name = "rfDevicesPanel";
            this.rfDevicesPanel.Size = new System.Drawing.Size(868, 498);
            this.rfDevicesPanel.TabIndex = 0;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 607);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.buttonErrors);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.buttonWrite);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.comboBoxPort);
            this.Controls.Add(this.labelPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuración del panel de alarma";
            this.tabControl.ResumeLayout(false);
            this.tabPagePhonebook.ResumeLayout(false);
            this.tabPageRfDevices.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.ComboBox comboBoxPort;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonErrors;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPagePhonebook;
        private Panel.Panels.PhonebookPanel phonebookPanel;
        private System.Windows.Forms.TabPage tabPageRfDevices;
        private Panel.Panels.RFDevicesPanel rfDevicesPanel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
