/*
 * Builds an order receipt page entirely in code and binds it to the order passed to the
 * constructor. InitializeComponent registers converters and templates, lays out a success header,
 * the pick-up pharmacy and collapsible order details, and puts them in a scrolling area above a
 * fixed footer. Tapping the phone number dials it, tapping the view-more label toggles the
 * details, and the continue button pops to the navigation root.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Controls;
using VelreTix.DataTemplates;
using VelreTix.Extensions;
using VelreTix.Helpers;
using VelreTix.Services;
using VelreTix.ValueConverters;
using VelreTix.ViewModels;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CartReceiptView : ViewBase
    {
        /// <summary>
        /// True while moreDetails is shown; starts false to match the hidden section.
        /// </summary>
        private bool _displayingMore;

        private Label viewMoreButton;
        private StackLayout moreDetails;

        public CartReceiptView(OrderHistoryItemViewModel cart)
        {
            // Must run first: it creates viewMoreButton, moreDetails and the Resources entries, so
            // the next line would hit a null field without it.
            InitializeComponent();
            BindingContext = cart;
            moreDetails.IsVisible = false;
        }

        async void PhoneButton_Clicked(object sender, System.EventArgs e)
        {
            // The sender is the phone label, so this is the phone converter's formatted text,
            // trimmed before parsing.
            var phoneNumber = ((Label)sender).Text.Trim();
            await ProcessPharmacyPhoneCall(phoneNumber).ConfigureAwait(false);
        }

        void ViewMoreDetails_Tapped(object sender, System.EventArgs e)
        {
            if (_displayingMore)
            {
                moreDetails.IsVisible = false;
                // After the first tap, this replaces the label's starting view-details text with
                // these show-more and show-less strings.
                viewMoreButton.Text = Translate("ORDER_CONF_ORDER_SHOW_MORE");
                _displayingMore = false;
            }
            else
            {
                moreDetails.IsVisible = true;
                viewMoreButton.Text = Translate("ORDER_CONF_ORDER_SHOW_LESS");
                _displayingMore = true;
            }
        }

        async void ContinueButton_Clicked(object sender, EventArgs e)
        {
            // The receipt ends the checkout: back to the page the cart was opened from.
            await Navigation.PopToRootAsync();
        }

        private Task ProcessPharmacyPhoneCall(string phoneNumber)
        {
            var number = phoneNumber.ConvertToLong();
            // When the text does not parse to a number, no call is placed and a finished task is
            // returned.
            return number == null ? Task.CompletedTask : Locator.Current.GetService<IDeviceService>().CallNumber(number.Value);
        }

        /// <summary>
        /// One card payment of the order: card and number, the kind of transaction and its amount.
        /// </summary>
        private View LoadPaymentSummaryTemplate()
        {
            var card = new Label { TextColor = FromApplication<Color>("DarkGrey") };
            // Converters are fetched by key from this view's Resources, so InitializeComponent
            // must register them before any payment row is built.
            card.SetBinding(Label.TextProperty, new Binding("CardNumber", converter: (IValueConverter)Resources["cardConverter"]));
            var type = new Label { TextColor = FromApplication<Color>("GreyText") };
            type.SetBinding(Label.TextProperty, new Binding("TransactionType", converter: (IValueConverter)Resources["transactionTypeConverter"]));
            var amount = new Label { HorizontalOptions = LayoutOptions.EndAndExpand, TextColor = FromApplication<Color>("DarkGrey") };
            amount.SetBinding(Label.TextProperty, new Binding("Amount", converter: (IValueConverter)Resources["currencyConverter"]));
            return new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { new StackLayout { Spacing = 2, Children = { card, type } }, amount }
            };
        }

        private static string Translate(string key)
        {
            // Calls the translate markup extension directly, with no service provider, to get a
            // localized string by key.
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }

        private static T FromApplication<T>(string key)
        {
            return (T)Application.Current.Resources[key];
        }

        /// <summary>
        /// The grid's first row uses star height for the scroll view, and the footer goes in the
        /// auto-height second row through Grid.SetRow, so the continue button stays below the
        /// content.
        /// </summary>
        private void InitializeComponent()
        {
            var prependConverter = new StringPrependConverter();
            var hoursConverter = new PharmacyHoursConverter();
            var phoneConverter = new PhoneConverter();
            var receiptTemplate = new CartReceiptPatientDataTemplate();
            var pharmacyDeliveryOptionsDataTemplate = new PharmacyDeliveryOptionsDataTemplate();

            Resources = new ResourceDictionary
            {
                { "payStatusConverter", new PayStatusConverter() },
                { "appendConverter", new AppendStringConverter() },
                { "prependConverter", prependConverter },
                { "transactionTypeConverter", new TransacitonTypeConverter() },
                { "currencyConverter", new DoubleToCurrencyConverter() },
                { "hoursConverter", hoursConverter },
                { "phoneConverter", phoneConverter },
                { "intConverter", new StringToIntConverter() },
                { "cardConverter", new CardNumberConverter() },
                { "receiptTemplate", receiptTemplate },
                { "pharmacyDeliveryOptionsDataTemplate", pharmacyDeliveryOptionsDataTemplate }
            };

            Title = Translate("ORDER_TITLE_RECEIPT");

            var greyText = FromApplication<Color>("GreyText");
            var darkGrey = FromApplication<Color>("DarkGrey");
            var pharmacyGray = FromApplication<Color>("PharmacyGray");
            var pharmacyBlue = FromApplication<Color>("PharmacyBlue");

            // Success header
            var header = new StackLayout
            {
                Spacing = 10,
                Padding = new Thickness(0, 20, 0, 35),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = FromApplication<Color>("SoftWhite")
            };
            header.Children.Add(new Image
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Source = "check_icon_turquoise",
                HeightRequest = 85,
                WidthRequest = 85,
                Aspect = Aspect.Fill
            });
            header.Children.Add(new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = Translate("GEN_TEXT_SUCCESS"),
                FontSize = 28
            });

            // Thank you and pick-up instructions
            var thankYou = new StackLayout
            {
                Spacing = 10,
                Padding = new Thickness(35, 30),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            thankYou.Children.Add(new Label
            {
                Text = Translate("ORDER_CONF_THANK_YOU"),
                FontSize = 20,
                TextColor = greyText,
                FontAttributes = FontAttributes.Bold
            });
            thankYou.Children.Add(new Label
            {
                Text = Translate("ORDER_CONF_SKIP_LINE"),
                FontSize = 15,
                TextColor = darkGrey
            });
            var pickUpImage = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.FromHex("#63BAB0")
            };
            pickUpImage.Children.Add(new Image
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Source = "prepaid_pick_up_image",
                Aspect = Aspect.Fill
            });
            thankYou.Children.Add(pickUpImage);
            thankYou.Children.Add(new Label
            {
                Text = Translate("ORDER_CONF_DISCL_NOT_FEEL_WELL"),
                FontSize = 14,
                TextColor = greyText
            });
            var deliveryOptions = new RepeaterLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                ItemTemplate = pharmacyDeliveryOptionsDataTemplate,
                Margin = new Thickness(0, 30, 0, 0)
            };
            deliveryOptions.SetBinding(RepeaterLayout.ItemsSourceProperty, "PharmacyDeliveryOptions");
            thankYou.Children.Add(deliveryOptions);

            // Pick-up pharmacy
            var pickUp = new StackLayout
            {
                Spacing = 10,
                Padding = new Thickness(35, 30),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            pickUp.Children.Add(new Label
            {
                Text = Translate("CART_LABEL_PICKUP"),
                FontSize = 20,
                TextColor = darkGrey,
                FontAttributes = FontAttributes.Bold
            });
            var mapView = new MapView
            {
                HeightRequest = 150,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsShowingUser = false
            };
            AbsoluteLayout.SetLayoutBounds(mapView, new Rectangle(1, 1, 1, 1));
            AbsoluteLayout.SetLayoutFlags(mapView, AbsoluteLayoutFlags.All);
            mapView.SetBinding(MapView.SourceProperty, "Source");
            mapView.SetValue(MapView.ZoomToLocationProperty, true);
            pickUp.Children.Add(mapView);

            var pharmacyDetails = new StackLayout { Spacing = 5 };
            var shoppingCenterLabel = new Label { TextColor = darkGrey, FontAttributes = FontAttributes.Bold };
            shoppingCenterLabel.SetBinding(Label.TextProperty, "Pharmacy.PharmacySummary.ShoppingCenterName");
            pharmacyDetails.Children.Add(shoppingCenterLabel);
            var addressLabel = new Label { TextColor = darkGrey };
            addressLabel.SetBinding(Label.TextProperty, "Pharmacy.PharmacySummary.Address");
            pharmacyDetails.Children.Add(addressLabel);

            var cityLine = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 2 };
            var cityLabel = new Label { TextColor = darkGrey };
            cityLabel.SetBinding(Label.TextProperty, "Pharmacy.PharmacySummary.City");
            cityLine.Children.Add(cityLabel);
            cityLine.Children.Add(new Label { TextColor = darkGrey, Text = ", " });
            var stateLabel = new Label { TextColor = darkGrey };
            stateLabel.SetBinding(Label.TextProperty, "Pharmacy.PharmacySummary.State");
            cityLine.Children.Add(stateLabel);
            var zipLabel = new Label { TextColor = darkGrey };
            zipLabel.SetBinding(Label.TextProperty, "Pharmacy.PharmacySummary.Zip");
            cityLine.Children.Add(zipLabel);
            pharmacyDetails.Children.Add(cityLine);

            var hoursLabel = new Label { TextColor = darkGrey };
            hoursLabel.SetBinding(Label.TextProperty, new Binding("Pharmacy", converter: hoursConverter));
            pharmacyDetails.Children.Add(hoursLabel);

            var phoneLabel = new Label { TextColor = pharmacyBlue };
            phoneLabel.SetBinding(Label.TextProperty, new Binding("Pharmacy.PharmacySummary.Phone", converter: phoneConverter));
            var phoneTap = new TapGestureRecognizer();
            phoneTap.Tapped += PhoneButton_Clicked;
            phoneLabel.GestureRecognizers.Add(phoneTap);
            pharmacyDetails.Children.Add(phoneLabel);
            pickUp.Children.Add(pharmacyDetails);

            // Order details
            var details = new StackLayout
            {
                Spacing = 10,
                Padding = new Thickness(35, 30),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            details.Children.Add(new Label
            {
                Text = Translate("CART_LABEL_DETAILS"),
                FontSize = 20,
                TextColor = darkGrey,
                FontAttributes = FontAttributes.Bold
            });
            var summary = new StackLayout();
            var numberLabel = new Label();
            numberLabel.SetBinding(Label.TextProperty, new Binding("Id", converter: prependConverter, converterParameter: Translate("CART_LABEL_DETAILS_NUMBER")));
            summary.Children.Add(numberLabel);
            var dateLabel = new Label();
            dateLabel.SetBinding(Label.TextProperty, "FormattedFullDate");
            summary.Children.Add(dateLabel);
            var countLabel = new Label();
            countLabel.SetBinding(Label.TextProperty, new Binding("Count", converter: prependConverter, converterParameter: Translate("CART_LABEL_DETAILS_COUNT")));
            summary.Children.Add(countLabel);
            details.Children.Add(summary);

            viewMoreButton = new Label
            {
                StyleId = "viewMoreButton",
                Text = Translate("CART_LABEL_DETAILS_VIEW"),
                TextColor = pharmacyBlue
            };
            var viewMoreTap = new TapGestureRecognizer();
            viewMoreTap.Tapped += ViewMoreDetails_Tapped;
            viewMoreButton.GestureRecognizers.Add(viewMoreTap);
            details.Children.Add(viewMoreButton);

            moreDetails = new StackLayout
            {
                StyleId = "moreDetails",
                IsVisible = false
            };
            var patients = new RepeaterLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                ItemTemplate = receiptTemplate,
                Padding = new Thickness(20, 10, 20, 20),
                Spacing = 25
            };
            patients.SetBinding(RepeaterLayout.ItemsSourceProperty, "Patients");
            moreDetails.Children.Add(patients);
            moreDetails.Children.Add(new HorizontalLine
            {
                Margin = new Thickness(-20, 0, -20, 20),
                BackgroundColor = pharmacyGray
            });
            moreDetails.Children.Add(new Label
            {
                Text = Translate("CART_LABEL_DETAILS_PAYMENT"),
                FontSize = 18,
                TextColor = darkGrey,
                FontAttributes = FontAttributes.Bold
            });
            var payments = new StackLayout();
            var paymentSummaries = new RepeaterLayout
            {
                Spacing = 20,
                ItemTemplate = new DataTemplate(LoadPaymentSummaryTemplate)
            };
            paymentSummaries.SetBinding(RepeaterLayout.ItemsSourceProperty, "PaymentSummaries");
            payments.Children.Add(paymentSummaries);
            payments.Children.Add(new HorizontalLine
            {
                BackgroundColor = FromApplication<Color>("LightGrey"),
                Margin = new Thickness(0, 20)
            });
            var totalLabel = new Label();
            totalLabel.SetBinding(Label.TextProperty, new Binding("Total", converter: prependConverter, converterParameter: Translate("CART_LABEL_DETAILS_PAYMENT_CHARGES")));
            payments.Children.Add(totalLabel);
            moreDetails.Children.Add(payments);
            details.Children.Add(moreDetails);

            var content = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            content.Children.Add(header);
            content.Children.Add(thankYou);
            content.Children.Add(new HorizontalLine
            {
                Margin = new Thickness(20, 0),
                BackgroundColor = pharmacyGray
            });
            content.Children.Add(pickUp);
            content.Children.Add(new HorizontalLine
            {
                Margin = new Thickness(20, 0),
                BackgroundColor = pharmacyGray
            });
            content.Children.Add(details);

            var scrollView = new ScrollView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Content = content
            };

            // Footer
            var footer = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.End,
                Spacing = 0
            };
            Grid.SetRow(footer, 1);
            footer.Children.Add(new HorizontalLine { BackgroundColor = pharmacyGray });
            var continueButton = new Button
            {
                FontSize = 16,
                Style = FromApplication<Style>("buttonBlueStyle"),
                Margin = new Thickness(20),
                Text = Translate("THANKS_TEXT")
            };
            continueButton.Clicked += ContinueButton_Clicked;
            footer.Children.Add(continueButton);

            var grid = new Grid
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.Children.Add(scrollView);
            grid.Children.Add(footer);

            PageContent = grid;
        }
    }
}
