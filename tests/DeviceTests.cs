/*
 * Runs TangoCOM and the windows against the Device program over a socat pseudo-terminal, so the
 * serial protocol is covered end to end. Each test starts its own Line with the version, error
 * text or RF IDs it needs. It then talks to that Line through the real code and checks the replies
 * and the image file that Device keeps. Where a test checks whether the port was remembered,
 * LastValidCOM is first set to another value.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Panel;
using Panel.Forms;
using Panel.Panels;
using Panel.Properties;
using TangoConfig_DLL;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The serial line with the device's stand-in on it, started as stubs/start.sh starts it, and
    /// ended when disposed.
    /// </summary>
    class Line : IDisposable
    {
        /// <summary>
        /// Every Line links this same path, so two Lines alive at once would share it; the tests
        /// here open them one after another.
        /// </summary>
        public const string port = "/tmp/ttyTEST";
        public readonly string memory = Path.GetTempFileName();
        Process process;

        public Line(string args)
        {
            // GetTempFileName creates the file; deleting it makes Device start from its empty
            // image.
            File.Delete(memory);
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/line.sh");
            // The arguments are joined into one command line, so a value with spaces needs its own
            // quotes, as the error text below has.
            ProcessStartInfo start = new ProcessStartInfo("bash", script + " " + port + " --memory " + memory + " " + args);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            // Waiting for Device's ready line keeps the tests from writing before the far end
            // reads.
            Assert.Equal("ready", process.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            // The script gets kill's default signal and is waited for before its image file is
            // removed.
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit();
            File.Delete(memory);
        }
    }

    public class DeviceTests
    {
        [Fact]
        public void openReadsTheVersionsAndRemembersThePort()
        {
            using (new Line("--version 1.1.7"))
            {
                Settings.Default.LastValidCOM = "COM1";
                TangoCOM tangoCOM = new TangoCOM(Line.port);
                tangoCOM.open(true);
                tangoCOM.close();
                // Device answers READ_VER with the count 3, then 1, 1, 7, which are read as
                // hardware, software and revision.
                Assert.Equal(new byte[] { 1, 1, 7 }, new[] { tangoCOM.hardwareVer, tangoCOM.softwareVer, tangoCOM.revision });
                Assert.Equal(Line.port, Settings.Default.LastValidCOM);
            }
        }

        [Fact]
        public void anotherVersionIsRefusedUnlessUnchecked()
        {
            // 2.1.0 has another hardware version, and 1.1 sends a count of 2 with only two bytes;
            // both must be refused.
            foreach (string version in new[] { "2.1.0", "1.1" })
            {
                using (new Line("--version " + version + " --errors SIN_ERRORES"))
                {
                    Settings.Default.LastValidCOM = "COM1";
                    FormMain form = new FormMain();
                    Reflect.get<ComboBox>(form, "comboBoxPort").Text = Line.port;
                    Exception e = Assert.Throws<Exception>(() => form.readDevice());
                    Assert.Equal("VERSIÓN NO COMPATIBLE", e.Message);
                    Assert.Equal("COM1", Settings.Default.LastValidCOM);
                    // After the 2.1.0 refusal, the error text can still be read.
                    if (version == "2.1.0")
                        Assert.Equal("SIN_ERRORES", form.readSystemErrors());
                    form.Dispose();
                }
            }
        }

        [Fact]
        public void aSilentDeviceIsReported()
        {
            Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + Line.port + " pty,raw,echo=0");
            while (!File.Exists(Line.port))
                System.Threading.Thread.Sleep(50);
            // The link exists but nothing answers on it, so open must give up with this message.
            Exception e = Assert.Throws<Exception>(() => new TangoCOM(Line.port).open(true));
            // socat is ended before the message is compared, so a wrong message still stops it.
            socat.Kill();
            socat.WaitForExit();
            Assert.Equal("EL EQUIPO NO RESPONDE", e.Message);
        }

        [Fact]
        public void mainWindowWritesAndReadsTheDevice()
        {
            using (Line line = new Line("--errors \"BATERIA BAJA\""))
            {
                TangoConfig conf = new TangoConfig();
                conf.phonebook[1].num = "1144445555";
                conf.whiteListPassword = "4321";
                conf.rfDevice[0].id = 0x55AA;
                conf.wiredZone[3].edge = 1;
                conf.wiredZone[3].sms[1] = "ABIERTA";
                conf.wiredZone[3].relays[2].action = 2;
                FormMain form = new FormMain();
                Reflect.get<ComboBox>(form, "comboBoxPort").Text = Line.port;
                form.loadConfig(conf);
                form.writeDevice();
                // Device keeps the bytes of WRITE_CONF in the memory file, and they must equal the
                // image of the loaded configuration.
                Assert.Equal(conf.toBytes(), File.ReadAllBytes(line.memory));
                Assert.Contains("Hardware 1", Reflect.get<Label>(form, "labelVersion").Text);

                // Blanking the form first proves that the values checked below came from the
                // device.
                form.loadConfig(new TangoConfig());
                form.readDevice();
                Assert.Equal(conf.toBytes(), form.saveConfig().toBytes());
                Assert.Equal("BATERIA BAJA", form.readSystemErrors());
                form.Dispose();
            }
        }

        [Fact]
        public void rfModeIdsReachTheRfForms()
        {
            using (new Line("--ids 1234567B,00C0FFEE,00ABCDEF"))
            {
                // FormRfFind opens its port from Program.formMain.portName, so the main window
                // must be set and must point at the line.
                Program.formMain = new FormMain();
                Reflect.get<ComboBox>(Program.formMain, "comboBoxPort").Text = Line.port;
                RFDevicesPanel panel = new RFDevicesPanel();
                panel.addRfDevice(0x12345678, "PUERTA", 1);

                // Each Find takes the next ID: 1234567B, with 12345678 already listed, brings no
                // message, and 00C0FFEE brings the not-found message.
                Assert.Empty(Reflect.messagesOf(() => Reflect.call(panel, "buttonFind_Click", panel, EventArgs.Empty)));
                Assert.Equal(new[] { "DISPOSITIVO NO ENCONTRADO" },
                    Reflect.messagesOf(() => Reflect.call(panel, "buttonFind_Click", panel, EventArgs.Empty)));

                // Once the ID shows, the user names the device, adds it and closes the form.
                Timer user = new Timer();
                // A Windows Forms timer ticks on this thread inside whatever message loop runs, so
                // it reaches the form that buttonAdd_Click opens while that call is still running.
                user.Interval = 50;
                user.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form is FormRfAdd && Reflect.get<TextBox>(form, "textBoxID").Text == "00ABCDEF")
                        {
                            // The timer is stopped first, so a later tick can't act on the form
                            // again.
                            user.Stop();
                            Reflect.get<TextBox>(form, "textBoxName").Text = "VENTANA";
                            Reflect.get<Button>(form, "buttonAdd").PerformClick();
                            form.Close();
                            break;
                        }
                    }
                };
                user.Start();
                Assert.Equal(new[] { "DISPOSITIVO AGREGADO" },
                    Reflect.messagesOf(() => Reflect.call(panel, "buttonAdd_Click", panel, EventArgs.Empty)));
                user.Dispose();

                TangoConfig conf = new TangoConfig();
                panel.saveConfig(conf);
                // The new device is at index 1 because PUERTA holds index 0.
                Assert.Equal(0xABCDEFu, conf.rfDevice[1].id);
                Assert.Equal("VENTANA", conf.rfDevice[1].name);
                Program.formMain.Dispose();
            }
        }
    }
}
