/*
 * Click listener that passes clicks on to the HandleOnClick delegate and logs the view's tag.
 * Clicks that come sooner than MaxClickDurationMilliSeconds after the last accepted one are
 * dropped, which stops double taps from starting things twice.
 */
using System;
using Android.Views;

namespace FeedTracker
{
    public class GenericOnClickListener : Java.Lang.Object, View.IOnClickListener
    {
        public long MaxClickDurationMilliSeconds { get; set; } = DefaultClickDurationMilliSeconds;
        private const long DefaultClickDurationMilliSeconds = 1000;
        private long _lastButtonClickTime;

        public void OnClick(View v)
        {
            // With the default of 1000, a click accepted at 5000 ms causes a click at 5600 ms to
            // be ignored, while one at 6000 ms passes.
            if (Android.OS.SystemClock.ElapsedRealtime() - _lastButtonClickTime < MaxClickDurationMilliSeconds)

                return;

            _lastButtonClickTime = Android.OS.SystemClock.ElapsedRealtime();
            Log.Instance.Trace($"GenericOnClickListener:OnClick: {v.Tag}");
            HandleOnClick();
        }

        public Action HandleOnClick { get; set; }
    }
}
