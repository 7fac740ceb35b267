/*
 * Keeps the app's shared state and its local SQLite storage in one static class.
 * Database_Up_To_Spec must run first: it sets dbPath and connectionString, creates any missing
 * tables, gives each settings key a row in the Defaults table and loads some of those values into
 * static fields. Every database helper here opens a fresh connection with connectionString. The
 * settings properties read and write single Defaults rows through GetValueFromDefaults and
 * Run_DB_Update. The feed sheet methods copy sheets into the Feedsheets table and read them back
 * as loads with ordered recipe items, while low-level failures are logged and added to the
 * ten-slot errList instead of thrown, and the email and cloud methods report failure as returned
 * text.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Com.Norrezo.Wifi;
using FeedTracker.Extensions;
using Mono.Data.Sqlite;
using MimeKit;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using Math = System.Math;

namespace FeedTracker
{
    /// <summary>
    /// Every member shown is static, so these values are shared across the whole process.
    /// </summary>
    class AppGlobal
    {
        #region Constants
        /// <summary>
        /// Combined with the stored registered flag in IsRegistrationRequired, and decides in
        /// Database_Up_To_Spec whether a first run stores Guid.Empty or a freshly generated GUID.
        /// </summary>
        public static readonly bool RegistrationRequired = true;
        /// <summary>
        /// Written through bool formatting, so the allowLocalSupport row is first created with the
        /// text "False".
        /// </summary>
        public static readonly bool LocalSupportDefault = false;
        public static readonly string IPAddressDefault = "192.168.1.1";
        public static readonly int IPPortDefault = 5527;
        public static readonly string SmtpServerDefault = "smtp.office365.com";
        public static readonly int SmtpPortDefault = 587;
        /// <summary>
        /// Written into the connectMethod row on first run and used as the starting value of
        /// ConnectionType.
        /// </summary>
        public static readonly string ConnectMethodDefault = "BT";
        public static readonly string FeedSheetTypeDefault = "3410"; // Csv3410, Csv3406, Aws12, Sheets and no-setting string comparisons must be lowercase

        public const string AppTitle = "FEED";
        /// <summary>
        /// Error, NoXmlData and FarmIdNotFound are compared with the whole trimmed reply of the
        /// feed sheets download, to tell an error reply from XML data.
        /// </summary>
        public const string Error = "error";
        public const string NoXmlData = "No XML Data";
        public const string FarmIdNotFound = "Farm ID not found";
        private const string TestCustomerGuid = "4163d8fd-b8b7-43ed-a27f-56a9e0d09c65";
        public const string FeedsheetsTableNameString = "Feedsheets";
        /// <summary>
        /// Argument {0} is the value and {1} the Descript key. The value goes inside quotes as
        /// given, so callers pass text through SqlText when it may hold an apostrophe. This UPDATE
        /// changes nothing when no row for the key exists yet.
        /// </summary>
        public const string formatUpdateDefaults = "update Defaults set Val = '{0}' where Descript = '{1}'";
        /// <summary>
        /// Same argument order as the update format. The Defaults table's columns are Descript then
        /// Val, so {1} comes first here.
        /// </summary>
        public const string formatInsertDefaults = "insert into Defaults values ('{1}', '{0}')";
        /// <summary>
        /// A DataTable.Select filter expression, run in memory against rows already read from
        /// Defaults rather than sent as SQL.
        /// </summary>
        public const string formatSelectDescript = "Descript = '{0}'";

        /// <summary>
        /// Each setting constant below is the Descript key of one row in the Defaults table.
        /// </summary>
        public const string settingConnectMethod = "connectMethod";
        public const string settingReconnectAtStartup = "reconnectLastBTDeviceAtStartup";
        public const string settingReconnectLostConnection = "reconnectBTOnLostConnection";
        public const string settingFeedsheetsType = "feedsheetsType";
        public const string settingBatchAdvanceDelay = "batchAdvanceDelayValue";
        public const string settingBatchPreAlarm = "batchPreAlarmValue";
        public const string settingBatchIngTolerance = "batchIngToleranceValue";
        public const string settingBatchPenTolerance = "batchPenToleranceValue";
        public const string settingAllowLocalSupport = "allowLocalSupport";
        public const string settingGUID = "GUID";
        public const string settingLastConnectedBTDevice = "lastConnectedBTDevice";
        public const string settingCode = "code";
        public const string settingRegistered = "registered";
        public const string settingUserEmail = "userEMail";
        public const string settingIPPort = "IPPort";
        public const string settingIPAddress = "IPAddress";
        public const string settingRegistrationStatus = "registrationState";
        public const string settingRegistrationData = "registrationData";
        public const string settingCurrentSupportCode = "currentSupportCode";
        public const string settingSmtpServer = "smtpServer";
        public const string settingSmtpPort = "smtpPort";

        /// <summary>
        /// Name of the Defaults value column, used to index rows read from that table.
        /// </summary>
        public const string val = "Val";

        #endregion

        #region Global Variables
        /// <summary>
        /// Set by Database_Up_To_Spec. connectionString is built from it, and every method here
        /// that opens a connection relies on connectionString having been set first.
        /// </summary>
        public static string dbPath;
        public static string connectionString;
        public static CabControl cc;
        public static CheckBoxAdapter settingsEditAdapter;
        public static List<MultiColListClass> MultiCollistData;
        public static int ScreenWidth = 0;
        public static int ScreenHeight = 0;
        public static string ScreenOrientation = "";
        /// <summary>
        /// ConnectionType, the reconnect flags, IPAddress and IPPort start at built-in defaults and
        /// are replaced by Database_Up_To_Spec with the stored values when their rows exist.
        /// </summary>
        public static string ConnectionType = ConnectMethodDefault;
        public static bool ReconnectLastBTDeviceAtStartup = true;
        public static bool ReconnectBTOnLostConnection = true;
        public static string IPAddress = IPAddressDefault;
        public static int IPPort = IPPortDefault;
        public static int IndFun
        {
            get
            {
                return -865076498;
            }
        }
        /// <summary>
        /// The setter only updates, so it relies on the GUID row that Database_Up_To_Spec inserts.
        /// Load_New_Settings_File also reads this to tag CurrentSettings rows.
        /// </summary>
        public static string GblGuid
        {
            get
            {
                return GetValueFromDefaults(settingGUID, String.Empty);
            }
            set
            {
                string sql = String.Format(formatUpdateDefaults, SqlText(value), settingGUID);
                Run_DB_Update(sql);
            }
        }
        /// <summary>
        /// The stored text must be in a Guid format or the Guid constructor throws. First-run setup
        /// stores Guid.Empty so the getter works before any device is saved. The setter writes Guid
        /// text, which holds no apostrophe, without SqlText.
        /// </summary>
        public static Guid LastConnectedBTDevice
        {
            get
            {
                string g = GetValueFromDefaults(settingLastConnectedBTDevice, String.Empty);
                return new Guid(g);
            }
            set
            {
                string sql = String.Format(formatUpdateDefaults, value, settingLastConnectedBTDevice);
                Run_DB_Update(sql);
            }
        }
        /// <summary>
        /// If the row is missing, the getter inserts and returns an empty string, not
        /// FeedSheetTypeDefault. Only Database_Up_To_Spec writes that default.
        /// </summary>
        public static string FeedSheetsType
        {
            get
            {
                return GetValueFromDefaults(settingFeedsheetsType, String.Empty);
            }
            set
            {
                string sql = String.Format(formatUpdateDefaults, SqlText(value), settingFeedsheetsType);
                Run_DB_Update(sql);
            }
        }
        /// <summary>
        /// Returns text, not a bool. The fallback "False" matches the text Database_Up_To_Spec
        /// stores for this key.
        /// </summary>
        public static string AllowLocalSupport
        {
            get
            {
                return GetValueFromDefaults(settingAllowLocalSupport, LocalSupportDefault.ToString());
            }
            set
            {
                string sql = String.Format(formatUpdateDefaults, SqlText(value), settingAllowLocalSupport);
                Run_DB_Update(sql);
            }
        }
        public static string UserEmail
        {
            get
            {
                return GetValueFromDefaults(settingUserEmail, string.Empty);
            }
            set
            {
                string sql = String.Format(formatUpdateDefaults, SqlText(value), settingUserEmail);
                Run_DB_Update(sql);
            }
        }
        public static string CurrentSupportCode
        {
            get
            {
                return GetValueFromDefaults(settingCurrentSupportCode, string.Empty);
            }
            set
            {
                string sql = String.Format(formatUpdateDefaults, SqlText(value), settingCurrentSupportCode);
                Run_DB_Update(sql);
            }
        }
        /// <summary>
        /// True only when registration is required and the stored flag does not parse as true.
        /// Example: with RegistrationRequired true, stored "True" gives false, while "False", an
        /// empty value or unparsable text gives true.
        /// </summary>
        public static bool IsRegistrationRequired
        {
            get
            {
                if (!bool.TryParse(GetValueFromDefaults(settingRegistered, String.Empty), out bool reg))
                    reg = false;

                bool val = RegistrationRequired && !reg;
                Log.Instance.Trace($"AppGlobal.IsRegistrationRequired: value = [{val}]");
                return val;
            }
        }
        /// <summary>
        /// Write-only. The bool is formatted as "True" or "False", which bool.TryParse in
        /// IsRegistrationRequired reads back.
        /// </summary>
        public static bool Registered
        {
            set
            {
                string sql = String.Format(formatUpdateDefaults, value, settingRegistered);
                Run_DB_Update(sql);
            }
        }
        /// <summary>
        /// If the stored text is not a RegState name, TryParse leaves regState at the enum's zero
        /// value. The setter stores the member name, so a value that is set reads back unchanged.
        /// </summary>
        public static RegState RegistrationState
        {
            get
            {
                RegState regState;
                Enum.TryParse<RegState>(GetValueFromDefaults(settingRegistrationStatus, RegState.NotSubmitted.ToString()), out regState);
                return regState;
            }
            set
            {
                string sql = String.Format(formatUpdateDefaults, value.ToString(), settingRegistrationStatus);
                Run_DB_Update(sql);
            }
        }
        /// <summary>
        /// Held as JSON in one Defaults row. An empty or whitespace value yields a new
        /// RegistrationData. SqlText doubles any apostrophe inside the JSON so the quoted SQL
        /// literal stays intact.
        /// </summary>
        public static RegistrationData RegData
        {
            get
            {
                var data = new RegistrationData();    
      
                string json = GetValueFromDefaults(settingRegistrationData, string.Empty);
                if (!string.IsNullOrWhiteSpace(json))
                    data = JsonConvert.DeserializeObject<RegistrationData>(json);

                return data;
            }
            set
            {
                string s = JsonConvert.SerializeObject(value);
                string sql = String.Format(formatUpdateDefaults, SqlText(s), settingRegistrationData);
                Run_DB_Update(sql);
            }
        }
        #endregion

        #region Helper methods for settings
        /// <summary>
        /// Reads one setting from Defaults. When no row exists, a row holding defaultIfMissing is
        /// inserted and that value is returned. A stored empty value is returned as empty, not
        /// replaced by the default. On any exception the error is added to errList and an empty
        /// string is returned, so callers cannot tell a failure from a stored empty value.
        /// </summary>
        private static string GetValueFromDefaults(string descript, string defaultIfMissing = "")
        {
            string val = String.Empty;
            try
            {
                DataTable tblDefaults = new DataTable();
                // descript goes into the quoted SQL as given, so it must hold no apostrophe;
                // callers pass the setting constants. If Fill_Datatable fails it leaves
                // tblDefaults empty, which this method treats like a missing row and inserts the
                // default.
                Fill_Datatable(ref tblDefaults, $"select * from Defaults where Descript = '{descript}'");

                // If the expected record isn't in the db, store a new one, use the value provided as an argument.
                if (tblDefaults.Rows.Count == 0)
                {
                    val = defaultIfMissing;
                    string sql = String.Format(formatInsertDefaults, val, descript);
                    Run_DB_Update(sql);
                }
                else
                {
                    // Only the first row is read if the key appears more than once.
                    val = tblDefaults.Rows[0][AppGlobal.val].ToString();
                }
            }
            catch (Exception e)
            {
                AppGlobal.Add_Error_To_List("GetValueFromDefaults " + e.Message);
            }

            return val;
        }

        /// <summary>
        /// Doubles each apostrophe so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null value gives null, which String.Format renders as an empty
        /// string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value?.ToString().Replace("'", "''");
        }
        #endregion

        #region Database functions
        /// <summary>
        /// Emails the SQLite file itself as an attachment, rebuilding the same path that
        /// Database_Up_To_Spec uses. Returns Send_Email's result, which is empty on success and
        /// error text otherwise, or a fixed message when the file does not exist.
        /// </summary>
        public static string EmailDb(string address)
        {
            string dbPath = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), "stm.db3");

            if (File.Exists(dbPath))
            {
                string[] attachmentFilePaths = new string[] { dbPath };
                return AppGlobal.Send_Email(address, "Database attached", "SQLite db attached", attachmentFilePaths);
            }
            else
            {
                return "No database present. Unable to send.";
            }
        }

        /// <summary>
        /// Running this again changes no stored value. Each table and each Defaults key is created
        /// only when missing, and existing rows are only read, never overwritten.
        /// </summary>
        public static void Database_Up_To_Spec()
        {
            try
            {
                // Resets the ten error slots to empty strings. Add_Error_To_List only fills slots
                // holding an empty string, so errors added before this call are not stored.
                for (int i = 0; i < 10; i++)
                {
                    errList[i] = "";
                }

                // Create/open the database.
                dbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "stm.db3");
                connectionString = string.Format("Data Source={0}", dbPath);

                Log.Instance.Trace($"AppGlobal.Database_Up_To_Spec: Path to Sqlite db: [{dbPath}]");

                if (!File.Exists(dbPath))
                {
                    // CreateFile makes an empty database file; the tables are added below.
                    SqliteConnection.CreateFile(dbPath);
                }

                // Check if the tables exist. If not, create them.
                Check_If_Database_Table_Exists(AppGlobal.FeedsheetsTableNameString, $"CREATE TABLE {AppGlobal.FeedsheetsTableNameString} (Id INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, Feeding text, Recipe text, Ing_Pen text, Wt text, Heads text, BatchNum text, LineType text, Srt text, Recd_From_TMR text)");
                Check_If_Database_Table_Exists("CurrentSettings", "CREATE TABLE CurrentSettings (SettingName ntext, Val ntext, Range text, CValue ntext, ID text, Type text, GUID text, Mod text)");
                Check_If_Database_Table_Exists("RPM_History", "CREATE TABLE RPM_History (ScaleID ntext, RPMLow real, RPMHigh real, Seconds float, GUID text)");
                Check_If_Database_Table_Exists("RPM", "CREATE TABLE RPM (EDate datetime, RPM real, GrossWt real, ScaleID ntext, LoadNum real, HourMeter real, RotationCtr real, GUID text)");
                Check_If_Database_Table_Exists("Defaults", "CREATE TABLE Defaults (Descript ntext, Val ntext)");

                // Update all the settings, from the original database creation to the latest wild idea.
                DataTable tblDefaults = new DataTable();
                // The table is read once. Inserts made below do not show up in it, which does not
                // matter because each key is checked only once.
                Fill_Datatable(ref tblDefaults, "select * from Defaults");
                // Each block below looks its key up in memory. A missing key gets a row holding
                // its default, and for some keys an existing value is loaded into the matching
                // static field.
                if (tblDefaults.Select(String.Format(formatSelectDescript, settingIPAddress)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, IPAddressDefault, settingIPAddress);
                    Run_DB_Update(sql);
                }
                else
                {
                    IPAddress = tblDefaults.Select(String.Format(formatSelectDescript, settingIPAddress))[0][AppGlobal.val].ToString();
                }

                if (tblDefaults.Select(String.Format(formatSelectDescript, settingIPPort)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, IPPortDefault, settingIPPort);
                    Run_DB_Update(sql);
                }
                else
                {
                    // Convert.ToInt32 throws for non-numeric text. The outer catch then ends the
                    // method, so none of the keys below are checked or loaded.
                    IPPort = Convert.ToInt32(tblDefaults.Select(String.Format(formatSelectDescript, settingIPPort))[0][AppGlobal.val].ToString());
                }

                // With RegistrationRequired set, a first run stores Guid.Empty. A new random GUID
                // is generated only when registration is not required.
                if (tblDefaults.Select(String.Format(formatSelectDescript, settingGUID)).Length == 0)
                {
                    string sql;
                    string s = Guid.Empty.ToString();

                    if (!RegistrationRequired)
                    {
                        s = Guid.NewGuid().ToString();
                    }
                    sql = String.Format(formatInsertDefaults, s, settingGUID);
                    Run_DB_Update(sql);
                }

                // userEMail only gets a row here; its value is read later through the UserEmail
                // property.
                if (tblDefaults.Select(String.Format(formatSelectDescript, settingUserEmail)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, string.Empty, settingUserEmail);
                    Run_DB_Update(sql);
                }

                if (tblDefaults.Select(String.Format(formatSelectDescript, settingConnectMethod)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, ConnectMethodDefault, settingConnectMethod);
                    Run_DB_Update(sql);
                }
                else
                {
                    ConnectionType = tblDefaults.Select(String.Format(formatSelectDescript, settingConnectMethod))[0][AppGlobal.val].ToString();
                }

                if (tblDefaults.Select(String.Format(formatSelectDescript, settingFeedsheetsType)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, FeedSheetTypeDefault, settingFeedsheetsType);
                    Run_DB_Update(sql);
                }

                // The four batch keys take their defaults from BatchSettings and are only created
                // here, never loaded into fields.
                if (tblDefaults.Select(String.Format(formatSelectDescript, settingBatchAdvanceDelay)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, BatchSettings.AdvanceDelay_Default, settingBatchAdvanceDelay);
                    Run_DB_Update(sql);
                }

                if (tblDefaults.Select(String.Format(formatSelectDescript, settingBatchPreAlarm)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, BatchSettings.PreAlarm_Default, settingBatchPreAlarm);
                    Run_DB_Update(sql);
                }

                if (tblDefaults.Select(String.Format(formatSelectDescript, settingBatchIngTolerance)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, BatchSettings.IngTolerance_Default, settingBatchIngTolerance);
                    Run_DB_Update(sql);
                }

                if (tblDefaults.Select(String.Format(formatSelectDescript, settingBatchPenTolerance)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, BatchSettings.PenTolerance_Default, settingBatchPenTolerance);
                    Run_DB_Update(sql);
                }
 
                if (tblDefaults.Select(String.Format(formatSelectDescript, settingAllowLocalSupport)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, LocalSupportDefault, settingAllowLocalSupport);
                    Run_DB_Update(sql);
                }

                if (tblDefaults.Select(String.Format(formatSelectDescript, settingReconnectAtStartup)).Length == 0)
                {
                    // String.Format renders true as "True", the text bool.Parse reads back below
                    // on later runs.
                    string sql = String.Format(formatInsertDefaults, true, settingReconnectAtStartup);
                    Run_DB_Update(sql);
                }
                else
                {
                    // bool.Parse accepts only true or false in any case, with surrounding spaces
                    // allowed. Other text throws, and the outer catch then stops the method with
                    // the later keys unchecked.
                    ReconnectLastBTDeviceAtStartup = bool.Parse(tblDefaults.Select(String.Format(formatSelectDescript, settingReconnectAtStartup))[0][AppGlobal.val].ToString());
                }

                if (tblDefaults.Select(String.Format(formatSelectDescript, settingReconnectLostConnection)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, true, settingReconnectLostConnection);
                    Run_DB_Update(sql);
                }
                else
                {
                    ReconnectBTOnLostConnection = bool.Parse(tblDefaults.Select(String.Format(formatSelectDescript, settingReconnectLostConnection))[0][AppGlobal.val].ToString());
                }

                if (tblDefaults.Select(String.Format(formatSelectDescript, settingLastConnectedBTDevice)).Length == 0)
                {
                    // Ensures the LastConnectedBTDevice getter finds parseable Guid text.
                    string sql = String.Format(formatInsertDefaults, Guid.Empty, settingLastConnectedBTDevice);
                    Run_DB_Update(sql);
                }

                if (tblDefaults.Select(String.Format(formatSelectDescript, settingRegistered)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, false, settingRegistered);
                    Run_DB_Update(sql);
                }
                if (tblDefaults.Select(String.Format(formatSelectDescript, settingRegistrationStatus)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, RegState.NotSubmitted.ToString(), settingRegistrationStatus);
                    Run_DB_Update(sql);
                }
                if (tblDefaults.Select(String.Format(formatSelectDescript, settingRegistrationData)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, string.Empty, settingRegistrationData);
                    Run_DB_Update(sql);
                }
                if (tblDefaults.Select(String.Format(formatSelectDescript, settingCurrentSupportCode)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, string.Empty, settingCurrentSupportCode);
                    Run_DB_Update(sql);
                }
                // The SMTP server and port rows are read by Send_Email on every send.
                if (tblDefaults.Select(String.Format(formatSelectDescript, settingSmtpServer)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, SmtpServerDefault, settingSmtpServer);
                    Run_DB_Update(sql);
                }
                if (tblDefaults.Select(String.Format(formatSelectDescript, settingSmtpPort)).Length == 0)
                {
                    string sql = String.Format(formatInsertDefaults, SmtpPortDefault, settingSmtpPort);
                    Run_DB_Update(sql);
                }
            }
            catch (Exception exc)
            {
                // A failure stops setup at the current key. It is logged but not added to errList.
                Log.Instance.Error(exc, "AppGlobal.Database_Up_To_Spec: Exception occurred.");
            }
        }

        public static int noXMLDataReceived = 0;
        public static bool pullingXMLData = false;
        public static int XMLDataReceived = 0;

        #region Email
        /// <summary>
        /// Sends one HTML email from a fixed sender and returns an empty string on success or an
        /// error message otherwise; every exception is caught. The body is wrapped in a monospace
        /// pre block so line breaks and spacing survive, and it is inserted into the HTML without
        /// escaping.
        /// </summary>
        internal static string Send_Email(string address, string subject, string body, string[] attachmentFilePaths = null)
        {
            try
            {
                var mimeMessage = new MimeMessage
                {
                    MimeVersion = new Version(1, 0)
                };
                mimeMessage.From.Add(new MailboxAddress("NoReply", "noreply@mailer.example"));
                mimeMessage.To.Add(new MailboxAddress("", address));
                mimeMessage.Subject = subject;
                mimeMessage.Headers.Add(MimeKit.HeaderId.ContentType, "text/html");
                mimeMessage.Headers.Add(MimeKit.HeaderId.ContentDisposition, "inline");

                var builder = new BodyBuilder();
                builder.HtmlBody = $"<html><body><pre style=\"font: monospace\">{body}</pre></body><html>";
                // Each attachment is read from its path when added. A missing file throws and
                // comes back as the returned message.
                if (attachmentFilePaths != null)
                {
                    foreach (string s in attachmentFilePaths)
                    {
                        builder.Attachments.Add(s);
                    }
                }
                mimeMessage.Body = builder.ToMessageBody();

                using (var client = new MailKit.Net.Smtp.SmtpClient())
                {
                    // Use a 15 second cancellation token, prior to Connect
                    var cancel = new CancellationTokenSource();
                    cancel.CancelAfter(15000);

                    // Server and port come from Defaults on each call, so edited values apply to
                    // the next send. A missing row is created with the built-in default, and a
                    // non-numeric port makes Convert.ToInt32 throw into the general catch.
                    client.Connect(GetValueFromDefaults(settingSmtpServer, SmtpServerDefault), Convert.ToInt32(GetValueFromDefaults(settingSmtpPort, SmtpPortDefault.ToString())), false, cancel.Token);
                    client.Authenticate("noreply@mailer.example", "<SMTP_PASSWORD>");
                    client.Send(mimeMessage);
                    client.Disconnect(true);
                }

                return string.Empty; // a.k.a. "over and out"
            }
            catch (OperationCanceledException candEx)
            {
                Log.Instance.Trace(candEx, "AppGlobal.Send_Email: Canceled.");
                return $"No response from server, {candEx.Message}";
            }
            catch (Exception e)
            {
                // Returns the innermost exception's message rather than the outer wrapper's.
                return e.GetInnermostException().Message;
            }
        }
        #endregion

        #region Cloud
        /// <summary>
        /// Sends xml to url (an empty method means POST) and returns the reply, trimmed when trim
        /// is true, with its lines in data. On failure it returns the error text and data is empty.
        /// </summary>
        public static string apiRequest(string method, string url, string xml, out string[] data, bool trim)
        {
            // data is set first so it is an empty array on every failure path. A successful call
            // always yields at least one element, since splitting even an empty reply gives one,
            // so callers can tell the two cases apart by length.
            data = new string[0];
            try
            {
                using (var client = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
                {
                    client.Headers[System.Net.HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                    string reply = client.UploadString(url, string.IsNullOrEmpty(method) ? "POST" : method, xml);
                    if (trim)
                        reply = reply.Trim();
                    // Example: reply "A\r\nB\n" with trim true becomes "A\r\nB" and gives
                    // ["A","B"]; with trim false it gives ["A","B",""].
                    data = reply.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                    return reply;
                }
            }
            catch (Exception e)
            {
                Log.Instance.Warn(e, $"AppGlobal.apiRequest: [{url}]");
                return e.GetInnermostException().Message;
            }
        }

        /// <summary>
        /// Downloads the farm's feed sheets XML. errorMessage gets the cloud's error reply (Error,
        /// NoXmlData or FarmIdNotFound) or the failure text, and stays empty otherwise.
        /// </summary>
        public static string Get_Feedsheets(string customerGuid, out string errorMessage)
        {
            // On success the XML text is returned with errorMessage empty. On an exception the
            // return value is an empty string and errorMessage holds the innermost message.
            errorMessage = string.Empty;
            try
            {
                using (var client = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
                {
                    // The GUID is escaped as a query value. The reply is trimmed before the
                    // comparison below, so an error word followed by a newline still matches.
                    string reply = client.DownloadString("http://cloud.example/Get_Feedsheets.aspx?guid=" + Uri.EscapeDataString(customerGuid)).Trim();
                    if (reply == Error || reply == NoXmlData || reply == FarmIdNotFound)
                        errorMessage = reply;
                    return reply;
                }
            }
            catch (Exception e)
            {
                Log.Instance.Warn(e, "AppGlobal.Get_Feedsheets: Exception occurred.");
                errorMessage = e.GetInnermostException().Message;
                return string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Returns true only when the table already existed. False means it was just created or the
        /// check failed, and a failure is logged and added to errList. Existence is decided by a
        /// TABLE_NAME match in the connection's Tables schema collection.
        /// </summary>
        private static bool Check_If_Database_Table_Exists(string tblName, string CreateTableSQL)
        {
            bool Exists = false;
            SqliteConnection tmpCon = new SqliteConnection(connectionString);
            try
            {
                tmpCon.Open();
                DataRow[] row;
                DataTable tableFromDB = tmpCon.GetSchema("Tables");
                row = tableFromDB.Select("TABLE_NAME = '" + tblName + "'");
                if (row.Length == 0)
                {
                    SqliteCommand command = tmpCon.CreateCommand();
                    command.CommandText = CreateTableSQL;
                    command.ExecuteNonQuery();
                    Exists = false;
                }
                else
                { Exists = true; }

                if (tmpCon.State.ToString() == "Open")
                {
                    tmpCon.Close();
                }

                return Exists;
            }
            catch (Exception e)
            {
                Log.Instance.Error(e, "AppGlobal.Check_If_Database_Table_Exists: Exception occurred.");
                Add_Error_To_List("Check_If_Database_Table_Exists " + e.Message); return (false);
            }
            finally
            {
                // Closes the connection on every path, including after the return above and after
                // a failure.
                if (tmpCon.State.ToString() == "Open")
                {
                    tmpCon.Close();
                }
                tmpCon = null;
            }
        }
        
        /// <summary>
        /// Runs one statement on its own connection, committed as soon as it runs. Errors are not
        /// thrown; they are logged with the SQL and added to errList, so callers cannot tell
        /// whether the statement succeeded.
        /// </summary>
        public static void Run_DB_Update(string strSQL)
        {
            SqliteConnection tmpCon = new SqliteConnection(connectionString);
            try
            {
                tmpCon.Open();
                SqliteCommand command = tmpCon.CreateCommand();
                command.CommandText = strSQL;
                command.ExecuteNonQuery();
            }
            catch (Exception x)
            {
                Add_Error_To_List("Run_DB_Update " + x.Message);
                Log.Instance.Error(x, $"AppGlobal.Run_DB_Update: SQL - [{strSQL}]");
            }
            finally
            {
                if (tmpCon.State.ToString() == "Open")
                {
                    tmpCon.Close();
                }
                tmpCon = null;
            }
        }
        /// <summary>
        /// Replaces the caller's table with a copy of the result, which is why the parameter is
        /// ref. On failure the caller's table is left as it was, so an empty table passed in stays
        /// empty.
        /// </summary>
        public static void Fill_Datatable(ref DataTable tmpTable, string strSQL)
        {
            SqliteConnection tmpCon = new SqliteConnection(connectionString);
            try
            {
                tmpCon.Open();
                SqliteDataAdapter adapter = new SqliteDataAdapter("", tmpCon);
                DataSet myDataSet = new DataSet();
                adapter.SelectCommand.CommandText = strSQL;
                adapter.Fill(myDataSet, "tmp");
                // Copy() detaches the result from the local DataSet, which is then dropped.
                tmpTable = myDataSet.Tables[0].Copy();
                myDataSet = null;
            }
            catch (Exception x)
            {
                Add_Error_To_List("Fill_Datatable " + x.Message);
                Log.Instance.Error(x, "AppGlobal.Fill_Datatable: Exception occurred.");
            }
            finally
            {
                if (tmpCon.State.ToString() == "Open")
                {
                    tmpCon.Close();
                }
                tmpCon = null;
            }
        }
        /// <summary>
        /// Ten fixed slots, where an empty string marks a free one. The slots are null until
        /// Database_Up_To_Spec clears them.
        /// </summary>
        public static string[] errList = new string[10];

        /// <summary>
        /// Puts the message in the first free slot. If all ten hold messages the new one is
        /// dropped, and entries are never removed here.
        /// </summary>
        public static void Add_Error_To_List(string tmpErr)
        {
            for (int x = 0; x < errList.Length; x++)
            {
                if (errList[x] == "")
                {
                    errList[x] = tmpErr;
                    break;
                }
            }
        }
        /// <summary>
        /// Replaces the CurrentSettings rows of the current GUID with the rows of tblFromCloud,
        /// each marked Mod 'N'. Source columns Name, Values, Range, CValue, Id and Type map in that
        /// order to SettingName, Val, Range, CValue, ID and Type. Result is written only on failure
        /// and otherwise keeps what the caller passed.
        /// </summary>
        internal static void Load_New_Settings_File(DataTable tblFromCloud, ref string Result)
        {
            DataSet dSettings = new DataSet();

            try
            {
                dSettings.Tables.Add(tblFromCloud.Copy());
                try
                {
                    // The delete and each insert are separate statements with no transaction, and
                    // GblGuid is read from Defaults again for every row. Run_DB_Update does not
                    // throw on SQL errors, so the catch below mainly sees failures reading row
                    // columns, such as a missing column name.
                    Run_DB_Update("delete from CurrentSettings where GUID = '" + SqlText(AppGlobal.GblGuid) + "'");
                    double cnt = 1;
                    foreach (DataRow row in dSettings.Tables[0].Rows)
                    {
                        // SqlText is applied to every value so apostrophes in the incoming data
                        // survive inside the quoted literals.
                        Run_DB_Update("insert into CurrentSettings values ('" + SqlText(row["Name"]) + "','" + SqlText(row["Values"]) + "','" + SqlText(row["Range"]) + "','" + SqlText(row["CValue"]) + "','" + SqlText(row["Id"]) + "','" + SqlText(row["Type"]) + "','" + SqlText(AppGlobal.GblGuid) + "','N')");
                        cnt += 1d;
                    }
                }
                catch (Exception sq)
                {
                    Result = "Load Settings into Database: " + sq.Message;
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex, "AppGlobal.Load_New_Settings_File: Exception occurred.");
                Result = ex.Message;
            }
            finally
            {
                dSettings = null;
            }
        }
        /// <summary>
        /// Deletes every row but keeps the table. The name is placed into SQL as given, so it must
        /// be a known table name. A null or empty name does nothing.
        /// </summary>
        private static void ClearDbTable(string tableName)
        {
            if (string.IsNullOrEmpty(tableName))
                return;

            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();

                using (var command = new SqliteCommand(connection))
                {
                    command.CommandText = $"DELETE FROM {tableName}";
                    command.ExecuteNonQuery();
                }

                connection.Close();
            }
        }
        /// <summary>
        /// Replaces the whole Feedsheets table with feedSheets. The delete runs first on its own
        /// connection and commits; the inserts then share one transaction. If an insert throws,
        /// none of the new sheets are kept, but the old rows are already gone.
        /// </summary>
        public static void SaveFeedsheetsToDb(FeedSheets feedSheets)
        {
            ClearDbTable(FeedsheetsTableNameString);

            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();

                Stopwatch sw = new Stopwatch();
                sw.Start();

                using (SqliteCommand cmd = new SqliteCommand(connection))
                {
                    using (DbTransaction tran = connection.BeginTransaction())
                    {
                        foreach (FeedSheet feedSheet in feedSheets.FeedSheetList)
                        {
                            // Passing NULL for Id lets the AUTOINCREMENT key assign a new value;
                            // every other column goes through a parameter. Parameters are cleared
                            // each pass because the same command object is reused.
                            cmd.CommandText = $"INSERT INTO {FeedsheetsTableNameString} " + "(Id, Feeding, Recipe, Ing_Pen, Wt, Heads, BatchNum, LineType, Srt, Recd_From_TMR) " + "VALUES " + "(NULL, @feeding, @recipe, @ingpen, @weight, @heads, @batchnum, @linetype, @srt, @recdfromtmr);";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@feeding", feedSheet.Feeding);
                            cmd.Parameters.AddWithValue("@recipe", feedSheet.Recipe);
                            cmd.Parameters.AddWithValue("@ingpen", feedSheet.Ing_Pen);
                            cmd.Parameters.AddWithValue("@weight", feedSheet.Wt);
                            cmd.Parameters.AddWithValue("@heads", feedSheet.Heads);
                            cmd.Parameters.AddWithValue("@batchnum", feedSheet.BatchNum);
                            cmd.Parameters.AddWithValue("@linetype", feedSheet.LineType);
                            cmd.Parameters.AddWithValue("@srt", feedSheet.Srt);
                            cmd.Parameters.AddWithValue("@recdfromtmr", feedSheet.Recd_From_TMR);
                            cmd.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                }

                sw.Stop();
                Log.Instance.Trace($"AppGlobal.SaveFeedsheetsToDb: {sw.Elapsed.TotalSeconds} seconds");

                connection.Close();
            }

        }
        /// <summary>
        /// Returns one more than the largest Srt among rows with this recipe and line type,
        /// comparing Srt as integers. Example: Srt values "2", "10" and "3" give a maximum of 10
        /// and a result of 11, where text ordering would pick "3". With no matching rows MAX is
        /// NULL, int.Parse of its empty text throws, the catch keeps 0 and the result is 1.
        /// </summary>
        public static int GetNextSortValue(string rationName, string ingOrPen = "I")
        {
            int retVal = 0;

            string sql;
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                sql = $"SELECT MAX(CAST(Srt AS INTEGER)) AS 'MaxSrt' FROM {FeedsheetsTableNameString} WHERE Recipe = @recipe AND LineType = @lineType";

                Stopwatch sw = new Stopwatch();
                sw.Start();

                using (SqliteCommand cmd = new SqliteCommand(sql, connection))
                {
                    cmd.Parameters.AddWithValue("@recipe", rationName);
                    cmd.Parameters.AddWithValue("@lineType", ingOrPen);

                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            try
                            {
                                retVal = int.Parse(reader["MaxSrt"].ToString());
                            }
                            catch (Exception e)
                            {
                                Log.Instance.Trace(e, "AppGlobal.GetNextSortValue: Error retrieving value--defaulting to 1.");
                            }
                            finally
                            {
                                sw.Stop();
                            }                         
                        }
                    }
                }
            }
            return ++retVal;
        }
        /// <summary>
        /// Returns the Feedsheets row with this Id, or null when none exists. Any error while
        /// building the object is added to errList, logged and rethrown.
        /// </summary>
        public static FeedSheet GetFeedsheetFromDb(int id)
        {
            FeedSheet feedSheet = null;
            string sql;
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                sql = $"SELECT Id, Feeding, Recipe, Ing_Pen, Wt, Heads, BatchNum, LineType, Srt, Recd_From_TMR FROM Feedsheets WHERE Id = {id}";

                Stopwatch sw = new Stopwatch();
                sw.Start();

                using (SqliteCommand cmd = new SqliteCommand(sql, connection))
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            try
                            {
                                // Only Id is parsed; the other columns stay text exactly as
                                // stored.
                                feedSheet = new FeedSheet()
                                {
                                    Id = int.Parse(reader["Id"].ToString()),
                                    Feeding = reader["Feeding"].ToString(),
                                    Recipe = reader["Recipe"].ToString(),
                                    Ing_Pen = reader["Ing_Pen"].ToString(),
                                    Wt = reader["Wt"].ToString(),
                                    Heads = reader["Heads"].ToString(),
                                    BatchNum = reader["BatchNum"].ToString(),
                                    LineType = reader["LineType"].ToString(),
                                    Srt = reader["Srt"].ToString(),
                                    Recd_From_TMR = reader["Recd_From_TMR"].ToString()
                                };
                            }
                            catch (FormatException ex)
                            {
                                AppGlobal.Add_Error_To_List("GetFeedsheetFromDb " + ex.Message);
                                Log.Instance.Error(ex, $"AppGlobal.GetFeedsheetFromDb: {ex.Message}");
                                throw;
                            }
                            catch (InvalidCastException ex)
                            {
                                AppGlobal.Add_Error_To_List("GetFeedsheetFromDb " + ex.Message);
                                Log.Instance.Error(ex, $"AppGlobal.GetFeedsheetFromDb: {ex.Message}");
                                throw;
                            }
                            catch (OverflowException ex)
                            {
                                AppGlobal.Add_Error_To_List("GetFeedsheetFromDb " + ex.Message);
                                Log.Instance.Error(ex, $"AppGlobal.GetFeedsheetFromDb: {ex.Message}");
                                throw;
                            }
                            catch (Exception ex)
                            {
                                AppGlobal.Add_Error_To_List("GetFeedsheetFromDb " + ex.Message);
                                Log.Instance.Error(ex, $"AppGlobal.GetFeedsheetFromDb: {ex.Message}");
                                throw;
                            }
                            finally
                            {
                                sw.Stop();
                            }
                        }
                    }
                }

            }

            return feedSheet;
        }
        /// <summary>
        /// Fills loads in two passes on one connection. The first query makes one Load per Feeding
        /// and Recipe pair, and the second, run once per load, attaches that load's lines as
        /// RecipeItems ordered by numeric Srt. loads is cleared first, and a row that fails to
        /// convert is logged, added to errList and rethrown, leaving loads partly filled.
        /// </summary>
        public static void GetFeedsheetsFromDb(IList<Load> loads)
        {
            loads.Clear();

            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();

                Stopwatch sw = new Stopwatch();
                sw.Start();

                string sql;

                // Id, BatchNum and Recd_From_TMR are neither grouped nor aggregated, so SQLite
                // takes them from one row of each group.
                sql = "SELECT Id, Feeding, Recipe, SUM(Wt) AS 'Wt', BatchNum, Recd_From_TMR FROM Feedsheets GROUP BY Feeding, Recipe";
                using (SqliteCommand cmd = new SqliteCommand(sql, connection))
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            try
                            {
                                Load load = new Load();

                                load.Id = Convert.ToInt32(reader["Id"]);
                                load.Recipe = reader["Recipe"].ToString();
                                load.BatchNum = reader["BatchNum"].ToString(); 
                                // Feeding is stored as text and must parse as an integer, because
                                // the second pass matches lines on this number.
                                load.Feeding = Convert.ToInt32(reader["Feeding"].ToString());
                                // Parsed with en-US rules so the stored date text is read the same
                                // whatever the device culture is.
                                load.RecdFromTmr = Convert.ToDateTime(reader["Recd_From_TMR"], CultureInfo.CreateSpecificCulture("en-US")); // yyyy/MM/dd h:mm:ss t -- doesn't know t, it's in AM/PM already
                                load.IsNewItem = false;

                                loads.Add(load);
                            }
                            catch (FormatException ex)
                            {
                                AppGlobal.Add_Error_To_List("GetFeedsheetsFromDb " + ex.Message);
                                Log.Instance.Error(ex, $"AppGlobal.GetFeedsheetsFromDb: {ex.Message}");
                                throw;
                            }
                            catch (InvalidCastException ex)
                            {
                                AppGlobal.Add_Error_To_List("GetFeedsheetsFromDb " + ex.Message);
                                Log.Instance.Error(ex, $"AppGlobal.GetFeedsheetsFromDb: {ex.Message}");
                                throw;
                            }
                            catch (OverflowException ex)
                            {
                                AppGlobal.Add_Error_To_List("GetFeedsheetsFromDb " + ex.Message);
                                Log.Instance.Error(ex, $"AppGlobal.GetFeedsheetsFromDb: {ex.Message}");
                                throw;
                            }
                            catch (Exception ex)
                            {
                                AppGlobal.Add_Error_To_List("GetFeedsheetsFromDb " + ex.Message);
                                Log.Instance.Error(ex, $"AppGlobal.GetFeedsheetsFromDb: {ex.Message}");
                                throw;
                            }
                            finally
                            {
                                sw.Stop();
                            }
                        }
                    }
                }

                // Create a list of recipe items for each load on our load list
                foreach (Load load in loads)
                {
                    // Feeding is an int taken from the first query, so it can be interpolated.
                    // Recipe text goes through a parameter.
                    sql = $"SELECT Id, Ing_Pen, Wt, Heads, LineType, Srt, 0 as 'Remaining' FROM Feedsheets WHERE Feeding = {load.Feeding} AND Recipe = @recipe ORDER BY CAST(Srt AS INTEGER) asc";
                    using (SqliteCommand cmd = new SqliteCommand(sql, connection))
                    {
                        cmd.Parameters.AddWithValue("@recipe", load.Recipe);

                        // The first query's reader has already been disposed, so the same open
                        // connection can run these queries one after another.
                        using (SqliteDataReader reader = cmd.ExecuteReader())
                        {
                            List<RecipeItem> ril = new List<RecipeItem>();
                            load.RecipeList = ril;

                            while (reader.Read())
                            {
                                try
                                {
                                    RecipeItem ri = new RecipeItem();

                                    ri.Id = Convert.ToInt32(reader["Id"]);
                                    ri.IngOrPen = reader["Ing_Pen"].ToString();
                                    string wt = reader["Wt"].ToString();
                                    ri.Wt = decimal.Parse(wt, CultureInfo.CreateSpecificCulture("en-US")); // this is the culture where the decimal is a period, not a comma
                                    ri.Heads = int.Parse(reader["Heads"].ToString());
                                    // Upper-cased, so a stored "i" or "I" both become "I".
                                    ri.LineType = reader["LineType"].ToString().ToUpper();
                                    // Always 0, from the constant column in the query.
                                    ri.Remaining = Convert.ToDecimal(reader["Remaining"]);
                                    // Text such as "12" converts; non-numeric Srt throws
                                    // FormatException, which is recorded and rethrown.
                                    ri.Srt = Convert.ToInt32(reader["Srt"]);

                                    ril.Add(ri);
                                }
                                catch (FormatException ex)
                                {
                                    AppGlobal.Add_Error_To_List("GetFeedsheetsFromDb " + ex.Message);
                                    Log.Instance.Error(ex, $"AppGlobal.GetFeedsheetsFromDb: {ex.Message}");
                                    throw;
                                }
                                catch (InvalidCastException ex)
                                {
                                    AppGlobal.Add_Error_To_List("GetFeedsheetsFromDb " + ex.Message);
                                    Log.Instance.Error(ex, $"AppGlobal.GetFeedsheetsFromDb: {ex.Message}");
                                    throw;
                                }
                                catch (OverflowException ex)
                                {
                                    AppGlobal.Add_Error_To_List("GetFeedsheetsFromDb " + ex.Message);
                                    Log.Instance.Error(ex, $"AppGlobal.GetFeedsheetsFromDb: {ex.Message}");
                                    throw;
                                }
                                catch (Exception ex)
                                {
                                    AppGlobal.Add_Error_To_List("GetFeedsheetsFromDb " + ex.Message);
                                    Log.Instance.Error(ex, $"AppGlobal.GetFeedsheetsFromDb: {ex.Message}");
                                    throw;
                                }
                                finally
                                {
                                    sw.Stop();
                                }
                            }
                        }
                    }
                }
                sw.Stop();
                Log.Instance.Trace($"AppGlobal.GetFeedsheetsFromDb: {sw.Elapsed.TotalSeconds} seconds reading feedsheets from db.");

                connection.Close();
            }
        }

        /// <summary>
        /// Returns the value for a given description from the Defaults table in the db.
        /// </summary>
        /// <param name="descript">Description of the setting in the Defaults table.</param>
        /// <param name="error">Error string or string.empty.</param>
        /// <returns>The found value in the Defaults table corresponding to the given description.</returns>
        public static string GetSettingFromDefaults(string descript, out string error)
        {
            error = string.Empty;

            string sql = "SELECT * FROM Defaults WHERE Descript = @descript";

            string retVal = string.Empty;
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();

                using (SqliteCommand cmd = new SqliteCommand(sql, connection))
                {
                    cmd.Parameters.AddWithValue("@descript", descript);

                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        try
                        {
                            while (reader.Read())
                            {
                                // Only the first row is read if the key appears more than once.
                                retVal = reader[val].ToString();
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            Exception e = ex.GetInnermostException();
                            error = "Error retrieving record from Defaults";
                            Log.Instance.Error(e, $"AppGlobal.GetSettingFromDefaults: SQL: [{sql}]");
                        }
                    }
                }

                connection.Close();
                
            }

            return retVal;
        }

        /// <summary>
        /// Writes the value corresponding to the given description into the Defaults table in the db.
        /// </summary>
        /// <param name="descript">Description in the Defaults table.</param>
        /// <param name="val">Value to store.</param>
        /// <param name="error">Error or string.empty.</param>
        public static void WriteSettingToDefaults(string descript, string val, out string error)
        {
            error = string.Empty;

            string sql = "UPDATE Defaults SET Val = @setting_value WHERE Descript = @setting_name";

            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();

                using (SqliteCommand cmd = new SqliteCommand(connection))
                {
                    using (DbTransaction tran = connection.BeginTransaction())
                    {
                        try
                        {
                            cmd.CommandText = sql;
                            cmd.Parameters.AddWithValue("@setting_value", val);
                            cmd.Parameters.AddWithValue("@setting_name", descript);
                            cmd.ExecuteNonQuery();
                            tran.Commit();
                        }
                        catch (Exception ex)
                        {
                            Exception e = ex.GetInnermostException();
                            error = "Error writing record to Defaults.";
                            Log.Instance.Error(e, $"AppGlobal.WriteSettingToDefaults: SQL: [{ sql }]");
                        }
                    }
                }

                connection.Close();
            }
        }
        #endregion
    }
}
