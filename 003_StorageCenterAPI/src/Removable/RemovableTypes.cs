using System;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Removable
{
    public enum CopySource
    {
        Invalid = 0,       // placeholder
        Replication = 1,   // initiated by replication manager
        Request = 2,       // initiated by a remote request
        PitcRule = 3,      // initiated by local PITC rule
        SystemDelta = 4,   // initiated automatically for system delta
    }

    public enum CopyType
    {
        Invalid = 0,       // placeholder
        Full = 1,          // hard full copy, no backing data needed
        Differential = 2,  // backing data from another removable volume union is required for restore
    }

    public enum CopyRestoreState
    {
        Invalid = 0, // placeholder
        Initial,
        Copy,
        Failure,
        Complete,
        Stop,
        /// <summary>
        /// SegmentInitial and Create are implicit, so they are 6 and 7.
        /// </summary>
        SegmentInitial, // no more scribbles should be added to segment or its union
        Create, // need a newly created pitc to try to copy
    }

    public enum DiskManagement
    {
        Invalid = 0,
        Unmanaged,
        Removable,
        Archive,
    }

    public enum CompressionType
    {
        Invalid = 0,
        None,
        RLE,
        Huffman,
        ZLib
    }

    public enum Purpose
    {
        Invalid = 0,
        ReplBaseline,
        Archive,
        Backup
    }

    public enum EncryptionType
    {
        Invalid = 0,
        None,
        Blowfish,
        AES
    }

    public enum RestoreAutoType
    {
        Invalid = 0,
        Disable,
        Object,
        All
    }

    public enum AutoClear
    {
        Invalid = 0,
        Yes,
        No
    }

    public enum UsbInternalState
    {
        Invalid = 0,
        Initial,
        Master,
        Create,
        Up,
        Down,
        Delete,
        AdminDown,
        Ready,
        Last,
    }

}
