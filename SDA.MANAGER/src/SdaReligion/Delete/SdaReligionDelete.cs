using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaReligion.Delete
{
    /// <summary>
    /// Runs the delete behaviour for an SDA_RELIGION; any other data changes nothing.
    /// </summary>
    class SdaReligionDelete : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaReligionDelete(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_RELIGION)
            {
                ISdaReligionDelete behavior = new SdaReligionDeleteBehaviorEv(param, (SDA_RELIGION)entity);
                return behavior.Run();
            }
            return false;
        }
    }
}
