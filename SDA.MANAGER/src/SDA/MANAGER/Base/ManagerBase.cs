/*
 * Base for managers; it only passes the caller's param to BusinessBase, which makes one when null.
 */
using Inventec.Core;

namespace SDA.MANAGER.Base
{
    public class ManagerBase : BusinessBase
    {
        public ManagerBase(CommonParam param)
            : base(param)
        {
        }
    }
}
