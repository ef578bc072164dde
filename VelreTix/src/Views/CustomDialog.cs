/*
 * The constructor builds the whole dialog. It fills a stack in a fixed order: close button, image,
 * title, text, primary button, secondary button. Each part whose option is empty is skipped, and
 * the stack is centred in a frame with 30 units of padding. The options object is kept in a field,
 * so the button handlers and OnBackgroundClicked read its actions at the moment of the tap, not
 * when the dialog is built.
 */
using System;
using System.Linq;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using Xamarin.Forms;

namespace VelreTix.Views
{
    /// <summary>
    /// A popup dialog built from <see cref="CustomDialogOptions"/>: an optional image, title and
    /// text, and up to two buttons. A button closes the dialog and then runs its action; the close
    /// button and a tap beside the dialog run CancelClicked.
    /// </summary>
    public class CustomDialog : PopupPage
    {
        private readonly CustomDialogOptions _options;

        public CustomDialog(CustomDialogOptions options)
        {
            // A null options object gives a dialog that holds only the close button, because every
            // text option is then empty.
            _options = options ?? new CustomDialogOptions();

            var layout = new StackLayout { Spacing = 15 };

            var closeButton = new ImageButton
            {
                Source = "x_for_list_item",
                WidthRequest = 16,
                HeightRequest = 16,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.End
            };
            AutomationProperties.SetName(closeButton, Translator.GetText("AP_NAME_POPUP_BTN_CLOSE"));
            // The close button is always added, even when no other button is, so every dialog can
            // be dismissed.
            closeButton.Clicked += (sender, e) => Close(_options.CancelClicked);
            layout.Children.Add(closeButton);

            if (!string.IsNullOrEmpty(_options.Source))
            {
                layout.Children.Add(new Image { Source = _options.Source, WidthRequest = 75, HeightRequest = 75, HorizontalOptions = LayoutOptions.Center });
            }

            if (!string.IsNullOrEmpty(_options.Title))
            {
                layout.Children.Add(new Label
                {
                    Text = _options.Title,
                    FontSize = 18,
                    FontAttributes = FontAttributes.Bold,
                    HorizontalTextAlignment = TextAlignment.Center,
                    TextColor = (Color)Application.Current.Resources["DialogTitleColor"]
                });
            }

            if (!string.IsNullOrEmpty(_options.Text))
            {
                layout.Children.Add(new Label { Text = _options.Text, HorizontalTextAlignment = TextAlignment.Center });
            }

            // A button appears only when it has text, so an action set without its button text is
            // never run.
            if (!string.IsNullOrEmpty(_options.PrimaryButtonText))
            {
                var primaryButton = new Button
                {
                    Text = _options.PrimaryButtonText,
                    Style = (Style)Application.Current.Resources["buttonBlueStyle"]
                };
                primaryButton.Clicked += (sender, e) => Close(_options.PrimaryButtonClicked);
                layout.Children.Add(primaryButton);
            }

            if (!string.IsNullOrEmpty(_options.SecondaryButtonText))
            {
                var secondaryButton = new Button
                {
                    Text = _options.SecondaryButtonText,
                    BackgroundColor = Color.Transparent,
                    TextColor = (Color)Application.Current.Resources["PharmacyBlue"]
                };
                secondaryButton.Clicked += (sender, e) => Close(_options.SecondaryButtonClicked);
                layout.Children.Add(secondaryButton);
            }

            var frame = new Frame { HasShadow = false, VerticalOptions = LayoutOptions.Center, Content = layout };
            AutomationProperties.SetName(frame, Translator.GetText("AP_NAME_POPUP"));

            Content = new StackLayout
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Padding = new Thickness(30),
                Children = { frame }
            };
        }

        protected override bool OnBackgroundClicked()
        {
            // The base decides whether a background tap closes the popup, and CancelClicked runs
            // only when it does.
            var willClose = base.OnBackgroundClicked();
            if (willClose)
            {
                _options.CancelClicked?.Invoke();
            }

            return willClose;
        }

        private async void Close(Action action)
        {
            // The removal happens only while the dialog is still on the popup stack; the action
            // runs either way.
            if (PopupNavigation.Instance.PopupStack.Contains(this))
            {
                await PopupNavigation.Instance.RemovePageAsync(this);
            }

            // This runs after the removal has finished, so an action that opens another popup or
            // navigates does so with this dialog already gone.
            action?.Invoke();
        }
    }
}
