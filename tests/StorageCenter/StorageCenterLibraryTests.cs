using System;
using System.Collections.Generic;
using System.Linq;
using StorageCenterAPI.Disk;
using StorageCenterAPI.Ports;
using StorageCenterAPI.Replication;
using StorageCenterAPI.Server;
using StorageCenterAPI.StorageSystem;
using StorageCenterAPI.Virtualization;
using StorageCenterAPI.Volume;
using StorageCenterAPI.XML;
using Xunit;
using SC = StorageCenterAPI.StorageCenter;

namespace Program.Tests.StorageCenter
{
    /// <summary>
    /// The library called as a caller does, against the stand-in array.
    /// </summary>
    [Collection("StorageCenter")]
    public class StorageCenterLibraryTests : TempFolderTest
    {
        readonly ArrayCertificates certificates;

        public StorageCenterLibraryTests(ArrayCertificates certificates)
        {
            this.certificates = certificates;
        }

        [Fact]
        public void AServerFolderIsCreatedFoundChangedAndDeleted()
        {
            using (var array = new StandInArray(certificates))
            {
                SC ssp = SC.Connect(array.Host, "Admin", "Secret1");
                Assert.NotNull(ssp);

                ServerFolderObject folder = ServerFolderObject.Create(ssp, "Cluster");
                Assert.Equal(2u, folder.Index);
                var found = ServerFolderObject.GetBulk(ssp, new Dictionary<string, string> { { ServerFolderObject.ATTRIBUTE_Name, "Cluster" } });
                Assert.Equal(new uint[] { 2 }, found.Select(f => f.Index).ToArray());

                folder.Notes = "web tier";
                Assert.True(folder.ModifyObject(ssp));
                Assert.Equal("web tier", ServerFolderObject.Get(ssp, 2).Notes);
                Assert.Equal("Servers", ServerFolderObject.Get(ssp, 1).Name);
                Assert.Equal("", ServerFolderObject.Get(ssp, 1).Notes);

                Assert.True(folder.DeleteObject(ssp));
                Assert.Null(ServerFolderObject.Get(ssp, 2));
                Assert.Equal(1, array.Records("ServerFolder").Count);
                // A second delete finds nothing, and the array's error comes back.
                Assert.False(folder.DeleteObject(ssp));
                Assert.Equal(24, ssp.ErrorCode);
            }
        }

        /// <summary>
        /// The not-equal and regex filters leave out view (Static) and history (Replay) volumes and
        /// volumes locked by a restore.
        /// </summary>
        [Fact]
        public void StorageVolumesAreFilteredByTypeAndLock()
        {
            using (var array = new StandInArray(certificates))
            {
                SC ssp = SC.Connect(array.Host, "Admin", "Secret1");

                var volumes = VolumeObject.GetBulkStorageVolumes(ssp);

                Assert.Equal(new[] { "Data", "Logs" }, volumes.Select(v => v.Name).ToArray());
            }
        }

        [Fact]
        public void ErrorsInTheReplyGiveEmptyResultsAndTheArraysCode()
        {
            using (var array = new StandInArray(certificates))
            {
                var stale = new SC(array.Host, "0123456789");
                Assert.Empty(ControllerObject.GetBulk(stale));
                Assert.Equal((int)ErrorCode.BadSessionHandle, stale.ErrorCode);
                Assert.Null(stale.Version);

                SC ssp = SC.Connect(array.Host, "Admin", "Secret1");
                Assert.Empty(DiskObject.GetBulk(ssp));
                Assert.Equal(11, ssp.ErrorCode);
                Assert.Equal("Unknown object type TYPE_DISK", ssp.ErrorString);

                Assert.Null(SC.Connect(array.Host, "Admin", "Secret2"));
            }
        }

        [Fact]
        public void APagepoolCreatedOnTheArrayIsReturned()
        {
            using (var array = new StandInArray(certificates))
            {
                SC ssp = SC.Connect(array.Host, "Admin", "Secret1");

                PagepoolObject pool = PagepoolObject.Create(ssp, "Tier2", 2097152, 1);

                Assert.NotNull(pool);
                Assert.Equal(2u, pool.Index);
                Assert.Equal("Tier2", pool.Name);
                Assert.Equal(2, array.Records("PagePool").Count);
            }
        }

        [Fact]
        public void AReadOnlyMappingIsWriteProtectedOnTheArray()
        {
            using (var array = new StandInArray(certificates))
            {
                SC ssp = SC.Connect(array.Host, "Admin", "Secret1");

                MappingObject mapping = MappingObject.Create(ssp, 3, 1, 1, "21000024FF3A5B10", "5000D31000ABCD05", 1, true);

                Assert.NotNull(mapping);
                Assert.True(mapping.WriteProtect);
                Assert.Equal("1", array.Value("MapZones", "WriteProtect"));
            }
        }

        [Fact]
        public void AReplicationQOSCreatedWithALimitHasItEnabledOnTheArray()
        {
            using (var array = new StandInArray(certificates))
            {
                SC ssp = SC.Connect(array.Host, "Admin", "Secret1");

                ReplicationQOSObject qos = ReplicationQOSObject.Create(ssp, "Remote", 100);

                Assert.NotNull(qos);
                Assert.True(qos.BandwidthLimitEnable);
                Assert.True(qos.LimitByPercent);
                Assert.Equal("1", array.Value("replicationQOS", "BWLimitEnable"));
            }
        }

        [Fact]
        public void ISCSIFlagsAddedOneByOneAreAllKeptAndSent()
        {
            using (var array = new StandInArray(certificates))
            {
                SC ssp = SC.Connect(array.Host, "Admin", "Secret1");
                ISCSILocalPortDynamicConfigObject port = ISCSILocalPortDynamicConfigObject.Get(ssp, 1);

                port.iSCSIFlags |= iSCSIFlags.ChapAuth;
                port.iSCSIFlags |= iSCSIFlags.DataDigest;

                Assert.Equal(iSCSIFlags.ChapAuth | iSCSIFlags.DataDigest, port.iSCSIFlags);
                Assert.True(port.ModifyObject(ssp));
                Assert.Equal("2176", array.Value("iScsiLocalPortDynamicConfig", "iSCSIFlags"));
            }
        }

        /// <summary>
        /// The array pads a one-digit hour with a second space: "11/21/2007  9:50:09 AM".
        /// </summary>
        [Fact]
        public void ControllerBootTimesAreReadFromTheArraysTimestamps()
        {
            using (var array = new StandInArray(certificates))
            {
                SC ssp = SC.Connect(array.Host, "Admin", "Secret1");

                var controllers = ControllerObject.GetBulk(ssp);

                Assert.Equal(new DateTime(2007, 11, 21, 9, 50, 9), controllers[0].LastBootTimeDate);
                Assert.Equal(new DateTime(2007, 11, 21, 22, 14, 37), controllers[1].LastBootTimeDate);
            }
        }

        [Theory]
        [InlineData("deflate")]
        [InlineData("gzip")]
        [InlineData("none")]
        public void RepliesAreReadInEachEncoding(string encoding)
        {
            using (var array = new StandInArray(certificates, encoding))
            {
                SC ssp = SC.Connect(array.Host, "Admin", "Secret1");

                Assert.Equal("192.0.2.40", SystemObject.Get(ssp).ManagementIP);
                Assert.Equal(new[] { "20412", "20413" }, ControllerObject.GetBulk(ssp).Select(c => c.HardwareSN.ToString()).ToArray());
            }
        }
    }
}
