/*
 * Checks FormMain with no device on its port: its tabs, a configuration's round trip through the
 * panels and a file, the Ctrl+Shift+D shortcut, that the panels' far controls lie inside them, and
 * the message when the port can't be opened. xUnit makes a new instance for each test, so each
 * test gets its own window, which Dispose closes afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Panel;
using Panel.Panels;
using Panel.Properties;
using TangoConfig_DLL;
using Xunit;

namespace Tests
{
    public class FormMainTests : IDisposable
    {
        FormMain form = new FormMain();

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void mainWindowHoldsEveryPanelAndStartsAtTheLastPort()
        {
            TabControl tabs = Reflect.get<TabControl>(form, "tabControl");
            // There are two fixed tabs, then one tab per wired zone.
            Assert.Equal(2 + TangoConfig.wiredZonesCount, tabs.TabPages.Count);
            // Zone n, counted from 0, sits at tab n + 2 and is titled n + 1, so tab 9 holds zone
            // 7, "Zona 8".
            Assert.Equal("Zona 8", tabs.TabPages[9].Text);
            Assert.Equal(7, ((WiredZonePanel)tabs.TabPages[9].Controls[0]).zoneNum);
            // The port box starts at the saved LastValidCOM.
            Assert.Equal(Settings.Default.LastValidCOM, form.portName);
        }

        [Fact]
        public void configurationIsSavedToAFileAndOpenedAgain()
        {
            TangoConfig conf = new TangoConfig();
            conf.phonebook[0].num = "+5491112345678";
            conf.perms[0, 2] = true;
            conf.whiteListPassword = "1234";
            conf.rfDevice[0].id = 0xABCD;
            conf.rfDevice[0].type = 3;
            conf.wiredZone[2].toggle = true;
            conf.wiredZone[2].smsPhones[0] = true;
            conf.wiredZone[2].relays[0].action = 1;
            conf.wiredZone[2].relays[0].duration = 5000;
            // The values reach every kind of panel, so a panel that loses its part shows up in the
            // byte comparison.
            form.loadConfig(conf);
            Assert.Equal(conf.toBytes(), form.saveConfig().toBytes());

            string file = Path.GetTempFileName();
            form.saveFile(file);
            // The saved file holds exactly the image.
            Assert.Equal(conf.toBytes(), File.ReadAllBytes(file));

            form.loadConfig(new TangoConfig());
            form.openFile(file);
            Assert.Equal(conf.toBytes(), form.saveConfig().toBytes());
            File.Delete(file);
        }

        [Fact]
        public void ctrlShiftDShowsTheRfEditMode()
        {
            // Visible reads false while the form isn't shown, so the form is shown first.
            form.Show();
            RFDevicesPanel rf = Reflect.get<RFDevicesPanel>(form, "rfDevicesPanel");
            Reflect.get<TabControl>(form, "tabControl").SelectedIndex = 1;
            CheckBox editMode = Reflect.get<CheckBox>(rf, "checkBoxEditMode");
            Assert.False(editMode.Visible);

            Message msg = new Message();
            // Ctrl+D alone is not handled and leaves the checkbox hidden; Shift is needed too.
            Assert.False((bool)Reflect.call(form, "ProcessCmdKey", msg, Keys.Control | Keys.D));
            Assert.False(editMode.Visible);
            Assert.True((bool)Reflect.call(form, "ProcessCmdKey", msg, Keys.Control | Keys.Shift | Keys.D));
            Assert.True(editMode.Visible);
        }

        [Fact]
        public void panelsShowTheirFarControlsInsideTheirTabs()
        {
            // The form is shown so that layout has run before any bounds are compared.
            form.Show();
            RFDevicesPanel rf = Reflect.get<RFDevicesPanel>(form, "rfDevicesPanel");
            PhonebookPanel phonebook = Reflect.get<PhonebookPanel>(form, "phonebookPanel");
            Assert.True(rf.ClientRectangle.Contains(Reflect.get<Button>(rf, "buttonDelAll").Bounds));
            foreach (string name in new[] { "vScrollBar1", "checkBoxUsePassword" })
                Assert.True(phonebook.ClientRectangle.Contains(Reflect.get<Control>(phonebook, name).Bounds), name);
        }

        [Fact]
        public void aPortThatIsNotThereIsReported()
        {
            Reflect.get<ComboBox>(form, "comboBoxPort").Text = "/dev/ttyNOTHERE";
            foreach (string button in new[] { "buttonRead_Click", "buttonWrite_Click", "buttonErrors_Click" })
            {
                // Each of the three buttons must show this one message and nothing else.
                Assert.Equal(new[] { "NO SE PUDO ABRIR EL COM SELECCIONADO" },
                    Reflect.messagesOf(() => Reflect.call(form, button, form, EventArgs.Empty)));
            }
        }
    }
}
