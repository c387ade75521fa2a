// Stand-in for the local FPV web service (FPVWebService2013) that the program calls through FpvServiceClient:
// a SOAP 1.1 server (HttpListener) at the program's setting FPV_WS_URI, doing the work on the program's
// database. FSOGenerateBackup writes a backup (pg_dump, plain SQL) into the program's backup folder and
// answers its file name; FSOUpdateDBModule records the requested version as the database's version (system
// parameter VERSION of subsystem PRUEFUNG); FSOIsDBUpdateRunning tells whether an update is under way.
// The transaction keys the program sends (the maker's hidden data, empty here) are not checked.
// Start: mono FpvService.exe <path of FahrpruefungVerwaltung.exe.config>
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Npgsql;

static class FpvService
{
    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    private static readonly XNamespace Ns = "http://www.gartelix.at/fpvservice";
    private static string connectionString;
    private static string configPath;
    private static volatile bool updateRunning;

    private static void Main(string[] args)
    {
        XDocument config = XDocument.Load(args[0]);
        connectionString = config.Descendants("add").First(e => (string)e.Attribute("name") == "FPV").Attribute("connectionString").Value;
        configPath = Path.GetFullPath(args[0]);
        string url = Setting(config, "FPV_WS_URI");
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(url.Substring(0, url.LastIndexOf('/') + 1));
        listener.Start();
        Console.WriteLine("FPV service at " + url);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            ThreadPool.QueueUserWorkItem(delegate { Answer(context); });
        }
    }

    private static string Setting(XDocument config, string key)
    {
        return config.Descendants("add").First(e => (string)e.Attribute("key") == key).Attribute("value").Value;
    }

    private static void Answer(HttpListenerContext context)
    {
        XElement body;
        try
        {
            XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
            string name = call.Name.LocalName;
            body = new XElement(Ns + (name + "Response"), new XElement(Ns + (name + "Result"), Invoke(name, call)));
        }
        catch (Exception ex)
        {
            context.Response.StatusCode = 500;
            body = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
        }
        XDocument answer = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body)));
        context.Response.ContentType = "text/xml; charset=utf-8";
        using (StreamWriter writer = new StreamWriter(context.Response.OutputStream, new UTF8Encoding(false)))
        {
            answer.Save(writer);
        }
    }

    private static object Invoke(string method, XElement call)
    {
        switch (method)
        {
            case "FSOGenerateBackup":
                return GenerateBackup();
            case "FSOUpdateDBModule":
                return UpdateDBModule((string)call.Element(Ns + "dbInstallVersion"));
            case "FSOIsDBUpdateRunning":
                return updateRunning;
            default:
                throw new NotSupportedException("Unbekannte Methode: " + method);
        }
    }

    /// <summary>
    /// Dumps the database as plain SQL into the backup folder and answers the file's name. The folder is read
    /// from the program's configuration for each backup, since ClientSettingsForm may have changed it.
    /// </summary>
    private static string GenerateBackup()
    {
        string backupFolder = Path.Combine(Path.GetDirectoryName(configPath), Setting(XDocument.Load(configPath), "BackupPathDB"));
        NpgsqlConnectionStringBuilder db = new NpgsqlConnectionStringBuilder(connectionString);
        Directory.CreateDirectory(backupFolder);
        string name = db.Database + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".sql";
        ProcessStartInfo start = new ProcessStartInfo("pg_dump", string.Format("-h {0} -p {1} -U {2} -f \"{3}\" {4}", db.Host, db.Port, db.Username, Path.Combine(backupFolder, name), db.Database));
        start.UseShellExecute = false;
        start.RedirectStandardError = true;
        start.EnvironmentVariables["PGPASSWORD"] = db.Password ?? string.Empty;
        using (Process dump = Process.Start(start))
        {
            string error = dump.StandardError.ReadToEnd();
            dump.WaitForExit();
            if (dump.ExitCode != 0)
                throw new InvalidOperationException("pg_dump: " + error);
        }
        return name;
    }

    /// <summary>Records the version as the database's version; the update counts as running meanwhile.</summary>
    private static bool UpdateDBModule(string version)
    {
        updateRunning = true;
        try
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand command = new NpgsqlCommand("INSERT INTO systemparameter (name, teilsystem, wert) VALUES ('VERSION', 'PRUEFUNG', @wert) ON CONFLICT (name, teilsystem) DO UPDATE SET wert = EXCLUDED.wert", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("wert", version);
                command.ExecuteNonQuery();
            }
            return true;
        }
        finally
        {
            updateRunning = false;
        }
    }
}
