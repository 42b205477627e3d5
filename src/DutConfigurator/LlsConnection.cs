using System;
using System.Windows;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Windows.Forms;
using ZedGraph;
using System.Threading;
using System.Data;

namespace DutConfigurator
{
    /// <summary>
    /// Drives one DUT over a serial port. Every request is 0x31, address, command, payload, then a
    /// CRC8 byte. Every reply starts with 0x3E, echoes address and command, and carries its CRC8 in
    /// the last byte. Each call blocks its caller through the pause after the request.
    /// </summary>
    public class LlsConnection
    {
        /// <summary>
        /// Communication settings struct
        /// </summary>
        public struct LlsConnectionSettings
        {
            /// <summary>
            /// 255 (0xFF) acts as a wildcard: replies from any address are accepted, and the first
            /// valid reply's address replaces it.
            /// </summary>
            public byte address;
            public string comPortNumber;
            public int baudRate;
            /// <summary>
            /// Must hold at least 8 bytes; only the first 8 are sent, and a shorter array makes
            /// Array.Copy throw.
            /// </summary>
            public byte[] installerPassword;
        }

        /// <summary>
        /// Connection status
        /// </summary>
        public enum EnumResult
        {
            Ok,
            WrongAnswer,
            WrongPassword,

            NoAnswer = 4,
            FlashProtected = 5,

            ComPortNotOpened = 10,
            WrongParameter = 11,
        }

        /// <summary>
        /// DUT connection settings variable
        /// </summary>
        public LlsConnectionSettings llsConnectionSettings;

        /// <summary>
        /// Digital DUT class
        /// </summary>
        public DutDigitalSettings settings;

        // Timeouts in ms
        private int timeout = 750;
        /// <summary>
        /// Used twice: as SerialPort.ReadTimeout, applied only by LlsConnect, and as the pause
        /// between request and read in most commands. The 750 ms timeout serves the settings and
        /// calibration table reads.
        /// </summary>
        private int readTimeout = 100;
        /// <summary>
        /// Only LlsWriteSettings pauses this long; the port's own WriteTimeout is fixed at 1000 ms
        /// in LlsConnect.
        /// </summary>
        private int writeTimeout = 250;

        /// <summary>
        /// Serial port object
        /// </summary>
        private SerialPort LlsSerialPort = new SerialPort();

        /// <summary>
        /// YMODEM protocol
        /// </summary>
        public Ymodem ymodem;

