using Inventec.Core;

namespace SDA.MANAGER.Base
{
    /// <summary>
    /// Holds the CommonParam of a call and copies its results between layers.
    /// </summary>
    public class BusinessBase : EntityBase
    {
        protected CommonParam param;

        public BusinessBase()
            : this(null)
        {
        }

        public BusinessBase(CommonParam param)
        {
            this.param = param ?? new CommonParam();
        }

        /// <summary>
        /// Hands the caller's paging to this object before a read.
        /// </summary>
        internal void CopyCommonParamInfoGet(CommonParam param)
        {
            this.param.Start = param.Start;
            this.param.Limit = param.Limit;
        }

        /// <summary>
        /// Copies the messages, bug codes, failure flag and count of another object back into this
        /// one's param.
        /// </summary>
        internal void CopyCommonParamInfo(BusinessBase other)
        {
            this.param.Messages.AddRange(other.param.Messages);
            this.param.BugCodes.AddRange(other.param.BugCodes);
            this.param.HasException = this.param.HasException || other.param.HasException;
            this.param.Count = other.param.Count;
        }
    }
}
