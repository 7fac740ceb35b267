/*
 * Shows the mixing report text and lets the user email it. OnCreate calls SetContentView, whose
 * base override inflates the layout and sets up the toolbar; it then reads the extra and
 * PopulateForm copies it into the text view.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace FeedTracker
{
    /// <summary>
    /// Class to display the report result string passed in the intent's Report extra
    /// </summary>
    [Activity(Label = "SimpleReportDisplayActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SimpleReportDisplayActivity : BaseReportViewActivity
    {
        string _report;
        TextView _tvReport;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.SimpleReportView);
            Title = "Mixing Report";

            // With no "Report" extra this is null and the view stays empty.
            _report = Intent.GetStringExtra("Report");
            _tvReport = FindViewById<TextView>(Resource.Id.txtReport);

            PopulateForm();
        }

        protected override void PopulateForm()
        {
            _tvReport.Text = _report;
        }

        protected override void Send()
        {
            // The base class calls this when send is tapped; the prompt supplies the recipient.
            SendEmailWithPrompt(sendToAddress => EmailReport(sendToAddress));
        }

        private string EmailReport(string address)
        {
            return AppGlobal.Send_Email(address, "FEED Report", _report);
        }
    }
}
