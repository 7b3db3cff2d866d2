/*
 * Supplies the text of the parser's XML definition documents. Each ResourceType member carries a
 * StringAttribute holding its manifest resource name, which StringAttributeValue.GetValue reads
 * back by reflection. GetEmbeddedResource first looks for an override file under Resources in the
 * application startup folder, named after the enum member, and only when none exists reads the
 * embedded resource named by the attribute, returning the whole text as one string.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;


namespace Torritix.Magellan.Parser
{
    public class ResourceProvider
    {
        #region ResourceType Enum
        /// <summary>
        /// The override file name comes from the member name and the embedded name from the
        /// attribute, and the two can differ: PowerConnectFCoE is read from
        /// Resources\PowerConnectFCoE.xml when present, else from the embedded PCFCoEDefs.xml. Both
        /// lookups key on the member name, so renaming a member changes its override file, and a
        /// member without an attribute has no embedded fallback.
        /// </summary>
        public enum ResourceType
        {
            [StringAttribute("Torritix.Magellan.Parser.Resources.GetAllDefs.xml")]
            GetAllDefs = 0,
            [StringAttribute("Torritix.Magellan.Parser.Resources.GalvevikDefs.xml")]
            GalvevikDefs = 1,
            [StringAttribute("Torritix.Magellan.Parser.Resources.McDataDefs.xml")]
            McDataDefs = 2,
            [StringAttribute("Torritix.Magellan.Parser.Resources.HostDefs.xml")]
            HostDefs = 3,
            [StringAttribute("Torritix.Magellan.Parser.Resources.TapeLibraryDefs.xml")]
            TapeLibraryDefs = 4,
            [StringAttribute("Torritix.Magellan.Parser.Resources.GeographicData.xml")]
            GeographicDataDefs = 5,
            [StringAttribute("Torritix.Magellan.Parser.Resources.CiscoDefs.xml")]
            CiscoDefs = 6,
            [StringAttribute("Torritix.Magellan.Parser.Resources.LassoCustomerDefs.xml")]
            LassoDefs = 7,
            [StringAttribute("Torritix.Magellan.Parser.Resources.TL2K4KDefs.xml")]
            TL2k4kDefs = 8,
            [StringAttribute("Torritix.Magellan.Parser.Resources.MD3000Defs.xml")]
            MD3000Defs = 9,
            [StringAttribute("Torritix.Magellan.Parser.Resources.McDataBladeDefs.xml")]
            McDataBladeDefs = 10,
            [StringAttribute("Torritix.Magellan.Parser.Resources.MD3000iDefs.xml")]
            MD3000iDefs = 11,
            [StringAttribute("Torritix.Magellan.Parser.Resources.ML6000Defs.xml")]
            ML6000Defs = 12,
            [StringAttribute("Torritix.Magellan.Parser.Resources.SPCfgInfoDefs.xml")]
            SPConfigDefs = 13,
            [StringAttribute("Torritix.Magellan.Parser.Resources.MD3kV2Defs.xml")]
            MD3kV2Defs = 14,
            [StringAttribute("Torritix.Magellan.Parser.Resources.EQLDefs.xml")]
            EQLDefs = 15,
            [StringAttribute("Torritix.Magellan.Parser.Resources.M1000eDefs.xml")]
            M1000eDefs = 16,
            [StringAttribute("Torritix.Magellan.Parser.Resources.PCEthernetDefs.xml")]
            PCEthernetDefs = 17,
            [StringAttribute("Torritix.Magellan.Parser.Resources.diskReference.xml")]
            DiskReferenceDefs = 18,
            [StringAttribute("Torritix.Magellan.Parser.Resources.NonRENRILIOHostDefs.xml")]
            NonRENRILIOHostDefs = 19,
            [StringAttribute("Torritix.Magellan.Parser.Resources.CiscoEthernetDefs.xml")]
            CiscoEthernetDefs = 20,
            [StringAttribute("Torritix.Magellan.Parser.Resources.NonRENRILIOVsphereHostsDefs.xml")]
            NonRENRILIOVsphereHostsDefs = 21,
            [StringAttribute("Torritix.Magellan.Parser.Resources.NASArrayDefs.xml")]
            NASDeviceDefs = 22,
            [StringAttribute("Torritix.Magellan.Parser.Resources.Force10Defs.xml")]
            Force10Defs = 23,
			[StringAttribute("Torritix.Magellan.Parser.Resources.GalnorenDefs.xml")]
            GalnorenDefs = 24,
            [StringAttribute("Torritix.Magellan.Parser.Resources.FcHBADeviceDefs.xml")]
            FcHBADeviceDefs = 25,
            [StringAttribute("Torritix.Magellan.Parser.Resources.PCFCoEDefs.xml")]
            PowerConnectFCoE = 26,
            [StringAttribute("Torritix.Magellan.Parser.Resources.GalvevikCNADefs.xml")]
            GalvevikCNADefs = 27,
            [StringAttribute("Torritix.Magellan.Parser.Resources.VMWareHITKitDefs.xml")]
            VMHITKItDef = 28,
            [StringAttribute("Torritix.Magellan.Parser.Resources.CiscoFCoESwitchDefs.xml")]
            CiscoFCoEDefs = 29,
            [StringAttribute("Torritix.Magellan.Parser.Resources.VRTXDefs.xml")]
            VRTX = 30,
            [StringAttribute("Torritix.Magellan.Parser.Resources.WirelessControllerDefs.xml")]
            WirelessControllerDefs = 31,
            [StringAttribute("Torritix.Magellan.Parser.Resources.SCVMMDefs.xml")]
            SCVMM = 32,
			[StringAttribute("Torritix.Magellan.Parser.Resources.BroadcomCNADefs.xml")]
            BroadcomCNADefs = 33,
            [StringAttribute("Torritix.Magellan.Parser.Resources.M1000eDefs43.xml")]
            M1000eDefs43 = 34,
			[StringAttribute("Torritix.Magellan.Parser.Resources.Force10Defs_4.3.xml")]
            Force10Defs4_3= 35,
            [StringAttribute("Torritix.Magellan.Parser.Resources.PowerEdge_FX2Defs.xml")]
            PowerEdge_FX2Defs = 36
        }
        #endregion

        #region StringAttribute
        /// <summary>
        /// Provides a string value mapping for an enum.
        /// </summary>
        public sealed class StringAttribute : Attribute
        {
            /// <summary>
            /// Set once in the constructor; for ResourceType members it holds the full manifest
            /// resource name.
            /// </summary>
            public readonly string Value;

            public StringAttribute(string p_Value)
            {
                this.Value = p_Value;
            }
        }
        #endregion
        #region StringAttributeValue
        /// <summary>
        /// Class for getting custom attribute values.
        /// </summary>
        public sealed class StringAttributeValue
        {
            /// <summary>
            /// Returns custom string attribute values subscribed to Enum values
            /// </summary>
            /// <param name="e">enum</param>
            /// <returns>string value</returns>
            public static string GetValue(Enum e)
            {
                string output = string.Empty;
                Type type = e.GetType();
                MemberInfo[] memInfo = type.GetMember(e.ToString());
                // GetMember finds one member for a named enum value. An undefined value such as
                // (ResourceType)99 formats as 99, matches no member, and leaves the result empty.
                if ((memInfo != null && memInfo.Length == 1))
                {
                    object[] attrs = memInfo[0].GetCustomAttributes(typeof(StringAttribute), false);
                    // Exactly one StringAttribute is required; with none the result stays empty.
                    if (attrs.Length == 1)
                        output = ((StringAttribute)attrs[0]).Value;
                }

                return output;
            }
        }
        #endregion

        public ResourceProvider()
        {
        }

        public string GetEmbeddedResource(ResourceType resourceType)
        {
            // Example: ML6000Defs resolves to Resources\ML6000Defs.xml under the startup folder;
            // the embedded name from the attribute is used only when that file is missing.
            string iPath = Path.Combine(Application.StartupPath, @"Resources\" + resourceType.ToString() + ".xml");
            //check if the xml file exist in embedded path otherwise get from resource
            StreamReader sr = null;
            try
            {
                if (File.Exists(iPath))
                {
                    sr = new StreamReader(iPath);
                }
                else
                {
                    // GetManifestResourceStream returns null for an unknown name, and the
                    // StreamReader constructor then throws ArgumentNullException, which reaches
                    // the catch below.
                    sr = new StreamReader(GetType().Assembly.GetManifestResourceStream(StringAttributeValue.GetValue(resourceType)));
                }
                return sr.ReadToEnd();
            }
            catch (Exception ex)
            {
                // The new Exception keeps the message but takes ex.InnerException, not ex, as its
                // inner exception, so the original exception type and stack trace are not carried
                // on to the caller.
                throw new Exception(ex.Message, ex.InnerException);
            }
            finally
            {
                // Closing the reader also closes the file or resource stream beneath it, whether
                // or not reading succeeded.
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }


    }
}
