/*
 * Touch listener that maps touch actions to optional delegates: down, up, button press and button
 * release. It reports an event as handled only when a delegate for that action is set. A cancelled
 * gesture goes to the up delegate, so release logic still runs when the system takes over the
 * touch. Move and any unlisted action return false.
 */
using Android.Views;
using System;

namespace FeedTracker
{
    public class GenericOnTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        public bool OnTouch(View v, MotionEvent e)
        {
            bool isHandled = false;
            switch (e.Action)
            {
                case MotionEventActions.Up:
                    HandleEventActionUp?.Invoke();
                    isHandled = HandleEventActionUp != null;
                    break;
                case MotionEventActions.Down:
                    HandleEventActionDown?.Invoke();
                    // On Android, returning false for Down means the view receives no further
                    // events of that gesture. The Up delegate on its own therefore only fires if a
                    // Down delegate is also set.
                    isHandled = HandleEventActionDown != null;
                    break;
                case MotionEventActions.ButtonPress:
                    HandleEventActionButtonPress?.Invoke();
                    isHandled = HandleEventActionButtonPress != null;
                    break;
                case MotionEventActions.ButtonRelease:
                    HandleEventActionButtonRelease?.Invoke();
                    isHandled = HandleEventActionButtonRelease != null;
                    break;
                case MotionEventActions.Cancel:
                    HandleEventActionUp?.Invoke();
                    isHandled = HandleEventActionUp != null;
                    break;
                case MotionEventActions.Move:
                    break;
            }

            return isHandled;
        }

        public Action HandleEventActionDown { get; set; }

        public Action HandleEventActionUp { get; set; }

        public Action HandleEventActionButtonPress { get; set; }

        public Action HandleEventActionButtonRelease { get; set; }
    }
}
