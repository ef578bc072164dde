/*
 * Exposes a XAML-defined tile's caption, image source and background colour as properties that
 * read and write the named child elements directly. It also lets callers hide the inner control
 * from accessibility services.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TileWithImageButton : ContentView
    {
        public string Text
        {
            get => ContentTarget.Text;
            set => ContentTarget.Text = value;
        }

        public string Source
        {
            get => ContentTarget.Source;
            set => ContentTarget.Source = value;
        }

        public Color TileColor
        {
            get => FrontFrame.BackgroundColor;
            set => FrontFrame.BackgroundColor = value;
        }

        /// <summary>
        /// Defaults to true and records the last value set, so the getter returns it without
        /// querying ContentTarget.
        /// </summary>
        bool _isInAccessibleTree = true;

        public bool IsInAccessibleTree
        {
            get => _isInAccessibleTree;
            set
            {
                _isInAccessibleTree = value;
                // Sets both the attached property and ContentTarget's own property so the two stay
                // in step.
                AutomationProperties.SetIsInAccessibleTree(ContentTarget, value);
                ContentTarget.IsInAccessibleTree = value;
            }
        }

        public TileWithImageButton()
        {
            InitializeComponent();
        }
    }
}
