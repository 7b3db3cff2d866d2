/*
 * Wraps a Storage Center reply document, or, when there is none, error details set locally. Each
 * error property reads the reply's errcode, errmsg, xerrcode, xerrmsg, errsummary, errcause or
 * errresolve element when a document exists. It falls back to the private fields only when the
 * document is null. The setters always write the fields. AsyncID reads syncid, and AsyncXMLCom
 * uses it to find the background process.
 */
using StorageCenterAPI.Logging;
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.XML
{
    public class XMLResult
    {
        private ErrorCode errCode;

        private string errMsg = "";

        private ErrorCode xErrCode;

        private string xErrMsg = "";

        /// <summary>
        /// A null document marks a result built locally, for example by the parameterless
        /// constructor after a failed post.
        /// </summary>
        private XmlDocument xml;

        private string sendData = "";

        public XMLResult() : this(null)
        {
        }

        public XMLResult(XmlDocument iXMLDoc)
        {
            xml = iXMLDoc;
        }

        /// <summary>
        /// These helpers set both codes and both messages on the fields. The values are visible
        /// through the getters only while the document is null.
        /// </summary>
        protected void HandleException(Exception e)
        {
            errCode = ErrorCode.XMLException;
            xErrCode = ErrorCode.XMLException;
            errMsg = "An exception occured processing response from system";
            xErrMsg = e.ToString();
        }

        protected void HandlePostException(Exception e)
        {
            errCode = ErrorCode.CantConnect;
            xErrCode = ErrorCode.CantConnect;
            errMsg = "The system is not available. Please try again later.";
            xErrMsg = e.ToString();
        }

        protected void HandleNotLoggedOn()
        {
            errCode = ErrorCode.NotLoggedOn;
            xErrCode = ErrorCode.NotLoggedOn;
            errMsg = "Could not process request, user not logged in.";
            xErrMsg = errMsg;
        }

        /// <summary>
        /// The document must be non-null. GetElementsByTagName searches the whole tree in document
        /// order and matches names exactly, so the first matching element anywhere wins. It returns
        /// "" when there is none.
        /// </summary>
        public string GetValue(string iNodeName)
        {
            XmlNodeList elementsByTagName = xml.GetElementsByTagName(iNodeName);
            foreach (XmlNode xmlNode in elementsByTagName)
            {
                if (string.Compare(xmlNode.Name, iNodeName, true) == 0)
                {
                    string innerText = xmlNode.InnerText;
                    return innerText;
                }
            }
            return "";
        }

        /// <summary>
        /// Returns 0 when the element is missing or empty, or when its text is not an integer;
        /// parse errors are swallowed. For example, "12" gives 12, and both "abc" and "" give 0.
        /// </summary>
        public int GetValueInt(string iNodeName)
        {
            int result = 0;
            try
            {
                string value = GetValue(iNodeName);
                if (string.Compare(value, "", false) != 0)
                {
                    result = int.Parse(value);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Only direct children of the root element are checked, with names compared
        /// case-insensitively. It returns one ChildNodes list per match, an empty list when none
        /// match, and null when there is no document.
        /// </summary>
        public List<XmlNodeList> GetChildNodes(string iNodeName)
        {
            List<XmlNodeList> list;
            if (xml == null)
            {
                Logger.WriteVerbose("XML returned (null) for node [{0}]", new object[]
				{
					iNodeName
				});
                return null;
            }
            list = new List<XmlNodeList>();
            XmlNode documentElement = xml.DocumentElement;
            XmlNodeList childNodes = documentElement.ChildNodes;
            foreach (XmlNode xmlNode in childNodes)
            {
                if (string.Compare(xmlNode.Name, iNodeName, true) == 0)
                {
                    list.Add(xmlNode.ChildNodes);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the document's own child nodes, which include any XML declaration, rather than
        /// the root element's children.
        /// </summary>
        public XmlNodeList GetNodes()
        {
            if (xml == null)
            {
                return null;
            }
            return xml.ChildNodes;
        }

        /// <summary>
        /// Returns the whole document as text, or the placeholder "&lt;xml&gt;&lt;/xml&gt;" when
        /// there is no document.
        /// </summary>
        public override string ToString()
        {
            if (xml == null)
            {
                return "<xml></xml>";
            }
            return xml.InnerXml;
        }

        public string FormattedErrorDetails
        {
            get
            {
                // The lines are separated by CRLF, and the codes are written as integers.
                return string.Format("Summary: {0}\r\nCause: {1}\r\nResolve: {2}\r\nError Code: {3}\r\nExtended Error Code: {4}\r\nError Message: {5}\r\nExtended Error Message: {6}\r\n", new object[]
				{
					Summary,
					Cause,
					Resolve,
					(int)errCode,
					(int)xErrCode,
					errMsg,
					xErrMsg
				});
            }
        }

        /// <summary>
        /// The setter writes the field. Once a document exists, though, the getter reads
        /// &lt;errmsg&gt; from it and returns "" if that element is absent.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                if (xml == null)
                {
                    return errMsg;
                }
                return GetValue("errmsg");
            }
            set
            {
                errMsg = value;
            }
        }

        public string ExtendedErrorMessage
        {
            get
            {
                if (xml == null)
                {
                    return xErrMsg;
                }
                return GetValue("xerrmsg");
            }
            set
            {
                xErrMsg = value;
            }
        }

        public ErrorCode ErrorCode
        {
            get
            {
                if (xml == null)
                {
                    return errCode;
                }
                // A missing or non-numeric errcode reads as 0, so the result is the ErrorCode
                // member with value 0.
                ErrorCode result = ErrorCode.NoError;
                try
                {
                    result = (ErrorCode)GetValueInt("errcode");
                }
                catch
                {
                }
                return result;
            }
            set
            {
                errCode = value;
            }
        }

        public ErrorCode ExtendedErrorCode
        {
            get
            {
                if (xml == null)
                {
                    return xErrCode;
                }
                return (ErrorCode)GetValueInt("xerrcode");
            }
            set
            {
                xErrCode = value;
            }
        }

        /// <summary>
        /// Summary, Cause and Resolve return "" when there is no document, so FormattedErrorDetails
        /// shows empty lines for them.
        /// </summary>
        public string Summary
        {
            get
            {
                if (xml == null)
                {
                    return "";
                }
                return GetValue("errsummary");
            }
        }

        public string Cause
        {
            get
            {
                if (xml == null)
                {
                    return "";
                }
                return GetValue("errcause");
            }
        }

        public string Resolve
        {
            get
            {
                if (xml == null)
                {
                    return "";
                }
                return GetValue("errresolve");
            }
        }

        public int AsyncID
        {
            get
            {
                // Returns -1 when there is no document and 0 when syncid is absent. AsyncXMLCom
                // treats any value of 0 or below as an error.
                if (xml == null)
                {
                    return -1;
                }
                return GetValueInt("syncid");
            }
        }

        /// <summary>
        /// XMLCom.PostXMLMsg sets this to the unmasked request text that produced this result.
        /// </summary>
        public string SendData
        {
            get
            {
                return sendData;
            }
            set
            {
                sendData = value;
            }
        }
    }
}
