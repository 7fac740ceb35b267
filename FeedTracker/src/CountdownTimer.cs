using Android.Views;
using System;
using System.Timers;

namespace FeedTracker
{
    /// <summary>
    /// Counts whole seconds with a one-shot timer that is re-armed after each tick, so ticks never
    /// overlap. TimeExpired is raised on a timer thread, not the UI thread.
    /// </summary>
    public class CountdownTimer : IDisposable
    {
        private const int _defaultInterval = 1000;

        /// <summary>
        /// private _timer object which will count down
        /// </summary>
        readonly System.Timers.Timer _timer;

        /// <summary>
        /// private # of seconds
        /// </summary>
        readonly int _seconds;

        /// <summary>
        /// private counter which will be decremented until expired
        /// </summary>
        int _counter;

        /// <summary>
        /// private flag set to denote whether or not the _timer object is running
        /// </summary>
        volatile bool _isRunning;

        /// <summary>
        /// Time Expired event to notify calling activity that the timer has expired
        /// </summary>
        public event CountdownExpired TimeExpired;

        /// <summary>
        /// Private xtor to avoid use of "normal" xtor
        /// </summary>
        private CountdownTimer()
        {
            // AutoReset is false so each Elapsed fires once; Timer_Elapsed re-enables it while
            // running, giving one tick per second.
            _timer = new System.Timers.Timer { Enabled = false, Interval = _defaultInterval, AutoReset = false };
            _timer.Elapsed += Timer_Elapsed;
            _isRunning = false;
        }

        /// <summary>
        /// Overloaded xtor to create a countdown timer which will advance every second
        /// </summary>
        /// <param name="seconds">Number of seconds the timer will countdown before expiring</param>
        public CountdownTimer(int seconds) : this()
        {
            _seconds = seconds;
            Log.Instance.Trace($"CountdownTimer.Xtor: ** COUNTDOWN TIMER OF {_seconds} seconds CREATED **");
        }

        /// <summary>
        /// Method to handle the Timer_Elapsed event on the _timer object.  When the timer elapses, the _counter counts down.
        /// When the _counter reaches 0, the _isRunning flag is set to false and the Time Expired event is triggered
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Timer event args</param>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Decrements even after Stop, because the last armed tick still fires; only the
            // running flag decides whether to expire or re-arm.
            _counter--;
            Log.Instance.Trace($"CountdownTimer.Timer_Elapsed: Counter = {_counter}");

            // Check for expiration...
            if (_isRunning && _counter == 0)
            {
                // Cleared before invoking so a listener sees IsRunning false and may call Start
                // again.
                _isRunning = false;

                // Notify listener that timer has expired...
                TimeExpired?.Invoke();
            }
            else if (_isRunning)
            {
                // Timer still running, so reset it...
                _timer.Enabled = true;
            }
        }

        /// <summary>
        /// Starts the timer and sets the flag indicating it is running
        /// </summary>
        public void Start()
        {
            // Resets the count on every Start, so a restart begins a full delay rather than
            // resuming.
            _counter = _seconds;
            _timer.Start();
            _isRunning = true;

            Log.Instance.Trace("CountdownTimer.Start: ** TIMER STARTED **");
        }

        /// <summary>
        /// Stops the timer and sets the flag indicating it is not running
        /// </summary>
        public void Stop()
        {
            // Does not disable the timer; a pending tick still fires once, decrements, and then
            // stops re-arming.
            _isRunning = false;

            Log.Instance.Trace("CountdownTimer.Stop: ** TIMER STOPPED **");
        }

        /// <summary>
        /// Disposes of the _timer
        /// </summary>
        public void Dispose()
        {
            // _timer is readonly and set in every constructor, so this check only guards a second
            // Dispose.
            if (_timer != null)
            {
                _timer.Dispose();
                Log.Instance.Trace("CountdownTimer.Dispose: ** TIMER DISPOSED **");
            }
        }

        /// <summary>
        /// Property to expose whether or not the timer is running
        /// </summary>
        public bool IsRunning { get { return _isRunning; } }

        /// <summary>
        /// Property that returns the time remaining.  If the value is zero, then time has expired
        /// </summary>
        public int TimeRemaining { get { return _counter; } }
    }
}
