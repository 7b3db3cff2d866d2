// Stand-in for the storage array's management endpoint that 003 (StorageCenterAPI, TaldaVio.exe)
// posts its XML commands to. It is not the array: it listens on localhost over TLS at
// /galnoren/post and answers from the tables of a state file, which it writes back on each change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace StorageCenterArray
{
    /// <summary>
    /// Usage: StorageCenterArray.exe port certificate.pfx certificatePassword state.xml [deflate|gzip|none]
    /// Port 0 picks a free port; the first line printed names the address it listens on.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("Usage: StorageCenterArray.exe port certificate.pfx certificatePassword state.xml [deflate|gzip|none]");
                return 1;
            }
            X509Certificate2 certificate = new X509Certificate2(args[1], args[2]);
            ArrayState array = new ArrayState(args[3]);
            string encoding = args.Length > 4 ? args[4] : "deflate";

            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("Listening on https://localhost:{0}/galnoren/post", ((IPEndPoint)listener.LocalEndpoint).Port);
            Console.Out.Flush();
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try
                    {
                        Serve(client, certificate, array, encoding);
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine("Request failed: " + e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Reads one HTTP POST over TLS, answers it and closes the connection.
        /// </summary>
        static void Serve(TcpClient client, X509Certificate2 certificate, ArrayState array, string encoding)
        {
            using (SslStream ssl = new SslStream(client.GetStream(), false))
            {
                ssl.AuthenticateAsServer(certificate, false, System.Security.Authentication.SslProtocols.Tls12, false);
                string requestLine = ReadLine(ssl);
                Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (string line = ReadLine(ssl); line.Length > 0; line = ReadLine(ssl))
                {
                    int colon = line.IndexOf(':');
                    headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
                string[] parts = requestLine.Split(' ');
                if (parts.Length < 2 || parts[0] != "POST" || parts[1] != "/galnoren/post")
                {
                    WriteResponse(ssl, "404 Not Found", Encoding.UTF8.GetBytes("Not found"), null);
                    return;
                }
                string expect;
                if (headers.TryGetValue("Expect", out expect) && expect.ToLowerInvariant() == "100-continue")
                {
                    byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                    ssl.Write(cont, 0, cont.Length);
                }
                string lengthText;
                int length = headers.TryGetValue("Content-Length", out lengthText) ? int.Parse(lengthText) : 0;
                byte[] body = new byte[length];
                for (int read = 0; read < length; )
                {
                    int n = ssl.Read(body, read, length - read);
                    if (n <= 0)
                    {
                        throw new IOException("Connection closed before the request body ended");
                    }
                    read += n;
                }

                string reply;
                lock (array)
                {
                    reply = array.Answer(Encoding.UTF8.GetString(body));
                }
                byte[] replyBytes = Encoding.UTF8.GetBytes(reply);
                if (encoding == "deflate")
                {
                    WriteResponse(ssl, "200 OK", ZlibCompress(replyBytes), "deflate");
                }
                else if (encoding == "gzip")
                {
                    MemoryStream packed = new MemoryStream();
                    using (GZipStream gzip = new GZipStream(packed, CompressionMode.Compress, true))
                    {
                        gzip.Write(replyBytes, 0, replyBytes.Length);
                    }
                    WriteResponse(ssl, "200 OK", packed.ToArray(), "gzip");
                }
                else
                {
                    WriteResponse(ssl, "200 OK", replyBytes, null);
                }
            }
        }

        static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
            {
                if (b != '\r')
                {
                    line.Append((char)b);
                }
            }
            return line.ToString();
        }

        static void WriteResponse(Stream stream, string status, byte[] body, string contentEncoding)
        {
            StringBuilder head = new StringBuilder();
            head.Append("HTTP/1.1 ").Append(status).Append("\r\n");
            head.Append("Content-Type: text/xml\r\n");
            if (contentEncoding != null)
            {
                head.Append("Content-Encoding: ").Append(contentEncoding).Append("\r\n");
            }
            head.Append("Content-Length: ").Append(body.Length).Append("\r\n");
            head.Append("Connection: close\r\n\r\n");
            byte[] headBytes = Encoding.ASCII.GetBytes(head.ToString());
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(body, 0, body.Length);
            stream.Flush();
        }

        /// <summary>
        /// HTTP "deflate" is the zlib format: a two-byte header, the deflate data and the Adler-32
        /// checksum of the plain bytes.
        /// </summary>
        static byte[] ZlibCompress(byte[] data)
        {
            MemoryStream packed = new MemoryStream();
            packed.WriteByte(0x78);
            packed.WriteByte(0x9C);
            using (DeflateStream deflate = new DeflateStream(packed, CompressionMode.Compress, true))
            {
                deflate.Write(data, 0, data.Length);
            }
            uint a = 1, b = 0;
            foreach (byte d in data)
            {
                a = (a + d) % 65521;
                b = (b + a) % 65521;
            }
            uint adler = (b << 16) | a;
            packed.WriteByte((byte)(adler >> 24));
            packed.WriteByte((byte)(adler >> 16));
            packed.WriteByte((byte)(adler >> 8));
            packed.WriteByte((byte)adler);
            return packed.ToArray();
        }
    }

    /// <summary>
    /// The array's state: the login and one &lt;table type="…" record="…" key="…"&gt; per record
    /// type, each holding its records as elements named after record. Commands are answered from
    /// it and every change is saved to the file.
    /// </summary>
    class ArrayState
    {
        // Error numbers as the array sends them in <errcode>.
        const int NoError = 0;
        const int ParsingError = 6;
        const int SessionFailed = 7;
        const int BadCommand = 10;
        const int BadCommandType = 11;
        const int BadUserName = 13;
        const int NoObjectFound = 24;
        const int BadUserPassword = 38;

        readonly string path;
        readonly XmlDocument state = new XmlDocument();
        readonly HashSet<string> sessionKeys = new HashSet<string>();
        int sessionCount;

        public ArrayState(string statePath)
        {
            path = statePath;
            // Kept as written, so saving adds no whitespace to the values.
            state.PreserveWhitespace = true;
            state.Load(statePath);
        }

        /// <summary>
        /// Answers one posted message: opens a session, or checks the session key and runs each
        /// &lt;cmd&gt; in it.
        /// </summary>
        public string Answer(string request)
        {
            StringBuilder records = new StringBuilder();
            XmlDocument message = new XmlDocument();
            try
            {
                message.LoadXml(request);
            }
            catch (XmlException e)
            {
                return Reply(ParsingError, e.Message, records);
            }

            XmlNodeList commands = message.DocumentElement.SelectNodes("cmd");
            if (commands.Count == 0)
            {
                return Reply(BadCommand, "No command in the message", records);
            }
            foreach (XmlElement cmd in commands)
            {
                string name = Text(cmd, "cmdname");
                string type = Text(cmd, "cmdtype");
                XmlElement obj = cmd["object"];
                if (name == "NAME_OPEN" && type == "TYPE_SESSION")
                {
                    return OpenSession(obj);
                }
                if (!sessionKeys.Contains(Text(message.DocumentElement, "sessionKey")))
                {
                    return Reply(SessionFailed, "Bad session handle", records);
                }
                int error;
                string text;
                if (name == "NAME_SEND" && type == "TYPE_PHONE_HOME")
                {
                    error = SendPhoneHome(Text(cmd, "cmdsubname"), out text);
                }
                else
                {
                    XmlElement table = Table(type.StartsWith("TYPE_") ? type.Substring(5) : type);
                    if (table == null)
                    {
                        return Reply(BadCommandType, "Unknown object type " + type, records);
                    }
                    switch (name)
                    {
                        case "NAME_GETBULK":
                            error = GetBulk(table, obj, cmd["filter"], records, out text);
                            break;
                        case "NAME_MODIFY":
                            error = Modify(table, obj, out text);
                            break;
                        case "NAME_CREATE":
                            error = Create(table, obj, records, out text);
                            break;
                        case "NAME_DELETE":
                            error = Delete(table, obj, out text);
                            break;
                        default:
                            error = BadCommand;
                            text = "Unknown command " + name;
                            break;
                    }
                }
                if (error != NoError)
                {
                    return Reply(error, text, records);
                }
            }
            return Reply(NoError, "", records);
        }

        string OpenSession(XmlElement obj)
        {
            XmlElement root = state.DocumentElement;
            if (obj == null || Text(obj, "username") != root.GetAttribute("user"))
            {
                return Reply(BadUserName, "Unknown user", new StringBuilder());
            }
            if (Text(obj, "userpassword") != root.GetAttribute("password"))
            {
                return Reply(BadUserPassword, "Wrong password", new StringBuilder());
            }
            string key = Guid.NewGuid().ToString("N");
            sessionKeys.Add(key);
            sessionCount++;
            StringBuilder session = new StringBuilder();
            session.AppendFormat("<session><handle>{0}</handle><key>{1}</key></session>", sessionCount, key);
            return Reply(NoError, "", session);
        }

        /// <summary>
        /// Returns the records that pass every filter, each with the attributes asked for in
        /// &lt;object&gt; (all of them when it is empty).
        /// </summary>
        int GetBulk(XmlElement table, XmlElement obj, XmlElement filter, StringBuilder records, out string text)
        {
            List<string> asked = new List<string>();
            if (obj != null)
            {
                foreach (XmlElement attribute in obj.SelectNodes("*"))
                {
                    asked.Add(attribute.Name);
                }
            }
            foreach (XmlElement record in table.SelectNodes(table.GetAttribute("record")))
            {
                if (!Passes(record, filter))
                {
                    continue;
                }
                records.Append('<').Append(record.Name).Append('>');
                foreach (XmlElement attribute in record.SelectNodes("*"))
                {
                    if (asked.Count == 0 || asked.Contains(attribute.Name))
                    {
                        records.Append(attribute.OuterXml);
                    }
                }
                records.Append("</").Append(record.Name).Append('>');
            }
            text = "";
            return NoError;
        }

        /// <summary>
        /// A filter element holds the value, and optionally a &lt;Comparison&gt; (eq, ne, gt, ge,
        /// lt, le, RegexMatch, RegexNotMatch); without one the values must be equal.
        /// </summary>
        static bool Passes(XmlElement record, XmlElement filter)
        {
            if (filter == null)
            {
                return true;
            }
            foreach (XmlElement condition in filter.SelectNodes("*"))
            {
                string wanted = "";
                foreach (XmlNode node in condition.ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Text)
                    {
                        wanted += node.Value;
                    }
                }
                wanted = wanted.Trim();
                string comparison = condition["Comparison"] != null ? condition["Comparison"].InnerText : "eq";
                XmlElement attribute = record[condition.Name];
                string actual = attribute != null ? attribute.InnerText : "";
                double a, w;
                int order = double.TryParse(actual, NumberStyles.Float, CultureInfo.InvariantCulture, out a)
                    && double.TryParse(wanted, NumberStyles.Float, CultureInfo.InvariantCulture, out w)
                    ? a.CompareTo(w) : string.Compare(actual, wanted, StringComparison.Ordinal);
                bool pass;
                switch (comparison)
                {
                    case "None":
                    case "eq": pass = order == 0; break;
                    case "ne": pass = order != 0; break;
                    case "gt": pass = order > 0; break;
                    case "ge": pass = order >= 0; break;
                    case "lt": pass = order < 0; break;
                    case "le": pass = order <= 0; break;
                    case "RegexMatch": pass = Regex.IsMatch(actual, wanted); break;
                    case "RegexNotMatch": pass = !Regex.IsMatch(actual, wanted); break;
                    default: pass = false; break;
                }
                if (!pass)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The table's key attributes pick the records; every other attribute sent is stored in
        /// them. A table without keys has its records changed as a whole.
        /// </summary>
        int Modify(XmlElement table, XmlElement obj, out string text)
        {
            List<XmlElement> matches = Matching(table, obj);
            if (matches.Count == 0)
            {
                text = "No object found";
                return NoObjectFound;
            }
            List<string> keys = Keys(table);
            foreach (XmlElement record in matches)
            {
                foreach (XmlElement attribute in obj.SelectNodes("*"))
                {
                    if (!keys.Contains(attribute.Name))
                    {
                        SetValue(record, attribute.Name, attribute.InnerText);
                    }
                }
            }
            Save();
            text = "";
            return NoError;
        }

        /// <summary>
        /// Adds a record with the attributes sent; a missing Index key gets the next free number.
        /// The new record is returned.
        /// </summary>
        int Create(XmlElement table, XmlElement obj, StringBuilder records, out string text)
        {
            XmlElement record = state.CreateElement(table.GetAttribute("record"));
            if (obj != null)
            {
                foreach (XmlElement attribute in obj.SelectNodes("*"))
                {
                    SetValue(record, attribute.Name, attribute.InnerText);
                }
            }
            if (Keys(table).Contains("Index") && record["Index"] == null)
            {
                long next = 1;
                foreach (XmlElement other in table.SelectNodes(record.Name + "/Index"))
                {
                    long index;
                    if (long.TryParse(other.InnerText, out index) && index >= next)
                    {
                        next = index + 1;
                    }
                }
                SetValue(record, "Index", next.ToString());
            }
            table.AppendChild(record);
            Save();
            records.Append(record.OuterXml);
            text = "";
            return NoError;
        }

        int Delete(XmlElement table, XmlElement obj, out string text)
        {
            List<XmlElement> matches = Matching(table, obj);
            if (matches.Count == 0)
            {
                text = "No object found";
                return NoObjectFound;
            }
            foreach (XmlElement record in matches)
            {
                table.RemoveChild(record);
            }
            Save();
            text = "";
            return NoError;
        }

        /// <summary>
        /// Records the upload of one category (SNAME_PHONE_HOME_ALLTABLE sends ALLTABLE) with the
        /// address the MC values point it at.
        /// </summary>
        int SendPhoneHome(string subName, out string text)
        {
            const string prefix = "SNAME_PHONE_HOME_";
            if (!subName.StartsWith(prefix))
            {
                text = "Unknown phone home category " + subName;
                return BadCommand;
            }
            string destination = "default";
            XmlElement mcTable = Table("MCVALUES");
            XmlElement mc = mcTable != null ? mcTable.SelectSingleNode(mcTable.GetAttribute("record")) as XmlElement : null;
            if (mc != null && Text(mc, "UseAltPhHomeIPAddr") == "1")
            {
                destination = Text(mc, "AltPhHomeIPAddr") + ":" + Text(mc, "AltPhHomeIPPort");
            }
            XmlElement sent = Table("PHONE_HOME");
            if (sent == null)
            {
                sent = state.CreateElement("table");
                sent.SetAttribute("type", "PHONE_HOME");
                sent.SetAttribute("record", "PhoneHome");
                sent.SetAttribute("key", "Index");
                state.DocumentElement.AppendChild(sent);
            }
            XmlElement record = state.CreateElement("PhoneHome");
            SetValue(record, "Index", (sent.SelectNodes("PhoneHome").Count + 1).ToString());
            SetValue(record, "Category", subName.Substring(prefix.Length));
            SetValue(record, "Destination", destination);
            sent.AppendChild(record);
            Save();
            text = "";
            return NoError;
        }

        XmlElement Table(string type)
        {
            foreach (XmlElement table in state.DocumentElement.SelectNodes("table"))
            {
                if (string.Equals(table.GetAttribute("type"), type, StringComparison.OrdinalIgnoreCase))
                {
                    return table;
                }
            }
            return null;
        }

        static List<string> Keys(XmlElement table)
        {
            return new List<string>(table.GetAttribute("key").Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// The records whose key attributes equal the ones sent.
        /// </summary>
        static List<XmlElement> Matching(XmlElement table, XmlElement obj)
        {
            List<XmlElement> matches = new List<XmlElement>();
            foreach (XmlElement record in table.SelectNodes(table.GetAttribute("record")))
            {
                bool match = true;
                foreach (string key in Keys(table))
                {
                    string sent = obj != null ? Text(obj, key) : null;
                    if (sent == null || Text(record, key) != sent)
                    {
                        match = false;
                    }
                }
                if (match)
                {
                    matches.Add(record);
                }
            }
            return matches;
        }

        static string Text(XmlElement parent, string name)
        {
            XmlElement child = parent[name];
            return child != null ? child.InnerText.Trim() : null;
        }

        void SetValue(XmlElement record, string name, string value)
        {
            XmlElement attribute = record[name];
            if (attribute == null)
            {
                attribute = state.CreateElement(name);
                record.AppendChild(attribute);
            }
            attribute.InnerText = value;
        }

        void Save()
        {
            state.Save(path);
        }

        static string Reply(int error, string message, StringBuilder records)
        {
            return string.Format("<xml><errcode>{0}</errcode><errmsg>{1}</errmsg>{2}</xml>",
                error, System.Security.SecurityElement.Escape(message), records);
        }
    }
}
