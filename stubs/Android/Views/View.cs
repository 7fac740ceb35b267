// Stand-in for Android.Views.View: a node of the in-memory view tree (no drawing), with Android's touch, click and focus order.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        internal ViewGroup Parent;
        internal IBinder Token;
        internal View Focused;
        internal Activity ContextMenuOwner;
        internal bool LongPressed;
        IOnClickListener onClick;
        IOnLongClickListener onLongClick;
        IOnTouchListener onTouch;

        public View(Context context, IAttributeSet attrs)
        {
        }

        public int Id { get; internal set; }
        public ViewStates Visibility { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Clickable { get; set; }
        internal bool LongClickable { get; set; }
        public bool Focusable { get; set; }
        public bool FocusableInTouchMode { get; set; }
        public float Alpha { get; set; } = 1;
        public float TranslationY { get; set; }
        public Java.Lang.Object Tag { get; set; }

        public IBinder WindowToken => Root.Token;

        internal View Root
        {
            get
            {
                var v = this;
                while (v.Parent != null)
                    v = v.Parent;
                return v;
            }
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)Find(id);
        }

        internal virtual View Find(int id)
        {
            // Android views default to NO_ID (-1), but ids here default to 0, so 0 acts as the
            // no-id value and never matches.
            return id == Id && id != 0 ? this : null;
        }

        public void SetOnClickListener(IOnClickListener l)
        {
            onClick = l;
            Clickable = true;
        }

        public void SetOnTouchListener(IOnTouchListener l)
        {
            onTouch = l;
        }

        public void SetOnLongClickListener(IOnLongClickListener l)
        {
            onLongClick = l;
            LongClickable = true;
        }

        public event EventHandler Click
        {
            add
            {
                var impl = onClick as ClickHandlers ?? new ClickHandlers();
                impl.Handler += value;
                SetOnClickListener(impl);
            }
            remove
            {
                if (onClick is ClickHandlers impl)
                    impl.Handler -= value;
            }
        }

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        /// <summary>
        /// Empty body: Android runs the animation, but this stub does nothing with it.
        /// </summary>
        public void StartAnimation(Animation animation)
        {
        }

        public bool RequestFocus()
        {
            if (!FocusableInTouchMode || !Enabled || Visibility != ViewStates.Visible)
                return false;
            var root = Root;
            var old = root.Focused;
            if (old == this)
                return true;
            root.Focused = this;
            old?.FocusChange?.Invoke(old, new FocusChangeEventArgs(false));
            FocusChange?.Invoke(this, new FocusChangeEventArgs(true));
            return true;
        }

        public void ClearFocus()
        {
            var root = Root;
            if (root.Focused != this)
                return;
            root.Focused = null;
            FocusChange?.Invoke(this, new FocusChangeEventArgs(false));
        }

        public bool Post(Action action)
        {
            Host.Host.Post(action);
            return true;
        }

        public virtual bool PerformClick()
        {
            if (onClick == null)
                return false;
            onClick.OnClick(this);
            return true;
        }

        internal bool PerformLongClick(IContextMenuContextMenuInfo info)
        {
            if (onLongClick != null && onLongClick.OnLongClick(this))
                return true;
            return ContextMenuOwner != null && ContextMenuOwner.OpenContextMenu(this, info);
        }

        internal bool DispatchTouch(MotionEvent e)
        {
            if (onTouch != null && Enabled && onTouch.OnTouch(this, e))
                return true;
            return OnTouchEvent(e);
        }

        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (e.Action == MotionEventActions.Up && Enabled && Clickable && !LongPressed)
            {
                if (!(FocusableInTouchMode && Root.Focused != this && RequestFocus()))
                    PerformClick();
            }
            return Clickable || LongClickable;
        }

        sealed class ClickHandlers : Java.Lang.Object, IOnClickListener
        {
            public EventHandler Handler;

            public void OnClick(View v)
            {
                Handler?.Invoke(v, EventArgs.Empty);
            }
        }

        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public interface IOnLongClickListener : IJavaObject
        {
            bool OnLongClick(View v);
        }

        public interface IOnFocusChangeListener : IJavaObject
        {
            void OnFocusChange(View v, bool hasFocus);
        }

        public class FocusChangeEventArgs : EventArgs
        {
            internal FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; }
        }
    }

    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    public class ViewGroup : View
    {
        internal readonly System.Collections.Generic.List<View> Children = new System.Collections.Generic.List<View>();

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        internal virtual bool Hides(View child)
        {
            return false;
        }

        internal void AddView(View child)
        {
            // Android throws IllegalStateException when the child already has a parent; this stub
            // re-parents it and leaves it in the old parent's Children as well.
            child.Parent = this;
            Children.Add(child);
        }

        internal override View Find(int id)
        {
            if (base.Find(id) != null)
                return this;
            foreach (var child in Children)
            {
                var found = child.Find(id);
                if (found != null)
                    return found;
            }
            return null;
        }
    }

    /// <summary>A touch at (x, y) in the view's own coordinates.</summary>
    public sealed class MotionEvent : Java.Lang.Object
    {
        readonly float x, y;

        internal MotionEvent(MotionEventActions action, float x, float y)
        {
            Action = action;
            this.x = x;
            this.y = y;
        }

        public MotionEventActions Action { get; }

        public float GetX()
        {
            return x;
        }

        public float GetY()
        {
            return y;
        }
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
        ButtonPress = 11,
        ButtonRelease = 12
    }
}
