/*
 * Picks a payment-method template from a bound boolean: true gives the with-cards layout, anything
 * else the without-cards one.
 */
using Xamarin.Forms;

namespace VelreTix.DataTemplates
{
    public sealed class PaymentMethodTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate _withCardsTemplate;
        private readonly DataTemplate _withoutCardsTemplate;

        /// <summary>
        /// Both templates are built once here and reused for every item.
        /// </summary>
        public PaymentMethodTemplateSelector()
        {
            _withCardsTemplate = new DataTemplate(typeof(PaymentMethodWithCardsTemplate));
            _withoutCardsTemplate = new DataTemplate(typeof(PaymentMethodWithoutCardsTemplate));
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Non-bool items, including null, get the without-cards template.
            if (item is bool visibleCards && visibleCards)
                return _withCardsTemplate;

            return _withoutCardsTemplate;
        }
    }
}
