/*
 * Recolors a CommonButton's text each time the native button is attached to a window. It reads the
 * button's text color, then works out a background color from whichever drawable backs the button:
 * a solid ColorDrawable, a GradientDrawable read through Java reflection, a ShapeDrawable's paint,
 * or a material button found through .NET reflection. It then builds a color state list whose
 * first state entry is the text blended half and half with that background, and the other two
 * entries keep the plain text color. A transparent material background is replaced by the text
 * color and blended at 30% opacity.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Java.Lang.Reflect;
using VelreTix.Controls;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CommonButton), typeof(VelreTix.Droid.Renderers.CommonButtonRenderer))]
namespace VelreTix.Droid.Renderers
{
    public class CommonButtonRenderer : ButtonRenderer
    {
        /// <summary>
        /// Weight that BlendColors gives to the second color; 0.5 gives an even mix.
        /// </summary>
        static readonly double TintFactor = 0.5;
        static readonly double Opaque = 1.0;
        /// <summary>
        /// Alpha used for the highlight when the material button's background turns out to be fully
        /// transparent.
        /// </summary>
        static readonly double Transparent = 0.30;

        public CommonButtonRenderer(Context context) : base(context)
        {
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            Color buttonColor = Color.Default;
            Color backgroundColor = Color.Default;
            double opacity = Opaque;
            // Returns the text color for the given state set, and falls back to the list's default
            // color when no entry matches.
            int color = Control.TextColors.GetColorForState(new int[] { 16842910 }, new Android.Graphics.Color(Control.TextColors.DefaultColor));
            buttonColor = Color.FromUint((uint)color);

            Drawable drawable = Control.Background;
            //colors
            if (drawable is ColorDrawable)
            {
                var colorDrawable = drawable as ColorDrawable;
                // The signed ARGB int is cast to uint, which keeps its bits, so Color.FromUint
                // reads the same four channels.
                backgroundColor = Color.FromUint((uint)((colorDrawable).Color.ToArgb()));
            }
            //gradient effects like borders and rounded-corners use GradientDrawable
            else if (drawable is GradientDrawable)
            {
                var gradientDrawable = drawable as GradientDrawable;
                backgroundColor = GetGradientDrawableColor(gradientDrawable);
            }
            //ripple effects use ShapeDrawable
            else if (drawable is ShapeDrawable)
            {
                var shapeDrawable = drawable as ShapeDrawable;
                backgroundColor = Color.FromUint((uint)shapeDrawable.Paint.Color.ToArgb());
            }
            //special case that is needed for xamarin forms material button
            else
            {
                // Any other drawable is probed for a .NET property named Button; if it has none,
                // backgroundColor stays Color.Default.
                System.Reflection.PropertyInfo innerDrawable = drawable.GetType().GetProperty("Button");

                if (innerDrawable != null)
                {
                    var button = innerDrawable.GetValue(drawable) as Button;
                    backgroundColor = button.BackgroundColor;
                    if (backgroundColor.ToAndroid().A == 0)
                    {
                        // button background color is transparent, so that means it was disabled (button gain transparency when it is disabled due to AlphaComponent)
                        backgroundColor = buttonColor;
                        opacity = Transparent;
                    }
                }
            }

            if (Element != null)
            {
                // Example: white text (1,1,1) on black (0,0,0) at tint 0.5 and full opacity gives
                // mid grey (0.5,0.5,0.5).
                Color highlightColor = BlendColors(buttonColor, backgroundColor, TintFactor, opacity);

                // The three single-state sets pair by index with mycolor: the first gets the
                // blended highlight and the other two keep buttonColor.
                var myList = new[] { new[] { 16842919 }, new[] { 16842910 }, new[] { 16842921 } };
                var mycolor = new int[] { highlightColor.ToAndroid().ToArgb(), buttonColor.ToAndroid().ToArgb(), buttonColor.ToAndroid().ToArgb() };

                var myColorState = new Android.Content.Res.ColorStateList(myList, mycolor);
                Control.SetTextColor(myColorState);

                // Sets the element's CornerRadius to 2 on every attach, which replaces any value
                // given to the element.
                Element.CornerRadius = 2;
            }
        }

        /// <summary>
        /// Blends each channel as a weighted average. secondColor gets tintFactor clamped to 0..1
        /// and firstColor gets 1 − tintFactor. The alpha comes from opacity, so neither input's
        /// alpha is kept. Example: red (1,0,0) and blue (0,0,1) at 0.5 give (0.5,0,0.5).
        /// </summary>
        Color BlendColors(Color firstColor, Color secondColor, double tintFactor, double opacity)
        {
            var secondWeight = Math.Min(1, Math.Max(0, tintFactor));
            var firstWeight = (1 - tintFactor);
            var r = (firstColor.R * firstWeight) + (secondColor.R * secondWeight);
            var g = (firstColor.G * firstWeight) + (secondColor.G * secondWeight);
            var b = (firstColor.B * firstWeight) + (secondColor.B * secondWeight);
            return Color.FromRgba(r, g, b, opacity);
        }

        Color GetGradientDrawableColor(GradientDrawable gradient)
        {
            // gradient is set to xml and not in cs, we need java reflections to read GradientDrawable colors
            Color gradientColor = Color.Default;
            // The gradient state is a private field of the drawable, so it can only be read
            // through Java reflection with Accessible set to true.
            Field gradientStateField = gradient.Class.GetDeclaredField("mGradientState");
            gradientStateField.Accessible = true;
            Java.Lang.Object gradientState = gradientStateField.Get(gradient);

            Field colorsField = null;
            //SDK level 23 and above store the colors in mGradientColors, older levels in mColors
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                colorsField = gradientState.Class.GetDeclaredField("mGradientColors");
            }
            else
            {
                colorsField = gradientState.Class.GetDeclaredField("mColors");
            }
            colorsField.Accessible = true;
            // A null or empty array leaves the result as Color.Default.
            int[] colors = (int[])colorsField.Get(gradientState);

            // all colors in gradient color list get blended together
            if (colors != null && colors.Length != 0)
            {
                gradientColor = Color.FromUint((uint)colors[0]);

                if (colors.Length > 1)
                {
                    // The colors are folded pairwise, so later colors weigh more. Example: with A,
                    // B and C the result is ((A+B)/2 + C)/2, which gives C half the weight and A
                    // and B a quarter each.
                    for (int i = 1; i < colors.Length; i++)
                    {
                        gradientColor = BlendColors(gradientColor, Color.FromUint((uint)colors[i]), TintFactor, 1.0);
                    }
                }
            }
            return gradientColor;
        }
    }
}
