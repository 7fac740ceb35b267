using System;
using Android.Runtime;
using Android.Text;

using Java.Lang;

namespace FeedTracker
{
  public class DecimalFilter : Java.Lang.Object, IInputFilter {
    private readonly int _totalDigits;
    private readonly int _digitsBeforeDecimal;
    private readonly int _digitsAfterDecimal;
    private readonly char _localizedSeparator;

    private DecimalFilter() { }

    public DecimalFilter(int totalDigits, int digitsAfterDecimal) {
      _totalDigits = totalDigits;
      _digitsAfterDecimal = digitsAfterDecimal;
      _digitsBeforeDecimal = _totalDigits - _digitsAfterDecimal;
      _localizedSeparator = '.';
    }

    public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend) {
      int indexOfSeparator = -1;
      int destLength = dest.Length();

      for (int i = 0; i < destLength; i++) {
        if (dest.CharAt(i) == _localizedSeparator) {
          indexOfSeparator = i;
          break;
        }
      }

      string s = source.ToString();

      // If dest already has a localizedSeparator
      if (indexOfSeparator >= 0) {
        // If the text being entered is a separator
        if (s == "." || s == ",") {
          return new Java.Lang.String("");
        }

        // If the dest already has a separator and is being edited before the separator
        if (dend <= indexOfSeparator) {
          // If the digits before the separator are already at the limit, return ""
          if (indexOfSeparator == _digitsBeforeDecimal) {
            return new Java.Lang.String("");
          }

          // Allow the edit before the separator
          return null;
        }

        // If the amount of decimalDigits is already at the limit, return ""
        if (destLength - indexOfSeparator > _digitsAfterDecimal) {
          return new Java.Lang.String("");
        }
      } else { // If dest does not already have a localizedSeparator
        if (_localizedSeparator == ',' && s == ".") {
          return new Java.Lang.String("");
        }

        if (_localizedSeparator == '.' && s == ",") {
          return new Java.Lang.String("");
        }

        // A separator turns the digits after it into decimals; any other digit adds to the
        // digits before the separator.
        if (s == _localizedSeparator.ToString()) {
          if (destLength - dend > _digitsAfterDecimal) {
            return new Java.Lang.String("");
          }
        } else if (destLength == _digitsBeforeDecimal) {
          return new Java.Lang.String("");
        }
      }

      // If none of the above rules are triggered, allow the edit
      return null;
    }
  }
}
