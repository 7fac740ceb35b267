// Stand-in for Java.Lang.String and ICharSequence: text handed to and from Java-style APIs (input filters).
using Android.Runtime;

namespace Java.Lang
{
    public interface ICharSequence : IJavaObject
    {
        int Length();
        char CharAt(int index);
        string ToString();
    }

    public class String : Object, ICharSequence
    {
        readonly string value;

        public String(string s)
        {
            value = s;
        }

        public int Length()
        {
            return value.Length;
        }

        public char CharAt(int index)
        {
            return value[index];
        }

        public override string ToString()
        {
            return value;
        }
    }
}
