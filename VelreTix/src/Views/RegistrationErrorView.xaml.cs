/*
 * Shows one registration failure as a popup with a title, a message, an action button and an
 * optional skip button. The constructor fills the texts and skip visibility from the error kind
 * and the flow. OnAppearing wires the buttons to handlers picked by the same error kind, and
 * OnDisappearing unwires the same set. The handlers close popups and push follow-up pages
 * (sign-up, login, quick refill or patients) through the view passed in. After a successful login,
 * ContinueToReminderView runs the view model's attach and phone check, then pushes either the
 * reminder view or the communication preferences view.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.Controls;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.ViewModels;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using VelreTix.Common.EventArgs;

namespace VelreTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegistrationErrorView : LoadingAnimationPopupBase
    {
        /// <summary>
        /// Decides whether contact errors show the skip button, and which handler the AlreadyExists
        /// action button gets.
        /// </summary>
        readonly RegistrationFlow  _flow;
        readonly RegistrationError _error;
        readonly string            _registerToken;
        readonly int               _lockCount;
        readonly string            _email;

        /// <summary>
        /// The page under the popup; its Navigation receives the follow-up pages. The click
        /// handlers tolerate null, but ContinueToReminderView reads it directly, so the login path
        /// needs it set.
        /// </summary>
        readonly ViewBase          _viewBase;
        
        readonly RegistrationErrorViewModel _vm;

        public RegistrationErrorView(RegistrationFlow flow, RegistrationError error, ViewBase viewBase, string registerToken = null, int lockCount = 0, string email = "")
        {
            InitializeComponent();

            _flow          = flow;
            _error         = error;
            _registerToken = registerToken;
            // The view model gets the register token and is used only after login, for the attach
            // and the phone check.
            _vm            = new RegistrationErrorViewModel(registerToken);
            _lockCount     = lockCount;
            _email         = email;
            _viewBase      = viewBase;
            // Only texts and visibility are set here; click handlers are attached later, in
            // OnAppearing.
            UpdateView();
        }

        void UpdateView()
        {
            switch (_error)
            {
                case RegistrationError.ContactMissing:
                    UseContactMissing();
                    break;
                case RegistrationError.ContactSafety:
                    UseContactSafety();
                    break;
                case RegistrationError.AlreadyExists:
                    UseAlreadyExists();
                    break;
                case RegistrationError.MinorOrPet:
                    UseMinorOrPet();
                    break;
                case RegistrationError.IncorrectPin:
                    UseIncorrectPin();
                    break;
                case RegistrationError.Lock:
                    UseLock();
                    break;
                case RegistrationError.LockAttempts:
                    UseLockAttempts();
                    break;
                case RegistrationError.InvalidRx:
                    UseInvalidRx();
                    break;
                case RegistrationError.ExpiredSession:
                    UseExpiredSession();
                    break;
                default:
                    UseUnknown();
                    break;
            }
        }

        void UseContactMissing()
        {
            errorTitle.Text   = Translator.GetText("PAT_REGISTRATION_ERR_TITLE_MISSING");
            errorText.Text    = Translator.GetText("PAT_REGISTRATION_ERR_TEXT_MISSING");
            actionButton.Text = Translator.GetText("QUICK_TITLE");
            skipButton.IsVisible = _flow == RegistrationFlow.Standard;
        }

        void UseContactSafety()
        {
            errorTitle.Text      = Translator.GetText("PAT_REGISTRATION_ERR_TITLE_MISSING");
            errorText.Text       = Translator.GetText("PAT_REGISTRATION_ERR_TEXT_SAFETY");
            actionButton.Text    = Translator.GetText("QUICK_TITLE");
            skipButton.IsVisible = _flow == RegistrationFlow.Standard;
        }

        void UseAlreadyExists()
        {
            errorTitle.Text   = Translator.GetText("PAT_REGISTRATION_ERR_TITLE_ALREADY_EXISTS");
            // Standard flow offers a login for the existing account; any other flow only
            // acknowledges, and its OK button goes to the patients list.
            errorText.Text    = _flow == RegistrationFlow.Standard ? Translator.GetText("PAT_REGISTRATION_ERR_TEXT_ALREADY_EXISTS") : Translator.GetText("PAT_REGISTRATION_ERR_TEXT_ALREADY_EXISTS_ADD");
            actionButton.Text = _flow == RegistrationFlow.Standard ? Translator.GetText("REGISTER_BTN_LOG_IN") : Translator.GetText("GEN_BTN_OK");
            skipButton.IsVisible = false;
        }

        void UseMinorOrPet()
        {
            errorTitle.Text      = Translator.GetText("PAT_REGISTRATION_ERR_TITLE_MINOR_PET");
            errorText.Text       = Translator.GetText("PAT_REGISTRATION_ERR_TEXT_MINOR_PET");
            actionButton.Text    = Translator.GetText("CREATE_ACCOUNT_BTN");
            // The skip button becomes a login button here; AddEventHandlers wires it to
            // LoginButton_Clicked instead of the sign-up skip.
            skipButton.IsVisible = true;
            skipButton.Text      = Translator.GetText("LOGIN_BTN_LOG_IN");
        }

        void UseIncorrectPin()
        {
            errorTitle.Text      = Translator.GetText("PAT_REGISTRATION_ERR_TITLE_INCORRECT_PIN");
            errorText.Text       = Translator.GetText("PAT_REGISTRATION_ERR_TEXT_INCORRECT_PIN");
            actionButton.Text    = Translator.GetText("PAT_REGISTRATION_ERR_TRY_AGAIN");
            skipButton.IsVisible = false;
        }

        void UseLockAttempts()
        {
            // The count is divided by 60 and floored before being formatted, e.g. 150 gives 2.5
            // and then 2, and anything under 60 shows 0.
            var lockCount = Math.Floor(_lockCount / 60.0);
            errorTitle.Text      = Translator.GetText("PAT_REGISTRATION_ERR_TITLE_LOCK");
            errorText.Text       = string.Format(Translator.GetText("PAT_REGISTRATION_ERR_TEXT_LOCK_ATTEMPTS"), lockCount);
            actionButton.Text    = Translator.GetText("GEN_BTN_OK");
            skipButton.IsVisible = false;
        }

        void UseLock()
        {
            errorTitle.Text      = Translator.GetText("PAT_REGISTRATION_ERR_TITLE_LOCK");
            errorText.Text       = Translator.GetText("PAT_REGISTRATION_ERR_TEXT_LOCK");
            actionButton.Text    = Translator.GetText("GEN_BTN_OK");
            skipButton.IsVisible = false;
        }

        void UseInvalidRx()
        {
            errorTitle.Text      = Translator.GetText("PAT_REGISTRATION_ERR_TITLE_INVALID");
            errorText.Text       = Translator.GetText("PAT_REGISTRATION_ERR_TEXT_INVALID");
            actionButton.Text    = Translator.GetText("GEN_BTN_OK");
            skipButton.IsVisible = false;
        }

        void UseExpiredSession()
        {
            errorTitle.Text      = Translator.GetText("PAT_REGISTRATION_ERR_TITLE_EXP_TKN");
            errorText.Text       = Translator.GetText("PAT_REGISTRATION_ERR_TEXT_EXP_TKN");
            actionButton.Text    = Translator.GetText("GEN_BTN_OK");
            skipButton.IsVisible = false;
        }

        void UseUnknown()
        {
            errorTitle.Text      = Translator.GetText("GEN_TEXT_ERR_UNKNOWN");
            errorText.Text       = Translator.GetText("GEN_TEXT_ERR_UNKNOWN");
            actionButton.Text    = Translator.GetText("GEN_BTN_OK");
            skipButton.IsVisible = false;
        }

        /// <summary>
        /// CloseButton_Tapped is async void and is not awaited, so the move to Patients can start
        /// before the popup has finished closing.
        /// </summary>
        void GoToPatients_Clicked(object sender, EventArgs e)
        {
            CloseButton_Tapped(sender, e);
            (((Application.Current.MainPage as NavigationPage)?.CurrentPage) as ContentMainPageBase)?.NavigateTo(MainMenuPage.Patients);
        }

        /// <summary>
        /// Clears every open popup before pushing, so the sign-up page is not left under one; only
        /// the email is carried over.
        /// </summary>
        async void SkipButton_Clicked(object sender, EventArgs e)
        {
            await PopupNavigation.Instance.PopAllAsync();
            await (_viewBase?.Navigation.PushAsyncSingle(new RegistrationSignUpFullView(new RegisterAttachModel() {Email = _email})) ?? Task.CompletedTask);
        }

        async void MinorPetRegistration_Clicked(object sender, EventArgs e)
        {
            await PopupNavigation.Instance.PopAllAsync();
            // Unlike the skip path, this sign-up is marked as not a self relation and carries the
            // register token along with the email.
            await (_viewBase?.Navigation.PushAsyncSingle(new RegistrationSignUpFullView(new RegisterAttachModel() {IsSelfRelation = false, RegisterToken = _registerToken, Email = _email})) ?? Task.CompletedTask);
        }

        async void QuickRefill_Clicked(object sender, EventArgs e)
        {
            await PopupNavigation.Instance.PopAllAsync();
            
            // The quick refill page may come back null, and then nothing is pushed.
            var quickRefillTask = Utils.QuickRefillViewUtil.OpenQuickRefillPage();
            
            var refillStart = await quickRefillTask;
            if (refillStart != null)
                await (_viewBase?.Navigation.PushAsyncSingle(refillStart) ?? Task.CompletedTask);
        }

        async void LoginView_OnLogInSuccess(object sender, EventArgs e)
        {
            // Unsubscribing keeps a later login success on the same LoginView from running the
            // continuation a second time.
            if (sender is LoginView loginView)
                loginView.OnLogInSuccess -= LoginView_OnLogInSuccess;
            await ContinueToReminderView();
        }

        async Task ContinueToReminderView()
        {
            // Takes the page just below the top of the stack, which is the one under the LoginView
            // pushed by LoginButton_Clicked. For a stack of Main, Registration and Login, Count is
            // 3 and index 1 gives Registration. ElementAt throws if fewer than two pages are on
            // the stack.
            var currentView = _viewBase.Navigation.NavigationStack.ElementAt(_viewBase.Navigation.NavigationStack.Count - 2) as ViewBase;
            // The page shows loading while the attach and the phone check run, and the next call
            // switches it back whatever the result.
            currentView?.OnStateChanged(currentView, new ViewModelStateChangedEventArgs(ViewModelState.LayoutNotAvailable,
                                                                                        ViewModelState.Loading));
            var attachResponse = await _vm.Attach();
            
            var doesNotHavePhone = await _vm.DoesNotHavePhone();
            
            currentView?.OnStateChanged(currentView, new ViewModelStateChangedEventArgs(ViewModelState.Loading,
                                                                                        ViewModelState.LayoutNotAvailable)); 
            // A null attach result gets a generic error alert, then the app goes to the main menu
            // instead of continuing registration.
            if (attachResponse == null)
            {
                await (currentView?.DisplayAlert(Translator.GetText("GEN_TITLE_ALERT_ERROR"),
                                                        Translator.GetText("GEN_TEXT_ALERT_ERROR"),
                                                        Translator.GetText("GEN_BTN_OK")) ?? Task.CompletedTask);
                
                currentView?.NavigateTo(MainMenuPage.Main);
                return;
            }

            // If no phone is on file, the reminder view gets the token and any phone from the
            // attach response. Otherwise the communication preferences view opens for this flow.
            Xamarin.Forms.Page view = doesNotHavePhone ? (Page) new RegistrationReminderView(_registerToken, attachResponse.Model?.Phone)
                                   : new CommPrefsView(true, _flow);
            // The back button is hidden so the user cannot step back into the finished login page.
            NavigationPage.SetHasBackButton(view, false);
            
            await (currentView?.Navigation.PushAsyncSingle(view) ?? Task.CompletedTask);
        }
        
        async void LoginButton_Clicked(object sender, EventArgs e)
        {
            // Only the top popup is popped here, unlike the other handlers, which clear all
            // popups.
            await PopupNavigation.Instance.PopAsync();
            
            var loginView = new LoginView(_email, _registerToken);
            loginView.OnLogInSuccess += LoginView_OnLogInSuccess;
            
            await (_viewBase?.Navigation.PushAsyncSingle(loginView) ?? Task.CompletedTask);
        }

        /// <summary>
        /// Each case here must match a case in RemoveEventHandlers, or a handler stays attached
        /// after the popup disappears. _error and _flow are readonly, so both switches take the
        /// same branch.
        /// </summary>
        void AddEventHandlers()
        {
            switch (_error)
            {
                case RegistrationError.ContactMissing:
                case RegistrationError.ContactSafety:
                    skipButton.Clicked   += SkipButton_Clicked;
                    actionButton.Clicked += QuickRefill_Clicked;
                    break;
                case RegistrationError.AlreadyExists:
                    if (_flow == RegistrationFlow.Standard)
                        actionButton.Clicked += LoginButton_Clicked;
                    else
                        actionButton.Clicked += GoToPatients_Clicked;
                    break;
                case RegistrationError.MinorOrPet:
                    skipButton.Clicked   += LoginButton_Clicked;
                    actionButton.Clicked += MinorPetRegistration_Clicked;
                    break;
                default:
                    // IncorrectPin, Lock, LockAttempts, InvalidRx, ExpiredSession and unknown
                    // errors all get an action button that just closes the popup.
                    actionButton.Clicked += CloseButton_Tapped;
                    break;
            }
        }

        void RemoveEventHandlers()
        {
            switch (_error)
            {
                case RegistrationError.ContactMissing:
                case RegistrationError.ContactSafety:
                    skipButton.Clicked   -= SkipButton_Clicked;
                    actionButton.Clicked -= QuickRefill_Clicked;
                    break;
                case RegistrationError.AlreadyExists:
                    if (_flow == RegistrationFlow.Standard)
                        actionButton.Clicked -= LoginButton_Clicked;
                    else
                        actionButton.Clicked -= GoToPatients_Clicked;
                    break;
                case RegistrationError.MinorOrPet:
                    skipButton.Clicked   -= LoginButton_Clicked;
                    actionButton.Clicked -= MinorPetRegistration_Clicked;
                    break;
                default:
                    actionButton.Clicked -= CloseButton_Tapped;
                    break;
            }
        }

        async void CloseButton_Tapped(object sender, EventArgs e)
        {
            await PopupNavigation.Instance.PopAsync();
        }

        /// <summary>
        /// Attaching on appearance and detaching on disappearance keeps repeated showings from
        /// stacking duplicate Clicked subscriptions.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            AddEventHandlers();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            RemoveEventHandlers();
        }
    }
}
