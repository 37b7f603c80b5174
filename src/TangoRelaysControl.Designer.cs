namespace Panel
{
    partial class TangoRelaysControl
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxRelayAction1 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxRelayAction2 = new System.Windows.Forms.ComboBox();
            this.comboBoxRelayAction3 = new System.Windows.Forms.ComboBox();
            this.comboBoxRelayAction4 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tangoTimeControlDuration1 = new Panel.TangoTimeControl();
            this.tangoTimeControlDuration2 = new Panel.TangoTimeControl();
            this.tangoTimeControlDuration3 = new Panel.TangoTimeControl();
            this.tangoTimeControlDuration4 = new Panel.TangoTimeControl();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "El relé 1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "El relé 2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "El relé 3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "El relé 4";
            // 
            // comboBoxRelayAction1
            // 
            this.comboBoxRelayAction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRelayAction1.FormattingEnabled = true;
            this.comboBoxRelayAction1.Items.AddRange(new object[] {
            "se enciende",
            "se apaga",
            "no se afecta"});
            this.comboBoxRelayAction1.Location = new System.Drawing.Point(66, 0);
            this.comboBoxRelayAction1.Name = "comboBoxRelayAction1";
            this.comboBoxRelayAction1.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRelayAction1.TabIndex = 4;
            this.comboBoxRelayAction1.SelectedIndexChanged += new System.EventHandler(this.comboBoxRelayAction_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(209, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "durante";
            // 
            // comboBoxRelayAction2
            // 
            this.comboBoxRelayAction2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRelayAction2.FormattingEnabled = true;
            this.comboBoxRelayAction2.Items.AddRange(new object[] {
            "se enciende",
            "se apaga",
            "no se afecta"});
            this.comboBoxRelayAction2.Location = new System.Drawing.Point(66, 34);
            this.comboBoxRelayAction2.Name = "comboBoxRelayAction2";
            this.comboBoxRelayAction2.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRelayAction2.TabIndex = 6;
            this.comboBoxRelayAction2.SelectedIndexChanged += new System.EventHandler(this.comboBoxRelayAction_SelectedIndexChanged);
            // 
            // comboBoxRelayAction3
            // 
            this.comboBoxRelayAction3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRelayAction3.FormattingEnabled = true;
            this.comboBoxRelayAction3.Items.AddRange(new object[] {
            "se enciende",
            "se apaga",
            "no se afecta"});
            this.comboBoxRelayAction3.Location = new System.Drawing.Point(66, 68);
            this.comboBoxRelayAction3.Name = "comboBoxRelayAction3";
            this.comboBoxRelayAction3.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRelayAction3.TabIndex = 7;
            this.comboBoxRelayAction3.SelectedIndexChanged += new System.EventHandler(this.comboBoxRelayAction_SelectedIndexChanged);
            // 
            // comboBoxRelayAction4
            // 
            this.comboBoxRelayAction4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRelayAction4.FormattingEnabled = true;
            this.comboBoxRelayAction4.Items.AddRange(new object[] {
            "se enciende",
            "se apaga",
            "no se afecta"});
            this.comboBoxRelayAction4.Location = new System.Drawing.Point(66, 102);
            this.comboBoxRelayAction4.Name = "comboBoxRelayAction4";
            this.comboBoxRelayAction4.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRelayAction4.TabIndex = 8;
            this.comboBoxRelayAction4.SelectedIndexChanged += new System.EventHandler(this.comboBoxRelayAction_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(209, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "durante";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(209, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "durante";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(209, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "durante";
            // 
            // tangoTimeControlDuration1
            // 
            this.tangoTimeControlDuration1.Location = new System.Drawing.Point(264, 1);
            this.tangoTimeControlDuration1.Max = 4294967295L;
            this.tangoTimeControlDuration1.Min = 0L;
            this.tangoTimeControlDuration1.Name = "tangoTimeControlDuration1";
            this.tangoTimeControlDuration1.Size = new System.Drawing.Size(191, 24);
            this.tangoTimeControlDuration1.TabIndex = 12;
            this.tangoTimeControlDuration1.Time = ((long)(0));
            // 
            // tangoTimeControlDuration2
            // 
            this.tangoTimeControlDuration2.Location = new System.Drawing.Point(264, 35);
            this.tangoTimeControlDuration2.Max = 4294967295L;
            this.tangoTimeControlDuration2.Min = 0L;
            this.tangoTimeControlDuration2.Name = "tangoTimeControlDuration2";
            this.tangoTimeControlDuration2.Size = new System.Drawing.Size(191, 24);
            this.tangoTimeControlDuration2.TabIndex = 13;
            this.tangoTimeControlDuration2.Time = ((long)(0));
            // 
            // tangoTimeControlDuration3
            // 
            this.tangoTimeControlDuration3.Location = new System.Drawing.Point(264, 69);
            this.tangoTimeControlDuration3.Max = 4294967295L;
            this.tangoTimeControlDuration3.Min = 0L;
            this.tangoTimeControlDuration3.Name = "tangoTimeControlDuration3";
            this.tangoTimeControlDuration3.Size = new System.Drawing.Size(191, 24);
            this.tangoTimeControlDuration3.TabIndex = 14;
            this.tangoTimeControlDuration3.Time = ((long)(0));
            // 
            // tangoTimeControlDuration4
            // 
            this.tangoTimeControlDuration4.Location = new System.Drawing.Point(264, 103);
            this.tangoTimeControlDuration4.Max = 4294967295L;
            this.tangoTimeControlDuration4.Min = 0L;
            this.tangoTimeControlDuration4.Name = "tangoTimeControlDuration4";
            this.tangoTimeControlDuration4.Size = new System.Drawing.Size(191, 24);
            this.tangoTimeControlDuration4.TabIndex = 15;
            this.tangoTimeControlDuration4.Time = ((long)(0));
            // 
            // TangoRelaysControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tangoTimeControlDuration4);
            this.Controls.Add(this.tangoTimeControlDuration3);
            this.Controls.Add(this.tangoTimeControlDuration2);
            this.Controls.Add(this.tangoTimeControlDuration1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboBoxRelayAction4);
            this.Controls.Add(this.comboBoxRelayAction3);
            this.Controls.Add(this.comboBoxRelayAction2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBoxRelayAction1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "TangoRelaysControl";
            this.Size = new System.Drawing.Size(474, 138);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxRelayAction1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxRelayAction2;
        private System.Windows.Forms.ComboBox comboBoxRelayAction3;
        private System.Windows.Forms.ComboBox comboBoxRelayAction4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private TangoTimeControl tangoTimeControlDuration1;
        private TangoTimeControl tangoTimeControlDuration2;
        private TangoTimeControl tangoTimeControlDuration3;
        private TangoTimeControl tangoTimeControlDuration4;
    }
}
