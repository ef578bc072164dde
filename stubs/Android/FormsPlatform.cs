// Stand-in for the Android host's Xamarin.Forms.Platform.Android library (Forms, FormsAppCompatActivity and the
// renderer base classes), written from the callers. Forms.Init installs the headless platform (HeadlessPlatform.cs);
// renderers keep their element and native control but nothing is drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using AColor = global::Android.Graphics.Color;
using AButton = global::Android.Widget.Button;
using ADrawable = global::Android.Graphics.Drawables.Drawable;
using AEditText = global::Android.Widget.EditText;
using ATextView = global::Android.Widget.TextView;
using AView = global::Android.Views.View;
using AViewGroup = global::Android.Views.ViewGroup;

namespace Xamarin.Forms
{
    /// <summary>Names the renderer of a Forms element type.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target)
            : base(handler, target)
        {
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public static class Forms
    {
        public static event EventHandler<ViewInitializedEventArgs> ViewInitialized;

        public static bool IsInitialized { get; private set; }

        public static void SetFlags(params string[] flags)
        {
            Device.SetFlags(flags);
        }

        /// <summary>Installs the headless platform and registers the renderers that assemblies export.</summary>
        public static void Init(Context activity, Bundle bundle)
        {
            HeadlessPlatform.Install();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            IsInitialized = true;
        }

        internal static void SendViewInitialized(VisualElement view, AView nativeView)
        {
            ViewInitialized?.Invoke(view, new ViewInitializedEventArgs { View = view, NativeView = nativeView });
        }
    }

    public class ViewInitializedEventArgs : EventArgs
    {
        public VisualElement View { get; set; }

        public AView NativeView { get; set; }
    }

    /// <summary>
    /// Hosts a Forms application: LoadApplication makes it current and starts it; the shown pages follow the main
    /// page, modal pages and navigation (appearing and disappearing); pause and resume reach the application as
    /// sleep and resume; app links (VIEW intents with data) reach it as link requests; Back goes to the page first.
    /// </summary>
    public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        private Application _application;
        private List<Page> _shownPages = new List<Page>();
        private bool _updatingShownPages;
        private bool _shownPagesChanged;
        private bool _paused;

        /// <summary>
        /// This and ToolbarResource are only stored here and nothing reads them, unlike
        /// Xamarin.Forms, where the activity inflates these layout resources for its tab bar and
        /// toolbar.
        /// </summary>
        public static int TabLayoutResource { get; set; }

        public static int ToolbarResource { get; set; }

        public override void OnBackPressed()
        {
            if (_application?.MainPage?.SendBackButtonPressed() == true)
            {
                return;
            }
            base.OnBackPressed();
        }

        protected void LoadApplication(Application application)
        {
            _application = application ?? throw new ArgumentNullException(nameof(application));
            if (Xamarin.Forms.Application.Current != application)
            {
                Xamarin.Forms.Application.Current = application;
            }
            application.PropertyChanged += OnApplicationPropertyChanged;
            application.ModalPushed += (sender, e) => UpdateShownPages();
            application.ModalPopped += (sender, e) => UpdateShownPages();
            application.SendStart();
            UpdateShownPages();
            SendAppLink(Intent);
        }

        protected internal override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            SendAppLink(intent);
        }

        protected internal override void OnPause()
        {
            base.OnPause();
            if (_application != null)
            {
                _paused = true;
                _application.SendSleep();
            }
        }

        protected internal override void OnResume()
        {
            base.OnResume();
            if (_application != null && _paused)
            {
                _paused = false;
                _application.SendResume();
            }
        }

