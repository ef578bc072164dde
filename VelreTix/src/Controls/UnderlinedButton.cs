/*
 * Button that carries underline settings: a text alignment, a UseDP flag and a bindable LineColor.
 * The class only stores these values; nothing shown here draws the line, so any code that renders
 * the button must read them.
 */
using Xamarin.Forms;

namespace VelreTix.Controls
{
    public class UnderlinedButton : Button
    {
        public Aligment TextAligment { get; set; }

        public bool UseDP { get; set; }

        /// <summary>
        /// LineColor defaults to Transparent, and bindings flow only from the source into the
        /// button.
        /// </summary>
        public static readonly BindableProperty LineColorProperty = BindableProperty.Create(propertyName: "LineColor",
                                                                                            returnType: typeof(Color),
                                                                                            declaringType: typeof(UnderlinedButton),
                                                                                            defaultValue: Color.Transparent,
                                                                                            defaultBindingMode: BindingMode.OneWay);

        public Color LineColor
        {
            get { return (Color)GetValue(LineColorProperty); }
            set { SetValue(LineColorProperty, value); }
        }

        /// <summary>
        /// Plain CLR properties have no default declaration, so their starting values, Center and
        /// false, are set here.
        /// </summary>
        public UnderlinedButton()
        {
            this.TextAligment = Aligment.Center;
            this.UseDP = false;
        }
    }
}
