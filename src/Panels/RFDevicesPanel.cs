/*
 * Shows up to TangoConfig.rfDevicesCount RF devices as rows of hex ID, name and mode, and moves
 * them to and from a TangoConfig. The constructor builds four parallel control arrays, one entry
 * per row, and the row index is also the slot index in conf.rfDevice. A row is treated as occupied
 * only when its ID text is non-empty; loadConfig, saveConfig, addRfDevice, findRfDevice and
 * refreshControls all rely on that test. Each action that edits rows ends with refreshControls,
 * which enables occupied rows and disables empty ones unless the hidden edit-mode checkbox, shown
 * by devMode, is ticked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TangoConfig_DLL;
using Panel.Forms;
using Panel.Properties;

namespace Panel.Panels
{
    public class RFDevicesPanel : UserControl, IConfigPanel
    {
        /// <summary>
        /// The position of each entry is the mode value: saveConfig stores the combo's
        /// SelectedIndex as rfDevice.type, and loadConfig and addRfDevice select it back by index,
        /// so reordering the list changes the meaning of stored configurations.
        /// </summary>
        public static string[] deviceModes = new string[]{
        "Desactivado",
        "Sensor Zona 1", 
        "Sensor Zona 2", 
        "Sensor Zona 3", 
        "Sensor Zona 4",
        "Sensor Zona 5",
        "Sensor Zona 6", 
        "Sensor Zona 7",
        "Sensor Zona 8", 
        "Control Perfil 1",
        "Control Perfil 2",
        "Control Perfil 3", 
        "Control Perfil 4", 
        "Control Perfil 5"};

        /// <summary>
        /// Returned by addRfDevice so the caller can tell a new row apart from a duplicate ID or a
        /// list with no empty row.
        /// </summary>
        public enum Result { deviceAdded, deviceAlreadyExist, devicesMemFull };

        private System.ComponentModel.IContainer components = null;
        private Button buttonAdd;
        private Button buttonFind;
        private Button buttonDelAll;
        private System.Windows.Forms.Panel panelDevices;
        private Label label1;
        private Label label2;
        private Label label3;
        private CheckBox checkBoxEditMode;

        /// <summary>
        /// Parallel arrays: element i of each belongs to the same on-screen row and to
        /// conf.rfDevice[i].
        /// </summary>
        TextBox[] textBoxIDArray = new TextBox[TangoConfig.rfDevicesCount];
        TextBox[] textBoxNameArray = new TextBox[TangoConfig.rfDevicesCount];
        ComboBox[] comboBoxModeArray = new ComboBox[TangoConfig.rfDevicesCount];
        Button[] buttonDeleteArray = new Button[TangoConfig.rfDevicesCount];

        public RFDevicesPanel()
        {
            InitializeComponent();
            panelDevices.SuspendLayout();
            for (int i = 0; i < TangoConfig.rfDevicesCount; i++)
            {
                textBoxIDArray[i] = new TextBox();
                textBoxIDArray[i].Width = 88;
                // Rows are 26 pixels apart, so row 2 sits at y = 3 + 52 = 55; the delete button
                // uses 1 + 26 * i so its 24-pixel height lines up with the text boxes.
                textBoxIDArray[i].Location = new System.Drawing.Point(3, 3 + (26 * i));
                textBoxIDArray[i].ReadOnly = true;
                textBoxIDArray[i].BackColor = System.Drawing.SystemColors.Window;
                panelDevices.Controls.Add(textBoxIDArray[i]);
                
                textBoxNameArray[i] = new TextBox();
                textBoxNameArray[i].Width = 103;
                textBoxNameArray[i].MaxLength = 15;
                textBoxNameArray[i].Location = new System.Drawing.Point(97, 3 + (26 * i));
                panelDevices.Controls.Add(textBoxNameArray[i]);

                comboBoxModeArray[i] = new ComboBox();
                comboBoxModeArray[i].DropDownStyle =  ComboBoxStyle.DropDownList;
                // DropDownList limits the mode to the deviceModes entries, so SelectedIndex always
                // maps to a stored type.
                comboBoxModeArray[i].Items.AddRange(deviceModes);
                comboBoxModeArray[i].SelectedIndex = 0;
                comboBoxModeArray[i].Width = 120;
                comboBoxModeArray[i].Location = new System.Drawing.Point(206, 3 + (26 * i));
                panelDevices.Controls.Add(comboBoxModeArray[i]);

                buttonDeleteArray[i] = new Button();
                buttonDeleteArray[i].Width = 28;
                buttonDeleteArray[i].Height = 24;
                buttonDeleteArray[i].Location = new System.Drawing.Point(330, 1 + (26 * i));
                buttonDeleteArray[i].Click += new EventHandler(buttonDelete_Click);
                buttonDeleteArray[i].BackgroundImage = Resources.Delete;
                buttonDeleteArray[i].BackgroundImageLayout = ImageLayout.Center;
                panelDevices.Controls.Add(buttonDeleteArray[i]);
            }
            // Layout was suspended so adding every row's controls triggers a single layout pass;
            // refreshControls then disables every row, because all IDs are still empty and edit
            // mode starts unchecked.
            panelDevices.ResumeLayout();
            refreshControls();
        }

        /// <summary>
        /// Finds the row whose delete button raised the event and shifts each later row up by one,
        /// then clears the last row, so the rows after the deleted one close the gap in the same
        /// order.
        /// </summary>
        protected void buttonDelete_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < TangoConfig.rfDevicesCount; i++)
            {
                if (buttonDeleteArray[i] == sender)
                {
                    for (; i < TangoConfig.rfDevicesCount - 1; i++)
                    {
                        textBoxIDArray[i].Text = textBoxIDArray[i + 1].Text;
                        textBoxNameArray[i].Text = textBoxNameArray[i + 1].Text;
                        comboBoxModeArray[i].SelectedIndex = comboBoxModeArray[i + 1].SelectedIndex;
                    }
                    textBoxIDArray[TangoConfig.rfDevicesCount - 1].Text = "";
                    textBoxNameArray[TangoConfig.rfDevicesCount - 1].Text = "";
                    comboBoxModeArray[TangoConfig.rfDevicesCount - 1].SelectedIndex = 0;
                }
            }
            refreshControls();
        }
        /// <summary>
        /// A row is enabled when it holds an ID or edit mode is on; otherwise all four of its
        /// controls are disabled.
        /// </summary>
        private void refreshControls()
        {
            for (int i = 0; i < TangoConfig.rfDevicesCount; i++)
            {
                if (textBoxIDArray[i].Text != "" || checkBoxEditMode.Checked)
                {
                    textBoxIDArray[i].Enabled = true;
                    textBoxNameArray[i].Enabled = true;
                    comboBoxModeArray[i].Enabled = true;
                    buttonDeleteArray[i].Enabled = true;
                }
                else
                {
                    textBoxIDArray[i].Enabled = false;
                    textBoxNameArray[i].Enabled = false;
                    comboBoxModeArray[i].Enabled = false;
                    buttonDeleteArray[i].Enabled = false;
                }

            }
        }

        /// <summary>
        /// Rejects an ID that findRfDevice already matches, then fills the first row with empty ID
        /// text. The ID is shown as eight hex digits, so 255 becomes "000000FF". mode is used as a
        /// combo index and has to lie within deviceModes, or setting SelectedIndex throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public Result addRfDevice(uint id, string name, int mode)
        {
            if (findRfDevice(id) != -1)
                return Result.deviceAlreadyExist;

            for (int i = 0; i < TangoConfig.rfDevicesCount; i++)
            {
                if (textBoxIDArray[i].Text == "")
                {
                    textBoxIDArray[i].Text = String.Format("{0:X8}", id);
                    textBoxNameArray[i].Text = name;
                    comboBoxModeArray[i].SelectedIndex = mode;
                    refreshControls();
                    return Result.deviceAdded;
                }
            }
            return Result.devicesMemFull;
        }

        private void buttonDelAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < TangoConfig.rfDevicesCount; i++)
            {
                textBoxIDArray[i].Text = "";
                textBoxNameArray[i].Text = "";
                comboBoxModeArray[i].SelectedIndex = 0;
            }
            refreshControls();
        }

        /// <summary>
        /// Writes every slot: occupied rows parse the hex text back to a uint, and empty rows are
        /// stored as id 0 with an empty name and type 0, which loadConfig reads back as an empty
        /// row.
        /// </summary>
        public void saveConfig(TangoConfig conf)
        {
            for (int i = 0; i < TangoConfig.rfDevicesCount; i++)
            {
                if(textBoxIDArray[i].Text != "")
                {
                    // Convert.ToUInt32 with base 16 throws FormatException on text that is not
                    // hex, which can only come from typing in the ID box while edit mode is on.
                    conf.rfDevice[i].id = Convert.ToUInt32(textBoxIDArray[i].Text, 16);
                    conf.rfDevice[i].name = textBoxNameArray[i].Text;
                    conf.rfDevice[i].type = comboBoxModeArray[i].SelectedIndex;
                }
                else
                {
                    conf.rfDevice[i].id = 0;
                    conf.rfDevice[i].name = "";
                    conf.rfDevice[i].type = 0;
                }
            }
        }

        public void loadConfig(TangoConfig conf)
        {
            for (int i = 0; i < TangoConfig.rfDevicesCount; i++)
            {
                // Slot i fills row i directly, so gaps in the stored list show as empty rows
                // between filled ones.
                if (conf.rfDevice[i].id != 0) // id must be > 0
                {
                    textBoxIDArray[i].Text = String.Format("{0:X8}", conf.rfDevice[i].id);
                    textBoxNameArray[i].Text = conf.rfDevice[i].name;
                    comboBoxModeArray[i].SelectedIndex = conf.rfDevice[i].type;
                }
                else
                {
                    textBoxIDArray[i].Text = "";
                    textBoxNameArray[i].Text = "";
                    comboBoxModeArray[i].SelectedIndex = 0;
                }
            }
            refreshControls();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The form receives this panel. The using block disposes it after the modal dialog
            // closes, and any exception is shown padded with spaces and newlines.
            try { using (FormRfAdd formRfAdd = new FormRfAdd(this)) formRfAdd.ShowDialog(); }
            catch (Exception ex) { MessageBox.Show("\n           " + ex.Message + "           \n"); }
        }

        private void buttonFind_Click(object sender, EventArgs e)
        {
            const string msg = "\n          DISPOSITIVO NO ENCONTRADO          \n";
            try
            {
                FormRfFind formRfFind = new FormRfFind();
                formRfFind.ShowDialog();
                formRfFind.Dispose();
                // An ID of 0 means nothing was entered; otherwise the matching row's ID box gets
                // focus, or a not-found message is shown.
                if (formRfFind.rfDeviceId != 0)
                {
                    int row = findRfDevice(formRfFind.rfDeviceId);
                    if (row == -1)
                        MessageBox.Show(msg);
                    else
                        textBoxIDArray[row].Focus();
                }
            }
            catch (Exception ex) { MessageBox.Show("\n           " + ex.Message + "           \n"); }
        }

        /// <summary>
        /// Returns the first row whose ID matches, or -1. Both sides are masked with 0xFFFFFFFC, so
        /// the lowest two bits are ignored: 0x12345679 and 0x1234567A both become 0x12345678 and
        /// count as the same device.
        /// </summary>
        private int findRfDevice(uint id)
        {
            for (int i = 0; i < TangoConfig.rfDevicesCount; i++)
            {
                if(textBoxIDArray[i].Text !="")
                {
                    if ((Convert.ToUInt32(textBoxIDArray[i].Text, 16) & 0xFFFFFFFC) == (id & 0xFFFFFFFC))
                        return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The edit-mode checkbox is created hidden, so this call is the only way it becomes
        /// reachable.
        /// </summary>
        public void devMode()
        {
            checkBoxEditMode.Visible = true;
        }

        private void checkBoxEditMode_CheckedChanged(object sender, EventArgs e)
        {
            // Checking makes every ID box editable and enables all rows, empty ones included.
            // Unchecking restores read-only IDs and lets refreshControls disable the rows that are
            // still empty.
            if (checkBoxEditMode.Checked == true)
            {
                for (int i = 0; i < TangoConfig.rfDevicesCount; i++)
                {
                    textBoxIDArray[i].ReadOnly = false;
                    textBoxIDArray[i].Enabled = true;
                    textBoxNameArray[i].Enabled = true;
                    comboBoxModeArray[i].Enabled = true;
                    buttonDeleteArray[i].Enabled = true;
                }
            }
            else
            {
                for (int i = 0; i < TangoConfig.rfDevicesCount; i++)
                {
                    textBoxIDArray[i].ReadOnly = true;
                }
                refreshControls();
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

        private void InitializeComponent()
        {
            this.buttonAdd = new Button();
            this.buttonFind = new Button();
            this.buttonDelAll = new Button();
            this.panelDevices = new System.Windows.Forms.Panel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.checkBoxEditMode = new CheckBox();
            this.SuspendLayout();
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(567, 21);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 42);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(648, 21);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(75, 42);
            this.buttonFind.TabIndex = 1;
            this.buttonFind.Text = "Buscar";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new EventHandler(this.buttonFind_Click);
            // 
            // buttonDelAll
            // 
            this.buttonDelAll.Location = new System.Drawing.Point(758, 21);
            this.buttonDelAll.Name = "buttonDelAll";
            this.buttonDelAll.Size = new System.Drawing.Size(84, 42);
            this.buttonDelAll.TabIndex = 2;
            this.buttonDelAll.Text = "Borrar Todos";
            this.buttonDelAll.UseVisualStyleBackColor = true;
            this.buttonDelAll.Click += new EventHandler(this.buttonDelAll_Click);
            // 
            // panelDevices
            // 
            this.panelDevices.AutoScroll = true;
            this.panelDevices.AutoScrollMinSize = new System.Drawing.Size(0, 1665);
            this.panelDevices.Location = new System.Drawing.Point(3, 66);
            this.panelDevices.Name = "panelDevices";
            this.panelDevices.Size = new System.Drawing.Size(856, 429);
            this.panelDevices.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Codigo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(138, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Nombre";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Modo";
            // 
            // checkBoxEditMode
            // 
            this.checkBoxEditMode.AutoSize = true;
            this.checkBoxEditMode.Location = new System.Drawing.Point(6, 15);
            this.checkBoxEditMode.Name = "checkBoxEditMode";
            this.checkBoxEditMode.Size = new System.Drawing.Size(158, 17);
            this.checkBoxEditMode.TabIndex = 7;
            this.checkBoxEditMode.Text = "Permitir edición de controles";
            this.checkBoxEditMode.UseVisualStyleBackColor = true;
            this.checkBoxEditMode.Visible = false;
            this.checkBoxEditMode.CheckedChanged += new EventHandler(this.checkBoxEditMode_CheckedChanged);
            // 
            // RFDevicesPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxEditMode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelDevices);
            this.Controls.Add(this.buttonDelAll);
            this.Controls.Add(this.buttonFind);
            this.Controls.Add(this.buttonAdd);
            this.Name = "RFDevicesPanel";
            this.Size = new System.Drawing.Size(868, 498);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
