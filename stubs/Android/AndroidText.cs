// Stand-in for the Android host's Android.Text namespaces (Mono.Android), written from the callers.
// Spannable text keeps its text and its spans; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Graphics;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        ClassText = 1,
        TextFlagNoSuggestions = 0x80000,
    }

    public enum SpanTypes
    {
        InclusiveInclusive = 18,
        ExclusiveExclusive = 33,
    }

    public class TextPaint : Paint
    {
        public bool UnderlineText { get; set; }
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount)
        {
            Text = text;
            Start = start;
            BeforeCount = beforeCount;
            AfterCount = afterCount;
        }

        public IEnumerable<char> Text { get; }

        public int Start { get; }

        public int BeforeCount { get; }

        public int AfterCount { get; }
    }

    /// <summary>A text with marked-up ranges.</summary>
    public class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
    {
        private readonly string _text;
        private readonly List<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> _spans = new List<(Java.Lang.Object, int, int, SpanTypes)>();

        public SpannableString(string source)
        {
            _text = source ?? string.Empty;
        }

        public IReadOnlyList<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> Spans => _spans;

        public int Length() => _text.Length;

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > _text.Length || start > end)
            {
                // Android reports such a span with Java.Lang.IndexOutOfBoundsException, while this
                // stub throws the .NET IndexOutOfRangeException. For example, span 2..5 on text of
                // length 4 throws.
                throw new IndexOutOfRangeException($"span {start}..{end} outside text of length {_text.Length}");
            }
            _spans.Add((what, start, end, flags));
        }

        public override string ToString() => _text;
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod : Android.Runtime.IJavaObject
    {
    }

    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}

namespace Android.Text.Style
{
    public abstract class CharacterStyle : Java.Lang.Object
    {
        public virtual void UpdateDrawState(TextPaint tp)
        {
        }
    }

    public abstract class MetricAffectingSpan : CharacterStyle
    {
        public virtual void UpdateMeasureState(TextPaint textPaint)
        {
        }
    }

    public abstract class ClickableSpan : CharacterStyle
    {
        public abstract void OnClick(Android.Views.View widget);

        public override void UpdateDrawState(TextPaint ds)
        {
            ds.UnderlineText = true;
        }
    }

    public class TypefaceSpan : MetricAffectingSpan
    {
        public TypefaceSpan(string family)
        {
        }
    }

    public class ForegroundColorSpan : CharacterStyle
    {
        /// <summary>
        /// The colour is dropped here and UpdateDrawState does nothing, while Android's span paints
        /// the text in it.
        /// </summary>
        public ForegroundColorSpan(Color color)
        {
        }
    }

    public class BackgroundColorSpan : CharacterStyle
    {
        public BackgroundColorSpan(Color color)
        {
        }
    }

    public class UnderlineSpan : CharacterStyle
    {
        public override void UpdateDrawState(TextPaint ds)
        {
            ds.UnderlineText = true;
        }
    }

    public class AbsoluteSizeSpan : MetricAffectingSpan
    {
        public AbsoluteSizeSpan(int size, bool dip)
        {
        }
    }

    public class StyleSpan : MetricAffectingSpan
    {
        public StyleSpan(TypefaceStyle style)
        {
        }
    }
}
