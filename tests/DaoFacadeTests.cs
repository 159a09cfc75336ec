/*
 * Exercises each SDA DAO facade against a real database, one fact per table, plus one fact for an
 * unreachable database. Each facade fact filters b out of the list reads and reads single rows
 * through an empty search object. It then passes its rows and the facade's methods as delegates to
 * UpdateDeleteTruncate. The reflection helpers read ID, IS_ACTIVE and IS_DELETE by name, which is
 * what lets that one generic helper serve every entity type. Expected ID arrays list a before c,
 * so the facts rely on IDs growing in the order rows were created.
 */
using Inventec.Core;
using SDA.DAO.SdaCommune;
using SDA.DAO.SdaConfig;
using SDA.DAO.SdaDistrict;
using SDA.DAO.SdaEventLog;
using SDA.DAO.SdaGroup;
using SDA.DAO.SdaGroupType;
using SDA.DAO.SdaLanguage;
using SDA.DAO.SdaLicense;
using SDA.DAO.SdaNotify;
using SDA.DAO.SdaProvince;
using SDA.DAO.SdaReligion;
using SDA.DAO.SdaTrouble;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace SDA.Tests
{
    /// <summary>
    /// One flow per public DAO facade, called as a caller would. Each test saves a by Create and
    /// b, c by CreateList, reads them back through the facade's own getters, then hands the rows to
    /// UpdateDeleteTruncate for the steps all facades share.
    /// </summary>
    public class DaoFacadeTests : TestDatabase
    {
        /// <summary>
        /// Reflection lets one helper read ID from any entity type; a type with no ID property, or
        /// with an ID that is not a long, throws here rather than failing an assertion.
        /// </summary>
        private static long Id(object row) => (long)row.GetType().GetProperty("ID").GetValue(row);

        /// <summary>
        /// Read as short? so that a null column comes back as null and fails an equality check
        /// against 0 or 1 instead of throwing.
        /// </summary>
        private static short? Flag(object row, string name) => (short?)row.GetType().GetProperty(name).GetValue(row);

        /// <summary>
        /// Sorting makes the comparison ignore the order in which the DAO returns rows: rows with
        /// IDs 7 and 4 give {4, 7}.
        /// </summary>
        private static long[] Ids(IEnumerable<object> rows) => rows.Select(Id).OrderBy(i => i).ToArray();

        /// <summary>
        /// Locks a by Update and b by UpdateList, checks IsUnLock, marks all three deleted (rows
        /// kept, IS_DELETE 1), then removes a by Truncate and b, c by TruncateList.
        /// </summary>
        private static void UpdateDeleteTruncate<T>(T a, T b, T c, Func<T, bool> update, Func<List<T>, bool> updateList,
            Func<long, bool> isUnLock, Func<long, T> getById, Func<T, bool> delete, Func<List<T>, bool> deleteList,
            Func<T, bool> truncate, Func<List<T>, bool> truncateList) where T : class
        {
            // Checked first so that the false results below can only come from the two updates.
            Assert.True(isUnLock(Id(a)));
            // Only the in-memory object changes here; the row is locked once update saves it.
            typeof(T).GetProperty("IS_ACTIVE").SetValue(a, (short?)0);
            Assert.True(update(a));
            typeof(T).GetProperty("IS_ACTIVE").SetValue(b, (short?)0);
            // A one-item list still goes through UpdateList, so both save paths are covered while
            // c stays active as the control.
            Assert.True(updateList(new List<T> { b }));
            // getById rereads the stored row, so this checks what was saved, not the object that
            // was just edited.
            Assert.Equal((short)0, Flag(getById(Id(a)), "IS_ACTIVE"));
            Assert.False(isUnLock(Id(a)));
            Assert.False(isUnLock(Id(b)));
            // c was never touched, so true here shows that each update locked only its own row.
            Assert.True(isUnLock(Id(c)));

            // a and b are locked at this point and both deletes still succeed, so a locked row can
            // be marked deleted.
            Assert.True(delete(a));
            Assert.True(deleteList(new List<T> { b, c }));
            // This reads IS_DELETE through getById, so it needs getById to keep returning rows
            // once they are marked deleted.
            Assert.All(new[] { a, b, c }, row => Assert.Equal((short)1, Flag(getById(Id(row)), "IS_DELETE")));

            // Truncate removes the row itself, so getById gives null for a, while b, still
            // present, shows that Truncate touched only its own row.
            Assert.True(truncate(a));
            Assert.Null(getById(Id(a)));
            Assert.NotNull(getById(Id(b)));
            // b and c go in one list so that TruncateList is shown to remove every row it is
            // given.
            Assert.True(truncateList(new List<T> { b, c }));
            Assert.Null(getById(Id(b)));
            Assert.Null(getById(Id(c)));
        }

        /// <summary>
        /// Commune has both a table and a view, so this fact also covers GetView, GetViewById and
        /// GetViewByCode.
        /// </summary>
        [Fact]
        public void SdaCommuneFacade()
        {
            var dao = new SdaCommuneDAO();
            // so is an empty search object for the single-row getters; the list reads get their
            // own filtered search below.
            var so = new SdaCommuneSO();
            SDA_COMMUNE a = new SDA_COMMUNE { COMMUNE_CODE = "A" }, b = new SDA_COMMUNE { COMMUNE_CODE = "B" }, c = new SDA_COMMUNE { COMMUNE_CODE = "C" };
            // The later assertions use a.ID, so Create has to write the new row's ID back into a.
            Assert.True(dao.Create(a));
            Assert.True(dao.CreateList(new List<SDA_COMMUNE> { b, c }));

            // The same condition goes into the table and the view expression lists so that Get and
            // GetView both leave out b.
            var search = new SdaCommuneSO();
            search.listSdaCommuneExpression.Add(o => o.COMMUNE_CODE != "B");
            search.listVSdaCommuneExpression.Add(o => o.COMMUNE_CODE != "B");
            Assert.Equal(new[] { a.ID, c.ID }, Ids(dao.Get(search, new CommonParam())));
            Assert.Equal("A", dao.GetById(a.ID, so).COMMUNE_CODE);
            Assert.Equal(b.ID, dao.GetByCode("B", so).ID);
            // Dictionary keys are codes, so with b filtered out they are A and C.
            Assert.Equal(new[] { "A", "C" }, dao.GetDicByCode(search, new CommonParam()).Keys.OrderBy(k => k));
            // With no ID given, A is found. With a.ID given, a's own row is left out of the check,
            // so its own code reads as free.
            Assert.True(dao.ExistsCode("A", null));
            Assert.False(dao.ExistsCode("A", a.ID));
            // V_SDA_COMMUNE adds nothing from SDA_DISTRICT, so the view row is checked by its own columns.
            Assert.Equal(new[] { a.ID, c.ID }, Ids(dao.GetView(search, new CommonParam())));
            // The single-row view getters take the empty so, not search, so b is still found even
            // though the list reads leave it out.
            Assert.Equal("B", dao.GetViewById(b.ID, so).COMMUNE_CODE);
            Assert.Equal(c.ID, dao.GetViewByCode("C", so).ID);

            UpdateDeleteTruncate(a, b, c, dao.Update, dao.UpdateList, dao.IsUnLock, id => dao.GetById(id, so),
                dao.Delete, dao.DeleteList, dao.Truncate, dao.TruncateList);
        }

        /// <summary>
        /// Config rows use KEY where the other tables use a code column, so GetByCode and
        /// GetDicByCode work on KEY values here.
        /// </summary>
        [Fact]
        public void SdaConfigFacade()
        {
            var dao = new SdaConfigDAO();
            var so = new SdaConfigSO();
            SDA_CONFIG a = new SDA_CONFIG { KEY = "A" }, b = new SDA_CONFIG { KEY = "B" }, c = new SDA_CONFIG { KEY = "C" };
            Assert.True(dao.Create(a));
            Assert.True(dao.CreateList(new List<SDA_CONFIG> { b, c }));

            var search = new SdaConfigSO();
            search.listSdaConfigExpression.Add(o => o.KEY != "B");
            Assert.Equal(new[] { a.ID, c.ID }, Ids(dao.Get(search, new CommonParam())));
            Assert.Equal("A", dao.GetById(a.ID, so).KEY);
            Assert.Equal(b.ID, dao.GetByCode("B", so).ID);
            Assert.Equal(new[] { "A", "C" }, dao.GetDicByCode(search, new CommonParam()).Keys.OrderBy(k => k));
            Assert.True(dao.ExistsCode("A", null));
            Assert.False(dao.ExistsCode("A", a.ID));

            UpdateDeleteTruncate(a, b, c, dao.Update, dao.UpdateList, dao.IsUnLock, id => dao.GetById(id, so),
                dao.Delete, dao.DeleteList, dao.Truncate, dao.TruncateList);
        }

        [Fact]
        public void SdaDistrictFacade()
        {
            // The province is saved first so that a and c can carry its ID; b gets none, which is
            // what keeps it out of both filtered reads.
            var province = new SDA_PROVINCE { PROVINCE_CODE = "HN", PROVINCE_NAME = "Ha Noi" };
            Assert.True(new SdaProvinceDAO().Create(province));
            var dao = new SdaDistrictDAO();
            var so = new SdaDistrictSO();
            SDA_DISTRICT a = new SDA_DISTRICT { DISTRICT_CODE = "A", PROVINCE_ID = province.ID },
                b = new SDA_DISTRICT { DISTRICT_CODE = "B" }, c = new SDA_DISTRICT { DISTRICT_CODE = "C", PROVINCE_ID = province.ID };
            Assert.True(dao.Create(a));
            Assert.True(dao.CreateList(new List<SDA_DISTRICT> { b, c }));

            var search = new SdaDistrictSO();
            // The table list filters on PROVINCE_ID and the view list on the joined PROVINCE_CODE,
            // so each read excludes b by a different column.
            search.listSdaDistrictExpression.Add(o => o.PROVINCE_ID == province.ID);
            search.listVSdaDistrictExpression.Add(o => o.PROVINCE_CODE == "HN");
            Assert.Equal(new[] { a.ID, c.ID }, Ids(dao.Get(search, new CommonParam())));
            Assert.Equal("A", dao.GetById(a.ID, so).DISTRICT_CODE);
            Assert.Equal(b.ID, dao.GetByCode("B", so).ID);
            Assert.Equal(new[] { "A", "C" }, dao.GetDicByCode(search, new CommonParam()).Keys.OrderBy(k => k));
            Assert.True(dao.ExistsCode("A", null));
            Assert.False(dao.ExistsCode("A", a.ID));
            // V_SDA_DISTRICT joins SDA_PROVINCE on PROVINCE_ID; b has no province.
            Assert.Equal(new[] { a.ID, c.ID }, Ids(dao.GetView(search, new CommonParam())));
            Assert.Equal("Ha Noi", dao.GetViewById(a.ID, so).PROVINCE_NAME);
            // The view still returns b, with PROVINCE_CODE null, so a row with no province is kept
            // rather than dropped by the join.
            Assert.Null(dao.GetViewById(b.ID, so).PROVINCE_CODE);
            Assert.Equal("HN", dao.GetViewByCode("C", so).PROVINCE_CODE);

            UpdateDeleteTruncate(a, b, c, dao.Update, dao.UpdateList, dao.IsUnLock, id => dao.GetById(id, so),
                dao.Delete, dao.DeleteList, dao.Truncate, dao.TruncateList);
        }

        [Fact]
        public void SdaEventLogFacade()
        {
            var dao = new SdaEventLogDAO();
            var so = new SdaEventLogSO();
            // Event log rows are saved with nothing set, so b is filtered out by ID and the fact
            // makes no code lookups.
            SDA_EVENT_LOG a = new SDA_EVENT_LOG(), b = new SDA_EVENT_LOG(), c = new SDA_EVENT_LOG();
            Assert.True(dao.Create(a));
            Assert.True(dao.CreateList(new List<SDA_EVENT_LOG> { b, c }));

            var search = new SdaEventLogSO();
            search.listSdaEventLogExpression.Add(o => o.ID != b.ID);
            Assert.Equal(new[] { a.ID, c.ID }, Ids(dao.Get(search, new CommonParam())));
            // a was saved with IS_ACTIVE unset and reads back 1; the shared steps need that, since
            // they start by asserting that a is unlocked.
            Assert.Equal((short)1, dao.GetById(a.ID, so).IS_ACTIVE);

            UpdateDeleteTruncate(a, b, c, dao.Update, dao.UpdateList, dao.IsUnLock, id => dao.GetById(id, so),
                dao.Delete, dao.DeleteList, dao.Truncate, dao.TruncateList);
        }

        [Fact]
        public void SdaGroupFacade()
        {
            var dao = new SdaGroupDAO();
            var so = new SdaGroupSO();
            // As in the commune fact, the view list is filtered too, since this facade also reads
            // a view.
            SDA_GROUP a = new SDA_GROUP { GROUP_CODE = "A" }, b = new SDA_GROUP { GROUP_CODE = "B" }, c = new SDA_GROUP { GROUP_CODE = "C" };
            Assert.True(dao.Create(a));
            Assert.True(dao.CreateList(new List<SDA_GROUP> { b, c }));

            var search = new SdaGroupSO();
            search.listSdaGroupExpression.Add(o => o.GROUP_CODE != "B");
            search.listVSdaGroupExpression.Add(o => o.GROUP_CODE != "B");
            Assert.Equal(new[] { a.ID, c.ID }, Ids(dao.Get(search, new CommonParam())));
            Assert.Equal("A", dao.GetById(a.ID, so).GROUP_CODE);
            Assert.Equal(b.ID, dao.GetByCode("B", so).ID);
            Assert.Equal(new[] { "A", "C" }, dao.GetDicByCode(search, new CommonParam()).Keys.OrderBy(k => k));
            Assert.True(dao.ExistsCode("A", null));
            Assert.False(dao.ExistsCode("A", a.ID));
            // V_SDA_GROUP adds nothing from SDA_GROUP_TYPE, so the view row is checked by its own columns.
            Assert.Equal(new[] { a.ID, c.ID }, Ids(dao.GetView(search, new CommonParam())));
            Assert.Equal("B", dao.GetViewById(b.ID, so).GROUP_CODE);
            Assert.Equal(c.ID, dao.GetViewByCode("C", so).ID);

            UpdateDeleteTruncate(a, b, c, dao.Update, dao.UpdateList, dao.IsUnLock, id => dao.GetById(id, so),
                dao.Delete, dao.DeleteList, dao.Truncate, dao.TruncateList);
        }

        [Fact]
        public void SdaGroupTypeFacade()
        {
            var dao = new SdaGroupTypeDAO();
            var so = new SdaGroupTypeSO();
            // Only a gets a name, and the GetById check reads it back to show a stored column
            // other than the code.
            SDA_GROUP_TYPE a = new SDA_GROUP_TYPE { GROUP_TYPE_CODE = "A", GROUP_TYPE_NAME = "Alpha" },
                b = new SDA_GROUP_TYPE { GROUP_TYPE_CODE = "B" }, c = new SDA_GROUP_TYPE { GROUP_TYPE_CODE = "C" };
            Assert.True(dao.Create(a));
            Assert.True(dao.CreateList(new List<SDA_GROUP_TYPE> { b, c }));

            var search = new SdaGroupTypeSO();
            search.listSdaGroupTypeExpression.Add(o => o.GROUP_TYPE_CODE != "B");
            Assert.Equal(new[] { a.ID, c.ID }, Ids(dao.Get(search, new CommonParam())));
            Assert.Equal("Alpha", dao.GetById(a.ID, so).GROUP_TYPE_NAME);
            Assert.Equal(b.ID, dao.GetByCode("B", so).ID);
            Assert.Equal(new[] { "A", "C" }, dao.GetDicByCode(search, new CommonParam()).Keys.OrderBy(k => k));
            Assert.True(dao.ExistsCode("A", null));
            Assert.False(dao.ExistsCode("A", a.ID));

            UpdateDeleteTruncate(a, b, c, dao.Update, dao.UpdateList, dao.IsUnLock, id => dao.GetById(id, so),
                dao.Delete, dao.DeleteList, dao.Truncate, dao.TruncateList);
        }

        [Fact]
        public void SdaLicenseFacade()
        {
            var dao = new SdaLicenseDAO();
            var so = new SdaLicenseSO();
            // This fact sets no code and makes no code lookups, so it checks only the list and ID
            // reads before the shared steps.
            SDA_LICENSE a = new SDA_LICENSE(), b = new SDA_LICENSE(), c = new SDA_LICENSE();
            Assert.True(dao.Create(a));
            Assert.True(dao.CreateList(new List<SDA_LICENSE> { b, c }));

            var search = new SdaLicenseSO();
            search.listSdaLicenseExpression.Add(o => o.ID != b.ID);
            Assert.Equal(new[] { a.ID, c.ID }, Ids(dao.Get(search, new CommonParam())));
            // IS_DELETE reads back 0 for a new row, the value that the shared steps later see
            // Delete turn to 1.
            Assert.Equal((short)0, dao.GetById(a.ID, so).IS_DELETE);

            UpdateDeleteTruncate(a, b, c, dao.Update, dao.UpdateList, dao.IsUnLock, id => dao.GetById(id, so),
                dao.Delete, dao.DeleteList, dao.Truncate, dao.TruncateList);
        }

        [Fact]
        public void SdaNotifyFacade()
        {
            var dao = new SdaNotifyDAO();
            var so = new SdaNotifySO();
            // As with event logs, rows are saved empty and told apart by ID.
            SDA_NOTIFY a = new SDA_NOTIFY(), b = new SDA_NOTIFY(), c = new SDA_NOTIFY();
            Assert.True(dao.Create(a));
            Assert.True(dao.CreateList(new List<SDA_NOTIFY> { b, c }));

            var search = new SdaNotifySO();
            search.listSdaNotifyExpression.Add(o => o.ID != b.ID);
            Assert.Equal(new[] { a.ID, c.ID }, Ids(dao.Get(search, new CommonParam())));
            // New rows read back as active, the state the shared steps expect before they lock a.
            Assert.Equal((short)1, dao.GetById(a.ID, so).IS_ACTIVE);

            UpdateDeleteTruncate(a, b, c, dao.Update, dao.UpdateList, dao.IsUnLock, id => dao.GetById(id, so),
                dao.Delete, dao.DeleteList, dao.Truncate, dao.TruncateList);
        }

        [Fact]
        public void SdaProvinceFacade()
        {
            var dao = new SdaProvinceDAO();
            var so = new SdaProvinceSO();
            // Province also has a view, so its fact covers the view getters as well as the table
            // ones.
            SDA_PROVINCE a = new SDA_PROVINCE { PROVINCE_CODE = "A", PROVINCE_NAME = "Alpha" },
                b = new SDA_PROVINCE { PROVINCE_CODE = "B" }, c = new SDA_PROVINCE { PROVINCE_CODE = "C" };
            Assert.True(dao.Create(a));
            Assert.True(dao.CreateList(new List<SDA_PROVINCE> { b, c }));

            var search = new SdaProvinceSO();
            search.listSdaProvinceExpression.Add(o => o.PROVINCE_CODE != "B");
            search.listVSdaProvinceExpression.Add(o => o.PROVINCE_CODE != "B");
            Assert.Equal(new[] { a.ID, c.ID }, Ids(dao.Get(search, new CommonParam())));
            Assert.Equal("Alpha", dao.GetById(a.ID, so).PROVINCE_NAME);
            Assert.Equal(b.ID, dao.GetByCode("B", so).ID);
            Assert.Equal(new[] { "A", "C" }, dao.GetDicByCode(search, new CommonParam()).Keys.OrderBy(k => k));
            Assert.True(dao.ExistsCode("A", null));
            Assert.False(dao.ExistsCode("A", a.ID));
            // V_SDA_PROVINCE adds nothing from SDA_NATIONAL, so the view row is checked by its own columns.
            Assert.Equal(new[] { a.ID, c.ID }, Ids(dao.GetView(search, new CommonParam())));
            Assert.Equal("B", dao.GetViewById(b.ID, so).PROVINCE_CODE);
            Assert.Equal(c.ID, dao.GetViewByCode("C", so).ID);

            UpdateDeleteTruncate(a, b, c, dao.Update, dao.UpdateList, dao.IsUnLock, id => dao.GetById(id, so),
                dao.Delete, dao.DeleteList, dao.Truncate, dao.TruncateList);
        }

        [Fact]
        public void SdaReligionFacade()
        {
            var dao = new SdaReligionDAO();
            var so = new SdaReligionSO();
            SDA_RELIGION a = new SDA_RELIGION { RELIGION_CODE = "A", RELIGION_NAME = "Alpha" },
                b = new SDA_RELIGION { RELIGION_CODE = "B" }, c = new SDA_RELIGION { RELIGION_CODE = "C" };
            Assert.True(dao.Create(a));
            Assert.True(dao.CreateList(new List<SDA_RELIGION> { b, c }));

            var search = new SdaReligionSO();
            search.listSdaReligionExpression.Add(o => o.RELIGION_CODE != "B");
            Assert.Equal(new[] { a.ID, c.ID }, Ids(dao.Get(search, new CommonParam())));
            Assert.Equal("Alpha", dao.GetById(a.ID, so).RELIGION_NAME);
            Assert.Equal(b.ID, dao.GetByCode("B", so).ID);
            Assert.Equal(new[] { "A", "C" }, dao.GetDicByCode(search, new CommonParam()).Keys.OrderBy(k => k));
            // The second call passes a's own ID, which makes a's code read as free;
            // SdaReligionUpdateBehaviorEv passes the row's own ID to its code check in the same
            // way.
            Assert.True(dao.ExistsCode("A", null));
            Assert.False(dao.ExistsCode("A", a.ID));

            UpdateDeleteTruncate(a, b, c, dao.Update, dao.UpdateList, dao.IsUnLock, id => dao.GetById(id, so),
                dao.Delete, dao.DeleteList, dao.Truncate, dao.TruncateList);
        }

        [Fact]
        public void SdaTroubleFacade()
        {
            var dao = new SdaTroubleDAO();
            var so = new SdaTroubleSO();
            // Trouble codes go through the same code, dictionary and ExistsCode checks as the
            // other coded tables.
            SDA_TROUBLE a = new SDA_TROUBLE { TROUBLE_CODE = "A" }, b = new SDA_TROUBLE { TROUBLE_CODE = "B" }, c = new SDA_TROUBLE { TROUBLE_CODE = "C" };
            Assert.True(dao.Create(a));
            Assert.True(dao.CreateList(new List<SDA_TROUBLE> { b, c }));

            var search = new SdaTroubleSO();
            search.listSdaTroubleExpression.Add(o => o.TROUBLE_CODE != "B");
            Assert.Equal(new[] { a.ID, c.ID }, Ids(dao.Get(search, new CommonParam())));
            Assert.Equal("A", dao.GetById(a.ID, so).TROUBLE_CODE);
            Assert.Equal(b.ID, dao.GetByCode("B", so).ID);
            Assert.Equal(new[] { "A", "C" }, dao.GetDicByCode(search, new CommonParam()).Keys.OrderBy(k => k));
            Assert.True(dao.ExistsCode("A", null));
            Assert.False(dao.ExistsCode("A", a.ID));

            UpdateDeleteTruncate(a, b, c, dao.Update, dao.UpdateList, dao.IsUnLock, id => dao.GetById(id, so),
                dao.Delete, dao.DeleteList, dao.Truncate, dao.TruncateList);
        }

        /// <summary>
        /// With the database out of reach, each list read comes back empty with param.HasException
        /// set, so the failure is not read as no matching rows.
        /// </summary>
        [Fact]
        public void ListReadsFlagAnUnreachableDatabase()
        {
            // The folder in the path has a new random name and is never created, so every read
            // below fails to reach the database.
            Environment.SetEnvironmentVariable("SDA_DB", "Data Source=" + Path.Combine(Path.GetTempPath(), "sda-missing-" + Guid.NewGuid().ToString("N"), "sda.db"));
            // The reads mix list, view and dictionary getters over several facades, and each takes
            // the CommonParam it is expected to flag.
            var reads = new List<Func<CommonParam, IEnumerable>>
            {
                p => new SdaGroupDAO().Get(new SdaGroupSO(), p),
                p => new SdaGroupDAO().GetView(new SdaGroupSO(), p),
                p => new SdaGroupDAO().GetDicByCode(new SdaGroupSO(), p),
                p => new SdaLanguageDAO().Get(new SdaLanguageSO(), p),
                p => new SdaConfigDAO().GetDicByCode(new SdaConfigSO(), p),
                p => new SdaDistrictDAO().GetDicByCode(new SdaDistrictSO(), p),
                p => new SdaProvinceDAO().GetDicByCode(new SdaProvinceSO(), p),
                p => new SdaReligionDAO().GetDicByCode(new SdaReligionSO(), p),
                p => new SdaTroubleDAO().GetDicByCode(new SdaTroubleSO(), p),
            };
            foreach (var read in reads)
            {
                // A new param for each read, so a flag set by an earlier read cannot make a later
                // one pass.
                CommonParam param = new CommonParam();
                // Assert.Empty fails on null, so a read must return an empty collection, not null,
                // when the database is out of reach.
                Assert.Empty(read(param));
                Assert.True(param.HasException);
            }
        }
    }
}
