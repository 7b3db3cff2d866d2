using System;
using System.Xml;
using System.Xml.XPath;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Reflection;
using Torritix.Magellan.SANParserInterface;
using ICSharpCode.SharpZipLib.Tar;

namespace Torritix.Magellan.Parser
{
    public static class Utils
    {
        #region Generic Parser methods

        public static void FillDTO(XmlNode node,
            string content, IDTOObject dto)
        {
            PropertyInfo prop = null;

            if (node.Name == "value")
            {
                string strVal = ExtractValue<string>(content, node.InnerText,
                    RegexOptions.IgnoreCase);

                // The "property" attribute must exist, or this throws. A property name not found
                // on the DTO is skipped silently.
                prop = dto.GetType().GetProperty(node.Attributes["property"].Value);
                if (prop != null)
                {
                    setDataValue(strVal, dto, prop);
                }
            }
        }

        public static void SetDTOValue<T>(string propertyName, string value, T dto) where T : IDTOObject
        {
            PropertyInfo prop = null;
            prop = dto.GetType().GetProperty(propertyName);
            if (prop != null)
            {
                setDataValue(value, dto, prop);
            }
        }

        private static void setDataValue(string strData, object dataObj, PropertyInfo pInfo)
        {
            // Types are compared by full name. An empty string leaves a numeric property
            // unchanged, and text that cannot be converted sets it to 0.
            if (pInfo.PropertyType.ToString().Equals("System.Int32"))
            {
                try
                {
                    if (!strData.Equals(""))
                    {
                        pInfo.SetValue(dataObj, Convert.ToInt32(strData), null);
                    }
                }
                catch
                {
                    pInfo.SetValue(dataObj, 0, null);
                }
            }
            // Added for String Counters like SizeInBytes in Volume having UInt64
            else if (pInfo.PropertyType.ToString().Equals("System.Int64"))
            {
                try
                {
                    if (!strData.Equals(""))
                    {
                        pInfo.SetValue(dataObj, Convert.ToInt64(strData), null);
                    }
                }
                catch
                {
                    pInfo.SetValue(dataObj, 0, null);
                }
            }
            else if (pInfo.PropertyType.ToString().Equals("System.UInt64"))
            {
                try
                {
                    if (!strData.Equals(""))
                    {
                        pInfo.SetValue(dataObj, Convert.ToUInt64(strData), null);
                    }
                }
                catch
                {
                    pInfo.SetValue(dataObj, (ulong)0, null);
                }
            }
            else if (pInfo.PropertyType.ToString().Equals("System.Boolean"))
            {
                // Boolean text is converted without a catch, so non-empty text other than "True" or "False"
                // (in any case) throws from Convert.ToBoolean.
                if (!strData.Equals(""))
                {
                    pInfo.SetValue(dataObj, Convert.ToBoolean(strData), null);
                }
            }
            else
            {
                // Every other property type gets the raw string, so the property must accept a
                // string.
                pInfo.SetValue(dataObj, strData, null);
            }
        }

        public static T ExtractValue<T>(string content, string pattern)
        {
            return Utils.ExtractValue<T>(content, pattern, RegexOptions.None);
        }

        public static T ExtractValue<T>(string content, string pattern, RegexOptions options)
        {
            Match m = Regex.Match(content, pattern, options);

            String stringValue = String.Empty;
            if (m.Success)
            {
                if (m.Groups.Count > 0)
                {
                    // Group 1 is used whenever the match succeeds, because Groups.Count always
                    // counts the whole match. A pattern with no capture group therefore yields an
                    // empty string.
                    stringValue = m.Groups[1].Value.Trim();
                }
                else
                {
                    stringValue = m.Value;
                }
            }

            T Value = default(T);
            if (typeof(T) == typeof(string))
            {
                Value = (T)Convert.ChangeType(stringValue, typeof(string));
            }
            else if (typeof(T) == typeof(int))
            {
                int intVal;
                if (int.TryParse(stringValue, out intVal))
                {
                    Value = (T)Convert.ChangeType(intVal, typeof(int));
                }
                else
                {
                    // Text that does not parse as an int becomes -1, not the default 0. Any T
                    // other than string or int returns default(T).
                    Value = (T)Convert.ChangeType(-1, typeof(int));
                }
            }

            return Value;
        }


