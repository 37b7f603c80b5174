/*
 * Edits the settings of each relay: a combo box picks the action, and a TangoTimeControl holds the
 * duration in milliseconds. The constructor gathers the designer's four pairs into arrays indexed
 * by relay. loadConfig and saveConfig copy between those arrays and a TangoConfig.Relay array
 * using the same index. Changing an action enables its duration only for the first two choices.
 */
using System;
using System.Windows.Forms;
using TangoConfig_DLL;

namespace Panel
{
    public partial class TangoRelaysControl : UserControl
    {
        /// <summary>
        /// The constructor fills four entries, so every loop here expects relaysCount to be 4.
        /// </summary>
        private ComboBox[] comboBoxRelayActionArray = new ComboBox[TangoConfig.relaysCount];
        private TangoTimeControl[] tangoTimeControlDurationArray = new TangoTimeControl[TangoConfig.relaysCount];

        public TangoRelaysControl()
        {
            InitializeComponent();
            comboBoxRelayActionArray[0] = this.comboBoxRelayAction1;
            comboBoxRelayActionArray[1] = this.comboBoxRelayAction2;
            comboBoxRelayActionArray[2] = this.comboBoxRelayAction3;
            comboBoxRelayActionArray[3] = this.comboBoxRelayAction4;
            tangoTimeControlDurationArray[0] = this.tangoTimeControlDuration1;
            tangoTimeControlDurationArray[1] = this.tangoTimeControlDuration2;
            tangoTimeControlDurationArray[2] = this.tangoTimeControlDuration3;
            tangoTimeControlDurationArray[3] = this.tangoTimeControlDuration4;

            for (int x = 0; x < TangoConfig.relaysCount; x++)
            {
                // Index 2 is "no se afecta". Setting it raises SelectedIndexChanged, so every
                // duration starts disabled.
                comboBoxRelayActionArray[x].SelectedIndex = 2;
            }
        }

        public void saveConfig(TangoConfig.Relay[] conf)
        {
            for (int x = 0; x < TangoConfig.relaysCount; x++)
            {
                // The combo index itself is stored as the action, so the item order in the
                // designer defines the values written to the config.
                conf[x].action = comboBoxRelayActionArray[x].SelectedIndex;
                conf[x].duration = tangoTimeControlDurationArray[x].Time;
            }
        }

        public void loadConfig(TangoConfig.Relay[] conf)
        {
            for (int x = 0; x < TangoConfig.relaysCount; x++)
            {
                // An action above 2 or below -1 makes SelectedIndex throw
                // ArgumentOutOfRangeException.
                comboBoxRelayActionArray[x].SelectedIndex = conf[x].action;
                tangoTimeControlDurationArray[x].Time = conf[x].duration;
            }
        }

        private void comboBoxRelayAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int x = 0; x < TangoConfig.relaysCount; x++)
            {
                // The relay is found by comparing the sender by reference. Only indexes 0 and 1,
                // switching the relay on or off, use a duration.
                if (sender == comboBoxRelayActionArray[x])
                {
                    if (comboBoxRelayActionArray[x].SelectedIndex < 2)
                        tangoTimeControlDurationArray[x].Enabled = true;
                    else
                        tangoTimeControlDurationArray[x].Enabled = false;
                }
            }
        }
    }
}
