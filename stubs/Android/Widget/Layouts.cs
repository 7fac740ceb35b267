// Stand-in for the Android.Widget layouts, ImageButton and ProgressBar (Mono.Android): plain containers and state, no drawing.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    /// <summary>
    /// Derives from View here, not from ImageView as in Android.
    /// </summary>
    public class ImageButton : View
    {
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Clickable = Focusable = true;
        }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        int progress;

        public int Progress
        {
            get { return progress; }
            set { progress = Math.Max(0, Math.Min(value, Max)); }
        }

        public int Max { get; set; } = 100;
        public bool Indeterminate { get; set; }
        public ColorStateList ProgressTintList { get; set; }
    }
}
