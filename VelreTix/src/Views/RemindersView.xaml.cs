/*
 * Lists the medication reminders. Tapping one opens it in ReminderAddEditView, and the add button
 * opens the same page empty. Each time, the page receives a copy of the current reminders. The
 * switch turns all reminders on or off, and delete-all asks first. The view model initializes on
 * every appearance, including the return from the edit page.
 */
using System;
using System.Linq;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The medication reminders on this phone: switched on or off together, a reminder opens for
    /// editing and new ones are added.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemindersView : ViewBase
    {
        readonly ReminderListViewModel _vm;

        public RemindersView()
        {
            _vm = new ReminderListViewModel(Translator.GetText("REMINDER_VIEW_TITLE"));
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Reminder_Tapped(object sender, ItemTappedEventArgs e)
        {
            // Clearing the selection removes the highlight left by the tap, so the row does not
            // stay marked after returning.
            remindersList.SelectedItem = null;
            if (e.Item is RxReminder reminder)
            {
                // ToList hands over a separate list of the current reminders, or null when
                // Reminders is null.
                await Navigation.PushAsyncSingle(new ReminderAddEditView(_vm.Reminders?.ToList(), reminder));
            }
        }

        async void Add_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new ReminderAddEditView(_vm.Reminders?.ToList()));
        }

        async void DeleteAll_Clicked(object sender, EventArgs e)
        {
            if (await DisplayAlert(Translator.GetText("REMINDER_DEL_ALL_ALERT_TITLE"), Translator.GetText("REMINDER_DEL_ALL_ALERT_TEXT"), Translator.GetText("REMINDER_DEL_ALL_ALERT_OK"), Translator.GetText("GEN_BTN_CANCEL")))
            {
                // Runs only when the user confirms the dialog; cancel leaves the reminders
                // untouched.
                _vm.DeleteAllRemindersCommand.Execute(null);
            }
        }

        void Enable_Toggled(object sender, ToggledEventArgs e)
        {
            // The switch's new value picks the command: on runs EnableRemindersCommand and off
            // runs DisableRemindersCommand.
            var command = e.Value ? _vm.EnableRemindersCommand : _vm.DisableRemindersCommand;
            command.Execute(null);
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            remindersList.ItemTapped += Reminder_Tapped;
            addButton.Clicked += Add_Clicked;
            deleteAllButton.Clicked += DeleteAll_Clicked;
            enableSwitch.Toggled += Enable_Toggled;
            _vm.OnStateChanged += ViewModelStateChangedHandler;
            // Runs after the state handler is attached, so whatever Initialize reports is shown by
            // the page.
            _vm.Initialize();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            remindersList.ItemTapped -= Reminder_Tapped;
            addButton.Clicked -= Add_Clicked;
            deleteAllButton.Clicked -= DeleteAll_Clicked;
            enableSwitch.Toggled -= Enable_Toggled;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
