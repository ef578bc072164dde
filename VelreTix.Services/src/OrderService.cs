using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using VelreTix.DomainModel;
using VelreTix.Services.Contracts;
using Splat;

namespace VelreTix.Services
{
    /// <summary>
    ///     Order operations of the service layer
    /// </summary>
    public class OrderService : IOrderService
    {
        private readonly ICacheService _cacheService;
        private readonly IServiceAgent<IVelreTixApiEndPoints> _sa;
        private readonly IUserService _userService;

        /// <summary>
        ///     Initializes a new instance of the <see cref="OrderService" /> class.
        /// </summary>
        /// <param name="sa">The service agents.</param>
        /// <param name="userService">The user service.</param>
        /// <param name="cacheService">The cache service.</param>
        public OrderService(IServiceAgent<IVelreTixApiEndPoints> sa = null, IUserService userService = null, ICacheService cacheService = null)
        {
            // Each dependency passed in wins over the Splat locator, so tests can supply fakes;
            // any one left null is resolved from the locator at construction time.
            this._sa = sa ?? Locator.Current.GetService<IServiceAgent<IVelreTixApiEndPoints>>();
            this._userService = userService ?? Locator.Current.GetService<IUserService>();
            this._cacheService = cacheService ?? Locator.Current.GetService<ICacheService>();
        }

        /// <summary>
        ///     Performs an asynchronous task to authorize the card
        /// </summary>
        /// <param name="model"><see cref="AuthorizeRequest" /> containing authorize information</param>
        /// <returns>FacadeResponseModel containing a StoreOrderModel</returns>
        public async Task<FacadeResponseModel<StoreOrderModel>> Authorize(AuthorizeRequest model)
        {
            // The maintenance fallback is the outer policy and the unauthorized retry the inner
            // one, so a re-login retry runs first and the fallback sees only what is left after
            // it. Every call below keeps this same order.
            return await PolicyService.FallBackPolicyForMaintenance<FacadeResponseModel<StoreOrderModel>>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () => await _sa.UserInitiated.Authorize(model, _userService.AuthToken));
        }

