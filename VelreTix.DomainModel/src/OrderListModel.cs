/*
 * Groups orders with their cart, language and zero-dollar flag. It derives the redirect address
 * and the distinct pharmacies behind the orders.
 */
using System.Collections.Generic;
using System.Linq;
using VelreTix.Common.Enums;
using VelreTix.SharedModel;

namespace VelreTix.DomainModel
{
    public class OrderListModel
    {
        public List<OrderModel> Orders { get; set; }
        public CartModel Cart { get; set; }
        /// <summary>
        /// Empty string when there is no cart or the cart has no redirect address.
        /// </summary>
        public string RedirectURI => Cart?.RedirectURI ?? "";
        public Language Langauge { get; set; }
        public bool ZeroDollarOrder { get; set; }
        public List<PharmacyDetailModel> Pharmacies
        {
            get
            {
                var pharmacies = new List<PharmacyDetailModel>();
                if (Orders == null || !Orders.Any()) return pharmacies;
                foreach (var order in Orders)
                {
                    // Skips null orders and orders without a pharmacy, and keeps the first
                    // pharmacy per FacilityID in order of appearance, so facilities A, B, A give
                    // [A, B].
                    if (order != null &&
                        order.Pharmacy != null &&
                        !pharmacies.Any(p => p.PharmacySummary.FacilityID == order.Pharmacy.PharmacySummary.FacilityID))
                        pharmacies.Add(order.Pharmacy);
                }

                return pharmacies;
            }
        }
    }
}
