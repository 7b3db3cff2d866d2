using System.Collections.Generic;
using System.Linq;
using Torritix.Magellan.SANParserInterface;
using Xunit;

namespace Program.Tests.SANParserInterface
{
    /// <summary>
    /// The comparers that order what the parser writes.
    /// </summary>
    public class ComparerTests
    {
        static DiskDTO Disk(int enclosure, int bus, int slot)
        {
            return new DiskDTO { Enclosure = enclosure, Bus = bus, Slot = slot };
        }

        [Fact]
        public void ComparersOrderDisksByEnclosureBusSlotEnclosuresSPFirstAndRaidGroupsByNumber()
        {
            var disks = new List<DiskDTO> { Disk(1, 0, 0), Disk(0, 1, 1), Disk(0, 0, 3), Disk(0, 1, 0), Disk(0, 0, 2) };
            disks.Sort(new DiskComparer());
            Assert.Equal(new[] { "0.0.2", "0.0.3", "0.1.0", "0.1.1", "1.0.0" },
                disks.Select(d => d.Enclosure + "." + d.Bus + "." + d.Slot).ToArray());

            var enclosures = new List<EnclosureDTO>
            {
                new EnclosureDTO { Name = "DAE2" }, new EnclosureDTO { Name = "SPE" }, new EnclosureDTO { Name = "DAE1" }
            };
            enclosures.Sort(new EnclosureComparer());
            Assert.Equal(new[] { "SPE", "DAE1", "DAE2" }, enclosures.Select(e => e.Name).ToArray());
            Assert.Equal(0, new EnclosureComparer().Compare(new EnclosureDTO { Name = "SPE" }, new EnclosureDTO { Name = "spa" }));

            var groups = new List<RaidGroupDTO> { new RaidGroupDTO { ID = "10" }, new RaidGroupDTO { ID = "9" }, new RaidGroupDTO { ID = "1" } };
            groups.Sort(new RaidGroupComparer());
            Assert.Equal(new[] { "1", "9", "10" }, groups.Select(g => g.ID).ToArray());
        }
    }
}
