/*
 * Holds a payment card's brand, holder, number and amount, and builds a one-line US-dollar summary
 * for display.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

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
                // For brand "visa", number "1234" and amount 12.5 this gives "(VISA 1234)
                // -$12.50"; a null brand leaves "( 1234)".
                return "(" + BrandName?.ToUpper() + " " + Number + ") -" + Amount.ToString("C2", new CultureInfo("en-US"));
            }
        }
    }
}
