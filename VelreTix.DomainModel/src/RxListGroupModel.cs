/*
 * Wraps a list of RxPayModel entries as one group.
 */
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    public class RxListGroupModel
    {
        public List<RxPayModel> RxPayList { get; set; }
    }
}
