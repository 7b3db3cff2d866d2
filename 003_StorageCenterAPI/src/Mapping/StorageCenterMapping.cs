/*
 * Gathers the settings for mapping a volume to a server and turns them into a
 * MappingProfileObject. Callers construct it with the system, volume and server, set optional
 * properties such as Lun, Controller, remote persons and transport, then call CreateMappings.
 * CreateMappings collects the remote persons' indexes, drops a requested controller that does not
 * match the volume's active one, and passes every setting to MappingProfileObject.Create.
 * GetActiveController is static and looks the volume up again, falling back to its snapshot
 * history when the volume reports controller 0.
 */
using System;
using System.Collections.Generic;
using System.Text;
using StorageCenterAPI.Logging;
using StorageCenterAPI.Server;
using StorageCenterAPI.StorageSystem;
using StorageCenterAPI.Virtualization;
using StorageCenterAPI.Volume;
using StorageCenterAPI.XML;
namespace StorageCenterAPI.Mapping
{
    public class StorageCenterMapping
    {
        /// <summary>
        /// Sets only the volume, server and system; every other setting keeps its field default
        /// until a property sets it.
        /// </summary>
        public StorageCenterMapping(StorageCenter system, VolumeObject iVolume, MappingServerObject iServer)
        {
            this.volume = iVolume;
            this.server = iServer;
            this.systemCom = system;
        }
        public bool Bootvolume
        {
            get
            {
                return this.bootvolume;
            }
            set
            {
                this.bootvolume = value;
            }
        }
        /// <summary>
        /// CreateMappings may set this back to null, so reading it afterward shows the controller
        /// actually used.
        /// </summary>
        public ControllerObject Controller
        {
            get
            {
                return this.controller;
            }
            set
            {
                this.controller = value;
            }
        }
        /// <summary>
        /// Read-only; CreateMappings resets it to an empty string at the start of each call.
        /// </summary>
        public string ErrorString
        {
            get
            {
                return this.errorString;
            }
        }
        public bool IsNextAvailable
        {
            get
            {
                return this.nextAvailable;
            }
            set
            {
                this.nextAvailable = value;
            }
        }
        public int Lun
        {
            get
            {
                return this.lun;
            }
            set
            {
                this.lun = value;
            }
        }
        public LunPathManagementType LunPathManagement
        {
            get
            {
                return this.lunPathManagement;
            }
            set
            {
                this.lunPathManagement = value;
            }
        }
        public int MaxPaths
        {
            get
            {
                return this.maxPaths;
            }
            set
            {
                this.maxPaths = value;
            }
        }
        public bool ReadOnly
        {
            get
            {
                return this.readOnly;
            }
            set
            {
                this.readOnly = value;
            }
        }
        public List<MappingRemotePersonObject> RpersonList
        {
            get
            {
                return this.rpersonList;
            }
            set
            {
                this.rpersonList = value;
            }
        }
        public MappingServerObject Server
        {
            get
            {
                return this.server;
            }
            set
            {
                this.server = value;
            }
        }
        public ProtocolTransportType TransportType
        {
            get
            {
                return this.transportType;
            }
            set
            {
                this.transportType = value;
            }
        }
        public static int GetActiveController(StorageCenter iSystemObj, VolumeObject volume)
        {
            // Only the passed volume's Index is used; the volume is fetched again so
            // ActiveController reflects the current system.
            uint volID = volume.Index;
            volume = VolumeObject.Get(iSystemObj, volID);
            if (volume == null)
            {
                // -1 means the volume could not be fetched.
                return -1;
            }
            uint activeControllerIndex = volume.ActiveController;
            // An ActiveController of 0 sends the lookup to the history record named by
            // SnapshotHistoryIndex, and the history's value is returned as it is, even if that is
            // also 0.
            if (activeControllerIndex == 0)
            {
                HistoryObject history = HistoryObject.Get(iSystemObj, volume.SnapshotHistoryIndex);
                if (history == null)
                {
                    return -1;
                }
                activeControllerIndex = history.ActiveController;
            }
            return (int)activeControllerIndex;
        }
        public MappingProfileObject CreateMappings()
        {
            this.errorString = "";
            StringBuilder buf = new StringBuilder();
            // objList holds each remote person's Index in list order, so RpersonList must not be
            // null, since its Count sizes the array.
            uint[] objList = new uint[this.rpersonList.Count];
            int i = 0;
            foreach (MappingRemotePersonObject rperson in this.rpersonList)
            {
                // A separator goes before every WWN except the first, giving text such as "a, b,
                // c".
                if (buf.Length > 0)
                {
                    buf.Append(", ");
                }
                objList[i++] = rperson.Index;
                buf.Append(rperson.PortWWN);
            }
            if (this.controller != null)
            {
                int activeControllerIndex = GetActiveController(this.systemCom, this.volume);
                // A chosen controller is kept only if it matches the active controller or the
                // lookup returns 0. A failed lookup returns -1, which never equals a uint Index,
                // so it also clears the controller. Example: Controller Index 2 with active
                // controller 3 gives null; with active 0 it stays 2.
                if (activeControllerIndex != 0 && (long)this.controller.Index != (long)activeControllerIndex)
                {
                    this.controller = null;
                }
            }
            // 0 is sent when no controller remains.
            uint controllerIndex = (uint)(this.controller != null ? (int)this.controller.Index : 0);
            // Every setting is passed unchecked; lun is still -1 unless Lun was set.
            MappingProfileObject mapProfObj = MappingProfileObject.Create(this.systemCom, this.volume.Index, this.server.Index, controllerIndex, this.lun, objList, this.readOnly, this.bootvolume, this.maxPaths, this.transportType, this.vmConnect, this.lunPathManagement, this.nextAvailable);
            return mapProfObj;
        }
        public VMConnectType VmConnect
        {
            get
            {
                return this.vmConnect;
            }
            set
            {
                this.vmConnect = value;
            }
        }
        public VolumeObject Volume
        {
            get
            {
                return this.volume;
            }
            set
            {
                this.volume = value;
            }
        }
        private string errorString = "";
        /// <summary>
        /// -1 is the default until Lun is set.
        /// </summary>
        private int lun = -1;
        private bool nextAvailable;
        private bool readOnly;
        private bool bootvolume;
        private ControllerObject controller;
        /// <summary>
        /// Starts empty, so CreateMappings with no remote persons sends an empty index array.
        /// </summary>
        private List<MappingRemotePersonObject> rpersonList = new List<MappingRemotePersonObject>();
        private MappingServerObject server;
        private LunPathManagementType lunPathManagement;
        /// <summary>
        /// Defaults to Unknown until TransportType is set.
        /// </summary>
        private ProtocolTransportType transportType = ProtocolTransportType.Unknown;
        private int maxPaths;
        private VolumeObject volume;
        private StorageCenter systemCom;
        private VMConnectType vmConnect;
    }
}
