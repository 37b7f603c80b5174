/*
 * Holds an alarm panel's configuration as arrays of small objects and converts it to a fixed-size
 * byte image and back. The constructor fills every array slot. toBytes walks the fields with a
 * BinaryWriter, and fromBytes reads them back in the same order into a fresh instance; writeString
 * and readString handle the fixed-width text fields for both. Nothing in the image marks where one
 * field ends, so the two methods and configSize must stay in step, field by field.
 */
using System;
using System.IO;
using System.Text;

namespace TangoConfig_DLL
{
    /// <summary>
    /// The whole configuration of the alarm panel. toBytes and fromBytes convert it to and from
    /// the image the device stores: the fields in the order they are declared here, numbers
    /// little-endian, strings as fixed-width ASCII padded with zeros and times as 32-bit
    /// milliseconds.
    /// </summary>
    public class TangoConfig
    {
        /// <summary>
        /// The device version this layout belongs to.
        /// </summary>
        public const byte hardwareVer = 1;
        public const byte softwareVer = 1;

        public const int relaysCount = 4;
        public const int permsCount = 14;
        public const int phonebookSize = 50;
        public const int rfDevicesCount = 64;
        public const int wiredZonesCount = 8;

        /// <summary>
        /// String widths in the image, the MaxLength of the boxes that edit them.
        /// </summary>
        const int phoneNumSize = 16, phoneNameSize = 16, passwordSize = 10, rfNameSize = 15, smsSize = 20;

        /// <summary>
        /// Per zone the layout is 5 bytes per relay (1 action plus 4 duration), 50 SMS flags, 10
        /// bytes for toggle, edge, pulseWidth and delay, and two SMS strings. Worked out: 50*32 =
        /// 1600, 51*14 = 714, 1 + 10 = 11, 64*20 = 1280 and 8*120 = 960, giving 4565 bytes, which
        /// must match what toBytes writes.
        /// </summary>
        public const int configSize = phonebookSize * (phoneNumSize + phoneNameSize)
            + (phonebookSize + 1) * permsCount + 1 + passwordSize
            + rfDevicesCount * (4 + rfNameSize + 1)
            + wiredZonesCount * (relaysCount * 5 + phonebookSize + 10 + 2 * smsSize);

        public class Phone
        {
            public string num = "", name = "";
        }

        public class RfDevice
        {
            public uint id;
            public string name = "";
            public int type;
        }

        public class Relay
        {
            public int action;
            public long duration;
        }

        /// <summary>
        /// What the relays do when the zone goes off, and which phone book numbers get its SMS.
        /// </summary>
        public class Zone
        {
            public Relay[] relays = new Relay[relaysCount];
            /// <summary>
            /// One flag per phone book entry, written as one byte each.
            /// </summary>
            public bool[] smsPhones = new bool[phonebookSize];

            /// <summary>
            /// Creates every relay slot, because the serializers set and read fields on each
            /// element without checking for null.
            /// </summary>
            public Zone()
            {
                for (int x = 0; x < relaysCount; x++)
                    relays[x] = new Relay();
            }
        }

        public class WiredZone : Zone
        {
            public bool toggle;
            public int edge;
            public long pulseWidth, delay;
            /// <summary>
            /// Exactly two messages, since both serializers index sms[0] and sms[1].
            /// </summary>
            public string[] sms = { "", "" };
        }

        public Phone[] phonebook = new Phone[phonebookSize];
        /// <summary>
        /// Has one row more than the phone book, so it takes 51 * 14 = 714 bytes, one per flag.
        /// </summary>
        public bool[,] perms = new bool[phonebookSize + 1, permsCount];
        public bool usePassword;
        public string whiteListPassword = "";
        public RfDevice[] rfDevice = new RfDevice[rfDevicesCount];
        public WiredZone[] wiredZone = new WiredZone[wiredZonesCount];

        /// <summary>
        /// Every slot must be non-null, because toBytes reads each element and fromBytes fills the
        /// elements of a new instance in place.
        /// </summary>
        public TangoConfig()
        {
            for (int x = 0; x < phonebookSize; x++)
                phonebook[x] = new Phone();
            for (int x = 0; x < rfDevicesCount; x++)
                rfDevice[x] = new RfDevice();
            for (int x = 0; x < wiredZonesCount; x++)
                wiredZone[x] = new WiredZone();
        }

