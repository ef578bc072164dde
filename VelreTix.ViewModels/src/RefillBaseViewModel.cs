/*
 * Abstract base for the refill screens that holds the shared refill order and starts each screen
 * in the Initial state, passing the analytics service on to the base.
 */
using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;

namespace VelreTix.ViewModels
{
    public abstract class RefillBaseViewModel : ViewModelWithStateBase
    {
        /// <summary>
        /// Refill order
        /// </summary>
        protected RefillOrderViewModel Order { get; set; }

        public RefillBaseViewModel(RefillOrderViewModel order, IAnalyticsService analyticsService = null) : base(analyticsService)
        {
            // Stores the reference as given; subclasses read and replace its contents through
            // Order.
            Order = order;
            State = ViewModelState.Initial;
        }
    }
}
