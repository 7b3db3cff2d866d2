/*
 * Runs a Storage Center command and, when an async name is given, waits for the background process
 * it starts and returns that process's result. DoAsyncCommand sends the command through
 * CompObjectFactory.DoSubCommandFinal, then hands the reply to RunAsyncCommand. RunAsyncCommand
 * reads the reply's AsyncID and finds the BPManagerObject with that external ID. It polls the
 * object once a second until its state is Complete or Failed, then parses its AsyncXml into a new
 * XMLResult. The final code and message are copied onto the StorageCenter's ErrorCode and
 * ErrorString.
 */
using StorageCenterAPI.BPManager;
using StorageCenterAPI.Logging;
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.XML
{
    class AsyncXMLCom
    {
        public XMLResult DoAsyncCommand(StorageCenter systemCom, string type, Dictionary<string, string> attributes, string method, string name, string subType, string asyncName, List<XMLFilter> filter, string extraXML)
        {
            XMLResult xmlResult = CompObjectFactory.DoSubCommandFinal(systemCom, type, attributes, method, name, subType, asyncName, filter, extraXML);
            // Without an async name, the first reply is returned as is, and the StorageCenter's
            // error fields are not updated here.
            if (string.IsNullOrEmpty(asyncName))
            {
                return xmlResult;
            }
            systemCom.ResetErrorStatus();
            xmlResult = RunAsyncCommand(systemCom, xmlResult);
            if (xmlResult == null)
            {
                // A null result means the process record could not be re-read after repeated
                // lookups, or its AsyncXml would not parse. The StorageCenter gets code 9999, and
                // the returned result gets ApplicationSpecific.
                systemCom.ErrorCode = 9999;
                systemCom.ErrorString = "XML result from Storage Center was null.";
                xmlResult = new XMLResult()
                {
                    ErrorCode = ErrorCode.ApplicationSpecific,
                    ErrorMessage = "Error getting command results"
                };
            }
            else
            {
                systemCom.ErrorCode = (int)xmlResult.ErrorCode;
                systemCom.ErrorString = xmlResult.ErrorMessage;
            }
            return xmlResult;
        }

        private XMLResult RunAsyncCommand(StorageCenter systemCom, XMLResult xmlResult)
        {
            if (xmlResult == null)
            {
                return null;
            }
            if (xmlResult.ErrorCode != ErrorCode.NoError)
            {
                return xmlResult;
            }
            // AsyncID is -1 when the reply has no document, and 0 when syncid is missing or not an
            // integer. Both cases are reported here as ApplicationSpecific.
            if (xmlResult.AsyncID <= 0)
            {
                xmlResult.ErrorMessage = string.Format("{0} - Error: xmlResult.AsyncID = {1}", xmlResult.ErrorMessage, xmlResult.AsyncID);
                xmlResult.ErrorCode = ErrorCode.ApplicationSpecific;
                return xmlResult;
            }
            // AsyncID is above zero at this point, so the uint cast keeps its value.
            BPManagerObject bpManagerObject = BPManagerObject.GetByExternalID(systemCom, (uint)xmlResult.AsyncID);
            if (bpManagerObject == null)
            {
                xmlResult.ErrorCode = ErrorCode.AsyncFailure;
                xmlResult.ErrorMessage = "Unable to locate background process on the Storage Center.";
                return xmlResult;
            }
            // Each pass sleeps one second and then re-reads the process record. Both Complete and
            // Failed end the loop and lead on to parsing AsyncXml.
            while (bpManagerObject.ProcessState != BPManagerProcessState.Complete && bpManagerObject.ProcessState != BPManagerProcessState.Failed)
            {
                try
                {
                    System.Threading.Thread.Sleep(1000);
                }
                catch
                {
                }
                int bpManagerAttempts = 0;
                bool isGotBPManager = false;
                // The controller index and index are captured before the re-read, because
                // bpManagerObject becomes null whenever a Get fails.
                var idx = bpManagerObject.Index;
                var ctrlIdx = bpManagerObject.ControllerIndex;
                while (!isGotBPManager)
                {
                    bpManagerObject = BPManagerObject.Get(systemCom, ctrlIdx, idx);
                    if (bpManagerObject == null)
                    {
                        Logger.WriteWarning("Error getting backup process. {0}", new object[]
						{
							systemCom.ErrorString
						});
                        // Post-increment means the checks see 0, 1, 2 and then 3. So the fourth
                        // consecutive failed Get returns null. The retries have no sleep between
                        // them, and the count restarts on every outer pass.
                        if (bpManagerAttempts++ >= 3)
                        {
                            return null;
                        }
                    }
                    else
                    {
                        isGotBPManager = true;
                    }
                }
            }
            // A Failed process also reaches this point, so its result comes from whatever AsyncXml
            // the process recorded.
            string asyncXml = bpManagerObject.AsyncXml;
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // Malformed XML throws during parsing, and the catch turns that into a null
                // return.
                xmlDocument.InnerXml = asyncXml;
                XMLResult result = new XMLResult(xmlDocument);

                return result;
            }
            catch
            {
                xmlResult = null;
            }
            return xmlResult;
        }
    }
}
