/*
 * Declares the numeric codes this library works with. CriteriaResult is what
 * SelectionCriterias2.MakeCriteria returns, MemoryType and SelectionActionType are its inputs, and
 * CriteriaIndex is the index type for RemoveAt. The other enums name setting and status values.
 * Many give several names to one number, such as the Min, Max and Default aliases, and those names
 * compare equal. All are int-backed, and only Power is public.
 */
using Cydevik.Rfid.WinRTCom.Cpp;
namespace Cydevik.Rfid.WinRTCom.CS
{
    /// <summary>
    /// Every failure code is negative and SUCCESS is 0, so a caller can test for result &lt; 0.
    /// Each code names the MakeCriteria check that failed first.
    /// </summary>
    internal enum CriteriaResult
    {
        MASK_LENGTH_BIT_ERROR = -6,
        START_POS_ERROR = -5,
        MASK_ERROR = -4,
        ACTION_ERROR = -3,
        MEMTYPE_ERROR = -2,
        CRITERIA_COUNT_ERROR = -1,
        SUCCESS = 0,
    }

    /// <summary>
    /// MakeCriteria accepts 0 through 7, the full range declared here. ActionType in
    /// ActionType.cs repeats these names and numbers, so a cast between the two keeps the
    /// value.
    /// </summary>
    internal enum SelectionActionType
    {
        ASLINVA_DSLINVB = 0x00,// cc  
        ASLINVA_NOTHING = 0x01,// cn  
        NOTHING_DSLINVB = 0x02,// nd  
        NSLINVS_NOTHING = 0x03,// sn  
        DSLINVB_ASLINVA = 0x04,// dc  
        DSLINVB_NOTHING = 0x05,// dn  
        NOTHING_ASLINVA = 0x06,// nc  
        NOTHING_NSLINVS = 0x07,// ns  
    }

    //sled
    internal enum ReaderStatus
    {
        /// <summary>
        /// The codes are sparse (3, 8, 9 and 16 to 18), so casting any other int gives an unnamed
        /// value and throws no exception.
        /// </summary>
        SUCCESS = 3,
        UART_RX_ERROR = 8,    // Rfid 연결, command 수행 중 pc와 통신에러
        RFID_OVERFLOW = 9,    // Hold Sled Key 버퍼 넘김
        RFID_TIMEOUT = 16,   // Hold Sled Key timeout
        REMOVE_PDA = 17,    // Hold Sled Key 참여중 단말분리
        NCK_TIMEOUT = 18,   // 응답없음
    }
    /// <summary>
    /// In relative mode, MakeCriteria adds the extra 0x10 offset only for EPC.
    /// </summary>
    internal enum MemoryType
    {
        RESERVED = 0,
        EPC = 1,
        TID = 2,
        USER = 3,
    }

    /// <summary>
    /// Every member has an explicit value, so their declaration order, which is not numeric, has no
    /// effect on the codes.
    /// </summary>
    internal enum SledStatusCode : int
    {
        SUCCESS = 0,
        ENTRY_OK = 0x0E,       // Entry function mode Ok
        FINISH_01 = 0x09,      // Function finish 1
        FINISH_02 = 0x0A,      // Function finish 2
        DEBUG = 0xFF,
        RFID_ING = 0xF0,     // Rfid 작업 중..(Ex.Read Rfid command 실행 중)
        SLED_BEGIN = 0xF1,   // Hold Sled Key 시작
        SLED_ING = 0xF2,     // Hold Sled Key 참여 중(Sled 모드 Tag Read)
        SLED_END = 0xF3,    // Hold Sled Key 끝내기
    }


    //sled
    public enum Power
    {
        /// <summary>
        /// Min and P5 share 5, and Max, P30 and Default share 30, so Power.Min == Power.P5 is true
        /// and ToString on a shared value may return any of its names.
        /// </summary>
        Min = 5,
        P5 = 5,
        P6 = 6,
        P7 = 7,
        P8 = 8,
        P9 = 9,
        P10 = 10,
        P11 = 11,
        P12 = 12,
        P13 = 13,
        P14 = 14,
        P15 = 15,
        P16 = 16,
        P17 = 17,
        P18 = 18,
        P19 = 19,
        P20 = 20,
        P21 = 21,
        P22 = 22,
        P23 = 23,
        P24 = 24,
        P25 = 25,
        P26 = 26,
        P27 = 27,
        P28 = 28,
        P29 = 29,
        P30 = 30,
        Max = 30,
        Default = 30,

        /// <summary>
        /// At 0, LimitPowerDisable lies below Min, so a Min..Max range check excludes it.
        /// </summary>
        LimitPowerDisable = 0
    }

    /// <summary>The enumeration of Charge</summary>
    internal enum ConnectionState : int
    {
        Disconnected = 0,
        Connected = 1,
    }

    /// <summary>The enumeration of Connection mode</summary>
    internal enum StatusChannel : int
    {
        Comm = 0xE1,
        Batt = 0xE2,
        Mode = 0xE3,
        Power = 0xE4,
        Status = 0xE5,
        /// <summary>
        /// Default has the same value as Comm, 0xE1.
        /// </summary>
        Default = 0xE1,
    }

