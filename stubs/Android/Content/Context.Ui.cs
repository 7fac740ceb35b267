// Stand-in for the resource side of Android.Content.Context (Mono.Android): colours from Resources/values.
using Android.Host;

namespace Android.Content
{
    public partial class Context
    {
        public int GetColor(int id)
        {
            return AppResources.Color(id);
        }
    }
}
