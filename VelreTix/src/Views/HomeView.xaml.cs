/*
 * Builds the home screen in code and switches it between signed-in and signed-out layouts. The
 * constructor creates every control, hides the pay badge and picks the visible section from the
 * user service. The public methods redo that state, fill the badge from prescription pay states
 * and run onboarding. After construction only SetPayNowCount changes the badge's visibility, and
 * that visibility decides where the second tile leads and which automation id its button gets.
 * Most taps push a page through PushAsyncSingle, and a login started here calls back to swap
 * sections once it succeeds.
 */
using VelreTix.Services;
using Rg.Plugins.Popup.Extensions;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Reactive.Threading.Tasks;
using VelreTix.Controls;
using System.Linq;
using System.Threading.Tasks;
using Splat;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.Extensions;
using VelreTix.Model;
using VelreTix.Utils;
using VelreTix.ViewModels;
using VelreTix.Views.BasePages.BaseHelpers;

namespace VelreTix.Views

{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeView : ContentMainPageBase
    {
        private StackLayout MainContent;
        private Xamarin.Forms.ImageButton MarketingImage;
        private Label MarketingTitle;
        private Label MarketingText;
        private TileWithImageButton quickRefillTooltipTarget;
        private TileWithImageButton MultipleButton;
        private Button MultipleButtonControl;
        private Frame payNowCountFrame;
        private Label payNowCount;
        private StackLayout transferTooltipTarget;
        private StackLayout Authenticated;
        private TileWithRightText AddPatientTileLink;
        private StackLayout Anonymous;
        private Label AppVersionLabel;
        private Tooltip quickRefillTooltip;
        private Tooltip transferTooltip;

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // A missing device service makes the comparison null == false, which is false, so the
            // reminder only appears when the service reports no connection.
            if (Locator.Current.GetService<IDeviceService>()?.IsConnected() == false)
                Device.StartTimer(TimeSpan.FromSeconds(2), showConnectionFailedSnackbar);

            Locator.Current.GetService<IAnalyticsService>()?.TrackScreenView(nameof(HomeView));
        }

        /// <summary>
        /// Returning false stops the Device timer, so the reminder fires once, two seconds after
        /// the page appears.
        /// </summary>
        bool showConnectionFailedSnackbar()
        {
            DisplayConnectionReminder();
            return false;
        }

        public HomeView()
		{
			Title = $"HOME_TITLE".Translate();
            InitializeComponent();
            // Must follow InitializeComponent, which is what assigns payNowCountFrame and the two
            // sections used here and in LoadApplicationState.
            SetPayNowCount(0);
			LoadApplicationState();
		}

        /// <summary>
        /// The cast throws if the resource under the key has another type, for example a Style read
        /// as a Color.
        /// </summary>
        private static T AppResource<T>(string key)
        {
            return (T)Application.Current.Resources[key];
        }

