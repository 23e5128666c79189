/*
 * Builds and holds up to eight tag selection criteria. MakeCriteria runs its checks in a fixed
 * order and returns the CriteriaResult of the first check that fails. Only when every check passes
 * does it convert a relative start position, build a CriteriaEntry and append it to both lists.
 * GetCriterias, Count, RemoveAt and Remove work on criList alone, while Clear empties both lists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS
{
    internal sealed class SelectionCriterias2 : ISelectionCriteriasClass
    {
        #region Define

        /// <summary>
        /// Keeps criteria in insertion order, and its Count enforces the eight-entry limit in
        /// MakeCriteria.
        /// </summary>
        private List<CriteriaEntry> criList;
        /// <summary>
        /// Receives every entry that MakeCriteria adds and is emptied by Clear.
        /// </summary>
        private ObservableCollection<CriteriaEntry> obsList;
        #endregion

        #region Constructor/Deconstructor

        public SelectionCriterias2()
        {
            criList = new List<CriteriaEntry>();
            obsList = new ObservableCollection<CriteriaEntry>();
        }
        #endregion

        #region Method
        public IList<CriteriaEntry> GetCriterias()
        {
            // Returns a read-only view of criList rather than a copy, so later additions show
            // through but callers cannot add or remove entries through it.
            return criList.AsReadOnly();
        }

        /// <summary>조건개수를 반환한다.</summary>
        public int Count()
        {
            return criList.Count;
        }
        /// <summary>조건개수를 초기화한다.</summary>
        public void Clear()
        {
            criList.Clear();
            obsList.Clear();
        }

        public void RemoveAt(CriteriaIndex index)
        {
            int indx  = System.Convert.ToInt32(index);

            // An index at or beyond the current count is ignored. After a removal, later entries
            // shift down one place, so an index always refers to the current order.
            if (criList.Count > 0 && criList.Count > indx)
            {
                criList.RemoveAt(indx);
            }
        }

        public void Remove(CriteriaEntry criteria)
        {
            criList.Remove(criteria);
        }
        /// <summary>
        /// Make criteria.
        /// </summary>
        /// <param name="Mode">0: Absolute , 1: Relative</param>
        /// <param name="scMemType"></param>
        /// <param name="mask"></param>
        /// <param name="selectStartPosByte"></param>
        /// <param name="selectMaskLengthBit"></param>
        /// <param name="scActionType"></param>
        /// <returns>making result value</returns>
        public CriteriaResult MakeCriteria(Int32 Mode, MemoryType scMemType, String mask, Int32 selectStartPosByte, Int32 selectMaskLengthBit, SelectionActionType scActionType)
        {
            // The count is checked first, so a full set reports CRITERIA_COUNT_ERROR even when
            // other arguments are also invalid.
            if (criList == null || criList.Count >= 8)
            {
                return CriteriaResult.CRITERIA_COUNT_ERROR;
            }

            // Only EPC, TID and USER (1 to 3) are accepted, so RESERVED (0) is rejected.
            if (scMemType > MemoryType.USER || scMemType < MemoryType.EPC)
            {
                return CriteriaResult.MEMTYPE_ERROR;
            }

            if (scActionType < 0 || scActionType > SelectionActionType.NOTHING_NSLINVS)
            {
                return CriteriaResult.ACTION_ERROR;
            }

            // The mask must be non-null, at most 64 characters long and of even length. An empty
            // mask passes these checks, and then only a mask length of 0 is accepted.
            if (mask == null)
            {
                return CriteriaResult.MASK_ERROR;
            }
            if (mask.Length > 64)
            {
                return CriteriaResult.MASK_ERROR;
            }
            if (mask.Length % 2 != 0)
            {
                return CriteriaResult.MASK_ERROR;
            }

            // A negative start is rejected in either mode. The upper bound counts mask characters,
            // so it holds only for a Relative start; an Absolute start is already in bits.
            if (selectStartPosByte < 0 || (Mode == 1 && selectStartPosByte > (64 - mask.Length)))
            {
                return CriteriaResult.START_POS_ERROR;
            }



            // Positive odd start positions such as 3 are rejected.
            if ((selectStartPosByte % 2) > 0)
            {
                return CriteriaResult.START_POS_ERROR;
            }


            // The mask caps the bit length: "30F1" has 4 characters, so 0 to 16 is allowed.
            if (selectMaskLengthBit < 0 || selectMaskLengthBit > (mask.Length * 4))
            {
                return CriteriaResult.MASK_LENGTH_BIT_ERROR;
            }

            // Any Mode other than 1 leaves the start position unchanged. For example, Mode 1 with
            // start 2 gives 2 * 4 + 0x10 = 24 for EPC, but 8 for TID or USER.
            if (Mode == 1) // Relative
            {
                selectStartPosByte *= 4;

                if (scMemType == MemoryType.EPC)
                {
                    selectStartPosByte += 0x10;
                }
            }


            CriteriaEntry criteria = new CriteriaEntry();
            criteria.initWithRFMemType(System.Convert.ToInt32(scMemType), mask, selectStartPosByte, selectMaskLengthBit, System.Convert.ToInt32(scActionType));
            criList.Add(criteria);
            obsList.Add(criteria);
           

            return CriteriaResult.SUCCESS;
        }
        #endregion
    }
}
