// Stand-in for Android.App.Activity: lifecycle, intents and the back stack (the UI members are in Activity.Ui.cs).
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public partial class Activity : Context
    {
        internal int State;
        internal bool Finishing;
        internal bool Destroyed;

        public Intent Intent { get; internal set; }

        public bool IsFinishing => Finishing;

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
            Dispatch(c => c.OnActivityCreated(this, savedInstanceState));
        }

        protected virtual void OnStart()
        {
            Dispatch(c => c.OnActivityStarted(this));
        }

        protected virtual void OnResume()
        {
            Dispatch(c => c.OnActivityResumed(this));
        }

        protected virtual void OnPause()
        {
            Dispatch(c => c.OnActivityPaused(this));
        }

        protected virtual void OnStop()
        {
            Dispatch(c => c.OnActivityStopped(this));
        }

        protected virtual void OnDestroy()
        {
            Dispatch(c => c.OnActivityDestroyed(this));
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        /// <summary>Asks for the activity to be closed; the system does it once the current message is done.</summary>
        public virtual void Finish()
        {
            if (!Finishing)
            {
                Finishing = true;
                Host.Host.Post(() => Host.Host.FinishActivity(this));
            }
        }

        public void RunOnUiThread(Action action)
        {
            if (Host.Host.IsUiThread)
            {
                action();
            }
            else
            {
                Host.Host.Post(action);
            }
        }

        public bool MoveTaskToBack(bool nonRoot)
        {
            return Host.Host.MoveTaskToBack(this, nonRoot);
        }

        internal void PerformCreate()
        {
            // This stub always gives OnCreate a null bundle, so a recreated activity gets no saved
            // state; Android passes the saved bundle when it recreates an activity.
            OnCreate(null);
        }

        internal void PerformStart()
        {
            OnStart();
        }

        internal void PerformResume()
        {
            OnResume();
        }

        internal void PerformPause()
        {
            OnPause();
        }

        internal void PerformStop()
        {
            OnStop();
            if (!Finishing)
            {
                // Callbacks get a new, empty bundle because the activity never fills it here;
                // Android first calls the activity's own save step.
                Dispatch(c => c.OnActivitySaveInstanceState(this, new Bundle()));
            }
        }

        internal void PerformDestroy()
        {
            Destroyed = true;
            OnDestroy();
        }

        void Dispatch(Action<Application.IActivityLifecycleCallbacks> call)
        {
            Host.Host.App?.Dispatch(call);
        }
    }
}