        public byte[] toBytes()
        {
            // The capacity is only a starting size; ToArray returns just the bytes written, which
            // is configSize while the writes match the formula.
            MemoryStream stream = new MemoryStream(configSize);
            BinaryWriter writer = new BinaryWriter(stream);

            foreach (Phone phone in phonebook)
            {
                writeString(writer, phone.num, phoneNumSize);
                writeString(writer, phone.name, phoneNameSize);
            }
            // A two-dimensional array is enumerated row by row.
            foreach (bool perm in perms)
                writer.Write(perm);
            writer.Write(usePassword);
            writeString(writer, whiteListPassword, passwordSize);

            foreach (RfDevice device in rfDevice)
            {
                writer.Write(device.id);
                writeString(writer, device.name, rfNameSize);
                // Only the low 8 bits are kept, so a type survives a round trip only in the range
                // 0 to 255.
                writer.Write((byte)device.type);
            }

            foreach (WiredZone zone in wiredZone)
            {
                foreach (Relay relay in zone.relays)
                {
                    writer.Write((byte)relay.action);
                    // Only the low 32 bits of the long are kept, so a duration round-trips only
                    // from 0 to 4294967295; pulseWidth and delay below follow the same rule.
                    writer.Write((uint)relay.duration);
                }
                foreach (bool phone in zone.smsPhones)
                    writer.Write(phone);
                writer.Write(zone.toggle);
                writer.Write((byte)zone.edge);
                writer.Write((uint)zone.pulseWidth);
                writer.Write((uint)zone.delay);
                writeString(writer, zone.sms[0], smsSize);
                writeString(writer, zone.sms[1], smsSize);
            }

            return stream.ToArray();
        }

        /// <summary>
        /// An image shorter than configSize throws EndOfStreamException.
        /// </summary>
        public static TangoConfig fromBytes(byte[] image)
        {
            TangoConfig conf = new TangoConfig();
            // Bytes after the first configSize are never read, so a longer image loads without
            // error.
            BinaryReader reader = new BinaryReader(new MemoryStream(image));

            foreach (Phone phone in conf.phonebook)
            {
                phone.num = readString(reader, phoneNumSize);
                phone.name = readString(reader, phoneNameSize);
            }
            // Row first, then column, matching the order in which toBytes enumerates the array.
            for (int x = 0; x < phonebookSize + 1; x++)
                for (int y = 0; y < permsCount; y++)
                    conf.perms[x, y] = reader.ReadBoolean();
            conf.usePassword = reader.ReadBoolean();
            conf.whiteListPassword = readString(reader, passwordSize);

            foreach (RfDevice device in conf.rfDevice)
            {
                device.id = reader.ReadUInt32();
                device.name = readString(reader, rfNameSize);
                device.type = reader.ReadByte();
            }

            foreach (WiredZone zone in conf.wiredZone)
            {
                foreach (Relay relay in zone.relays)
                {
                    relay.action = reader.ReadByte();
                    relay.duration = reader.ReadUInt32();
                }
                for (int x = 0; x < phonebookSize; x++)
                    zone.smsPhones[x] = reader.ReadBoolean();
                zone.toggle = reader.ReadBoolean();
                zone.edge = reader.ReadByte();
                zone.pulseWidth = reader.ReadUInt32();
                zone.delay = reader.ReadUInt32();
                zone.sms[0] = readString(reader, smsSize);
                zone.sms[1] = readString(reader, smsSize);
            }

            return conf;
        }

        static void writeString(BinaryWriter writer, string text, int size)
        {
            byte[] bytes = new byte[size];
            // Copies at most size characters into a zeroed buffer. For example, "Casa" with size
            // 16 gives 4 ASCII bytes followed by 12 zeros, while a 20-character RF name keeps its
            // first 15. Encoding.ASCII turns any non-ASCII character into '?', and a null text
            // throws on text.Length.
            Encoding.ASCII.GetBytes(text, 0, Math.Min(text.Length, size), bytes, 0);
            writer.Write(bytes);
        }

        static string readString(BinaryReader reader, int size)
        {
            byte[] bytes = reader.ReadBytes(size);
            // ReadBytes returns what is left at the end of the stream, where the number reads
            // throw.
            if (bytes.Length < size)
                throw new EndOfStreamException();
            // Strips the zero padding. A field filled to its full width has no zero, so it comes
            // back whole.
            return Encoding.ASCII.GetString(bytes).TrimEnd('\0');
        }
    }
}
