/*
 * Edits one wired zone's trigger mode, pulse width, delay and the two SMS texts, and copies them
 * to and from conf.wiredZone[zoneNum]. The trigger combo's three choices are stored as two fields,
 * edge and toggle. Changing the combo selection enables only the SMS boxes that apply to that
 * mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TangoConfig_DLL;


namespace Panel.Panels
{
    public class WiredZonePanel : ZonePanel, IConfigPanel
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Label label8;
        private TangoTimeControl tangoTimeControlDelay;
        private TangoTimeControl tangoTimeControlPulseWidth;
        private Label label3;
        private ComboBox comboBoxTriggerMode;
        private Label label2;
        private Label label1;
        private GroupBox groupBox2;
        private Panel.InheritedControls.TextBoxASCII textBoxSMSNegative;
        private Label label6;
        private Panel.InheritedControls.TextBoxASCII textBoxSMSPositive;
        private Label label5;
        private Label label4;

        public WiredZonePanel()
        {
            InitializeComponent();
            // Moving from -1 to 0 raises SelectedIndexChanged, so the panel starts with only the
            // positive SMS box enabled.
            comboBoxTriggerMode.SelectedIndex = 0;
        }

        public new void saveConfig(TangoConfig conf)
        {
            // Index 2 is stored only as the toggle flag. Indexes 0 and 1 clear it and are written
            // to edge.
            saveConfig(conf.wiredZone[zoneNum]);
            // When toggle is chosen, edge is left as it was in conf, so a later switch back keeps
            // whatever edge value was stored before.
            if(comboBoxTriggerMode.SelectedIndex == 2)
                conf.wiredZone[zoneNum].toggle = true;
            else
            {
                conf.wiredZone[zoneNum].toggle = false;
                conf.wiredZone[zoneNum].edge = comboBoxTriggerMode.SelectedIndex;
            }
            conf.wiredZone[zoneNum].pulseWidth = tangoTimeControlPulseWidth.Time;
            conf.wiredZone[zoneNum].delay = tangoTimeControlDelay.Time;
            conf.wiredZone[zoneNum].sms[0] = textBoxSMSPositive.Text;
            conf.wiredZone[zoneNum].sms[1] = textBoxSMSNegative.Text;
        }

        public new void loadConfig(TangoConfig conf)
        {
            loadConfig(conf.wiredZone[zoneNum]);
            // toggle overrides edge; otherwise edge is used directly as the combo index and must
            // be 0 or 1 to match the first two choices.
            if (conf.wiredZone[zoneNum].toggle == true)
                comboBoxTriggerMode.SelectedIndex = 2;
            else
                comboBoxTriggerMode.SelectedIndex = conf.wiredZone[zoneNum].edge;
            tangoTimeControlPulseWidth.Time = conf.wiredZone[zoneNum].pulseWidth;
            tangoTimeControlDelay.Time = conf.wiredZone[zoneNum].delay;
            textBoxSMSPositive.Text = conf.wiredZone[zoneNum].sms[0];
            textBoxSMSNegative.Text = conf.wiredZone[zoneNum].sms[1];
        }

        private void comboBoxTriggerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 needs only the positive text, 1 only the negative text, and 2 reacts to both
            // changes so both boxes stay enabled.
            switch (comboBoxTriggerMode.SelectedIndex)
            {
                case 0:
                    textBoxSMSPositive.Enabled = true;
                    textBoxSMSNegative.Enabled = false;
                    break;
                case 1:
                    textBoxSMSPositive.Enabled = false;
                    textBoxSMSNegative.Enabled = true;
                    break;
                case 2:
                    textBoxSMSPositive.Enabled = true;
                    textBoxSMSNegative.Enabled = true;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both time controls accept 0 to 4294967295, the full uint range, and each SMS box is
        /// limited to 20 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label8 = new Label();
            this.tangoTimeControlDelay = new TangoTimeControl();
            this.tangoTimeControlPulseWidth = new TangoTimeControl();
            this.label3 = new Label();
            this.comboBoxTriggerMode = new ComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.textBoxSMSNegative = new Panel.InheritedControls.TextBoxASCII();
            this.label6 = new Label();
            this.textBoxSMSPositive = new Panel.InheritedControls.TextBoxASCII();
            this.label5 = new Label();
            this.label4 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tangoTimeControlDelay);
            this.groupBox1.Controls.Add(this.tangoTimeControlPulseWidth);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboBoxTriggerMode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(329, 236);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "MODO DE DISPARO";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(89, 210);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(162, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "(Con 0 segundos es instantaneo)";
            // 
            // tangoTimeControlDelay
            // 
            this.tangoTimeControlDelay.Location = new System.Drawing.Point(122, 112);
            this.tangoTimeControlDelay.Max = 4294967295L;
            this.tangoTimeControlDelay.Min = 0L;
            this.tangoTimeControlDelay.Name = "tangoTimeControlDelay";
            this.tangoTimeControlDelay.Size = new System.Drawing.Size(201, 24);
            this.tangoTimeControlDelay.TabIndex = 5;
            this.tangoTimeControlDelay.Time = 0L;
            // 
            // tangoTimeControlPulseWidth
            // 
            this.tangoTimeControlPulseWidth.Location = new System.Drawing.Point(122, 74);
            this.tangoTimeControlPulseWidth.Max = 4294967295L;
            this.tangoTimeControlPulseWidth.Min = 0L;
            this.tangoTimeControlPulseWidth.Name = "tangoTimeControlPulseWidth";
            this.tangoTimeControlPulseWidth.Size = new System.Drawing.Size(201, 24);
            this.tangoTimeControlPulseWidth.TabIndex = 4;
            this.tangoTimeControlPulseWidth.Time = 0L;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Necesita un pulso de";
            // 
            // comboBoxTriggerMode
            // 
            this.comboBoxTriggerMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTriggerMode.FormattingEnabled = true;
            this.comboBoxTriggerMode.Items.AddRange(new object[] {
            "Positivo",
            "Negativo",
            "Cambio de estado"});
            this.comboBoxTriggerMode.Location = new System.Drawing.Point(122, 40);
            this.comboBoxTriggerMode.Name = "comboBoxTriggerMode";
            this.comboBoxTriggerMode.Size = new System.Drawing.Size(121, 21);
            this.comboBoxTriggerMode.TabIndex = 2;
            this.comboBoxTriggerMode.SelectedIndexChanged += new EventHandler(this.comboBoxTriggerMode_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Dispara por";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tendra un retardo de";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxSMSNegative);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textBoxSMSPositive);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(338, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(255, 236);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "SMS";
            // 
            // textBoxSMSNegative
            // 
            this.textBoxSMSNegative.Location = new System.Drawing.Point(6, 141);
            this.textBoxSMSNegative.MaxLength = 20;
            this.textBoxSMSNegative.Multiline = true;
            this.textBoxSMSNegative.Name = "textBoxSMSNegative";
            this.textBoxSMSNegative.Size = new System.Drawing.Size(243, 57);
            this.textBoxSMSNegative.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(68, 217);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "(Máximo 20 caracteres)";
            // 
            // textBoxSMSPositive
            // 
            this.textBoxSMSPositive.Location = new System.Drawing.Point(6, 55);
            this.textBoxSMSPositive.MaxLength = 20;
            this.textBoxSMSPositive.Multiline = true;
            this.textBoxSMSPositive.Name = "textBoxSMSPositive";
            this.textBoxSMSPositive.Size = new System.Drawing.Size(243, 57);
            this.textBoxSMSPositive.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(70, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Texto del SMS negativo";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(70, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Texto del SMS positivo";
            // 
            // WiredZonePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "WiredZonePanel";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