        /// <summary>
        /// Flags All with bounds (0, 0, 1, 1) make the view cover its parent AbsoluteLayout
        /// completely, which lets a transparent button lie exactly over its tile and a tooltip
        /// cover the whole page.
        /// </summary>
        private static void FillAbsoluteLayout(BindableObject view)
        {
            AbsoluteLayout.SetLayoutFlags(view, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(view, new Rectangle(0, 0, 1, 1));
        }

        /// <summary>
        /// Each action tile is a TileWithImageButton kept out of the accessibility tree, with a
        /// transparent Button over it that takes the taps and screen-reader focus. The badge has a
        /// proportional position and a fixed 24 by 24 size. In a 200-wide layout its x is (200 -
        /// 24) * 0.75 = 132. Both sections are built here, and LoadApplicationState sets which one
        /// is visible.
        /// </summary>
        private void InitializeComponent()
        {
            Title = "HOME_TITLE".Translate();

            var scrollView = new ScrollView
            {
                BackgroundColor = Color.FromRgb(243, 243, 243),
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            var rootLayout = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            MainContent = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
            FillAbsoluteLayout(MainContent);

            // Header
            var headerGrid = new Grid { Margin = new Thickness(0), RowSpacing = 0 };
            headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var headerBackground = new StackLayout();
            Grid.SetRow(headerBackground, 0);
            Grid.SetRowSpan(headerBackground, 3);
            headerBackground.Children.Add(new BoxView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(0, 0, 0, 50),
                BackgroundColor = AppResource<Color>("Turquoise")
            });
            headerGrid.Children.Add(headerBackground);

            var logo = new Image
            {
                Source = ImageSource.FromFile("homepage_logo_white"),
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(45, 50, 45, 30),
                TabIndex = 0
            };
            AutomationProperties.SetName(logo, "AP_NAME_IMG_ALT_LOGO".Translate());
            Grid.SetRow(logo, 0);
            headerGrid.Children.Add(logo);

            // Marketing card
            var marketingBorder = new Frame
            {
                CornerRadius = 10,
                BackgroundColor = Color.FromRgb(203, 203, 203),
                HasShadow = false,
                Padding = new Thickness(0, 0, 0, 2),
                Margin = new Thickness(20, 20, 20, 0)
            };
            Grid.SetRow(marketingBorder, 1);
            var marketingCard = new Frame
            {
                CornerRadius = 10,
                BackgroundColor = Color.White,
                HasShadow = false
            };
            var marketingRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 20
            };
            MarketingImage = new Xamarin.Forms.ImageButton
            {
                Source = ImageSource.FromFile("marketing_icon"),
                VerticalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.AspectFit,
                WidthRequest = 100,
                HorizontalOptions = LayoutOptions.Start,
                TabIndex = 1,
                BackgroundColor = Color.Transparent
            };
            marketingRow.Children.Add(MarketingImage);

            var marketingTexts = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Spacing = 5,
                Margin = new Thickness(0, 5)
            };
            MarketingTitle = new Label
            {
                Text = "HOME_TITLE_MKTG".Translate(),
                VerticalTextAlignment = TextAlignment.Center,
                Style = AppResource<Style>("labelHeadline2"),
                TabIndex = 2
            };
            marketingTexts.Children.Add(MarketingTitle);
            MarketingText = new Label
            {
                Text = "HOME_TEXT_MKTG".Translate(),
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = AppResource<Color>("DarkGrey"),
                FontSize = 16,
                TabIndex = 3
            };
            marketingTexts.Children.Add(MarketingText);
            marketingRow.Children.Add(marketingTexts);
            marketingCard.Content = marketingRow;
            marketingBorder.Content = marketingCard;
            headerGrid.Children.Add(marketingBorder);

