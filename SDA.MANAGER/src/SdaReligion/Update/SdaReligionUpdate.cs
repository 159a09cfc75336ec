using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaReligion.Update
{
    /// <summary>
    /// Runs the update behaviour for an SDA_RELIGION; any other data changes nothing.
    /// </summary>
    class SdaReligionUpdate : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaReligionUpdate(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_RELIGION)
            {
                ISdaReligionUpdate behavior = new SdaReligionUpdateBehaviorEv(param, (SDA_RELIGION)entity);
                return behavior.Run();
            }
            return false;
        }
    }
}
