// Stand-in for the Android host's Android.Views and Android.Widget namespaces (Mono.Android), written from the
// callers. Nothing is drawn or laid out here: views keep their values and children, and clicks reach handlers
// only through PerformClick.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;

namespace Android.Views
{
    public class ContextThemeWrapper : ContextWrapper
    {
        public int ThemeResId { get; private set; }

        public virtual void SetTheme(int resid)
        {
            ThemeResId = resid;
        }
    }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        Left = 3,
        Right = 5,
        Top = 48,
        Bottom = 80,
    }

    public class View : Java.Lang.Object
    {
        protected View()
            : this(Android.App.Application.Context)
        {
        }

        public View(Context context)
        {
            Context = context;
        }

        public event EventHandler Click;

        public Context Context { get; }

        public virtual int Id { get; set; }

        public virtual string ContentDescription { get; set; }

        public virtual Drawable Background { get; set; }

        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }

        public virtual Android.Animation.StateListAnimator StateListAnimator { get; set; }

        public T FindViewById<T>(int id)
            where T : View
        {
            // Android returns null for an id missing from the tree. Called on an inflated layout,
            // this stub instead makes the view: asking for a Button with id 7 when no view with
            // that id is a Button adds a new Button with Id 7 and returns it.
            return FindViewTraversal(id) as T ?? (this as LayoutInflater.InflatedLayout)?.AddView<T>(id);
        }

        public virtual bool PerformClick()
        {
            EventHandler handler = Click;
            handler?.Invoke(this, EventArgs.Empty);
            return handler != null;
        }

        /// <summary>
        /// Padding is ignored here, while Android stores it and uses it in layout.
        /// </summary>
        public virtual void SetPadding(int left, int top, int right, int bottom)
        {
        }

        public void SetBackground(Drawable background)
        {
            Background = background;
        }

        /// <summary>There is no screen reader here: the event goes nowhere.</summary>
        public virtual void SendAccessibilityEvent(Accessibility.EventTypes eventType)
        {
        }

        protected virtual View FindViewTraversal(int id) => Id == id ? this : null;

        protected virtual void OnAttachedToWindow()
        {
        }

        protected virtual void OnDetachedFromWindow()
        {
        }
    }

    public class ViewGroup : View
    {
        private readonly List<View> _children = new List<View>();

        protected ViewGroup()
        {
        }

        public ViewGroup(Context context)
            : base(context)
        {
        }

        public int ChildCount => _children.Count;

        public View GetChildAt(int index) => _children[index];

        public virtual void AddView(View child)
        {
            _children.Add(child);
        }

        protected override View FindViewTraversal(int id)
        {
            if (Id == id)
            {
                return this;
            }
            foreach (View child in _children)
            {
                View found = child.FindViewById<View>(id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(LayoutParams source)
                : this(source?.Width ?? WrapContent, source?.Height ?? WrapContent)
            {
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(LayoutParams source)
                : base(source)
            {
            }

            /// <summary>
            /// Margins are ignored in this stub, while Android stores them for the parent's layout.
            /// </summary>
            public virtual void SetMargins(int left, int top, int right, int bottom)
            {
            }
        }
    }

    /// <summary>
    /// There are no compiled layouts here: a layout inflates to a view group that holds each view the code looks
    /// up in it by id, made on its first lookup.
    /// </summary>
    public class LayoutInflater : Java.Lang.Object
    {
        private readonly Context _context;

        private LayoutInflater(Context context)
        {
            _context = context;
        }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        /// <summary>
        /// The resource id is ignored, so every layout inflates to an empty group. As in Android,
        /// given a root, the group is added to it and the root is returned.
        /// </summary>
        public virtual View Inflate(int resource, ViewGroup root)
        {
            var view = new InflatedLayout(_context);
            root?.AddView(view);
            return root ?? view;
        }

        internal class InflatedLayout : ViewGroup
        {
            public InflatedLayout(Context context)
                : base(context)
            {
            }

            public T AddView<T>(int id)
                where T : View
            {
                var view = (T)Activator.CreateInstance(typeof(T), Context);
                view.Id = id;
                AddView(view);
                return view;
            }
        }
    }
}

namespace Android.Views.Accessibility
{
    using System.Collections.Generic;

    public enum EventTypes
    {
        ViewClicked = 1,
        ViewFocused = 8,
        Announcement = 16384,
    }

    public class AccessibilityEvent : Java.Lang.Object
    {
        private AccessibilityEvent(EventTypes eventType)
        {
            EventType = eventType;
        }

        public EventTypes EventType { get; }

        public IList<Java.Lang.ICharSequence> Text { get; } = new List<Java.Lang.ICharSequence>();

        public static AccessibilityEvent Obtain(EventTypes eventType) => new AccessibilityEvent(eventType);
    }

    /// <summary>No screen reader runs here, so accessibility is off and no event is spoken.</summary>
    public class AccessibilityManager : Java.Lang.Object
    {
        public virtual bool IsEnabled => false;

        public virtual void SendAccessibilityEvent(AccessibilityEvent e)
        {
        }
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        None = 1,
        Done = 6,
    }
}

namespace Android.Widget
{
    using Android.Views;

    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public class TextView : View
    {
        private string _text = string.Empty;
        private ColorStateList _textColors = new ColorStateList(new[] { new int[0] }, new[] { unchecked((int)0xDE000000) });

        protected TextView()
        {
        }

        public TextView(Context context)
            : base(context)
        {
        }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public enum BufferType
        {
            Normal = 0,
            Spannable = 1,
            Editable = 2,
        }

        /// <summary>Setting the text raises TextChanged, as typing does.</summary>
        public virtual string Text
        {
            get => _text;
            set => SetText(value == null ? null : new Java.Lang.String(value), BufferType.Normal);
        }

        /// <summary>The last text set with its spans, if it had any.</summary>
        public Java.Lang.ICharSequence TextFormatted { get; private set; }

        public virtual ColorStateList TextColors => _textColors;

        public virtual Typeface Typeface { get; set; } = Typeface.Default;

        public virtual Android.Text.Method.IMovementMethod MovementMethod { get; set; }

        public virtual GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Left;

        public void SetText(Java.Lang.ICharSequence text, BufferType type)
        {
            string before = _text;
            TextFormatted = text;
            _text = text?.ToString() ?? string.Empty;
            TextChanged?.Invoke(this, new TextChangedEventArgs(_text, 0, before.Length, _text.Length));
        }

        public virtual void SetTextColor(ColorStateList colors)
        {
            _textColors = colors;
        }

        /// <summary>
        /// The size is ignored here, while Android converts it by unit and applies it to the text.
        /// </summary>
        public virtual void SetTextSize(ComplexUnitType unit, float size)
        {
        }

        public virtual void SetAllCaps(bool allCaps)
        {
        }

        public virtual void SetMaxLines(int maxLines)
        {
        }

        public virtual void SetLineSpacing(float add, float mult)
        {
        }

        public virtual void SetImeActionLabel(string label, Android.Views.InputMethods.ImeAction actionId)
        {
        }

        public virtual void SetRawInputType(InputTypes type)
        {
        }
    }

    public class EditText : TextView
    {
        protected EditText()
        {
        }

        public EditText(Context context)
            : base(context)
        {
        }
    }

    public class Button : TextView
    {
        protected Button()
        {
        }

        public Button(Context context)
            : base(context)
        {
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context)
            : base(context)
        {
        }

        public virtual void SetImageDrawable(Drawable drawable)
        {
        }

        public virtual void SetImageResource(int resId)
        {
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context)
            : base(context)
        {
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context)
            : base(context)
        {
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context)
            : base(context)
        {
        }

        public virtual Orientation Orientation { get; set; }
    }
}
