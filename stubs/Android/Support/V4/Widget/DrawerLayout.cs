// Stand-in for Android.Support.V4.Widget DrawerLayout and SwipeRefreshLayout (support library).
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget
{
    /// <summary>The first child is the content; the others are drawers, shown only while open.</summary>
    public class DrawerLayout : ViewGroup
    {
        internal bool IsOpen;

        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void AddDrawerListener(IDrawerListener listener)
        {
        }

        public void CloseDrawers()
        {
            IsOpen = false;
        }

        internal override bool Hides(View child)
        {
            return !IsOpen && Children.IndexOf(child) > 0;
        }

        public interface IDrawerListener : IJavaObject
        {
        }
    }

    public class SwipeRefreshLayout : ViewGroup
    {
        private IOnRefreshListener _listener;

        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public bool Refreshing { get; set; }

        public void SetOnRefreshListener(IOnRefreshListener l)
        {
            _listener = l;
        }

        /// <summary>The user pulled the content down: the spinner shows and the listener is told, as on Android.</summary>
        internal void Pull()
        {
            Refreshing = true;
            _listener?.OnRefresh();
        }

        public interface IOnRefreshListener : IJavaObject
        {
            void OnRefresh();
        }
    }
}
