// Stand-in for Android.OS.Bundle: a map of values (intent extras, saved state).
using System.Collections.Generic;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> map = new Dictionary<string, object>();

        internal object Get(string key)
        {
            object value;
            return map.TryGetValue(key, out value) ? value : null;
        }

        internal void Put(string key, object value)
        {
            map[key] = value;
        }
    }
}
