/*
 * Runs device- and software-specific sub-parsers and files their results into the shared SAN model
 * (m_objSAN), logging each run's start and outcome to the list view under COLLECTIONPATH. The
 * PowerEdge FX2 path loops over chassis entries from the unzipper, while vCenter, wireless
 * controller and SCVMM each parse content passed in by the caller. Each sub-parser gets the
 * matching definition XML field where one is used. Except for the wireless controller, a returned
 * DTO is stored even when parsing reports errors, so the status flag only chooses the log message.
 */
using System;
using System.Xml;
using System.Data.SqlClient;
using Torritix.Magellan.SANParserInterface;
using ICSharpCode.SharpZipLib.Zip;
using Torritix.Magellan.Parser.WirelessControllers;

namespace Torritix.Magellan.Parser
{
    public partial class Parser : IParser
    {
        #region SubClasses / SubFunctions
        #region GenerateMgmtZone
        #region PowerEdge FX2

        /// <summary>
        /// The start message is logged once, but a completion message is logged per chassis, so
        /// three chassis give one start line and three outcome lines.
        /// </summary>
        private void ParsePowerEdge_FX2()
        {
            this.WriteToListView(ParserEventArgs.MessageTypes.Information, "Torritix PowerEdge Stomp Chassis parsing started.", COLLECTIONPATH);

            PowerEdgeFXDTO oPowerEdgeFXDTO;

            foreach (ZipChassis zipFXInstance in m_oUnzipper.PowerEdge_FX2Collection)
            {
                oPowerEdgeFXDTO = null;

                // A fresh parser per chassis keeps one chassis's parse state from reaching the
                // next.
                PowerEdgeFX2Parser xmlServerParser = new PowerEdgeFX2Parser();
                // The DSET report links are supplied before ParseDevice is called, so they are
                // available while the chassis is parsed.
                xmlServerParser.setDSETLinks(m_oUnzipper.DSETReportLinks);
                bool status = xmlServerParser.ParseDevice(zipFXInstance.Chassis, this.m_xmlPowerEdge_FX2Defs, out oPowerEdgeFXDTO);

                // A partially filled DTO from a failed parse is still added; only a null result is
                // skipped.
                if (!(oPowerEdgeFXDTO is null))
                {
                    this.m_objSAN.PowerEdgeFX2List.Add(oPowerEdgeFXDTO);
                }
                if (status)
                {
                    this.WriteToListView(ParserEventArgs.MessageTypes.Information, "Torritix PowerEdge Stomp Chassis parsing completed successfully.", COLLECTIONPATH);
                }
                else
                {
                    this.WriteToListView(ParserEventArgs.MessageTypes.Information, "Torritix PowerEdge Stomp parsing completed with errors.", COLLECTIONPATH);
                }
            }
        }

        #endregion

        #region ParseVCenter
        private void ParseVCenter(XmlDocument m_vCenterFileContent)
        {
            this.WriteToListView(ParserEventArgs.MessageTypes.Information, "vCenter Parsing started.", COLLECTIONPATH);
            Torritix.Magellan.Parser.Host.vCenterParser vCenterParser = new Torritix.Magellan.Parser.Host.vCenterParser();
            Torritix.Magellan.SANParserInterface.vCenterDTO objvCenter = null;
            
            // The DTO and the status are checked separately, so a non-null DTO returned with a
            // false status still lands in vCenterCollection.
            bool status = vCenterParser.ParseData(m_vCenterFileContent, out objvCenter);
            if (objvCenter != null)
            {
                m_objSAN.MgmtandMonitoringSoftware.vCenterCollection.Add(objvCenter);
            }
            if (status)
                this.WriteToListView(ParserEventArgs.MessageTypes.Information, "vCenter parsing completed successfully.", COLLECTIONPATH);
            else
                this.WriteToListView(ParserEventArgs.MessageTypes.Information, "vCenter parsing completed with errors.", COLLECTIONPATH);
        }
        #endregion

        #region ParseWirelessController

        private void ParseWirelessController(XmlDocument wirelessControllerXmlContent, string wirelessControllerTxtContent)
        {
            this.WriteToListView(ParserEventArgs.MessageTypes.Information, "Wireless Controller Parsing started.", COLLECTIONPATH);
            WirelessControllerParser wirelessControllerParser = new WirelessControllerParser();
            Torritix.Magellan.SANParserInterface.WirelessControllerDTO objWirelessControllerDTO = null;

            // The returned value of ParseData is not used; success is decided below from the DTO's
            // contents instead.
            wirelessControllerParser.ParseData(wirelessControllerXmlContent, wirelessControllerTxtContent, m_xmlWirelessControllerDefs, out objWirelessControllerDTO);

            // An empty controller IP address is the failure signal: such a DTO is dropped and a
            // failure message is logged instead of adding it to WirelessControllerCollection.
            if (!objWirelessControllerDTO.ControllerProperties.IPAddress.Equals(String.Empty))
            {
                m_objSAN.WirelessControllerCollection.Add(objWirelessControllerDTO);
                this.WriteToListView(ParserEventArgs.MessageTypes.Information, "Wireless Controller parsing completed successfully.", COLLECTIONPATH);
            }
            else
                this.WriteToListView(ParserEventArgs.MessageTypes.Information, "Wireless Controller parsing failed.", COLLECTIONPATH);
        }
        #endregion

        #region ParseSCVMM
        private void ParseSCVMM(string content)
        {
            this.WriteToListView(ParserEventArgs.MessageTypes.Information, "SCVMM Parsing started.", COLLECTIONPATH);

            SCVMM scvmmParser = new SCVMM();
            // Because the DTO is passed as an out argument, whatever ParseData assigns replaces
            // this new instance before it is used.
            Torritix.Magellan.SANParserInterface.SCVMMDTO objSCVMM = new Torritix.Magellan.SANParserInterface.SCVMMDTO();

            bool status = scvmmParser.ParseData(content, m_xmlSCVMMDefs, out objSCVMM);

            // As with vCenter, a DTO produced alongside a false status is still added to
            // SCVMMCollection.
            if (objSCVMM != null)
            {
                m_objSAN.MgmtandMonitoringSoftware.SCVMMCollection.Add(objSCVMM);
            }
            
            if (status)
                this.WriteToListView(ParserEventArgs.MessageTypes.Information, "SCVMM parsing completed successfully.", COLLECTIONPATH);
            else
                this.WriteToListView(ParserEventArgs.MessageTypes.Information, "SCVMM parsing completed with errors.", COLLECTIONPATH);
        }
        #endregion
        #endregion
        #endregion
    }
}
