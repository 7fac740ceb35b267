// Stand-in for Android.OS.Build: fixed values of the stand-in device (Android 9, API 28).
namespace Android.OS
{
    public static class Build
    {
        public static string Manufacturer { get; } = "Stand-in";
        public static string Model { get; } = "Mono";

        public static class VERSION
        {
            public static string Release { get; } = "9";
            public static string Sdk { get; } = "28";
            public static string SecurityPatch { get; } = "2019-08-05";
        }
    }

    public enum BuildVersionCodes
    {
        Lollipop = 21
    }
}
