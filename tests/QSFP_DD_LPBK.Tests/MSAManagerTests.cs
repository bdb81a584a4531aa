using QSFP_DD_LPBK;
using Xunit;

// The board stand-in is one board for the whole test process
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QSFP_DD_LPBK.Tests
{
    public class MSAManagerTests
    {
        // As b_Initialize_Click does: connect to the saved address, then read the board ID
        private static MSAManager Connected()
        {
            MSAManager msaManager = new MSAManager();
            Assert.True(msaManager.Connect("127.0.0.1", 6653));
            msaManager.BoardID = msaManager.ReadBoardID();
            return msaManager;
        }

        private static void Write(MSAManager msaManager, int page, int address, params byte[] values)
        {
            // Selects the page first, then writes one byte to each consecutive address, leaving
            // that page selected.
            msaManager.I2CWrite(127, page);
            for (int i = 0; i < values.Length; i++)
            {
                msaManager.I2CWrite((byte)(address + i), values[i]);
            }
        }

        [Fact]
        public void Connect_ReadsBoardID_RefusesWrongAddress_AndLosesTheBoardAfterDisconnect()
        {
            MSAManager msaManager = new MSAManager();
            Assert.False(msaManager.Connect("127.0.0.2", 6653));
            Assert.True(msaManager.Connect("127.0.0.1", 6653));
            Assert.Equal(4062, msaManager.ReadBoardID());

            msaManager.Disconnect();
            double temperature = 0;
            // After Disconnect a board call reports failure, which the temperature read shows
            // here.
            Assert.False(msaManager.Get_temperature(ref temperature));
        }

        [Fact]
        public void Monitor_ReadsTemperatureSupplyLaneFlagsAndLanePower()
        {
            MSAManager msaManager = Connected();
            Write(msaManager, 0, 14, 0xFA, 0x80, 0x80, 0xE8);
            // 0xFA80 read as signed is -1408, and -1408 / 256 = -5.5. Bytes 16 and 17 hold 0x80E8
            // = 33000, which is 3.3 V.
            Assert.Equal(-5.5, msaManager.TemperatureMeasurement(14, 2));
            Assert.Equal(3.3, msaManager.SupplyVoltageMeasurements(), 4);

            Write(msaManager, 17, 134, 0x81);
            Write(msaManager, 17, 152, 0x40);
            Write(msaManager, 17, 154, 0x12, 0x34);
            Write(msaManager, 17, 200, 0xAB, 0xCD);
            byte[] readBuff = new byte[18];
            msaManager.I2CWrite(127, 17);
            msaManager.ReadAddresses(134, 0, ref readBuff);
            Assert.Equal(0x81, readBuff[0]);
            // ReadAddresses grew the 18-byte buffer to 122 bytes (256 - 134), so index 18 is
            // address 152.
            Assert.Equal(0x40, readBuff[18]);

            msaManager.ReadAddresses(154, 0, ref readBuff);
            // Both reads decode from the cache left by ReadAddresses(154, ...), where address 154
            // is index 0 and address 200 is index 46.
            Assert.Equal(0x1234, msaManager.ReadXBuffer(154, 2));
            Assert.Equal(0xABCD, msaManager.ReadXBuffer(200, 2));
        }

        [Fact]
        public void Identification_ReadsVendorOuiModuleConnectorAndWavelength()
        {
            MSAManager msaManager = Connected();
            Write(msaManager, 0, 0, 0x18);
            Write(msaManager, 0, 0x81, System.Text.Encoding.ASCII.GetBytes("ACME OPTICS     "));
            Write(msaManager, 0, 145, 0x00, 0x90, 0x65);
            Write(msaManager, 0, 203, 0x07);
            Write(msaManager, 1, 138, 0x66, 0x58);
            // Page 17 is left selected, so each identification method must select its own page.
            // ModuleID reads byte 0, which needs no page. The wavelength bytes 0x6658 = 26200 give
            // 26200 / 20 = 1310 nm.
            msaManager.I2CWrite(127, 17);

            Assert.Equal("LC", msaManager.ConnectorID());
            Assert.Equal((1310.0).ToString() + " nm", msaManager.CenteredWavelength());
            Assert.Equal("ACME OPTICS", msaManager.AsciiDisplay(0x81, 16));
            Assert.Equal("00-90-65", msaManager.vendorOUI());
            Assert.Equal("QSFP_DD", msaManager.ModuleID());
        }

        [Fact]
        public void MaskAndLaneControlCheckBoxes_SetAndClearOneBit()
        {
            MSAManager msaManager = Connected();
            Write(msaManager, 0x10, 130, 0x0F);
            Write(msaManager, 0, 32, 0x41);
            msaManager.I2CWrite(127, 17);

            // Byte 130 of page 16 starts at 0x0F. Setting BIT7 gives 0x8F, and clearing it
            // restores 0x0F.
            msaManager.RxTxTempVccCheckBox(130, BITS.BIT7, true, 16);
            Assert.Equal(0x8F, msaManager.ReadAddress(130));
            msaManager.RxTxTempVccCheckBox(130, BITS.BIT7, false, 16);
            Assert.Equal(0x0F, msaManager.ReadAddress(130));

            msaManager.RxTxTempVccCheckBox(32, BITS.BIT4, true);
            Assert.Equal(0x51, msaManager.ReadAddress(32));
            // Clearing BIT1, which is already clear in 0x51, leaves the byte as it is, so only
            // clearing BIT4 brings it back to 0x41.
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT1, false);
            msaManager.RxTxTempVccCheckBox(32, BITS.BIT4, false);
            Assert.Equal(0x41, msaManager.ReadAddress(32));
        }

        /// <summary>
        /// Each row matches one branch of IsModulePresent. Board 4062 with target 0 reads port 6
        /// bit 12, board 4062 with target 1 reads port 4 bit 7, and board 4162 reads port 4 bit 0.
        /// </summary>
        [Theory]
        [InlineData(4062, 0, 6, 0x1000)]
        [InlineData(4062, 1, 4, 0x0080)]
        [InlineData(4162, 0, 4, 0x0001)]
        public void ControlLines_RoundTrip_AndModulePresentFollowsModPrsL(int boardID, byte target, byte port, int modPrsL)
        {
            MSAManager msaManager = Connected();
            msaManager.BoardID = boardID;
            msaManager.SetTarget(target);
            // Clearing all 16 ports removes bits that another test or row may have left set, so
            // the module reads as present.
            for (byte p = 0; p < 16; p++)
            {
                msaManager.SetPort(p, 0);
            }
            Assert.True(msaManager.IsModulePresent());

            // 0x0202 adds bits that IsModulePresent ignores. This checks that the full word
            // round-trips and that only the ModPrsL bit decides presence.
            msaManager.SetPort(port, (ushort)(0x0202 | modPrsL));
            Assert.Equal((ushort)(0x0202 | modPrsL), msaManager.GetPort(port));
            Assert.False(msaManager.IsModulePresent());
        }

        [Fact]
        public void Checksums_CalculateTheByteSum_AndStoreIt()
        {
            MSAManager msaManager = Connected();
            for (int page = 0; page < 3; page++)
            {
                byte[] values = new byte[128];
                for (int i = 0; i < 128; i++)
                {
                    // Byte i of the upper half holds i * 7 + page + 1 truncated to a byte, the
                    // same formula Sum rebuilds from the address.
                    values[i] = (byte)(i * 7 + page + 1);
                }
                Write(msaManager, page, 128, values);
            }

            Assert.Equal(Sum(0, 128, 221).ToString("X2"), msaManager.calc_CheckSum128_221val());
            Assert.Equal(Sum(1, 130, 254).ToString("X2"), msaManager.calc_CheckSum130_254valPage01());
            Assert.Equal(Sum(2, 128, 254).ToString("X2"), msaManager.calc_CheckSum128_254valPage02());

            Assert.Equal(Sum(0, 128, 221), msaManager.store_CheckSum128_221val());
            // Storing leaves page 0 selected, so reading 222 returns the byte just stored. Pages 1
            // and 2 store at 255.
            Assert.Equal(Sum(0, 128, 221), msaManager.I2CRead(222)[0]);
            Assert.Equal(Sum(1, 130, 254), msaManager.store_CheckSum130_254valPage01());
            Assert.Equal(Sum(1, 130, 254), msaManager.I2CRead(255)[0]);
            Assert.Equal(Sum(2, 128, 254), msaManager.store_CheckSum128_254valPage02());
            Assert.Equal(Sum(2, 128, 254), msaManager.I2CRead(255)[0]);
        }

        private static int Sum(int page, int first, int last)
        {
            int sum = 0;
            for (int address = first; address <= last; address++)
            {
                // Address - 128 is the index used when the page was filled, so this matches the
                // bytes on the board.
                sum += (byte)((address - 128) * 7 + page + 1);
            }
            return sum & 0xFF;
        }

        [Fact]
        public void MsaEditor_BanksWrittenOnEachPageReadBackPageByPage()
        {
            MSAManager msaManager = Connected();
            byte[] pages = { 0x00, 0x01, 0x02, 0x03, 0x10 };
            foreach (byte page in pages)
            {
                byte[] bank = new byte[32];
                for (int i = 0; i < 32; i++)
                {
                    bank[i] = (byte)(page * 32 + i);
                }
                // Each page gets a 32-byte bank at addresses 160 to 191. Reading them back after
                // switching pages checks that the page select returns that page's bytes.
                Write(msaManager, page, 160, bank);
            }

            foreach (byte page in pages)
            {
                msaManager.I2CWrite(0x7F, page);
                byte[] bank = msaManager.I2CRead(160);
                for (int i = 0; i < 32; i++)
                {
                    Assert.Equal((byte)(page * 32 + i), bank[i]);
                }
            }
        }

        [Fact]
        public void SingleByte_VerifiesTheAddress_AndReadsBackOnTheChosenPage()
        {
            MSAManager msaManager = Connected();
            foreach (string address in new[] { "0", "255" })
            {
                string text = address;
                Assert.True(msaManager.VerifyAddress(ref text));
            }
            foreach (string address in new[] { "", "256", "-1", "abc" })
            {
                string text = address;
                Assert.False(msaManager.VerifyAddress(ref text));
            }

            Write(msaManager, 2, 200, 0x00);
            Write(msaManager, 3, 200, 0xA5);
            msaManager.I2CWrite(127, 3);
            // Address 200 holds 0xA5 on page 3 and 0 on page 2, so the result depends only on the
            // selected page.
            string hex = msaManager.I2CRead(200)[0].ToString("X2");
            Assert.Equal("A5", hex);
            Assert.Equal("10100101", msaManager.hex2binary(hex));
            msaManager.I2CWrite(127, 2);
            Assert.Equal(0, msaManager.I2CRead(200)[0]);
        }

        [Fact]
        public void IPConfiguration_ReadsAddressMaskAndGateway_AndReportsAFailedRead()
        {
            // As the IPConfiguration dialog reads them through the board's Wrapper
            MSAManager msaManager = Connected();
            Wrapper wrapper = msaManager.cn.wrapper;
            string ip = "", mask = "", gateway = "";
            // Each read fills its string through ref and returns true while connected. After
            // Disconnect all three return false.
            Assert.True(wrapper.readIPConfiguration(0, ref ip));
            Assert.True(wrapper.readIPMask(0, ref mask));
            Assert.True(wrapper.readGateway(0, ref gateway));
            Assert.Equal(new[] { "127.0.0.1", "255.0.0.0", "127.0.0.1" }, new[] { ip, mask, gateway });

            msaManager.Disconnect();
            Assert.False(wrapper.readIPConfiguration(0, ref ip));
            Assert.False(wrapper.readIPMask(0, ref mask));
            Assert.False(wrapper.readGateway(0, ref gateway));
        }

        [Fact]
        public void ModuleSupply_IsSetInHundredthsOfAVolt()
        {
            MSAManager msaManager = Connected();
            // 306 is in hundredths of a volt, so Get_VCC should read 3.06 V to within three
            // decimals.
            msaManager.Set_Module_VCC(306);
            Assert.Equal(3.06, msaManager.Get_VCC(), 3);
        }
    }
}
