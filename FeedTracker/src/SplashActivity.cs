/*
 * Launcher screen that, on each resume, routes onward: to the EULA view until it is accepted, then
 * to registration if AppGlobal requires it, otherwise to the main activity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using FeedTracker.Extensions;
using Android.Support.V7.App;

namespace FeedTracker
{
    [Activity(Theme = "@style/AppTheme.Splash", MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashActivity : AppCompatActivity
    {
        /// <summary>
        /// Routing is in OnResume, so it runs again whenever this activity comes back to the
        /// foreground.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            if (this.IsEulaAccepted())
            {
                if (AppGlobal.IsRegistrationRequired)
                {
                    StartActivity(new Intent(TheApp.GetInstance(), typeof(RegistrationActivity)));
                }
                else
                {
                    StartActivity(new Intent(TheApp.GetInstance(), typeof(MainActivity)));   
                }
            }
            else
            {
                StartActivity(new Intent(TheApp.GetInstance(), typeof(EulaViewActivity)));
            }
        }
    }
}
