using Inventec.Common.Logging;
using Inventec.Core;
using Inventec.Common.Repository;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SDA.DAO.SdaTrouble
{
    /// <summary>
    /// Each public method follows one pattern. It records the input in Input, calls a repository
    /// worker, and catches failures. Writes report failure as false, lookups as empty or null, and
    /// the two checks rethrow.
    /// </summary>
    public class SdaTroubleDAO : EntityBase
    {
        private SdaTroubleCreate CreateWorker
        {
            get
            {
                // The worker is fetched from Worker on every access, not cached in a field. Each
                // call to a public method uses whatever instance Worker.Get returns at that
                // moment.
                return (SdaTroubleCreate)Worker.Get<SdaTroubleCreate>();
            }
        }

        private SdaTroubleUpdate UpdateWorker
        {
            get
            {
                return (SdaTroubleUpdate)Worker.Get<SdaTroubleUpdate>();
            }
        }

        private SdaTroubleDelete DeleteWorker
        {
            get
            {
                return (SdaTroubleDelete)Worker.Get<SdaTroubleDelete>();
            }
        }

        private SdaTroubleTruncate TruncateWorker
        {
            get
            {
                return (SdaTroubleTruncate)Worker.Get<SdaTroubleTruncate>();
            }
        }

        private SdaTroubleGet GetWorker
        {
            get
            {
                return (SdaTroubleGet)Worker.Get<SdaTroubleGet>();
            }
        }

        private SdaTroubleCheck CheckWorker
        {
            get
            {
                return (SdaTroubleCheck)Worker.Get<SdaTroubleCheck>();
            }
        }

        /// <summary>
        /// Hàm tạo mới dữ liệu vào bảng SDA_TROUBLE
        ///  ghi log nếu không tạo được
        /// </summary>
        /// <param name="data">Dữ liệu sẽ tạo mới</param>
        public bool Create(SDA.EFMODEL.DataModels.SDA_TROUBLE data)
        {
            bool result = false;
            // Tracing the input sits in its own try block. A failure to serialize the data for the
            // log can never stop the insert below.
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                // Any exception from the worker is turned into false. Callers must check the
                // return value, because a database error never propagates from here.
                result = CreateWorker.Create(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            // Logs only on failure, together with the input. A successful call writes nothing
            // through LogInOut, which keeps normal traffic out of the log.
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }

        /// <summary>
        /// Hàm xử lý nghiệp vụ tạo mới tập dữ liệu thực thể vào cơ sở dữ liệu
        /// </summary>
        /// <param name="listData">tập dữ liệu thực thể muốn tạo</param>
        /// <returns>Trả về true nếu tạo thành công</returns>
        public bool CreateList(List<SDA.EFMODEL.DataModels.SDA_TROUBLE> listData)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                // The whole list goes to one worker call, so the single bool covers the list as a
                // whole. This method does not report which item failed.
                result = CreateWorker.CreateList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }

        /// <summary>
        /// Hàm cập nhật dữ liệu vào bảng SDA_TROUBLE
        ///  ghi log nếu không cập nhật được
        /// </summary>
        /// <param name="data">Dữ liệu sẽ cập nhật</param>
        /// <returns>Trả về true nếu cập nhật thành công</returns>
        public bool Update(SDA.EFMODEL.DataModels.SDA_TROUBLE data)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                // Same contract as Create: exceptions become false, and the input is logged only
                // when the update fails.
                result = UpdateWorker.Update(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }

        /// <summary>
        /// Hàm xử lý nghiệp vụ cập nhật một tập dữ liệu thực thể vào CSDL
        /// </summary>
        /// <param name="listData">Tập dữ liệu thực thể muốn cập nhật</param>
        /// <returns>Trả về true nếu cập nhật thành công</returns>
        public bool UpdateList(List<SDA.EFMODEL.DataModels.SDA_TROUBLE> listData)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                // One result for the whole list, as in CreateList. A false result names no failing
                // item.
                result = UpdateWorker.UpdateList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }

        /// <summary>
        /// Hàm xóa dữ liệu trong bảng SDA_TROUBLE
        ///  ghi log nếu không xóa được
        /// </summary>
        /// <param name="data">Dữ liệu sẽ xóa</param>
        public bool Delete(SDA.EFMODEL.DataModels.SDA_TROUBLE data)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                // Delete and Truncate use different workers. Keep them distinct when changing
                // either path, because Truncate is described as removing the row outright.
                result = DeleteWorker.Delete(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }

        /// <summary>
        /// Hàm thực hiện nghiệp vụ xóa dữ liệu đã cho trong CSDL
        /// </summary>
        /// <param name="listData">Tập dữ liệu thực thể muốn xóa</param>
        /// <returns>Trả về true nếu xóa thành công</returns>
        public bool DeleteList(List<SDA.EFMODEL.DataModels.SDA_TROUBLE> listData)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = DeleteWorker.DeleteList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }

        /// <summary>
        /// Hàm xóa hẳn dữ liệu của đối tượng trong bảng SDA_TROUBLE 
        ///  ghi log nếu không xóa được dữ liệu
        /// </summary>
        /// <param name="data">Dữ liệu sẽ xóa</param>
        public bool Truncate(SDA.EFMODEL.DataModels.SDA_TROUBLE data)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => data), data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                // Failures are swallowed into false and logged with the input, the same as the
                // other writes.
                result = TruncateWorker.Truncate(data);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => data), data));
            return result;
        }

        /// <summary>
        /// Hàm thực hiện nghiệp vụ xóa hẳn một tập dữ liệu thực thể đã cho trong CSDL
        /// </summary>
        /// <param name="listData">Tập dữ liệu thực thể muốn xóa</param>
        /// <returns>Trả về true nếu xóa thành công</returns>
        public bool TruncateList(List<SDA.EFMODEL.DataModels.SDA_TROUBLE> listData)
        {
            bool result = false;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                // The list goes to one worker call, so the caller gets a single result for the
                // whole batch.
                result = TruncateWorker.TruncateList(listData);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = false;
            }
            if (!result) LogInOut(LogUtil.TraceData(LogUtil.GetMemberName(() => result), result) + LogUtil.TraceData(LogUtil.GetMemberName(() => listData), listData));
            return result;
        }

        /// <summary>
        /// Hàm lấy danh sách dữ liệu đối tượng dựa vào các điều kiện tìm kiếm trong tham số
        /// và các thuộc tính phân trang. lấy danh sách - trả về danh sách
        ///  ghi log nếu không lấy được 
        /// </summary>
        /// <param name="search">Điều kiện tìm kiếm</param>
        /// <param name="param">Tham số cho phép lấy dữ liệu phân trang</param>
        public List<SDA.EFMODEL.DataModels.SDA_TROUBLE> Get(SDA.DAO.StagingObject.SdaTroubleSO search, CommonParam param)
        {
            List<SDA.EFMODEL.DataModels.SDA_TROUBLE> result = new List<SDA.EFMODEL.DataModels.SDA_TROUBLE>();
            try
            {
                // The paging parameters are traced before the search object, so a failed call's
                // log shows which page was asked for.
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.Get(search, param);
            }
            catch (Exception ex)
            {
                // The flag tells the caller that an empty list means failure, not "no matching
                // rows". The return value alone cannot show the difference.
                param.HasException = true;
                LogSystem.Error(ex);
                // Returns the empty list created above rather than null. Callers can iterate the
                // result without a null check, even on failure.
                result.Clear();
            }
            // This tests the shared param flag, not only the catch below. The worker may also set
            // HasException on param while still returning rows, and that case is logged here too.
            // A caller that reuses param across calls may see LogInOut fire for an earlier
            // failure.
            if (param.HasException)
            {
                LogInOut();
            }
            return result;
        }

        /// <summary>
        /// Hàm lấy về một dữ liệu đối tượng bởi khóa chính
        /// khi không tìm thấy trả về null không ghi log.
        /// </summary>
        /// <param name="id">Khóa chính</param>
        /// <param name="search">Điều kiện tìm kiếm</param>
        public SDA.EFMODEL.DataModels.SDA_TROUBLE GetById(long id, SDA.DAO.StagingObject.SdaTroubleSO search)
        {
            SDA.EFMODEL.DataModels.SDA_TROUBLE result = null;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                // Null means either "not found" or "query failed". Only the failure path calls
                // LogInOut, so callers that must tell these apart need to read the log.
                result = GetWorker.GetById(id, search);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = null;
                LogInOut();
            }
            return result;
        }

        /// <summary>
        /// Unlike the write and lookup methods, this check rethrows after logging. A caller never
        /// gets a default answer when the check itself fails, so it must handle the exception.
        /// `throw;` keeps the original stack trace.
        /// </summary>
        public bool IsUnLock(long id)
        {
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => id), id);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                // The worker's result is returned directly, with no failure logging on success.
                return CheckWorker.IsUnLock(id);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                LogInOut();
                throw;
            }
        }

        /// <summary>
        /// Hàm lấy về một dữ liệu đối tượng bởi mã duy nhất
        /// khi không tìm thấy trả về null không ghi log.
        /// </summary>
        /// <param name="code">Mã duy nhất</param>
        /// <param name="search">Điều kiện tìm kiếm</param>
        public SDA.EFMODEL.DataModels.SDA_TROUBLE GetByCode(string code, SDA.DAO.StagingObject.SdaTroubleSO search)
        {
            SDA.EFMODEL.DataModels.SDA_TROUBLE result = null;
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                // Same contract as GetById: null for a missing code and for an exception alike,
                // with logging only on the exception.
                result = GetWorker.GetByCode(code, search);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                result = null;
                LogInOut();
            }
            return result;
        }

        /// <summary>
        /// Hàm lấy danh sách dữ liệu đối tượng dựa vào các điều kiện tìm kiếm trong tham số
        /// và các thuộc tính phân trang. lấy danh sách - trả về từ điển với KEY ứng với mã duy nhất của đối tượng
        ///  nếu không lấy được - Log ngoại  lệ
        /// </summary>
        /// <param name="search">Điều kiện tìm kiếm</param>
        /// <param name="param">Tham số cho phép lấy dữ liệu phân trang (Skip, Take, Count)</param>
        public Dictionary<string, SDA.EFMODEL.DataModels.SDA_TROUBLE> GetDicByCode(SDA.DAO.StagingObject.SdaTroubleSO search, CommonParam param)
        {
            Dictionary<string, SDA.EFMODEL.DataModels.SDA_TROUBLE> result = new Dictionary<string, SDA.EFMODEL.DataModels.SDA_TROUBLE>();
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => param), param) + LogUtil.TraceData(LogUtil.GetMemberName(() => search), search);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            try
            {
                result = GetWorker.GetDicByCode(search, param);
            }
            catch (Exception ex)
            {
                param.HasException = true;
                LogSystem.Error(ex);
                result.Clear();
                LogInOut();
            }
            return result;
        }

        /// <summary>
        /// Hàm kiểm tra mã duy nhất có tồn tại trong cơ sở dữ liệu hay chưa
        /// nếu không kiểm tra đc - Log ngoại lệ.
        /// </summary>
        /// <param name="code">Mã muốn kiểm tra</param>
        public bool ExistsCode(string code, long? id)
        {
            try
            {
                Input = LogUtil.TraceData(LogUtil.GetMemberName(() => code), code) + LogUtil.TraceData(LogUtil.GetMemberName(() => id), id);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
            }
            // Rethrows like IsUnLock, so a failed check cannot be mistaken for "code not found"
            // (false) or "code taken" (true).
            try
            {
                return CheckWorker.ExistsCode(code, id);
            }
            catch (Exception ex)
            {
                LogSystem.Error(ex);
                // LogInOut runs before the rethrow, so the failure is recorded even if the caller
                // swallows the exception.
                LogInOut();
                throw;
            }
        }
    }

}
