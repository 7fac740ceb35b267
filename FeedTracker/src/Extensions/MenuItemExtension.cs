using Android.Content;
using Android.Graphics;
using Android.Widget;
using Android.Views;
using Android.Support.V7.Widget;

namespace FeedTracker.Extensions
{
    // MenuItemClickDelegate
    public delegate void MenuItemClickDelegate();
}
