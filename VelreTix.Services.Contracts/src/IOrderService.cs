/*
 * Declares asynchronous order and cart calls, each wrapping its result in FacadeResponseModel.
 * They cover history over an optional date range, detail by id, and an item catalog optionally
 * filtered by rx number or facility. The rest read and update the cart, finalize it with a
 * rollback, confirm it, and handle categories and authorization.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using VelreTix.DomainModel;

namespace VelreTix.Services.Contracts
{
	public interface IOrderService
	{
		Task<FacadeResponseModel<OrderListModel>> GetOrderHistory(System.DateTime? from, System.DateTime? to);

		Task<FacadeResponseModel<OrderModel>> GetOrderDetail(long id);

		Task<FacadeResponseModel<ItemCatalogModel>> GetItemCatalog(string rxNumber = null, string facilityId = null);

		Task<FacadeResponseModel<CartModel>> GetCart();

		Task<FacadeResponseModel<CartModel>> UpdateCart(List<ItemLocatorModel> items);

		Task<FacadeResponseModel<OrderListModel>> FinalizeCart(FinalizeRequestModel model);

		Task<FacadeResponseModel<CartModel>> FinalizeRollback();

		Task<FacadeResponseModel<OrderListModel>> ConfirmCart(ConfirmOrderModel model);

		Task<FacadeResponseModel<RxListGroupModel>> GetCategories();

		Task<FacadeResponseModel<StoreOrderModel>> Authorize(AuthorizeRequest model);
	}
}
