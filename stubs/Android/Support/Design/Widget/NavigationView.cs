// Stand-in for Android.Support.Design.Widget (design library): NavigationView, FloatingActionButton, TextInputLayout, Snackbar.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Host;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    /// <summary>Header views come from app:headerLayout, the items from app:menu.</summary>
    public class NavigationView : FrameLayout
    {
        readonly List<View> headers = new List<View>();
        internal readonly Views.Menu Menu = new Views.Menu();

        public NavigationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

        public View GetHeaderView(int index)
        {
            return index < headers.Count ? headers[index] : null;
        }

        internal void Setup(string headerLayout, string menu, LayoutInflater inflater)
        {
            if (headerLayout != null)
            {
                headers.Add(inflater.Inflate(headerLayout));
                AddView(headers[0]);
            }
            if (menu != null)
                MenuInflater.Inflate(menu, Menu);
        }

        internal void Select(Views.MenuItem item)
        {
            var e = new NavigationItemSelectedEventArgs(item);
            NavigationItemSelected?.Invoke(this, e);
            if (NavigationItemSelected != null && e.Handled && item.Checkable)
                item.SetChecked(true);
        }

        public class NavigationItemSelectedEventArgs : EventArgs
        {
            internal NavigationItemSelectedEventArgs(IMenuItem menuItem)
            {
                MenuItem = menuItem;
            }

            public IMenuItem MenuItem { get; }
            public bool Handled { get; set; } = true;
        }
    }

    public class FloatingActionButton : ImageButton
    {
        public FloatingActionButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class TextInputLayout : LinearLayout
    {
        public TextInputLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// Only stored here; the real layout also shows them.
        /// </summary>
        public string Error { get; set; }
        public string Hint { get; set; }
    }

    public class Snackbar : Java.Lang.Object
    {
        public const int LengthLong = 0;
        readonly string text;

        Snackbar(string text)
        {
            this.text = text;
        }

        /// <summary>
        /// The view and duration are ignored here, whereas the design library uses the view to find
        /// a parent to show the bar in and the duration for how long it stays.
        /// </summary>
        public static Snackbar Make(View view, string text, int duration)
        {
            return new Snackbar(text);
        }

        public void Show()
        {
            UiLog.Add($"-- snackbar \"{text}\"");
        }
    }
}
