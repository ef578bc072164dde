/*
 * Adds a new medication reminder or edits an existing one. The recurrence picker is filled in
 * code, and the weekday choices show only for a weekly reminder. Choosing a prescription copies
 * its name into the reminder's title. The prescriptions load once, on the first appearance. Save
 * and delete close the page only when the view model reports success, and its state changes go to
 * the base page's OnStateChanged.
 */
using System;
using System.Collections.Generic;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.ViewModels;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// A medication reminder: its name, prescription, how often, from when and at what times.
    /// Without a reminder a new one is made.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReminderAddEditView : ViewBase
    {
        readonly ReminderAddEditViewModel _vm;
        /// <summary>
        /// Guards the prescription load so it runs once, even though OnAppearing runs again
        /// whenever this page returns to the top of the stack.
        /// </summary>
        bool _isLoaded;

        public ReminderAddEditView(List<RxReminder> existingReminders = null, RxReminder reminder = null, string newReminderName = null)
        {
            // A null reminder gives a new reminder; the existing list and the suggested name are
            // passed through unchanged.
            _vm = new ReminderAddEditViewModel(Translator.GetText("REMINDER_VIEW_TITLE"), existingReminders, reminder, newReminderName);
            BindingContext = _vm;
            InitializeComponent();

            // The position of each item is the index that ChosenRecurrenceType sets and that
            // Recurrence_Changed compares with RecurrenceType.Weekly, so adding or reordering
            // items shifts that mapping.
            recurrencePicker.Items.Add(Translator.GetText("REMINDER_ADD_RECURRENCE_DAILY"));
            recurrencePicker.Items.Add(Translator.GetText("REMINDER_ADD_RECURRENCE_WEEKLY"));
            recurrencePicker.SelectedIndex = _vm.ChosenRecurrenceType;
            // The SelectedIndexChanged handler is attached only in OnAppearing, so it is called by
            // hand here to set the weekday visibility for the starting value.
            Recurrence_Changed(recurrencePicker, EventArgs.Empty);
            if (reminder != null)
            {
                Title = Translator.GetText("REMINDER_DETAILVIEW_TITLE_EDIT");
            }
        }

        async void Save_Clicked(object sender, EventArgs e)
        {
            // A reminder saved while reminders are off schedules nothing and reports false, yet is saved.
            if (_vm.IsReminderSaved() || _vm.State == ViewModelState.SavingSuccess)
            {
                await Navigation.PopAsync();
            }
        }

        async void Delete_Clicked(object sender, EventArgs e)
        {
            var delete = await DisplayAlert(Translator.GetText("REMINDER_DEL_ALERT_TITLE"), Translator.GetText("REMINDER_DEL_ALERT_TEXT"), Translator.GetText("REMINDER_DEL_ALERT_OK"), Translator.GetText("GEN_BTN_CANCEL"));
            if (!delete)
            {
                return;
            }

            // The command runs and the state is read right after it; only Loaded closes the page,
            // and any other state leaves the page open for OnStateChanged to report.
            _vm.DeleteReminderCommand.Execute(null);
            if (_vm.State == ViewModelState.Loaded)
            {
                await Navigation.PopAsync();
            }
        }

        void Recurrence_Changed(object sender, EventArgs e)
        {
            weekdays.IsVisible = recurrencePicker.SelectedIndex == (int)RecurrenceType.Weekly;
        }

        void Prescription_Changed(object sender, EventArgs e)
        {
            // A null selection or a non-string item leaves the title as it was.
            if (prescriptionPicker.SelectedItem is string prescription)
            {
                _vm.ChosenTitle.Value = prescription;
            }
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            saveButton.Clicked += Save_Clicked;
            deleteButton.Clicked += Delete_Clicked;
            recurrencePicker.SelectedIndexChanged += Recurrence_Changed;
            prescriptionPicker.SelectedIndexChanged += Prescription_Changed;
            _vm.OnStateChanged += ViewModelStateChangedHandler;

            if (!_isLoaded)
            {
                _isLoaded = true;
                // Runs after the handlers are attached, so a failed load is shown through
                // OnStateChanged.
                await _vm.LoadPrescriptions();
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            saveButton.Clicked -= Save_Clicked;
            deleteButton.Clicked -= Delete_Clicked;
            recurrencePicker.SelectedIndexChanged -= Recurrence_Changed;
            prescriptionPicker.SelectedIndexChanged -= Prescription_Changed;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
