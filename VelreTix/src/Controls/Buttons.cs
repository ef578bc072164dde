using Xamarin.Forms;

namespace VelreTix.Controls
{
    /// <summary>
    /// Button whose pressed text colour the Android renderer blends from its text and background.
    /// </summary>
    public class CommonButton : Button
    {
    }

    /// <summary>
    /// The light secondary action button; App.xaml's secondaryButtonStyle gives its look.
    /// </summary>
    public class SecondaryButton : Button
    {
    }

    /// <summary>
    /// Button that keeps the Padding it is given, used for text-only actions.
    /// </summary>
    public class ButtonWithPadding : Button
    {
    }

    /// <summary>
    /// Button whose image and text can be drawn from the left edge instead of centred.
    /// </summary>
    public class CustomButton : Button
    {
        public static readonly BindableProperty IsLeftAlignmentProperty = BindableProperty.Create(nameof(IsLeftAlignment), typeof(bool), typeof(CustomButton), false);

        public bool IsLeftAlignment
        {
            get { return (bool)GetValue(IsLeftAlignmentProperty); }
            set { SetValue(IsLeftAlignmentProperty, value); }
        }
    }

    /// <summary>
    /// Button showing an image named by <see cref="Source"/> with its text; used inside tiles, where
    /// a transparent button laid over the tile takes the taps.
    /// </summary>
    public class ImageButton : Button
    {
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(string), typeof(ImageButton), null,
            propertyChanged: (bindable, oldValue, newValue) => ((ImageButton)bindable).ImageSource = string.IsNullOrEmpty((string)newValue) ? null : (ImageSource)(string)newValue);

        public string Source
        {
            get { return (string)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>
        /// Whether screen readers see the button; kept in step with AutomationProperties.IsInAccessibleTree.
        /// </summary>
        public bool IsInAccessibleTree
        {
            get { return AutomationProperties.GetIsInAccessibleTree(this) ?? true; }
            set { AutomationProperties.SetIsInAccessibleTree(this, value); }
        }
    }
}
