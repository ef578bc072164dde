using Xamarin.Forms;

namespace VelreTix.Controls
{
    /// <summary>
    /// Picker drawn without its native border; the Android renderer removes it.
    /// </summary>
    public class BorderlessPicker : Picker
    {
    }

    /// <summary>
    /// Date picker drawn without its native border; the Android renderer removes it.
    /// </summary>
    public class BorderlessDatePicker : DatePicker
    {
    }

    /// <summary>
    /// Time picker drawn without its native border; the Android renderer removes it.
    /// </summary>
    public class BorderlessTimePicker : TimePicker
    {
    }
}
