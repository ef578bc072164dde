/*
 * Popup bubble with text, an optional image and up to two buttons, positioned over a target
 * element. MoveAndShow computes the target's position by adding its X/Y to those of its
 * VisualElement ancestors. It places the bubble above the target or at its vertical middle, shows
 * the matching arrow under or over it, and schedules one delayed repeat to correct the placement.
 * Button taps are passed on through OnPrimaryClick and OnSecondaryClick.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Threading.Tasks;

namespace VelreTix.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Tooltip : ContentView
    {
        public string Text { get => tooltipText.Text; set => tooltipText.Text = value; }

        public string PrimaryButtonText { get => tooltipPrimaryButton.Text; set => tooltipPrimaryButton.Text = value; }

        public string SecondaryButtonText { get => tooltipSecondaryButton.Text; set => tooltipSecondaryButton.Text = value; }

        public ImageSource Source { get => tooltipImage.Source; set => tooltipImage.Source = value; }

        public TextAlignment HorizontalTextAlignment { get => tooltipText.HorizontalTextAlignment; set => tooltipText.HorizontalTextAlignment = value; }

        public string TooltipAPName { set => AutomationProperties.SetName(this, value); }

        public string TooltipAPHelpText { set => AutomationProperties.SetHelpText(this, value); }

        public string PrimaryButtonAPName { set => AutomationProperties.SetName(this.tooltipPrimaryButton, value); }

        public string PrimaryButtonAPHelpText { set => AutomationProperties.SetHelpText(this.tooltipPrimaryButton, value); }

        public string SecondaryButtonAPName { set => AutomationProperties.SetName(this.tooltipSecondaryButton, value); }

        public string SecondaryButtonAPHelpText { set => AutomationProperties.SetHelpText(this.tooltipSecondaryButton, value); }

        public string TooltipImageAPname { set => AutomationProperties.SetHelpText(this.tooltipImage, value); }

        public Tooltip()
        {
            InitializeComponent();
            AutomationProperties.SetIsInAccessibleTree(this, true);
        }

        /// <summary>
        /// Callers normally pass only target and location. isFix marks the delayed second pass and
        /// stops further rescheduling.
        /// </summary>
        public void MoveAndShow(VisualElement target, TooltipLocation location = TooltipLocation.TOP, bool isFix = false)
        {
            var isTopLocation = location == TooltipLocation.TOP;
            if (Source == null)
            {
                tooltipImage.IsVisible = false;
            }
            AutomationProperties.SetIsInAccessibleTree(this.tooltipImage, true);

            if (!string.IsNullOrEmpty(SecondaryButtonText))
            {
                tooltipSecondaryButton.IsVisible = true;
            }

            // Width is a rough per-character estimate with a floor of 100. For example, 12
            // characters on Android give 12 * 15 = 180, while 6 characters on iOS give 60, which
            // is raised to 100.
            var multiplier = Device.RuntimePlatform == Device.iOS ? 10 : 15;
            var width = this.PrimaryButtonText.Length * multiplier;
            tooltipPrimaryButton.WidthRequest = width > 100 ? width : 100;

            IsVisible = true;

            // Translations are taken from the target only, while ancestors add just X and Y. The
            // walk stops at the first parent that is not a VisualElement, and oldTarget ends as
            // the outermost VisualElement reached.
            var yPosition = target.Y + target.TranslationY;
            var xPosition = target.X + target.TranslationX;

            var parent = target.Parent;

            VisualElement oldTarget = target;
            while (parent != null)
            {
                if (!(parent is VisualElement viEl))
                    break;

                if (viEl != null)
                {
                    yPosition += viEl.Y;
                    xPosition += viEl.X;
                }

                parent = parent.Parent;
                oldTarget = viEl;
            }

            // For TOP, the bubble's bottom edge lands on the target's top, so the current Height
            // must already be measured. Otherwise, the bubble's top lands at the target's vertical
            // middle.
            var heightOffset = isTopLocation ? -Height : target.Height / 2;
            // A bubble above the target uses its bottom arrow, pointing down at it; a bubble below
            // uses the top arrow.
            var activeArrow = isTopLocation ? bottomArrrow : topArrrow;
            bottomArrrow.IsVisible = isTopLocation;
            topArrrow.IsVisible = !isTopLocation;
            TranslationY = yPosition + heightOffset;
            // The arrow is centred on the target, less twice the left margin. Within 50 units of
            // the outermost ancestor's right edge, it is pulled back 25.
            var arrowXposition = xPosition - Margin.Left * 2 + (target.Width / 2);
            if (arrowXposition >= oldTarget.Width - 50)
            {
                arrowXposition -= 25;
            }
            activeArrow.TranslationX = arrowXposition;

            // IsVisible was only just set, so size and layout may be stale on this pass. The
            // position is recomputed once, 50 ms later on the main thread, with isFix true.
            if (!isFix)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(50);
                    MoveAndShow(target, location, true);
                });
            }
        }

        void Handle_Primary(object sender, System.EventArgs e)
        {
            OnPrimaryClick?.Invoke(sender, e);
        }

        void Handle_Secondary(object sender, System.EventArgs e)
        {
            OnSecondaryClick?.Invoke(sender, e);
        }

        public event EventHandler<EventArgs> OnPrimaryClick;
        public event EventHandler<EventArgs> OnSecondaryClick;
    }
}
