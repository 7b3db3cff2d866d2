/*
 * Sends commands to the Storage Center as HTTP(S) POSTs and turns the replies into XMLResult
 * objects. SendXMLCommands and SendXML wrap command XML in an <xml> envelope that carries the
 * message version, the session key (or a null handle) and the sync mode. PostXMLMsg logs the
 * request with secrets masked, calls PostMsg to send it and decompress the reply, and calls
 * ProcessResponse to parse the reply. RetrieveCmdData is the entry point for lists of XMLCmd
 * objects. The LogOn methods open a session, and Ping checks reachability. The static constructor
 * installs a certificate-validation callback for the whole process.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using StorageCenterAPI.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace StorageCenterAPI.XML
{
    /// <summary>
    /// Transport to the array's management endpoint at {protocol}{address}/galnoren/post, with an
    /// optional session key sent in each message.
    /// </summary>
    public class XMLCom
    {
        /// <summary>
        /// This is the timeout in milliseconds for each HttpWebRequest created by PostMsg. A change
        /// only affects posts made afterwards.
        /// </summary>
        internal int Timeout
        {
            get
            {
                return timeout;
            }
            set
            {
                timeout = value;
            }
        }

        private const long millesecondsPerDay = 86400000L;

        /// <summary>
        /// 300000 ms is five minutes.
        /// </summary>
        private const int defaultTimeout = 300000;

        private static readonly string secureProtocol;

        private static readonly string nonSecureProtocol;

        private string serverAddress = "";

        /// <summary>
        /// The protocol defaults to https. Only a constructor called with iUseSecure false switches
        /// it to http.
        /// </summary>
        private string protocol = XMLCom.secureProtocol;

        private int timeout = defaultTimeout;

        private string requestKey;

        /// <summary>
        /// When true, the SendXMLCommands envelope includes
        /// &lt;dontresettimer&gt;1&lt;/dontresettimer&gt;.
        /// </summary>
        private bool doNotResetTimer;

        public static readonly string MessageVersion;

        static XMLCom()
        {
            XMLCom.secureProtocol = "https://";
            XMLCom.nonSecureProtocol = "http://";
            XMLCom.MessageVersion = "mcXMLv1.0";
            // ServicePointManager's callback is process-wide. It applies to every HttpWebRequest
            // in the application, not only to this class.
            ServicePointManager.ServerCertificateValidationCallback = SSLCheck;

        }

        public XMLCom(string iIP, bool iUseSecure, string iRequestKey, int comTimeout)
        {
            serverAddress = iIP;
            timeout = comTimeout;
            if (!iUseSecure)
            {
                protocol = XMLCom.nonSecureProtocol;
            }
            requestKey = iRequestKey;
        }

        public XMLCom(string iIP, bool iUseSecure, string iRequestKey) : this(iIP, iUseSecure, iRequestKey, XMLCom.defaultTimeout)
        {
        }

        public XMLCom(string iIP, bool iUseSecure) : this(iIP, iUseSecure, null)
        {

        }

        /// <summary>
        /// Replaces the contents of userpassword, sessionKey and key elements with asterisks. The
        /// lazy .*? masks each element separately, Singleline lets values span lines, and
        /// IgnoreCase matches any tag case. The replacement writes the tag names in the lowercase
        /// or mixed case shown here, so "&lt;KEY&gt;x&lt;/KEY&gt;" becomes
        /// "&lt;key&gt;*****&lt;/key&gt;".
        /// </summary>
        private static string MaskSecrets(string iXML)
        {
            if (iXML == null)
            {
                return null;
            }
            string masked = Regex.Replace(iXML, "<userpassword>.*?</userpassword>", "<userpassword>*****</userpassword>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            masked = Regex.Replace(masked, "<sessionKey>.*?</sessionKey>", "<sessionKey>*****</sessionKey>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            masked = Regex.Replace(masked, "<key>.*?</key>", "<key>*****</key>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            return masked;
        }

        /// <summary>
        /// Load reads the entire stream. Malformed XML throws to the caller rather than producing
        /// an error result.
        /// </summary>
        private XMLResult ProcessResponse(Stream iResponseStream)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(iResponseStream);
            return new XMLResult(xmlDocument);
        }

        /// <summary>
        /// Returns the response body for the caller to close. It is wrapped in a SharpZipLib
        /// inflater when Content-Encoding is "deflate", or in a GZipStream when it is "gzip"; both
        /// comparisons ignore case.
        /// </summary>
        private Stream PostMsg(string iPostData)
        {
            string uri = string.Format("{0}{1}/galnoren/post", this.protocol, this.serverAddress);
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
            httpWebRequest.Timeout = timeout;
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "text/xml";
            // ContentLength is the UTF-8 byte count, not the character count. For example, a body
            // containing "é" is one byte longer than its string length.
            byte[] bytes = Encoding.UTF8.GetBytes(iPostData);
            httpWebRequest.ContentLength = bytes.Length;
            Stream requestStream = httpWebRequest.GetRequestStream();
            requestStream.Write(bytes, 0, bytes.Length);
            requestStream.Flush();
            requestStream.Close();
            // GetResponse throws a WebException on timeouts and error HTTP statuses. PostXMLMsg
            // turns that into an XMLException result.
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            Stream stream = httpWebResponse.GetResponseStream();
            if (string.Compare(httpWebResponse.ContentEncoding, "deflate", true) == 0)
            {
                stream = new InflaterInputStream(stream);
            }
            else
            {
                if (string.Compare(httpWebResponse.ContentEncoding, "gzip", true) == 0)
                {
                    stream = new GZipStream(stream, CompressionMode.Decompress, false);
                }
            }
            return stream;
        }

        /// <summary>
        /// Posting failures become an XMLException result with no document, carrying the exception
        /// text. Parse failures from ProcessResponse are not caught here. SendXMLCommands catches
        /// them, but SendXML and the LogOn methods let them propagate.
        /// </summary>
        private XMLResult PostXMLMsg(string iXML)
        {
            Stream stream = null;
            XMLResult xmlResult = null;
            Logger.WriteVerbose("Post command : [{0}]", new object[]
			{
				MaskSecrets(iXML)
			});
            try
            {
                stream = this.PostMsg(iXML);
            }
            catch (Exception e)
            {
                xmlResult = new XMLResult();
                xmlResult.ErrorCode = ErrorCode.XMLException;
                xmlResult.ErrorMessage = string.Format("{0} encountered posting message to system: {1}", e.GetType(), e.Message);
                xmlResult.ExtendedErrorMessage = e.ToString();
                Logger.WriteVerbose("Response error : [{0}]", new object[]
				{
					xmlResult.ExtendedErrorMessage
				});
                return xmlResult;
            }
            if (xmlResult == null)
            {
                try
                {
                    // The finally block closes the response stream even when parsing throws.
                    xmlResult = ProcessResponse(stream);
                }
                finally
                {
                    stream.Close();
                }
            }
            else
            {
                xmlResult = new XMLResult();
            }
            // SendData holds the request exactly as sent. Only the logged copies go through
            // MaskSecrets.
            xmlResult.SendData = iXML;
            Logger.WriteVerbose("Response command : [{0}]", new object[]
			{
				MaskSecrets(xmlResult.ToString())
			});
            return xmlResult;
        }

        public XMLResult SendXMLCommands(string iCommandString, string iScheduleXML, bool iUseAsync, string iAsyncName)
        {
            StringBuilder stringBuilder = new StringBuilder();
            XMLResult xMLResult = new XMLResult();
            stringBuilder.AppendFormat("<xml>\n<version>\n<messagever>{0}</messagever>\n</version>\n", XMLCom.MessageVersion);
            // With no request key, the envelope carries the literal text "null" as the session
            // handle.
            if (requestKey == null)
            {
                stringBuilder.Append("<sessionhandle>null</sessionhandle>\n");
            }
            else
            {
                stringBuilder.AppendFormat("<sessionKey>{0}</sessionKey>", requestKey);
            }
            if (doNotResetTimer)
            {
                stringBuilder.Append("<dontresettimer>1</dontresettimer>\n");
            }
            // The sync mode is 2 for async requests, which also carry <syncname>, and 1 otherwise.
            stringBuilder.AppendFormat("<syncmode>{0}</syncmode>\n", iUseAsync ? 2 : 1);
            if (iUseAsync)
            {
                stringBuilder.AppendFormat("<syncname>{0}</syncname>\n", iAsyncName);
            }
            stringBuilder.Append(iCommandString);
            // iScheduleXML must not be null, because its Length is read outside the try block. The
            // RetrieveCmdData overloads pass "".
            if (iScheduleXML.Length > 0)
            {
                stringBuilder.AppendFormat("<schedule>{0}</schedule>\n", iScheduleXML);
            }
            stringBuilder.Append("</xml>");
            // Any exception here replaces the result with a new one that has no document and only
            // ErrorMessage set.
            try
            {
                xMLResult = PostXMLMsg(stringBuilder.ToString());
            }
            catch (Exception ex)
            {
                xMLResult.ErrorMessage = "Exception encountered: " + ex.ToString();
            }
            return xMLResult;
        }

        /// <summary>
        /// Sends one synchronous command. iParamXML is placed inside &lt;cmd&gt; after
        /// &lt;cmdtype&gt;, and the extra-XML, schedule and dontresettimer options are not used.
        /// </summary>
        public XMLResult SendXML(string iCommandName, string iCommandType, string iParamXML)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendFormat("<xml>\n<version>\n<messagever>{0}</messagever>\n</version>\n", XMLCom.MessageVersion);
            if (requestKey == null)
            {
                stringBuilder.Append("<sessionhandle>null</sessionhandle>\n");
            }
            else
            {
                stringBuilder.AppendFormat("<sessionKey>{0}</sessionKey>\n", requestKey);
            }
            stringBuilder.AppendFormat("<syncmode>1</syncmode>\n<cmd>\n<cmdname>{0}</cmdname>\n<cmdtype>{1}</cmdtype>\n{2}</cmd>\n</xml>", iCommandName, iCommandType, iParamXML);
            return PostXMLMsg(stringBuilder.ToString());
        }

        public XMLResult RetrieveCmdData(List<XMLCmd> iCommands, string iScheduleXML, bool iUseAsync, string iAsyncName)
        {
            XMLResult xMLResult = null;
            StringBuilder stringBuilder = new StringBuilder();
            // Each command contributes its own <cmd> element, in list order, to a single request.
            foreach (XMLCmd current in iCommands)
            {
                stringBuilder.Append(current);
            }

            xMLResult = SendXMLCommands(stringBuilder.ToString(), iScheduleXML, iUseAsync, iAsyncName);
            if (xMLResult.ErrorCode == ErrorCode.BadSessionHandle)
            {
                xMLResult.ErrorMessage = "Bad session handle returned: " + xMLResult.ErrorMessage;
            }
            return xMLResult;
        }

        public XMLResult RetrieveCmdData(List<XMLCmd> iCommands)
        {
            return RetrieveCmdData(iCommands, "", false, "");
        }

        public XMLResult RetrieveCmdData(XMLCmd iCommand)
        {
            List<XMLCmd> list = new List<XMLCmd>(1);
            list.Add(iCommand);
            return RetrieveCmdData(list, "", false, "");
        }

        public XMLResult RetrieveCmdDataAsync(XMLCmd iCommand, string iAsyncName)
        {
            List<XMLCmd> list = new List<XMLCmd>();
            list.Add(iCommand);
            return RetrieveCmdData(list, "", true, iAsyncName);
        }

        public XMLResult RetrieveCmdDataAsync(List<XMLCmd> iCommands, string iAsyncName)
        {
            return RetrieveCmdData(iCommands, "", true, iAsyncName);
        }

        /// <summary>
        /// The credentials pass through SecurityElement.Escape, so characters such as &lt; and
        /// &amp; are sent as entities. On success it returns the text of the &lt;handle&gt; child
        /// of &lt;session&gt;. It returns null when the reply has an error code or lacks a handle.
        /// </summary>
        public string LogOn(string iUserName, string iPassword)
        {
            string iParamXML = string.Format("<object>\n<username>{0}</username>\n<userpassword>{1}</userpassword>\n</object>\n", SecurityElement.Escape(iUserName), SecurityElement.Escape(iPassword));
            XMLResult xMLResult = SendXML("NAME_OPEN", "TYPE_SESSION", iParamXML);
            if (xMLResult.ErrorCode == ErrorCode.NoError)
            {
                List<XmlNodeList> childNodes = xMLResult.GetChildNodes("session");
                // This takes the first <session> element directly under the document root. If
                // there is none, the list is empty and indexing it at 0 throws.
                XmlNodeList xmlNodeList = childNodes[0];
                if (xmlNodeList == null)
                {
                    return null;
                }
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    if (string.Compare(xmlNode.Name, "handle", true) == 0)
                    {
                        return xmlNode.InnerText;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// This sends sessionhandle 0 and requestkey 1 along with the credentials. It returns the
        /// &lt;key&gt; child of &lt;session&gt; instead of &lt;handle&gt;, or null.
        /// </summary>
        public string LogOnWithSecurityHandle(string iUserName, string iPassword)
        {
            string iParamXML = string.Format("<object>\n<username>{0}</username>\n<userpassword>{1}</userpassword>\n<sessionhandle>0</sessionhandle>\n<requestkey>1</requestkey>\n</object>\n", SecurityElement.Escape(iUserName), SecurityElement.Escape(iPassword));
            XMLResult xMLResult = SendXML("NAME_OPEN", "TYPE_SESSION", iParamXML);
            if (xMLResult.ErrorCode == ErrorCode.NoError && xMLResult.GetChildNodes("session") != null)
            {
                List<XmlNodeList> childNodes = xMLResult.GetChildNodes("session");
                XmlNodeList xmlNodeList = childNodes[0];
                if (xmlNodeList == null)
                {
                    return null;
                }
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    if (string.Compare(xmlNode.Name, "key", true) == 0)
                    {
                        return xmlNode.InnerText;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Sends a fixed TYPE_PING message with session handle 999. It returns true when any HTTP
        /// response arrives without an exception; the reply body is not read. Certificate
        /// rejection, timeouts and error statuses all return false.
        /// </summary>
        public bool Ping()
        {
            string iXML = string.Format("<xml>\n<version>\n<messagever>{0}</messagever>\n</version>\n<sessionhandle>999</sessionhandle>\n<syncmode>1</syncmode>\n<cmd>\n<cmdtype>TYPE_PING</cmdtype>\n<object>\n</object>\n</cmd></xml>", XMLCom.MessageVersion);
            try
            {
                Stream stream = PostMsg(iXML);
                stream.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts a server certificate only when there are no SSL policy errors. A name mismatch,
        /// an untrusted chain or a missing certificate all reject the connection.
        /// </summary>
        public static bool SSLCheck(System.Object sender, X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErros)
        {
            return sslPolicyErros == System.Net.Security.SslPolicyErrors.None;
        }
    }
}
