// Stand-in for Android.Support.V4.Content.ContextCompat: a colour resource of the app as an ARGB int.
using Android.Content;

namespace Android.Support.V4.Content
{
    public class ContextCompat
    {
        public static int GetColor(Context context, int id)
        {
            return context.GetColor(id);
        }
    }
}
