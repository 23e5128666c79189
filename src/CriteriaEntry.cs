/*
 * Holds one tag selection criterion. initWithRFMemType copies the memory type, hex mask, start
 * position, mask bit length and action into the entry's properties, and
 * SelectionCriterias2.MakeCriteria calls it only after validating them.
 */
using System;
using Windows.Devices.Bluetooth.Rfcomm;
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS
{
    internal sealed partial class CriteriaEntry : ICriteriaClass
    {
        #region Constructor

        private int _startposbyte = 0;

        public CriteriaEntry()
        {

        }

        #endregion

        #region Properties

        public int MemType { get; set; }
        public string Mask { get; set; }
        public int StartPosByte { get; set; }
        public int MaskLengthBit { get; set; }
        public int ActionType { get; set; }
        public sbyte Bitcnt { get; set; }

        #endregion

        #region Methods

        public void initWithRFMemType(int memtype, string mask, int startposbyte, int masklengthbit, int actiontype)
        {
            this.MemType = memtype;
            this.Mask = mask;
            this.StartPosByte = startposbyte;
            this.MaskLengthBit = masklengthbit;
            this.ActionType = actiontype;
            // Each mask character counts as four bits, so the mask "30F1" gives 16.
            this.Bitcnt = System.Convert.ToSByte(mask.Length * 4);
        }
        #endregion
    }

}
