/*
 * Builds the XML text of one <cmd> element: name, type, an optional subname and method, an
 * <object> holding parameters, an optional filter, and trailing extra XML. The constructors trim
 * every text input and map null to empty. They also choose one of two filter forms: a
 * List<XMLFilter>, or a preformatted filter string. ToString renders the command.
 * XMLCom.RetrieveCmdData appends several commands to a StringBuilder, which uses this ToString, to
 * form one request.
 */
using System.Collections.Generic;
using System.Text;

namespace StorageCenterAPI.XML
{
    public class XMLCmd
    {
        /// <summary>
        /// The fields start empty, and the constructors replace null with "", so ToString never
        /// writes "null" for them.
        /// </summary>
        private string name = "";
        private string type = "";
        private string pars = "";
        private string method = "";
        private string subcmd = "";
        private string filters = "";
        private string extraXML = "";
        /// <summary>
        /// Selects which filter source ToString uses. The list constructor sets it to true; every
        /// string-filter constructor sets it to false.
        /// </summary>
        private bool useXMLFilter;
        private List<XMLFilter> xmlFilterList;

        public XMLCmd(string cmdName, string subCmdName, string cmdType, string objPars, string cmdMethod, List<XMLFilter> filterList, string extra)
        {
            name = ((cmdName != null) ? cmdName.Trim() : "");
            type = ((cmdType != null) ? cmdType.Trim() : "");
            pars = ((objPars != null) ? objPars.Trim() : "");
            method = ((cmdMethod != null) ? cmdMethod.Trim() : "");
            subcmd = ((subCmdName != null) ? subCmdName.Trim() : "");
            // The caller's list is stored by reference. Items added to it later still appear when
            // ToString runs.
            xmlFilterList = filterList;
            useXMLFilter = true;
            extraXML = ((extra != null) ? extra.Trim() : "");
        }

        public XMLCmd(string cmdName, string subCmdName, string cmdType, string objPars, string cmdMethod, List<XMLFilter> filterList) : this(cmdName, subCmdName, cmdType, objPars, cmdMethod, filterList, null)
        {
        }

        public XMLCmd(string cmdName, string subCmdName, string cmdType, string objPars, string cmdMethod, string filterStr, string extra)
        {
            name = ((cmdName != null) ? cmdName.Trim() : "");
            type = ((cmdType != null) ? cmdType.Trim() : "");
            pars = ((objPars != null) ? objPars.Trim() : "");
            method = ((cmdMethod != null) ? cmdMethod.Trim() : "");
            subcmd = ((subCmdName != null) ? subCmdName.Trim() : "");
            // A null or empty filter string becomes "", which ToString treats as no filter.
            filters = (!string.IsNullOrEmpty(filterStr) ? filterStr.Trim() : "");
            useXMLFilter = false;
            extraXML = ((extra != null) ? extra.Trim() : "");
        }

        public XMLCmd(string cmdName, string subCmdName, string cmdType, string objPars, string cmdMethod, string filterStr) : this(cmdName, subCmdName, cmdType, objPars, cmdMethod, filterStr, null)
        {
        }

        /// <summary>
        /// These shorter overloads chain to the string-filter constructor with "". They therefore
        /// use the string form, with no filter and no extra XML.
        /// </summary>
        public XMLCmd(string cmdName, string subCmdName, string cmdType, string objPars, string cmdMethod) : this(cmdName, subCmdName, cmdType, objPars, cmdMethod, "", null)
        {
        }

        public XMLCmd(string cmdName, string subCmdName, string cmdType, string objPars) : this(cmdName, subCmdName, cmdType, objPars, null, "", null)
        {
        }

        public XMLCmd(string cmdName, string subCmdName, string cmdType) : this(cmdName, subCmdName, cmdType, null, null, "", null)
        {
        }

        public XMLCmd(string cmdName, string cmdType) : this(cmdName, null, cmdType, null, null, "", null)
        {
        }

        /// <summary>
        /// Appends one element to the &lt;object&gt; body. For example, ("Index", "3") adds
        /// "&lt;Index&gt;3&lt;/Index&gt;\n". The values are inserted unescaped, so callers must
        /// pass text that is already valid XML content.
        /// </summary>
        public void AddParameter(string iName, string iValue)
        {
            pars += string.Format("<{0}>{1}</{0}>\n", iName, iValue);
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendFormat("<cmd>\n<cmdname>{0}</cmdname>\n", name);
            stringBuilder.AppendFormat("<cmdtype>{0}</cmdtype>\n", type);
            // The subname and method elements are written only when non-empty. The <object>
            // element is always written, even when it is empty.
            if (subcmd != null && subcmd.Length > 0)
            {
                stringBuilder.AppendFormat("<cmdsubname>{0}</cmdsubname>\n", subcmd);
            }
            if (method != null && method.Length > 0)
            {
                stringBuilder.AppendFormat("<cmdmethod>{0}</cmdmethod>\n", method);
            }
            stringBuilder.AppendFormat("<object>{0}</object>\n", pars);
            // Only one filter form is ever written. In list mode, a null or empty list produces no
            // <filter> element at all.
            if (useXMLFilter)
            {
                if (xmlFilterList != null && xmlFilterList.Count > 0)
                {
                    stringBuilder.Append("<filter>\n");
                    foreach (XMLFilter current in xmlFilterList)
                    {
                        // A plain filter renders as <Attr>value</Attr>. A comparison filter nests
                        // the comparison text after the value. For example, attribute Name, value
                        // abc and comparison text X give
                        // "\t<Name>abc<Comparison>X</Comparison></Name>".
                        if (current.Regex == RegExEnum.None)
                        {
                            stringBuilder.Append("\t<" + current.Attribute + ">" + current.Value + "</" + current.Attribute + ">\n");
                        }
                        else
                        {
                            stringBuilder.Append("\t<" + current.Attribute + ">");
                            stringBuilder.Append(current.Value);
                            stringBuilder.Append("<Comparison>");
                            stringBuilder.Append(current.RegexString);
                            stringBuilder.Append("</Comparison>");
                            stringBuilder.Append("</" + current.Attribute + ">\n");
                        }
                    }
                    stringBuilder.Append("</filter>\n");
                }
            }
            else if (filters != null && filters.Length > 0)
            {
                stringBuilder.AppendFormat("<filter>{0}</filter>\n", filters);
            }
            stringBuilder.Append("</cmd>\n");
            // The extra XML goes after </cmd>, so it sits beside the command rather than inside
            // it.
            if (extraXML != null && extraXML.Length > 0)
            {
                stringBuilder.Append(extraXML).Append("\n");
            }
            return stringBuilder.ToString();
        }
    }
}
