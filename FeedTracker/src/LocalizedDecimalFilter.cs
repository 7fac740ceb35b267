using System.Text.RegularExpressions;
using Android.Text;
using Java.Lang;

namespace FeedTracker
{
    /// <summary>
    /// Lets only a decimal number be typed (optional leading minus, one separator). A typed comma
    /// becomes '.', so the text always uses '.' as the separator.
    /// </summary>
    public class LocalizedDecimalFilter : Java.Lang.Object, IInputFilter
    {
        private const char Separator = '.';

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            string typed = source.ToString().Substring(start, end - start);
            string input = typed.Replace(',', Separator);
            string text = dest.ToString();

            if (!Regex.IsMatch(text.Substring(0, dstart) + input + text.Substring(dend), @"^-?\d*\.?\d*$"))
                return new Java.Lang.String("");

            // null keeps the typed text as it is.
            return input == typed ? null : new Java.Lang.String(input);
        }
    }
}
