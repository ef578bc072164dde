/*
 * Builds the account sign-up page in code. It creates the named controls, registers them in the
 * page's name scope and adds converters to the page resources. Each field then gets a label, an
 * entry, an underline and an error label, all bound to that field's Value, IsValid and Errors
 * paths. A transparent button covers the terms label, and a tooltip is layered over the scrolling
 * content.
 */
using System.Collections.Generic;

using VelreTix.Controls;
using VelreTix.Extensions;
using VelreTix.ValueConverters;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    public partial class RegistrationSignUpFullView : ViewBase
    {
        private void InitializeComponent()
        {
            firstNameEntry = new BorderlessEntry();
            lastNameEntry = new BorderlessEntry();
            zipEntry = new BorderlessEntry();
            emailEntry = new BorderlessEntry();
            passwordEntry = new BorderlessEntry();
            passwordHelpTarget = new Xamarin.Forms.ImageButton();
            confPasswordEntry = new BorderlessEntry();
            termsOfUseLabel = new SpannableLabel();
            termsOfUseButton = new Button();
            passwordHelpTooltip = new Tooltip();

            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            RegisterElement(nameScope, "firstNameEntry", firstNameEntry);
            RegisterElement(nameScope, "lastNameEntry", lastNameEntry);
            RegisterElement(nameScope, "zipEntry", zipEntry);
            RegisterElement(nameScope, "emailEntry", emailEntry);
            RegisterElement(nameScope, "passwordEntry", passwordEntry);
            RegisterElement(nameScope, "passwordHelpTarget", passwordHelpTarget);
            RegisterElement(nameScope, "confPasswordEntry", confPasswordEntry);
            RegisterElement(nameScope, "termsOfUseLabel", termsOfUseLabel);
            RegisterElement(nameScope, "termsOfUseButton", termsOfUseButton);
            RegisterElement(nameScope, "passwordHelpTooltip", passwordHelpTooltip);

            var resources = new ResourceDictionary();
            Resources = resources;
            var toEmail = new StringToEmailConverter();
            resources.Add("toEmail", toEmail);
            resources.Add("commItemToImageConverter", new RegistrationCommunicationItemToImageSourceConverter());
            var firstValidationErrorConverter = new FirstValidationErrorConverter();
            resources.Add("firstValidationErrorConverter", firstValidationErrorConverter);

            var colorConvert = new BoolToValueConverter<Color>
            {
                TrueValue = Color.Default,
                FalseValue = (Color)FindResource("Red")
            };
            resources.Add("colorConvert", colorConvert);

            var lineConvert = new BoolToValueConverter<Color>
            {
                TrueValue = (Color)FindResource("PharmacyGray"),
                FalseValue = (Color)FindResource("Red")
            };
            resources.Add("lineConvert", lineConvert);

            Title = Translate("PAT_TITLE_ACCOUNT");

            var content = new StackLayout
            {
                Margin = new Thickness(20, 20, 0, 0),
                Padding = new Thickness(0, 40)
            };
            AbsoluteLayout.SetLayoutFlags(content, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(content, new Rectangle(0, 0, 1, 1));

            var logo = new Image
            {
                Margin = new Thickness(10, 10, 30, 10),
                WidthRequest = 150,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                Source = "home_loading_Pharmacy_icon"
            };
            AutomationProperties.SetName(logo, Translate("AP_NAME_IMG_ALT_LOGO"));
            content.Children.Add(logo);

            content.Children.Add(new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                FontSize = 26,
                Margin = new Thickness(0, 0, 20, 30),
                Text = Translate("PAT_REGISTRATION_TITLE_CREATE_FULL")
            });

            // First name
            content.Children.Add(CreateInputLabel("GEN_LABEL_FIRST_NAME", "FirstName.IsValid", colorConvert));
            firstNameEntry.PlaceholderColor = Color.Transparent;
            firstNameEntry.SetBinding(Entry.PlaceholderProperty, "FirstNameHiddenPlaceholder");
            firstNameEntry.SetBinding(Entry.TextProperty, ".FirstName.Value");
            firstNameEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
            content.Children.Add(firstNameEntry);
            content.Children.Add(CreateUnderline("FirstName.IsValid", lineConvert));
            content.Children.Add(CreateErrorLabel(".FirstName.Errors", firstValidationErrorConverter));

            // Last name
            content.Children.Add(CreateInputLabel("GEN_LABEL_LAST_NAME", "LastName.IsValid", colorConvert));
            lastNameEntry.SetBinding(Entry.PlaceholderProperty, "LastNameHiddenPlaceholder");
            lastNameEntry.PlaceholderColor = Color.Transparent;
            lastNameEntry.SetBinding(Entry.TextProperty, ".LastName.Value");
            lastNameEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
            content.Children.Add(lastNameEntry);
            content.Children.Add(CreateUnderline("LastName.IsValid", lineConvert));
            content.Children.Add(CreateErrorLabel(".LastName.Errors", firstValidationErrorConverter));

            // ZIP code
            content.Children.Add(CreateInputLabel("GEN_LABEL_US_ZIP", "Zip.IsValid", colorConvert));
            zipEntry.SetBinding(Entry.PlaceholderProperty, "ZipCodeHiddenPlaceholder");
            zipEntry.PlaceholderColor = Color.Transparent;
            zipEntry.SetBinding(Entry.TextProperty, ".Zip.Value");
            zipEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
            zipEntry.Keyboard = Keyboard.Numeric;
            content.Children.Add(zipEntry);
            content.Children.Add(CreateUnderline("Zip.IsValid", lineConvert));
            content.Children.Add(CreateErrorLabel(".Zip.Errors", firstValidationErrorConverter));

            // E-mail
            content.Children.Add(CreateInputLabel("GEN_LABEL_EMAIL", "Email.IsValid", colorConvert));
            emailEntry.SetBinding(Entry.PlaceholderProperty, "EmailHiddenPlaceholder");
            emailEntry.PlaceholderColor = Color.Transparent;
            emailEntry.SetBinding(Entry.TextProperty, new Binding("Email.Value", converter: toEmail));
            emailEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
            emailEntry.Keyboard = Keyboard.Email;
            content.Children.Add(emailEntry);
            content.Children.Add(CreateUnderline("Email.IsValid", lineConvert));
            content.Children.Add(CreateErrorLabel(".Email.Errors", firstValidationErrorConverter));

            // Password with help button
            content.Children.Add(CreateInputLabel("GEN_LABEL_PASSWORD", "Password.IsValid", colorConvert));
            var passwordRow = new StackLayout
            {
                Margin = new Thickness(0, 0, 20, 0),
                Orientation = StackOrientation.Horizontal
            };
            passwordEntry.SetBinding(Entry.PlaceholderProperty, "PasswordHiddenPlaceholder");
            passwordEntry.PlaceholderColor = Color.Transparent;
            passwordEntry.IsPassword = true;
            passwordEntry.SetBinding(Entry.TextProperty, ".Password.Value");
            passwordEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
            passwordRow.Children.Add(passwordEntry);
            AutomationProperties.SetName(passwordHelpTarget, Translate("AP_NAME_ACCT_SU_BTN_PWD_HELP"));
            passwordHelpTarget.Source = "small_question_mark";
            passwordHelpTarget.HorizontalOptions = LayoutOptions.End;
            passwordHelpTarget.WidthRequest = 20;
            passwordHelpTarget.HeightRequest = 20;
            passwordHelpTarget.Clicked += PasswordHelp_Clicked;
            passwordRow.Children.Add(passwordHelpTarget);
            content.Children.Add(passwordRow);
            content.Children.Add(CreateUnderline("Password.IsValid", lineConvert));
            content.Children.Add(CreateErrorLabel(".Password.Errors", firstValidationErrorConverter));

            // Confirm password
            content.Children.Add(CreateInputLabel("PAT_REGISTRATION_LABEL_CONFIRM", "ConfirmPassword.IsValid", colorConvert));
            confPasswordEntry.SetBinding(Entry.PlaceholderProperty, "ConfirmPasswordHiddenPlaceholder");
            confPasswordEntry.PlaceholderColor = Color.Transparent;
            confPasswordEntry.IsPassword = true;
            confPasswordEntry.SetBinding(Entry.TextProperty, ".ConfirmPassword.Value");
            confPasswordEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
            content.Children.Add(confPasswordEntry);
            content.Children.Add(CreateUnderline("ConfirmPassword.IsValid", lineConvert));
            content.Children.Add(CreateErrorLabel(".ConfirmPassword.Errors", firstValidationErrorConverter));

            // Terms of use
            var terms = new AbsoluteLayout
            {
                Margin = new Thickness(20, 20, 40, 20),
                ClassId = "authenticated"
            };
            AutomationProperties.SetIsInAccessibleTree(termsOfUseLabel, false);
            termsOfUseLabel.HorizontalOptions = LayoutOptions.Fill;
            termsOfUseLabel.HorizontalTextAlignment = TextAlignment.Center;
            termsOfUseLabel.FontSize = 14;
            var linkSpan = new SpanDefinition();
            AutomationProperties.SetIsInAccessibleTree(linkSpan, false);
            linkSpan.ForegroundColor = (Color)FindResource("PharmacyBlue");
            linkSpan.SetValue(SpanDefinition.LengthProperty, 39);
            linkSpan.SetValue(SpanDefinition.OffsetProperty, 53);
            ((List<SpanDefinition>)termsOfUseLabel.GetValue(SpannableLabel.SpanDefinitionsProperty)).Add(linkSpan);
            terms.Children.Add(termsOfUseLabel);

            AbsoluteLayout.SetLayoutFlags(termsOfUseButton, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(termsOfUseButton, new Rectangle(0, 0, 1, 1));
            AutomationProperties.SetIsInAccessibleTree(termsOfUseButton, true);
            termsOfUseButton.BackgroundColor = Color.Transparent;
            termsOfUseButton.TextColor = Color.Transparent;
            termsOfUseButton.Clicked += OpenTermsEventHandler;
            terms.Children.Add(termsOfUseButton);
            content.Children.Add(terms);

            var signUpButton = new Button
            {
                Margin = new Thickness(0, 0, 20, 0),
                Text = Translate("REGISTER_BTN_SIGN_UP"),
                Style = (Style)FindResource("buttonBlueStyle"),
                HorizontalOptions = LayoutOptions.Fill
            };
            signUpButton.Clicked += NextButton_Clicked;
            content.Children.Add(signUpButton);

            var loginButton = new Button
            {
                Margin = new Thickness(0, 20, 20, 70),
                BackgroundColor = (Color)FindResource("MidGrey"),
                TextColor = (Color)FindResource("PharmacyBlue"),
                Text = Translate("REGISTER_BTN_LOG_IN")
            };
            AutomationProperties.SetName(loginButton, Translate("AP_NAME_ACCT_SU_BTN_LOGIN"));
            loginButton.Clicked += Login_Clicked;
            content.Children.Add(loginButton);

            var layout = new AbsoluteLayout();
            layout.Children.Add(content);

            AbsoluteLayout.SetLayoutBounds(passwordHelpTooltip, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(passwordHelpTooltip, AbsoluteLayoutFlags.All);
            passwordHelpTooltip.HorizontalOptions = LayoutOptions.FillAndExpand;
            passwordHelpTooltip.VerticalOptions = LayoutOptions.StartAndExpand;
            passwordHelpTooltip.Margin = new Thickness(5, 0);
            passwordHelpTooltip.Text = Translate("LOGIN_VAL_PASSWORD_INVALID");
            passwordHelpTooltip.PrimaryButtonText = Translate("GEN_BTN_OK");
            passwordHelpTooltip.OnPrimaryClick += DismissTooltipHandler;
            layout.Children.Add(passwordHelpTooltip);

            PageContent = new ScrollView { Content = layout };
        }

        private static void RegisterElement(INameScope nameScope, string name, Element element)
        {
            nameScope.RegisterName(name, element);
            // A StyleId that is already set is kept, so only unset ids take the registered name.
            if (element.StyleId == null)
                element.StyleId = name;
        }

        private object FindResource(string key)
        {
            object value;
            // Page resources are checked before application resources, so a page key hides an
            // application key of the same name.
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value;
            if (Application.Current != null && Application.Current.Resources != null
                && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        private static string Translate(string key)
        {
            // The translation extension is called directly with a null service provider.
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }

        private Label CreateInputLabel(string textKey, string validPath, IValueConverter colorConverter)
        {
            var label = new Label
            {
                Text = Translate(textKey),
                Style = (Style)FindResource("inputLabelStyle")
            };
            // The label colour follows the field's IsValid value through the supplied converter.
            label.SetBinding(Label.TextColorProperty, new Binding(validPath, converter: colorConverter));
            return label;
        }

        private static HorizontalLine CreateUnderline(string validPath, IValueConverter lineConverter)
        {
            var line = new HorizontalLine();
            line.SetBinding(VisualElement.BackgroundColorProperty, new Binding(validPath, converter: lineConverter));
            return line;
        }

        private Label CreateErrorLabel(string errorsPath, IValueConverter errorConverter)
        {
            var label = new Label
            {
                Margin = new Thickness(0, 0, 20, 0),
                TextColor = (Color)FindResource("Red"),
                Style = (Style)FindResource("inputLabelStyle")
            };
            // The label text comes from the field's Errors value through the supplied converter.
            label.SetBinding(Label.TextProperty, new Binding(errorsPath, converter: errorConverter));
            return label;
        }
    }
}
