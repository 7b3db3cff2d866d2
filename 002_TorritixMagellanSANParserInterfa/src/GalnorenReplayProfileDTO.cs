/*
 * Describes a replay profile: name, index, type and a replay-creation setting as strings, plus the
 * volumes it applies to and its schedules. The constructor creates both lists empty, so a new
 * profile serializes with empty Volumes and Schedules wrappers and code can append entries
 * straight away. XmlArray/XmlArrayItem map the lists to Volumes/Volume and Schedules/Schedule
 * elements. The volume entries use the same GalnorenProfileVolume type as storage profiles, so one
 * volume object can be listed under both kinds of profile.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenReplayProfileDTO : IGalnorenReplayProfileDTO, IDTOObject
    {
        private List<GalnorenProfileVolume> m_oVolumes;
        /// <summary>
        /// Each schedule item carries only a schedule string and an expiration string. Nothing here
        /// sorts or deduplicates them, so insertion order is the order written out.
        /// </summary>
        private List<GalnorenReplyProfSchedule> m_oSchedules;
        private string m_strName = String.Empty;
        private string m_strIndex = String.Empty;
        private string m_strType = String.Empty;
        private string m_strReplayCreation = String.Empty;

        public GalnorenReplayProfileDTO()
        {
            m_oVolumes = new List<GalnorenProfileVolume>();
            m_oSchedules = new List<GalnorenReplyProfSchedule>();
        }

        public String Name
        {
            get
            {

                return m_strName;
            }
            set
            {

                m_strName = value;
            }
        }

        public String Index
        {
            get
            {

                return m_strIndex;
            }
            set
            {

                m_strIndex = value;
            }
        }

        public String Type
        {
            get
            {

                return m_strType;
            }
            set
            {

                m_strType = value;
            }
        }

        public String ReplayCreation
        {
            get
            {

                return m_strReplayCreation;
            }
            set
            {

                m_strReplayCreation = value;
            }
        }

        /// <summary>
        /// The setter replaces the whole list reference. A list object assigned to two profiles is
        /// shared, so adding to it through one shows up in both.
        /// </summary>
        [XmlArrayItem(ElementName = "Volume")]
        [XmlArray(ElementName = "Volumes")]
        public List<GalnorenProfileVolume> Volumes
        {
            get
            {

                return m_oVolumes;
            }
            set
            {

                m_oVolumes = value;
            }
        }

        [XmlArrayItem(ElementName = "Schedule")]
        [XmlArray(ElementName = "Schedules")]
        public List<GalnorenReplyProfSchedule> Schedules
        {
            get
            {

                return m_oSchedules;
            }
            set
            {

                m_oSchedules = value;
            }
        }

    }
}
