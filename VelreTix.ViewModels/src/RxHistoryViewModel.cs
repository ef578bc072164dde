/*
 * Extends RxHistoryModel with a settable IsNotLast flag.
 */
using VelreTix.DomainModel;
using VelreTix.SharedModel;

namespace VelreTix.ViewModels
{
    public class RxHistoryViewModel : RxHistoryModel
    {
        public bool  IsNotLast { get; set; }
    }
}
