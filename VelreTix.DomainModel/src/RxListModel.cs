using System.Collections.Generic;
using VelreTix.SharedModel;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// Adds the patient, the detailed prescription rows and a hidden-prescription count to the
    /// shared list model.
    /// </summary>
    public class RxListModel : SharedModel.RxListModel
    {
        /// <summary>
        /// Gets or Sets Patient
        /// </summary>
        public Patient Patient { get; set; }

        /// <summary>
        /// Gets or Sets RxList
        /// </summary>
        public List<RxSummaryDetailModel> RxList { get; set; }

        /// <summary>
        /// Gets or Sets RxListHiddenCount
        /// </summary>
        public int RxListHiddenCount { get; set; }
    }
}
