// Stand-in for Android.Runtime.ResourceDesignerAttribute (Mono.Android): names the app's Resource class.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; }
        public bool IsApplication { get; set; }
    }
}

namespace Android.Runtime
{
    // Stand-in for Android.Runtime.ResourceIdManager: the app's ids are fixed here, so there is nothing to update.
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
