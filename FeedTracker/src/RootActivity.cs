/*
 * Base activity that provides property-change notification, the input method manager and dialog
 * helpers. SendEmailWithPrompt uses UserPrompt to ask for an address, prefilled from
 * AppGlobal.UserEmail, then runs the supplied DoEmail delegate on the UI thread and shows its
 * outcome as a toast. MessageBox shows an alert with an optional cancel button and monospace text.
 * This activity is registered as the dismiss listener, and OnDismiss is left for subclasses.
 * OnCreate must run before a prompt's buttons are pressed, since their handlers use _imm.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Text;
using Android.Views.InputMethods;
using Android.Widget;
using FeedTracker.Extensions;
using static FeedTracker.RootActivity;

namespace FeedTracker
{
    [Android.App.Activity(Label = "RootActivity")]
    public class RootActivity : AppCompatActivity, INotifyPropertyChanged, IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// The delegate returns null or blank on success, or else an error text that is shown to
        /// the user.
        /// </summary>
        public delegate string DoEmail(string address);

        protected InputMethodManager _imm;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            this.PropertyChanged?.Invoke(this, eventArgs);
        }

        /// <summary>
        /// CallerMemberName fills in the caller's name, so calling this from the setter of a
        /// property Foo raises "Foo".
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _imm = GetSystemService(InputMethodService) as InputMethodManager;
        }

        protected void SendEmailWithPrompt(DoEmail doEmail)
        {
            // An input length of 0 sets no length limit, and a null negAction means Cancel only
            // closes the dialog.
            this.UserPrompt("Provide destination email address", InputTypes.TextVariationEmailAddress, 0, "Email address", "SEND", "CANCEL", async (value) =>
            {
                // The background task only posts the work back to the UI thread, so doEmail and
                // the toasts run there, and the await finishes once the work is queued.
                await Task.Run(() =>
                {
                    this.RunOnUiThread(() =>
                    {
                        var result = doEmail.Invoke(value);
                        if (!string.IsNullOrWhiteSpace(result))
                        {
                            Toast.MakeText(this, $"Error sending email: {result}", ToastLength.Long).Show();
                        }
                        else
                        {
                            Toast.MakeText(this, "Email sent successfully", ToastLength.Short).Show();
                        }
                    });
                });
            }, null, AppGlobal.UserEmail);
        }

        /// <summary>
        /// Displays a prompt using an AlertDialog with a positive and negative button.
        /// </summary>
        /// <param name="msg">The message of the prompt.</param>
        /// <param name="posBtnTxt">The text of the positive button.</param>
        /// <param name="posAction">The action to execute when the positive button is clicked.</param>
        /// <param name="negBtnTxt">The text of the negative button.</param>
        /// <param name="negAction">The action to execute when the negative button is clicked (defaults to none).</param>
        protected void UserPrompt(string msg, InputTypes inputType, int inputLength, string hint, string posBtnTxt, string negBtnTxt, ActionDelegate posAction, ActionDelegate negAction = null, string defaultValue = "")
        {
            Log.Instance.Trace("RootActivity.UserPrompt: START");
            // Off the UI thread this call only queues the dialog, so the FINISH trace can be
            // logged before the dialog exists.
            this.RunOnUiThread(() =>
            {
                var builder = new AlertDialog.Builder(this);
                var view = this.LayoutInflater.Inflate(Resource.Layout.UserPromptDialog, null);
                view.FindViewById<TextView>(Resource.Id.msg).Text = msg;
                var userEntry = view.FindViewById<EditText>(Resource.Id.userEntry);
                // A blank default leaves the field empty so the hint shows.
                if (!string.IsNullOrWhiteSpace(defaultValue))
                {
                    userEntry.Text = defaultValue;
                }

                builder.SetPositiveButton(posBtnTxt, (sender, e) =>
                {
                    _imm.HideSoftInputFromWindow(userEntry.WindowToken, HideSoftInputFlags.None);
                    posAction?.Invoke(userEntry.Text);
                    // Each button hides the keyboard, hands back the text (empty for Cancel), then
                    // disposes the builder.
                    builder.Dispose();
                });

                builder.SetNegativeButton(negBtnTxt, (sender, e) =>
                {
                    _imm.HideSoftInputFromWindow(userEntry.WindowToken, HideSoftInputFlags.None);
                    negAction?.Invoke(string.Empty);
                    builder.Dispose();
                });

                if (userEntry != null)
                {
                    userEntry.InputType = inputType;
                    if (inputLength > 0)
                    {
                        // For example, a length of 4 caps the entry at four characters; 0 or less
                        // leaves it unlimited.
                        userEntry.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(inputLength) });
                    }

                    userEntry.Hint = hint;
                    userEntry.ShowSoftInputOnFocus = true;
                }

                builder.SetView(view);
                // Because the dialog is not cancelable, only the two buttons can close it.
                builder.SetCancelable(false);

                var dialog = builder.Create();
                dialog.Show();

                // GetButton returns a button only after Show, which is why this follows
                // dialog.Show().
                var btn = dialog.GetButton((int)Android.Content.DialogButtonType.Positive);
                // The positive button stays disabled until the text is non-blank, and is rechecked
                // on every text change.
                btn.Enabled = !string.IsNullOrWhiteSpace(userEntry.Text);
                userEntry.AfterTextChanged += (sender, e) =>
                {
                    btn.Enabled = !string.IsNullOrWhiteSpace(userEntry.Text);
                };
                userEntry.SetKeyboardDoneActionToButton(btn);
                // The keyboard's Done key is labelled with the positive button's text.
                userEntry.SetImeActionLabel(btn.Text, ImeAction.Done);

                userEntry.RequestFocus();
                // Forces the soft keyboard open for the focused entry.
                _imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
            });

            Log.Instance.Trace("RootActivity.UserPrompt: FINISH");
        }

        /// <summary>Show the message box user interface.</summary>
        /// <param name="title">Title of dialog.</param>
        /// <param name="message">Message of dialog.</param>
        /// <param name="eventHandler">posBtn Click handler.</param>
        public void MessageBox(string title, string message, EventHandler<DialogClickEventArgs> eventHandler = null, string posBtnText = "OK", bool allowCancel = false, bool useMonoFont = false, float textSize = 13)
        {
            this.RunOnUiThread(() =>
            {
                var builder = new AlertDialog.Builder(this);
                builder.SetTitle(title);
                builder.SetMessage(message);
                builder.SetCancelable(false);
                // A null handler is replaced with a no-op, so the button just closes the dialog.
                builder.SetPositiveButton(posBtnText, eventHandler ?? delegate { });
                if (allowCancel)
                {
                    builder.SetNegativeButton("CANCEL", delegate { });
                }

                var dialog = builder.Create();
                // Closing the dialog calls this activity's OnDismiss.
                dialog.SetOnDismissListener(this);
                dialog.Show();

                if (useMonoFont)
                {
                    var label = dialog.FindViewById<TextView>(Android.Resource.Id.Message);
                    // The font is loaded from assets on each call, and the size, 13 by default, is
                    // applied in dip to the message text only.
                    var typeface = Typeface.CreateFromAsset(this.Assets, "fonts/Inconsolata-Regular.ttf");
                    label.SetTypeface(typeface, TypefaceStyle.Normal);
                    label.SetTextSize(Android.Util.ComplexUnitType.Dip, textSize);
                }
            });
        }

        /// <summary>
        /// Empty by default; subclasses override it to act when a MessageBox closes.
        /// </summary>
        public virtual void OnDismiss(IDialogInterface dialog)
        {
        }
    }
}
