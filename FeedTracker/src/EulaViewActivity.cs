using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using FeedTracker.Extensions;

namespace FeedTracker
{
    /// <summary>
    /// Shows the agreement. Accept stores the acceptance and returns to SplashActivity, which
    /// routes on; Decline closes the app.
    /// </summary>
    [Activity(Label = "End User License Agreement", ScreenOrientation = ScreenOrientation.Portrait)]
    public class EulaViewActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.eula_view);

            FindViewById<Button>(Resource.Id.btnEulaAccept).Click += (sender, e) =>
            {
                this.SetEulaAccepted();
                Finish();
            };
            // Leaves the app as RegistrationActivity.Finish does, so the splash screen below does
            // not show the agreement again.
            FindViewById<Button>(Resource.Id.btnEulaDecline).Click += (sender, e) =>
            {
                Finish();
                MoveTaskToBack(true);
                Process.KillProcess(Process.MyPid());
            };
        }
    }
}