        private void OnApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Xamarin.Forms.Application.MainPage))
            {
                UpdateShownPages();
            }
        }

        private void OnShownPagePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(NavigationPage.CurrentPage) || e.PropertyName == nameof(FlyoutPage.Detail))
            {
                UpdateShownPages();
            }
        }

        /// <summary>
        /// The shown pages run from the top modal page (else the main page) down through each container's
        /// current page; those that left disappear (innermost first), those that came appear (outermost first).
        /// A change made while pages appear or disappear is followed in turn.
        /// </summary>
        private void UpdateShownPages()
        {
            _shownPagesChanged = true;
            if (_updatingShownPages)
            {
                return;
            }
            _updatingShownPages = true;
            try
            {
                while (_shownPagesChanged)
                {
                    _shownPagesChanged = false;
                    var shown = new List<Page>();
                    Page page = _application.MainPage?.Navigation.ModalStack.LastOrDefault() ?? _application.MainPage;
                    while (page != null)
                    {
                        shown.Add(page);
                        page = page switch
                        {
                            FlyoutPage flyout => flyout.Detail,
                            IPageContainer<Page> container => container.CurrentPage,
                            _ => null,
                        };
                    }
                    List<Page> gone = _shownPages.Where(p => !shown.Contains(p)).Reverse().ToList();
                    List<Page> come = shown.Where(p => !_shownPages.Contains(p)).ToList();
                    _shownPages = shown;
                    foreach (Page left in gone)
                    {
                        left.PropertyChanged -= OnShownPagePropertyChanged;
                        left.SendDisappearing();
                    }
                    foreach (Page came in come)
                    {
                        came.PropertyChanged += OnShownPagePropertyChanged;
                        came.SendAppearing();
                    }
                }
            }
            finally
            {
                _updatingShownPages = false;
            }
        }

        private void SendAppLink(Intent intent)
        {
            if (_application != null && intent?.Action == Intent.ActionView && intent.Data != null)
            {
                _application.SendOnAppLinkRequestReceived(new Uri(intent.Data.ToString()));
            }
        }
    }

    public class ElementChangedEventArgs<TElement> : EventArgs
        where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }

        public TElement NewElement { get; }
    }

    public interface IVisualElementRenderer
    {
        VisualElement Element { get; }

        AView View { get; }

        void SetElement(VisualElement element);
    }

    /// <summary>The native side of one Forms element: follows the element and its property changes.</summary>
    public abstract class VisualElementRenderer<TElement> : AViewGroup, IVisualElementRenderer
        where TElement : VisualElement
    {
        protected VisualElementRenderer()
        {
        }

        protected VisualElementRenderer(Context context)
            : base(context)
        {
        }

        public TElement Element { get; private set; }

        public AView View => this;

        VisualElement IVisualElementRenderer.Element => Element;

        protected bool AutoPackage { get; set; } = true;

        void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

        public void SetElement(TElement element)
        {
            TElement oldElement = Element;
            if (oldElement != null)
            {
                oldElement.PropertyChanged -= OnElementPropertyChanged;
            }
            Element = element;
            if (element != null)
            {
                element.PropertyChanged += OnElementPropertyChanged;
            }
            OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
        }

        /// <summary>Nothing is measured here: the native view asks for no room.</summary>
        public virtual SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint)
        {
            return new SizeRequest(new Size(0, 0));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
        {
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Element != null)
            {
                Element.PropertyChanged -= OnElementPropertyChanged;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A renderer whose element is shown by one native control, made when the first element arrives.</summary>
    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView>
        where TView : View
        where TNativeView : AView
    {
        protected ViewRenderer()
        {
        }

        protected ViewRenderer(Context context)
            : base(context)
        {
        }

        public TNativeView Control { get; private set; }

        protected virtual TNativeView CreateNativeControl() => null;

        protected void SetNativeControl(TNativeView control)
        {
            Control = control;
            AddView(control);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<TView> e)
        {
            base.OnElementChanged(e);
            // Here the base class makes and adds the native control itself for the first element,
            // unlike Xamarin.Forms, where the default CreateNativeControl also gives null but each
            // renderer's own OnElementChanged creates the control and calls SetNativeControl.
            if (e.NewElement != null && Control == null)
            {
                TNativeView control = CreateNativeControl();
                if (control != null)
                {
                    SetNativeControl(control);
                }
            }
        }
    }

    public class FormsEditText : AEditText
    {
        public FormsEditText(Context context)
            : base(context)
        {
        }
    }

    public class ButtonRenderer : ViewRenderer<Button, AButton>
    {
        public ButtonRenderer(Context context)
            : base(context)
        {
        }

        protected override AButton CreateNativeControl() => new AButton(Context);
    }

    public class LabelRenderer : ViewRenderer<Label, ATextView>
    {
        [Obsolete("Use LabelRenderer(Context) instead.")]
        public LabelRenderer()
        {
        }

        public LabelRenderer(Context context)
            : base(context)
        {
        }

        protected override ATextView CreateNativeControl() => new ATextView(Context);
    }

    public class EntryRenderer : ViewRenderer<Entry, FormsEditText>
    {
        public EntryRenderer(Context context)
            : base(context)
        {
        }

        protected override FormsEditText CreateNativeControl() => new FormsEditText(Context);
    }

    public class DatePickerRenderer : ViewRenderer<DatePicker, AEditText>
    {
        public DatePickerRenderer(Context context)
            : base(context)
        {
        }

        protected override AEditText CreateNativeControl() => new AEditText(Context);
    }

    public class TimePickerRenderer : ViewRenderer<TimePicker, AEditText>
    {
        public TimePickerRenderer(Context context)
            : base(context)
        {
        }

        protected override AEditText CreateNativeControl() => new AEditText(Context);
    }

    public class PickerRenderer : ViewRenderer<Picker, AEditText>
    {
        public PickerRenderer(Context context)
            : base(context)
        {
        }

        protected override AEditText CreateNativeControl() => new AEditText(Context);
    }

    public class PageRenderer : VisualElementRenderer<Page>
    {
        public PageRenderer(Context context)
            : base(context)
        {
        }
    }

    public class ScrollViewRenderer : VisualElementRenderer<ScrollView>
    {
        [Obsolete("Use ScrollViewRenderer(Context) instead.")]
        public ScrollViewRenderer()
        {
        }

        public ScrollViewRenderer(Context context)
            : base(context)
        {
        }
    }

    /// <summary>A renderer for any element, holding just the element.</summary>
    internal sealed class DefaultRenderer : VisualElementRenderer<VisualElement>
    {
        public DefaultRenderer(Context context)
            : base(context)
        {
        }
    }

    public static class Platform
    {
        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
        {
            // Every element gets a DefaultRenderer, whatever renderer is exported for its type,
            // unlike Xamarin.Forms, which creates the renderer registered for the element's type
            // and falls back to a default one only when none is found.
            var renderer = new DefaultRenderer(context);
            renderer.SetElement(element);
            Forms.SendViewInitialized(element, renderer.View);
            return renderer;
        }
    }

    public static class ColorExtensions
    {
        /// <summary>Each channel from 0..1 to 0..255; the Default colour (all -1) becomes transparent black.</summary>
        public static AColor ToAndroid(this Color self)
        {
            return new AColor(ToByte(self.R), ToByte(self.G), ToByte(self.B), ToByte(self.A));
        }

        private static byte ToByte(double channel) => (byte)Math.Round(Math.Clamp(channel, 0, 1) * 255);
    }

    public static class ContextExtensions
    {
        public static float ToPixels(this Context self, double dp)
        {
            return (float)(dp * self.Resources.DisplayMetrics.Density);
        }
    }

    /// <summary>There are no drawable files here: every named drawable is a blank one.</summary>
    public static class ResourceManager
    {
        public static ADrawable GetDrawable(Context context, string name)
        {
            return new ADrawable();
        }
    }
}
