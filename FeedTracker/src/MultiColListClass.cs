/*
 * Plain data holder pairing a display name with a checkbox on/off flag.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using FeedTracker.UI.Adapters;

namespace FeedTracker
{
    internal class MultiColListClass
    {
        public string Name { get; set; }
        public bool CheckBoxOnOff { get; set; }
    }
}