        /// <summary>
        ///     Performs an asynchronous task to confirm the cart
        /// </summary>
        /// <param name="model"><see cref="ConfirmOrderModel" /> containing confirmation information</param>
        /// <returns>FacadeResponseModel containing a OrderListModel</returns>
        public async Task<FacadeResponseModel<OrderListModel>> ConfirmCart(ConfirmOrderModel model)
        {
            return await PolicyService.FallBackPolicyForMaintenance<FacadeResponseModel<OrderListModel>>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () => await _sa.UserInitiated.ConfirmCart(model, _userService.AuthToken));
        }

        /// <summary>
        ///     Performs an asynchronous task to finalize the cart
        /// </summary>
        /// <param name="model"><see cref="FinalizeRequestModel" /> contains signature and security questions</param>
        /// <returns>A <see cref="FacadeResponseModel" /> contains list of purchased order and purchased rxs</returns>
        public async Task<FacadeResponseModel<OrderListModel>> FinalizeCart(FinalizeRequestModel model)
        {
            // Finalization runs under the same unauthorized retry as the other calls, so a
            // rejected token causes the finalize request to be sent again after re-login.
            return await PolicyService.FallBackPolicyForMaintenance<FacadeResponseModel<OrderListModel>>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () => await _sa.UserInitiated.FinalizeCart(model, _userService.AuthToken));
        }

        /// <summary>
        ///     Performs an asynchronous task to finalize rollback
        /// </summary>
        /// <returns>A <see cref="FacadeResponseModel" /> contains cart</returns>
        public async Task<FacadeResponseModel<CartModel>> FinalizeRollback()
        {
            // Rollback returns the cart so the caller can show its restored state without a
            // separate GetCart call.
            return await PolicyService.FallBackPolicyForMaintenance<FacadeResponseModel<CartModel>>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () => await _sa.UserInitiated.FinalizeRollback(_userService.AuthToken));
        }

        /// <summary>
        ///     Gets the cart.
        /// </summary>
        /// <returns>FacadeResponseModel containing a CartModel</returns>
        public async Task<FacadeResponseModel<CartModel>> GetCart()
        {
            return await PolicyService.FallBackPolicyForMaintenance<FacadeResponseModel<CartModel>>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () => await _sa.UserInitiated.GetCart(_userService.AuthToken));
        }

        /// <summary>
        ///     Gets the rx list group model
        /// </summary>
        /// <returns>FacadeResponseModel containing a RxListGroupModel</returns>
        public async Task<FacadeResponseModel<RxListGroupModel>> GetCategories()
        {
            // The "RX_STATUSES" entry is filled by the first call through this fetch delegate;
            // later calls read the memory cache and do not reach the backend, so a stale category
            // list persists for the life of the cache entry.
            var result = await this._cacheService.GetFromMemoryCache("RX_STATUSES",
                async () => await PolicyService.FallBackPolicyForMaintenance<FacadeResponseModel<RxListGroupModel>>()
                    .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                    .ExecuteAsync(async () => await this._sa.UserInitiated.GetCategories(this._userService.AuthToken)))?.FirstOrDefaultAsync();

            return result;
        }

        /// <summary>
        ///     Gets the rx item catalog
        /// </summary>
        /// <param name="rxNumber">prescription number</param>
        /// <param name="facilityId">store number</param>
        /// <returns>FacadeResponseModel containing a ItemCatalogModel</returns>
        public async Task<FacadeResponseModel<ItemCatalogModel>> GetItemCatalog(string rxNumber = null, string facilityId = null)
        {
            // The cache key "RX_CATALOG" does not include rxNumber or facilityId, so whichever
            // arguments fill the entry first are served for every later call with different
            // arguments until the entry is evicted.
            var result = await this._cacheService.GetFromMemoryCache("RX_CATALOG",
                async () => await PolicyService.FallBackPolicyForMaintenance<FacadeResponseModel<ItemCatalogModel>>()
                    .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                    .ExecuteAsync(async () => await this._sa.UserInitiated.GetCatalog(rxNumber, facilityId, this._userService.AuthToken)))?.FirstOrDefaultAsync();

            return result;
        }

        /// <summary>
        ///     Performs an asynchronous task to get order detail
        /// </summary>
        /// <param name="id">the order id</param>
        /// <returns>a <see cref="FacadeResponseModel" /> contains order model</returns>
        public async Task<FacadeResponseModel<OrderModel>> GetOrderDetail(long id)
        {
            return await PolicyService.FallBackPolicyForMaintenance<FacadeResponseModel<OrderModel>>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () => await _sa.UserInitiated.GetHistoryDetail(id, _userService.AuthToken));
        }

        /// <summary>
        ///     Performs an asynchronous task to get order history
        /// </summary>
        /// <param name="from">start date</param>
        /// <param name="to">end date</param>
        /// <returns>a <see cref="FacadeResponseModel" /> contains list of order history</returns>
        public async Task<FacadeResponseModel<OrderListModel>> GetOrderHistory(DateTime? from, DateTime? to)
        {
            // Local time is used for the default window; for example, with no arguments on the
            // 31st of a month at noon, the range runs from noon on the 1st to noon on the 31st.
            var endDate = DateTime.Now;
            var startDate = endDate.AddDays(-30);

            // Each bound is defaulted on its own, so passing only one keeps it and fills the other
            // from the 30-day window; a supplied from later than the default end is passed through
            // unchanged.
            from = from ?? startDate;
            to = to ?? endDate;

            return await PolicyService.FallBackPolicyForMaintenance<FacadeResponseModel<OrderListModel>>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () => await _sa.UserInitiated.GetHistory(from, to, _userService.AuthToken));
        }

        /// <summary>
        ///     Updates the cart.
        /// </summary>
        /// <param name="items">Models containing item location information</param>
        /// <returns>FacadeResponseModel containing a CartModel</returns>
        public async Task<FacadeResponseModel<CartModel>> UpdateCart(List<ItemLocatorModel> items)
        {
            // The item list is sent as given; an empty list is forwarded to the backend as is.
            return await PolicyService.FallBackPolicyForMaintenance<FacadeResponseModel<CartModel>>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () => await _sa.UserInitiated.UpdateCart(items, _userService.AuthToken));
        }
    }
}
