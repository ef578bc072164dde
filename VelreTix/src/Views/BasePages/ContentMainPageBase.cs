namespace VelreTix.Views
{
    /// <summary>
    /// A main menu page: the root of the app's navigation (see MenuUtil).
    /// </summary>
    public class ContentMainPageBase : ViewBase
    {
        /// <summary>
        /// Whether the prescriptions button shows its dot for prescriptions ready to refill.
        /// </summary>
        public bool IsRxDotVisible { get; private set; }

        public virtual void ToggleDotOnRxButton(bool isVisible)
        {
            IsRxDotVisible = isVisible;
            OnPropertyChanged(nameof(IsRxDotVisible));
        }
    }
}
