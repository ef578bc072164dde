using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Controls
{
    /// <summary>
    /// The callout the map renderer shows over a tapped pin; its binding context is the pin's
    /// MapLocation. The renderer finds CalloutGrid, PinTitle, StoreNumber and PinSubTitle by name
    /// and adds the grid's rows to fit their texts.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BindableMapCallout : ContentView
    {
        public BindableMapCallout()
        {
            InitializeComponent();
        }
    }
}
