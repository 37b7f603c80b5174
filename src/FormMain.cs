/*
 * Moves one alarm panel configuration between the editing panels, the device on a serial port and
 * files. loadConfig hands a TangoConfig to every panel in configPanels, and saveConfig collects
 * one back from them. Device actions go through withDevice, which opens TangoCOM, shows the
 * versions and runs a callback, while files hold the bytes from TangoConfig.toBytes. The button
 * handlers go through run, so an error from the port, the image or a file ends in a message box
 * rather than escaping the handler.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using TangoConfig_DLL;
using Panel.Panels;
using Panel.Properties;

namespace Panel
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Every panel that loads from and saves into the configuration: the phone book, the RF
        /// devices and one panel per wired zone.
        /// </summary>
        private IConfigPanel[] configPanels = new IConfigPanel[2 + TangoConfig.wiredZonesCount];

        public FormMain()
        {
            InitializeComponent();
            // Slots 0 and 1 are the designer's panels, and slots 2 to 9 get the zone panels, so
            // this order is the order in which panels load and save.
            configPanels[0] = phonebookPanel;
            configPanels[1] = rfDevicesPanel;

            for (int i = 0; i < TangoConfig.wiredZonesCount; i++)
            {
                WiredZonePanel wiredZonePanel = new WiredZonePanel();
                // Zone i gets index i and the tab "Zona i+1", so zone 0 is shown as "Zona 1".
                wiredZonePanel.zoneNum = i;
                wiredZonePanel.Dock = DockStyle.Fill;
                TabPage tabPage = new TabPage("Zona " + (i + 1));
                tabPage.Controls.Add(wiredZonePanel);
                tabControl.TabPages.Add(tabPage);
                configPanels[2 + i] = wiredZonePanel;
            }

            // Lists only the ports present at startup; the stored name is put in Text even when it
            // is not in that list.
            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            comboBoxPort.Text = Settings.Default.LastValidCOM;
        }

        /// <summary>
        /// The port typed or chosen in the port box, which the RF forms open too.
        /// </summary>
        public string portName
        {
            get { return comboBoxPort.Text; }
        }

        public void loadConfig(TangoConfig conf)
        {
            foreach (IConfigPanel configPanel in configPanels)
                configPanel.loadConfig(conf);
        }

        public TangoConfig saveConfig()
        {
            // Starts from a new instance, so any field no panel writes goes out with the
            // constructor defaults: empty strings, zeros and false.
            TangoConfig conf = new TangoConfig();
            foreach (IConfigPanel configPanel in configPanels)
                configPanel.saveConfig(conf);
            return conf;
        }

        /// <summary>
        /// Opens the port, shows the versions the device answered and runs the action. The port
        /// is closed afterwards, also when something throws.
        /// </summary>
        private void withDevice(bool versionCheck, Action<TangoCOM> action)
        {
            TangoCOM tangoCOM = new TangoCOM(portName);
            try
            {
                // The flag is passed straight to open. Reading and writing the configuration pass
                // true, and reading system errors passes false.
                tangoCOM.open(versionCheck);
                labelVersion.Text = String.Format("Hardware {0}   Software {1}   Revisión {2}",
                    tangoCOM.hardwareVer, tangoCOM.softwareVer, tangoCOM.revision);
                action(tangoCOM);
            }
            finally
            {
                tangoCOM.close();
            }
        }

        public void readDevice()
        {
            withDevice(true, tangoCOM => loadConfig(TangoConfig.fromBytes(tangoCOM.readConf())));
        }

        public void writeDevice()
        {
            // The image is built before the port is opened, so an exception from a panel or from
            // toBytes never touches the device.
            byte[] image = saveConfig().toBytes();
            withDevice(true, tangoCOM => tangoCOM.writeConf(image));
        }

        public string readSystemErrors()
        {
            string errors = "";
            // The lambda assigns the captured local. If withDevice throws, the exception
            // propagates and nothing is returned.
            withDevice(false, tangoCOM => errors = tangoCOM.readSystemErrors());
            return errors;
        }

        /// <summary>
        /// A file holds the same image the device stores.
        /// </summary>
        public void openFile(string fileName)
        {
            loadConfig(TangoConfig.fromBytes(File.ReadAllBytes(fileName)));
        }

        public void saveFile(string fileName)
        {
            File.WriteAllBytes(fileName, saveConfig().toBytes());
        }

        private void run(Action action)
        {
            // Catches every exception type, and shows its message padded with blank lines and
            // spaces.
            try { action(); }
            catch (Exception ex) { MessageBox.Show("\n           " + ex.Message + "           \n"); }
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            run(readDevice);
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            run(writeDevice);
        }

        private void buttonErrors_Click(object sender, EventArgs e)
        {
            run(() => MessageBox.Show(readSystemErrors(), "ERRORES DEL SISTEMA"));
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            // The folder of the last file chosen is where the dialog starts next time.
            openFileDialog.InitialDirectory = Settings.Default.OpenFileInitialDirectory;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The directory is stored and saved before the file is read, so it is remembered
                // even when opening the file fails.
                Settings.Default.OpenFileInitialDirectory = Path.GetDirectoryName(openFileDialog.FileName);
                Settings.Default.Save();
                run(() => openFile(openFileDialog.FileName));
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            saveFileDialog.InitialDirectory = Settings.Default.SaveFileInitialDirectory;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Settings.Default.SaveFileInitialDirectory = Path.GetDirectoryName(saveFileDialog.FileName);
                Settings.Default.Save();
                run(() => saveFile(saveFileDialog.FileName));
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Shift+D shows the RF panel's edit mode, hidden otherwise.
            if (keyData == (Keys.Control | Keys.Shift | Keys.D))
            {
                rfDevicesPanel.devMode();
                // Returning true marks the key as handled, so the base class does not process it
                // as well.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
