/*
 * Declares the public ActionType enum, which has the same names and values 0 to 7 as the internal
 * SelectionActionType.
 */
namespace Cydevik.Rfid.WinRTCom.CS
{
    public enum ActionType
    {
        ASLINVA_DSLINVB  = 0x00,// cc  
        ASLINVA_NOTHING = 0x01,// cn  
        NOTHING_DSLINVB = 0x02,// nd  
        NSLINVS_NOTHING = 0x03,// sn  
        DSLINVB_ASLINVA = 0x04,// dc  
        DSLINVB_NOTHING = 0x05,// dn  
        NOTHING_ASLINVA = 0x06,// nc  
        NOTHING_NSLINVS = 0x07,// ns  
    }
}
