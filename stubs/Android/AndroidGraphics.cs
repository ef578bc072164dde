// Stand-in for the Android host's Android.Graphics namespaces and Android.Animation (Mono.Android), written from
// the callers. Nothing is drawn here: colours, paints and drawables only keep their values.
using Android.Content;

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int argb)
        {
            A = (byte)(argb >> 24);
            R = (byte)(argb >> 16);
            G = (byte)(argb >> 8);
            B = (byte)argb;
        }

        public Color(byte r, byte g, byte b, byte a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public byte A { get; set; }

        public byte R { get; set; }

        public byte G { get; set; }

        public byte B { get; set; }

        public static Color WhiteSmoke => new Color(245, 245, 245, 255);

        public int ToArgb() => (A << 24) | (R << 16) | (G << 8) | B;

        public static implicit operator int(Color color) => color.ToArgb();
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }

    public class Typeface : Java.Lang.Object
    {
        private Typeface(TypefaceStyle style)
        {
            Style = style;
        }

        public static Typeface Default { get; } = new Typeface(TypefaceStyle.Normal);

        public virtual TypefaceStyle Style { get; }
    }

    public class Paint : Java.Lang.Object
    {
        public virtual Color Color { get; set; }

        public virtual Typeface Typeface { get; private set; }

        public virtual bool FakeBoldText { get; set; }

        public virtual float TextSkewX { get; set; }

        public virtual Typeface SetTypeface(Typeface typeface)
        {
            Typeface = typeface;
            return typeface;
        }
    }

    public class ColorFilter : Java.Lang.Object
    {
    }

    public class LightingColorFilter : ColorFilter
    {
        /// <summary>
        /// The multiply and add colours are dropped in this stub, while Android's
        /// LightingColorFilter keeps them to tint what it draws.
        /// </summary>
        public LightingColorFilter(Color mul, Color add)
        {
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        public virtual int Alpha { get; set; } = 255;

        /// <summary>Drawables here share no state, so each is already its own.</summary>
        public virtual Drawable Mutate() => this;

        /// <summary>
        /// The filter is dropped here, whereas Android keeps it and applies it each time the
        /// drawable draws.
        /// </summary>
        public virtual void SetColorFilter(ColorFilter colorFilter)
        {
        }
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable()
        {
        }

        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public virtual Color Color { get; set; }
    }

    public class GradientDrawable : Drawable
    {
        /// <summary>
        /// Colour, corner radius and stroke are ignored in this stub, unlike Android, whose
        /// GradientDrawable keeps them to draw its shape.
        /// </summary>
        public virtual void SetColor(Color argb)
        {
        }

        public virtual void SetCornerRadius(float radius)
        {
        }

        public virtual void SetStroke(int width, Color color)
        {
        }
    }

    public class ShapeDrawable : Drawable
    {
        public virtual Paint Paint { get; } = new Paint();
    }

    public class StateListDrawable : Drawable
    {
        public virtual void AddState(int[] stateSet, Drawable drawable)
        {
        }
    }

    /// <summary>An icon made from an app resource id.</summary>
    public sealed class Icon : Java.Lang.Object
    {
        private Icon(int resId)
        {
            ResId = resId;
        }

        public int ResId { get; }

        public static Icon CreateWithResource(Context context, int resId) => new Icon(resId);
    }
}

namespace Android.Animation
{
    public class StateListAnimator : Java.Lang.Object
    {
    }
}