        public static List<string> Split(string content, string expression)
        {
            MatchCollection iPos = Utils.ExtractMatches(content, expression);
            List<string> list = new List<string>();

            if (iPos != null && iPos.Count > 0)
            {
                // loop through matching indexes
                SectionRange range;
                // Each section runs from one match start to just before the next match. The last
                // section runs to the end of the content.
                for (int index = 0; index < iPos.Count; index++)
                {
                    // Get range
                    if (index == iPos.Count - 1)
                    {
                        range = new SectionRange(iPos[index].Index, content.Length);
                    }
                    else
                    {
                        range = new SectionRange(iPos[index].Index, iPos[index + 1].Index - 1);
                    }

                    // extract string and add it to list
                    list.Add(content.ToString().Substring(range.Beginning, range.End - range.Beginning));
                }
            }
            return list;
        }

        public static MatchCollection ExtractMatches(string content, string expression)
        {
            // The anchored form allows leading and trailing spaces and captures the rest of the
            // line in the last group.
            string p = @"^[ ]*" + expression + @"[ ]*(.*)$";
            Regex r = new Regex(p, RegexOptions.IgnoreCase | RegexOptions.Multiline);

            MatchCollection mcolNewStyle = r.Matches(content.ToString());

            Regex r1 = new Regex(expression, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            MatchCollection mcolOldStyle = r1.Matches(content.ToString());

            // The anchored whole-line form is preferred. The bare expression is used only when it
            // finds strictly more matches, so on a tie the anchored form is kept.
            if (mcolOldStyle.Count > mcolNewStyle.Count) return mcolOldStyle;

            return mcolNewStyle;
        }

        public static bool IsMatch(string content, string pattern)
        {
            return Regex.IsMatch(content, pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
        }

        public static ArrayList GetMatchingList(ref StringBuilder bldrToSplit, string strSplitter)
        {
            MatchCollection iPos = Utils.ExtractMatches(ref bldrToSplit, strSplitter);

            if (iPos != null && iPos.Count > 0)
            {
                // create array=
                ArrayList aList = new ArrayList();

                // loop through matching indexes
                SectionRange range;
                for (int index = 0; index < iPos.Count; index++)
                {
                    // Get range
                    if (index == iPos.Count - 1)
                    {
                        range = new SectionRange(iPos[index].Index, bldrToSplit.Length);
                    }
                    else
                    {
                        range = new SectionRange(iPos[index].Index, iPos[index + 1].Index - 1);
                    }

                    // extract string and add it to list
                    var str = new StringBuilder(bldrToSplit.ToString().Substring(range.Beginning, range.End - range.Beginning));
                    aList.Add(str);
                }
                return aList;
            }

            else return new ArrayList();
        }
        public static ArrayList GetMatchingList(string content, string strSplitter)
        {
            MatchCollection iPos = Utils.ExtractMatches(content, strSplitter);

            if (iPos != null && iPos.Count > 0)
            {
                // create array=
                ArrayList aList = new ArrayList();

                // loop through matching indexes
                SectionRange range;
                for (int index = 0; index < iPos.Count; index++)
                {
                    // Get range
                    if (index == iPos.Count - 1)
                    {
                        range = new SectionRange(iPos[index].Index, content.Length);
                    }
                    else
                    {
                        range = new SectionRange(iPos[index].Index, iPos[index + 1].Index - 1);
                    }

                    // extract string and add it to list
                    aList.Add(content.ToString().Substring(range.Beginning, range.End - range.Beginning));
                }
                return aList;
            }

            else return new ArrayList();
        }
        public static SectionRange GetRange(string content, int iIndex, string strSection)
        {
            int nEnd = -1;
            Regex r1 = new Regex(strSection, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            MatchCollection mcol = r1.Matches(content);
            foreach (Match m in mcol)
            {
                // The end is the first match that starts strictly after iIndex. If every match
                // lies at or before iIndex, End stays -1.
                if (m.Index > iIndex)
                {
                    nEnd = m.Index;
                    break;
                }
            }

            SectionRange originalRange;
            // With no match at all, the default SectionRange is returned instead of one starting
            // at iIndex.
            if (mcol.Count == 0)
            {
                originalRange = new SectionRange();
            }
            else
            {
                originalRange = new SectionRange(iIndex, nEnd);
            }

            return originalRange;
        }

        public static SectionRange GetRange(string content, string strSection1, string strSection2)
        {
            Regex r1 = new Regex(strSection1, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            Regex r2 = new Regex(strSection2, RegexOptions.IgnoreCase | RegexOptions.Multiline);

            Match m = r1.Match(content);
            Match m2 = r2.Match(content, m.Index);

            if (!m.Success || !m2.Success)
            {
                return new SectionRange();
            }

            // The range ends one character before the second pattern's first match after the
            // start of the first.
            SectionRange originalRange = new SectionRange(m.Index, m2.Index - 1);

            return originalRange;
        }

        public static MatchCollection ExtractMatches(ref StringBuilder bldrSearch, string strName)
        {
            string p = @"^[ ]*" + strName + @"[ ]*(.*)$";
            Regex r = new Regex(p, RegexOptions.IgnoreCase | RegexOptions.Multiline);

            MatchCollection mcolNewStyle = r.Matches(bldrSearch.ToString());

            Regex r1 = new Regex(strName, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            MatchCollection mcolOldStyle = r1.Matches(bldrSearch.ToString());

            if (mcolOldStyle.Count > mcolNewStyle.Count) return mcolOldStyle;

            return mcolNewStyle;
        }

        public static string ExtractValue(ref StringBuilder bldrSearch, string strName)
        {
            string p = @"^[ ]*" + strName + @"[ ]*(.*)$";
            Regex r = new Regex(p, RegexOptions.IgnoreCase | RegexOptions.Multiline);

            Match m = r.Match(bldrSearch.ToString());
            if (!m.Success)
            {
                // This fallback drops the line-start anchor, so the name may appear mid-line. The
                // "-1" return means neither form matched.
                p = strName + @"[ ]*(.*)";
                r = new Regex(p, RegexOptions.IgnoreCase | RegexOptions.Multiline);

                m = r.Match(bldrSearch.ToString());
                if (m.Success)
                {
                    return m.Groups[1].Value.Trim();
                }

                return "-1";
            }

            if (m.Groups.Count > 2)
            {
                m.Groups[2].Value.Trim();
            }

            // Group 1 is returned even when more groups exist.
            return m.Groups[1].Value.Trim();
        }

        public static string GetContent(string content, XmlNode sectionNode)
        {
            return Utils.GetContent(content, sectionNode, false);
        }

        public static string GetContent(string content, XmlNode sectionNode, bool readToEnd)
        {
            if (sectionNode == null)
                return string.Empty;

            StringBuilder bldr = new StringBuilder();

            SectionRange range;
            string strBegin = sectionNode.Attributes["pattern"] == null
                ? string.Empty : sectionNode.Attributes["pattern"].Value;

            string strEnd = sectionNode.Attributes["endpattern"] == null
                ? string.Empty : sectionNode.Attributes["endpattern"].Value;

            if (string.IsNullOrEmpty(strBegin) && string.IsNullOrEmpty(strEnd))
            {
                return bldr.ToString();
            }

            // With only a begin pattern and no read-to-end, the section is just the text of that
            // pattern's own match.
            if (!string.IsNullOrEmpty(strBegin) && string.IsNullOrEmpty(strEnd) && !readToEnd)
            {
                Match m = Regex.Match(content, strBegin);
                if (m.Success && m.Groups.Count > 0 && !string.IsNullOrEmpty(m.Groups[0].Value))
                {
                    bldr.Append(m.Groups[0].Value);
                }
            }
            else
            {
                range = Utils.GetRange(content, strBegin, strEnd);
                // The fallbacks apply only when readToEnd is set. Without it, a missing range is
                // passed to Substring as is.
                if (range.End == -1 || range.End == 0)
                {
                    if (readToEnd)
                        range.End = content.Length - 1;
                }
                if (range.Beginning == -1)
                {
                    if (readToEnd)
                        range.Beginning = 0;
                }
                if (range.End < range.Beginning)
                {
                    if (readToEnd)
                        range.End = content.Length - 1;
                }
                bldr.Append(content.Substring(range.Beginning, range.End - range.Beginning));
            }
            return bldr.ToString();
        }

        public static XmlNode GetSectionNode(XmlDocument xmlDocument, string name)
        {
            XmlNode sectionNode = xmlDocument.SelectSingleNode(string.Format("/root/section[@name='{0}']", name));
            return sectionNode;
        }

        public static void SetDTOValues(XmlNode xNode, string content, IDTOObject dto)
        {
            foreach (XmlNode childNode in xNode)
            {
                if (childNode.Name == "value")
                {
                    string strVal = Utils.ExtractValue<string>(content, childNode.InnerText, RegexOptions.IgnoreCase);
                    // Only "value" children are read. Each one's text is a pattern whose first
                    // group fills the named property.
                    Utils.SetDTOValue(childNode.Attributes["property"].InnerText, strVal, dto);
                }
            }
        }

        public static RegexOptions ParseRegexOptions(string regexOptions)
        {
            RegexOptions resentedRegexOptions = RegexOptions.None;

            // Tokens are separated by '|' and trimmed. Unknown tokens are ignored, so "ML | IC"
            // gives Multiline plus IgnoreCase.
            string[] options = regexOptions.Split('|');

            foreach (string parsedoption in options)
            {
                switch (parsedoption.Trim())
                {
                    case "ML":
                        resentedRegexOptions |= RegexOptions.Multiline;
                        break;
                    case "IC":
                        resentedRegexOptions |= RegexOptions.IgnoreCase;
                        break;
                    case "RTL":
                        resentedRegexOptions |= RegexOptions.RightToLeft;
                        break;
                    case "SL":
                        resentedRegexOptions |= RegexOptions.Singleline;
                        break;
                }
            }

            return resentedRegexOptions;
        }

        /// <summary>
        /// this can be useful when names of PortState already exists in the string
        /// while parsing Connid from columns
        /// </summary>
        /// <param name="table"></param>
        /// <param name="possibleValueMap"></param>
        public static void FormatTableData(DataTable table, Dictionary<string, string[]> possibleValueMap)
        {
            if (table == null)
            {
                return;
            }
            if (possibleValueMap == null || possibleValueMap.Count == 0)
            {
                return;
            }
            foreach (string columnName in possibleValueMap.Keys)
            {
                StringBuilder strBuilder = new StringBuilder("");
                string[] possibleValues = possibleValueMap[columnName];

                foreach (string pVal in possibleValues)
                {
                    strBuilder.Append(columnName + " <> '" + pVal + "' and ");
                }
                // This drops the trailing "and " so the filter ends with the last "<>" condition.
                // Only rows whose value equals none of the possible values are reworked.
                string strSelectQuery = strBuilder.ToString().Remove(strBuilder.ToString().Length - 4);

                DataRow[] dataRows = table.Select(strSelectQuery);

                foreach (DataRow dr in dataRows)
                {
                    string str = Convert.ToString(dr[table.Columns[columnName].Ordinal]);
                    // Apostrophes are stripped from the matched value. They are only there to
                    // quote it in the Select filter.
                    string strSplitValue = GetSplitContent(str, possibleValues).Replace("'", "");
                    dr[table.Columns[columnName].Ordinal] = strSplitValue;
                    // The matched value goes into this column. The text in front of it is appended
                    // to the previous column. For example, "ab Online" with match "Online" leaves
                    // "Online" here and adds " ab " to the column on the left. This needs the
                    // mapped column not to be the first one.
                    dr[table.Columns[columnName].Ordinal - 1] = dr[table.Columns[columnName].Ordinal - 1] + " " + str.Substring(0, str.Length - strSplitValue.Length);
                }
            }
        }

        private static string GetSplitContent(string value, string[] possibleValues)
        {
            foreach (string pVal in possibleValues)
            {
                // Spaces become \s so a value matches across any whitespace. The first value that
                // matches wins, and an empty string means none matched.
                if (Utils.IsMatch(value, pVal.Replace("'", "").Replace(" ", @"\s").Trim()))
                {
                    return pVal;
                }
            }
            return "";
        }

        /// <summary>
        /// use a string splitter for identifying column headers
        /// and fixed column widths to identify row values
        /// </summary>
        /// <param name="content"></param>
        /// <param name="rowPattern"></param>
        /// <param name="splitIndex"></param>
        /// <returns></returns>
        private static DataTable ExtractTableData(string content, string rowPattern,
            int splitIndex, string key, string[] columnNames, string[] indexParts)
        {
            List<string> aList = null;
            DataTable dtFinal = null;

            string strHeaders = string.Empty;
            string strIndexHeaders = string.Empty;

            if (string.IsNullOrEmpty(content))
            {
                return dtFinal;
            }

            // Splitting on both "\r" and "\n" with empty entries removed drops blank lines, so the
            // line indexes below count only lines with text.
            aList = new List<string>(content.Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries));

            if (aList == null || aList.Count < 0)
            {
                return dtFinal;
            }

            dtFinal = new DataTable("Table");

            // use the first header to identify the length in char for columns
            strHeaders = aList[0];

            // The line at splitIndex gives the character positions where columns start. Line 0
            // gives the names.
            strIndexHeaders = aList[splitIndex];

            // so the columnnames and indexparts are split based on any space, 
            // irrespective of whether the width of one column is less than the next
            // and leave space between the two will be missed
            // so to take care of such cases then column widths passes in xmls
            if (columnNames == null || columnNames.Length <= 0)
            {
                // An empty separator array splits on any whitespace, so header names must not
                // contain spaces unless columnNames is passed in.
                columnNames = strHeaders.Split(new string[0], StringSplitOptions.RemoveEmptyEntries);
            }

            if (indexParts == null || indexParts.Length <= 0)
            {
                indexParts = strIndexHeaders.Split(new string[0], StringSplitOptions.RemoveEmptyEntries);
            }

            // changed on 26th Oct, 2010
            // BCoem, the different fabric types returns the columns with the same name (or having a substring match) , 
            // hence we need to use Dictionary to store the index fr which a column header is found, instead of using Indexof
            Dictionary<string, int> columnIndexDict = new Dictionary<string, int>();

            int position = 0;
            // The loop runs over indexParts, so columnNames needs at least as many entries as
            // indexParts.
            for (int i = 0; i < indexParts.Length; i++)
            {
                // Angle brackets are removed from column names. The raw name is kept in Caption
                // below.
                string columnName = Regex.Replace(columnNames[i], @"[<>]", "");
                string columnValue = indexParts[i];

                // now finding the index of the current columnvalue in the indexHeaders,
                // so it will return the index of occurence in indexHeaders, starting with the
                // index provided as second param
                // e.g for, the index colHeader could be -|-|-| , 
                // and column headers could be o<->|o<->|in|out,
                // if indexof is used then its returning 0 and 2 for in and out, resulting in data mismatch in datatable
                position = strIndexHeaders.IndexOf(columnValue, position);

                if (columnIndexDict.ContainsKey(columnName))
                {
                    // if the columnName already exists
                    // then append it with an incremental value and chng the columnIndexDict for mapping
                    //as well
                    columnName += i.ToString();
                }
                columnIndexDict.Add(columnName, position);

                DataColumn col = new DataColumn(columnName, typeof(string));
                col.Caption = columnNames[i];
                dtFinal.Columns.Add(col);

                // now to ensure more than one column are not mapped to the exact same position in the indexHeaders, 
                // we need to increment the position by the countof the columnValue searched
                position += columnValue.Length;
            }

            dtFinal.BeginLoadData();

            // Line 0 is the header and is skipped. Lines with no letter or digit are ignored.
            for (int i = 1; i < aList.Count; i++)
            {
                // skip the header colum as the width of these tags are not reliable to get the actual attrib value
                string str = aList[i];

                // for the row data, there should be atleast a alphanumberic to be there
                // else, what this checks is leading blank rows if any will not be added to the datatable

                if (Regex.IsMatch(str, @"[A-Za-z0-9]"))
                {
                    if (!string.IsNullOrEmpty(rowPattern))
                    {
                        // With a row pattern, only the matched part of the line is sliced. A line
                        // that does not match becomes empty and is skipped.
                        Match m = Regex.Match(str, rowPattern);
                        str = m.Value;
                    }

                    if (!string.IsNullOrEmpty(str))
                    {
                        DataRow row = dtFinal.NewRow();

                        for (int j = 0; j < dtFinal.Columns.Count; j++)
                        {
                            // changed on 26th Oct, 2010
                            // BCoem, the different fabric types returns the columns with the same name (or having a substring match) , 
                            // hence we need to use Dictionary to store the index fr which a column header is found, instead of using Indexof
                            // as done previously
                            string colName = string.Empty;
                            string nextColName = string.Empty;

                            int nextColIndexInHeaders = 0;
                            int currColIndexInHeaders = 0;
                            colName = dtFinal.Columns[j].ColumnName;
                            currColIndexInHeaders = columnIndexDict[colName];

                            if (j < dtFinal.Columns.Count - 1)
                            {
                                nextColName = dtFinal.Columns[j + 1].ColumnName;
                                nextColIndexInHeaders = columnIndexDict[nextColName];
                            }
                            else
                            {
                                nextColIndexInHeaders = str.Length;
                            }

                            if (str.Length < nextColIndexInHeaders)
                            {
                                nextColIndexInHeaders = str.Length;
                            }

                            // Each cell is the slice from this column's start to the next column's
                            // start, so widths come only from header positions. For example,
                            // starts 0, 8 and 15 on a 20-character line give cells [0,8), [8,15)
                            // and [15,20), each trimmed.
                            row[j] = str.Substring(currColIndexInHeaders, nextColIndexInHeaders - currColIndexInHeaders).Trim();

                            // Once the line is used up, the remaining columns stay null.
                            if (str.Length == nextColIndexInHeaders)
                                break;
                        }

                        // A row whose key column is blank is a continuation line. Its non-empty
                        // cells are appended to the same cells of the last added row, and no new
                        // row is created. This needs at least one earlier row to exist.
                        if (!string.IsNullOrEmpty(key) && string.IsNullOrEmpty(Convert.ToString(row[key]).Trim()))
                        {
                            DataRow copyRow = dtFinal.Rows[dtFinal.Rows.Count - 1];

                            for (int columnCount = 0; columnCount < row.ItemArray.Length; columnCount++)
                            {
                                if (!string.IsNullOrEmpty(Convert.ToString(row[columnCount])))
                                {
                                    copyRow[columnCount] = copyRow[columnCount].ToString() + row[columnCount].ToString();
                                }
                            }

                            copyRow.AcceptChanges();
                        }
                        else
                        {
                            dtFinal.Rows.Add(row);
                        }
                    }
                }
            }

            dtFinal.AcceptChanges();

            return dtFinal;
        }

        /// <summary>
        /// use a string splitter for identifying column headers
        /// and fixed column widths to identify row values
        /// </summary>
        /// <param name="content"></param>
        /// <param name="rowPattern"></param>
        /// <returns></returns>
        public static DataTable ExtractTableData(string content, string rowPattern,
            string key, params string[] columnNames)
        {
            // split index - 0

            DataTable dtFinal = ExtractTableData(content, rowPattern, 0,
                key, columnNames, columnNames);

            return dtFinal;
        }

        /// <summary>
        /// use a string splitter for identifying column headers
        /// and fixed column widths to identify row values
        /// </summary>
        /// <param name="content"></param>
        /// <param name="rowPattern"></param>
        /// <param name="splitIndex"></param>
        /// <returns></returns>
        public static DataTable ExtractTableData(string content, string rowPattern,
            int splitIndex, string key, params string[] columnNames)
        {
            DataTable dtFinal = ExtractTableData(content, rowPattern, splitIndex, key, columnNames, null);

            return dtFinal;
        }

        /// <summary>
        /// use a string splitter for identifying column headers
        /// and fixed column widths to identify row values
        /// </summary>
        /// <param name="content"></param>
        /// <param name="rowPattern"></param>
        /// <param name="splitIndex"></param>
        /// <returns></returns>
        public static DataTable ExtractTableData(string content, string rowPattern,
            int splitIndex, string key = "")
        {
            DataTable dtFinal = ExtractTableData(content, rowPattern, splitIndex, key, null, (string[])null);
            return dtFinal;
        }

        /// <summary>
        /// use a string splitter for identifying column headers
        /// and fixed column widths to identity row values
        /// </summary>
        /// <param name="content"></param>
        /// <param name="rowPattern"></param>
        /// <returns></returns>
        public static DataTable ExtractTableData(string content, string rowPattern)
        {
            const int splitIndex = 0;

            DataTable dtFinal = Utils.ExtractTableData(content, rowPattern, splitIndex, "", null, (string[])null);

            return dtFinal;
        }

        /// <summary>
        /// retrieves all the rows and columns specified and parses it based on the pattern specified
        /// for a full and formatted data output for tabular data
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="content"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        private static List<T> FillTableData<T>(string content, XmlNode node) where T : IDTOObject
        {
            if (node.Name != "table")
                return null;

            string rowPattern = Utils.GetAttributeValue(node, "rowpattern");

            string pattern = Utils.GetAttributeValue(node, "pattern");

            // The table text is group 1 of the pattern attribute. The slicing then uses line 0
            // both for names and for positions.
            content = Utils.ExtractValue<string>(content, pattern);

            DataTable dt = Utils.ExtractTableData(content, rowPattern);

            if (dt == null || dt.Rows.Count <= 0)
                return null;

            return Utils.DataTableToList<T>(dt, node);
        }

        public static List<T> DataTableToList<T>(DataTable table, XmlNode node) where T : IDTOObject
        {
            List<T> dtoList = new List<T>();

            // "table", "Table" <table name = "<table-tag-name>">
            // "column", "Column" <column name = "<column-tag-name>" property="<property to fill">

            foreach (DataRow dr in table.Rows)
            {
                // The second argument makes the type-name lookup ignore case.
                T dto = (T)Assembly.GetAssembly(typeof(T)).CreateInstance(typeof(T).ToString(),
                true);

                foreach (XmlNode columnNode in node.SelectNodes("column"))
                {
                    string column = columnNode.InnerText;

                    // Column nodes whose text is not a column of the table are skipped. Values
                    // still go through SetDTOValue conversion.
                    if (table.Columns.Contains(column))
                    {
                        string propertyName = Utils.GetAttributeValue(columnNode, "property");
                        if (!string.IsNullOrEmpty(propertyName))
                        {
                            string strVal = Convert.ToString(dr[column]);
                            Utils.SetDTOValue(propertyName, strVal, dto);
                        }
                    }
                }

                dtoList.Add(dto);
            }
            return dtoList;
        }

        public static string GetAttributeValue(XmlNode node, string attributeName)
        {
            if (node == null)
                return string.Empty;

            XmlAttribute attrib = node.Attributes[attributeName];

            if (attrib != null)
                return attrib.Value;
            else
                return string.Empty;
        }

        public static Match ExtractMatch(string content, string expression)
        {
            return Regex.Match(content, expression, RegexOptions.IgnoreCase | RegexOptions.Multiline);
        }

        /// <summary>
        /// Get the XMLDoc which holds data values to be fetched from the CLI dump
        /// </summary>
        /// <param name="resourceType"></param>
        /// <returns></returns>
        public static XmlDocument GetDefsXML(ResourceProvider.ResourceType resourceType)
        {
            XmlDocument defsXMLDoc = new XmlDocument();
            try
            {
                ResourceProvider provider = new ResourceProvider();
                defsXMLDoc.LoadXml(provider.GetEmbeddedResource(resourceType));
            }
            catch (Exception)
            {
                throw;
            }

            return defsXMLDoc;
        }

        #endregion

        #region TAR reading methods

        public static string ReadAvailableText(TarInputStream oTar)
        {
            string sText = string.Empty;

            try
            {
                // Only the bytes the current entry reports as available are read, in one Read
                // call, and decoded as ASCII.
                if (oTar.Available <= 0)
                {
                    return sText;
                }

                // retreve the current entry data in the Tar
                Byte[] buffer = new Byte[oTar.Available];
                int length = 0;
                length = oTar.Read(buffer, 0, buffer.Length);
                sText = Encoding.ASCII.GetString(buffer, 0, length);
            }
            catch (Exception e)
            {
                // Errors are logged and the text read so far is returned, so callers get an empty
                // string on failure.
                DebugLogger.WriteToLog(e.Source + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
            }

            return sText;
        }

        #endregion

        #region DB Access Protocol and Parsing XML Methods

        public static void CopyPropertyValues(object source, object destination)
        {
            PropertyInfo[] destinationProperties = destination.GetType().GetProperties();

            foreach (PropertyInfo sourceProperty in source.GetType().GetProperties())
            {
                foreach (PropertyInfo destinationProperty in destinationProperties)
                {
                    // A property is copied only when the names match and the destination type
                    // accepts the source type. The first such match ends the inner search.
                    if (destinationProperty.Name == sourceProperty.Name && destinationProperty.PropertyType.IsAssignableFrom(sourceProperty.PropertyType))
                    {
                        destinationProperty.SetValue(destination, sourceProperty.GetValue(source, new object[] { }), new object[] { });
                        break;
                    }
                }
            }
        }

        public static void SetDTOListUsingLoop<T>(XmlNode loopNode, string sectionContent, ref List<T> DTOList) where T : IDTOObject
        {
            SetDTOListUsingLoop<T>(loopNode, sectionContent, RegexOptions.None, ref DTOList);
        }

        public static void SetDTOListUsingLoop<T>(XmlNode loopNode, string sectionContent, RegexOptions options, ref List<T> DTOList) where T : IDTOObject
        {
            // i counts from 0, so DTOList[i] is the newly added object only when the list starts
            // empty.
            int i = 0;

            string pattern = loopNode.Attributes["pattern"] == null
                ? string.Empty : loopNode.Attributes["pattern"].Value;

            // A missing pattern attribute becomes an empty pattern.
            Match m = Regex.Match(sectionContent, pattern, options);

            while (m.Success)
            {
                // Add Datatype onject to list.
                DTOList.Add((T)Activator.CreateInstance(typeof(T)));

                // Contents
                string content = m.Value;

                // XML <switch> - Fill the DataType.
                Utils.SetDTOValues(loopNode, content, DTOList[i]);

                // Next.
                m = m.NextMatch();
                i++;
            }
        }

        public static string ReplaceHTMLCharacters(string OriginalString)
        {
            //Replaces &
            if (OriginalString.Length > 0)
            {
                string strTemp = OriginalString.Trim();
                strTemp = strTemp.Replace("&", string.Empty);
                return strTemp;
            }
            return OriginalString;
        }

        #region Parser Utility Methods

        /// <summary>
        /// Copies the parent node to the DTO passed 
        /// </summary>
        public static void FillDTOFromXMLNode<T>(XmlNode parentNode, T parentDTO)
        {
            if (parentNode != null && parentNode.HasChildNodes && parentDTO != null)
            {
                foreach (XmlNode node in parentNode)
                {
                    //get DTO members mapping node to parent node
                    if (node.HasChildNodes && node.FirstChild.GetType() != typeof(XmlElement))
                    {
                        string nodeName = node.Name;
                        Type type = parentDTO.GetType();
                        PropertyInfo info = type.GetProperty(nodeName);
                        if (info != null)
                        {
                            //Set the property value for parent DTO
                            info.SetValue(parentDTO, node.InnerText, null);
                        }
                    }
                }
            }
        }

        public static double ConvertBytesToMegabytes(long bytes)
        {
            double convertedValue = 0;
            // These are binary steps. For example, 5242880 bytes / 1024 / 1024 = 5, and 3 decimals
            // are kept.
            float tmpBytes = (bytes / 1024f);
            tmpBytes = (tmpBytes / 1024f);
            convertedValue = Math.Round(tmpBytes, 3);
            return convertedValue;
        }


        public static double ConvertBytesToGigabytes(long bytes)
        {
            double convertedValue = 0;
            float tmpBytes = (bytes / 1024f);
            tmpBytes = (tmpBytes / 1024f);
            // The last step divides by 1000, so 1073741824 bytes gives 1024 / 1000 = 1.024.
            tmpBytes = (tmpBytes / 1000f);
            convertedValue = Math.Round(tmpBytes, 3);
            return convertedValue;
        }

        public static string GetSizeInUnits(long SizeInBytes)
        {
            if (SizeInBytes >= 1073741824)
            {// if it's in GB, calculate the fractions too.
                // Thresholds are powers of 1024. For example, 1610612736 bytes is 1.5, shown as
                // "1.5 GB", with at most two decimals.
                decimal GB = decimal.Divide(SizeInBytes, 1073741824);
                return string.Format("{0:##.##} GB", GB);
            }
            else
                if (SizeInBytes >= 1048576)
                { // if it's in MB, calculate the fractions too.
                    decimal MB = decimal.Divide(SizeInBytes, 1048576);
                    return string.Format("{0:##.##} MB", MB);
                }
                else
                    if (SizeInBytes >= 1024)
                    { // if it's in KB, calculate the fractions too.
                        decimal KB = decimal.Divide(SizeInBytes, 1024);
                        return string.Format("{0:##.##} KB", KB);
                    }
                    else
                        if (SizeInBytes > 0)
                        { // it would be less than 1 KB, so return in Bytes
                            decimal Bytes = SizeInBytes;
                            return string.Format("{0:##.##} Bytes", Bytes);
                        }
            // Zero and negative sizes both give "0 Bytes".
            return "0 Bytes";
        }

        #endregion

        #endregion

    }
}
