using Inventec.Core;

namespace SDA.MANAGER.Base
{
    /// <summary>
    /// Base of the delegacy classes and behaviours, which share their BO's param.
    /// </summary>
    public class BeanObjectBase : BusinessBase
    {
        public BeanObjectBase(CommonParam param)
            : base(param)
        {
        }
    }
}
