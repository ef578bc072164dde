namespace VelreTix.Views
{
    /// <summary>
    /// A step page's position in its flow, counted from 1.
    /// </summary>
    public enum ViewIndex
    {
        RequestRefillQrCodeConfirmation = 3
    }
}
