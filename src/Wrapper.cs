/*
 * Wraps a native board-control library for use from managed code: private P/Invoke declarations
 * bind its exports, and public methods forward each call and return its boolean success flag. I2C
 * register access is built from the raw write and read exports, and both of those calls pause 5 ms
 * afterwards. IP settings cross the boundary in StringBuilder buffers of capacity 100, in both
 * directions. Exception logging writes to the public tr listener, and connection status comes from
 * the public isConnected array; neither is created here, so callers must assign both before use.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace QSFP_DD_LPBK
{
    public class Wrapper
    {
        private string apiMsg;

        public string APIMsg
        {
            get { return apiMsg; }
            set { apiMsg = value; }
        }

        #region// DCC DLL functions..
        //:::>>>>>>>>>> DCC DLL functions..

        public bool[] isConnected;  // Connection status of the ML4062 device..

        /// <summary>
        /// Each declaration binds one export by its EntryPoint name. The runtime loads the library
        /// on the first call, so a missing file surfaces as DllNotFoundException at that call, not
        /// when a Wrapper is constructed. Each bool return uses the default four-byte Win32 BOOL
        /// marshalling.
        /// </summary>
        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "Connect")]
        private static extern bool E_apiConnect(UInt16 Instance, [MarshalAs(UnmanagedType.LPStr)] string IP, Int32 Port);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "Disconnect")]
        private static extern bool E_apiDisconnect(UInt16 Instance);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "About")]
        private static extern void E_apiAbout();

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "GetAPIRev")]
        private static extern UInt16 E_apiGetAPIRev();

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "SetPort")]
        private static extern bool E_apiSetPort(UInt16 Instance, byte t_Port, UInt16 Val);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "GetPort")]
        private static extern bool E_apiGetPort(UInt16 Instance, byte t_Port, ref UInt16 inBuff);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "AccessBoardRegister")]
        public static extern bool E_apiAccessBoardRegister(UInt16 instance, byte Read_Write, UInt16 Index, UInt16 Reg, ref UInt16 Data);

        /// <summary>
        /// The I2C exports take a byte count and two flag bytes separately from the array. The
        /// wrappers below pass Length explicitly, so only the first Length bytes of DtBuff are
        /// meant for the bus even when the array is longer.
        /// </summary>
        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "I2C_Write")]
        private static extern bool E_apiI2C_Write(UInt16 Instance, byte target, byte SlaveAddress, [MarshalAs(UnmanagedType.LPArray, SizeConst = 500)] byte[] DtBuff, byte Length, byte I2CStart, byte I2CStop);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "I2C_Read")]
        private static extern bool E_apiI2C_Read(UInt16 Instance, byte target, byte SlaveAddress, byte Length, [MarshalAs(UnmanagedType.LPArray, SizeConst = 500)] byte[] DtBuff, byte I2CStart, byte I2CStop);

        /// <summary>
        /// From here on the instance argument is Int32, while the connection, port and I2C exports
        /// take UInt16. The public wrappers mirror each type, so callers pass int for these calls
        /// and ushort for the earlier ones.
        /// </summary>
        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "EEPROM_Write")]
        private static extern bool E_apiEEPROM_Write(Int32 Instance, byte block, byte Address, byte Data);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "EEPROM_Read")]
        private static extern bool E_apiEEPROM_Read(Int32 Instance, byte block, byte Address, ref byte Data);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "SetPower")]
        private static extern bool E_apiSetPower(Int32 Instance, byte target, byte rate);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "GetCurrent_sens")]
        private static extern bool E_apiGetCurrent_sens(Int32 Instance, byte target, ref double Data);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "GetCurrent_sens_VCC1")]
        private static extern bool E_apiGetCurrent_sens_VCC1(Int32 Instance, byte target, ref double Data);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "GetCurrent_sens_VCCTX")]
        private static extern bool E_apiGetCurrent_sens_VCCTX(Int32 Instance, byte target, ref double Data);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "GetCurrent_sens_VCCRX")]
        private static extern bool E_apiGetCurrent_sens_VCCRX(Int32 Instance, byte target, ref double Data);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "Get_VCC")]
        private static extern bool E_apiGet_VCC(Int32 Instance, byte target, ref double Data);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "Get_VCC1")]
        private static extern bool E_apiGet_VCC1(Int32 Instance, byte target, ref double Data);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "Get_VCCTX")]
        private static extern bool E_apiGet_VCCTX(Int32 Instance, byte target, ref double Data);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "Get_VCCRX")]
        private static extern bool E_apiGet_VCCRX(Int32 Instance, byte target, ref double Data);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "Get_temperature")]
        private static extern bool E_apiGet_temperature(Int32 Instance, byte target, ref double Data);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "Set_Module_VCC")]
        private static extern bool E_apiSet_Module_VCC(Int32 Instance, byte target, float voltage);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "Set_VCC_noise_amplitude")]
        private static extern bool E_apiSet_VCC_noise_amplitude(Int32 Instance, byte target, UInt16 amplitude);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "Set_VCC_noise_frequency")]
        private static extern bool E_apiSet_VCC_noise_frequency(Int32 Instance, byte target, Int32 frequency);

        /// <summary>
        /// The IP exports take a StringBuilder, which is marshalled as a writable character buffer.
        /// For the read functions the native side fills it, and its capacity limits how much text
        /// can come back.
        /// </summary>
        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "ChangeIPConfiguration")]
        private static extern bool apiChangeIPConfiguration(Int32 instance, StringBuilder IP);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "SetEthIPMask")]
        private static extern bool apiSetEthIPMask(Int32 instance, StringBuilder ipMask);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "SetEthIPGateway")]
        private static extern bool apiSetEthIPGateway(Int32 instance, StringBuilder ipGateway);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "readIPConfiguration")]
        private static extern bool apireadIPConfiguration(Int32 instance, StringBuilder myString);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "readIPMask")]
        private static extern bool apireadIPMask(Int32 instance, StringBuilder IPMask);

        [DllImport(@"ML4062-MCB-MXP.dll", EntryPoint = "readGateway")]
        private static extern bool apireadGateway(Int32 instance, StringBuilder IPGateway);

        /// <summary>
        /// This field is static, so the PrintAPIMessage instance property reads and writes one
        /// value shared by every Wrapper object.
        /// </summary>
        private static bool printAPIMessage = true;
        public bool PrintAPIMessage { get => printAPIMessage; set => printAPIMessage = value; }
        #endregion// <<<<<<<<<< DCC DLL functions..

        /// <summary>
        /// Reads the cached flag at index ClassInstance instead of asking the device. A null array
        /// or an index past its end throws and is reported as false, so an unallocated array makes
        /// every instance read as disconnected.
        /// </summary>
        public bool IsConnected(ushort ClassInstance)  // Check the connection status..
        {
            try
            {
                return isConnected[ClassInstance];
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Marshals IP as an ANSI C string and returns the native result. It does not update
        /// isConnected, so the caller must keep that array in step.
        /// </summary>
        public bool Connect(UInt16 ClassInstance, string IP, Int32 port)  // Open the MCB module 
        {
            return E_apiConnect(ClassInstance, IP, port);
        }

        public bool Disconnect(UInt16 ClassInstance)  // Close the MCB module 
        {
            return E_apiDisconnect(ClassInstance);
        }

        public ushort GetAPIRev()/////  Read API Revision..
        {
            return E_apiGetAPIRev();
        }

        /// <summary>
        /// Data is passed by reference in both directions, so the native side can write a register
        /// value back into the caller's variable.
        /// </summary>
        public bool AccessBoardRegister(UInt16 instance, byte Read_Write, UInt16 Index, UInt16 Reg, ref UInt16 Data)
        {
            return E_apiAccessBoardRegister(instance, Read_Write, Index, Reg, ref Data);
        }

        public bool SetPort(UInt16 ClassInstance, byte t_port, UInt16 val)  // Set a channel level ..
        {
            return E_apiSetPort(ClassInstance, t_port, val);
        }

        public bool GetPort(UInt16 ClassInstance, byte t_port, ref UInt16 val) // Get port status..
        {
            return E_apiGetPort(ClassInstance, t_port, ref val);
        }

        /// <summary>
        /// Builds a two-byte payload of register then value and sends it with both flag bytes set
        /// to 1. For example, Register 10 and Val 3 give {10, 3} with Length 2. The 5 ms sleep runs
        /// even when the write fails, so every call blocks for at least 5 ms.
        /// </summary>
        public bool I2C_write(UInt16 ClassInstance, byte target, byte SlaveAddress, byte Register, byte Val) //// I2C write command with R/W target..
        {
            byte[] DtBuff = new byte[2];
            DtBuff[0] = Register;
            DtBuff[1] = Val;
            bool result = E_apiI2C_Write(ClassInstance, target, SlaveAddress, DtBuff, (byte)DtBuff.Length, 1, 1);
            Thread.Sleep(5);
            return result;
        }

        public bool I2C_Read(UInt16 ClassInstance,
                             byte target,
                             byte SlaveAddress,
                             byte registerAddress,
                             ref byte[] ReadBuff)
        {
            // The 32-byte buffer carries only the register address: the write sends Length 1 with
            // the last flag 0, then the read fetches ReadBuff.Length bytes into ReadBuff with both
            // flags 1. Because of &&, the read is skipped when the address write fails. The length
            // is cast to byte, so a 300-byte ReadBuff requests 44 bytes. A null ReadBuff throws
            // only after the address write has already gone out.
            byte[] DtBuff = new byte[32];
            DtBuff[0] = registerAddress;
            bool result = E_apiI2C_Write(ClassInstance, target, SlaveAddress, DtBuff, 1, 1, 0) //The I2C_Write must be called first to select the address for reading
                && E_apiI2C_Read(ClassInstance, target, SlaveAddress, (byte)ReadBuff.Length, ReadBuff, 1, 1);
            Thread.Sleep(5);
            return result;
        }

        /// <summary>
        /// Calls the native about routine and always returns an empty string.
        /// </summary>
        public string About()   /////// calls to show about function..
        {
            E_apiAbout();
            return "";
        }

        public bool EEPROM_Write(int Instance, byte block, byte Address, byte Data)
        {
            return E_apiEEPROM_Write(Instance, block, Address, Data);
        }

        public bool EEPROM_Read(int Instance, byte block, byte Address, ref byte Data)
        {
            return E_apiEEPROM_Read(Instance, block, Address, ref Data);
        }

        public bool SetPower(int Instance, byte target, byte rate)
        {
            return E_apiSetPower(Instance, target, rate);
        }

        public bool GetCurrent_sens(int Instance, byte target, ref double Data)
        {
            return E_apiGetCurrent_sens(Instance, target, ref Data);
        }

        public bool GetCurrent_sens_VCC1(int Instance, byte target, ref double Data)
        {
            return E_apiGetCurrent_sens_VCC1(Instance, target, ref Data);
        }

        public bool GetCurrent_sens_VCCTX(int Instance, byte target, ref double Data)
        {
            return E_apiGetCurrent_sens_VCCTX(Instance, target, ref Data);
        }

        public bool GetCurrent_sens_VCCRX(int Instance, byte target, ref double Data)
        {
            return E_apiGetCurrent_sens_VCCRX(Instance, target, ref Data);
        }

        public bool Get_VCC(int Instance, byte target, ref double Data)
        {
            return E_apiGet_VCC(Instance, target, ref Data);
        }

        public bool Get_VCC1(int Instance, byte target, ref double Data)
        {
            return E_apiGet_VCC1(Instance, target, ref Data);
        }

        public bool Get_VCCTX(int Instance, byte target, ref double Data)
        {
            return E_apiGet_VCCTX(Instance, target, ref Data);
        }

        public bool Get_VCCRX(int Instance, byte target, ref double Data)
        {
            return E_apiGet_VCCRX(Instance, target, ref Data);
        }

        public bool Get_temperature(int Instance, byte target, ref double Data)
        {
            return E_apiGet_temperature(Instance, target, ref Data);
        }

        public bool Set_Module_VCC(int Instance, byte target, float voltage)
        {
            return E_apiSet_Module_VCC(Instance, target, voltage);
        }

        /// <summary>
        /// amplitude is a byte here and widens to the UInt16 the export takes, so this wrapper can
        /// pass only 0 to 255.
        /// </summary>
        public bool Set_VCC_noise_amplitude(int Instance, byte target, byte amplitude)
        {
            return E_apiSet_VCC_noise_amplitude(Instance, target, amplitude);
        }

        public bool Set_VCC_noise_frequency(int Instance, byte target, Int32 Frequency)
        {
            return E_apiSet_VCC_noise_frequency(Instance, target, Frequency);
        }

        /// <summary>
        /// Neither field is created in this class. exceptionLog dereferences tr, so it must be
        /// assigned first, or the logging call itself throws NullReferenceException.
        /// </summary>
        public TraceSource ts;  //Write in log file..
        public TextWriterTraceListener tr;

        /// <summary>
        /// Incremented once per call to either exceptionLog overload.
        /// </summary>
        public int exceptionCounter = 0; //For Exception counting..

        /// <summary>
        /// Writes a local-time stamp, the full exception text including stack trace, and a
        /// separator line. It then flushes, so the entry reaches the listener's output without
        /// waiting for disposal.
        /// </summary>
        public void exceptionLog(Exception ex)   // Except Log file update..
        {
            tr.WriteLine(DateTime.Now.ToString() + " > " + ex.ToString());
            tr.WriteLine("-------------------------------------------------------");
            tr.Flush();
            exceptionCounter += 1;
        }

        /// <summary>
        /// Uses the same entry format for unhandled-exception events, preceded by a header line.
        /// ExceptionObject is typed object, so its ToString is what gets written.
        /// </summary>
        public void exceptionLog(System.UnhandledExceptionEventArgs ex)   // Except Log file update..
        {
            tr.WriteLine("Unhandled Exception:");
            tr.WriteLine(DateTime.Now.ToString() + " > " + ex.ExceptionObject.ToString());
            tr.WriteLine("-------------------------------------------------------");
            tr.Flush();
            exceptionCounter += 1;
        }

        /// <summary>
        /// The builder starts at capacity 100, but Append grows it, so a longer string is still
        /// passed whole.
        /// </summary>
        public bool ChangeIPConfiguration(int Instance, string IP)
        {
            StringBuilder mystring = new StringBuilder(100);
            mystring.Append(IP);
            return apiChangeIPConfiguration(Instance, mystring);
        }

        /// <summary>
        /// The native side fills an empty builder whose capacity, 100, sets the size of the
        /// marshalled buffer. IP is overwritten with the builder's content even when the call
        /// returns false.
        /// </summary>
        public bool readIPConfiguration(int Instance, ref string IP)
        {
            StringBuilder mystring = new StringBuilder(100);
            bool result = apireadIPConfiguration(Instance, mystring);
            IP = mystring.ToString();

            return result;
        }

        /// <summary>
        /// Uses the same copy-in pattern as ChangeIPConfiguration.
        /// </summary>
        public bool SetEthIPMask(int Instance, string ipMask)
        {
            StringBuilder mystring = new StringBuilder(100);
            mystring.Append(ipMask);
            return apiSetEthIPMask(Instance, mystring);
        }

        /// <summary>
        /// Uses the same fill-and-copy pattern as readIPConfiguration, writing the result into
        /// IPMask.
        /// </summary>
        public bool readIPMask(int Instance, ref string IPMask)
        {
            StringBuilder mystring = new StringBuilder(100);
            bool result = apireadIPMask(Instance, mystring);
            IPMask = mystring.ToString();
            return result;
        }

        /// <summary>
        /// Uses the same copy-in pattern as ChangeIPConfiguration.
        /// </summary>
        public bool SetEthIPGateway(int Instance, string ipGateway)
        {
            StringBuilder mystring = new StringBuilder(100);
            mystring.Append(ipGateway);
            return apiSetEthIPGateway(Instance, mystring);
        }

        /// <summary>
        /// Uses the same fill-and-copy pattern as readIPConfiguration, writing the result into
        /// IPGateway.
        /// </summary>
        public bool readGateway(int Instance, ref string IPGateway)
        {
            StringBuilder mystring = new StringBuilder(100);
            bool result = apireadGateway(Instance, mystring);
            IPGateway = mystring.ToString();
            return result;
        }
    }
}
