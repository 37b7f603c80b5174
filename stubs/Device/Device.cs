// Stand-in for the alarm panel, which is not here: it sits on the far end of the serial line
// (a pseudo-terminal made by socat, see stubs/line.sh) and answers TangoCOM's commands byte for
// byte, only from what it was started with and what was written to it.
//
//   Device.exe LINE [--version HW.SW.REV] [--ids ID,ID,...] [--errors TEXT] [--memory FILE]
//
// --version: the bytes READ_VER answers after their count (TangoConfig's versions and revision 0
// by default). --ids: hex IDs, one sent for each RF_MODE, a moment later, as when a remote is
// pressed. --errors: the GET_ERRORS text. --memory: where WRITE_CONF keeps the image that
// READ_CONF returns (LINE.mem by default; an empty image before the first write).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text;
using System.Threading;
using TangoConfig_DLL;

static class Device
{
    /// <summary>
    /// TangoCOM's opcodes, valued by the order of its tangoOpcode enum.
    /// </summary>
    const int CANCEL = 0, OK = 1, READ_CONF = 2, WRITE_CONF = 3, READ_VER = 4, RF_MODE = 5, GET_ERRORS = 7;

    /// <summary>
    /// How long after RF_MODE the next remote is pressed.
    /// </summary>
    const int rfDelay = 300;

    static int Main(string[] args)
    {
        if (args.Length < 1 || args.Length % 2 == 0)
        {
            Console.Error.WriteLine("usage: Device.exe LINE [--version HW.SW.REV] [--ids ID,ID,...] [--errors TEXT] [--memory FILE]");
            return 2;
        }

        byte[] version = { TangoConfig.hardwareVer, TangoConfig.softwareVer, 0 };
        uint[] ids = new uint[0];
        string errors = "";
        string memory = args[0] + ".mem";
        for (int i = 1; i < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--version": version = Array.ConvertAll(args[i + 1].Split('.'), byte.Parse); break;
                case "--ids": ids = Array.ConvertAll(args[i + 1].Split(','), id => Convert.ToUInt32(id, 16)); break;
                case "--errors": errors = args[i + 1]; break;
                case "--memory": memory = args[i + 1]; break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }

        Stream input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
        Stream output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        BlockingCollection<int> received = new BlockingCollection<int>();
        Thread reader = new Thread(() =>
        {
            // The line ends when socat does.
            try
            {
                for (int b; (b = input.ReadByte()) != -1; )
                    received.Add(b);
            }
            catch (IOException) { }
            received.CompleteAdding();
        });
        reader.IsBackground = true;
        reader.Start();
        Console.WriteLine("ready");

        bool rfMode = false;
        int nextId = 0;
        int opcode;
        while (!received.IsCompleted)
        {
            if (!received.TryTake(out opcode, rfMode ? rfDelay : Timeout.Infinite))
            {
                // Nothing cancelled RF mode in time: the next remote of the list is pressed.
                if (rfMode && nextId < ids.Length)
                {
                    uint id = ids[nextId++];
                    send(output, (byte)id, (byte)(id >> 8), (byte)(id >> 16), (byte)(id >> 24));
                }
                rfMode = false;
                continue;
            }

            switch (opcode)
            {
                case READ_VER:
                    send(output, (byte)version.Length);
                    send(output, version);
                    break;
                case READ_CONF:
                    send(output, File.Exists(memory) ? File.ReadAllBytes(memory) : new byte[TangoConfig.configSize]);
                    break;
                case WRITE_CONF:
                    byte[] image = new byte[TangoConfig.configSize];
                    for (int x = 0; x < image.Length; x++)
                        image[x] = (byte)received.Take();
                    File.WriteAllBytes(memory, image);
                    send(output, OK);
                    break;
                case RF_MODE:
                    rfMode = true;
                    break;
                case CANCEL:
                    rfMode = false;
                    break;
                case GET_ERRORS:
                    send(output, Encoding.ASCII.GetBytes(errors));
                    send(output, OK);
                    break;
            }
        }
        return 0;
    }

    static void send(Stream output, params byte[] bytes)
    {
        output.Write(bytes, 0, bytes.Length);
        output.Flush();
    }
}
