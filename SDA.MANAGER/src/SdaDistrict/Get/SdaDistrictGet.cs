using Inventec.Core;
using System.Collections.Generic;
using SDA.MANAGER.Base;
using SDA.MANAGER.Core.SdaDistrict.Get.Ev;
using SDA.MANAGER.Core.SdaDistrict.Get.ListDynamic;
using SDA.MANAGER.Core.SdaDistrict.Get.ListEv;
using SDA.MANAGER.Core.SdaDistrict.Get.ListV;
using SDA.MANAGER.Core.SdaDistrict.Get.V;
using SDA.EFMODEL.DataModels;

namespace SDA.MANAGER.Core.SdaDistrict.Get
{
    /// <summary>
    /// Picks the read by the type of the data: an id reads one record or its V_SDA_DISTRICT row, a
    /// view filter query a list of view rows, a filter query a list of records or, for GetDynamic,
    /// of plain objects. Any other data reads nothing.
    /// </summary>
    class SdaDistrictGet : BeanObjectBase, IDelegacyT
    {
        object entity;

        internal SdaDistrictGet(CommonParam param, object data)
            : base(param)
        {
            entity = data;
        }

        public T Execute<T>()
        {
            if (entity is long && typeof(T) == typeof(V_SDA_DISTRICT))
            {
                ISdaDistrictGetV behavior = new SdaDistrictGetVBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaDistrictViewFilterQuery)
            {
                ISdaDistrictGetListV behavior = new SdaDistrictGetListVBehaviorByViewFilterQuery(param, (SdaDistrictViewFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is long)
            {
                ISdaDistrictGetEv behavior = new SdaDistrictGetEvBehaviorById(param, (long)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaDistrictFilterQuery && typeof(T) == typeof(List<object>))
            {
                ISdaDistrictGetListDynamic behavior = new SdaDistrictGetListDynamicBehaviorByFilterQuery(param, (SdaDistrictFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            if (entity is SdaDistrictFilterQuery)
            {
                ISdaDistrictGetListEv behavior = new SdaDistrictGetListEvBehaviorByFilterQuery(param, (SdaDistrictFilterQuery)entity);
                return (T)(object)behavior.Run();
            }
            return default(T);
        }
    }
}
