/*
 * Holds a payment card's brand, image, name, number and amount, and builds a one-line summary from
 * them.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using MitavelOnlinePayments.Hpp.Resources;
using VelreTix.Common.Extensions;
using VelreTix.Services;
using VelreTix.Views;
using VelreTix.DomainModel;
using VelreTix.Common.Views;

namespace VelreTix.ViewModels
{
    public class CardPaymentViewModel
    {
        public string BrandName { get; set; }
        public ImageSource BrandImage { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public double Amount { get; set; }
        public string ShortDescription
        {
            get
            {
                // The en-US culture fixes the currency format regardless of device locale. For
                // example, brand visa, number 1234 and amount 5 give "(VISA 1234) -$5.00", and a
                // null brand gives "( 1234) -$5.00".
                return "(" + BrandName?.ToUpper() + " " + Number + ") -" + Amount.ToString("C2", new System.Globalization.CultureInfo("en-US"));
            }
        }
    }
}
