using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using Newtonsoft.Json;
using Plugin.BLE.Abstractions.Contracts;

namespace FeedTracker.Extensions
{
    public static class ExtensionMethods
    {
        private const string PreferencesName = "FeedTracker";
        private const string EulaAcceptedKey = "eulaAccepted";

        /// <summary>
        /// True once <see cref="SetEulaAccepted"/> has stored the acceptance (EulaViewActivity).
        /// </summary>
        public static bool IsEulaAccepted(this Context context)
        {
            return context.GetSharedPreferences(PreferencesName, FileCreationMode.Private).GetBoolean(EulaAcceptedKey, false);
        }

        public static void SetEulaAccepted(this Context context, bool accepted = true)
        {
            var editor = context.GetSharedPreferences(PreferencesName, FileCreationMode.Private).Edit();
            editor.PutBoolean(EulaAcceptedKey, accepted);
            editor.Commit();
        }

        public static Exception GetInnermostException(this Exception e)
        {
            while (e.InnerException != null)
            {
                e = e.InnerException;
            }

            return e;
        }

        /// <summary>
        /// The MAC address that Plugin.BLE keeps in the last six bytes of a device id, as
        /// "AA:BB:CC:DD:EE:FF".
        /// </summary>
        public static string ToBtDeviceIdString(this Guid id)
        {
            var mac = id.ToString("N").Substring(20).ToUpperInvariant();
            return string.Join(":", Enumerable.Range(0, 6).Select(i => mac.Substring(i * 2, 2)));
        }

        /// <summary>
        /// The advertised name, or the id when the device has none.
        /// </summary>
        public static string OnlyName(this IDevice device)
        {
            return string.IsNullOrWhiteSpace(device.Name) ? device.Id.ToBtDeviceIdString() : device.Name.Trim();
        }

        public static string NameAndId(this IDevice device)
        {
            return device == null ? "no device" : $"{device.OnlyName()} [{device.Id.ToBtDeviceIdString()}]";
        }

        /// <summary>
        /// Checksum of an unframed payload: the sum of its ASCII bytes modulo 256, as two upper-case
        /// hex digits.
        /// </summary>
        public static string Check_Sum(this string payload)
        {
            return (Encoding.ASCII.GetBytes(payload).Sum(b => b) % 256).ToString("X2");
        }

        /// <summary>
        /// Makes the protocol's control characters readable, e.g. "&lt;DLE&gt;&lt;ACK&gt;&lt;EOT&gt;".
        /// </summary>
        public static string ToCustomCommandString(this string s)
        {
            return s?.Replace(Control_Chars.dle, "<DLE>")
                .Replace(Control_Chars.etx, "<ETX>")
                .Replace(Control_Chars.eot, "<EOT>")
                .Replace(Control_Chars.ack, "<ACK>")
                .Replace(Control_Chars.nak, "<NAK>")
                .Replace(Control_Chars.cr, "<CR>")
                .Replace(Control_Chars.lf, "<LF>");
        }

        public static string ToCustomCommandString(this byte[] bytes)
        {
            return Encoding.ASCII.GetString(bytes).ToCustomCommandString();
        }

        /// <summary>
        /// The keyboard's Done action clicks the button, if it is enabled.
        /// </summary>
        public static void SetKeyboardDoneActionToButton(this EditText editText, Button button)
        {
            editText.EditorAction += (sender, e) =>
            {
                e.Handled = e.ActionId == ImeAction.Done;
                if (e.Handled && button.Enabled)
                {
                    button.PerformClick();
                }
            };
        }

        public static void SetKeyboardDoneActionToMethod(this EditText editText, Action action)
        {
            editText.EditorAction += (sender, e) =>
            {
                e.Handled = e.ActionId == ImeAction.Done;
                if (e.Handled)
                {
                    action();
                }
            };
        }

        public static void HideKeyboard(this Activity activity)
        {
            var view = activity.CurrentFocus;
            if (view != null)
            {
                var imm = activity.GetSystemService(Context.InputMethodService) as InputMethodManager;
                imm?.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            }
        }

        /// <summary>
        /// Fades a view in to toAlpha (Visible) or out (Gone, Invisible) over duration ms.
        /// </summary>
        public static void AnimateView(this View view, ViewStates toVisibility, float toAlpha, int duration)
        {
            var show = toVisibility == ViewStates.Visible;
            var fade = new AlphaAnimation(show ? 0f : view.Alpha, show ? toAlpha : 0f) { Duration = duration };
            view.Alpha = show ? toAlpha : 0f;
            view.Visibility = toVisibility;
            view.StartAnimation(fade);
        }

        /// <summary>
        /// True for a number in invariant form ('.' as the decimal point, no group separators).
        /// </summary>
        public static bool IsNumeric(this string s)
        {
            return decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _);
        }

        public static T XmlDeserializeFromString<T>(this string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        /// <summary>
        /// Reads an object that <see cref="PutExtra{T}"/> stored as JSON.
        /// </summary>
        public static T GetExtra<T>(this Intent intent, string key)
        {
            var json = intent.GetStringExtra(key);
            return json == null ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }

        public static Intent PutExtra<T>(this Intent intent, string key, T value)
        {
            return intent.PutExtra(key, JsonConvert.SerializeObject(value));
        }
    }
}
