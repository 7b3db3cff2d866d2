/*
 * Holds one physical network portal for an iSCSI adapter: adapter name, VmNIC name, MAC address,
 * current and maximum speed and maximum frame size, each a string behind a plain get/set property.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class VMWareiSCSIHBAPhysicalNWPortalDTO:IDTOObject
    {
        #region Data
            String madapter;
            String mvmnic;
            String mmacAddress;
            String mcurrentSpeed;
            String mmaxSpeed;
            String mmaxFrameSize;
        #endregion

        #region Constructor
            /// <summary>
            /// All six fields start as empty strings, so an unset speed or frame size reads as an
            /// empty string rather than "Unknown" or zero.
            /// </summary>
            public VMWareiSCSIHBAPhysicalNWPortalDTO():
            base()
            {
                madapter="";
                mvmnic="";
                mmacAddress="";
                mcurrentSpeed="";
                mmaxSpeed="";
                mmaxFrameSize="";
            }
        #endregion

        #region Properties
            public String Adapter
             {
                 get { return madapter; }
                 set { madapter = value; }
            }


            /// <summary>
            /// This property is VmNIC, whereas the other two portal types expose VmkNIC; XML output
            /// uses each property name exactly as written, so the element names differ as well.
            /// </summary>
            public String VmNIC
             {
                 get { return mvmnic; }
                 set { mvmnic = value; }
             }

            public String MACAddress
             {
                 get { return mmacAddress; }
                 set { mmacAddress = value; }
             }
            /// <summary>
            /// CurrentSpeed and MaxSpeed are stored as text, so comparing them, or checking one
            /// against the other, needs a parse by the caller.
            /// </summary>
            public String CurrentSpeed
             {
                 get { return mcurrentSpeed; }
                 set { mcurrentSpeed = value; }
            }
            public String MaxSpeed
             {
                 get { return mmaxSpeed; }
                 set { mmaxSpeed = value; }
             }
            public String MaxFrameSize
            {
                get { return mmaxFrameSize; }
                set { mmaxFrameSize = value; }
            }
        #endregion
    }
}
