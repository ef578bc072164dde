/*
 * Each call to CreateCell makes a new cell with two labels, bound by property name to the row's
 * binding context, so an item needs Name and FormattedAddress properties for the text to show.
 */
using VelreTix.DomainModel;
using Xamarin.Forms;

namespace VelreTix.DataTemplates
{
    /// <summary>
    /// A row of the other-pharmacy search results: a GooglePlacesItem's name above its address.
    /// </summary>
    public class TransferExternalSearchItemTemplate : DataTemplate
    {
        /// <summary>
        /// CreateCell is passed as the factory, so every CreateContent call runs it again and no
        /// two rows share labels.
        /// </summary>
        public TransferExternalSearchItemTemplate() : base(CreateCell)
        {
        }

        private static object CreateCell()
        {
            var name = new Label { FontSize = 16, FontAttributes = FontAttributes.Bold };
            name.SetBinding(Label.TextProperty, nameof(GooglePlacesItem.Name));

            var address = new Label { FontSize = 14 };
            address.SetBinding(Label.TextProperty, nameof(GooglePlacesItem.FormattedAddress));

            return new ViewCell
            {
                View = new StackLayout
                {
                    Padding = new Thickness(20, 10),
                    Spacing = 5,
                    Children = { name, address }
                }
            };
        }
    }
}
