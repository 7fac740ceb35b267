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
        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public bool Refreshing { get; set; }

        public void SetOnRefreshListener(IOnRefreshListener l)
        {
        }

        public interface IOnRefreshListener : IJavaObject
        {
            void OnRefresh();
        }
    }
}
