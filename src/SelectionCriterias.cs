/*
 * Exposes the selection criteria held in _SelectionCriteria through two calls: one empties the
 * collection and one reports how many criteria it holds.
 */
using Cydevik.Rfid.WinRTCom.Cpp;

namespace Cydevik.Rfid.WinRTCom.CS
{
    /// <summary>
    /// Selection Criterias
    /// </summary>
    public sealed partial class SelectionCriterias : ISelectionCriteriasClass
    {
        #region Define
        /// <summary>
        /// The criteria collection that Clear empties and Count reports on.
        /// </summary>
        private SelectionCriterias2 _SelectionCriteria = new SelectionCriterias2();
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SelectionCriterias() : base()
        {
        }
        #endregion

        #region Public Methods
        #region Clear
        /// <summary>
        /// Clear EPC
        /// </summary>
        public void Clear()
        {
            // Returns nothing, so the caller gets no code to confirm the clear.
            _SelectionCriteria.Clear();
        }
        #endregion
        #region Count
        /// <summary>
        /// Getting the number of Selection Criterias
        /// </summary>
        /// <returns>Number of Selection Criterias</returns>
        public int Count()
        {
            return _SelectionCriteria.Count();
        }
        #endregion
        #endregion
    }
}
