using System;
using System.Collections.Generic;
using System.Linq;

namespace FeedTracker
{
    /// <summary>
    /// The indicator's display as last received: the six-character weight, three text lines and
    /// the annunciator lights. Filled from the display frame payload by <see cref="Parse"/>.
    /// </summary>
    public static class CC_Data
    {
        public enum ANNUNCIATOR
        {
            COLON_23, COLON_45, PERIOD_34, PERIOD_45, PERIOD_56, MOTION, ID, LOAD, NET, GROSS, TEST, CAL, lb, kg
        }

        /// <summary>
        /// Display frame payload: DisplayTag + W|L1|L2|L3|P|N, where P and N hold one '0' or '1'
        /// per ANNUNCIATOR, in enum order.
        /// </summary>
        public const string DisplayTag = "<CC>";

        private static readonly ANNUNCIATOR[] Annunciators = (ANNUNCIATOR[])Enum.GetValues(typeof(ANNUNCIATOR));

        public static string CC_Weight = string.Empty;
        public static string CC_Line1 = string.Empty;
        public static string CC_Line2 = string.Empty;
        public static string CC_Line3 = string.Empty;

        /// <summary>
        /// pos = the light is on; on and not in neg = blinking; on and in neg = steady.
        /// </summary>
        public static IDictionary<ANNUNCIATOR, bool> posAnnunciator = NewAnnunciators();
        public static IDictionary<ANNUNCIATOR, bool> negAnnunciator = NewAnnunciators();

        /// <summary>
        /// Clears the texts and turns every light off. error is empty on success.
        /// </summary>
        public static void Initialize_CC(ref string error)
        {
            try
            {
                Init_CC_Text(string.Empty);
                posAnnunciator = NewAnnunciators();
                negAnnunciator = NewAnnunciators();
                error = string.Empty;
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }

        /// <summary>
        /// Shows text as the weight and blanks the three lines; the lights are left as they are.
        /// </summary>
        public static void Init_CC_Text(string text)
        {
            CC_Weight = text;
            OnThreeLineUpdate(new[] { string.Empty, string.Empty, string.Empty });
        }

        /// <summary>
        /// Parses a display frame payload, e.g. "&lt;CC&gt;  1250|L1|L2|L3|00000000010010|00000000000000";
        /// returns false and changes nothing when it is not one.
        /// </summary>
        public static bool Parse(string payload)
        {
            if (payload == null || !payload.StartsWith(DisplayTag, StringComparison.Ordinal))
            {
                return false;
            }

            var parts = payload.Substring(DisplayTag.Length).Split('|');
            if (parts.Length != 6 || !IsLightField(parts[4]) || !IsLightField(parts[5]))
            {
                return false;
            }

            OnSixCharUpdate(parts[0]);
            OnThreeLineUpdate(new[] { parts[1], parts[2], parts[3] });
            OnAnnunciatorUpdate(parts[4], parts[5]);
            return true;
        }

        public static void OnSixCharUpdate(string weight)
        {
            CC_Weight = weight;
        }

        public static void OnThreeLineUpdate(string[] lines)
        {
            CC_Line1 = lines[0];
            CC_Line2 = lines[1];
            CC_Line3 = lines[2];
        }

        public static void OnAnnunciatorUpdate(string pos, string neg)
        {
            var newPos = NewAnnunciators();
            var newNeg = NewAnnunciators();
            foreach (var a in Annunciators)
            {
                newPos[a] = pos[(int)a] == '1';
                newNeg[a] = neg[(int)a] == '1';
            }

            posAnnunciator = newPos;
            negAnnunciator = newNeg;
        }

        private static bool IsLightField(string s)
        {
            return s.Length == Annunciators.Length && s.All(c => c == '0' || c == '1');
        }

        private static IDictionary<ANNUNCIATOR, bool> NewAnnunciators()
        {
            return Annunciators.ToDictionary(a => a, a => false);
        }
    }
}
