/*
 * Tests for the phonebook and wired-zone panels, which drive each panel's private controls through
 * Reflect and then check the TangoConfig that saveConfig writes or the controls that loadConfig
 * fills. Several tests save, load into a second panel, save again, and compare the toBytes output
 * of both configs, so any field that does not survive a load/save pair fails the test. xUnit
 * builds a new test class instance for each Fact, so every test starts from a freshly constructed
 * panel with its default checkbox and text states.
 */
using System;
using System.Windows.Forms;
using Panel;
using Panel.InheritedControls;
using Panel.Panels;
using TangoConfig_DLL;
using Xunit;

namespace Tests
{
    public class PhonebookPanelTests
    {
        PhonebookPanel panel = new PhonebookPanel();
        /// <summary>
        /// The loops below run the row up to and including this value, so the permission arrays
        /// hold one row past the phonebook entries, and that extra row is the one the code treats
        /// as unlisted callers.
        /// </summary>
        const int unlisted = TangoConfig.phonebookSize;

        /// <summary>
        /// The array is fetched from the panel on every call, so it is indexed row first and then
        /// column.
        /// </summary>
        CheckBox perm(int row, int column)
        {
            return Reflect.get<CheckBox[,]>(panel, "checkBoxPermArray")[row, column];
        }

        CheckBox checkAll(int column)
        {
            return Reflect.get<CheckBox[]>(panel, "checkBoxCheckAllArray")[column];
        }

        [Fact]
        public void phonebookIsSavedWithItsPermissions()
        {
            Reflect.get<TextBoxPhone[]>(panel, "textBoxPhoneArray")[2].Text = "+5491112345678";
            Reflect.get<TextBoxASCII[]>(panel, "textBoxNameArray")[2].Text = "PORTERIA";
            // Only this one cell is cleared; the asserts below expect its neighbour and the
            // unlisted row to keep their default checked state.
            perm(2, 5).Checked = false;

            TangoConfig conf = new TangoConfig();
            panel.saveConfig(conf);

            Assert.Equal("+5491112345678", conf.phonebook[2].num);
            Assert.Equal("PORTERIA", conf.phonebook[2].name);
            Assert.False(conf.perms[2, 5]);
            Assert.True(conf.perms[2, 4]);
            Assert.True(conf.perms[unlisted, 5]);
            // The password box was never touched, so this checks the default text that saveConfig
            // writes.
            Assert.Equal("1234", conf.whiteListPassword);

            // A second panel loads and re-saves the config; equal bytes show that load and save
            // are inverses for everything toBytes covers.
            PhonebookPanel other = new PhonebookPanel();
            other.loadConfig(conf);
            TangoConfig again = new TangoConfig();
            other.saveConfig(again);
            Assert.Equal(conf.toBytes(), again.toBytes());
        }

        [Fact]
        public void accessColumnGatesItsRow()
        {
            // Column 0 gates the rest of its row: clearing it disables columns 1 to 13 without
            // changing whether they are checked, and other rows are unaffected.
            perm(7, 0).Checked = false;
            Assert.False(perm(7, 1).Enabled);
            Assert.False(perm(7, 13).Enabled);
            Assert.True(perm(7, 13).Checked);
            Assert.True(perm(8, 13).Enabled);

            perm(7, 0).Checked = true;
            Assert.True(perm(7, 13).Enabled);
        }

        [Fact]
        public void checkAllFollowsAndSetsItsColumn()
        {
            // The check-all box mirrors its column: one cleared row clears it, and checking the
            // row again restores it without touching other rows.
            perm(10, 3).Checked = false;
            Assert.False(checkAll(3).Checked);
            Assert.True(perm(11, 3).Checked);
            perm(10, 3).Checked = true;
            Assert.True(checkAll(3).Checked);

            // Setting the check-all box writes every row including the unlisted one, and clearing
            // column 0 this way also disables column 1 through the row gate.
            checkAll(0).Checked = false;
            for (int row = 0; row <= unlisted; row++)
            {
                Assert.False(perm(row, 0).Checked);
                Assert.False(perm(row, 1).Enabled);
            }
            checkAll(0).Checked = true;
            Assert.True(perm(unlisted, 0).Checked);
            Assert.True(perm(0, 1).Enabled);
        }

