using System;
using System.Windows.Forms;

namespace Panel.Forms
{
    /// <summary>
    /// Keeps the device in RF mode until it hears a remote or sensor, and closes with its ID.
    /// </summary>
    public partial class FormRfFind : Form
    {
        TangoCOM tangoCOM;

        /// <summary>
        /// The first ID heard, or 0 when the form is closed before one arrives.
        /// </summary>
        public uint rfDeviceId;

        public FormRfFind()
        {
            InitializeComponent();

            // An exception here reaches the panel, which shows it instead of this form.
            tangoCOM = new TangoCOM(Program.formMain.portName);
            tangoCOM.open(true);
            tangoCOM.enterRfMode();
            timerRfID.Start();
        }

        private void timerRfID_Tick(object sender, EventArgs e)
        {
            rfDeviceId = tangoCOM.getRfID();
            if (rfDeviceId != 0)
                Close();
        }

        private void FormRfFind_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerRfID.Stop();
            tangoCOM.exitRfMode();
            tangoCOM.close();
        }
    }
}