    /// <summary>The enumeration of Dense Reader Mode Enable</summary>
    internal enum EnabledState : int
    {
        Off = 0,
        On = 1,
        Default = 0
    }
    /// <summary>The enumeration of Dense Reader Channel</summary>
    internal enum RegionCode : int
    {
        /// <summary>
        /// The members are out of numeric order. FCC and Default are both 2, KOREA is 0, and the
        /// rest take 1 and 3 to 32.
        /// </summary>
        FCC = 2,
        Default = 2,
        KOREA = 0,
        ETSI = 1,
        AUSTRALIA = 3,
        BANGLADESH = 4,
        BRAZIL = 5,
        BRUNEI = 6,
        CHINA = 7,
        HONGKONG = 8,
        INDIA = 9,
        INDONESIA = 10,
        IRAN = 11,
        ISRAEL = 12,
        JAPAN_1 = 13,
        JAPAN_2 = 14,
        JORDAN = 15,
        MALAYSIA = 16,
        MOROCCO = 17,
        NEW_ZEALAND = 18,
        PAKISTAN = 19,
        PERU = 20,
        PHILIPPINES = 21,
        SINGAPORE = 22,
        SOUTH_AFRICA = 23,
        TAIWAN = 24,
        THAILAND = 25,
        URUGUAY = 26,
        VENEZUELA = 27,
        VIETNAM = 28,
        RUSSIA = 29,
        ALGERIA = 30,
        EGYPT = 31,
        CHILE = 32
    }

    /// <summary>The enumeration of Inventory seesion</summary>
    internal enum SessionId : int
    {
        Session0 = 0,
        Session1 = 1,
        Session2 = 2,
        Session3 = 3,
        /// <summary>
        /// Default has the same value as Session0.
        /// </summary>
        Default = 0
    }

    /// <summary>The enumeration of Buzzer Volume</summary>
    internal enum BuzzerLevel : int
    {
        Low = 0,
        Mid = 1,
        High = 2
    }

    /// <summary>The enumeration of mode of inventory/ inventory target </summary>
    internal enum InventoryFlag : int
    {
        Flag_A = 0,
        Flag_B = 1,
        Default = 0
    }
    /// <summary>The enumeration of Mode select</summary>
    internal enum ScanSource : int
    {
        /// <summary>
        /// Default has the same value as Rfid (0). Barcode_TypeB is 2, and Changing jumps to 9, so
        /// 3 to 8 have no members.
        /// </summary>
        Rfid = 0,
        Barcode = 1,
        Default = 0,
        Barcode_TypeB = 2,
        Changing = 9
    }
    /// <summary>The enumeration of Sled state</summary>
    internal enum KeyState : int
    {
        /// <summary>
        /// Pressed is 0 and Released is 1, and Default equals Released.
        /// </summary>
        Pressed = 0,
        Released = 1,
        Default = 1
    }

    internal enum QValue : int
    {
        /// <summary>
        /// Max and Min alias Q15 and Q0, and Default is 4, the same value as Q4.
        /// </summary>
        Max = 15,
        Min = 0,
        Q0 = 0,
        Q1 = 1,
        Q2 = 2,
        Q3 = 3,
        Q4 = 4,
        Q5 = 5,
        Q6 = 6,
        Q7 = 7,
        Q8 = 8,
        Q9 = 9,
        Q10 = 10,
        Q11 = 11,
        Q12 = 12,
        Q13 = 13,
        Q14 = 14,
        Q15 = 15,
        Default = 4
    }
    /// <summary>The enumeration of Sled Key Mode</summary>
    internal enum SleepState : int
    {
        Sleep = 0,
        Wakeup = 1
    }
    /// <summary>The enumeration of TAM Mode</summary>
    internal enum TamVersion : int
    {
        Tam1 = 1,
        Tam2 = 2,
        Default = 1
    }

    /// <summary>The enumeration of Change Code</summary>
    internal enum OnOffFlag : int
    {
        /// <summary>
        /// OnOffFlag, EnableState, ToggleSetting and OnOffSetting default to 0, while the five
        /// enums that follow default to 1.
        /// </summary>
        On = 1,
        Off = 0,
        Default = 0
    }
    /// <summary>The enumeration of AutoPowerState </summary>
    internal enum EnableState : int
    {
        Enable = 1,
        Disable = 0,
        Default = 0
    }
    /// <summary>The enumeration of isAnt</summary>
    internal enum ToggleSetting : int
    {
        Off = 0,
        On = 1,
        Default = 0
    }

    internal enum OnOffSetting : int
    {
        On = 1,
        Off = 0,
        Default = 0
    }

    internal enum SwitchSetting : int
    {
        /// <summary>
        /// Default is On (1), unlike the 0/1 enums above it.
        /// </summary>
        On = 1,
        Off = 0,
        Default = 1
    }