        /// <summary>
        /// True if the COM port is opened
        /// </summary>
        public bool IsOpen
        {
            get { return LlsSerialPort.IsOpen; }
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        public LlsConnection()
        {
            settings = new DutDigitalSettings();
            settings.mainSettings.minLevel = 0;
            settings.mainSettings.maxLevel = 4095;

            llsConnectionSettings = new LlsConnectionSettings();
            llsConnectionSettings.address = 255;
            llsConnectionSettings.comPortNumber = "COM1";
            llsConnectionSettings.baudRate = 19200;
            llsConnectionSettings.installerPassword = new byte[8];
            // Ymodem gets the same SerialPort object. LlsConnect reconfigures that object and
            // never replaces it, so both keep using one port.
            this.ymodem = new Ymodem(ref LlsSerialPort);
        }

        /// <summary>
        /// Disconnection event handler
        /// </summary>
        public delegate void LlsEvents();

        /// <summary>
        /// Event to handle disconnectiong
        /// </summary>
        public event LlsEvents LlsDisConnected;

        /// <summary>
        /// Connect to the DUT
        /// </summary>
        /// <returns>0 if success</returns>
        public int LlsConnect()
        {           

            // Try to close COM port if it is already opened
            if (LlsSerialPort.IsOpen)
                LlsSerialPort.Close();

            // The port is closed first because SerialPort does not allow PortName to change while
            // open. Any failure, including a missing port or an unsupported baud rate, shows a
            // message and returns -1. Data bits stay at the SerialPort default of 8.
            try
            {
                LlsSerialPort.PortName = llsConnectionSettings.comPortNumber;
                LlsSerialPort.BaudRate = llsConnectionSettings.baudRate;
                LlsSerialPort.Parity = Parity.None;
                LlsSerialPort.StopBits = StopBits.One;
                LlsSerialPort.ReadTimeout = readTimeout;
                LlsSerialPort.WriteTimeout = 1000;
                LlsSerialPort.Open();
                return 0;
            }
            catch
            {
                MessageBox.Show("Ошибка открытия COM порта", "Ошибка");
                return -1;
            }
        }

        /// <summary>
        /// Disconnect from DUT
        /// </summary>
        public void LlsDisconnect()
        {
            try
            {
                LlsSerialPort.Close();
                // Settings are cleared only if Close returns without throwing.
                settings.Clear();
            }
            catch
            {
                MessageBox.Show("COM-порт не был открыт", "Ошибка");
            }
        }

        /// <summary>
        /// A private method to calculate the CRC8
        /// </summary>
        /// <param name="msg">message with CRC</param>
        /// <param name="msg_size">size</param>
        /// <returns>CRC</returns>
        private byte CRC8(byte[] msg, int msg_size)
        {
            // reverse permutations
            Byte[] perm_reversed = new Byte[8];
            // Entry k is the CRC of a byte with only bit k set, so a single 0x01 byte gives 0x5E.
            // Because the CRC is linear, XORing the entries for the set bits of (data ^ crc)
            // matches the bit-by-bit shift.
            perm_reversed[0] = 0x5E;
            perm_reversed[1] = 0xBC;
            perm_reversed[2] = 0x61;
            perm_reversed[3] = 0xC2;
            perm_reversed[4] = 0x9D;
            perm_reversed[5] = 0x23;
            perm_reversed[6] = 0x46;
            perm_reversed[7] = 0x8C;
            Byte crc8 = 0;
            // The last byte of msg is skipped. Callers pass the full frame length, and the last
            // slot holds the CRC, unset when sending and received when checking. A size of 0 or 1
            // returns 0.
            for (int i = 0; i < msg_size - 1; ++i)
            {
                Byte inbyte = (Byte)(msg[i] ^ crc8);
                crc8 = 0;
                if ((inbyte & 0x01) != 0) crc8 ^= perm_reversed[0];
                if ((inbyte & 0x02) != 0) crc8 ^= perm_reversed[1];
                if ((inbyte & 0x04) != 0) crc8 ^= perm_reversed[2];
                if ((inbyte & 0x08) != 0) crc8 ^= perm_reversed[3];
                if ((inbyte & 0x10) != 0) crc8 ^= perm_reversed[4];
                if ((inbyte & 0x20) != 0) crc8 ^= perm_reversed[5];
                if ((inbyte & 0x40) != 0) crc8 ^= perm_reversed[6];
                if ((inbyte & 0x80) != 0) crc8 ^= perm_reversed[7];
            }
            return crc8;

        }

        /// <summary>
        /// reading of DUT level
        /// </summary>
        /// <returns>reading status</returns>
        public EnumResult LlsReadLevel()
        {
            if (LlsSerialPort.IsOpen)
            {
                Byte[] Msg = new Byte[4];
                Byte[] Buff = new Byte[9];
                // combine a frame
                Msg[0] = 0x31;  //soh
                Msg[1] = llsConnectionSettings.address; //address
                Msg[2] = 0x06;  //command
                Msg[3] = CRC8(Msg, 4);    //crc

                // Drops bytes left from an earlier exchange so they are not read as this reply.
                LlsSerialPort.DiscardInBuffer();
                LlsSerialPort.Write(Msg, 0, 4);    //write a message
                // Read returns whatever has arrived, possibly fewer than 9 bytes, and its count is
                // not checked. Missing bytes stay 0, so the reply has to arrive within this pause.
                // TimeoutException comes only if no byte at all arrives within ReadTimeout.
                Thread.Sleep(readTimeout);
                try 
                {
                    LlsSerialPort.Read(Buff, 0, 9);   //read the bytes 
                    if (Buff[0] == 0x3E)    //if soh is correct
                        if ((llsConnectionSettings.address == Buff[1]) || (llsConnectionSettings.address == 0xFF))
                            if ((Buff[2] == 0x06) && (Buff[8] == CRC8(Buff, 9)))
                            {
                                // Adopts the responder's address so later requests go to that
                                // device instead of 0xFF.
                                if (llsConnectionSettings.address == 0xFF)
                                    llsConnectionSettings.address = Buff[1];

                                //get the value
                                settings.dataValues.temperature = (sbyte)Buff[3];
                                // Reply layout: byte 3 signed temperature, 4-5 value, 6-7
                                // frequency, 8 CRC. BitConverter reads in host byte order,
                                // little-endian on the usual Windows hosts.
                                settings.dataValues.value = BitConverter.ToUInt16(Buff, 4);
                                settings.dataValues.frequency = BitConverter.ToUInt16(Buff, 6);

                                return EnumResult.Ok;   //connection is succedded
                                                        
                            }
                    // Of the read commands, only LlsReadLevel and LlsReadAll raise
                    // LlsDisConnected. It runs synchronously on this thread before the result is
                    // returned.
                    if (LlsDisConnected != null)
                        LlsDisConnected();
                    return EnumResult.WrongAnswer;   //connection is failed
                }
                catch (TimeoutException)
                {
                    if (LlsDisConnected != null)
                        LlsDisConnected();
                    return EnumResult.NoAnswer;    //connection is failed because of timeout
                }
            }
            else
            {
                if (LlsDisConnected != null)
                    LlsDisConnected();
                return EnumResult.ComPortNotOpened;  //connection is failed because port is closed
            }

        }

        /// <summary>
        /// reading of DUT counter value
        /// </summary>
        /// <returns>reading status</returns>
        public EnumResult LlsReadCnt()
        {
            if (LlsSerialPort.IsOpen)
            {
                Byte[] Msg = new Byte[4];
                Byte[] Buff = new Byte[11];
                // combine a frame
                Msg[0] = 0x31;  //soh
                Msg[1] = llsConnectionSettings.address; //address
                Msg[2] = 0xF7;  //command
                Msg[3] = CRC8(Msg, 4);    //crc

                LlsSerialPort.DiscardInBuffer();
                LlsSerialPort.Write(Msg, 0, 4);    //write a message
                Thread.Sleep(readTimeout);
                try
                {
                    // Reply layout: 4-7 32-bit count, 8-9 level, 10 CRC. Failures here do not
                    // raise LlsDisConnected.
                    LlsSerialPort.Read(Buff, 0, 11);   //read the bytes 
                    if (Buff[0] == 0x3E)    //if soh is correct
                        if ((llsConnectionSettings.address == Buff[1]) || (llsConnectionSettings.address == 0xFF))
                            if ((Buff[2] == 0xF7) && (Buff[10] == CRC8(Buff, 11)))
                            {
                                if (llsConnectionSettings.address == 0xFF)
                                    llsConnectionSettings.address = Buff[1];

                                //get the value
                                settings.dataValues.cnt = BitConverter.ToUInt32(Buff, 4);
                                settings.dataValues.level = BitConverter.ToUInt16(Buff, 8);

                                return EnumResult.Ok;   //connection is succedded

                            }
                    return EnumResult.WrongAnswer;   //connection is failed
                }
                catch (TimeoutException)
                {
                    return EnumResult.NoAnswer;    //connection is failed because of timeout
                }
            }
            else
            {
                return EnumResult.ComPortNotOpened;  //connection is failed because port is closed
            }
        }

        /// <summary>
        /// reading of all DUT values
        /// </summary>
        /// <returns>reading status</returns>
        public EnumResult LlsReadAll()
        {
            if (LlsSerialPort.IsOpen)
            {
                Byte[] Msg = new Byte[4];
                Byte[] Buff = new Byte[32];
                // combine a frame
                Msg[0] = 0x31;  //soh
                Msg[1] = llsConnectionSettings.address; //address
                Msg[2] = 0x46;  //command
                Msg[3] = CRC8(Msg, 4);    //crc

                LlsSerialPort.DiscardInBuffer();
                LlsSerialPort.Write(Msg, 0, 4);    //write a message
                Thread.Sleep(readTimeout);
                try
                {
                    LlsSerialPort.Read(Buff, 0, 32);   //read the bytes 
                    if (Buff[0] == 0x3E)    //if soh is correct
                        if ((llsConnectionSettings.address == Buff[1]) || (llsConnectionSettings.address == 0xFF))
                            if ((Buff[2] == 0x46) && (Buff[31] == CRC8(Buff, 32)))
                            {
                                if (llsConnectionSettings.address == 0xFF)
                                    llsConnectionSettings.address = Buff[1];

                                //get the value
                                settings.dataValues.sumValue = BitConverter.ToUInt16(Buff, 4);
                                // Bytes 4-5 hold the sum value; the master block has temperature
                                // at 6, value at 7-8 and frequency at 9-10.
                                settings.dataValues.temperature = (sbyte)Buff[6];
                                settings.dataValues.value = BitConverter.ToUInt16(Buff, 7);
                                settings.dataValues.frequency = BitConverter.ToUInt16(Buff, 9);

                                // Four slave blocks of 5 bytes (temperature, value, frequency)
                                // follow. Block k starts at 11 + 5*(k-1), giving 11, 16, 21 and
                                // 26, with byte 31 left for the CRC.
                                settings.dataValues.slaveValues1.temperature = (sbyte)Buff[11];
                                settings.dataValues.slaveValues1.value = BitConverter.ToUInt16(Buff, 12);
                                settings.dataValues.slaveValues1.frequency = BitConverter.ToUInt16(Buff, 14);

                                settings.dataValues.slaveValues2.temperature = (sbyte)Buff[16];
                                settings.dataValues.slaveValues2.value = BitConverter.ToUInt16(Buff, 17);
                                settings.dataValues.slaveValues2.frequency = BitConverter.ToUInt16(Buff, 19);

                                settings.dataValues.slaveValues3.temperature = (sbyte)Buff[21];
                                settings.dataValues.slaveValues3.value = BitConverter.ToUInt16(Buff, 22);
                                settings.dataValues.slaveValues3.frequency = BitConverter.ToUInt16(Buff, 24);

                                settings.dataValues.slaveValues4.temperature = (sbyte)Buff[26];
                                settings.dataValues.slaveValues4.value = BitConverter.ToUInt16(Buff, 27);
                                settings.dataValues.slaveValues4.frequency = BitConverter.ToUInt16(Buff, 29);

                                return EnumResult.Ok;   //connection is succedded

                            }
                    if (LlsDisConnected != null)
                        LlsDisConnected();
                    return EnumResult.WrongAnswer;   //connection is failed
                }
                catch (TimeoutException)
                {
                    if (LlsDisConnected != null)
                        LlsDisConnected();
                    return EnumResult.NoAnswer;    //connection is failed because of timeout
                }
            }
            else
            {
                if (LlsDisConnected != null)
                    LlsDisConnected();
                return EnumResult.ComPortNotOpened;  //connection is failed because port is closed
            }

        }

        /// <summary>
        /// Recieve the DUT channel settings
        /// </summary>
        /// <returns>reading status</returns>
        public EnumResult LlsReadSettings()
        {
            if (LlsSerialPort.IsOpen)
            {
                Byte[] Msg = new Byte[4];
                // Reply layout: 3-31 device info (29 bytes), 32-33 not parsed, 34-70 main settings
                // (37 bytes), 71-80 type-specific settings (10 bytes), 81-82 not parsed, 83 CRC.
                Byte[] Buff = new Byte[84];  //reserved 25 bytes
                 // combine a frame
                Msg[0] = 0x31;  //soh
                Msg[1] = llsConnectionSettings.address; //address
                Msg[2] = 0x47;  //command
                Msg[3] = CRC8(Msg, 4);    //crc

                LlsSerialPort.DiscardInBuffer();
                LlsSerialPort.Write(Msg, 0, 4);    //write a message
                Thread.Sleep(timeout);
                try
                {
                    LlsSerialPort.Read(Buff, 0, 84);   // read the bytes 
                    if (Buff[0] == 0x3E)    //if soh is correct
                        if ((llsConnectionSettings.address == Buff[1]) || (llsConnectionSettings.address == 0xFF))
                            if ((Buff[2] == 0x47) && (Buff[83] == CRC8(Buff, 84)))
                            {
                                if (llsConnectionSettings.address == 0xFF)
                                    llsConnectionSettings.address = Buff[1];

                                //get the value
                                byte[] NewBuff = new Byte[29];   // reserved 16 bytes
                                Array.Copy(Buff, 3, NewBuff, 0, 29);
                                StructConverter.BinaryArrayToStruct(NewBuff, ref settings.dataInfo);   //convert to structure

                                NewBuff = new Byte[37];   // reserved 20 bytes
                                Array.Copy(Buff, 34, NewBuff, 0, 37);
                                StructConverter.BinaryArrayToStruct(NewBuff, ref settings.mainSettings);   //convert to structure

                                // dataInfo is parsed first because its dutType chooses the
                                // structure for bytes 71-80. For any other type, both
                                // type-specific structures keep their previous values.
                                if (settings.dataInfo.dutType == 1)
                                {
                                    NewBuff = new Byte[10];   // reserved 20 bytes
                                    Array.Copy(Buff, 71, NewBuff, 0, 10);
                                    StructConverter.BinaryArrayToStruct(NewBuff, ref settings.additionalSettingsTmk24);   //convert to structure
                                }
                                else if (settings.dataInfo.dutType == 2)
                                {
                                    NewBuff = new Byte[10];   // reserved 20 bytes
                                    Array.Copy(Buff, 71, NewBuff, 0, 10);
                                    StructConverter.BinaryArrayToStruct(NewBuff, ref settings.additionalSettingsTmk2I1);   //convert to structure
                                }

                                return EnumResult.Ok;   //connection is succedded

                            }
                    return EnumResult.WrongAnswer;   //connection is failed
                }
                catch (TimeoutException)
                {
                    return EnumResult.NoAnswer;    //connection is failed because of timeout
                }
            }
            else
            {
                return EnumResult.ComPortNotOpened;  //connection is failed because port is closed
            }
        }

        /// <summary>
        /// Write the channel settings
        /// </summary>
        /// <returns></returns>
        public EnumResult LlsWriteSettings()
        {
            if (LlsSerialPort.IsOpen)
            {
 
                // Frame layout: 3-10 password, 11-12 main settings length (low byte first), 13-49
                // main settings, 50-59 type-specific settings, 60-61 zero, 62 CRC.
                Byte[] Msg = new Byte[63];
               
                // combine a frame
                Msg[0] = 0x31;  // soh
                Msg[1] = llsConnectionSettings.address; // address
                Msg[2] = 0x48; // command


                // install password
                Array.Copy(llsConnectionSettings.installerPassword, 0, Msg, 3, 8);

                // main settings length
                Msg[11] = Convert.ToByte(Marshal.SizeOf(settings.mainSettings) & 255);
                // The length field comes from Marshal.SizeOf while exactly 37 bytes are copied
                // below, so the marshalled size has to stay 37 for the two to agree. A size of 37
                // gives Msg[11] = 0x25 and Msg[12] = 0.
                Msg[12] = Convert.ToByte((Marshal.SizeOf(settings.mainSettings) & 0xFF00) >> 8);

                // main settings
                byte[] Buff = new byte[37];
                StructConverter.StructToBinaryArray(ref settings.mainSettings, Buff);
                Array.Copy(Buff, 0, Msg, 13, 37);

                // dutType is filled from the device by LlsReadSettings, so settings are read
                // first. For other values, bytes 50-59 go out as zeros.
                if (settings.dataInfo.dutType == 1) //if TMK24
                {
                    Buff = new byte[10];
                    StructConverter.StructToBinaryArray(ref settings.additionalSettingsTmk24, Buff);
                    Array.Copy(Buff, 0, Msg, 50, 10);
                }
                else if (settings.dataInfo.dutType == 2)  // if TMK2I1
                {
                    Buff = new byte[10];
                    StructConverter.StructToBinaryArray(ref settings.additionalSettingsTmk2I1, Buff);
                    Array.Copy(Buff, 0, Msg, 50, 10);
                }

                // reserves
                Msg[60] = 0;
                Msg[61] = 0;

                
                Msg[62] = CRC8(Msg, 63);    //crc


                LlsSerialPort.DiscardInBuffer();
                LlsSerialPort.Write(Msg, 0, 63);    //write a message

                // At 19200 baud and 10 bits per byte, the 63-byte frame takes about 33 ms on the
                // line.
                Thread.Sleep(writeTimeout);

                try
                {
                    Buff = new Byte[5];
                    LlsSerialPort.Read(Buff, 0, 5);   //read the bytes 
                    if (Buff[0] == 0x3E)    //if soh is correct
                        if ((llsConnectionSettings.address == Buff[1]) || (llsConnectionSettings.address == 0xFF))
                            if ((Buff[2] == 0x48) && (Buff[4] == CRC8(Buff, 5))) 
                            {
                                if (llsConnectionSettings.address == 0xFF)
                                    llsConnectionSettings.address = Buff[1];

                                // Status byte 3: 0 means success, 2 means wrong password, anything
                                // else means WrongAnswer. The other password-protected commands
                                // use the same coding.
                                if (Buff[3] == 0) //if flah 0K
                                    return EnumResult.Ok;   //writing is succedded
                                else  if (Buff[3] == 2)  // wrong password
                                    return EnumResult.WrongPassword;
                                else
                                    return EnumResult.WrongAnswer;   //connection is failed

                            }
                    return EnumResult.WrongAnswer;   //connection is failed
                }
                catch (TimeoutException)
                {
                    return EnumResult.NoAnswer;    //connection is failed because of timeout
                }
            }
            else
            {
                return EnumResult.ComPortNotOpened;  //connection is failed because port is closed
            }
        }

        /// <summary>
        /// Recieve the DUT calibration table
        /// </summary>
        /// <returns></returns>
        public EnumResult LlsReadCalibrationTable()
        {
            if (LlsSerialPort.IsOpen)
            {
                Byte[] Msg = new Byte[4];
                // Reply layout: byte 3 holds the entry count, then each entry has a 16-bit level
                // at 4+4i and a 16-bit volume at 6+4i. Thirty entries fill bytes 4-123, and byte
                // 126 is the CRC.
                Byte[] Buff = new Byte[127];
                
                // combine a frame
                Msg[0] = 0x31;  // soh
                Msg[1] = llsConnectionSettings.address; // address
                Msg[2] = 0x26; // command
                Msg[3] = CRC8(Msg, 4);    //crc


                LlsSerialPort.DiscardInBuffer();
                LlsSerialPort.Write(Msg, 0, 4);    //write a message

                Thread.Sleep(timeout);

                try
                {
                    LlsSerialPort.Read(Buff, 0, 127);   //read the bytes 
                    if (Buff[0] == 0x3E)    //if soh is correct
                        if ((llsConnectionSettings.address == Buff[1]) || (llsConnectionSettings.address == 0xFF))
                            if ((Buff[2] == 0x26) && (Buff[126] == CRC8(Buff, 127)))
                            {
                                if (llsConnectionSettings.address == 0xFF)
                                    llsConnectionSettings.address = Buff[1];

                                //clear the table
                                int RecievedArrayLength = Buff[3];
                                // A count over 30 returns WrongAnswer before the table is cleared,
                                // so the old contents stay.
                                if (RecievedArrayLength <= 30)
                                {
                                    settings.calibrationTable.Clear();

                                    //send the table to the table variable
                                    for (int i = 0; i < RecievedArrayLength; i++)
                                    {
                                        DataRow Row = settings.calibrationTable.NewRow();
                                        Row[0] = BitConverter.ToUInt16(Buff, 4 + i * 4);
                                        Row[1] = BitConverter.ToUInt16(Buff, 6 + i * 4);
                                        settings.calibrationTable.Rows.Add(Row);
                                    }

                                    return EnumResult.Ok;   //connection is succedded
                                }

                                return EnumResult.WrongAnswer;   //connection is failed

                            }
                    return EnumResult.WrongAnswer;   //connection is failed
                }
                catch (TimeoutException)
                {
                    return EnumResult.NoAnswer;    //connection is failed because of timeout
                }
            }
            else
            {
                return EnumResult.ComPortNotOpened;  //connection is failed because port is closed
            }
        }

        /// <summary>
        /// Write the calibration table to the DUT
        /// </summary>
        /// <returns></returns>
        public EnumResult LlsWriteCalibrationTable()
        {
            if (LlsSerialPort.IsOpen)
            {

                DataView view = settings.calibrationTable.DefaultView;
                // Setting Sort on DefaultView also re-sorts anything bound to that view of
                // settings.calibrationTable. The table needs a column named Level, and the device
                // receives entries in ascending level.
                view.Sort = "Level ASC";

                DataTable sortedTable = view.ToTable();
                // More than 30 rows returns WrongParameter without sending anything.
                if (sortedTable.Rows.Count <= 30)
                {
                    // Frame layout: 3-10 password, 11 entry count, 12-131 up to 30 level/volume
                    // entries (low byte first), 132-133 zero, 134 CRC. Unused entry slots stay
                    // zero.
                    Byte[] Msg = new Byte[135];
                    Byte[] Buff = new Byte[5];

                    // combine a frame
                    Msg[0] = 0x31;  // soh
                    Msg[1] = llsConnectionSettings.address; // address
                    Msg[2] = 0x27; // command

                    // install password
                    Array.Copy(llsConnectionSettings.installerPassword, 0, Msg, 3, 8);

                    // main settings length
                    Byte CalLength = Convert.ToByte(sortedTable.Rows.Count);
                    Msg[11] = CalLength;

                    // main settings
                    for (int i = 0; i < CalLength; i++)
                    {
                        // Level 1000 (0x03E8) gives Msg[12 + 4i] = 0xE8 and Msg[13 + 4i] = 0x03. A
                        // cell that does not convert to UInt16 throws here.
                        Msg[12 + i * 4] = Convert.ToByte(Convert.ToUInt16(sortedTable.Rows[i][0]) & 255);
                        Msg[13 + i * 4] = Convert.ToByte(Convert.ToUInt16(sortedTable.Rows[i][0]) >> 8);

                        Msg[14 + i * 4] = Convert.ToByte(Convert.ToUInt16(sortedTable.Rows[i][1]) & 255);
                        Msg[15 + i * 4] = Convert.ToByte(Convert.ToUInt16(sortedTable.Rows[i][1]) >> 8);
                    }

                    // reserves
                    Msg[132] = 0;
                    Msg[133] = 0;

                    Msg[134] = CRC8(Msg, 135);    //crc


                    LlsSerialPort.DiscardInBuffer();
                    LlsSerialPort.Write(Msg, 0, 135);    //write a message

                    // At 19200 baud and 10 bits per byte, the 135-byte frame takes about 70 ms on
                    // the line, most of this 100 ms pause.
                    Thread.Sleep(readTimeout);

                    try
                    {
                        LlsSerialPort.Read(Buff, 0, 5);   //read the bytes 
                        if (Buff[0] == 0x3E)    //if soh is correct
                            if ((llsConnectionSettings.address == Buff[1]) || (llsConnectionSettings.address == 0xFF))
                                if ((Buff[2] == 0x27) && (Buff[4] == CRC8(Buff, 5)))
                                {
                                    if (llsConnectionSettings.address == 0xFF)
                                        llsConnectionSettings.address = Buff[1];

                                    if (Buff[3] == 0) //if flah 0K
                                        return EnumResult.Ok;   //writing is succedded
                                    else if (Buff[3] == 2)  // wrong password
                                        return EnumResult.WrongPassword;
                                    else
                                        return EnumResult.WrongAnswer;   //connection is failed

                                }
                        return EnumResult.WrongAnswer;   //connection is failed
                    }
                    catch (TimeoutException)
                    {
                        return EnumResult.NoAnswer;    //connection is failed because of timeout
                    }
                }
                else
                {
                    return EnumResult.WrongParameter;
                }
            }
            else
            {
                return EnumResult.ComPortNotOpened;  //connection is failed because port is closed
            }
        }

        /// <summary>
        /// Make the channel calibration on 0 point
        /// </summary>
        /// <returns>calibration status</returns>
        public EnumResult LlsCalibrateMin()
        {
            if (LlsSerialPort.IsOpen)
            {

                // Frame: 3-10 password, 11 CRC. The reply is 5 bytes with the status in byte 3.
                Byte[] Msg = new Byte[12];
                Byte[] Buff = new Byte[5];
                // combine a frame
                Msg[0] = 0x31;  // soh
                Msg[1] = llsConnectionSettings.address; // address
                Msg[2] = 0x08; // command

                // install password
                Array.Copy(llsConnectionSettings.installerPassword, 0, Msg, 3, 8);

                Msg[11] = CRC8(Msg, 12);    //crc


                LlsSerialPort.DiscardInBuffer();
                LlsSerialPort.Write(Msg, 0, 12);    //write a message

                Thread.Sleep(readTimeout);

                try
                {
                    LlsSerialPort.Read(Buff, 0, 5);   //read the bytes 
                    if (Buff[0] == 0x3E)    //if soh is correct
                        if ((llsConnectionSettings.address == Buff[1]) || (llsConnectionSettings.address == 0xFF))
                            if ((Buff[2] == 0x08) && (Buff[4] == CRC8(Buff, 5)))
                            {
                                if (llsConnectionSettings.address == 0xFF)
                                    llsConnectionSettings.address = Buff[1];

                                if (Buff[3] == 0) //if flah 0K
                                    return EnumResult.Ok;   //calibration is succedded
                                else if (Buff[3] == 2)  // wrong password
                                    return EnumResult.WrongPassword;
                                else
                                    return EnumResult.WrongAnswer;   //connection is failed

                            }
                    return EnumResult.WrongAnswer;   //connection is failed
                }
                catch (TimeoutException)
                {
                    return EnumResult.NoAnswer;    //connection is failed because of timeout
                }
            }
            else
            {
                return EnumResult.ComPortNotOpened;  //connection is failed because port is closed
            }
        }

        /// <summary>
        /// Make the channel calibration on the full point
        /// </summary>
        /// <returns>calibration status</returns>
        public EnumResult LlsCalibrateMax()
        {
            if (LlsSerialPort.IsOpen)
            {

                // Same frame as LlsCalibrateMin, with command 0x09.
                Byte[] Msg = new Byte[12];
                Byte[] Buff = new Byte[5];
                // combine a frame
                Msg[0] = 0x31;  // soh
                Msg[1] = llsConnectionSettings.address; // address
                Msg[2] = 0x09; // command

                // install password
                Array.Copy(llsConnectionSettings.installerPassword, 0, Msg, 3, 8);

                Msg[11] = CRC8(Msg, 12);    //crc


                LlsSerialPort.DiscardInBuffer();
                LlsSerialPort.Write(Msg, 0, 12);    //write a message

                Thread.Sleep(readTimeout);

                try
                {
                    LlsSerialPort.Read(Buff, 0, 5);   //read the bytes 
                    if (Buff[0] == 0x3E)    //if soh is correct
                        if ((llsConnectionSettings.address == Buff[1]) || (llsConnectionSettings.address == 0xFF))
                            if ((Buff[2] == 0x09) && (Buff[4] == CRC8(Buff, 5)))
                            {
                                if (llsConnectionSettings.address == 0xFF)
                                    llsConnectionSettings.address = Buff[1];

                                if (Buff[3] == 0) //if flah 0K
                                    return EnumResult.Ok;   //calibration is succedded
                                else if (Buff[3] == 2)  // wrong password
                                    return EnumResult.WrongPassword;
                                else
                                    return EnumResult.WrongAnswer;   //connection is failed

                            }
                    return EnumResult.WrongAnswer;   //connection is failed
                }
                catch (TimeoutException)
                {
                    return EnumResult.NoAnswer;    //connection is failed because of timeout
                }
            }
            else
            {
                return EnumResult.ComPortNotOpened;  //connection is failed because port is closed
            }
        }


        /// <summary>
        /// Get the DUT errors
        /// </summary>
        /// <returns></returns>
        public EnumResult LlsReadErrors()
        {
            if (LlsSerialPort.IsOpen)
            {
                Byte[] Msg = new Byte[4];
                // Reply layout: 3-4 16-bit error mask, 5 CRC.
                Byte[] Buff = new Byte[6];
                // combine a frame
                Msg[0] = 0x31;  //soh
                Msg[1] = llsConnectionSettings.address; //address
                Msg[2] = 0x30;  //command
                Msg[3] = CRC8(Msg, 4);    //crc

                LlsSerialPort.DiscardInBuffer();
                LlsSerialPort.Write(Msg, 0, 4);    //write a message
                Thread.Sleep(readTimeout);
                try
                {
                    LlsSerialPort.Read(Buff, 0, 6);   //read the bytes 
                    if (Buff[0] == 0x3E)    //if soh is correct
                        if ((llsConnectionSettings.address == Buff[1]) || (llsConnectionSettings.address == 0xFF))
                            if ((Buff[2] == 0x30) && (Buff[5] == CRC8(Buff, 6)))
                            {
                                if (llsConnectionSettings.address == 0xFF)
                                    llsConnectionSettings.address = Buff[1];

                                //get the value
                                settings.ErrorsMask = BitConverter.ToUInt16(Buff, 3);

                                return EnumResult.Ok;   //connection is succedded

                            }
                    return EnumResult.WrongAnswer;   //connection is failed
                }
                catch (TimeoutException)
                {
                    return EnumResult.NoAnswer;    //connection is failed because of timeout
                }
            }
            else
            {
                return EnumResult.ComPortNotOpened;  //connection is failed because port is closed
            }
        }

        /// <summary>
        /// Sends the current installer password at bytes 3-10 and the first 8 bytes of newPassword
        /// at 11-18, so newPassword needs at least 8 bytes. installerPassword is not updated here;
        /// after Ok the caller has to store the new one before the next protected command.
        /// </summary>
        public EnumResult LlsSetNewPassword(byte[] newPassword)
        {
            if (LlsSerialPort.IsOpen)
            {

                Byte[] Msg = new Byte[20];
                Byte[] Buff = new Byte[5];
                // combine a frame
                Msg[0] = 0x31;  // soh
                Msg[1] = llsConnectionSettings.address; // address
                Msg[2] = 0x16; // command

                // install password
                Array.Copy(llsConnectionSettings.installerPassword, 0, Msg, 3, 8);

                // new password
                Array.Copy(newPassword, 0, Msg, 11, 8);

                Msg[19] = CRC8(Msg, 20);    //crc


                LlsSerialPort.DiscardInBuffer();
                LlsSerialPort.Write(Msg, 0, 20);    //write a message

                Thread.Sleep(readTimeout);

                try
                {
                    LlsSerialPort.Read(Buff, 0, 5);   //read the bytes 
                    if (Buff[0] == 0x3E)    //if soh is correct
                        if ((llsConnectionSettings.address == Buff[1]) || (llsConnectionSettings.address == 0xFF))
                            if ((Buff[2] == 0x16) && (Buff[4] == CRC8(Buff, 5)))
                            {
                                if (llsConnectionSettings.address == 0xFF)
                                    llsConnectionSettings.address = Buff[1];

                                if (Buff[3] == 0) //if flah 0K
                                    return EnumResult.Ok;   //calibration is succedded
                                else if (Buff[3] == 2)  // wrong password
                                    return EnumResult.WrongPassword;
                                else
                                    return EnumResult.WrongAnswer;   //connection is failed

                            }
                    return EnumResult.WrongAnswer;   //connection is failed
                }
                catch (TimeoutException)
                {
                    return EnumResult.NoAnswer;    //connection is failed because of timeout
                }
            }
            else
            {
                return EnumResult.ComPortNotOpened;  //connection is failed because port is closed
            }
        }

        public EnumResult LlsCheckAddressAndPassword()
        {
            if (LlsSerialPort.IsOpen)
            {

                Byte[] Msg = new Byte[12];
                Byte[] Buff = new Byte[5];
                // combine a frame
                Msg[0] = 0x31;  // soh
                Msg[1] = llsConnectionSettings.address; // address
                Msg[2] = 0x74; // command

                // install password
                Array.Copy(llsConnectionSettings.installerPassword, 0, Msg, 3, 8);

                Msg[11] = CRC8(Msg, 12);    //crc

                LlsSerialPort.DiscardInBuffer();
                LlsSerialPort.Write(Msg, 0, 12);    //write a message

                Thread.Sleep(readTimeout);

                try
                {
                    LlsSerialPort.Read(Buff, 0, 5);   //read the bytes 
                    // Unlike the other commands, the reply's address byte is not compared, so a
                    // reply from any address passes; with address 0xFF that address is then
                    // adopted.
                    if ((Buff[0] == 0x3E) && (0x74 == Buff[2]) && (Buff[4] == CRC8(Buff, 5)))
                    {

                        if (llsConnectionSettings.address == 0xFF)
                            llsConnectionSettings.address = Buff[1];

                        if (Buff[3] == 0) //if flah 0K
                            return EnumResult.Ok;   //calibration is succedded
                        else if (Buff[3] == 2)  // wrong password
                            return EnumResult.WrongPassword;
                        else
                            return EnumResult.WrongAnswer;   //connection is failed

                    }
                    return EnumResult.WrongAnswer;   //connection is failed
                }
                catch (TimeoutException)
                {
                    return EnumResult.NoAnswer;    //connection is failed because of timeout
                }
            }
            else
            {
                return EnumResult.ComPortNotOpened;  //connection is failed because port is closed
            }
        }

        /// <summary>
        /// Enter the Dut to the bootloader
        /// </summary>
        /// <returns></returns>
        public EnumResult LlsBootloaderEnable()
        {
            if (LlsSerialPort.IsOpen)
            {
                Byte[] Msg = new Byte[5];
                Byte[] Buff = new Byte[5];
                // combine a frame
                Msg[0] = 0x31;  //soh
                // Always sent to 0xFF, whatever address is configured.
                Msg[1] = 0xFF; //address
                Msg[2] = 0x67;  //command
                Msg[3] = 0x19;  //bootloader key
                Msg[4] = CRC8(Msg, 5);    //crc

                LlsSerialPort.DiscardInBuffer();
                LlsSerialPort.Write(Msg, 0, 5);    //write a message
                Thread.Sleep(readTimeout);
                try
                {
                    LlsSerialPort.Read(Buff, 0, 5);   //read the bytes 
                    if ((Buff[0] == 0x3E) && (0x67 == Buff[2]) && (Buff[4] == CRC8(Buff, 5)))
                    {
                        if (llsConnectionSettings.address == 0xFF)
                            llsConnectionSettings.address = Buff[1];

                        // Here status 2 means success and 3 means protected flash, unlike the 0 =
                        // success coding of the other commands.
                        if (Buff[3] == 2)   //if succeded
                            return EnumResult.Ok;   //connection is succedded
                        else
                            if (Buff[3] == 3)   //if flash is protected
                            return EnumResult.FlashProtected;   //connection is succedded              
                        else
                            return EnumResult.WrongAnswer;   //connection is failed

                    }
                    return EnumResult.WrongAnswer;   //connection is failed
                }
                catch(TimeoutException)
                {
                    return EnumResult.NoAnswer;    //connection is failed because of timeout
                }
            }
            else
            {
                return EnumResult.ComPortNotOpened;  //connection is failed because port is closed
            }
        }

        /// <summary>
        /// Send a binary file
        /// </summary>
        /// <returns></returns>
        public EnumResult LlsBootloaderSendBinary(string Path)
        {
            if (LlsSerialPort.IsOpen)
            {
                Byte[] Msg = new Byte[4];
                // combine a frame
                Msg[0] = 0x31;  //soh
                Msg[1] = 0xFF; //address
                Msg[2] = 0x68;  //command
                // This 4-byte frame ends with the key rather than a CRC, and no reply is awaited
                // before the YMODEM transfer starts.
                Msg[3] = 0x53;    //bootloader key

                LlsSerialPort.DiscardInBuffer();
                LlsSerialPort.Write(Msg, 0, 4);    //write a message

                // Any exception from the transfer, not only a timeout, is reported as WrongAnswer.
                try
                {
                    ymodem.sendBinaryFile(Path);  
                    return(EnumResult.Ok);
                }
                catch
                {
                    return (EnumResult.WrongAnswer);
                }
            }
            else
            {
                return EnumResult.ComPortNotOpened;  //connection is failed because port is closed
            }
        }

        /// <summary>
        /// Run the main program
        /// </summary>
        /// <returns></returns>
        public EnumResult LlsRunMainProgramm()
        {
            if (LlsSerialPort.IsOpen)
            {
                Byte[] Msg = new Byte[4];
                // combine a frame
                Msg[0] = 0x31;  //soh
                Msg[1] = 0xFF; //address
                Msg[2] = 0x6A;  //command
                Msg[3] = CRC8(Msg, 4);    //crc

                LlsSerialPort.DiscardInBuffer();
                LlsSerialPort.Write(Msg, 0, 4);    //write a message

                // No reply is read, so Ok only means the frame was written.
                return (EnumResult.Ok);
            }
            else
            {
                return EnumResult.ComPortNotOpened;  //connection is failed because port is closed
            }
        }

        /// <summary>
        /// Status callback
        /// </summary>
        /// <param name="status">Status</param>
        public delegate void Status(bool status);

        /// <summary>
        /// Called from WaitThreadFunction with the outcome of LlsBootloaderEnable, on whatever
        /// thread runs that loop.
        /// </summary>
        public Status statusUpdate;

        /// <summary>
        /// WaitThreadFunction checks this once per pass after its read attempt, so a stop takes
        /// effect only after the current read returns or times out.
        /// </summary>
        public bool shouldStop;

        public void RequestStop()
        {
            shouldStop = true;
        }

        /// <summary>
        /// Waits for the 5-byte frame 3E FF 67 00 BB from the device, then sends
        /// LlsBootloaderEnable. It repeats until that gives Ok or FlashProtected, or a stop is
        /// requested. Read timeouts and every other exception are swallowed and the loop retries.
        /// </summary>
        public void WaitThreadFunction()
        {
            byte[] Buff = new Byte[5];
            EnumResult result = EnumResult.WrongAnswer;

            while ((result != EnumResult.Ok) && (result != EnumResult.FlashProtected))
            {
                
                try
                {
                    // Reads one byte at a time so the 0x3E start byte can be found inside
                    // unrelated traffic.
                    LlsSerialPort.Read(Buff, 0, 1);   //read the bytes 
                    if (Buff[0] == 0x3E)    //if soh is correct
                    {
                        // Spins without sleeping or a timeout until four more bytes are buffered;
                        // shouldStop is not checked inside this wait.
                        while (LlsSerialPort.BytesToRead < 4) {}                        
                        LlsSerialPort.Read(Buff, 1, 4);
                        if ((Buff[0] == 0x3E) && (Buff[1] == 0xFF) && (Buff[2] == 0x67) && (Buff[3] == 0x00) && (Buff[4] == 0xBB))
                        {
                            result = LlsBootloaderEnable();
                            // If statusUpdate is null the call throws and the exception is
                            // swallowed. The loop still ends, because result is already set.
                            if ((result == EnumResult.Ok) || (result == EnumResult.FlashProtected))
                                statusUpdate(true);
                            else
                                statusUpdate(false);
                        }
                        else
                        {
                            // Any other 5-byte frame sets WrongAnswer, and the search resumes with
                            // the next single-byte read.
                            result = EnumResult.WrongAnswer;   //connection is failed
                        }

                    }
                }
                catch
                {
                }
                
                if (shouldStop)
                    break;
            }
        }
    }
}
