/*
 * Wraps a XAML-defined tile so callers set its caption, image source, background colour and
 * accessibility text as plain properties, each forwarded to the named child elements instead of
 * being stored here. Clicks on ContentTarget are re-raised through OnButtonClick.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TileWithBottomText : ContentView
    {
        public string Text
        {
            get { return ContentTarget.Text; }
            set { ContentTarget.Text = value; }
        }

        public string Source
        {
            get { return ContentTarget.Source; }
            set { ContentTarget.Source = value; }
        }

        public Color TileColor
        {
            get { return FrontFrame.BackgroundColor; }
            set { FrontFrame.BackgroundColor = value; }
        }

        public event EventHandler<EventArgs> OnButtonClick;

        /// <summary>
        /// Write-only; the accessibility name goes on ContentTarget, not on the tile itself.
        /// </summary>
        public string AutomationPropertiesName
        {
            set { AutomationProperties.SetName(ContentTarget, value); }
        }

        public string AutomationPropertiesHelp
        {
            set { AutomationProperties.SetHelpText(ContentTarget, value); }
        }

        public TileWithBottomText()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which assigns ContentTarget from the XAML.
            ContentTarget.Clicked += OnButtonClicked;
        }

        private void OnButtonClicked(object sender, EventArgs e)
        {
            // Passes the inner control as sender; does nothing with no subscribers.
            OnButtonClick?.Invoke(sender, e);
        }
    }
}
