// Stand-in for Android.Content.Res.ColorStateList (Mono.Android): a colour for text and tints.
using Android.Graphics;

namespace Android.Content.Res
{
    public class ColorStateList : Java.Lang.Object
    {
        internal readonly int DefaultColor;

        ColorStateList(int color)
        {
            DefaultColor = color;
        }

        public static ColorStateList ValueOf(Color color)
        {
            return new ColorStateList(color.Argb);
        }
    }
}
