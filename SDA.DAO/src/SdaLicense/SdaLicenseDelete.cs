/*
 * Deletes license rows through a BridgeDAO, either a single row by ID or a batch. A batch is
 * all-or-nothing. Every item needs a positive ID, and a query in a new AppContext must find
 * exactly as many rows as there are items. Otherwise a warning is logged, nothing is deleted and
 * false is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Inventec.Common.Logging;
using SDA.EFMODEL.DataModels;
using SDA.DAO.Base;
using Inventec.Core;

namespace SDA.DAO.SdaLicense
{
    class SdaLicenseDelete : EntityBase
    {
		/// <summary>
		/// Created once in the constructor and shared by the single and batch delete paths.
		/// </summary>
		private BridgeDAO<SDA_LICENSE> bridgeDAO;
        
        public SdaLicenseDelete()
            : base()
        {
			this.bridgeDAO = new BridgeDAO<SDA_LICENSE>();
		}
        
        /// <summary>
        /// Deletes by ID only when data passes IsNotNull and its ID passes IsGreaterThanZero;
        /// otherwise it returns false without touching storage. There is no try block, so
        /// exceptions from bridgeDAO propagate to the caller.
        /// </summary>
        public bool Delete(SDA_LICENSE data)
        {
            bool result = false;
            if (IsNotNull(data) && IsGreaterThanZero(data.ID))
            {
				result = bridgeDAO.Delete(data.ID);
            }
            return result;
        }
		
		public bool DeleteList(List<SDA_LICENSE> listData)
        {
             bool result = false;
            try
            {
                // A list that fails IsNotNullOrEmpty falls through, and the method returns false.
                if (IsNotNullOrEmpty(listData))
                {
                    List<long> listId = new List<long>();
                    List<SDA_LICENSE> listIdNotFound = new List<SDA_LICENSE>();
                    foreach (var data in listData)
                    {
                        // For input IDs [5, 0, 7], the item with ID 0 goes into listIdNotFound, so
                        // the whole batch is rejected below and neither 5 nor 7 is deleted.
                        if (data.ID > 0)
                        {
                            listId.Add(data.ID);
                        }
                        else
                        {
                            listIdNotFound.Add(data);
                        }
                    }

                    if (listIdNotFound.Count > 0)
                    {
                        Logging("Danh sach du lieu can delete co ton tai id <= 0." + LogUtil.TraceData(LogUtil.GetMemberName(() => listIdNotFound), listIdNotFound), LogType.Warn);
                        return result;
                    }

                    // Input counts are compared with rows found. For input IDs [5, 5], the
                    // Contains query returns one row against two items, so the batch is rejected.
                    // The same happens when an ID has no row.
                    using (var context = new AppContext())
                    {
                        //Tien hanh truy van danh sach can xoa (ket qua tra ve la danh sach cac entity se bi xoa)
                        List<SDA_LICENSE> listRaw = context.SDA_LICENSE.Where(o => listId.Contains(o.ID)).ToList();

                        //Neu du lieu tra ve khac rong thi thuc hien xoa
                        if (listRaw != null && listRaw.Count == listData.Count)
                        {
                            //Tien hanh xoa danh sach
                            result = bridgeDAO.DeleteListRaw(listRaw);
                        }
                        else
                        {
                            // After this warning the result stays false, and no rows are deleted.
                            Logging("Danh sach du lieu truy van duoc de delete null hoac so luong khong bang danh sach dau vao (listRaw.Count <> listData.Count)." + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData) + LogUtil.TraceData(LogUtil.GetMemberName(() => listRaw), listRaw), LogType.Warn);
                        }
                    }
                }
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
            {
                // The validation exception is caught before the general one because it is more
                // specific. Its details are traced first, then the input list.
                Logging(LogUtil.TraceDbException(dbEx), LogType.Error);
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), LogType.Error);
                LogSystem.Error(dbEx);
                result = false;
            }
            catch (Exception ex)
            {
                // Any other exception is logged together with the input and reported as false.
                Logging(LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData), LogType.Error);
                LogSystem.Error(ex);
                result = false;
            }
            return result;
		}
    }
}
