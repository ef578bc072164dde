/*
 * Mock cart calls that answer from in-memory state after a fixed delay instead of calling the back
 * end.
 */
using System.Threading.Tasks;
using VelreTix.DomainModel;

namespace VelreTix.Mocks
{
    public partial class OrderServiceMock
    {
        #region method GetCart
        /// <summary>
        /// The cart as UpdateCart last left it; null before the first UpdateCart.
        /// </summary>
        public async Task<FacadeResponseModel<CartModel>> GetCart()
        {
            // Every call waits two seconds and then reports SUCCESS.
            await Task.Delay(2000);
            return new FacadeResponseModel<CartModel>() { ResponseStatus = VelreTixStatus.SUCCESS, Model = _cart };
        }
        #endregion

        #region method GetItemCatalog
        public Task<FacadeResponseModel<ItemCatalogModel>> GetItemCatalog(string rxNumber = null, string facilityId = null)
        {
            // Forwards with null as the third argument.
            return GetItemCatalog(rxNumber, facilityId, null);
        }
        #endregion
    }
}
