/*
 * Declares the byte-coded enums that map raw numeric codes to names: module identifier, connector,
 * encoding, device technology, extended Ethernet compliance and USB result codes. It also declares
 * a set of single-bit masks and a small firmware information record. Each enum's backing type is
 * its declared type, so a byte read from elsewhere can be cast straight to the matching enum.
 */
namespace QSFP_DD_LPBK
{
    #region Enum

    #region TotalBitValue
    /// <summary>
    /// 计算每一位的值
    /// </summary>
    public enum BITS : uint
    {
        /// <summary>
        /// Each member is 1U shifted left by its index, so BIT5 is 32 and BIT31 is 0x80000000; the
        /// uint backing type is what lets BIT31 fit. Masks combine with | and are tested with
        /// &amp;.
        /// </summary>
        BIT0 = (1U << 0),
        BIT1 = (1U << 1),
        BIT2 = (1U << 2),
        BIT3 = (1U << 3),
        BIT4 = (1U << 4),
        BIT5 = (1U << 5),
        BIT6 = (1U << 6),
        BIT7 = (1U << 7),
        BIT8 = (1U << 8),
        BIT9 = (1U << 9),

        BIT10 = (1U << 10),
        BIT11 = (1U << 11),
        BIT12 = (1U << 12),
        BIT13 = (1U << 13),
        BIT14 = (1U << 14),
        BIT15 = (1U << 15),
        BIT16 = (1U << 16),
        BIT17 = (1U << 17),
        BIT18 = (1U << 18),
        BIT19 = (1U << 19),

        BIT20 = (1U << 20),
        BIT21 = (1U << 21),
        BIT22 = (1U << 22),
        BIT23 = (1U << 23),
        BIT24 = (1U << 24),
        BIT25 = (1U << 25),
        BIT26 = (1U << 26),
        BIT27 = (1U << 27),
        BIT28 = (1U << 28),
        BIT29 = (1U << 29),

        BIT30 = (1U << 30),
        BIT31 = (1U << 31),
    }
    #endregion TotalBitValue

    #region Identifier
    /// <summary>
    /// Codes 0 to 24 are named one by one. Casting a byte from 26 to 127, or above 128, gives a
    /// value with no name, and Enum.IsDefined returns false for it.
    /// </summary>
    public enum Identifier : byte
    {
        UNKOWN = 0,
        GBIC = 1,
        MODULE_SOLDERED = 2,
        SFP = 3,
        XB1_300 = 4,
        XENPAK = 5,
        XFP = 6,
        XFF = 7,
        XFP_E = 8,
        XPAK = 9,
        X2 = 10,
        DWDM_SFP = 11,
        QSFP = 12,
        QSFP_Plus = 13,
        CXP = 14,
        HD_4X = 15,
        HD_8X = 16,
        QSFP_28 = 17,
        CXP_28 = 18,
        CDFP_Style_1_2 = 19,
        HD_4X_Fanout = 20,
        HD_8X_Fanout = 21,
        CDFP_Style_3 = 22,
        microQSFP = 23,
        QSFP_DD = 24,
        RESERVED = 25,
        VENDOR_SPECIFIC = 128,
    }
    #endregion Identifier

    #region Connector
    /// <summary>
    /// The codes are not contiguous: they run 0x00 to 0x0E, then 0x20 to 0x24, then 0x80. Reserved
    /// names only 0x0E itself.
    /// </summary>
    public enum Connector : byte
    {
        Unknown = 0x0,
        SC = 0x01,
        FC_Style_1 = 0x2,
        FC_Style_2 = 0x3,
        BNC_TNC = 0x04,
        FC_coax_headers = 0x5,
        Fiberjack = 0x6,
        LC = 0x7,
        MT_RJ = 0x8,
        MU = 0x9,
        SG = 0xA,
        Optical_Pigtail = 0xB,
        MPO_1x12 = 0xC,
        MPO_2x16 = 0xD,
        Reserved = 0xE,
        HSSDC_II = 0x20,
        Copper_pigtail = 0x21,
        RJ45 = 0x22,
        No_separable_connector = 0x23,
        MXC_2x16 = 0x24,
        Vendor_specific = 0x80
    }
    #endregion Connector

    #region Encoding
    public enum EncodingValues : byte
    {
        Unspecified = 0,
        _8B10B = 1,
        _4B5B = 2,
        NRZ = 3,
        SONET_Scrambled = 4,
        _64B66B = 5,
        Manchester = 6,
        _256B_257B = 7,
        PAM4 = 8,
        Reserved = 9,
    }
    #endregion Encoding

    #region DeviceTechnology
    /// <summary>
    /// VCSEL_850nm is 0, so an unset or default DeviceTechnology reads as VCSEL_850nm, not as
    /// unknown.
    /// </summary>
    public enum DeviceTechnology : byte
    {
        VCSEL_850nm = 0,
        VCSEL_1310nm = 1,
        VCSEL_1550nm = 2,
        FP_1310nm = 3,
        DFB_1310nm = 4,
        DFB_1550nm = 5,
        EML_1310nm = 6,
        EML_1550nm = 7,
        Copper_or_others = 8,
        DFB_1490nm = 9,
        Copper_Cable_Unequalized = 10,
        Copper_Cable_Passive_Equalized = 11,
        Copper_Cable_near_and_far_end_equalizers = 12,
        Copper_Cable_far_end_equalizers = 13,
        Copper_Cables_near_end_equalizer = 14,
        PAM4 = 15,
    }
    #endregion DeviceTechnology

    #region ExtendedEthernet
    public enum ExtendedEthernet : byte
    {
        Unspecified = 0,
        _100G_AOC = 1,
        _100GBASE_SR4 = 2,
        _100GBASE_LR4 = 3,
        _100GBASE_ER4 = 4,
        _100GBASE_SR10 = 5,
        _100G_CWDM4_Coarse_WDM_SMF = 6,
        _100G_PSM4_Parallel_SMF = 7,
        _40GBASE_ER4 = 8,
        Reserved = 9,
    };
    #endregion ExtendedEthernet

    #region MPResult
    /// <summary>
    /// MPUSB_FAIL is 0, so default(MPResult) is a failure.
    /// </summary>
    public enum MPResult
    {
        MPUSB_FAIL = 0,
        MPUSB_SUCCES = 1,
        MPUSB_SUCCESS_LESS_DATA = 2,
    }
    #endregion MPResult

    /// <summary>
    /// Being a struct, an assignment copies all three fields. By default the ints are 0 and
    /// DateAndTime is null.
    /// </summary>
    public struct FWInfo
    {
        public int FWDeviceID;
        public int FWRev;
        public string DateAndTime;
    }

    #endregion Enum
}
