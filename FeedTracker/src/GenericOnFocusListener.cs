/*
 * Focus listener that calls HandleOnFocusChange, if set, both when focus is gained and when it is
 * lost.
 */
using Android.Views;
using System;

namespace FeedTracker
{
    public class GenericOnFocusListener : Java.Lang.Object, View.IOnFocusChangeListener
    {
        public void OnFocusChange(View v, bool hasFocus)
        {
            HandleOnFocusChange?.Invoke();
        }

        public Action HandleOnFocusChange { get; set; }
    }
}
