/*
 * Setting ItemsSource moves the collection-change subscription from the old source to the new one,
 * and setting ItemTemplate only rebuilds. Every path ends in CreateItemViews, which clears all
 * children before adding one view per item, so any change, even a single insert, replaces every
 * view and any state it held.
 */
using System.Collections;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace VelreTix.Controls
{
    /// <summary>
    /// A stack that shows one view per item of <see cref="ItemsSource"/>, made from
    /// <see cref="ItemTemplate"/> with the item as its binding context. The views are made again
    /// when the source or its collection changes.
    /// </summary>
    public class RepeaterLayout : StackLayout
    {
        /// <summary>
        /// The callback gets both the old and new values because OnItemsSourceChanged needs the old
        /// one to detach its handler.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RepeaterLayout), null,
            propertyChanged: (bindable, oldValue, newValue) => ((RepeaterLayout)bindable).OnItemsSourceChanged((IEnumerable)oldValue, (IEnumerable)newValue));

        /// <summary>
        /// A new template needs no resubscription, so the old and new values are ignored and the
        /// views are just rebuilt.
        /// </summary>
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(RepeaterLayout), null,
            propertyChanged: (bindable, oldValue, newValue) => ((RepeaterLayout)bindable).CreateItemViews());

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        private void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            // Unsubscribing the replaced collection stops its later changes from rebuilding this
            // layout.
            if (oldValue is INotifyCollectionChanged oldCollection)
            {
                oldCollection.CollectionChanged -= OnCollectionChanged;
            }

            if (newValue is INotifyCollectionChanged newCollection)
            {
                newCollection.CollectionChanged += OnCollectionChanged;
            }

            // The rebuild runs even when the new source does not notify, such as a plain array, so
            // its items still show once.
            CreateItemViews();
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CreateItemViews();
        }

        private void CreateItemViews()
        {
            // Clearing first means a null source or template leaves the layout empty rather than
            // showing the previous views.
            Children.Clear();

            if (ItemsSource == null || ItemTemplate == null)
            {
                return;
            }

            foreach (var item in ItemsSource)
            {
                // A selector picks the template for each item; a cell's view is used without the cell.
                var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
                var content = template.CreateContent();
                // Content that is neither a ViewCell nor a View gives null here, and that item is
                // skipped.
                var view = content is ViewCell cell ? cell.View : content as View;

                if (view == null)
                {
                    continue;
                }

                // Setting the context after the view is created lets the template's bindings
                // resolve against this item.
                view.BindingContext = item;
                Children.Add(view);
            }
        }
    }
}
