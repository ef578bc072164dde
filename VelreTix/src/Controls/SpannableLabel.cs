using System.Collections.Generic;
using Xamarin.Forms;

namespace VelreTix.Controls
{
    /// <summary>
    /// Label whose text carries clickable, styled ranges; the Android renderer draws each
    /// <see cref="SpanDefinition"/> over the text.
    /// </summary>
    public class SpannableLabel : Label
    {
        /// <summary>
        /// Each label gets its own list, so callers can add to the value GetValue returns.
        /// </summary>
        public static readonly BindableProperty SpanDefinitionsProperty = BindableProperty.Create(nameof(SpanDefinitions), typeof(List<SpanDefinition>), typeof(SpannableLabel),
            defaultValueCreator: bindable => new List<SpanDefinition>());

        /// <summary>
        /// Extra space added between lines, in the platform's units.
        /// </summary>
        public static readonly BindableProperty LineSpacingProperty = BindableProperty.Create(nameof(LineSpacing), typeof(float), typeof(SpannableLabel), 0f);

        public List<SpanDefinition> SpanDefinitions
        {
            get { return (List<SpanDefinition>)GetValue(SpanDefinitionsProperty); }
            set { SetValue(SpanDefinitionsProperty, value); }
        }

        public float LineSpacing
        {
            get { return (float)GetValue(LineSpacingProperty); }
            set { SetValue(LineSpacingProperty, value); }
        }
    }
}
