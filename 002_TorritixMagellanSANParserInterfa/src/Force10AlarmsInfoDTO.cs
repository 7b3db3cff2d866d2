/*
 * Carries one alarm entry as two strings, alarm type and duration, both starting as "unknown"; the
 * constructor sets them through the properties, and the setters store any value unchanged.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class Force10AlarmsInfoDTO : IDTOObject
    {
        private String mAlarmType;
        private String mDuration;

        public Force10AlarmsInfoDTO()
        {
            AlarmType = "unknown";
            Duration = "unknown";
        }

        public String AlarmType
        {
            get { return mAlarmType; }
            set { mAlarmType = value; }
        }

        public String Duration
        {
            get { return mDuration; }
            set { mDuration = value; }
        }

    }
}
