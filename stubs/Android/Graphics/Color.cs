// Stand-in for Android.Graphics.Color, Typeface and TypefaceStyle (Mono.Android).
using System.IO;
using Android.Content.Res;

namespace Android.Graphics
{
    public struct Color
    {
        internal readonly int Argb;

        public Color(int argb)
        {
            Argb = argb;
        }

        public static Color DarkRed => new Color(unchecked((int)0xFF8B0000));
    }

    public class Typeface : Java.Lang.Object
    {
        public static Typeface CreateFromAsset(AssetManager mgr, string path)
        {
            // Only checks that the file exists; Android throws RuntimeException where this throws
            // FileNotFoundException.
            if (!File.Exists(System.IO.Path.Combine(Host.AppResources.Dir, "Assets", path)))
                throw new FileNotFoundException("Font asset not found " + path);
            return new Typeface();
        }
    }

    public enum TypefaceStyle
    {
        Normal = 0
    }
}
