/*
 * Routes group type reads by the runtime type of the data. A boxed long reads one record and a
 * filter query reads a list. The second constructor serves callers that pass a ready search
 * straight to Get.
 */
using Inventec.Core;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaGroupType.Get.Ev;
using SDA.MANAGER.Core.SdaGroupType.Get.ListEv;
using System.Collections.Generic;

namespace SDA.MANAGER.Core.SdaGroupType.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record, a filter query a list. Any
    /// other data reads nothing.
    /// </summary>
    class SdaGroupTypeGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaGroupTypeGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        internal SdaGroupTypeGet(CommonParam param)
            : base(param)
        {
        }

        internal List<SDA_GROUP_TYPE> Get(SdaGroupTypeSO search)
        {
            return DAOWorker.SdaGroupTypeDAO.Get(search, param);
        }

        public T Execute<T>()
        {
            // Only a boxed long matches. A boxed int id such as 5 fails this test and falls
            // through to default.
            if (entity is long)
            {
                ISdaGroupTypeGetEv behavior = new SdaGroupTypeGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaGroupTypeFilterQuery)
            {
                ISdaGroupTypeGetListEv behavior = new SdaGroupTypeGetListEvBehaviorByFilterQuery(param, (SdaGroupTypeFilterQuery)entity);
                // T must be the list type here; any other T makes this cast throw.
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
