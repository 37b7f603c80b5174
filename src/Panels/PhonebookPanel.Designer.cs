namespace Panel.Panels
{
    partial class PhonebookPanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelPhonebook = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelPerms1 = new System.Windows.Forms.Panel();
            this.checkBoxUnknowPhonePerm14 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnknowPhonePerm13 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnknowPhonePerm12 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnknowPhonePerm11 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnknowPhonePerm10 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnknowPhonePerm9 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnknowPhonePerm8 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnknowPhonePerm7 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnknowPhonePerm6 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnknowPhonePerm5 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnknowPhonePerm4 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnknowPhonePerm3 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnknowPhonePerm2 = new System.Windows.Forms.CheckBox();
            this.checkBoxUnknowPhonePerm1 = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelPerms2 = new System.Windows.Forms.Panel();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBoxIntWhiteListPassword = new Panel.InheritedControls.TextBoxInt();
            this.checkBoxUsePassword = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panelPhonebook.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelPerms1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(518, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "PERMISOS";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "NÚMERO";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(142, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "NOMBRE";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelPhonebook);
            this.panel1.Location = new System.Drawing.Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(245, 365);
            this.panel1.TabIndex = 3;
            // 
            // panelPhonebook
            // 
            this.panelPhonebook.Controls.Add(this.textBox1);
            this.panelPhonebook.Location = new System.Drawing.Point(0, 0);
            this.panelPhonebook.Name = "panelPhonebook";
            this.panelPhonebook.Size = new System.Drawing.Size(242, 1350);
            this.panelPhonebook.TabIndex = 0;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.Location = new System.Drawing.Point(3, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(217, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "MARCAR/DESMARCAR TODOS";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelPerms1);
            this.panel2.Location = new System.Drawing.Point(249, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(601, 420);
            this.panel2.TabIndex = 4;
            // 
            // panelPerms1
            // 
            this.panelPerms1.Controls.Add(this.checkBoxUnknowPhonePerm14);
            this.panelPerms1.Controls.Add(this.checkBoxUnknowPhonePerm13);
            this.panelPerms1.Controls.Add(this.checkBoxUnknowPhonePerm12);
            this.panelPerms1.Controls.Add(this.checkBoxUnknowPhonePerm11);
            this.panelPerms1.Controls.Add(this.checkBoxUnknowPhonePerm10);
            this.panelPerms1.Controls.Add(this.checkBoxUnknowPhonePerm9);
            this.panelPerms1.Controls.Add(this.checkBoxUnknowPhonePerm8);
            this.panelPerms1.Controls.Add(this.checkBoxUnknowPhonePerm7);
            this.panelPerms1.Controls.Add(this.checkBoxUnknowPhonePerm6);
            this.panelPerms1.Controls.Add(this.checkBoxUnknowPhonePerm5);
            this.panelPerms1.Controls.Add(this.checkBoxUnknowPhonePerm4);
            this.panelPerms1.Controls.Add(this.checkBoxUnknowPhonePerm3);
            this.panelPerms1.Controls.Add(this.checkBoxUnknowPhonePerm2);
            this.panelPerms1.Controls.Add(this.checkBoxUnknowPhonePerm1);
            this.panelPerms1.Controls.Add(this.label17);
            this.panelPerms1.Controls.Add(this.label16);
            this.panelPerms1.Controls.Add(this.label15);
            this.panelPerms1.Controls.Add(this.label14);
            this.panelPerms1.Controls.Add(this.label12);
            this.panelPerms1.Controls.Add(this.label6);
            this.panelPerms1.Controls.Add(this.label13);
            this.panelPerms1.Controls.Add(this.label11);
            this.panelPerms1.Controls.Add(this.label7);
            this.panelPerms1.Controls.Add(this.label10);
            this.panelPerms1.Controls.Add(this.label8);
            this.panelPerms1.Controls.Add(this.label9);
            this.panelPerms1.Controls.Add(this.label5);
            this.panelPerms1.Controls.Add(this.label4);
            this.panelPerms1.Controls.Add(this.panel3);
            this.panelPerms1.Location = new System.Drawing.Point(0, 0);
            this.panelPerms1.Name = "panelPerms1";
            this.panelPerms1.Size = new System.Drawing.Size(1425, 525);
            this.panelPerms1.TabIndex = 0;
            // 
            // checkBoxUnknowPhonePerm14
            // 
            this.checkBoxUnknowPhonePerm14.AutoSize = true;
            this.checkBoxUnknowPhonePerm14.Checked = true;
            this.checkBoxUnknowPhonePerm14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnknowPhonePerm14.Location = new System.Drawing.Point(1320, 402);
            this.checkBoxUnknowPhonePerm14.Name = "checkBoxUnknowPhonePerm14";
            this.checkBoxUnknowPhonePerm14.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUnknowPhonePerm14.TabIndex = 12;
            this.checkBoxUnknowPhonePerm14.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnknowPhonePerm13
            // 
            this.checkBoxUnknowPhonePerm13.AutoSize = true;
            this.checkBoxUnknowPhonePerm13.Checked = true;
            this.checkBoxUnknowPhonePerm13.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnknowPhonePerm13.Location = new System.Drawing.Point(1215, 402);
            this.checkBoxUnknowPhonePerm13.Name = "checkBoxUnknowPhonePerm13";
            this.checkBoxUnknowPhonePerm13.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUnknowPhonePerm13.TabIndex = 12;
            this.checkBoxUnknowPhonePerm13.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnknowPhonePerm12
            // 
            this.checkBoxUnknowPhonePerm12.AutoSize = true;
            this.checkBoxUnknowPhonePerm12.Checked = true;
            this.checkBoxUnknowPhonePerm12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnknowPhonePerm12.Location = new System.Drawing.Point(1115, 402);
            this.checkBoxUnknowPhonePerm12.Name = "checkBoxUnknowPhonePerm12";
            this.checkBoxUnknowPhonePerm12.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUnknowPhonePerm12.TabIndex = 12;
            this.checkBoxUnknowPhonePerm12.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnknowPhonePerm11
            // 
            this.checkBoxUnknowPhonePerm11.AutoSize = true;
            this.checkBoxUnknowPhonePerm11.Checked = true;
            this.checkBoxUnknowPhonePerm11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnknowPhonePerm11.Location = new System.Drawing.Point(1015, 402);
            this.checkBoxUnknowPhonePerm11.Name = "checkBoxUnknowPhonePerm11";
            this.checkBoxUnknowPhonePerm11.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUnknowPhonePerm11.TabIndex = 12;
            this.checkBoxUnknowPhonePerm11.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnknowPhonePerm10
            // 
            this.checkBoxUnknowPhonePerm10.AutoSize = true;
            this.checkBoxUnknowPhonePerm10.Checked = true;
            this.checkBoxUnknowPhonePerm10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnknowPhonePerm10.Location = new System.Drawing.Point(915, 402);
            this.checkBoxUnknowPhonePerm10.Name = "checkBoxUnknowPhonePerm10";
            this.checkBoxUnknowPhonePerm10.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUnknowPhonePerm10.TabIndex = 12;
            this.checkBoxUnknowPhonePerm10.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnknowPhonePerm9
            // 
            this.checkBoxUnknowPhonePerm9.AutoSize = true;
            this.checkBoxUnknowPhonePerm9.Checked = true;
            this.checkBoxUnknowPhonePerm9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnknowPhonePerm9.Location = new System.Drawing.Point(809, 402);
            this.checkBoxUnknowPhonePerm9.Name = "checkBoxUnknowPhonePerm9";
            this.checkBoxUnknowPhonePerm9.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUnknowPhonePerm9.TabIndex = 12;
            this.checkBoxUnknowPhonePerm9.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnknowPhonePerm8
            // 
            this.checkBoxUnknowPhonePerm8.AutoSize = true;
            this.checkBoxUnknowPhonePerm8.Checked = true;
            this.checkBoxUnknowPhonePerm8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnknowPhonePerm8.Location = new System.Drawing.Point(709, 402);
            this.checkBoxUnknowPhonePerm8.Name = "checkBoxUnknowPhonePerm8";
            this.checkBoxUnknowPhonePerm8.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUnknowPhonePerm8.TabIndex = 12;
            this.checkBoxUnknowPhonePerm8.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnknowPhonePerm7
            // 
            this.checkBoxUnknowPhonePerm7.AutoSize = true;
            this.checkBoxUnknowPhonePerm7.Checked = true;
            this.checkBoxUnknowPhonePerm7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnknowPhonePerm7.Location = new System.Drawing.Point(609, 402);
            this.checkBoxUnknowPhonePerm7.Name = "checkBoxUnknowPhonePerm7";
            this.checkBoxUnknowPhonePerm7.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUnknowPhonePerm7.TabIndex = 12;
            this.checkBoxUnknowPhonePerm7.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnknowPhonePerm6
            // 
            this.checkBoxUnknowPhonePerm6.AutoSize = true;
            this.checkBoxUnknowPhonePerm6.Checked = true;
            this.checkBoxUnknowPhonePerm6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnknowPhonePerm6.Location = new System.Drawing.Point(509, 402);
            this.checkBoxUnknowPhonePerm6.Name = "checkBoxUnknowPhonePerm6";
            this.checkBoxUnknowPhonePerm6.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUnknowPhonePerm6.TabIndex = 12;
            this.checkBoxUnknowPhonePerm6.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnknowPhonePerm5
            // 
            this.checkBoxUnknowPhonePerm5.AutoSize = true;
            this.checkBoxUnknowPhonePerm5.Checked = true;
            this.checkBoxUnknowPhonePerm5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnknowPhonePerm5.Location = new System.Drawing.Point(409, 402);
            this.checkBoxUnknowPhonePerm5.Name = "checkBoxUnknowPhonePerm5";
            this.checkBoxUnknowPhonePerm5.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUnknowPhonePerm5.TabIndex = 12;
            this.checkBoxUnknowPhonePerm5.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnknowPhonePerm4
            // 
            this.checkBoxUnknowPhonePerm4.AutoSize = true;
            this.checkBoxUnknowPhonePerm4.Checked = true;
            this.checkBoxUnknowPhonePerm4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnknowPhonePerm4.Location = new System.Drawing.Point(299, 402);
            this.checkBoxUnknowPhonePerm4.Name = "checkBoxUnknowPhonePerm4";
            this.checkBoxUnknowPhonePerm4.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUnknowPhonePerm4.TabIndex = 12;
            this.checkBoxUnknowPhonePerm4.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnknowPhonePerm3
            // 
            this.checkBoxUnknowPhonePerm3.AutoSize = true;
            this.checkBoxUnknowPhonePerm3.Checked = true;
            this.checkBoxUnknowPhonePerm3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnknowPhonePerm3.Location = new System.Drawing.Point(187, 402);
            this.checkBoxUnknowPhonePerm3.Name = "checkBoxUnknowPhonePerm3";
            this.checkBoxUnknowPhonePerm3.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUnknowPhonePerm3.TabIndex = 12;
            this.checkBoxUnknowPhonePerm3.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnknowPhonePerm2
            // 
            this.checkBoxUnknowPhonePerm2.AutoSize = true;
            this.checkBoxUnknowPhonePerm2.Checked = true;
            this.checkBoxUnknowPhonePerm2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnknowPhonePerm2.Location = new System.Drawing.Point(104, 402);
            this.checkBoxUnknowPhonePerm2.Name = "checkBoxUnknowPhonePerm2";
            this.checkBoxUnknowPhonePerm2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUnknowPhonePerm2.TabIndex = 12;
            this.checkBoxUnknowPhonePerm2.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnknowPhonePerm1
            // 
            this.checkBoxUnknowPhonePerm1.AutoSize = true;
            this.checkBoxUnknowPhonePerm1.Checked = true;
            this.checkBoxUnknowPhonePerm1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnknowPhonePerm1.Location = new System.Drawing.Point(30, 402);
            this.checkBoxUnknowPhonePerm1.Name = "checkBoxUnknowPhonePerm1";
            this.checkBoxUnknowPhonePerm1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxUnknowPhonePerm1.TabIndex = 11;
            this.checkBoxUnknowPhonePerm1.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(1290, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "DETENER SMS";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(1184, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 13);
            this.label16.TabIndex = 10;
            this.label16.Text = "ZONA PANICO 4";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(1084, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 13);
            this.label15.TabIndex = 9;
            this.label15.Text = "ZONA PANICO 3";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(984, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 13);
            this.label14.TabIndex = 8;
            this.label14.Text = "ZONA PANICO 2";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(784, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "PARTICIÓN 5";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(162, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "LOCALIZAR";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(884, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "ZONA PANICO 1";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(684, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "PARTICIÓN 4";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(251, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(116, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "CONSUMIR CREDITO";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(584, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "PARTICIÓN 3";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(384, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "PARTICIÓN 1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(484, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "PARTICIÓN 2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(87, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "RELÉS";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "ACCEDER";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panelPerms2);
            this.panel3.Location = new System.Drawing.Point(20, 22);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1425, 370);
            this.panel3.TabIndex = 0;
            // 
            // panelPerms2
            // 
            this.panelPerms2.Location = new System.Drawing.Point(0, 0);
            this.panelPerms2.Name = "panelPerms2";
            this.panelPerms2.Size = new System.Drawing.Size(1425, 1350);
            this.panelPerms2.TabIndex = 0;
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.LargeChange = 150;
            this.vScrollBar1.Location = new System.Drawing.Point(853, 28);
            this.vScrollBar1.Maximum = 1108;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 420);
            this.vScrollBar1.TabIndex = 5;
            this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.LargeChange = 160;
            this.hScrollBar1.Location = new System.Drawing.Point(259, 453);
            this.hScrollBar1.Maximum = 930;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(591, 17);
            this.hScrollBar1.TabIndex = 6;
            this.hScrollBar1.ValueChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.Window;
            this.textBox2.Location = new System.Drawing.Point(3, 426);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(217, 20);
            this.textBox2.TabIndex = 7;
            this.textBox2.Text = "TÉLEFONOS NO LISTADOS";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxIntWhiteListPassword
            // 
            this.textBoxIntWhiteListPassword.Enabled = false;
            this.textBoxIntWhiteListPassword.Location = new System.Drawing.Point(269, 487);
            this.textBoxIntWhiteListPassword.Max = 9999999999L;
            this.textBoxIntWhiteListPassword.Min = 0L;
            this.textBoxIntWhiteListPassword.Name = "textBoxIntWhiteListPassword";
            this.textBoxIntWhiteListPassword.Size = new System.Drawing.Size(100, 20);
            this.textBoxIntWhiteListPassword.TabIndex = 8;
            this.textBoxIntWhiteListPassword.Text = "1234";
            this.textBoxIntWhiteListPassword.UseSystemPasswordChar = true;
            this.textBoxIntWhiteListPassword.Value = ((long)(1234));
            this.textBoxIntWhiteListPassword.Enter += new System.EventHandler(this.textBoxIntWhiteListPassword_Enter);
            this.textBoxIntWhiteListPassword.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxIntWhiteListPassword_Validating);
            // 
            // checkBoxUsePassword
            // 
            this.checkBoxUsePassword.AutoSize = true;
            this.checkBoxUsePassword.Location = new System.Drawing.Point(9, 490);
            this.checkBoxUsePassword.Name = "checkBoxUsePassword";
            this.checkBoxUsePassword.Size = new System.Drawing.Size(265, 17);
            this.checkBoxUsePassword.TabIndex = 9;
            this.checkBoxUsePassword.Text = "Los teléfonos no listados deben ingresar la clave #";
            this.checkBoxUsePassword.UseVisualStyleBackColor = true;
            this.checkBoxUsePassword.CheckedChanged += new System.EventHandler(this.checkBoxUsePassword_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(142, 35);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 13);
            this.label18.TabIndex = 13;
            this.label18.Text = "NOMBRE";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(24, 35);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 13);
            this.label19.TabIndex = 12;
            this.label19.Text = "NÚMERO";
            // 
            // PhonebookPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.hScrollBar1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBoxIntWhiteListPassword);
            this.Controls.Add(this.checkBoxUsePassword);
            this.Name = "PhonebookPanel";
            this.Size = new System.Drawing.Size(876, 524);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.PhonebookPanel_Validating);
            this.panel1.ResumeLayout(false);
            this.panelPhonebook.ResumeLayout(false);
            this.panelPhonebook.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panelPerms1.ResumeLayout(false);
            this.panelPerms1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelPhonebook;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelPerms1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelPerms2;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox checkBoxUnknowPhonePerm14;
        private System.Windows.Forms.CheckBox checkBoxUnknowPhonePerm13;
        private System.Windows.Forms.CheckBox checkBoxUnknowPhonePerm12;
        private System.Windows.Forms.CheckBox checkBoxUnknowPhonePerm11;
        private System.Windows.Forms.CheckBox checkBoxUnknowPhonePerm10;
        private System.Windows.Forms.CheckBox checkBoxUnknowPhonePerm9;
        private System.Windows.Forms.CheckBox checkBoxUnknowPhonePerm8;
        private System.Windows.Forms.CheckBox checkBoxUnknowPhonePerm7;
        private System.Windows.Forms.CheckBox checkBoxUnknowPhonePerm6;
        private System.Windows.Forms.CheckBox checkBoxUnknowPhonePerm5;
        private System.Windows.Forms.CheckBox checkBoxUnknowPhonePerm4;
        private System.Windows.Forms.CheckBox checkBoxUnknowPhonePerm3;
        private System.Windows.Forms.CheckBox checkBoxUnknowPhonePerm2;
        private System.Windows.Forms.CheckBox checkBoxUnknowPhonePerm1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private Panel.InheritedControls.TextBoxInt textBoxIntWhiteListPassword;
        private System.Windows.Forms.CheckBox checkBoxUsePassword;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
    }
}
