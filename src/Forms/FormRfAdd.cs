using System;
using System.Windows.Forms;
using Panel.Panels;

namespace Panel.Forms
{
    /// <summary>
    /// Keeps the device in RF mode while open, and adds the remote or sensor it hears to the
    /// panel's rows.
    /// </summary>
    public partial class FormRfAdd : Form
    {
        /// <summary>
        /// Indexed by RFDevicesPanel.Result.
        /// </summary>
        static string[] resultMessages = new string[]{
        "DISPOSITIVO AGREGADO",
        "EL DISPOSITIVO YA EXISTE",
        "MEMORIA DE DISPOSITIVOS LLENA"};

        RFDevicesPanel rfDevicesPanel;
        TangoCOM tangoCOM;
        uint rfDeviceId;

        public FormRfAdd(RFDevicesPanel rfDevicesPanel)
        {
            InitializeComponent();
            this.rfDevicesPanel = rfDevicesPanel;
            comboBoxMode.Items.AddRange(RFDevicesPanel.deviceModes);
            comboBoxMode.SelectedIndex = 0;

            // An exception here reaches the panel, which shows it instead of this form.
            tangoCOM = new TangoCOM(Program.formMain.portName);
            tangoCOM.open(true);
            tangoCOM.enterRfMode();
            timerRfID.Start();
        }

        private void timerRfID_Tick(object sender, EventArgs e)
        {
            // Each new ID replaces the one shown, until the user adds it.
            uint id = tangoCOM.getRfID();
            if (id != 0)
            {
                rfDeviceId = id;
                textBoxID.Text = String.Format("{0:X8}", id);
                buttonAdd.Enabled = true;
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            RFDevicesPanel.Result result = rfDevicesPanel.addRfDevice(rfDeviceId, textBoxName.Text, comboBoxMode.SelectedIndex);
            MessageBox.Show("\n           " + resultMessages[(int)result] + "           \n");
        }

        private void FormRfAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerRfID.Stop();
            tangoCOM.exitRfMode();
            tangoCOM.close();
        }
    }
}
