/*
 * Checks the configuration image that TangoConfig writes and reads, and Program's library
 * resolver. The round trip fills fields at high indexes and near the limits of their types, then
 * compares both the rewritten bytes and each field. The layout test pins the byte order, one
 * offset and the failure on a short image. The resolver test calls Program's private handler by
 * reflection with one known name and one unknown name.
 */
using System;
using System.IO;
using System.Reflection;
using Panel;
using TangoConfig_DLL;
using Xunit;

namespace Tests
{
    public class ConfigTests
    {
        [Fact]
        public void imageRoundTripKeepsEveryValue()
        {
            TangoConfig conf = new TangoConfig();
            conf.phonebook[49].num = "+5491112345678";
            conf.phonebook[0].name = "PORTERIA";
            // Row phonebookSize is the extra row after the phone book entries; the offset in the
            // next test counts phonebookSize + 1 rows.
            conf.perms[TangoConfig.phonebookSize, 13] = true;
            conf.usePassword = true;
            conf.whiteListPassword = "9999999999";
            conf.rfDevice[63].id = 0xFFFFFFFC;
            conf.rfDevice[63].name = "CONTROL PUERTA";
            conf.rfDevice[63].type = 13;
            TangoConfig.WiredZone zone = conf.wiredZone[7];
            zone.toggle = true;
            zone.edge = 1;
            // 4294967295 is the largest 32-bit unsigned value, and 90000 and 3600000 do not fit in
            // 16 bits, so a narrowed field would fail below.
            zone.pulseWidth = 4294967295L;
            zone.delay = 90000;
            zone.sms[1] = "ALARMA ZONA 8\r\nFIN";
            zone.relays[3].action = 1;
            zone.relays[3].duration = 3600000;
            zone.smsPhones[49] = true;

            byte[] image = conf.toBytes();
            TangoConfig read = TangoConfig.fromBytes(image);

            Assert.Equal(TangoConfig.configSize, image.Length);
            // Writing the read configuration again must give the same bytes, so no field is
            // dropped or changed on the way.
            Assert.Equal(image, read.toBytes());
            Assert.Equal("+5491112345678", read.phonebook[49].num);
            Assert.Equal("PORTERIA", read.phonebook[0].name);
            Assert.True(read.perms[TangoConfig.phonebookSize, 13]);
            // The neighbouring flag stays false, which shows that bits don't spill into each
            // other.
            Assert.False(read.perms[TangoConfig.phonebookSize, 12]);
            Assert.True(read.usePassword);
            Assert.Equal("9999999999", read.whiteListPassword);
            Assert.Equal(0xFFFFFFFC, read.rfDevice[63].id);
            Assert.Equal("CONTROL PUERTA", read.rfDevice[63].name);
            Assert.Equal(13, read.rfDevice[63].type);
            Assert.True(read.wiredZone[7].toggle);
            Assert.Equal(1, read.wiredZone[7].edge);
            Assert.Equal(4294967295L, read.wiredZone[7].pulseWidth);
            Assert.Equal(90000, read.wiredZone[7].delay);
            Assert.Equal("", read.wiredZone[7].sms[0]);
            Assert.Equal("ALARMA ZONA 8\r\nFIN", read.wiredZone[7].sms[1]);
            Assert.Equal(1, read.wiredZone[7].relays[3].action);
            Assert.Equal(3600000, read.wiredZone[7].relays[3].duration);
            Assert.True(read.wiredZone[7].smsPhones[49]);
            // The same flag in the previous zone stays false, so zones don't overlap in the image.
            Assert.False(read.wiredZone[6].smsPhones[49]);
        }

        [Fact]
        public void imageNumbersAreLittleEndianAndShortImagesFail()
        {
            TangoConfig conf = new TangoConfig();
            conf.rfDevice[0].id = 0x12345678;
            byte[] image = conf.toBytes();
            // The RF devices follow the phone book, the permissions and the password.
            int at = TangoConfig.phonebookSize * 32 + (TangoConfig.phonebookSize + 1) * TangoConfig.permsCount + 11;
            // 0x12345678 stored least significant byte first reads 78 56 34 12 at this offset.
            Assert.Equal(new byte[] { 0x78, 0x56, 0x34, 0x12 }, new ArraySegment<byte>(image, at, 4));

            Array.Resize(ref image, TangoConfig.configSize - 1);
            // An image one byte short must throw rather than give a partly filled configuration.
            Assert.Throws<EndOfStreamException>(() => TangoConfig.fromBytes(image));
        }

        [Fact]
        public void programServesTheEmbeddedLibrary()
        {
            MethodInfo resolve = typeof(Program).GetMethod("CurrentDomain_AssemblyResolve", BindingFlags.Static | BindingFlags.NonPublic);

            Assembly served = (Assembly)resolve.Invoke(null, new object[] { null, new ResolveEventArgs("TangoConfig_DLL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null") });
            // The library is expected to be served from a file under the TEMP directory.
            Assert.StartsWith(Environment.GetEnvironmentVariable("TEMP"), served.Location);
            // configSize is read from the served assembly by reflection, so the check is on that
            // copy and not on the type this test was built against.
            Assert.Equal(TangoConfig.configSize, served.GetType("TangoConfig_DLL.TangoConfig").GetField("configSize").GetValue(null));

            // Any other name gives null, which leaves the runtime to search as usual.
            Assert.Null(resolve.Invoke(null, new object[] { null, new ResolveEventArgs("Other, Version=1.0.0.0") }));
        }
    }
}
