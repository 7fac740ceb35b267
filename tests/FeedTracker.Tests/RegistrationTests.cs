/*
 * Checks the EULA and registration screens through scripted runs, reading each result in three
 * places: the printed screen, the request log under ServerData, and the 'registered' value in
 * Defaults. FilledForm holds a complete form, and From cuts the output at a command's last run so
 * that late replies are included. The theory points the run at a local HTTP server built from
 * Reply hosts, which answer every request the same way.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Servers;
using Xunit;

namespace FeedTracker.Tests
{
    /// <summary>The EULA and registration gate; the registration stand-in refuses everything, and so does each test server here.</summary>
    public class RegistrationTests
    {
        /// <summary>
        /// Accepts the EULA, then fills every field the form requires, picking item 2 of the model
        /// spinner and item 1 of the country spinner.
        /// </summary>
        private static readonly string[] FilledForm =
        {
            "tap ACCEPT", "type registration_etFarmName Hill Farm", "type registration_etFullName Ann Lee",
            "type registration_etEmail ann@farm.test", "select registration_spIndicatorModel 2", "type registration_etAddress 1 Road",
            "type registration_etCityTown Town", "type registration_etState ST", "type registration_etZip 12345",
            "select registration_spCountry 1", "type registration_etPhone 555",
        };

        /// <summary>
        /// Each request the registration server receives is logged here; when nothing was posted,
        /// the file doesn't exist.
        /// </summary>
        private static string Log(Phone phone) => File.ReadAllText(Path.Combine(phone.ServerData, "registration.log"));

        /// <summary>All printed from the last run of the command on: a reply may come while it settles or during a wait.</summary>
        private static string From(string output, string command) => output.Substring(output.LastIndexOf("> " + command));

        /// <summary>
        /// Returns the stored text, and the tests compare it with the string False, not with a
        /// boolean.
        /// </summary>
        private static object Registered(Phone phone) => phone.Scalar("SELECT Val FROM Defaults WHERE Descript = 'registered'");

        [Fact]
        public void EulaAcceptanceIsKeptAndDeclineLeavesTheApp()
        {
            using (var phone = new Phone())
            {
                // After DECLINE the app is gone, so the ACCEPT that follows is never echoed.
                string declined = phone.Run("tap DECLINE", "tap ACCEPT");
                Assert.DoesNotContain("> tap ACCEPT", declined);
                phone.Run("tap ACCEPT");
                // A run with no commands opens straight on Registration, which shows the earlier
                // acceptance was stored.
                Assert.StartsWith("== Registration ==", phone.Run());
            }
        }

        [Fact]
        public void RegisterChecksTheForm()
        {
            using (var phone = new Phone())
            {
                string output = phone.Run("tap ACCEPT", "type registration_etEmail ann@", "tap registration_btnRegister",
                    "select registration_spIndicatorModel 3", "wait 1000", "tap registration_btnRegister");
                // Takes only the output before the model is picked, which is the first Register
                // press, made with the form nearly empty.
                string empty = Phone.ScreenAfter(output.Substring(0, output.LastIndexOf("> select")), "tap registration_btnRegister");
                Assert.Contains("-- toast \"Required fields are empty.\"", empty);
                // Nine required-field errors, separate from the email field's invalid-address
                // error.
                Assert.Equal(9, Regex.Matches(empty, "error=\"Required field\"").Count);
                Assert.Contains("registration_tilEmail TextInputLayout error=\"Invalid email address\"", empty);
                Assert.Contains("registration_spIndicatorModel Spinner [0] \"Select product you are registering...\" error=\"Required field\"", empty);
                // With "Other" picked, its own field is the one marked.
                Assert.Contains("registration_tilOtherIndicator TextInputLayout error=\"Required field\"", Phone.ScreenAfter(output, "tap registration_btnRegister"));
                // No log file means the refused form never reached the server.
                Assert.False(File.Exists(Path.Combine(phone.ServerData, "registration.log")));
            }
        }

        [Fact]
        public void RegisterPostsTheFormAndShowsTheRefusal()
        {
            using (var phone = new Phone())
            {
                string output = phone.Run(FilledForm.Concat(new[] { "tap registration_btnRegister", "wait 1500" }).ToArray());
                Assert.Contains("-- toast \"ann@farm.test is not a registered address.\"", From(output, "tap registration_btnRegister"));
                Assert.Contains(" register <GTOnline><GUID>", Log(phone));
                // Model spinner item 2 is posted as EZ3410, with Other left empty.
                Assert.Contains("<IndType>EZ3410</IndType><Other></Other><EMail>ann@farm.test</EMail><Farm>Hill Farm</Farm>", Log(phone));
                // The refusal leaves the stored flag at False.
                Assert.Equal("False", Registered(phone));
            }
        }

        [Fact]
        public void AlreadyRegisteredLooksUpTheAddress()
        {
            using (var phone = new Phone())
            {
                string output = phone.Run("tap ACCEPT", "tap registration_btnAlreadyRegistered", "type userEntry bob@farm.test", "tap OK", "wait 1500");
                Assert.Contains("-- toast \"Email not found. Sync Failed.\"", From(output, "tap OK"));
                // The lookup goes out with an empty GUID and the address typed into the prompt.
                Assert.Contains(" lookup <GTOnline><GUID></GUID>", Log(phone));
                Assert.Contains("<EMail>bob@farm.test</EMail>", Log(phone));
            }
        }

        [Fact]
        public void FormIsKeptWhenLeavingAndBackEndsTheApp()
        {
            using (var phone = new Phone())
            {
                string output = phone.Run("tap ACCEPT", "type registration_etFarmName Hill Farm", "select registration_spIndicatorModel 3",
                    "type registration_etOtherIndicator EZ9", "select registration_spCountry 2", "home", "open", "back", "menu");
                string back = Phone.ScreenAfter(output, "open");
                Assert.Contains("registration_etFarmName EditText \"Hill Farm\"", back);
                Assert.Contains("registration_etOtherIndicator EditText \"EZ9\"", back);
                Assert.Contains("registration_spCountry Spinner [2] \"Afghanistan\"", back);
                Assert.DoesNotContain("> menu", output);
            }
        }

        [Fact]
        public void WrongActivationCodeIsRefused()
        {
            using (var phone = new Phone())
            {
                // The stored state puts the app straight at the activation code prompt once the
                // EULA is accepted.
                phone.SetDefaults(("registrationState", "EnterCode"));
                string output = phone.Run("tap ACCEPT", "type userEntry 123456", "tap OK");
                Assert.Contains("msg TextView \"Enter code from email\"", Phone.ScreenAfter(output, "tap ACCEPT"));
                Assert.Contains("Message TextView \"123456 is not a valid code.\"", Phone.ScreenAfter(output, "tap OK"));
                Assert.Equal("False", Registered(phone));
            }
        }

        /// <summary>Each refusal and error reply ProcessRegistrationResult handles, from the test's own server; none registers.</summary>
        [Theory]
        [InlineData(200, "Password Failed", "-- toast \"Password did not match. Sync Failed.\"")]
        [InlineData(200, "Created", "-- toast \"Invalid response length returned: length is 7\"")]
        [InlineData(500, "down", "-- toast \"The remote server returned an error: (500)")]
        [InlineData(200, "\u0006", null)]
        public void EachReplyIsShown(int status, string reply, string shown)
        {
            // Port 0 is passed and the bound Port is read back for the run's address; every
            // request gets this row's status and body.
            var server = new HttpProxy(0, new Reply(status, reply), new Reply(status, reply));
            using (var phone = new Phone())
            {
                string output = phone.RunThrough($"http://127.0.0.1:{server.Port}", "tap ACCEPT", "tap registration_btnAlreadyRegistered",
                    "type userEntry bob@farm.test", "tap OK", "wait 1500");
                string replied = From(output, "tap OK");
                // A 200 reply is judged by its text. Password Failed has its own toast, and
                // Created, 7 characters long, gets the length error. Where no toast is expected,
                // the run simply stays on Registration.
                Assert.Contains(shown ?? "== Registration ==", replied);
                // Exactly one toast when one is expected, and none otherwise.
                Assert.Equal(shown == null ? 0 : 1, Regex.Matches(replied, "-- toast").Count);
                // The progress view is gone after every reply, error replies included.
                Assert.DoesNotContain("registration_llProgress", Phone.ScreenAfter(output, "wait 1500"));
                Assert.Equal("False", Registered(phone));
            }
        }

        /// <summary>
        /// An HTTP host that answers every request with the same status and plain-text body,
        /// whatever the request was.
        /// </summary>
        private class Reply : IHttpHost
        {
            private readonly int _status;
            private readonly string _body;

            public Reply(int status, string body)
            {
                _status = status;
                _body = body;
            }

            public (int status, string contentType, string body) Handle(Request request) => (_status, "text/plain", _body);
        }
    }
}
