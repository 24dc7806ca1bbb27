// STAND-IN: a plain stand-in for the proxy server's management service, which is not part of
// this project. It speaks the management protocol of the GUI (one TCP connection per client,
// text lines, the return codes of RMC_ReturnCodes) on 127.0.0.1 and does the work with its own
// data files: a password file, the configuration it holds (at first the project's default
// configuration), an info store, log files it writes itself, report records, templates and an
// empty licence store. It holds no licence and refuses every licence change.
//
// Start: mono ProxyServerStub.exe [port] [state folder]   (port 15639, folder "state" beside it)

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ProxyServerStub
{
    public class StubServer
    {
        private readonly object sync = new object();
        private readonly string state;
        private readonly string seed;
        private TcpListener listener;
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private int infoStoreCount = 1;
        private bool restartRequired;
        private DateTime updateRunningUntil = DateTime.MinValue;
        private int commands;
        private int commandsAtLastStats;

        public int Port { get; private set; }

        /// <param name="port">Port on 127.0.0.1; 0 takes a free one.</param>
        /// <param name="stateFolder">Where the stand-in keeps its data; filled from the seed
        /// folder and the default configuration when a file is missing.</param>
        public StubServer(int port, string stateFolder)
        {
            Port = port;
            state = stateFolder;
            seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Directory.CreateDirectory(state);
            foreach (string file in Directory.GetFiles(seed, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(state, file.Substring(seed.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                if (!File.Exists(target))
                    File.Copy(file, target);
            }
            if (!File.Exists(StateFile("config.conf")))
                File.Copy(StateFile("defaults.conf"), StateFile("config.conf"));
            Directory.CreateDirectory(StateFile("logs"));
            Directory.CreateDirectory(StateFile("templates", "custom"));
            SetInfo("global", "laststartdate", Now());
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Log("GLOBAL", "management service started on port " + Port);
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
            DropClients();
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch
                {
                    return;
                }
                lock (sync)
                {
                    clients.Add(client);
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void DropClients()
        {
            lock (sync)
            {
                foreach (TcpClient c in clients)
                    c.Close();
                clients.Clear();
            }
        }

        #region files
        private string StateFile(params string[] parts)
        {
            return Path.Combine(new[] { state }.Concat(parts).ToArray());
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void Log(string type, string text)
        {
            lock (sync)
                File.AppendAllText(StateFile("logs", type + ".log"), Now() + " " + text + "\n");
        }

        private Dictionary<string, string> Settings()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines(StateFile("stub.conf")))
            {
                int eq = line.IndexOf('=');
                if (!line.StartsWith("#") && eq > 0)
                    ret[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return ret;
        }

        private Dictionary<string, string> Passwords()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines(StateFile("passwd")))
            {
                int sp = line.IndexOf(' ');
                if (sp > 0 && !line.StartsWith("#"))
                    ret[line.Substring(0, sp)] = line.Substring(sp + 1);
            }
            return ret;
        }

        /// <summary>
        /// The values of a configuration text by their '/'-separated paths, upper-cased.
        /// </summary>
        private static Dictionary<string, string> Values(IEnumerable<string> lines)
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            List<string> path = new List<string>();
            foreach (string raw in lines)
            {
                string line = raw.Trim();
                if (line == "" || line.StartsWith("#"))
                    continue;
                if (line.EndsWith("{"))
                    path.Add(line.Substring(0, line.Length - 1).Trim().Trim('"'));
                else if (line == "}")
                {
                    if (path.Count > 0)
                        path.RemoveAt(path.Count - 1);
                }
                else
                {
                    int eq = line.IndexOf('=', line.StartsWith("\"") ? line.IndexOf('"', 1) + 1 : 0);
                    string name = (eq < 0 ? line : line.Substring(0, eq)).Trim().Trim('"');
                    ret[string.Join("/", path.Concat(new[] { name })).ToUpperInvariant()] = eq < 0 ? "" : line.Substring(eq + 1).Trim();
                }
            }
            return ret;
        }

        private void SetInfo(string section, string name, string value)
        {
            lock (sync)
            {
                List<string> lines = File.ReadAllLines(StateFile("infostore.conf")).ToList();
                int open = lines.FindIndex(l => l.Trim() == section + " {");
                if (open < 0)
                {
                    lines.Add(section + " {");
                    lines.Add("}");
                    open = lines.Count - 2;
                }
                int close = lines.FindIndex(open, l => l.Trim() == "}");
                int var = lines.FindIndex(open, close - open, l => l.Trim().StartsWith(name + " ="));
                string text = "    " + name + " = " + value;
                if (var >= 0)
                    lines[var] = text;
                else
                    lines.Insert(close, text);
                File.WriteAllLines(StateFile("infostore.conf"), lines);
                infoStoreCount++;
            }
        }

        private string GuiVersion()
        {
            string version;
            if (Settings().TryGetValue("GUIVERSION", out version) && version != "")
                return version;
            // By default the program's own version, as the GUI computes it.
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string exe = Path.Combine(dir.FullName, "bin", "SecurityProxyGUI.exe");
                if (File.Exists(exe))
                    return FileVersionInfo.GetVersionInfo(exe).ProductVersion.Substring(2);
            }
            return "0.0.0";
        }
        #endregion

        #region connection
        private class Session
        {
            public StreamReader In;
            public StreamWriter Out;
            public Stream Raw;
            public string User;
        }

        private void Serve(TcpClient client)
        {
            Encoding enc = new UTF8Encoding(false);
            NetworkStream stream = client.GetStream();
            Session s = new Session { In = new StreamReader(stream, enc), Out = new StreamWriter(stream, enc) { NewLine = "\r\n" }, Raw = stream };
            try
            {
                Reply(s, "200 stand-in management service ready");
                string line;
                while ((line = s.In.ReadLine()) != null)
                {
                    lock (sync)
                        commands++;
                    if (!Handle(s, line))
                        break;
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                lock (sync)
                    clients.Remove(client);
                client.Close();
            }
        }

        private static void Reply(Session s, string line)
        {
            s.Out.WriteLine(line);
            s.Out.Flush();
        }

        /// <summary>
        /// A start line, the dot-stuffed lines, "." and the final status.
        /// </summary>
        private static void ReplyLines(Session s, string start, IEnumerable<string> lines, string end = "200 OK")
        {
            s.Out.WriteLine(start);
            foreach (string l in lines)
                s.Out.WriteLine(l.StartsWith(".") ? "." + l : l);
            s.Out.WriteLine(".");
            s.Out.WriteLine(end);
            s.Out.Flush();
        }

        private static List<string> ReceiveLines(Session s, bool stuffed)
        {
            List<string> lines = new List<string>();
            string line;
            while ((line = s.In.ReadLine()) != null && line != ".")
                lines.Add(stuffed && line.StartsWith(".") ? line.Substring(1) : line);
            return lines;
        }

        private void ReplyBinary(Session s, byte[] data, string name)
        {
            Reply(s, "213 " + data.Length + " " + name + " ");
            // The client reads its status line through a buffer; give it time before the bytes.
            Thread.Sleep(200);
            s.Raw.Write(data, 0, data.Length);
            s.Raw.Flush();
            Reply(s, "200 OK");
        }
        #endregion

        #region commands
        private bool Handle(Session s, string line)
        {
            string[] w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string cmd = w.Length > 0 ? w[0].ToUpperInvariant() : "";
            string sub = w.Length > 1 ? w[1].ToUpperInvariant() : "";

            switch (cmd)
            {
                case "QUIT":
                    return false;
                case "STARTTLS":
                    // STARTTLS always gets 500 in this stub, so a session never receives the 220
                    // reply (RC_TLS_OK in RMC_ReturnCodes) and the whole exchange, logins
                    // included, stays in plain text on the loopback connection.
                    Reply(s, "500 TLS is not available");
                    return true;
                case "GUIVERSION":
                    Reply(s, "201 " + infoStoreCount + " " + GuiVersion());
                    return true;
                case "NOOP":
                    Reply(s, "201 " + infoStoreCount + " OK");
                    return true;
                case "LOGIN":
                    Login(s, line);
                    return true;
                case "LICENSE":
                    License(s, sub, w);
                    return true;
            }

            if (s.User == null)
            {
                Reply(s, "500 not logged in");
                return true;
            }

            if (cmd == "STATS")
            {
                // Open management connections and the commands since the last STATS.
                lock (sync)
                {
                    ReplyLines(s, "212 statistics follow", new[] { "connections http=" + clients.Count, "commands http=" + (commands - commandsAtLastStats) });
                    commandsAtLastStats = commands;
                }
                return true;
            }
            if (cmd == "SUPPORTZIP")
            {
                SupportZip(s, line);
                return true;
            }

            switch (cmd + " " + sub)
            {
                case "READ CONFIG":
                    if (w.Length > 2 && w[2].ToUpperInvariant() == "DEFAULTS")
                        ReplyLines(s, "210 defaults follow", File.ReadAllLines(StateFile("defaults.conf")));
                    else
                        ReplyLines(s, "210 configuration follows", File.ReadAllLines(StateFile("config.conf")), restartRequired ? "202 restart required" : "200 OK");
                    break;
                case "WRITE CONFIG":
                    WriteConfig(s);
                    break;
                case "READ INFOSTORE":
                    ReplyLines(s, "210 info store follows", File.ReadAllLines(StateFile("infostore.conf")));
                    break;
                case "READ ENV":
                    Dictionary<string, string> set = Settings();
                    ReplyLines(s, "211 environment follows", new[] { "OS " + set["OS"], "VERSION " + set["VERSION"], "HOSTNAME " + Dns.GetHostName() });
                    break;
                case "READ CATEGORIES":
                case "READ COUNTRIES":
                case "READ CONTINENTS":
                    ReplyLines(s, "211 list follows", File.ReadAllLines(StateFile(sub.ToLowerInvariant() + ".txt")).Where(l => l.Trim() != ""));
                    break;
                case "READ TEMPLATES":
                    Templates(s);
                    break;
                case "WRITE TEMPLATE":
                    Reply(s, "212 send the template");
                    List<string> page = ReceiveLines(s, true);
                    // The GUI ends each page with a line break, which arrives as an empty last line.
                    if (page.Count > 0 && page[page.Count - 1] == "")
                        page.RemoveAt(page.Count - 1);
                    string name = Path.GetFileName(w[2]);
                    string defaultPage = StateFile("templates", name);
                    // A page equal to the default one is no custom page.
                    if (File.Exists(defaultPage) && File.ReadAllLines(defaultPage).SequenceEqual(page))
                        File.Delete(StateFile("templates", "custom", name));
                    else
                        File.WriteAllLines(StateFile("templates", "custom", name), page);
                    Log("GLOBAL", "response page " + w[2] + " saved by " + s.User);
                    Reply(s, "200 template saved");
                    break;
                case "READ LOG":
                    string log = StateFile("logs", (w.Length > 2 ? Path.GetFileName(w[2]).ToUpperInvariant() : "") + ".log");
                    ReplyLines(s, "212 log follows", File.Exists(log) ? File.ReadAllLines(log) : new string[0]);
                    break;
                case "READ GUISETUP":
                    string setup = StateFile(Settings()["GUISETUP"]);
                    ReplyBinary(s, File.ReadAllBytes(setup), Path.GetFileName(setup));
                    break;
                case "PASSWD LIST":
                    ReplyLines(s, "210 users follow", Passwords().Keys);
                    break;
                case "PASSWD SET":
                    SetPassword(s, w);
                    break;
                case "SERVICE RESTART":
                    Log("GLOBAL", "service restart by " + s.User);
                    restartRequired = false;
                    SetInfo("global", "laststartdate", Now());
                    Reply(s, "200 restarting");
                    Thread.Sleep(200);
                    DropClients();
                    return false;
                case "SERVICE MANUALUPDATE":
                    Update(s);
                    break;
                case "REPORT CREATE":
                    ReportCreate(s, w.Length > 2 ? line.Substring(line.IndexOf(w[2], StringComparison.Ordinal)) : "");
                    break;
                case "REPORT EXPORT":
                    ReplyLines(s, "212 records follow", Records(w.Length > 2 ? w[2] : "", w));
                    break;
                case "REPORT IMPORT":
                    Reply(s, "212 send the records");
                    List<string> imported = ReceiveLines(s, false).Where(l => l.Trim() != "").ToList();
                    lock (sync)
                        File.AppendAllLines(StateFile("records.txt"), imported);
                    Log("GLOBAL", imported.Count + " report records imported by " + s.User);
                    Reply(s, "200 imported");
                    break;
                case "DATACOLLECTOR EXPORT":
                    ReplyLines(s, "212 records follow", Records("FORM", w).Where(l => l.Split(' ').Length > 3 && l.Split(' ')[3] == (w.Length > 2 ? w[2] : "")));
                    break;
                case "LDAP CHECKMAILBOX":
                    // No LDAP query is made in this stub; every mailbox check gets 500, whatever
                    // the configuration holds.
                    Reply(s, "500 no LDAP server is configured for the stand-in");
                    break;
                default:
                    Reply(s, "500 unknown command");
                    break;
            }
            return true;
        }

        private void Login(Session s, string line)
        {
            string[] w = line.Split(new[] { ' ' }, 3);
            string user = w.Length > 1 ? w[1] : "";
            string password = w.Length > 2 ? w[2] : "";
            string known;
            if (!Passwords().TryGetValue(user, out known) || known != password)
            {
                Log("ALERTS", "login refused for " + user);
                Reply(s, "500 login refused");
                return;
            }
            string rights;
            Values(File.ReadAllLines(StateFile("config.conf"))).TryGetValue(("REMOTEMANAGER/USER_" + user + "/RIGHTS").ToUpperInvariant(), out rights);
            s.User = user;
            Log("GLOBAL", "login of " + user);
            Reply(s, "200 " + (string.IsNullOrEmpty(rights) ? "read" : rights));
        }

        private void WriteConfig(Session s)
        {
            Reply(s, "210 send the configuration");
            List<string> lines = ReceiveLines(s, false);
            Dictionary<string, string> before = Values(File.ReadAllLines(StateFile("config.conf")));
            Dictionary<string, string> after = Values(lines);
            lock (sync)
                File.WriteAllLines(StateFile("config.conf"), lines);
            Log("GLOBAL", "configuration saved by " + s.User);

            bool servicesChanged = false;
            foreach (string key in before.Keys.Union(after.Keys).Where(k => k.StartsWith("SERVICES/")))
            {
                string a, b;
                before.TryGetValue(key, out a);
                after.TryGetValue(key, out b);
                if ((a ?? "").ToLowerInvariant() != (b ?? "").ToLowerInvariant())
                {
                    servicesChanged = true;
                    string service = key.Substring(9).ToLowerInvariant();
                    Log(service == "http" || service == "ftp" ? "PROXY" : "MAIL", service + " service set to " + b);
                }
            }
            restartRequired |= servicesChanged;
            Reply(s, servicesChanged ? "202 saved, restart required" : "200 saved");
        }

        private void Templates(Session s)
        {
            s.Out.WriteLine("214 templates follow");
            foreach (string kind in new[] { "DEFAULT", "CUSTOM" })
            {
                string folder = kind == "DEFAULT" ? StateFile("templates") : StateFile("templates", "custom");
                foreach (string file in Directory.GetFiles(folder).OrderBy(f => f))
                {
                    s.Out.WriteLine(kind + " \"" + Path.GetFileName(file) + "\"");
                    foreach (string l in File.ReadAllLines(file))
                        s.Out.WriteLine(l.StartsWith(".") ? "." + l : l);
                    s.Out.WriteLine(".");
                }
            }
            s.Out.WriteLine("200 OK");
            s.Out.Flush();
        }

        private void SetPassword(Session s, string[] w)
        {
            if (w.Length < 3)
            {
                Reply(s, "500 no user given");
                return;
            }
            lock (sync)
            {
                Dictionary<string, string> pw = Passwords();
                if (w.Length > 3)
                    pw[w[2]] = string.Join(" ", w.Skip(3));
                else
                    pw.Remove(w[2]);
                File.WriteAllLines(StateFile("passwd"), pw.Select(p => p.Key + " " + p.Value));
            }
            Log("GLOBAL", "password of " + w[2] + (w.Length > 3 ? " set" : " deleted") + " by " + s.User);
            Reply(s, "200 OK");
        }

        private void Update(Session s)
        {
            if (DateTime.Now < updateRunningUntil)
            {
                Reply(s, "201 update is running already");
                return;
            }
            // Nothing is downloaded or installed in this stub: a manual update only stamps
            // lastcheck and lastupdate in the info store with the current time, logs that all
            // modules are up to date and answers 200, while a second request within ten seconds
            // gets 201 "update is running already".
            updateRunningUntil = DateTime.Now.AddSeconds(10);
            Log("UPDATE", "manual update started by " + s.User);
            SetInfo("update", "lastcheck", Now());
            SetInfo("update", "lastupdate", Now());
            Log("UPDATE", "all modules are up to date");
            Reply(s, "200 update started");
        }

        /// <summary>
        /// The records of a type ("HTTP", "SMTP", "FORM") between start= and end= (YYYY-MM-DD).
        /// </summary>
        private IEnumerable<string> Records(string type, string[] w)
        {
            string start = "", end = "9999";
            foreach (string word in w)
            {
                if (word.StartsWith("start="))
                    start = word.Substring(6);
                if (word.StartsWith("end="))
                    end = word.Substring(4);
            }
            foreach (string r in File.ReadAllLines(StateFile("records.txt")))
            {
                string[] f = r.Split(' ');
                if (f.Length > 2 && f[2].Equals(type, StringComparison.OrdinalIgnoreCase) &&
                    string.CompareOrdinal(f[0], start) >= 0 && string.CompareOrdinal(f[0], end) <= 0)
                    yield return r;
            }
        }

        /// <summary>
        /// A report: the number of records of the report's type for each day.
        /// </summary>
        private void ReportCreate(Session s, string name)
        {
            string type;
            Values(File.ReadAllLines(StateFile("config.conf"))).TryGetValue(("REPORTS/" + name + "/TYPE").ToUpperInvariant(), out type);
            if (string.IsNullOrEmpty(type))
            {
                Reply(s, "500 no such report");
                return;
            }
            List<string> lines = new List<string> { "report " + name + " (" + type + ")" };
            lines.AddRange(Records(type, new string[0]).GroupBy(r => r.Split(' ')[0]).OrderBy(g => g.Key).Select(g => g.Key + " " + g.Count()));
            ReplyLines(s, "212 report follows", lines);
        }

        /// <summary>
        /// A zip of the global log and the logs named in the options (web, mail, update).
        /// </summary>
        private void SupportZip(Session s, string line)
        {
            string options = line.ToLowerInvariant();
            List<string> logs = new List<string> { "GLOBAL", "ALERTS" };
            if (options.Contains("web")) logs.Add("PROXY");
            if (options.Contains("mail")) logs.Add("MAIL");
            if (options.Contains("update")) logs.Add("UPDATE");
            MemoryStream zip = new MemoryStream();
            using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            {
                foreach (string log in logs)
                {
                    string file = StateFile("logs", log + ".log");
                    if (!File.Exists(file))
                        continue;
                    using (Stream entry = archive.CreateEntry(log + ".log").Open())
                    {
                        byte[] data = File.ReadAllBytes(file);
                        entry.Write(data, 0, data.Length);
                    }
                }
            }
            Log("GLOBAL", "support zip sent to " + s.User);
            ReplyBinary(s, zip.ToArray(), "support.zip");
        }

        /// <summary>
        /// The licence store is read; any change is refused, as the stand-in holds no licence.
        /// </summary>
        private void License(Session s, string sub, string[] w)
        {
            if (sub == "LIST")
            {
                ReplyLines(s, "210 licences follow", File.ReadAllLines(StateFile("licenses.conf")).Where(l => !l.StartsWith("#") && l.Trim() != ""));
                return;
            }
            if (s.User == null)
            {
                Reply(s, "500 not logged in");
                return;
            }
            Log("ALERTS", "licence " + sub.ToLowerInvariant() + " refused for " + s.User);
            Reply(s, "500 the licence server refuses licence changes");
        }
        #endregion
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 15639;
            string folder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "state");
            StubServer server = new StubServer(port, folder);
            server.Start();
            Console.WriteLine("stand-in management service on 127.0.0.1:" + server.Port + ", data in " + folder);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
