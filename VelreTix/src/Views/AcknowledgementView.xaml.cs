/*
 * Builds the checkout acknowledgement page in code: a privacy block shown per IsHipaaBlockVisible,
 * a counseling block whose yes/no radios share one flag, a signature frame and a continue button.
 * Texts come from translation keys, while colors and styles come from page, then application,
 * resources.
 */
using System.Collections.Generic;
using VelreTix.Controls;
using VelreTix.DataSources;
using VelreTix.DataTemplates;
using VelreTix.Extensions;
using VelreTix.Models;
using VelreTix.PurchaseHistory;
using VelreTix.Services.GpsRx;
using VelreTix.Utilities;
using VelreTix.ValueConverters;
using VelreTix.ViewModels.Orders;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    // Pop-up page for Acknowledgement. Called at check out.
    [XamlFilePath("Views/Orders/AcknowledgementView.xaml")]
	public partial class AcknowledgementView : ViewBase
	{
        public AcknowledgementView()
        {
            InitializeComponent();
        }

        private static string TranslateText(string key)
        {
            var extension = new TranslateExtension { Text = key };
            // No service provider is passed, so the translation key alone decides the result.
            return (string)((IMarkupExtension)extension).ProvideValue(null);
        }

        private object LookupResource(string key)
        {
            // Page entries shadow application ones; callers cast the result, so each requested key
            // must exist.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        private static float PlatformCornerRadius()
        {
            if (Device.RuntimePlatform == Device.iOS)
                return 5f;
            if (Device.RuntimePlatform == Device.Android)
                return 2f;
            return 0f;
        }

        /// <summary>
        /// Highlight offsets and lengths are translated strings converted to int, and transparent
        /// full-size buttons laid over each label catch its taps.
        /// </summary>
        private void InitializeComponent()
        {
            var selectableTemplate = new AcknowledgementPatientsDataTemplate();
            var selectableCouncelingTemplate = new RxCouncelingPatientsDataTemplate();
            var intConverter = new StringToIntConverter();
            var inverseBool = new InverseBoolConverter();

            var resources = new ResourceDictionary();
            Resources = resources;
            resources.Add("selectableTemplate", selectableTemplate);
            resources.Add("selectableCouncelingTemplate", selectableCouncelingTemplate);
            resources.Add("intConverter", intConverter);
            resources.Add("inverseBool", inverseBool);

            Title = TranslateText("ORDER_TITLE_CHECKOUT");

            var cancelItem = new ToolbarItem();
            cancelItem.Text = TranslateText("GEN_BTN_CANCEL");
            cancelItem.Clicked += Cancel_Clicked;
            AutomationProperties.SetName(cancelItem, "button");
            ToolbarItems.Add(cancelItem);

            var scrollView = new ScrollView
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };

            var mainLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };

            // Privacy notice block
            var hipaaBlock = new StackLayout();
            hipaaBlock.SetBinding(VisualElement.IsVisibleProperty, "IsHipaaBlockVisible");

            var headerLayout = new StackLayout
            {
                Padding = new Thickness(20, 30, 20, 30),
                Spacing = 10,
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Start,
                BackgroundColor = (Color)LookupResource("SoftWhite")
            };

            var acknowledgeIcon = new Image();
            AutomationProperties.SetName(acknowledgeIcon, TranslateText("APP_NAME_ACKN_SGN_IMG"));
            acknowledgeIcon.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString("acknowledge_icon");
            acknowledgeIcon.WidthRequest = 18;
            acknowledgeIcon.HeightRequest = 18;
            acknowledgeIcon.Aspect = Aspect.Fill;
            acknowledgeIcon.VerticalOptions = LayoutOptions.Start;
            acknowledgeIcon.HorizontalOptions = LayoutOptions.Start;
            acknowledgeIcon.Margin = new Thickness(0, 5);
            headerLayout.Children.Add(acknowledgeIcon);

            var headerTextLayout = new StackLayout
            {
                Spacing = 10,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var headerTitle = new Label();
            headerTitle.Text = TranslateText("ACKNOWLEDGE_AND_SIGN_TITLE");
            headerTitle.Style = (Style)LookupResource("cartTitleStyle");
            headerTextLayout.Children.Add(headerTitle);

            var headerInfo = new Label();
            headerInfo.Text = TranslateText("ACKNOWLEDGE_AND_SIGN_INFO");
            headerInfo.Style = (Style)LookupResource("cartSubtitleStyle");
            headerTextLayout.Children.Add(headerInfo);

            headerLayout.Children.Add(headerTextLayout);
            hipaaBlock.Children.Add(headerLayout);

            var hipaaTitle = new Label();
            hipaaTitle.Text = TranslateText("HIPAA_TITLE");
            hipaaTitle.FontSize = 18;
            hipaaTitle.TextColor = (Color)LookupResource("DialogTitleColor");
            hipaaTitle.Margin = new Thickness(20, 40, 20, 8);
            hipaaBlock.Children.Add(hipaaTitle);

            var hipaaTermsLayout = new AbsoluteLayout
            {
                HeightRequest = 120,
                Margin = new Thickness(20, 0, 20, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ClassId = "authenticated"
            };

            var hipaaTermsLabel = new SpannableLabel();
            AutomationProperties.SetIsInAccessibleTree(hipaaTermsLabel, false);
            hipaaTermsLabel.TextColor = (Color)LookupResource("DarkGrey");
            hipaaTermsLabel.Text = TranslateText("HIPAA_TERMS");
            hipaaTermsLabel.FontSize = 15;
            hipaaTermsLabel.HorizontalTextAlignment = TextAlignment.Start;

            var hipaaTermsSpan = new SpanDefinition();
            AutomationProperties.SetIsInAccessibleTree(hipaaTermsSpan, false);
            hipaaTermsSpan.ForegroundColor = (Color)LookupResource("PharmacyBlue");
            hipaaTermsSpan.SetBinding(SpanDefinition.LengthProperty,
                new Binding(".", converter: intConverter, source: TranslateText("HIPAA_TERMS_LENGTH")));
            hipaaTermsSpan.SetBinding(SpanDefinition.OffsetProperty,
                new Binding(".", converter: intConverter, source: TranslateText("HIPAA_TERMS_OFFSET")));
            hipaaTermsSpan.SetValue(SpanDefinition.FontSizeProperty, 16f);
            ((List<SpanDefinition>)hipaaTermsLabel.GetValue(SpannableLabel.SpanDefinitionsProperty)).Add(hipaaTermsSpan);
            hipaaTermsLayout.Children.Add(hipaaTermsLabel);

            var hipaaTermsButton = new Button();
            AbsoluteLayout.SetLayoutFlags(hipaaTermsButton, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(hipaaTermsButton, new Rectangle(0, 0, 1, 1));
            hipaaTermsButton.Text = TranslateText("APP_NAME_ACKN_SGN_BTN_HIPPA");
            AutomationProperties.SetIsInAccessibleTree(hipaaTermsButton, true);
            hipaaTermsButton.BackgroundColor = Color.Transparent;
            hipaaTermsButton.TextColor = Color.Transparent;
            hipaaTermsButton.Clicked += HippaAcknowledgeClicked;
            hipaaTermsLayout.Children.Add(hipaaTermsButton);

            hipaaBlock.Children.Add(hipaaTermsLayout);

            var hipaaPatients = new RepeaterLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            hipaaPatients.SetBinding(RepeaterLayout.ItemsSourceProperty, "HipaaPatients");
            hipaaPatients.ItemTemplate = selectableTemplate;
            hipaaPatients.Margin = new Thickness(40, 0, 20, 20);
            hipaaPatients.Spacing = 25;
            hipaaBlock.Children.Add(hipaaPatients);

            var hipaaLine = new HorizontalLine();
            hipaaLine.Margin = new Thickness(20, 0, 0, 0);
            hipaaBlock.Children.Add(hipaaLine);

            mainLayout.Children.Add(hipaaBlock);

            // Counseling block
            var counselingTitle = new Label();
            counselingTitle.Text = TranslateText("PRESCRIPTION_COUNSELING_TITLE");
            counselingTitle.FontSize = 18;
            counselingTitle.TextColor = (Color)LookupResource("DialogTitleColor");
            counselingTitle.Margin = new Thickness(20, 20, 20, 8);
            mainLayout.Children.Add(counselingTitle);

            var counselingInfoLayout = new AbsoluteLayout
            {
                HeightRequest = 55,
                Margin = new Thickness(20, 0, 20, 20),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ClassId = "authenticated"
            };

            var counselingInfoLabel = new SpannableLabel();
            AutomationProperties.SetIsInAccessibleTree(counselingInfoLabel, false);
            counselingInfoLabel.TextColor = (Color)LookupResource("DarkGrey");
            counselingInfoLabel.Text = TranslateText("PRESCRIPTION_COUNSELING_INFO");
            counselingInfoLabel.FontSize = 15;
            counselingInfoLabel.HorizontalTextAlignment = TextAlignment.Start;

            var counselingInfoSpan = new SpanDefinition();
            AutomationProperties.SetIsInAccessibleTree(counselingInfoSpan, false);
            counselingInfoSpan.ForegroundColor = (Color)LookupResource("PharmacyBlue");
            counselingInfoSpan.SetBinding(SpanDefinition.LengthProperty,
                new Binding(".", converter: intConverter, source: TranslateText("PRESCRIPTION_COUNSELING_INFO_LENGTH")));
            counselingInfoSpan.SetBinding(SpanDefinition.OffsetProperty,
                new Binding(".", converter: intConverter, source: TranslateText("PRESCRIPTION_COUNSELING_INFO_OFFSET")));
            counselingInfoSpan.SetValue(SpanDefinition.FontSizeProperty, 16f);
            ((List<SpanDefinition>)counselingInfoLabel.GetValue(SpannableLabel.SpanDefinitionsProperty)).Add(counselingInfoSpan);
            counselingInfoLayout.Children.Add(counselingInfoLabel);

            var whatsThisButton = new Button();
            AbsoluteLayout.SetLayoutFlags(whatsThisButton, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(whatsThisButton, new Rectangle(0, 0, 1, 1));
            whatsThisButton.Text = TranslateText("PRESCRIPTION_COUNSELING_INFO");
            AutomationProperties.SetIsInAccessibleTree(whatsThisButton, true);
            whatsThisButton.BackgroundColor = Color.Transparent;
            whatsThisButton.TextColor = Color.Transparent;
            whatsThisButton.Clicked += WhatsThisButtonClicked;
            counselingInfoLayout.Children.Add(whatsThisButton);

            mainLayout.Children.Add(counselingInfoLayout);

            var counselingPatients = new RepeaterLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            counselingPatients.SetBinding(RepeaterLayout.ItemsSourceProperty, "Patients");
            counselingPatients.ItemTemplate = selectableCouncelingTemplate;
            counselingPatients.Margin = new Thickness(40, 0, 20, 10);
            counselingPatients.Spacing = 25;
            mainLayout.Children.Add(counselingPatients);

            var counselingYesLayout = new StackLayout
            {
                Margin = new Thickness(68, 0, 68, 0),
                Orientation = StackOrientation.Horizontal
            };

            var counselingYesRadio = new RadioButton();
            counselingYesRadio.SetBinding(RadioButton.IsCheckedProperty, "IsCounselingSelected");
            counselingYesRadio.TextColor = (Color)LookupResource("Turquoise");
            counselingYesLayout.Children.Add(counselingYesRadio);

            var counselingYesLabel = new Label();
            counselingYesLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
            counselingYesLabel.Text = TranslateText("PRESCRIPTION_COUNSELING_YES");
            counselingYesLabel.FontSize = 14;
            counselingYesLabel.TextColor = (Color)LookupResource("DarkGrey");
            counselingYesLayout.Children.Add(counselingYesLabel);

            mainLayout.Children.Add(counselingYesLayout);

            var counselingNoLayout = new StackLayout
            {
                Margin = new Thickness(68, 0, 68, 0),
                Orientation = StackOrientation.Horizontal
            };

            var counselingNoRadio = new RadioButton();
            counselingNoRadio.SetBinding(RadioButton.IsCheckedProperty,
                new Binding("IsCounselingSelected", converter: inverseBool));
            counselingNoRadio.TextColor = (Color)LookupResource("Turquoise");
            counselingNoLayout.Children.Add(counselingNoRadio);

            var counselingNoLabel = new Label();
            counselingNoLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
            counselingNoLabel.Text = TranslateText("PRESCRIPTION_COUNSELING_NO");
            counselingNoLabel.FontSize = 14;
            counselingNoLabel.TextColor = (Color)LookupResource("DarkGrey");
            counselingNoLayout.Children.Add(counselingNoLabel);

            mainLayout.Children.Add(counselingNoLayout);

            var counselingLine = new HorizontalLine();
            counselingLine.Margin = new Thickness(20, 10, 0, 0);
            mainLayout.Children.Add(counselingLine);

            // Signature block
            var signedBy = new Label();
            signedBy.IsVisible = false;
            signedBy.Text = TranslateText("SIGNED_BY_TITLE");
            signedBy.FontSize = 14;
            signedBy.Margin = new Thickness(20, 10, 20, -20);
            signedBy.TextColor = (Color)LookupResource("DarkGrey");
            mainLayout.Children.Add(signedBy);
            signedByLabel = signedBy;

            var signatureFrame = new Frame();
            signatureFrame.BorderColor = (Color)LookupResource("SoftGray");
            signatureFrame.HeightRequest = 70;
            signatureFrame.BackgroundColor = Color.White;
            signatureFrame.Margin = new Thickness(20);
            signatureFrame.Padding = new Thickness(0);
            signatureFrame.CornerRadius = PlatformCornerRadius();

            var signatureAbsoluteLayout = new AbsoluteLayout
            {
                HeightRequest = 70,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ClassId = "authenticated"
            };

            var signHereLayout = new StackLayout();
            signHereLayout.IsVisible = true;
            AbsoluteLayout.SetLayoutFlags(signHereLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(signHereLayout, new Rectangle(0, 0, 1, 1));
            signHereLayout.HeightRequest = 70;
            signHereLayout.Orientation = StackOrientation.Horizontal;
            signHereLayout.HorizontalOptions = LayoutOptions.Fill;

            var signHereLabel = new Label();
            signHereLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
            signHereLabel.Margin = new Thickness(20, 0, 20, 0);
            signHereLabel.VerticalOptions = LayoutOptions.Center;
            signHereLabel.FontSize = 18;
            signHereLabel.TextColor = (Color)LookupResource("DialogTitleColor");
            signHereLabel.Text = TranslateText("SIGN_HERE_TITLE");
            signHereLayout.Children.Add(signHereLabel);

            var signButton = new ImageButton();
            AutomationProperties.SetName(signButton, TranslateText("APP_NAME_ACKN_SGN_BTN_SGN_HIPAA"));
            signButton.HeightRequest = 16;
            signButton.WidthRequest = 16;
            signButton.Margin = new Thickness(20, 0, 20, 0);
            signButton.HorizontalOptions = LayoutOptions.End;
            signButton.VerticalOptions = LayoutOptions.Center;
            signButton.BackgroundColor = Color.Transparent;
            signButton.Source = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString("plus_icon");
            signButton.Clicked += OpenSignatureViewClicked;
            signHereLayout.Children.Add(signButton);

            signatureAbsoluteLayout.Children.Add(signHereLayout);

            var signedLayout = new StackLayout();
            signedLayout.IsVisible = false;
            AbsoluteLayout.SetLayoutFlags(signedLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(signedLayout, new Rectangle(0, 0, 1, 1));
            signedLayout.HeightRequest = 70;
            signedLayout.Orientation = StackOrientation.Horizontal;
            signedLayout.HorizontalOptions = LayoutOptions.Fill;

            var signatureImg = new Image();
            signatureImg.Margin = new Thickness(20, 5, 20, 5);
            signatureImg.HorizontalOptions = LayoutOptions.StartAndExpand;
            signedLayout.Children.Add(signatureImg);
            signatureImage = signatureImg;

            var editButton = new Button();
            editButton.BackgroundColor = Color.Transparent;
            editButton.TextColor = (Color)LookupResource("PharmacyBlue");
            editButton.Text = TranslateText("GEN_BTN_EDIT");
            editButton.HeightRequest = 18;
            editButton.WidthRequest = 75;
            editButton.HorizontalOptions = LayoutOptions.End;
            editButton.VerticalOptions = LayoutOptions.Center;
            editButton.Clicked += OpenSignatureViewClicked;
            signedLayout.Children.Add(editButton);

            signatureAbsoluteLayout.Children.Add(signedLayout);
            signatureLayout = signatureAbsoluteLayout;

            signatureFrame.Content = signatureAbsoluteLayout;
            mainLayout.Children.Add(signatureFrame);

            var signatureError = new Label();
            signatureError.IsVisible = false;
            signatureError.Style = (Style)LookupResource("labelErrorStyleLarge");
            signatureError.Text = TranslateText("SIGNATURE_ERROR_TEXT");
            signatureError.FontSize = 14;
            signatureError.Margin = new Thickness(20, -20, 20, 0);
            mainLayout.Children.Add(signatureError);
            signatureErrorLabel = signatureError;

            var continueButton = new Button();
            continueButton.FontSize = 16;
            continueButton.Style = (Style)LookupResource("buttonBlueStyle");
            continueButton.Margin = new Thickness(20);
            continueButton.Text = TranslateText("GEN_BTN_CONTINUE");
            continueButton.Clicked += ContinueButtonClicked;
            mainLayout.Children.Add(continueButton);

            scrollView.Content = mainLayout;
            PageContent = scrollView;
        }
    }
}
