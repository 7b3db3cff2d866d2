/*
 * Runs one XML command against a storage system on a worker thread, with a timeout and optional
 * retries. Run starts a thread on DoCommandThreadStart, waits up to CompObjectFactory.timeout, and
 * aborts the thread if it runs long. The worker builds the attribute XML and sends the command,
 * synchronously or asynchronously. It turns exceptions or a null reply into an ApplicationSpecific
 * error result, then copies the outcome into commandResult and the shared StorageCenter error
 * fields.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Text;
using System.Security;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI
{
    partial class CompObjectFactory
    {
        private class RunCommandThread
        {
            StorageCenter system;
            string commandType;
            Dictionary<string, string> attributeList;
            string commandMethod;
            string commandName;
            string commandSubType;
            string asyncName;
            string extraXML;
            List<XMLFilter> xmlFilterList;

            StorageCenterAPI.XML.XMLResult commandResult;

            /// <summary>
            /// When false, Run makes one attempt and keeps whatever result the aborted worker may
            /// have left.
            /// </summary>
            bool doRetries = false;
            int retryCount = 0;

            public RunCommandThread(StorageCenter iSys, string iCommandType, Dictionary<string, string> iAttrList, string iCommandMethod, string iCommandName, string iCommandSubType, string iAsyncName, string iExtraXML, List<XMLFilter> iFilter, bool iDoRetries)
            {
                this.system = iSys;
                this.commandType = iCommandType;
                this.attributeList = iAttrList;
                this.commandMethod = iCommandMethod;
                this.commandName = iCommandName;
                this.commandSubType = iCommandSubType;
                this.asyncName = iAsyncName;
                this.extraXML = iExtraXML;
                this.xmlFilterList = iFilter;
                this.doRetries = iDoRetries;
            }

            public void Run()
            {

                Thread t;

                do
                {
                    t = new Thread(DoCommandThreadStart);
                    t.Name = "Command execution thread";
                    t.Start();

                    // Join returns false when the worker has not finished within the timeout.
                    if (!t.Join(CompObjectFactory.timeout))
                    {
                        t.Abort();
                        // Waiting after Abort ensures the worker has stopped, so it cannot
                        // overwrite commandResult after the checks below.
                        t.Join();
                        if (doRetries)
                        {
                            // Clearing a result the worker may have written before the abort makes
                            // the timed-out attempt count as failed, so the loop retries.
                            commandResult = null;
                        }
                    }

                    // Only a timeout with retries on leaves the result null; with
                    // system.RetryCount 3, three timeouts give three attempts, and a RetryCount of
                    // 0 or 1 still gives one.
                    if (doRetries && commandResult == null)
                    {
                        this.retryCount++;
                    }
                    else
                    {
                        break;
                    }
                }
                while (this.retryCount < system.RetryCount);
            }

            private void DoCommandThreadStart()
            {
                StringBuilder attributeXML = new StringBuilder();
                // Reset on every attempt so errors from an earlier attempt or command do not
                // linger on the system.
                system.ResetErrorStatus();

                // build the XML for the attributes
                if (attributeList != null)
                {
                    foreach (KeyValuePair<string, string> keyPair in attributeList)
                    {
                        // Each pair becomes an element; key "Name" and value "a<b" give
                        // "<Name>a&lt;b</Name>" and a newline.
                        attributeXML.AppendFormat("<{0}>{1}</{0}>\n", XmlConvert.EncodeName(keyPair.Key), SecurityElement.Escape(keyPair.Value));
                    }
                }

                XMLCom com = new XMLCom(system.Host, system.UseSecureConnection, system.RequestKey);
                string ctype = StorageCenterAPI.CompObjectFactory.NAME_TYPE + commandType;
                // A missing subtype stays null rather than becoming a bare NAME_SNAME prefix.
                string csubtype = (commandSubType == null ? null : StorageCenterAPI.CompObjectFactory.NAME_SNAME + commandSubType);

                try
                {
                    StorageCenterAPI.XML.XMLCmd scmd = new XMLCmd(commandName, csubtype, ctype, attributeXML.ToString(), commandMethod, xmlFilterList, extraXML);

                    // check for Async
                    if (asyncName != null)
                    {
                        commandResult = com.RetrieveCmdDataAsync(scmd, asyncName);
                    }
                    else
                    {
                        commandResult = com.RetrieveCmdData(scmd);
                    }
                }
                catch (Exception exp)
                {
                    commandResult = new XMLResult();
                    commandResult.ErrorCode = ErrorCode.ApplicationSpecific;
                    commandResult.ErrorMessage = "Exeception running command: " + exp.Message;
                }

                // Covers a retrieve call that returns null without throwing.
                if (commandResult == null)
                {
                    commandResult = new XMLResult();
                    commandResult.ErrorCode = ErrorCode.ApplicationSpecific;
                    commandResult.ErrorMessage = "NULL command result returned";
                }

                // Mirrors the result on the system so callers can read the error state there.
                system.ErrorCode = (int)commandResult.ErrorCode;
                system.ErrorString = commandResult.ErrorMessage;
                system.CommandResult = commandResult;
            }

            /// <summary>
            /// Null before any attempt finishes and after a timed-out attempt with retries on.
            /// </summary>
            public XMLResult CommandResult
            {
                get { return this.commandResult; }
            }


        }
    }
}
