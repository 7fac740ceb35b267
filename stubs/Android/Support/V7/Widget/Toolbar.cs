// Stand-in for Android.Support.V7.Widget.Toolbar and CardView (support library): the toolbar keeps its title and navigation button.
using System;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Android.Support.V7.Widget
{
    public class Toolbar : Views.ViewGroup
    {
        internal string Title;
        internal bool ShowNavigation;
        internal Action NavigationClick;

        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class CardView : FrameLayout
    {
        public CardView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
