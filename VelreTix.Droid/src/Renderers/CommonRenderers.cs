/*
 * Android renderers for Xamarin.Forms controls, plus value structs that describe a route as legs,
 * steps, coordinates and polyline point strings. Each renderer sets up its native view in
 * OnElementChanged when an element is attached, and OnElementPropertyChanged reapplies the setup
 * when chosen bindable properties change. Two renderers turn label or button text into an Android
 * SpannableString: one builds clickable, coloured and sized ranges from span definitions, the
 * other underlines all of the text. The page renderer holds a page reference that it captures on
 * the "Renderer" property change, and it uses that reference to write titles into the activity
 * toolbar. The icon renderer tints a drawable with a lighting filter, and the button renderer
 * swaps in a rounded GradientDrawable background.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using VelreTix.Controls;
using VelreTix.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Splat;
using VelreTix.Droid.Util;
using Button = Xamarin.Forms.Button;

namespace VelreTix.Droid.Renderers
{


    /// <summary>
    /// A Route holds its legs and its overview polyline; bounds, warnings and waypoint_order are
    /// typed as object, so callers must cast them. Because Route is a struct, copying it copies the
    /// legs list reference, and both copies then share one list.
    /// </summary>
    public struct Route
    {
        public object bounds { get; set; }
        public string copyrights { get; set; }
        public List<Legs> legs { get; set; }
        public OverviewPolyline overview_polyline { get; set; }
        public string summary { get; set; }
        public object warnings { get; set; }
        public object waypoint_order { get; set; }
    }

    /// <summary>
    /// Holds one points string. It serves both as a route's overview line and as each step's
    /// polyline.
    /// </summary>
    public struct OverviewPolyline
    {
        public string points { get; set; }
    }

    /// <summary>
    /// One leg between a start and an end address and their coordinates, made up of ordered steps.
    /// Distance and duration are untyped objects.
    /// </summary>
    public struct Legs
    {
        public object distance { get; set; }
        public object duration { get; set; }
        public string end_address { get; set; }
        public LocationCoordinates end_location { get; set; }
        public string start_address { get; set; }
        public LocationCoordinates start_location { get; set; }
        public List<Step> steps { get; set; }
        public string travel_mode { get; set; }
    }

    /// <summary>
    /// A latitude/longitude pair stored as doubles. As a struct, it can never be null.
    /// </summary>
    public struct LocationCoordinates
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
    /// <summary>
    /// A single step inside a leg. It carries its own polyline, coordinates and HTML instruction
    /// text.
    /// </summary>
    public struct Step
    {
        public object distance { get; set; }
        public object duration { get; set; }
        public LocationCoordinates end_location { get; set; }
        public string html_instructions { get; set; }
        public OverviewPolyline polyline { get; set; }
        public LocationCoordinates start_location { get; set; }
        public string travel_mode { get; set; }
    }

    /// <summary>
    /// Renders a compact button: narrow horizontal padding, no border and a fixed height request.
    /// </summary>
    public class SecondaryButtonRenderer : ButtonRenderer
    {
        public SecondaryButtonRenderer(Context context)
            : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            // Only a first attach applies these settings. When the renderer is reused for a new
            // element, they are not applied again.
            if (e.OldElement is null)
            {
                // SetPadding takes raw pixels, so the side padding is 10 px at every screen
                // density.
                Control.SetPadding(10, 0, 10, 0);
                // This writes to the Forms element itself and overrides any BorderWidth or
                // HeightRequest that was set on it before attach.
                Element.BorderWidth = 0;
                Element.HeightRequest = 22;
            }
        }
    }

    public class ShortLabelRenderer : LabelRenderer
    {
        public ShortLabelRenderer(Context context)
            : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            // Runs on every element change and caps the native TextView at one line. The
            // null-conditional skips the call when there is no native control yet.
            Control?.SetMaxLines(1);
        }
    }

    /// <summary>
    /// Replaces a SpannableLabel's text with a SpannableString that is built from its span
    /// definitions. The whole string is rebuilt on attach and again on every property change.
    /// </summary>
    public class SpannableLabelRenderer : LabelRenderer
    {
        /// <summary>
        /// Resolved through the Splat locator when the renderer is constructed. Its only use is to
        /// warn about span definitions that fall outside the text.
        /// </summary>
        private Splat.ILogger _loggerService;
        #region Constructors

        public SpannableLabelRenderer(Context context)
            : base(context)
        {
            _loggerService = Locator.Current.GetService<Splat.ILogger>();
        }

        /// <summary>
        /// Class definition to make a custom clickable Span that can receive click events
        /// </summary>
        private class CustomClickableSpan : Android.Text.Style.ClickableSpan
        {
            #region Properties

            /// <summary>
            /// Gets/sets the custom span definition
            /// </summary>
            public SpanDefinition Span { get; set; }

            #endregion

            #region Methods

            /// <summary>
            /// Performs when there is a click inside the Span
            /// </summary>
            /// <param name="widget">Not used</param>
            public override void OnClick(Android.Views.View widget)
            {
                // Forwards the tap to the span definition's own click handling.
                this.Span.PerformClick();
            }

            /// <summary>
            /// Removes the underline from the span text
            /// </summary>
            /// <param name="ds">Unused</param>
            public override void UpdateDrawState(Android.Text.TextPaint ds)
            {
                // The override skips the base ClickableSpan drawing, so the link colour is not
                // applied either. Colour comes only from a ForegroundColorSpan or from the
                // TextView's text colour, and an UnderlineSpan added for IsUnderlined still draws.
                ds.UnderlineText = false;
            }

            #endregion
        }
        #endregion

        #region Methods

        /// <summary>
        /// See <see cref="IOnElementChanged"/>
        /// </summary>
        /// <param name="e">See <see cref="IOnElementChanged"/></param>
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            // A null or empty text leaves the base renderer's plain text in place, and no spans
            // are built.
            if (e.NewElement is SpannableLabel label && !string.IsNullOrEmpty(label.Text))
            {
                // The first argument is extra spacing added to each line; a multiplier of 1 keeps
                // the normal line height.
                this.Control.SetLineSpacing(label.LineSpacing, 1);
                this.CreateSpans(label);
            }
        }

        /// <summary>
        /// See <see cref="ViewRenderer{TView, TNativeView}.OnElementPropertyChanged(object, PropertyChangedEventArgs)"/>
        /// </summary>
        /// <param name="sender">See <see cref="ViewRenderer{TView, TNativeView}.OnElementPropertyChanged(object, PropertyChangedEventArgs)"/></param>
        /// <param name="e">See <see cref="ViewRenderer{TView, TNativeView}.OnElementPropertyChanged(object, PropertyChangedEventArgs)"/></param>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Any property change, even an unrelated one, rebuilds every span and resets the text.
            if (sender is SpannableLabel label && !string.IsNullOrEmpty(label.Text))
            {
                this.Control.SetLineSpacing(label.LineSpacing, 1);
                this.CreateSpans(label);
            }
        }

        /// <summary>
        /// Creates the clickable spans for the Clickable span of the <see cref="SpannableLabel"/>
        /// </summary>
        /// <param name="element">The clickable span</param>
        private void CreateSpans(SpannableLabel element)
        {
            // A fresh SpannableString on each call keeps spans from an earlier build from piling
            // up.
            Android.Text.SpannableString spannable = new Android.Text.SpannableString(element.Text);

            foreach (SpanDefinition spanDef in element.SpanDefinitions)
            {
                int start = spanDef.Offset;
                // The end is exclusive. For example, Offset 4 and Length 3 cover the characters at
                // indices 4, 5 and 6.
                int end = spanDef.Offset + spanDef.Length;

                // A zero-length definition is skipped without any warning.
                if (start != end)
                {
                    // Rejects a negative offset, an offset past the text, or a range that runs
                    // past the end. For example, with text length 10, Offset 8 and Length 3 fail
                    // because 3 > 10 − 8 = 2.
                    var exceptionCondition = spanDef.Offset < 0
                    || spanDef.Offset > element.Text.Length
                    || spanDef.Length > element.Text.Length - spanDef.Offset
                    || spanDef.Offset == spanDef.Offset + spanDef.Length;

                    if (exceptionCondition)
                    {
                        // A bad definition is logged together with the full label text and then
                        // skipped; the other definitions are still applied.
                        _loggerService.Write($"SpannableLabelRenderer threw IndexOutOfRange Exception. Full text: {element.Text}", Splat.LogLevel.Warn);
                    }
                    else
                    {
                        // Size is chosen in this order: the span's own FontSize, then the label's
                        // FontSize, then 12. The value is truncated to an int, so 14.7 becomes 14.
                        int fontSize = spanDef.FontSize > 0 ? (int)spanDef.FontSize : (this.Element.FontSize > 0 ? (int)this.Element.FontSize : 12);

                        CustomClickableSpan clickableSpan = new CustomClickableSpan();
                        clickableSpan.Span = spanDef;
                        // With ExclusiveExclusive, text inserted exactly at either edge of the
                        // range does not take on the span.
                        spannable.SetSpan(clickableSpan, start, end, Android.Text.SpanTypes.ExclusiveExclusive);

                        // Set custom Foreground color
                        if (spanDef.ForegroundColor != Xamarin.Forms.Color.Default)
                        {
                            spannable.SetSpan(new Android.Text.Style.ForegroundColorSpan(spanDef.ForegroundColor.ToAndroid()), start, end, Android.Text.SpanTypes.ExclusiveExclusive);
                        }

                        // Set custom Background color
                        if (spanDef.BackgroundColor != Xamarin.Forms.Color.Default)
                        {
                            spannable.SetSpan(new Android.Text.Style.BackgroundColorSpan(spanDef.BackgroundColor.ToAndroid()), start, end, Android.Text.SpanTypes.ExclusiveExclusive);
                        }

                        // Set Font Size
                        spannable.SetSpan(new Android.Text.Style.AbsoluteSizeSpan(fontSize, true), start, end, Android.Text.SpanTypes.ExclusiveExclusive);

                        if (spanDef.IsUnderlined)
                        {
                            spannable.SetSpan(new Android.Text.Style.UnderlineSpan(), start, end, Android.Text.SpanTypes.ExclusiveExclusive);
                        }

                        if (spanDef.IsBold)
                        {
                            // Bold and italic are separate StyleSpans on the same range, so a
                            // definition with both flags set renders bold italic.
                            spannable.SetSpan(new Android.Text.Style.StyleSpan(TypefaceStyle.Bold), start, end, Android.Text.SpanTypes.ExclusiveExclusive);
                        }

                        if (spanDef.IsItalic)
                        {
                            spannable.SetSpan(new Android.Text.Style.StyleSpan(TypefaceStyle.Italic), start, end, Android.Text.SpanTypes.ExclusiveExclusive);
                        }
                    }
                }
            }

            // LinkMovementMethod passes touches to ClickableSpans. Without it, OnClick would never
            // fire.
            this.Control.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
            // Spannable buffer type keeps the spans attached to the text that the TextView shows.
            this.Control.SetText(spannable, Android.Widget.TextView.BufferType.Spannable);
        }

        /// <summary>
        /// Class to change the font of a Span. Currently not being used
        /// </summary>
        private class CustomTypefaceSpan : Android.Text.Style.TypefaceSpan
        {
            #region Data Members

            /// <summary>
            /// The typeface forced onto every paint this span touches. Style bits the paint asks
            /// for but this typeface lacks are imitated instead.
            /// </summary>
            private Typeface typeface;
            /// <summary>
            /// A horizontal skew of −0.25 slants the glyphs to stand in for a real italic face.
            /// </summary>
            public static readonly float DEFAULT_ITALIC_FONT_SKEW = -0.25f;

            #endregion

            #region Constructors

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="family">font family</param>
            /// <param name="type">font type</param>
            public CustomTypefaceSpan(string family, Typeface type)
                : base(family)
            {
                this.typeface = type;
            }

            #endregion

            #region Methods

            /// <summary>
            /// Updates the draw state of the Typeface
            /// </summary>
            /// <param name="ds">Text Paint</param>
            public override void UpdateDrawState(Android.Text.TextPaint ds)
            {
                // Applied both when drawing and when measuring, so that the measured width matches
                // the drawn text.
                this.applyTypeface(ds);
            }

            /// <summary>
            /// Updates the Metrics state of the Typeface
            /// </summary>
            /// <param name="paint">Text Paint</param>
            public override void UpdateMeasureState(Android.Text.TextPaint paint)
            {
                this.applyTypeface(paint);
            }

            /// <summary>
            /// Applies the font type to the paint
            /// </summary>
            /// <param name="ds">The paint</param>
            private void applyTypeface(Android.Text.TextPaint ds)
            {
                // The style the paint currently asks for; it falls back to Normal when the paint
                // has no typeface.
                TypefaceStyle style = ds.Typeface != null ? ds.Typeface.Style : TypefaceStyle.Normal;

                // Keeps the requested bits that the typeface does not supply. For example, if the
                // paint asks for Bold|Italic and the typeface is Bold, fakeStyle becomes Italic,
                // so only the skew is applied.
                TypefaceStyle fakeStyle = style & ~this.typeface.Style;

                if ((fakeStyle & TypefaceStyle.Italic) != 0)
                {
                    ds.TextSkewX = CustomTypefaceSpan.DEFAULT_ITALIC_FONT_SKEW;
                }

                if ((fakeStyle & TypefaceStyle.Bold) != 0)
                {
                    ds.FakeBoldText = true;
                }

                // The typeface is set last, after the fake bold and skew flags are on the paint.
                ds.SetTypeface(this.typeface);
            }

            #endregion
        }

        #endregion
    }

    /// <summary>
    /// Keeps an UnderlinedButton's text fully underlined, sizes it in dp when asked, and sets
    /// padding and gravity from the control's alignment value.
    /// </summary>
    public class UnderlinedButtonRenderer : CommonButtonRenderer
    {
        #region DataMembers

        /// <summary>
        /// Re-entry guard. SetText inside the TextChanged handler raises TextChanged again, and
        /// this flag stops that from recursing.
        /// </summary>
        private bool avoidHandleTextChange;

        #endregion

        #region Constructors

        public UnderlinedButtonRenderer(Context context)
            : base(context)
        {
        }

        #endregion

        #region Methods

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement is UnderlinedButton element)
            {
                // Every native text change is wrapped again in an underline span, including text
                // set from outside this renderer.
                Control.TextChanged += (sender, e1) =>
                {
                    if (!avoidHandleTextChange)
                    {
                        avoidHandleTextChange = true;
                        // Empty text yields null from CreateSpannableString, so SetText clears the
                        // text.
                        Control.SetText(CreateSpannableString(Control.Text), TextView.BufferType.Spannable);
                        avoidHandleTextChange = false;
                    }
                };

                if (element.UseDP)
                {
                    // With UseDP set, the size is applied in dp units and replaces the unit the
                    // base renderer used.
                    Control.SetTextSize(ComplexUnitType.Dip, (float)element.FontSize);
                }

                //This is to avoid the extra space that is added at the bottom and the top
                Control.LayoutParameters = new Android.Views.ViewGroup.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                // Each case sets padding in pixels, in left, top, right, bottom order, together
                // with a gravity. A value that has no case keeps the base padding and gravity.
                switch (element.TextAligment)
                {
                    case Aligment.RIGHT:
                        Control.SetPadding(24, 16, 0, 16);
                        Control.Gravity = Android.Views.GravityFlags.Right;
                        break;
                    case Aligment.TOP:
                        Control.SetPadding(0, 16, 24, 16);
                        Control.Gravity = Android.Views.GravityFlags.Top;
                        break;
                    case Aligment.LEFT:
                        Control.SetPadding(24, 0, 24, 16);
                        Control.Gravity = Android.Views.GravityFlags.Left;
                        break;
                    case Aligment.BOTTOM:
                        Control.SetPadding(24, 16, 24, 0);
                        Control.Gravity = Android.Views.GravityFlags.Bottom;
                        break;
                    case Aligment.TOP_RIGHT:
                        Control.SetPadding(0, 0, 24, 16);
                        Control.Gravity = Android.Views.GravityFlags.Top | Android.Views.GravityFlags.Right;
                        break;
                    case Aligment.TOP_LEFT:
                        Control.SetPadding(0, 16, 24, 0);
                        Control.Gravity = Android.Views.GravityFlags.Top | Android.Views.GravityFlags.Left;
                        break;
                    case Aligment.BOTTOM_RIGHT:
                        Control.SetPadding(24, 0, 0, 16);
                        Control.Gravity = Android.Views.GravityFlags.Top | Android.Views.GravityFlags.Right;
                        break;
                    case Aligment.BOTTOM_LEFT:
                        Control.SetPadding(0, 0, 0, 0);
                        Control.Gravity = Android.Views.GravityFlags.Top | Android.Views.GravityFlags.Left;
                        break;
                }

                // Resets the typeface after the alignment setup, whatever the element's font
                // settings were.
                Control.Typeface = Typeface.Default;
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (sender is VelreTix.Controls.UnderlinedButton element)
            {
                if (e.PropertyName == UnderlinedButton.TextProperty.PropertyName)
                {
                    // This SetText also raises TextChanged. With the guard off, the handler then
                    // wraps the text once more.
                    Control.SetText(CreateSpannableString(element.Text), TextView.BufferType.Spannable);
                }

                if (element.UseDP && e.PropertyName == UnderlinedButton.FontSizeProperty.PropertyName)
                {
                    // Re-applied after the base renderer has handled FontSize, so the dp unit
                    // wins.
                    Control.SetTextSize(ComplexUnitType.Dip, (float)element.FontSize);
                }
            }
        }

        private Android.Text.SpannableString CreateSpannableString(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                // Returns null for null or empty input, so callers end up clearing the text rather
                // than setting an empty spannable.
                return null;
            }
            Android.Text.SpannableString result = new Android.Text.SpannableString(text);
            // The span covers the whole length, and with InclusiveInclusive, characters inserted
            // at either end are underlined too.
            result.SetSpan(new Android.Text.Style.UnderlineSpan(), 0, result.Length(), Android.Text.SpanTypes.InclusiveInclusive);
            return result;
        }

        #endregion
    }

    /// <summary>
    /// Page renderer that writes page titles into the activity's toolbar, announces them to
    /// TalkBack, and restores the previous page's title on detach.
    /// </summary>
    public class ViewBaseRenderer : PageRenderer
    {
        #region Constructors

        public ViewBaseRenderer(Context context)
            : base(context)
        {
        }

        #endregion

        #region Data Members

        /// <summary>
        /// Captured only when the "Renderer" property changes; detach dereferences it.
        /// </summary>
        private ViewBase _page;
        #endregion

        #region Methods

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            // A stack with fewer than two pages has no lower page whose title could be restored.
            if (this._page.Navigation.NavigationStack.Count < 2)
            {
                return;
            }

            // Takes the second page from the top. For a stack [A, B, C], Count is 3, so
            // ElementAt(1) gives B, and B's title is written.
            var page = this._page.Navigation.NavigationStack.ElementAt(this._page.Navigation.NavigationStack.Count - 2);

            this.UpdateTitle(page.Title);
        }

        /// <summary>
        /// Refer to <see cref="ElementChangedEventArgs{TElement}"/>
        /// </summary>
        /// <param name="e">Refer to <see cref="ElementChangedEventArgs{TElement}"/></param>
        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            base.OnElementChanged(e);

            // Context is cast straight to Activity, and the toolbar is looked up by resource id.
            // Unlike UpdateTitle, this lookup has no null check.
            Android.App.Activity activity = (Android.App.Activity)Context;
            AndroidX.AppCompat.Widget.Toolbar toolbar = activity.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);

            // Gives the toolbar's navigation button a spoken label for screen readers.
            toolbar.NavigationContentDescription = "Back";
        }

        /// <summary>
        /// See <see cref="ViewRenderer{TView, TNativeView}.OnElementPropertyChanged(object, PropertyChangedEventArgs)"/>
        /// </summary>
        /// <param name="sender">See <see cref="ViewRenderer{TView, TNativeView}.OnElementPropertyChanged(object, PropertyChangedEventArgs)"/></param>
        /// <param name="e">See <see cref="ViewRenderer{TView, TNativeView}.OnElementPropertyChanged(object, PropertyChangedEventArgs)"/></param>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Only the "Renderer" property change continues past this point; every other property
            // change is ignored, including later Title changes.
            if(e.PropertyName != "Renderer")
            {
                return;
            }

            // The as cast yields null when the sender is not a ViewBase.
            this._page = sender as ViewBase;
            this.UpdateTitle(this._page.Title);
        }

        private void UpdateTitle(string title)
        {
            // The toolbar is looked up again on every call rather than cached.
            MainActivity context = Context as MainActivity;
            AndroidX.AppCompat.Widget.Toolbar toolbar = ((Android.App.Activity)context).FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);

            // Without a toolbar, neither the title nor the announcement changes.
            if (toolbar == null)
            {
                return;
            }

            toolbar.Title = title;

            //Inform TalkBack when the page title change
            if(VelreTix.Droid.Util.Accessibility.IsAccessibilityOn)
            {
                // A focus event together with an explicit announcement makes TalkBack read the new
                // title, but only while accessibility is on.
                toolbar.SendAccessibilityEvent(Android.Views.Accessibility.EventTypes.ViewFocused);
                VelreTix.Droid.Util.Accessibility.Announce(toolbar.Title);
            }
            
        }

        #endregion
    }

    /// <summary>
    /// Shows an IconView as an ImageView whose drawable is tinted with the element's Foreground
    /// colour.
    /// </summary>
    public class IconViewRenderer : ViewRenderer<IconView, ImageView>
    {
        #region Constructors

        public IconViewRenderer(Context context)
            : base(context)
        {
            AutoPackage = false;
        }

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            // Makes Dispose run only once. The same flag also stops UpdateBitmap from working
            // after disposal.
            if (_isDisposed)
            {
                return;
            }

            _isDisposed = true;

            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<IconView> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement == null)
            {
                // The native ImageView is created only on the first attach; later element changes
                // reuse it.
                SetNativeControl(new ImageView(Context));
            }

            UpdateBitmap(e.OldElement);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // A change to either Source or Foreground rebuilds the tinted drawable.
            if (e.PropertyName == IconView.SourceProperty.PropertyName)
            {
                UpdateBitmap();
            }
            else if (e.PropertyName == IconView.ForegroundProperty.PropertyName)
            {
                UpdateBitmap();
            }
        }

        #region Data Members

        private bool _isDisposed;

        #endregion

        private void UpdateBitmap(IconView previous = null)
        {
            // Nothing is drawn while Source is null, empty or whitespace.
            if (_isDisposed || string.IsNullOrWhiteSpace(Element.Source))
            {
                return;
            }

            // Mutate gives this drawable its own state, so the colour filter does not change other
            // users of the same resource.
            var drawable = ResourceManager.GetDrawable(Context, Element.Source).Mutate();
            // LightingColorFilter multiplies each RGB channel by the first colour and adds the
            // second, then clamps. A black pixel becomes 0 × c + c = c, so a dark glyph takes the
            // Foreground colour.
            drawable.SetColorFilter(new LightingColorFilter(Element.Foreground.ToAndroid(), Element.Foreground.ToAndroid()));
            // LightingColorFilter ignores alpha, so transparency comes from here instead: a
            // Foreground at 0.5 alpha gives an Alpha of about 127.
            drawable.Alpha = (int)Element.Foreground.ToAndroid().A;
            // The layout is then told that the native size may have changed, because the new
            // drawable can have different dimensions.
            Control.SetImageDrawable(drawable);
            ((IVisualElementController)Element).NativeSizeChanged();
        }
        #endregion
    }

    /// <summary>
    /// Scroll view renderer that adds nothing to the base. The second constructor lets the Android
    /// runtime create it from a native handle.
    /// </summary>
    public class CustomScrollViewRenderer : ScrollViewRenderer
    {
        #region Constructors

        public CustomScrollViewRenderer(Context context) : base(context)
        {
        }

        [Obsolete]
        public CustomScrollViewRenderer(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
        {
        }

        #endregion
    }

    /// <summary>
    /// Label renderer that adds nothing to the base. It exposes the same handle-based constructor.
    /// </summary>
    public class CustomLabelRenderer : LabelRenderer
    {
        #region Constructors
        public CustomLabelRenderer(Context context) : base(context)
        {
        }

        [Obsolete]
        public CustomLabelRenderer(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
        {
        }
        #endregion
    }

    public class AndroidButtonRenderer : Xamarin.Forms.Platform.Android.ButtonRenderer
    {
        /// <summary>
        /// Shorthand for the Forms button element that this renderer draws.
        /// </summary>
        private Button TypedElement => Element;

        public AndroidButtonRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            if (Control == null)
                return;

            // Shows the text in the case it was written in, rather than in all caps.
            Control.SetAllCaps(false);

            if (Control != null && e.NewElement != null)
            {
                UpdateBackground();

                // Removes the state list animator, and with it the press elevation animation that
                // would otherwise run on top of the custom background.
                Control.StateListAnimator = null;
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Only background colour, corner radius and border width trigger a rebuild of the
            // background.
            if (e.PropertyName.Equals(VisualElement.BackgroundColorProperty.PropertyName) || e.PropertyName.Equals(Button.CornerRadiusProperty.PropertyName) || e.PropertyName.Equals(Button.BorderWidthProperty.PropertyName))
            {
                UpdateBackground();
            }
        }

        private void UpdateBackground()
        {
            if (TypedElement != null)
            {
                // Fill, stroke and corner radius are converted from Forms units to pixels. For
                // example, BorderWidth 1 on a 3× density screen becomes a 3 px stroke.
                using (var gradientDrawable = new Android.Graphics.Drawables.GradientDrawable())
                {
                    gradientDrawable.SetColor(TypedElement.BackgroundColor.ToAndroid());
                    gradientDrawable.SetStroke((int)Context.ToPixels(TypedElement.BorderWidth), TypedElement.BorderColor.ToAndroid());
                    gradientDrawable.SetCornerRadius(Context.ToPixels(TypedElement.CornerRadius));
                    using (var stateListDrawable = new Android.Graphics.Drawables.StateListDrawable())
                    {
                        // An empty state set matches every state, so pressed, focused and normal
                        // all draw the same shape.
                        stateListDrawable.AddState(new int[] { }, gradientDrawable);
                        Control.SetBackground(stateListDrawable);
                    }
                }
            }
        }
    }
}
