/*
 * Lets a long press on a view run an optional callback. OnTouchListener derives from
 * Java.Lang.Object so Android can call it as a View.IOnLongClickListener, and
 * OnToolbarTouchListener logs each long press and then runs the stored action.
 */
using System;
using Android.Views;

namespace FeedTracker
{
    internal class OnToolbarTouchListener : OnTouchListener
    {
        private readonly Action _method;

        public OnToolbarTouchListener(Action actionMethod = null)
        {
            _method = actionMethod;
        }

        public override bool OnLongClick(View v)
        {
            Log.Instance.Trace("OnToolbarTouchListener.OnLongClick: **** Long press on toolbar detected! ****");
            _method?.Invoke();
            // Returning true marks the long press as consumed, even when no action was supplied.
            return true;
        }
    }
    
    internal abstract class OnTouchListener : Java.Lang.Object, View.IOnLongClickListener
    {
        public abstract bool OnLongClick(View v);
    }
}
