/*
 * Talks to the device over a serial port using one-byte opcodes. open must run first. It opens the
 * port, sets a one-second read timeout and requests the version. It stores the three version bytes
 * in the public fields, and on success saves the port name as the last valid COM. Most other
 * methods send an opcode and read the reply through readByte, which closes the port and throws on
 * timeout. close releases the port.
 */
using System;
using System.IO.Ports;
using System.Threading;
using TangoConfig_DLL;
using Panel.Properties;

namespace Panel
{
    class TangoCOM
    {
        /// <summary>
        /// Each opcode is sent as its position in this enum, from CANCEL as 0 to GET_ERRORS as 7,
        /// so the order must not change.
        /// </summary>
        enum tangoOpcode
        {
            CANCEL, OK, READ_CONF, WRITE_CONF, READ_VER, RF_MODE, GET_IMEI,
            GET_ERRORS
        }

        SerialPort serialPort;
        public byte hardwareVer, softwareVer, revision;

        public TangoCOM(string strPort)
        {
            serialPort = new SerialPort(strPort);
        }

        private void write(tangoOpcode opcode)
        {
            serialPort.Write(new byte[] { (byte)opcode }, 0, 1);
        }

        private byte readByte()
        {
            try
            {
                return (byte)serialPort.ReadByte();
            }
            catch (TimeoutException)
            {
                serialPort.Close();
                // The port is closed before this exception leaves, so after any timeout open has
                // to be called again.
                throw new TimeoutException("ERROR DE CONEXIÓN");
            }
        }

        public void open(bool versionCheck)
        {
            try
            {
                serialPort.Open();
            }
            catch (Exception)
            {
                throw new Exception("NO SE PUDO ABRIR EL COM SELECCIONADO");
            }

            // Set after opening, so every read that waits longer than one second raises
            // TimeoutException.
            serialPort.ReadTimeout = 1000;
            
            write(tangoOpcode.READ_VER);
            try
            {
                byte verSiz = readByte();

                // The reply starts with a length byte. Any length other than 3 is an unknown
                // layout: that many bytes are drained before the call fails.
                if (verSiz != 3)
                {
                    while (verSiz > 0)
                    {
                        readByte();
                        verSiz--;
                    }
                    hardwareVer = 0;
                    softwareVer = 0;
                    revision = 0;

                    serialPort.Close();

                    throw new Exception("VERSIÓN NO COMPATIBLE");
                }
                else
                {
                    hardwareVer = readByte();
                    softwareVer = readByte();
                    revision = readByte();

                    // With versionCheck false, any 3-byte version is accepted and only stored.
                    if (versionCheck)
                    {
                        if (hardwareVer != TangoConfig.hardwareVer || softwareVer != TangoConfig.softwareVer)
                        {
                            serialPort.Close();

                            throw new Exception("VERSIÓN NO COMPATIBLE");
                        }
                    }

                    Settings.Default.LastValidCOM = serialPort.PortName;
                    Settings.Default.Save();
                }
            }
            catch (TimeoutException)
            {
                // Only timeouts get this message; the version exceptions thrown above pass through
                // unchanged.
                serialPort.Close();

                throw new Exception("EL EQUIPO NO RESPONDE");
            }
        }

        public byte[] readConf()
        {
            // Exactly configSize bytes are read, so a shorter reply ends in a timeout from
            // readByte.
            byte[] conf = new byte[TangoConfig.configSize];

            write(tangoOpcode.READ_CONF);

            for (int x = 0; x < TangoConfig.configSize; x++)
                conf[x] = readByte();

            return conf;
        }

        public void writeConf(byte[] bytesArray)
        {
            write(tangoOpcode.WRITE_CONF);

            Thread.Sleep(100);

            serialPort.Write(bytesArray, 0, bytesArray.Length);

            // The single reply byte is discarded. Reading it waits for the device to answer, and a
            // timeout is raised if it stays silent.
            readByte();   

        }

        public void enterRfMode()
        {
            write(tangoOpcode.RF_MODE);
        }

        public void exitRfMode()
        {
            write(tangoOpcode.CANCEL);
            Thread.Sleep(100);

            // Discards whatever is still queued after the pause, so the next command's reply
            // starts clean.
            while (serialPort.BytesToRead > 0)
                readByte();
        }

        public UInt32 getRfID()
        {
            UInt32 id = 0;

            // Returns 0 when fewer than 4 bytes are waiting. Otherwise the ID is built least
            // significant byte first, so bytes 01 02 03 04 give 0x04030201.
            if (serialPort.BytesToRead >= 4)
            {
                id = (UInt32)readByte();
                id |= ((UInt32)readByte()) << 8;
                id |= ((UInt32)readByte()) << 16;
                id |= ((UInt32)readByte()) << 24;
            }

            return id;
        }

        public string readSystemErrors()
        {
            write(tangoOpcode.GET_ERRORS);

            string er = "";

            byte ch;
            // Reads until a byte equal to OK (1) arrives and skips zero bytes. This uses the port
            // directly instead of readByte, so a timeout here leaves the port open.
            while ((ch = (byte)serialPort.ReadByte()) != (byte)tangoOpcode.OK)
            {
                if (ch != 0)
                    er += Convert.ToChar(ch);
            }

            return er;
        }

        public void close()
        {
            serialPort.Close();
        }
    }
}
