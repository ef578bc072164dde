/*
 * Backs a XAML data template for patient rows, where tapping an image button flips the row view
 * model's selection flag.
 */
using VelreTix.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.DataTemplates
{
    public partial class AcknowledgementPatientsDataTemplate : DataTemplate
    {
        public AcknowledgementPatientsDataTemplate()
        {
            InitializeComponent();
        }

        void IsSelectedTapped(object sender, EventArgs e)
        {
            if (sender is ImageButton button)
            {
                // Taps are ignored unless the sender is an ImageButton bound to an
                // AcknowledgementPatientViewModel.
                if (button.BindingContext is AcknowledgementPatientViewModel vm)
                {
                    vm.IsSelected = !vm.IsSelected;
                }
            }
        }
    }
}
