// Stand-in for Android.Net.Uri: a parsed URI string.
namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        public static Uri Parse(string uriString)
        {
            // Keeps only the string; Android's Uri also parses its parts.
            return new StringUri(uriString);
        }

        sealed class StringUri : Uri
        {
            readonly string text;

            internal StringUri(string text)
            {
                this.text = text;
            }

            public override string ToString()
            {
                return text;
            }
        }
    }
}
