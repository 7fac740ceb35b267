// Stands in for the registration (sign-in/licence) service at registration.example: it logs each posted form and
// refuses it; it never registers anyone.
using System;
using System.IO;
using System.Xml.Linq;

namespace Servers.Registration
{
    public class RegistrationService : IHttpHost
    {
        private readonly string _logFile;

        public RegistrationService(string dataFolder)
        {
            _logFile = Path.Combine(dataFolder, "registration.log");
        }

        public (int status, string contentType, string body) Handle(Request request)
        {
            if (request.Method != "POST" || !request.Path.Equals("/Record_New_User_Mobile.aspx", StringComparison.OrdinalIgnoreCase))
            {
                return (404, "text/plain", "Not Found");
            }
            XElement form;
            try
            {
                form = XDocument.Parse(request.Body).Root;
            }
            catch (Exception e)
            {
                return (400, "text/plain", e.Message);
            }
            // The app's address check posts a form with an empty GUID; a registration brings a new GUID.
            bool lookup = string.IsNullOrEmpty((string)form.Element("GUID"));
            string reply = lookup ? "EMail Not Found" : "Not_Registered";
            string line = $"{DateTime.Now:s} {(lookup ? "lookup" : "register")} {form.ToString(SaveOptions.DisableFormatting)} -> {reply}";
            lock (this)
            {
                File.AppendAllText(_logFile, line + Environment.NewLine);
            }
            Console.Error.WriteLine("registration: " + line);
            return (200, "text/plain", reply);
        }
    }
}
