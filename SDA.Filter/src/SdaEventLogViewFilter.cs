using System.Collections.Generic;

namespace SDA.Filter
{
    /// <summary>
    /// Narrows an event log query by event type ids and login name; all other filter options come
    /// from FilterBase.
    /// </summary>
    public class SdaEventLogViewFilter : FilterBase
    {
        private List<long> eventLogTypeIds;
        private string loginName;

        /// <summary>
        /// Danh sách id Event log type
        /// </summary>
        public List<long> EVENT_LOG_TYPE_IDs
        {
            // The list is returned as is, so callers share it with the filter.
            get { return eventLogTypeIds; }
            set { eventLogTypeIds = value; }
        }

        /// <summary>
        /// Login name
        /// </summary>
        public string LOGIN_NAME
        {
            get { return loginName; }
            set { loginName = value; }
        }
    }
}
