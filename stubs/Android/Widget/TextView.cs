// Stand-in for Android.Widget.TextView and EditText (Mono.Android): text, hint, error, input filters, text watchers and editor actions.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";
        IInputFilter[] filters = new IInputFilter[0];
        internal ImeAction? Ime;

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public string Text
        {
            get { return text; }
            set { Replace(0, text.Length, value ?? "", false); }
        }

        public string Error { get; set; }
        public string Hint { get; set; }
        internal const int DefaultTextColor = unchecked((int)0xDE000000);
        public int CurrentTextColor { get; private set; } = DefaultTextColor;
        public InputTypes InputType { get; set; }
        public ImeAction ImeOptions { set { Ime = value; } }
        public bool ShowSoftInputOnFocus { get; set; } = true;

        public Typeface Typeface
        {
            // The value is dropped; Android applies the typeface.
            set { }
        }

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetTextColor(Color color)
        {
            CurrentTextColor = color.Argb;
        }

        public void SetTextColor(ColorStateList colors)
        {
            // Only the default color is kept, so state colors never apply as they do in Android.
            CurrentTextColor = colors.DefaultColor;
        }

        /// <summary>
        /// Does nothing, where Android sets the typeface.
        /// </summary>
        public void SetTypeface(Typeface tf, TypefaceStyle style)
        {
        }

        /// <summary>
        /// Does nothing, where Android resizes the text.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size)
        {
        }

        public void SetFilters(IInputFilter[] filters)
        {
            this.filters = filters;
        }

        public void SetImeActionLabel(string label, ImeAction actionId)
        {
            Ime = actionId;
        }

        /// <summary>Replaces text[start, end) with source after the input filters, as setText (typed=false) and the keyboard do.</summary>
        internal void Replace(int start, int end, string source, bool typed)
        {
            var dest = typed ? text : "";
            foreach (var filter in filters)
            {
                var filtered = filter.FilterFormatted(new Java.Lang.String(source), 0, source.Length, new Spanned(dest), typed ? start : 0, typed ? end : 0);
                if (filtered != null)
                    source = filtered.ToString();
            }
            if (start == end && source.Length == 0)
                return;
            text = text.Substring(0, start) + source + text.Substring(end);
            if (typed)
                Error = null;
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs());
        }

        /// <summary>The keyboard's action key: the handler runs, then Next moves focus on and Done closes the keyboard.</summary>
        internal void PerformEditorAction(ImeAction action)
        {
            var e = new EditorActionEventArgs(action);
            EditorAction?.Invoke(this, e);
            if (EditorAction != null && e.Handled)
                return;
            if (action == ImeAction.Done)
                InputMethodManager.Shown = false;
            else
                Host.Screen.NextField(this)?.RequestFocus();
        }

        public class EditorActionEventArgs : EventArgs
        {
            internal EditorActionEventArgs(ImeAction actionId)
            {
                ActionId = actionId;
            }

            public ImeAction ActionId { get; }
            public bool Handled { get; set; } = true;
        }

        sealed class Spanned : Java.Lang.String, ISpanned
        {
            internal Spanned(string value) : base(value)
            {
            }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Clickable = LongClickable = Focusable = FocusableInTouchMode = true;
        }

        /// <summary>
        /// Does nothing, where Android selects all the text.
        /// </summary>
        public void SelectAll()
        {
        }
    }

    public class Button : TextView
    {
        public Button(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Clickable = Focusable = true;
        }
    }
}
