/*
 * Base behavior that follows the BindingContext of the control it is attached to. Bindings
 * declared on the behavior then resolve against the same view model as the control. It picks up
 * the context on attach and again on each later change.
 */
using Xamarin.Forms;

namespace VelreTix.Behaviors
{
    public class BindableBehavior<T> : Behavior<T> where T : BindableObject
    {
        public T AssociatedObject { get; private set; }

        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);
            AssociatedObject = bindable;
            // A null context is not copied on attach; the change handler covers a context set
            // afterwards.
            if (bindable.BindingContext != null) BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnBindingContextChanged;
        }

        void OnBindingContextChanged(object sender, System.EventArgs e)
        {
            OnBindingContextChanged();
        }


        protected override void OnDetachingFrom(T bindable)
        {
            bindable.BindingContextChanged -= OnBindingContextChanged;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // AssociatedObject is set in OnAttachedTo before the handler is subscribed, so it is
            // non-null whenever this runs from that event.
            BindingContext = AssociatedObject.BindingContext;
        }
    }
}
