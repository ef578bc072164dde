using VelreTix.DomainModel;

namespace VelreTix.ViewModels
{
    /// <summary>
    /// Refill order carrying the chosen pharmacy and pickup time for the refill screens.
    /// </summary>
    public class RefillOrderViewModel : RxRefillOrderModel
    {
        /// <summary>
        /// Prefered pharmacy
        /// </summary>
        public Pharmacy Pharmacy { get; set; }

        /// <summary>
        /// Prefered pickup time
        /// </summary>
        public string PromisedDateTime { get; set; }
    }
}
