using System.Windows.Forms;
using TangoConfig_DLL;

namespace Panel.Panels
{
    /// <summary>
    /// The part every zone has: what the relays do when it goes off, and which phone book numbers
    /// get its SMS. Each panel registers itself with PhonebookPanel, which sends it the numbers.
    /// </summary>
    public partial class ZonePanel : UserControl, Panel.Controls.IPhonebookControl
    {
        /// <summary>
        /// The index of the zone this panel edits, set by the main window.
        /// </summary>
        public int zoneNum;

        public ZonePanel()
        {
            InitializeComponent();
            // One row per phone book entry, in the same order.
            for (int i = 0; i < TangoConfig.phonebookSize; i++)
            {
                checkedListBoxPhones.Items.Add("");
                setPhone(i, "");
            }
            PhonebookPanel.addPhonebookControl(this);
        }

        public void setPhone(int index, string phone)
        {
            // Each row starts with its phone book position, so no two rows are equal: Mono keeps
            // the ticks by item, and drops a replaced item's tick, which is put back here.
            bool isChecked = checkedListBoxPhones.GetItemChecked(index);
            checkedListBoxPhones.Items[index] = (index + 1) + ": " + phone;
            checkedListBoxPhones.SetItemChecked(index, isChecked);
        }

        public void saveConfig(TangoConfig.Zone zone)
        {
            tangoRelaysControl.saveConfig(zone.relays);
            for (int i = 0; i < TangoConfig.phonebookSize; i++)
                zone.smsPhones[i] = checkedListBoxPhones.GetItemChecked(i);
        }

        public void loadConfig(TangoConfig.Zone zone)
        {
            tangoRelaysControl.loadConfig(zone.relays);
            for (int i = 0; i < TangoConfig.phonebookSize; i++)
                checkedListBoxPhones.SetItemChecked(i, zone.smsPhones[i]);
        }
    }
}
