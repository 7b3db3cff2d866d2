/*
 * Holds one network portal row for an iSCSI adapter: adapter and VmkNIC names, MAC and IPv4
 * settings, MTU and VLAN ID, TOE, TSO and link flags, NIC driver and firmware versions, a
 * non-compliance message and remedy, and the vSwitch name. All sixteen fields are strings behind
 * plain get/set properties, and the constructor sets every one of them to an empty string.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VMWareiSCSIHBANWPortalDTO:IDTOObject
    {
        #region Data
        /// <summary>
        /// These fields have no modifier and are therefore private; every value, the numeric ones
        /// included, is kept as a string.
        /// </summary>
        String madapter;
        String mvmknic;
        String mmacAddress;
        String mIPv4;
        String mIPv4SubnetMask;
        String mmtu;
        String mvlanID;
        String mtoe;
        String mtso;
        String mlinkUp;
        String mnicDriver;
        String mnicDriverVersion;
        String mnicFirmwareVersion;
        String mnonCompliantMessage;
        String mnonCompliantRemedy;
        String mvSwitch;
        #endregion

        #region Constructor
            /// <summary>
            /// Starting every field at an empty string rather than null means each property is
            /// written when the object is serialized, even if nothing was assigned to it.
            /// </summary>
            public VMWareiSCSIHBANWPortalDTO():
            base()
            {
                madapter="";
                mvmknic="";
                mmacAddress="";
                mIPv4="";
                mIPv4SubnetMask="";
                mmtu="";
                mvlanID="";
                mtoe="";
                mtso="";
                mlinkUp="";
                mnicDriver="";
                mnicDriverVersion="";
                mnicFirmwareVersion="";
                mnonCompliantMessage="";
                mnonCompliantRemedy="";
                mvSwitch = "";
            }
        #endregion

        #region Properties
            public String Adapter
             {
                 get { return madapter; }
                 set { madapter = value; }
            }


            public String VmkNIC
             {
                 get { return mvmknic; }
                 set { mvmknic = value; }
             }

            public String MACAddress
             {
                 get { return mmacAddress; }
                 set { mmacAddress = value; }
             }
            public String IPv4
            {
                get { return mIPv4; }
                set { mIPv4 = value; }
            }
            public String IPv4SubnetMask
             {
                 get { return mIPv4SubnetMask; }
                 set { mIPv4SubnetMask= value; }
            }
            /// <summary>
            /// MTU and VlanID are text here, unlike the Int32 MTU in VSwitchDTO, so converting them
            /// to numbers is left to the caller.
            /// </summary>
            public String MTU
             {
                 get { return mmtu; }
                 set { mmtu = value; }
             }
            public String VlanID
            {
                get { return mvlanID; }
                set { mvlanID = value; }
            }
            public String TOE
             {
                 get { return mtoe; }
                 set { mtoe = value; }
            }
            public String TSO
             {
                 get { return mtso; }
                 set { mtso = value; }
             }
            public String LinkUp
            {
                get { return mlinkUp; }
                set { mlinkUp = value; }
            }
            public String NICDriver
             {
                 get { return mnicDriver; }
                 set { mnicDriver= value; }
            }
            public String NICDriverVersion
             {
                 get { return mnicDriverVersion; }
                 set { mnicDriverVersion = value; }
             }
            public String FirmwareVersion
            {
                get { return mnicFirmwareVersion; }
                set { mnicFirmwareVersion = value; }
            }
            /// <summary>
            /// NonCompliantMessage and NonCompliantRemedy are independent; setting a message does
            /// not fill a remedy, and both stay empty when nothing was set.
            /// </summary>
            public String NonCompliantMessage
             {
                 get { return mnonCompliantMessage; }
                 set { mnonCompliantMessage= value; }
            }
            public String NonCompliantRemedy
             {
                 get { return mnonCompliantRemedy; }
                 set { mnonCompliantRemedy = value; }
             }
            /// <summary>
            /// The property is spelled Vswitch while its field is mvSwitch; XmlSerializer names the
            /// element after the property, so it appears as Vswitch.
            /// </summary>
            public String Vswitch
            {
                get { return mvSwitch; }
                set { mvSwitch = value; }
            }
        #endregion
    }
}