        [Fact]
        public void unlistedAccessResetsThePassword()
        {
            CheckBox usePassword = Reflect.get<CheckBox>(panel, "checkBoxUsePassword");
            TextBoxInt password = Reflect.get<TextBoxInt>(panel, "textBoxIntWhiteListPassword");

            usePassword.Checked = true;
            Assert.True(password.Enabled);
            password.Text = "0042";

            // Denying access to unlisted callers unchecks and disables the password checkbox,
            // which in turn disables the password box.
            perm(unlisted, 0).Checked = false;
            Assert.False(usePassword.Checked);
            Assert.False(usePassword.Enabled);
            Assert.False(password.Enabled);

            perm(unlisted, 0).Checked = true;
            Assert.True(usePassword.Enabled);
            // Restoring access only re-enables the checkbox; it stays unchecked until the user or
            // loadConfig sets it.
            Assert.False(usePassword.Checked);

            TangoConfig conf = new TangoConfig();
            conf.perms[unlisted, 0] = true;
            conf.usePassword = true;
            conf.whiteListPassword = "77";
            // When the loaded config allows unlisted access, loadConfig restores both the password
            // flag and its text.
            panel.loadConfig(conf);
            Assert.True(usePassword.Checked);
            Assert.Equal("77", password.Text);
        }

        [Fact]
        public void phoneNumbersReachEveryZone()
        {
            // The zone panel is never handed to the phonebook panel, so numbers reach it through
            // state the panels share.
            ZonePanel zone = new WiredZonePanel();
            CheckedListBox phones = Reflect.get<CheckedListBox>(zone, "checkedListBoxPhones");
            // Item 4 is checked before the rename to show that replacing its text keeps the check.
            phones.SetItemChecked(4, true);

            Reflect.get<TextBoxPhone[]>(panel, "textBoxPhoneArray")[4].Text = "1155556666";
            // The Validating handler is called by name because no focus change happens in the
            // test, and it is what pushes the numbers out.
            Reflect.call(panel, "PhonebookPanel_Validating", panel, new System.ComponentModel.CancelEventArgs());
            // Items read as position plus one, a colon, and the number: row 4 with 1155556666
            // gives "5: 1155556666".
            Assert.Equal("5: 1155556666", phones.Items[4]);
            Assert.True(phones.GetItemChecked(4));

            TangoConfig conf = new TangoConfig();
            conf.phonebook[9].num = "+541144443333";
            panel.loadConfig(conf);
            Assert.Equal("10: +541144443333", phones.Items[9]);
            // loadConfig pushes every entry, so row 4 is replaced by the new config's empty
            // number.
            Assert.Equal("5: ", phones.Items[4]);
        }
    }

    public class ZonePanelTests
    {
        WiredZonePanel panel = new WiredZonePanel();

