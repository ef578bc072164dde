/*
 * Builds a sign-up popup entirely in code, with a registration form and a pending-activation panel
 * stacked in one grid. The form entries bind to Value paths on the binding context, and their
 * error labels bind to the matching Errors paths. Both the sign-up and resend-email buttons run
 * the same request handler. On success, that handler sets ControllerState to Pending, and changes
 * to ControllerState go to ControllerStatePropertyChanged. The log-in and continue buttons open
 * the login view and then close this popup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using VelreTix.Helpers;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using MitavelOnlinePayments;
using VelreTix.Common;
using VelreTix.Common.Models.Login;
using VelreTix.Common.Models.Notifications;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Contracts;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Reactive.Linq;
using VelreTix.Common.Interfaces;
using VelreTix.Common.Models.Queues;
using VelreTix.Common.Models.UserSettings;
using VelreTix.Controls;
using Xamarin.Essentials;
using VelreTix.ValueConverters;
using VelreTix.Settings;
using VelreTix.Behaviors;

namespace VelreTix.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SignUpView: LoadingAnimationPopupBase, IEnableLogger
	{

		#region Bindable Properties

		/// <summary>
		/// Starts at Register, and every change is routed to ControllerStatePropertyChanged.
		/// </summary>
		private static readonly BindableProperty ControllerStateProperty = 
			BindableProperty.Create("ControllerState", typeof(SIGN_UP_CONTROLLER_STATE), typeof(SignUpView), SIGN_UP_CONTROLLER_STATE.Register, 
				propertyChanged: ControllerStatePropertyChanged);

		public SIGN_UP_CONTROLLER_STATE ControllerState
		{
			get => (SIGN_UP_CONTROLLER_STATE)GetValue(ControllerStateProperty);
			set => SetValue(ControllerStateProperty, value);
		}

		#endregion

		#region Layout

		private StackLayout RegisterSection;
		private BorderlessEntry FirstName;
		private BorderlessEntry LastName;
		private BorderlessEntry Zip;
		private BorderlessEntry RegEmail;
		private BorderlessEntry RegPassword;
		private SpanDefinition TermsLink;
		private SpanDefinition PolicyLink;
		private StackLayout PendingSection;
		private StackLayout PendingContent;
		private Button ResendEmailButton;
		private StackLayout LoadingOverlay;
		private Image LoadingSpinner;

		/// <summary>
		/// Resources must be filled first, because field bindings look up converters by key from
		/// it. The loading overlay and spinner are added last so they sit above the scrolling
		/// content, starting hidden at opacity 0.
		/// </summary>
		private void InitializeComponent()
		{
			Resources = new ResourceDictionary
			{
				{ "firstValidationErrorConverter", new FirstValidationErrorConverter() },
				{ "toEmail", new StringToEmailConverter() },
				{ "trim", new TrimConverter() }
			};

			var titleLabel = new Label
			{
				Text = AppResources.GetString("REGISTER_TITLE"),
				Margin = new Thickness(0, 10, 0, 20),
				HorizontalTextAlignment = TextAlignment.Center
			};

			var formGrid = new Grid { RowSpacing = 10 };
			formGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			formGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			for (var row = 0; row < 10; row++)
			{
				formGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			}

			FirstName = new BorderlessEntry { Placeholder = AppResources.GetString("GEN_PLACEHOLDER_REQUIRED") };
			FirstName.SetBinding(Entry.TextProperty, new Binding("FirstName.Value"));
			AddFormField(formGrid, 0, CreateCaptionLabel("GEN_LABEL_FIRST_NAME"), FirstName, "FirstName.Errors");

			LastName = new BorderlessEntry();
			LastName.SetBinding(Entry.TextProperty, new Binding("LastName.Value"));
			LastName.Placeholder = AppResources.GetString("GEN_PLACEHOLDER_REQUIRED");
			AddFormField(formGrid, 2, CreateCaptionLabel("GEN_LABEL_LAST_NAME"), LastName, "LastName.Errors");

			Zip = new BorderlessEntry();
			Zip.SetBinding(Entry.TextProperty, new Binding("Zip.Value"));
			Zip.Placeholder = AppResources.GetString("GEN_PLACEHOLDER_REQUIRED");
			Zip.Keyboard = Keyboard.Numeric;
			Zip.Behaviors.Add(new UsZipEntryBehavior());
			AddFormField(formGrid, 4, CreateCaptionLabel("GEN_LABEL_US_ZIP"), Zip, "Zip.Errors");

			RegEmail = new BorderlessEntry();
			RegEmail.SetBinding(Entry.TextProperty, new Binding("Email.Value", converter: (IValueConverter)Resources["toEmail"]));
			RegEmail.Placeholder = AppResources.GetString("GEN_PLACEHOLDER_REQUIRED");
			AddFormField(formGrid, 6, CreateCaptionLabel("GEN_LABEL_EMAIL"), RegEmail, "Email.Errors");

			var passwordCaption = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Children =
				{
					CreateCaptionLabel("GEN_LABEL_PASSWORD"),
					new Image { Source = "small_question_mark.png" }
				}
			};
			var passwordRulesTap = new TapGestureRecognizer();
			passwordRulesTap.Tapped += ShowPasswordComplexityRules;
			passwordCaption.GestureRecognizers.Add(passwordRulesTap);

			RegPassword = new BorderlessEntry { IsPassword = true };
			RegPassword.SetBinding(Entry.TextProperty, new Binding("Password.Value", converter: (IValueConverter)Resources["trim"]));
			RegPassword.Placeholder = AppResources.GetString("GEN_PLACEHOLDER_REQUIRED");
			AddFormField(formGrid, 8, passwordCaption, RegPassword, "Password.Errors");

			TermsLink = CreateLink(12, 53);
			TermsLink.OnClick += OpenTermsEventHandler;
			PolicyLink = CreateLink(21, 70);
			PolicyLink.OnClick += OpenPrivacyPolicyEventHandler;

			var termsLabel = new SpannableLabel
			{
				Text = AppResources.GetString("REGISTER_TEXT_TERMS_AGREE"),
				HorizontalTextAlignment = TextAlignment.Center,
				Style = GetApplicationResource<Style>("labelStyleSmall")
			};
			AutomationProperties.SetIsInAccessibleTree(termsLabel, true);
			var spanDefinitions = (List<SpanDefinition>)termsLabel.GetValue(SpannableLabel.SpanDefinitionsProperty);
			spanDefinitions.Add(TermsLink);
			spanDefinitions.Add(PolicyLink);

			var signUpButton = new Button
			{
				Text = AppResources.GetString("REGISTER_BTN_SIGN_UP"),
				Style = GetApplicationResource<Style>("buttonBlueStyle")
			};
			signUpButton.Clicked += RegisterAccountHandler;

			var existingUserGrid = new Grid { Padding = new Thickness(10, 0) };
			existingUserGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			existingUserGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

			var existingUserLabel = new Label
			{
				Text = AppResources.GetString("REGISTER_LABEL_EXISTING_USER_QUESTION"),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Style = GetApplicationResource<Style>("labelStyleSmall"),
				VerticalTextAlignment = TextAlignment.Center
			};
			Grid.SetColumn(existingUserLabel, 0);
			existingUserGrid.Children.Add(existingUserLabel);

			var logInButton = new Button
			{
				Text = AppResources.GetString("REGISTER_BTN_LOG_IN"),
				TextColor = GetApplicationResource<Color>("PharmacyBlue")
			};
			logInButton.Clicked += SwitchToLoginHandler;
			Grid.SetColumn(logInButton, 1);
			existingUserGrid.Children.Add(logInButton);

			RegisterSection = new StackLayout
			{
				Children =
				{
					new Frame
					{
						BackgroundColor = Color.White,
						Padding = new Thickness(10),
						Content = new StackLayout
						{
							Children =
							{
								CreateCloseButton(),
								new Image { Source = "home_loading_Pharmacy_icon", WidthRequest = 120 },
								new StackLayout
								{
									Padding = new Thickness(10),
									Children = { titleLabel, formGrid, termsLabel, signUpButton, existingUserGrid }
								}
							}
						}
					}
				}
			};

			ResendEmailButton = new Button
			{
				BackgroundColor = GetApplicationResource<Color>("PharmacyGray"),
				Text = AppResources.GetString("PENDING_BTN_RESEND_EMAIL"),
				TextColor = GetApplicationResource<Color>("PharmacyBlue")
			};
			ResendEmailButton.Clicked += RegisterAccountHandler;

			PendingContent = new StackLayout
			{
				Children =
				{
					new Image { Source = "email_activation_icon", WidthRequest = 40, Margin = new Thickness(20) },
					new Label
					{
						Text = AppResources.GetString("PENDING_TITLE"),
						HorizontalTextAlignment = TextAlignment.Center
					},
					new Label
					{
						Style = GetApplicationResource<Style>("labelStyleSmall"),
						Text = AppResources.GetString("PENDING_TEXT"),
						HorizontalTextAlignment = TextAlignment.Center
					},
					ResendEmailButton
				}
			};

			var continueButton = new Button
			{
				Text = AppResources.GetString("GEN_BTN_CONTINUE"),
				Style = GetApplicationResource<Style>("buttonBlueStyle"),
				VerticalOptions = LayoutOptions.End
			};
			continueButton.Clicked += SwitchToLoginHandler;
			Grid.SetRow(continueButton, 1);

			var pendingGrid = new Grid();
			pendingGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			pendingGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			pendingGrid.Children.Add(PendingContent);
			pendingGrid.Children.Add(continueButton);

			PendingSection = new StackLayout
			{
				Children =
				{
					new Frame
					{
						BackgroundColor = Color.White,
						Padding = new Thickness(10),
						Content = new StackLayout
						{
							Children = { CreateCloseButton(), pendingGrid }
						}
					}
				}
			};

			var sectionsGrid = new Grid
			{
				Margin = new Thickness(15, 10),
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			sectionsGrid.Children.Add(RegisterSection);
			sectionsGrid.Children.Add(PendingSection);

			LoadingOverlay = new StackLayout
			{
				BackgroundColor = Color.Black,
				Opacity = 0,
				VerticalOptions = LayoutOptions.FillAndExpand,
				IsVisible = false
			};

			LoadingSpinner = new Image
			{
				Source = "spinner",
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Opacity = 0,
				IsVisible = false
			};

			var rootGrid = new Grid();
			rootGrid.Children.Add(new ScrollView
			{
				Content = new StackLayout
				{
					Padding = new Thickness(10, 15),
					Children = { sectionsGrid }
				}
			});
			rootGrid.Children.Add(LoadingOverlay);
			rootGrid.Children.Add(LoadingSpinner);

			PageContent = rootGrid;
		}

		/// <summary>
		/// Each field takes two grid rows, so callers pass even rows 0, 2, 4, 6 and 8, and the form
		/// grid defines 10. The separator spans both columns of row+1, and the error label shares
		/// that row in column 1.
		/// </summary>
		private void AddFormField(Grid grid, int row, View caption, BorderlessEntry entry, string errorsPath)
		{
			Grid.SetRow(caption, row);
			Grid.SetColumn(caption, 0);
			grid.Children.Add(caption);

			Grid.SetRow(entry, row);
			Grid.SetColumn(entry, 1);
			grid.Children.Add(entry);

			var separator = new StackLayout { Children = { new HorizontalLine() } };
			Grid.SetRow(separator, row + 1);
			Grid.SetColumnSpan(separator, 2);
			grid.Children.Add(separator);

			var errorLabel = new Label { Style = GetApplicationResource<Style>("labelErrorStyle") };
			// The converter turns the bound error collection into the single text shown under the
			// entry.
			errorLabel.SetBinding(Label.TextProperty, new Binding(errorsPath, converter: (IValueConverter)Resources["firstValidationErrorConverter"]));
			Grid.SetRow(errorLabel, row + 1);
			Grid.SetColumn(errorLabel, 1);
			grid.Children.Add(errorLabel);
		}

		private static Label CreateCaptionLabel(string textKey)
		{
			return new Label
			{
				Text = AppResources.GetString(textKey),
				VerticalTextAlignment = TextAlignment.Center
			};
		}

		/// <summary>
		/// Marks length characters starting at offset in the terms text, so the terms link covers
		/// 12 characters from position 53. These numbers must match the localized
		/// REGISTER_TEXT_TERMS_AGREE string.
		/// </summary>
		private static SpanDefinition CreateLink(int length, int offset)
		{
			var link = new SpanDefinition { ForegroundColor = GetApplicationResource<Color>("PharmacyBlue") };
			AutomationProperties.SetIsInAccessibleTree(link, true);
			link.SetValue(SpanDefinition.LengthProperty, length);
			link.SetValue(SpanDefinition.OffsetProperty, offset);
			return link;
		}

		/// <summary>
		/// Each section gets its own close button, and tapping it closes the popup.
		/// </summary>
		private StackLayout CreateCloseButton()
		{
			var closeButton = new StackLayout
			{
				Padding = new Thickness(5),
				Children =
				{
					new Image
					{
						Source = "x_for_list_item",
						HorizontalOptions = LayoutOptions.End,
						WidthRequest = 15
					}
				}
			};
			var closeTap = new TapGestureRecognizer();
			closeTap.Tapped += ClosePopupPageHandler;
			closeButton.GestureRecognizers.Add(closeTap);
			return closeButton;
		}

		private static T GetApplicationResource<T>(string key)
		{
			// Throws if the key is absent from the application resources or holds a different
			// type.
			return (T)Application.Current.Resources[key];
		}

		#endregion
		
		#region Constructors

		public SignUpView()
		{
			InitializeComponent();
		}

		#endregion

		#region Event Handlers

		public void OpenTermsEventHandler(object sender, EventArgs e)
		{
			// Throws if the configured value is not a valid absolute URI.
			Device.OpenUri(new Uri(ApplicationSettings.TermsOfUseUri));			
		}

		public void OpenPrivacyPolicyEventHandler(object sender, EventArgs e)
		{
			Device.OpenUri(new Uri(ApplicationSettings.PrivacyPolicyUri));
		}

		/// <summary>
		/// Because this is async void, exceptions other than OperationCanceledException escape to
		/// the caller. The loading animation is hidden in Finally, so it goes away on success,
		/// error and completion.
		/// </summary>
		public async void RegisterAccountHandler(object sender, EventArgs e)
		{
			IsBusy = true;

			try
			{
				// Cancelling this shared source stops the subscription, and the resulting
				// cancellation is swallowed below.
				var cancellationTokenSource = _ctsEnigneKeepAlive;
          		await StartHandlingCancellationRequestsAsync(
          			() => GetResendEmailActivationTask()
          				.Finally(HideLoadingAnimation)
          				.Subscribe(onSuccessfulResponse =>
	          				{
	          					//Show account pending activation message
	          					ShowAccountPendingActivation();
	          				},
	          				exception => Device.BeginInvokeOnMainThread(() => ShowAlert(exception.Message, AppResources.GetString("GEN_ALERT_DEAFAULT_BUTTON"))),
	          				() => { },
	          				cancellationTokenSource.Token));
			}
			catch (OperationCanceledException)
			{
				/* Expected cancellation exception.  Ignore. */
			}
		}

		/// <summary>
		/// Opens the login view before closing, so the user is not left without a screen.
		/// </summary>
		public void SwitchToLoginHandler(object sender , EventArgs e)
		{
			FactoryViews.CreateLoginView();
			ClosePopupPageHandler(null, null);
		}

		public void ShowPasswordComplexityRules(object sender, EventArgs e)
		{
			ShowAlert($"{AppResources.GetString("PASSWORD_COMPLEXITY_RULES_TITLE")}: {AppResources.GetString("PASSWORD_COMPLEXITY_RULES")}", AppResources.GetString("GEN_ALERT_DEAFAULT_BUTTON"));
		}

		#endregion

		/// <summary>
		/// Any failure while switching state is reported as an alert on the main thread, and the
		/// loading dialog is hidden again.
		/// </summary>
		private void ShowAccountPendingActivation()
		{
			try
			{
				UserDialogs.Instance.HideLoading();
				// This assignment fires ControllerStatePropertyChanged.
				ControllerState = SIGN_UP_CONTROLLER_STATE.Pending;
			}
			catch (Exception ex)
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					UserDialogs.Instance.Alert(ex.Message);
					UserDialogs.Instance.HideLoading();
				});
			}
		}
	}
}
