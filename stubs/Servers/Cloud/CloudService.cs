// Stands in for the cloud at cloud.example: the DORVILOR SOAP service (settings files kept by support code in the
// data folder) and the feed-sheet download (each farm's feed sheets from feedsheets.xml beside this program).
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Servers.Cloud
{
    public class CloudService : IHttpHost
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";
        private readonly string _settingsFolder;
        private readonly XElement _farms;

        public CloudService(string dataFolder)
        {
            _settingsFolder = Directory.CreateDirectory(Path.Combine(dataFolder, "settings")).FullName;
            _farms = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cloud", "feedsheets.xml"));
        }

        public (int status, string contentType, string body) Handle(Request request)
        {
            if (request.Method == "POST" && request.Path.Equals("/DORVILOR_Service.asmx", StringComparison.OrdinalIgnoreCase))
            {
                var operation = XDocument.Parse(request.Body).Root.Element(Soap + "Body").Elements().First();
                string result;
                switch (operation.Name.LocalName)
                {
                    case "Send_Settings_File":
                        result = SendSettingsFile(Param(operation, "guid"), Param(operation, "tableName"), Param(operation, "settingsXml"));
                        break;
                    case "Get_Settings_File":
                        result = GetSettingsFile(Param(operation, "uploadCode"), Param(operation, "tableName"));
                        break;
                    default:
                        return (500, "text/plain", $"Unknown operation {operation.Name.LocalName}");
                }
                string name = operation.Name.LocalName;
                var reply = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                    new XElement(Soap + "Body", new XElement(Tempuri + (name + "Response"), new XElement(Tempuri + (name + "Result"), result))));
                return (200, "text/xml", reply.ToString(SaveOptions.DisableFormatting));
            }
            if (request.Method == "GET" && request.Path.Equals("/Get_Feedsheets.aspx", StringComparison.OrdinalIgnoreCase))
            {
                var farm = _farms.Elements("Farm").FirstOrDefault(f => string.Equals((string)f.Attribute("Guid"), request.Query["guid"], StringComparison.OrdinalIgnoreCase));
                return farm == null ? (200, "text/plain", "Farm ID not found") : (200, "text/xml", farm.Element("GTOnline").ToString());
            }
            return (404, "text/plain", "Not Found");
        }

        private static string Param(XElement operation, string name)
        {
            return (string)operation.Element(Tempuri + name) ?? string.Empty;
        }

        /// <summary>
        /// Stores the file under a new support code and answers "OK" + code.
        /// </summary>
        private string SendSettingsFile(string guid, string tableName, string fileData)
        {
            if (string.IsNullOrEmpty(guid))
            {
                return "Not Registered";
            }
            lock (this)
            {
                int code = Directory.GetFiles(_settingsFolder, "*.xml")
                    .Select(f => int.Parse(Path.GetFileName(f).Split('.')[0])).DefaultIfEmpty(1000).Max() + 1;
                File.WriteAllText(Path.Combine(_settingsFolder, $"{code}.{tableName}.xml"), fileData);
                Console.Error.WriteLine($"cloud: settings {tableName} of {guid} stored as {code}");
                return "OK" + code;
            }
        }

        private string GetSettingsFile(string code, string tableName)
        {
            string file = Path.Combine(_settingsFolder, $"{code}.{tableName}.xml");
            return int.TryParse(code, out _) && File.Exists(file) ? File.ReadAllText(file) : "No Data";
        }
    }
}
