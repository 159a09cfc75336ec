using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;

namespace SDA.MANAGER.Core.SdaReligion.Create
{
    /// <summary>
    /// Runs the create behaviour for an SDA_RELIGION; any other data changes nothing.
    /// </summary>
    class SdaReligionCreate : BeanObjectBase, IDelegacy
    {
        object entity;

        internal SdaReligionCreate(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public bool Execute()
        {
            if (entity is SDA_RELIGION)
            {
                ISdaReligionCreate behavior = new SdaReligionCreateBehaviorEv(param, (SDA_RELIGION)entity);
                return behavior.Run();
            }
            return false;
        }
    }
}
