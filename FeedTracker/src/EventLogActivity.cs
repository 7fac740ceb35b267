/*
 * Shows the event log as a filterable list and opens a detail screen for a tapped entry. OnCreate
 * binds the adapter to the EventLog list. Both OnResume and pull-to-refresh call Refresh, which
 * reloads the file and pushes the list into the adapter. The options menu holds one checkable item
 * per EventLevel value from TRACE to FATAL, and picking one passes that level to the adapter's
 * filter, starting at INFO. Send asks for an address and mails the current and archived log files.
 */
namespace FeedTracker
{
    using System.Collections.Generic;
    using System.IO;
    using System.Threading.Tasks;
    using Android.App;
    using Android.OS;
    using Android.Support.V4.Widget;
    using Android.Views;
    using Android.Widget;
    using FeedTracker.Extensions;
    using FeedTracker.UI.Adapters;

    [Activity(Label = "EventLogActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class EventLogActivity : BaseReportViewActivity, SwipeRefreshLayout.IOnRefreshListener
    {
        /// <summary>
        /// Every level item shares this group id, so SetGroupCheckable and the GroupId check in
        /// OnOptionsItemSelected treat them as a single set.
        /// </summary>
        private const int GroupLogLevel = 1;
        private const EventLevel DefaultLevel = EventLevel.INFO;

        private ListView _listView;
        private SwipeRefreshLayout _refreshLayout;
        private EventLogAdapter _eventLogAdapter;
        private EventLog _eventLog;
        /// <summary>
        /// Set before the reload is awaited and cleared after it, so a swipe that arrives during a
        /// reload starts no second one.
        /// </summary>
        private volatile bool _refreshing;

        private readonly List<Android.Views.IMenuItem> filterMenuItems = new System.Collections.Generic.List<Android.Views.IMenuItem>();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            this.SetContentView(Resource.Layout.eventlog_activity);
            this.Title = "Event Log";

            _refreshLayout = FindViewById<SwipeRefreshLayout>(Resource.Id.swipe_refresh_layout);
            _refreshLayout.SetOnRefreshListener(this);

            _eventLog = new EventLog();
            _eventLogAdapter = new EventLogAdapter(this, _eventLog.EventLogEntryList);

            _listView = FindViewById<ListView>(Resource.Id.listView);
            _listView.ItemClick += (sender, e) =>
            {
                // The position indexes the adapter's MatchItems rather than EventLogEntryList, so
                // a tap maps to the row as shown under the current filter.
                var item = _eventLogAdapter.MatchItems[e.Position];

                // Launch a "detail view" of the selected item in an overlay. 
                var intent = new Android.Content.Intent(this, typeof(EventLogItemDetailActivity));
                // ReorderToFront brings an existing detail activity forward instead of stacking
                // another copy.
                intent.AddFlags(Android.Content.ActivityFlags.ReorderToFront);
                intent.PutExtra<EventLogEntry>("eventLogEntry", item);
                this.StartActivity(intent);
            };

            _listView.Adapter = _eventLogAdapter;
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            return base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            if (base.OnCreateOptionsMenu(menu))
            {
                // Each item's id and order are the level's integer value, which lets
                // FindItem((int)DefaultLevel) and item.ItemId map back to a level.
                for (var ev = EventLevel.TRACE; ev <= EventLevel.FATAL; ev++)
                {
                    var item = menu.Add(GroupLogLevel, (int)ev, (int)ev, ev.ToString());
                    this.filterMenuItems.Add(item);
                    item.SetShowAsAction(Android.Views.ShowAsAction.Never);
                }

                // The exclusive flag makes the group single-choice, so checking one level unchecks
                // the one before.
                menu.SetGroupCheckable(GroupLogLevel, true, true);
                var defaultItem = menu.FindItem((int)DefaultLevel);
                // Checking the default here also applies its filter as soon as the menu is first
                // built.
                this.ItemSelected(defaultItem);
            }

            // True is returned even when base declines, so the menu is always shown.
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.GroupId == GroupLogLevel)
            {
                // Choosing the level that is already checked does nothing, so the filter is not
                // run again.
                if (item.IsChecked == false)
                {
                    this.ItemSelected(item);
                }
            }

            return base.OnOptionsItemSelected(item);
        }

        private void ItemSelected(IMenuItem item)
        {
            item.SetChecked(true);
            // The filter receives the level as its integer value in text form, not as the level
            // name.
            _eventLogAdapter.Filter.InvokeFilter(item.ItemId.ToString());
        }

        /// <summary>
        /// The method is async void because the lifecycle override cannot return a Task.
        /// </summary>
        protected override async void OnResume()
        {
            base.OnResume();
            await this.Refresh();
        }

        private async Task Refresh()
        {
            if (_refreshing == false)
            {
                // Setting Refreshing shows the spinner for reloads from OnResume as well as from a
                // swipe.
                _refreshLayout.Refreshing = _refreshing = true;
                await _eventLog.PopulateEventLog();
                // This runs after the await, so the adapter receives the fully reloaded list.
                _eventLogAdapter.Update(_eventLog.EventLogEntryList);
                _refreshLayout.Refreshing = _refreshing = false;
            }
        }

        protected override void PopulateForm()
        {
        }

        protected override void Send()
        {
            this.SendEmailWithPrompt(EmailLogs);
        }

        /// <summary>
        /// Gathers the current log file if it exists and every file in the archive folder. It
        /// returns the result of Send_Email, or an error text when no files were found.
        /// </summary>
        public static string EmailLogs(string address)
        {
            var files = new List<string>();
            var eventLogFile = Log.Instance.EventLogFile;
            var archiveFiles = System.IO.Directory.EnumerateFiles(Log.Instance.ArchiveEventLogPath);
            if (File.Exists(eventLogFile))
            {
                files.Add(eventLogFile);
            }

            foreach (var archiveFile in archiveFiles)
            {
                if (File.Exists(archiveFile))
                {
                    files.Add(archiveFile);
                }
            }

            if (files.Count > 0)
            {
                return AppGlobal.Send_Email(address, "FEED Logs", "Log files attached", files.ToArray());
            }

            // SendEmailWithPrompt shows any non-blank return as an error toast.
            return "No log files present. Unable to send.";
        }

        public async void OnRefresh()
        {
            await this.Refresh();
        }
    }
}
