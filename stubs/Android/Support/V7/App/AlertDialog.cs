// Stand-in for Android.Support.V7.App.AlertDialog (support library): a dialog window over its activity with title, message, custom view and buttons.
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.App
{
    public class AlertDialog : Java.Lang.Object, IDialogInterface
    {
        readonly Activity owner;
        readonly Button[] buttons = new Button[2];
        IDialogInterfaceOnDismissListener dismissListener;
        internal readonly string Title;
        internal readonly bool Cancelable;
        internal readonly LinearLayout Root;

        AlertDialog(Builder b)
        {
            // The Builder accepts any Context, but here a context that is not an Activity makes
            // Create throw InvalidCastException; the support library builds the dialog from any
            // Context.
            owner = (Activity)b.Context;
            Title = b.Title;
            Cancelable = b.Cancelable;
            Root = new LinearLayout(owner, null) { Token = new Host.WindowToken() };
            if (b.Message != null)
                Root.AddView(new TextView(owner, null) { Id = Android.Resource.Id.Message, Text = b.Message });
            if (b.View != null)
                Root.AddView(b.View);
            if (b.Adapter != null)
            {
                var list = new ListView(owner, null) { Adapter = b.Adapter };
                list.ItemClick += (s, e) => Clicked(b.AdapterClick, e.Position);
                Root.AddView(list);
            }
            AddButton(1, b.NegativeText, b.Negative, (int)DialogButtonType.Negative);
            AddButton(0, b.PositiveText, b.Positive, (int)DialogButtonType.Positive);
        }

        void AddButton(int slot, string text, EventHandler<DialogClickEventArgs> handler, int which)
        {
            if (text == null)
                return;
            buttons[slot] = new Button(owner, null) { Text = text };
            buttons[slot].Click += (s, e) => Clicked(handler, which);
            Root.AddView(buttons[slot]);
        }

        /// <summary>A button or list row: its handler runs, then the dialog is dismissed.</summary>
        void Clicked(EventHandler<DialogClickEventArgs> handler, int which)
        {
            handler?.Invoke(this, new DialogClickEventArgs(which));
            Host.Host.Post(Dismiss);
        }

        public void Show()
        {
            if (!owner.Dialogs.Contains(this))
                owner.Dialogs.Add(this);
        }

        public void Dismiss()
        {
            if (owner.Dialogs.Remove(this))
                dismissListener?.OnDismiss(this);
        }

        /// <summary>
        /// No neutral button exists here, so BUTTON_NEUTRAL and any button without text give null;
        /// the support library returns each of the three buttons once the dialog is shown, hiding
        /// those without text.
        /// </summary>
        public Button GetButton(int whichButton)
        {
            return whichButton == (int)DialogButtonType.Positive ? buttons[0] : whichButton == (int)DialogButtonType.Negative ? buttons[1] : null;
        }

        public void SetOnDismissListener(IDialogInterfaceOnDismissListener listener)
        {
            dismissListener = listener;
        }

        public T FindViewById<T>(int id) where T : View
        {
            return Root.FindViewById<T>(id);
        }

        public class Builder : Java.Lang.Object
        {
            internal readonly Context Context;
            internal string Title, Message, PositiveText, NegativeText;
            internal bool Cancelable = true;
            internal EventHandler<DialogClickEventArgs> Positive, Negative, AdapterClick;
            internal View View;
            internal IListAdapter Adapter;

            public Builder(Context context)
            {
                Context = context;
            }

            public Builder SetTitle(string title)
            {
                Title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                Message = message;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                Cancelable = cancelable;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                PositiveText = text;
                Positive = handler;
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                NegativeText = text;
                Negative = handler;
                return this;
            }

            public Builder SetAdapter(IListAdapter adapter, EventHandler<DialogClickEventArgs> handler)
            {
                Adapter = adapter;
                AdapterClick = handler;
                return this;
            }

            public Builder SetView(View view)
            {
                View = view;
                return this;
            }

            public AlertDialog Create()
            {
                return new AlertDialog(this);
            }
        }
    }
}
