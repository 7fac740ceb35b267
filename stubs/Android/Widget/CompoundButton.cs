// Stand-in for Android.Widget CompoundButton, CheckBox, RadioButton and RadioGroup (Mono.Android).
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class CompoundButton : Button
    {
        bool isChecked;

        public CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                // Unlike Android, whose RadioGroup handles only its direct RadioButton children,
                // this reports the check to the nearest RadioGroup ancestor at any depth.
                if (value && this is RadioButton)
                    for (var p = Parent; p != null; p = p.Parent)
                        if (p is RadioGroup group)
                        {
                            group.OnChildChecked(this);
                            break;
                        }
            }
        }

        public override bool PerformClick()
        {
            Checked = this is RadioButton || !Checked;
            return base.PerformClick();
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public int CheckedRadioButtonId => Checked(this)?.Id ?? -1;

        static RadioButton Checked(ViewGroup group)
        {
            foreach (var child in group.Children)
            {
                var found = child is RadioButton rb && rb.Checked ? rb : child is ViewGroup g && !(g is RadioGroup) ? Checked(g) : null;
                if (found != null)
                    return found;
            }
            return null;
        }

        internal void OnChildChecked(CompoundButton button)
        {
            Uncheck(this, button);
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(button.Id));
        }

        static void Uncheck(ViewGroup group, CompoundButton keep)
        {
            foreach (var child in group.Children)
            {
                if (child is RadioButton rb && rb != keep)
                    rb.Checked = false;
                else if (child is ViewGroup g && !(g is RadioGroup))
                    Uncheck(g, keep);
            }
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            internal CheckedChangeEventArgs(int checkedId)
            {
                CheckedId = checkedId;
            }

            public int CheckedId { get; }
        }
    }
}