        [Fact]
        public void zoneIsSavedAndLoadedWithItsRelaysAndPhones()
        {
            // zoneNum selects which wiredZone entry is written, here wiredZone[5].
            panel.zoneNum = 5;
            Reflect.get<ComboBox>(panel, "comboBoxTriggerMode").SelectedIndex = 1;
            Reflect.get<TangoTimeControl>(panel, "tangoTimeControlDelay").Time = 120000;
            Reflect.get<TextBoxASCII>(panel, "textBoxSMSNegative").Text = "PUERTA ABIERTA";
            TangoRelaysControl relays = Reflect.get<TangoRelaysControl>(panel, "tangoRelaysControl");
            // Relay controls are numbered from 1 in their names while the relays array starts at
            // 0, so Action2 lands in relays[1].
            Reflect.get<ComboBox>(relays, "comboBoxRelayAction2").SelectedIndex = 0;
            Reflect.get<TangoTimeControl>(relays, "tangoTimeControlDuration2").Time = 30000;
            Reflect.get<CheckedListBox>(panel, "checkedListBoxPhones").SetItemChecked(49, true);

            TangoConfig conf = new TangoConfig();
            ((IConfigPanel)panel).saveConfig(conf);
            TangoConfig.WiredZone zone = conf.wiredZone[5];
            Assert.Equal(1, zone.edge);
            Assert.False(zone.toggle);
            Assert.Equal(120000, zone.delay);
            Assert.Equal("PUERTA ABIERTA", zone.sms[1]);
            Assert.Equal(0, zone.relays[1].action);
            Assert.Equal(30000, zone.relays[1].duration);
            // Relay 0 was not touched, so this is its default action.
            Assert.Equal(2, zone.relays[0].action);
            // List item 49 maps directly to smsPhones[49].
            Assert.True(zone.smsPhones[49]);
            Assert.False(zone.smsPhones[48]);

            WiredZonePanel other = new WiredZonePanel();
            other.zoneNum = 5;
            ((IConfigPanel)other).loadConfig(conf);
            TangoConfig again = new TangoConfig();
            ((IConfigPanel)other).saveConfig(again);
            Assert.Equal(conf.toBytes(), again.toBytes());
        }

        [Fact]
        public void triggerModeSetsTheSmsBoxesAndToggleWinsOnLoad()
        {
            ComboBox mode = Reflect.get<ComboBox>(panel, "comboBoxTriggerMode");
            TextBoxASCII positive = Reflect.get<TextBoxASCII>(panel, "textBoxSMSPositive");
            TextBoxASCII negative = Reflect.get<TextBoxASCII>(panel, "textBoxSMSNegative");
            // With the default trigger mode only the positive SMS box is open.
            Assert.True(positive.Enabled);
            Assert.False(negative.Enabled);

            // Index 2 is the toggle mode: it opens both SMS boxes and saves toggle true with edge
            // 0.
            mode.SelectedIndex = 2;
            Assert.True(positive.Enabled && negative.Enabled);
            TangoConfig conf = new TangoConfig();
            panel.saveConfig(conf);
            Assert.True(conf.wiredZone[0].toggle);
            Assert.Equal(0, conf.wiredZone[0].edge);

            // On load toggle wins over edge, so edge 1 with toggle set still selects index 2; once
            // toggle is false the index follows edge.
            conf.wiredZone[0].edge = 1;
            mode.SelectedIndex = 0;
            panel.loadConfig(conf);
            Assert.Equal(2, mode.SelectedIndex);
            conf.wiredZone[0].toggle = false;
            panel.loadConfig(conf);
            Assert.Equal(1, mode.SelectedIndex);
            Assert.False(positive.Enabled);

            // Both saves go into the same config, so the second save must clear the toggle written
            // by the first or the load would return index 2.
            mode.SelectedIndex = 2;
            panel.saveConfig(conf);
            mode.SelectedIndex = 0;
            panel.saveConfig(conf);
            panel.loadConfig(conf);
            Assert.Equal(0, mode.SelectedIndex);
        }

        [Fact]
        public void relayDurationIsEnabledOnlyWhenTheRelaySwitches()
        {
            // Duration 3 starts disabled and opens once its relay action is set to index 1.
            TangoRelaysControl relays = new TangoRelaysControl();
            TangoTimeControl duration = Reflect.get<TangoTimeControl>(relays, "tangoTimeControlDuration3");
            Assert.False(duration.Enabled);
            Reflect.get<ComboBox>(relays, "comboBoxRelayAction3").SelectedIndex = 1;
            Assert.True(duration.Enabled);
        }
    }
}