    internal enum FeatureSwitch : int
    {
        Off = 0,
        On = 1,
        Default = 1
    }

    internal enum LedSwitch : int
    {
        Off = 0,
        On = 1,
        Default = 1
    }

    internal enum ReadSwitch : int
    {
        Off = 0,
        On = 1,
        Default = 1
    }

    internal enum HoldSwitch : int
    {
        Off = 0,
        On = 1,
        Default = 1
    }

    internal enum AutoSleepTimeout : int
    {
        /// <summary>
        /// The values are ordered codes, not durations: T_15sec is 1, T_10min is 6, and Default is
        /// T_30sec, which is 2.
        /// </summary>
        NotUsed = 0,
        T_15sec = 1,
        T_30sec = 2,
        T_1min = 3,
        T_3min = 4,
        T_5min = 5,
        T_10min = 6,
        Default = T_30sec
    }

    internal enum ScanControl : int
    {
        Stop = 0,
        Start = 1
    }

    internal enum CriteriaIndex : int
    {
        /// <summary>
        /// RemoveAt converts these members to the ints 0 to 7, which matches the eight-entry limit
        /// in MakeCriteria.
        /// </summary>
        Index0 = 0,
        Index1 = 1,
        Index2 = 2,
        Index3 = 3,
        Index4 = 4,
        Index5 = 5,
        Index6 = 6,
        Index7 = 7
    }

    internal enum MillisecLimit : int
    {
        /// <summary>
        /// Default refers to Min, so it is 100, and Max is 400.
        /// </summary>
        Max = 400,
        Min = 100,
        Default = Min
    }

    internal enum PowerLevel : int
    {
        Level0 = 0,
        Level1 = 1,
        Level2 = 2,
        Level3 = 3,
        /// <summary>
        /// Default refers to Level1, so it is 1.
        /// </summary>
        Default = Level1
    }

    internal enum BarcodeSymbology : int
    {
        /// <summary>
        /// The codes are sparse, with nothing at 0x0D or 0x12 for example, so casting an unlisted
        /// code gives an unnamed value.
        /// </summary>
        Code_39 = 0x01,
        Codabar = 0x02,
        Code_128 = 0x03,
        Discrete_2_of_5 = 0x04,
        IATA = 0x05,
        ITF = 0x06,
        Code_93 = 0x07,
        UPC_A = 0x08,
        UPC_E = 0x09,
        EAN_8 = 0x0A,
        EAN_13 = 0x0B,
        Code_11 = 0x0C,
        MSI = 0x0E,
        EAN_128 = 0x0F,
        UPC_E1 = 0x10,
        PDF_417 = 0x11,
        Code_39_Full_ASCII = 0x13,
        Trioptic = 0x15,
        Bookland = 0x16,
        Coupon_Code = 0x17,
        ISBT_128 = 0x19,
        Micro_PDF = 0x1A,
        Data_Matrix = 0x1B,
        QR_Code = 0x1C,
        Postnet_US = 0x1E,
        Planet_US = 0x1F,
        Code_32 = 0x20,
        ISBT_Concatenated = 0x21,
        Japan_Postal = 0x22,
        Postal_Australia = 0x23,
        Dutch_Postal = 0x24,
        Maxicode = 0x25,
        Postbar = 0x26,
        UK_Postal = 0x27,
        Macro_PDF = 0x28,
        RSS_14 = 0x30,
        RSS_Limited = 0x31,
        RSS_Expanded = 0x32,
        Scanlet_Webcode = 0x37,
        Cue_CAT_Code = 0x38,
        UPC_A_2 = 0x48,
        UPC_E_2 = 0x49,
        EAN_8_2 = 0x4A,
        EAN_13_2 = 0x4B,
        UPC_E1_2 = 0x50,
        Composite_CC_A_EAN_128 = 0x51,
        Composite_CC_A_EAN_13 = 0x52,
        Composite_CC_A_EAN_8 = 0x53,
        Composite_CC_A_RSS_Expanded = 0x54,
        Composite_CC_A_RSS_Limited = 0x55,
        Composite_CC_A_RSS_14 = 0x56,
        Composite_CC_A_UPC_A = 0x57,
        Composite_CC_A_UPC_E = 0x58,
        Composite_CC_C_EAN_128 = 0x59,
        TLC_39 = 0x5A,
        Composite_CC_B_EAN_128 = 0x61,
        Composite_CC_B_EAN_13 = 0x62,
        Composite_CC_B_EAN_8 = 0x63,
        Composite_CC_B_RSS_Expanded = 0x64,
        Composite_CC_B_RSS_Limited = 0x65,
        Composite_CC_B_RSS_14 = 0x66,
        Composite_CC_B_UPC_A = 0x67,
        Composite_CC_B_UPC_E = 0x68,
        UPC_A_5 = 0x88,
        UPC_E_5 = 0x89,
        EAN_8_5 = 0x8A,
        EAN_13_5 = 0x8B,
        UPC_E1_5 = 0x90,
        MultiPacket = 0x99,
        Macro_Micro_PDF = 0x9A
    }
}
