/*
 * Runs a line-based text protocol with a server over TCP, and can switch it to TLS. connect opens
 * the socket and builds the shared SR, BR and SW on the network stream. UseTLSForStream, called
 * after connect, rebuilds all three on an SslStream, so every later read and write uses the stream
 * that was set last. Replies begin with a numeric status line. Multi-line bodies end with a line
 * holding only ".", and one leading dot is removed from each body line. When CProgram.LogGui is
 * set, sent and received lines go to the GUI log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Collections;
using System.Windows.Forms;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Authentication;

namespace SecurityProxyGUI
{

    public class CTcpConnection : TcpClient
    {
        private StreamReader SR;
        private BinaryReader BR;
        private StreamWriter SW;
        /// <summary>
        /// Timeouts are in milliseconds and are applied to the socket in the constructor.
        /// receiveLineHigherTimeout raises the stream's read timeout for a single line.
        /// </summary>
        private int _sendTimeout = 10000;
        private int _receiveTimeout = 10000;
        private System.Text.Encoding encoding = System.Text.Encoding.Default;

        public CTcpConnection()
        {
            this.SendTimeout = _sendTimeout;
            this.ReceiveTimeout = _receiveTimeout;
        }
        ~CTcpConnection()
        {
            close();
        }
        /// <summary>
        /// "host:port" is split at the last colon, so "proxy:8080" connects to proxy on port 8080;
        /// without a colon, port 15639 is used. A non-numeric port or a failed connect returns
        /// false before any reader exists. The greeting must start with 200 or 220. A closed stream
        /// gives null and a read error gives "", and both fail.
        /// </summary>
        public bool connect(string host)
        {
            //try to parse, cause if a port is used, there are two hostname
            try
            {
                if (host.Contains(":"))
                {
                    int n = host.LastIndexOf(':');
                    this.Connect(host.Substring(0, n), Convert.ToInt32(host.Substring(n + 1)));
                }
                else
                {
                    this.Connect(host, 15639);
                }
            }
            catch
            {
                return false;
            }
            SR = new StreamReader(this.GetStream(), encoding);
            BR = new BinaryReader(this.GetStream());
            SW = new StreamWriter(this.GetStream(), encoding);
            //will give us the first result
            string line = receiveLine();
            //is the basic result valid?
            if (line != null && (line.StartsWith("200") || line.StartsWith("220")))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Wraps the current network stream, so it must follow connect. CProgram.server is the host
        /// name the server certificate is checked against. If authentication fails, the connection
        /// is closed and SR, BR and SW stay as they were.
        /// </summary>
        public void UseTLSForStream()
        {

            System.IO.Stream stream = GetStream();
            SslStream sslStream = new SslStream(
                stream,
                false,
                new RemoteCertificateValidationCallback(ValidateServerCertificate),
                null
                );

            try
            {
                sslStream.AuthenticateAsClient(CProgram.server);
            }
            catch (AuthenticationException e)
            {
                System.Console.WriteLine("Exception: {0}", e.Message);
                if (e.InnerException != null)
                {
                    System.Console.WriteLine("Inner exception: {0}", e.InnerException.Message);
                }
                System.Console.WriteLine("Authentication failed - closing the connection.");
                Close();
                return;
            }
            
            SR = new StreamReader(sslStream, encoding);
            BR = new BinaryReader(sslStream);
            SW = new StreamWriter(sslStream, encoding);
        }

        /// <summary>
        /// Accepts the certificate only when there are no policy errors. Returning false makes
        /// AuthenticateAsClient throw the AuthenticationException that UseTLSForStream catches.
        /// </summary>
        public static bool ValidateServerCertificate(
            object sender,
            X509Certificate certificate,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }

            System.Console.WriteLine("Certificate error: {0}", sslPolicyErrors);
            return false;
        }

        /// <summary>
        /// The first line is read with the longer timeout and becomes the result. A body is read
        /// only if that line starts with the numeric value of startret. Its lines are added to
        /// lines without the stuffed leading dot, and the line after the closing "." is returned as
        /// the final status. A read failure returns the last status assigned.
        /// </summary>
        public string receiveAllLines(ref List<string> lines, RMC_ReturnCodes startret)
        {
            string returnValue = "";
            try
            {
                string line = receiveLineHigherTimeout();
                WriteGuiLog(line, false);
                returnValue = line;
                string rets = ((int)startret).ToString();
                if (line.StartsWith(rets))
                {
                    while ((line = SR.ReadLine()) != ".")
                    {
                        if (line.StartsWith("."))
                        {
                            line = line.Substring(1);
                        }
                        lines.Add(line);
                        WriteGuiLog(line, false);
                    }
                    returnValue = SR.ReadLine();
                    WriteGuiLog(line, false);
                }
            }
            catch
            { }
            return returnValue;
        }
        /// <summary>
        /// The file is created before the reply is read, so it exists, empty, even when the status
        /// does not match. If the file cannot be created, the body and the status line after the
        /// "." are still read, so the next reply starts at the right place, and "" is returned.
        /// </summary>
        public string receiveAllLinesToFile(string file, RMC_ReturnCodes startret)
        {
            string returnValue = "";
            StreamWriter sw;
            bool abort = false;
            try
            {
                sw = File.CreateText(file);
            }
            catch
            {
                sw = null;
                abort = true;
            }
            try
            {
                string line = receiveLineHigherTimeout();
                WriteGuiLog(line, false);
                returnValue = line;
                string rets = ((int)startret).ToString();
                if (!abort)
                {
                    if (line.StartsWith(rets))
                    {
                        while ((line = SR.ReadLine()) != ".")
                        {
                            if (line.StartsWith("."))
                            {
                                line = line.Substring(1);
                            }
                            sw.WriteLine(line);

                            WriteGuiLog(line, false);
                        }
                        returnValue = SR.ReadLine();
                        WriteGuiLog(line, false);
                    }
                    sw.Close();
                }
                else
                {
                    while ((line = SR.ReadLine()) != ".") ;
                    returnValue = SR.ReadLine();
                    return "";
                }
            }
            catch
            { }
            return returnValue;
        }
        /// <summary>
        /// Reads exactly completesize bytes in blocks of at most 4096; a read returning 0 before
        /// that returns false.
        /// </summary>
        public bool ReceiveBinary(int completesize, string path)
        {
            try
            {
                int received = 0;
                int end = 0;
                int buf_size = 4096;
                byte[] temp_buffer = new byte[buf_size];
                // FileMode.Create replaces any existing file at path.
                FileStream w = new FileStream(path, FileMode.Create, FileAccess.Write);
                do
                {
                    end = buf_size;
                    // end shrinks the last read so no byte past completesize is taken from the
                    // stream: 10000 bytes are read as 4096, 4096 and 1808. With completesize 0,
                    // the first read asks for 0 bytes, gets 0 and returns false.
                    if (received + buf_size > completesize)
                    {
                        end = completesize - received;
                    }
                    int my_read = BR.Read(temp_buffer, 0, end);
                    if (my_read <= 0)
                    {
                        w.Close();
                        return false;
                    }
                    w.Write(temp_buffer, 0, my_read);
                    received = received + my_read;
                } while (received < completesize);
                w.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Expects a reply that starts with the Rcb code and ends at a line starting with the Rrcb
        /// code; any other first line is returned unchanged. In between, each line starting
        /// "DEFAULT " or "CUSTOM " names a page in quotes and is followed by its dot-terminated
        /// body. That body is stored under the name in the matching CProgram table, and other lines
        /// are skipped.
        /// </summary>
        public string receiveAllFilesAllLines()
        {
            try
            {
                string respfile = "";
                string thepage = "";
                Hashtable ht = null;

                string line = receiveLineHigherTimeout();
                WriteGuiLog(line, false);
                if (!line.StartsWith(((int)RMC_ReturnCodes.Rcb).ToString()))
                {
                    return line;
                }
                string rec = ((int)RMC_ReturnCodes.Rrcb).ToString();
                while (!line.StartsWith(rec))
                {
                    if (line.StartsWith("DEFAULT ") || line.StartsWith("CUSTOM "))
                    {
                        // The name runs from after the first quote up to the line's last
                        // character, which is dropped. For DEFAULT "err.html" the quote is at
                        // index 8, so i is 9, and the length 18 - 9 - 1 = 8 gives err.html.
                        int i = line.IndexOf('"') + 1;
                        respfile = line.Substring(i, line.Length - i - 1);
                        if (line.StartsWith("DEFAULT "))
                        {
                            ht = CProgram.ResponsePages_default;
                        }
                        else if (line.StartsWith("CUSTOM "))
                        {
                            ht = CProgram.ResponsePages_custom;
                        }
                        while ((line = SR.ReadLine()) != ".")
                        {
                            if (line.StartsWith("."))
                            {
                                line = line.Substring(1);
                            }
                            // Each body line gets a trailing "\n".
                            thepage = thepage + line + "\n";
                        }
                        // Hashtable.Add throws on a name already present. The catch then returns
                        // "" and leaves the rest of the reply unread.
                        ht.Add(respfile, thepage);
                        thepage = "";
                    }
                    line = SR.ReadLine();
                    WriteGuiLog(line, false);
                }
                return line;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// ReadLine gives null at end of stream. Read errors, including a timeout, give "".
        /// </summary>
        public string receiveLine()
        {
            try
            {
                string line = SR.ReadLine();
                WriteGuiLog(line, false);
                return line;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// The read timeout is raised to 3 * 60 * 1000 = 180000 ms for this one line and then
        /// restored.
        /// </summary>
        public string receiveLineHigherTimeout()
        {
            try
            {
                int oldTimeout = SR.BaseStream.ReadTimeout;
                SR.BaseStream.ReadTimeout = 3 * 60 * 1000;
                string line = SR.ReadLine();
                WriteGuiLog(line, false);
                SR.BaseStream.ReadTimeout = oldTimeout;
                return line;
            }
            catch
            {
                return "";
            }
        }
        public void WriteGuiLog(string line, bool send)
        {
            if (CProgram.LogGui)
            {
                System.IO.TextWriter writer = new StreamWriter(CProgram.LogGuiFile, true);
                if (line.StartsWith("LOGIN"))
                {
                    string version = Application.ProductVersion;
                    version = version.Substring(version.IndexOf(".") + 1);
                    line = "LOGIN " + CProgram.user + " *** " + version;
                }
                if (send)
                    writer.WriteLine(DateTime.Now + " > " + line);
                else
                    writer.WriteLine(DateTime.Now + " < " + line);
                writer.Close();
            }
        }
        /// <summary>
        /// Passing logging as false keeps a single line out of the GUI log. Flush sends the line at
        /// once, and any write error returns false.
        /// </summary>
        public bool sendLine(string line, bool logging = true)
        {
            try
            {
                SW.WriteLine(line);
                if (logging)
                {
                    WriteGuiLog(line, true);
                }
                SW.Flush();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Closes the underlying socket directly. The finalizer also calls this method.
        /// </summary>
        public void close()
        {
            this.Client.Close();
        }
        /// <summary>
        /// Passing true to Disconnect allows the socket to be reused.
        /// </summary>
        public void disconnect()
        {
            //versuche zu disconnecten, wenn es grad nicht sein kann, ist die Verbindung 
            //auch eh unterbrochen
            try
            {
                this.Client.Disconnect(true);
            }
            catch
            { }
        }
    }
}
