/*
 * Tests for the RF device panel, which add devices through addRfDevice or edit its private text
 * boxes, then check the Result codes, the row contents, and what saveConfig and loadConfig move
 * between rows and TangoConfig.rfDevice.
 */
using System;
using System.Windows.Forms;
using Panel.Panels;
using TangoConfig_DLL;
using Xunit;

namespace Tests
{
    public class RfPanelTests
    {
        RFDevicesPanel panel = new RFDevicesPanel();

        /// <summary>
        /// Both helpers fetch the row's text box from the panel's private array on each call.
        /// </summary>
        TextBox id(int row)
        {
            return Reflect.get<TextBox[]>(panel, "textBoxIDArray")[row];
        }

        TextBox name(int row)
        {
            return Reflect.get<TextBox[]>(panel, "textBoxNameArray")[row];
        }

        [Fact]
        public void devicesAreSavedAndLoaded()
        {
            Assert.Equal(RFDevicesPanel.Result.deviceAdded, panel.addRfDevice(0x1A2B, "LLAVERO", 9));
            // Ids are shown as eight uppercase hex digits: 0x1A2B becomes "00001A2B".
            Assert.Equal("00001A2B", id(0).Text);

            TangoConfig conf = new TangoConfig();
            panel.saveConfig(conf);
            Assert.Equal(0x1A2Bu, conf.rfDevice[0].id);
            Assert.Equal("LLAVERO", conf.rfDevice[0].name);
            Assert.Equal(9, conf.rfDevice[0].type);
            // Rows never filled are saved with id 0.
            Assert.Equal(0u, conf.rfDevice[1].id);

            // On load an id of 0 empties and disables its row, while a nonzero id is shown in hex
            // and opens the row's name box.
            conf.rfDevice[0].id = 0;
            conf.rfDevice[3].id = 0xCAFE0004;
            conf.rfDevice[3].name = "SENSOR";
            panel.loadConfig(conf);
            Assert.Equal("", id(0).Text);
            Assert.False(id(0).Enabled);
            Assert.Equal("CAFE0004", id(3).Text);
            Assert.True(name(3).Enabled);
        }

        [Fact]
        public void newDevicesTakeTheFirstFreeRowUntilMemoryIsFull()
        {
            panel.addRfDevice(0x10, "A", 1);
            panel.addRfDevice(0x20, "B", 2);
            Assert.Equal("00000020", id(1).Text);
            // The test expects 0x13 to count as already present beside 0x10 while 0x14 is
            // accepted, and later 0x22 beside 0x20, so matching is looser than exact equality.
            Assert.Equal(RFDevicesPanel.Result.deviceAlreadyExist, panel.addRfDevice(0x13, "C", 1));
            Assert.Equal(RFDevicesPanel.Result.deviceAdded, panel.addRfDevice(0x14, "C", 1));

            // Three rows are taken, so the loop fills the remaining rows with ids that differ from
            // each other and from the first three.
            for (uint i = 3; i < TangoConfig.rfDevicesCount; i++)
                Assert.Equal(RFDevicesPanel.Result.deviceAdded, panel.addRfDevice(0x100 * i, "", 0));
            Assert.Equal(RFDevicesPanel.Result.devicesMemFull, panel.addRfDevice(0xFFFF00, "", 0));
            // A match is still reported as existing once memory is full, so the duplicate check
            // comes before the capacity check.
            Assert.Equal(RFDevicesPanel.Result.deviceAlreadyExist, panel.addRfDevice(0x22, "", 0));
        }

        [Fact]
        public void deleteMovesLaterRowsUp()
        {
            panel.addRfDevice(0x10, "A", 1);
            panel.addRfDevice(0x20, "B", 2);
            panel.addRfDevice(0x30, "C", 3);

            // The handler is given the row 0 delete button as sender, and that button picks the
            // deleted row.
            Reflect.call(panel, "buttonDelete_Click", Reflect.get<Button[]>(panel, "buttonDeleteArray")[0], EventArgs.Empty);
            // Later rows move up with their id, name and mode, so device C's type 3 now shows as
            // mode index 3 in row 1.
            Assert.Equal("00000020", id(0).Text);
            Assert.Equal("C", name(1).Text);
            Assert.Equal(3, Reflect.get<ComboBox[]>(panel, "comboBoxModeArray")[1].SelectedIndex);
            // The row freed at the end is emptied and disabled.
            Assert.Equal("", id(2).Text);
            Assert.False(id(2).Enabled);

            Reflect.call(panel, "buttonDelAll_Click", panel, EventArgs.Empty);
            Assert.Equal("", id(0).Text);
            Assert.False(name(0).Enabled);
        }

        [Fact]
        public void editModeOpensEveryRowAndTypedIdsAreParsedAsHex()
        {
            CheckBox editMode = Reflect.get<CheckBox>(panel, "checkBoxEditMode");
            // Edit mode opens every row for typing, including empty ones.
            editMode.Checked = true;
            Assert.True(id(5).Enabled);
            Assert.False(id(5).ReadOnly);

            // Typed ids are parsed as hex on save: "00ABCDEF" gives 0xABCDEF.
            id(5).Text = "00ABCDEF";
            TangoConfig conf = new TangoConfig();
            panel.saveConfig(conf);
            Assert.Equal(0xABCDEFu, conf.rfDevice[5].id);

            // Leaving edit mode keeps a filled row enabled but read-only, while empty rows are
            // disabled again.
            editMode.Checked = false;
            Assert.True(id(5).ReadOnly);
            Assert.True(id(5).Enabled);
            Assert.False(id(6).Enabled);

            id(5).Text = "PUERTA";
            // Text that is not hex makes saveConfig throw a FormatException.
            Assert.Throws<FormatException>(() => panel.saveConfig(conf));
        }
    }
}