            // Quick refill and multiple button tiles
            var actionsRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(20, 25, 20, 0),
                Spacing = 20
            };
            Grid.SetRow(actionsRow, 2);
            var actionsGrid = new Grid
            {
                ColumnSpacing = 10,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            actionsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var quickRefillLayout = new AbsoluteLayout();
            Grid.SetRow(quickRefillLayout, 0);
            Grid.SetColumn(quickRefillLayout, 0);

            quickRefillTooltipTarget = new TileWithImageButton();
            quickRefillTooltipTarget.IsInAccessibleTree = false;
            AutomationProperties.SetIsInAccessibleTree(quickRefillTooltipTarget, false);
            AutomationProperties.SetName(quickRefillTooltipTarget, "AP_HLP_HOMEBTN_QR".Translate());
            FillAbsoluteLayout(quickRefillTooltipTarget);
            quickRefillTooltipTarget.TileColor = AppResource<Color>("SoftWhite");
            quickRefillTooltipTarget.Text = "QUICK_TITLE".Translate();
            quickRefillTooltipTarget.Source = "quick_refill_home_screen";
            quickRefillTooltipTarget.HorizontalOptions = LayoutOptions.FillAndExpand;
            quickRefillLayout.Children.Add(quickRefillTooltipTarget);

            var quickRefillButton = new Button
            {
                TextColor = Color.Transparent,
                Text = "QUICK_TITLE".Translate()
            };
            AutomationProperties.SetIsInAccessibleTree(quickRefillButton, true);
            AutomationProperties.SetName(quickRefillButton, "AP_HLP_HOMEBTN_QR".Translate());
            quickRefillButton.BackgroundColor = Color.Transparent;
            FillAbsoluteLayout(quickRefillButton);
            quickRefillButton.Clicked += OpenQuickRefillViewHandler;
            quickRefillLayout.Children.Add(quickRefillButton);
            actionsGrid.Children.Add(quickRefillLayout);

            var multipleButtonLayout = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ClassId = "authenticated"
            };
            Grid.SetRow(multipleButtonLayout, 0);
            Grid.SetColumn(multipleButtonLayout, 1);

            MultipleButton = new TileWithImageButton();
            MultipleButton.IsInAccessibleTree = false;
            AutomationProperties.SetIsInAccessibleTree(MultipleButton, false);
            FillAbsoluteLayout(MultipleButton);
            MultipleButton.Text = "HOME_BTN_FIND_PHARMACY".Translate();
            MultipleButton.Source = "find_pharmacy_large";
            MultipleButton.HorizontalOptions = LayoutOptions.FillAndExpand;
            MultipleButton.ClassId = "anonymous";
            multipleButtonLayout.Children.Add(MultipleButton);

            MultipleButtonControl = new Button();
            AutomationProperties.SetIsInAccessibleTree(MultipleButtonControl, true);
            MultipleButtonControl.Text = "HOME_BTN_FIND_PHARMACY".Translate();
            MultipleButtonControl.TextColor = Color.Transparent;
            MultipleButtonControl.BackgroundColor = Color.Transparent;
            FillAbsoluteLayout(MultipleButtonControl);
            MultipleButtonControl.Clicked += MultipleButtonHandler;
            multipleButtonLayout.Children.Add(MultipleButtonControl);

            payNowCountFrame = new Frame
            {
                CornerRadius = 15,
                IsVisible = false,
                Padding = new Thickness(0),
                Margin = new Thickness(0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            AbsoluteLayout.SetLayoutFlags(payNowCountFrame, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(payNowCountFrame, new Rectangle(0.75, 0.25, 24, 24));
            payNowCountFrame.BackgroundColor = AppResource<Color>("PharmacyBlue");
            payNowCount = new Label
            {
                TextColor = Color.White,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = 13
            };
            payNowCountFrame.Content = payNowCount;
            multipleButtonLayout.Children.Add(payNowCountFrame);
            actionsGrid.Children.Add(multipleButtonLayout);

            actionsRow.Children.Add(actionsGrid);
            headerGrid.Children.Add(actionsRow);
            MainContent.Children.Add(headerGrid);

            // Transfer
            transferTooltipTarget = new StackLayout
            {
                Spacing = 20,
                Margin = new Thickness(20, 20, 20, 0)
            };
            var transferTile = new TileWithRightText { MinimumHeightRequest = 95 };
            transferTile.Text = "HOME_BTN_TRANSFER".Translate();
            transferTile.AutomationPropertiesName = "AP_NAME_TRANSFER_BTN".Translate();
            transferTile.Source = "transfer_prescription_value_card";
            transferTile.OnButtonClick += OpenTransferViewhandler;
            transferTooltipTarget.Children.Add(transferTile);
            MainContent.Children.Add(transferTooltipTarget);

            // Signed-in tiles
            Authenticated = new StackLayout
            {
                Spacing = 20,
                Margin = new Thickness(20)
            };

            var reminderTile = new TileWithRightText { MinimumHeightRequest = 95 };
            reminderTile.Text = "HOME_BTN_CREATE_REMINDER".Translate();
            reminderTile.AutomationPropertiesName = "AP_HLP_HOMEBTN_REM".Translate();
            reminderTile.Source = "create_reminder_value_card";
            reminderTile.OnButtonClick += OpenAddReminderViewhandler;
            Authenticated.Children.Add(reminderTile);

            var pharmacyTile = new TileWithRightText { MinimumHeightRequest = 95 };
            pharmacyTile.Text = "HOME_BTN_FIND_PHARMACY".Translate();
            pharmacyTile.AutomationPropertiesName = "AP_HLP_HOMEBTN_FP".Translate();
            pharmacyTile.Source = "find_pharmacy_home_screen";
            pharmacyTile.OnButtonClick += OpenPharmacySearchPageHandler;
            Authenticated.Children.Add(pharmacyTile);

            var ordersTile = new TileWithRightText { MinimumHeightRequest = 95 };
            ordersTile.Text = "ACCNT_BTN_ORDERS".Translate();
            ordersTile.Source = "online_purchase_history";
            ordersTile.OnButtonClick += OpenOrderHistoryViewhandler;
            Authenticated.Children.Add(ordersTile);

            AddPatientTileLink = new TileWithRightText { MinimumHeightRequest = 95 };
            AddPatientTileLink.AutomationPropertiesName = "AP_HLP_HOMEBTN_PAT".Translate();
            AddPatientTileLink.Text = "HOME_BTN_ADD_PATIENT".Translate();
            AddPatientTileLink.Source = "add_patient_home_screen";
            AddPatientTileLink.OnButtonClick += OpenAddPatientViewhandler;
            Authenticated.Children.Add(AddPatientTileLink);

            var rxItem = new LineItem { MinimumHeightRequest = 70, BackgroundColor = Color.White };
            rxItem.Text = "MENU_LABEL_RX".Translate();
            rxItem.Source = "info_list_item_icon";
            rxItem.OnButtonClick += OpenRxViewHandler;
            Authenticated.Children.Add(rxItem);

            var patientsItem = new LineItem { MinimumHeightRequest = 70, BackgroundColor = Color.White };
            patientsItem.Text = "MENU_LABEL_PATIENTS".Translate();
            patientsItem.Source = "info_list_item_icon";
            patientsItem.OnButtonClick += OpenPatientsViewHandler;
            Authenticated.Children.Add(patientsItem);

            var settingsItem = new LineItem { MinimumHeightRequest = 70, BackgroundColor = Color.White };
            settingsItem.Text = "MENU_LABEL_SETTINGS".Translate();
            settingsItem.Source = "info_list_item_icon";
            settingsItem.OnButtonClick += OpenSettingsViewHandler;
            Authenticated.Children.Add(settingsItem);
            MainContent.Children.Add(Authenticated);

            // Guest login and sign-up
            Anonymous = new StackLayout
            {
                Margin = new Thickness(20),
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            var loginButton = new Button();
            AutomationProperties.SetName(loginButton, "AP_NAME_HOME_BTN_LOGIN".Translate());
            loginButton.Style = AppResource<Style>("buttonBlueStyle");
            loginButton.Text = "HOME_BTN_LOG_IN".Translate();
            loginButton.Clicked += OpenLoginViewHandler;
            Anonymous.Children.Add(loginButton);

            var signUpGrid = new Grid { Margin = new Thickness(0, 20, 0, 0) };
            signUpGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var newUserLabel = new Label
            {
                Text = "LOGIN_LABEL_NEW_USER_QUESTION".Translate(),
                TextColor = AppResource<Color>("GreyText"),
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start
            };
            Grid.SetRow(newUserLabel, 0);
            Grid.SetColumn(newUserLabel, 0);
            signUpGrid.Children.Add(newUserLabel);

            var signUpButton = new ButtonWithPadding();
            Grid.SetRow(signUpButton, 0);
            Grid.SetColumn(signUpButton, 1);
            AutomationProperties.SetName(signUpButton, "AP_NAME_LOGIN_BTN_SU".Translate());
            signUpButton.BackgroundColor = AppResource<Color>("MidGrey");
            signUpButton.TextColor = AppResource<Color>("PharmacyBlue");
            signUpButton.Text = "HOME_TEXT_SIGN_UP".Translate();
            signUpButton.Clicked += OpenRegisterViewHandler;
            signUpGrid.Children.Add(signUpButton);

            Anonymous.Children.Add(signUpGrid);
            MainContent.Children.Add(Anonymous);

            // FAQ and version
            var faqItem = new LineItem { MinimumHeightRequest = 70 };
            faqItem.AutomationPropertiesName = "AP_HELP_HOME_BTN_FAQS".Translate();
            faqItem.Text = "HOME_BTN_FAQ".Translate();
            faqItem.Source = "info_list_item_icon";
            faqItem.BackgroundColor = Color.White;
            faqItem.OnButtonClick += OpenFaqPageHandler;
            MainContent.Children.Add(faqItem);

            AppVersionLabel = new Label();
            AutomationProperties.SetName(AppVersionLabel, "AP_NAME_HOME_LBL_APPVER".Translate());
            AppVersionLabel.IsVisible = true;
            AppVersionLabel.Margin = new Thickness(0, 10, 0, 65);
            AppVersionLabel.Style = AppResource<Style>("labelStyleSmall");
            AppVersionLabel.HorizontalTextAlignment = TextAlignment.Center;
            MainContent.Children.Add(AppVersionLabel);

            rootLayout.Children.Add(MainContent);

            // Onboarding tooltips
            quickRefillTooltip = new Tooltip();
            FillAbsoluteLayout(quickRefillTooltip);
            quickRefillTooltip.HorizontalOptions = LayoutOptions.FillAndExpand;
            quickRefillTooltip.VerticalOptions = LayoutOptions.StartAndExpand;
            quickRefillTooltip.Margin = new Thickness(20, 0);
            quickRefillTooltip.Source = ImageSource.FromFile("quick_refill_home_screen");
            quickRefillTooltip.Text = "ONBOARDING_TOOLTIP_TEXT_QUICK_REFILL".Translate();
            quickRefillTooltip.PrimaryButtonText = "ONBOARDING_TOOLTIP_BTN_QUICK_REFILL".Translate();
            quickRefillTooltip.OnPrimaryClick += DismissQuickRefillTooltipHandler;
            quickRefillTooltip.TooltipAPName = "AP_NAME_HOME_TIP_QR".Translate();
            quickRefillTooltip.PrimaryButtonAPName = "AP_NAME_HOME_TIP_BTN_QR".Translate();
            rootLayout.Children.Add(quickRefillTooltip);

            transferTooltip = new Tooltip();
            FillAbsoluteLayout(transferTooltip);
            transferTooltip.HorizontalOptions = LayoutOptions.FillAndExpand;
            transferTooltip.VerticalOptions = LayoutOptions.StartAndExpand;
            transferTooltip.Margin = new Thickness(20, 0);
            transferTooltip.Source = ImageSource.FromFile("transfer_prescription_value_card");
            transferTooltip.Text = "ONBOARDING_TOOLTIP_TEXT_TRANSFER".Translate();
            transferTooltip.PrimaryButtonText = "ONBOARDING_TOOLTIP_BTN_TRANSFER".Translate();
            transferTooltip.OnPrimaryClick += DismissTransferTooltipHandler;
            transferTooltip.TooltipAPName = "AP_NAME_HOME_TIP_XFER".Translate();
            transferTooltip.PrimaryButtonAPName = "AP_NAME_HOME_TIP_BTN_XFER".Translate();
            rootLayout.Children.Add(transferTooltip);

            scrollView.Content = rootLayout;
            PageContent = scrollView;
        }

        /// <summary>
        /// Nothing is pushed when OpenQuickRefillPage returns null.
        /// </summary>
        public async void OpenQuickRefillViewHandler(object sender, EventArgs e)
        {
            var quickRefillPage = await QuickRefillViewUtil.OpenQuickRefillPage();
            // A null page means the selector was cancelled or is already open.
            if (quickRefillPage != null)
            {
                await Navigation.PushAsyncSingle(quickRefillPage);
            }
        }

        /// <summary>
        /// Any count of zero or less hides the badge and leaves the old text in place. A count of 3
        /// shows the badge with "3". On an exception the badge is hidden and the exception is
        /// written to the console.
        /// </summary>
        public void SetPayNowCount(int payNowCount)
        {
            try
            {
                if (payNowCount > 0)
                {
                    this.payNowCountFrame.IsVisible = true;
                    this.payNowCount.Text = payNowCount.ToString();
                }
                else
                {
                    this.payNowCountFrame.IsVisible = false;
                }
            }
            catch (Exception ex)
            {
                this.payNowCountFrame.IsVisible = false;
                Console.Write(ex.ToString());
            }
        }

        public async void OpenTransferViewhandler(object sender, System.EventArgs e)
        {
            await Navigation.PushAsyncSingle(new TransferPatientInfo());
        }

        public async void OpenAddReminderViewhandler(object sender, System.EventArgs e)
        {
            await Navigation.PushAsyncSingle(new RemindersView());
        }

        /// <summary>
        /// Shows the signed-in tiles or the log in and sign up buttons, after the user service's
        /// signed-in state. A signed-out user has nothing to pay, so the badge is hidden.
        /// </summary>
        private void LoadApplicationState()
        {
            // A missing user service counts as signed out. The signed-in branch leaves the badge
            // alone, and GetAndShowEligibleRxs is what fills it.
            var isAuthenticated = Locator.Current.GetService<IUserService>()?.IsAuthenticated() == true;

            if (isAuthenticated)
            {
                this.Anonymous.IsVisible = false;
                this.Authenticated.IsVisible = true;
            }
            else
            {
                SetPayNowCount(0);
                this.Anonymous.IsVisible = true;
                this.Authenticated.IsVisible = false;
            }
        }

        /// <summary>
        /// Shows the sections for the current signed-in state and the app's version.
        /// </summary>
        public Task RefreshView()
        {
            LoadApplicationState();
            // The version text is null when no device service is registered.
            AppVersionLabel.Text = Locator.Current.GetService<IDeviceService>()?.GetVersion();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Counts the signed-in user's prescriptions that can be paid for now and shows the count
        /// on the pay badge.
        /// </summary>
        public async Task GetAndShowEligibleRxs()
        {
            // Uses the same signed-in test as LoadApplicationState, so a missing service also
            // zeroes the badge.
            if (Locator.Current.GetService<IUserService>()?.IsAuthenticated() != true)
            {
                SetPayNowCount(0);
                return;
            }

            var rxViewModel = new RxViewModel();
            await rxViewModel.RefreshPrescriptions();
            await rxViewModel.GetPayStates();
            // Flattens groups, then locations, then items, with null lists counted as empty. With
            // one location holding one eligible and one ineligible item and another holding one
            // eligible item, the count is 2. A null StatusGroups gives 0.
            SetPayNowCount(rxViewModel.StatusGroups?
                .SelectMany(group => group.ItemsByLocation ?? Enumerable.Empty<RxSummaryByLocationViewModel>())
                .SelectMany(location => location.Items ?? Enumerable.Empty<RxSummaryViewModel>())
                .Count(rx => rx.IsPayEligible) ?? 0);
        }

        /// <summary>
        /// Runs the onboarding dialogs; when none is shown, the quick refill and transfer
        /// tooltips the user has not seen yet.
        /// </summary>
        public async Task PromptOnboarding()
        {
            if (await OnboardingUtil.CheckForDialogs(this))
            {
                return;
            }

            // The transfer check runs only when the quick refill check returns false.
            if (!TooltipUtil.CheckForTooltip(TooltipUtil.HAS_SEEN_QUICK_REFILL_TOOLTIP, quickRefillTooltip, quickRefillTooltipTarget))
            {
                TooltipUtil.CheckForTooltip(TooltipUtil.HAS_SEEN_TRANSFER_TOOLTIP, transferTooltip, transferTooltipTarget);
            }
        }

        private void DisplayConnectionReminder()
        {
            BaseHelper.DisplayErrorMessage(ViewModelError.NoConnectivity, this);
        }

        /// <summary>
        /// Pay count syncs before the sections are swapped, so the signed-in tiles appear only
        /// after that await finishes.
        /// </summary>
        protected async void OnAuthenticationSuccessful(object sender, System.EventArgs e)
        {
            await GetAndShowEligibleRxs();
            this.Anonymous.IsVisible = false;
            this.Authenticated.IsVisible = true;
        }

        /// <summary>
        /// Zeroing the badge first means the second tile leads to pharmacy search again.
        /// </summary>
        protected void OnAuthenticationFailed(object sender, System.EventArgs e)
        {
            SetPayNowCount(0);
            this.Anonymous.IsVisible = true;
            this.Authenticated.IsVisible = false;
        }

        public async void OpenPharmacySearchPageHandler(object sender, System.EventArgs e)
        {
            await Navigation.PushAsyncSingle(new PharmacySearchView());
        }
        public async void OpenFaqPageHandler(object sender, System.EventArgs e)
        {
            var settings = Locator.Current.GetService<ISettings>();
            // Url is null when no settings service is registered.
            await Navigation.PushAsyncSingle(new GenericWebView(new GenericWebViewParameters
            {
                Url = settings?.VELRETIX_FAQ_URL,
                Title = "FAQ_TITLE".Translate()
            }));
        }

        public void DismissQuickRefillTooltipHandler(object sender, EventArgs e)
        {
            // Uses the same two ids as MultipleButtonHandler, which only sets an id while none is
            // set, so the id chosen here is the one that stays.
            if (!(payNowCountFrame.IsVisible))
            {
                MultipleButtonControl.AutomationId = "QUICK_REFILL_MOBILE_BTN_01";
            }
            else
            {
                MultipleButtonControl.AutomationId = "QUICK_REFILL_MOBILE_BTN_02";
            }

            TooltipUtil.HideTooltip(TooltipUtil.HAS_SEEN_QUICK_REFILL_TOOLTIP, this.quickRefillTooltip);
        }

        public void DismissTransferTooltipHandler(object sender, EventArgs e)
        {
            TooltipUtil.HideTooltip(TooltipUtil.HAS_SEEN_TRANSFER_TOOLTIP, this.transferTooltip);
        }
public async void OpenAddPatientViewhandler(object sender, EventArgs e)
        {

            await Navigation.PushAsyncSingle(new AddPatientView());
        }

		public async void OpenRegisterViewHandler(object sender, EventArgs e)
		{
            await Navigation.PushAsyncSingle(new RegistrationStartView(RegistrationFlow.Register));
		}

		public async void OpenLoginViewHandler(object sender, EventArgs e)
		{
            var loginView = new LoginView();
            // A successful login on the pushed page runs OnAuthenticationSuccessful here, which
            // fills the badge and then shows the signed-in tiles.
            loginView.OnLogInSuccess += (s, args) => OnAuthenticationSuccessful(s, args);

            await Navigation.PushAsyncSingle(loginView);
		}

        public async void OpenOrderHistoryViewhandler(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new OrderHistoryView());
        }

        public async void OpenRxViewHandler(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new RxView());
        }

        public void OpenPatientsViewHandler(object sender, EventArgs e)
        {
            // Unlike the other handlers, this goes through the base page's NavigateTo with a menu
            // entry instead of pushing a new page.
            NavigateTo(MainMenuPage.Patients);
        }

        public async void OpenSettingsViewHandler(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new SettingsView());
        }

        /// <summary>
        /// The badge's visibility picks the target. With no badge this opens the pharmacy search
        /// the tile is named after, and with a visible badge (count above zero) the cart to pay.
        /// SetPayNowCount therefore decides where this tile leads.
        /// </summary>
        public async void MultipleButtonHandler(object sender, EventArgs e)
        {

          // Forms takes an automation id only once, so a second tap keeps the first one.
          if (!(payNowCountFrame.IsVisible))
          {
              if (MultipleButtonControl.AutomationId == null)
                  MultipleButtonControl.AutomationId = "QUICK_REFILL_MOBILE_BTN_01";

               await Navigation.PushAsyncSingle(new PharmacySearchView());
          }
          else
          {
            if (MultipleButtonControl.AutomationId == null)
                MultipleButtonControl.AutomationId = "QUICK_REFILL_MOBILE_BTN_02";
            await Navigation.PushAsyncSingle(new CartView());
          } 


         
            
        }
    }
}
