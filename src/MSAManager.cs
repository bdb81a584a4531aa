/*
 * Puts the board's Wrapper calls and the module's I2C memory map behind one object. Connection
 * builds the Wrapper and sends its trace source to ExceptionLog.txt beside the executable.
 * MSAManager then passes MSAInstance and the selected target with each board call. Module memory
 * is reached at I2C address 0xA0. Reads above byte 127 depend on the page last written to byte
 * 127, so callers select a page before reading or writing upper memory. ReadAddresses caches the
 * bytes it reads so that ReadXBuffer can decode fields from that cache later.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace QSFP_DD_LPBK
{
    /// <summary>
    /// Connection to the board: its Wrapper and the selected module cage
    /// </summary>
    public class Connection
    {
        public Wrapper wrapper;
        public byte target;

        public Connection()
        {
            wrapper = new Wrapper();
            wrapper.ts = new TraceSource("QSFP_DD_LPBK");
            wrapper.tr = new TextWriterTraceListener(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExceptionLog.txt"));
            wrapper.ts.Listeners.Add(wrapper.tr);
        }
    }

    /// <summary>
    /// Access to the board and to the QSFP-DD module memory map (CMIS)
    /// </summary>
    public class MSAManager
    {
        private const byte SlaveAddress = 0xA0;

        public Connection cn = new Connection();
        public ushort MSAInstance = 0;
        /// <summary>
        /// Chooses which port bit IsModulePresent reads. It stays 0 until a caller stores the
        /// result of ReadBoardID here.
        /// </summary>
        public int BoardID = 0;

        /// <summary>
        /// These hold the start address and the bytes of the last ReadAddresses call. ReadXBuffer
        /// indexes into them, and lastData is empty until the first such call.
        /// </summary>
        private int lastAddress;
        private byte[] lastData = new byte[0];

        #region Board
        public bool Connect(string ip, ushort port)
        {
            return cn.wrapper.Connect(MSAInstance, ip, port);
        }

        public void Disconnect()
        {
            cn.wrapper.Disconnect(MSAInstance);
        }

        public int ReadBoardID()
        {
            ushort id = 0;
            cn.wrapper.AccessBoardRegister(MSAInstance, 0, 0, 0, ref id);
            return id;
        }

        public void SetTarget(byte target)
        {
            cn.target = target;
        }

        public ushort GetPort(byte port)
        {
            ushort value = 0;
            cn.wrapper.GetPort(MSAInstance, port, ref value);
            return value;
        }

        public void SetPort(byte port, ushort value)
        {
            cn.wrapper.SetPort(MSAInstance, port, value);
        }

        /// <summary>
        /// The presence line is active low, so a clear bit means a module is plugged in. Board 4162
        /// uses port 4 bit 0. Other boards use port 4 bit 7 for target 1 and port 6 bit 12 for any
        /// other target.
        /// </summary>
        public bool IsModulePresent()
        {
            if (BoardID == 4162)
            {
                return !IsBitSet(GetPort(4), BITS.BIT0);
            }
            if (cn.target == 1)
            {
                return !IsBitSet(GetPort(4), BITS.BIT7);
            }
            return !IsBitSet(GetPort(6), BITS.BIT12);
        }

        public void SetPower(byte rate)
        {
            cn.wrapper.SetPower(MSAInstance, cn.target, rate);
        }

        public double Get_VCC()
        {
            return Reading(cn.wrapper.Get_VCC);
        }

        public double Get_VCC1()
        {
            return Reading(cn.wrapper.Get_VCC1);
        }

        public double Get_VCCTX()
        {
            return Reading(cn.wrapper.Get_VCCTX);
        }

        public double Get_VCCRX()
        {
            return Reading(cn.wrapper.Get_VCCRX);
        }

        public double GetCurrent_sens()
        {
            return Reading(cn.wrapper.GetCurrent_sens);
        }

        public double GetCurrent_sens_VCC1()
        {
            return Reading(cn.wrapper.GetCurrent_sens_VCC1);
        }

        public double GetCurrent_sens_VCCTX()
        {
            return Reading(cn.wrapper.GetCurrent_sens_VCCTX);
        }

        public double GetCurrent_sens_VCCRX()
        {
            return Reading(cn.wrapper.GetCurrent_sens_VCCRX);
        }

        private delegate bool BoardReading(int instance, byte target, ref double value);

        /// <summary>
        /// The eight supply and current getters share this method and differ only in the Wrapper
        /// method passed in. The bool result of that method is dropped, and value starts at 0.
        /// </summary>
        private double Reading(BoardReading reading)
        {
            double value = 0;
            reading(MSAInstance, cn.target, ref value);
            return value;
        }

        public bool Get_temperature(ref double temperature)
        {
            return cn.wrapper.Get_temperature(MSAInstance, cn.target, ref temperature);
        }

        public void Set_Module_VCC(float voltage)
        {
            cn.wrapper.Set_Module_VCC(MSAInstance, cn.target, voltage);
        }

        public void Set_Noise_Amplitude(byte amplitude)
        {
            cn.wrapper.Set_VCC_noise_amplitude(MSAInstance, cn.target, amplitude);
        }

        public void Set_VCC_Noise_frequency(int frequency)
        {
            cn.wrapper.Set_VCC_noise_frequency(MSAInstance, cn.target, frequency);
        }
        #endregion

        #region Module memory
        public void I2CWrite(byte address, int value)
        {
            cn.wrapper.I2C_write(MSAInstance, cn.target, SlaveAddress, address, (byte)value);
        }

        public byte[] I2CRead(byte address)
        {
            // Each read returns a 32-byte block starting at address, so single-byte callers take
            // element 0.
            byte[] data = new byte[32];
            cn.wrapper.I2C_Read(MSAInstance, cn.target, SlaveAddress, address, ref data);
            return data;
        }

        public int ReadAddress(int address)
        {
            return I2CRead((byte)address)[0];
        }

        public void ReadAddresses(int address, int offset, ref byte[] data)
        {
            // Reads from address to the end of the 256-byte map, so address 134 gives 122 bytes.
            // It grows data when data is shorter than offset plus that count, so an 18-byte buffer
            // read at 134 becomes 122 bytes long.
            lastData = new byte[256 - address];
            lastAddress = address;
            cn.wrapper.I2C_Read(MSAInstance, cn.target, SlaveAddress, (byte)address, ref lastData);
            if (data.Length < offset + lastData.Length)
            {
                Array.Resize(ref data, offset + lastData.Length);
            }
            Array.Copy(lastData, 0, data, offset, lastData.Length);
        }

        public int ReadXBuffer(int address, int count)
        {
            // The address is absolute and is turned into an index into the last ReadAddresses
            // result. After ReadAddresses(154, ...), ReadXBuffer(200, 2) decodes lastData[46] and
            // lastData[47], so the address must lie inside that earlier range.
            return Value(lastData, address - lastAddress, count);
        }

        private int Value(byte[] data, int start, int count)
        {
            int value = 0;
            for (int i = 0; i < count; i++)
            {
                // Bytes are combined most significant first, so 0x12 and 0x34 with count 2 give
                // 0x1234.
                value = (value << 8) | data[start + i];
            }
            return value;
        }

        private int ReadValue(int address, int count)
        {
            return Value(I2CRead((byte)address), 0, count);
        }
        #endregion

        #region Readings
        public double TemperatureMeasurement(int address, int count)
        {
            // The short cast makes a two-byte reading signed, and each unit is 1/256 degree. Bytes
            // 0xFA 0x80 give -1408, and -1408 / 256 = -5.5.
            return (short)ReadValue(address, count) / 256.0;
        }

        public double SupplyVoltageMeasurements()
        {
            // Bytes 16 and 17 are in units of 0.0001 V, so 0x80E8 = 33000 gives 3.3 V. Like the
            // readings around it, this one selects no page first.
            return ReadValue(16, 2) * 0.0001;
        }

        public double TECSupplyCurrent1()
        {
            // The signed two-byte value is scaled so that 32767 maps to 100.
            return (short)ReadValue(18, 2) * 100.0 / 32767;
        }

        public double TECSupplyCurrent2()
        {
            return (short)ReadValue(20, 2) * 100.0 / 32767;
        }
        #endregion

        #region Identification
        public string AsciiDisplay(int address, int length)
        {
            // Selects page 0, decodes length bytes of the 32-byte block as ASCII and trims
            // trailing pad spaces. The length therefore must not exceed 32.
            I2CWrite(127, 0);
            return Encoding.ASCII.GetString(I2CRead((byte)address), 0, length).TrimEnd(' ');
        }

        public string vendorOUI()
        {
            I2CWrite(127, 0);
            // The three OUI bytes at 145 become dash-separated hex, for example "00-90-65".
            return BitConverter.ToString(I2CRead(145), 0, 3);
        }

        public string VendorSpecific()
        {
            I2CWrite(127, 0);
            return BitConverter.ToString(I2CRead(224)).Replace('-', ' ');
        }

        public string ModuleID()
        {
            // Byte 0 is read without a page select. A value with no Identifier member prints as
            // its number.
            return ((Identifier)ReadAddress(0)).ToString();
        }

        public string ConnectorID()
        {
            I2CWrite(127, 0);
            return ((Connector)ReadAddress(203)).ToString();
        }

        public string CenteredWavelength()
        {
            I2CWrite(127, 1);
            // Bytes 138 and 139 of page 1 count in 0.05 nm, so 0x6658 = 26200 gives 1310 nm. The
            // tolerance below counts in 0.005 nm.
            return (ReadValue(138, 2) / 20.0).ToString() + " nm";
        }

        public string WavelengthTolerance()
        {
            I2CWrite(127, 1);
            return (ReadValue(140, 2) / 200.0).ToString() + " nm";
        }
        #endregion

        #region Checksums
        /// <summary>
        /// Selects the page, then reads from first to the end of the map through ReadAddresses,
        /// which also replaces the ReadXBuffer cache. It keeps the low eight bits of the sum of
        /// bytes first through last, and the page stays selected afterwards.
        /// </summary>
        private int CheckSum(int page, int first, int last)
        {
            byte[] data = new byte[0];
            int sum = 0;
            I2CWrite(127, page);
            ReadAddresses(first, 0, ref data);
            for (int i = 0; i <= last - first; i++)
            {
                sum += data[i];
            }
            return sum & 0xFF;
        }

        private int StoreCheckSum(int page, int first, int last)
        {
            int sum = CheckSum(page, first, last);
            // Relies on CheckSum having left the page selected. The sum goes to the byte after the
            // range: 222 on page 0 and 255 on pages 1 and 2.
            I2CWrite((byte)(last + 1), sum);
            return sum;
        }

        public string calc_CheckSum128_221val()
        {
            return CheckSum(0, 128, 221).ToString("X2");
        }

        public string calc_CheckSum130_254valPage01()
        {
            return CheckSum(1, 130, 254).ToString("X2");
        }

        public string calc_CheckSum128_254valPage02()
        {
            return CheckSum(2, 128, 254).ToString("X2");
        }

        public int store_CheckSum128_221val()
        {
            return StoreCheckSum(0, 128, 221);
        }

        public int store_CheckSum130_254valPage01()
        {
            return StoreCheckSum(1, 130, 254);
        }

        public int store_CheckSum128_254valPage02()
        {
            return StoreCheckSum(2, 128, 254);
        }
        #endregion

        #region Helpers
        public int StringIntoValue(string hex)
        {
            // Parses hex text, so "A5" gives 165, which hex2binary prints as "10100101". Text that
            // is not hex makes Convert throw.
            return Convert.ToInt32(hex, 16);
        }

        public string hex2binary(string hex)
        {
            return Convert.ToString(StringIntoValue(hex), 2);
        }

        public bool IsBitSet(int value, BITS bit)
        {
            return ((uint)value & (uint)bit) != 0;
        }

        /// <summary>
        /// Reads, changes and writes back one bit on the chosen page, which is 0 by default and
        /// stays selected afterwards. Setting BIT4 on 0x41 gives 0x51.
        /// </summary>
        public void RxTxTempVccCheckBox(byte address, BITS bit, bool set, byte page = 0)
        {
            I2CWrite(127, page);
            int value = ReadAddress(address);
            if (set)
            {
                value |= (int)bit;
            }
            else
            {
                value &= ~(int)bit;
            }
            I2CWrite(address, value);
        }

        public bool VerifyAddress(ref string address)
        {
            int value;
            // Accepts decimal text from 0 to 255. Empty text, "256", "-1" and "abc" fail.
            return int.TryParse(address, out value) && value >= 0 && value <= 255;
        }
        #endregion
    }
}
