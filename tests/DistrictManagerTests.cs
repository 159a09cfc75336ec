/*
 * Runs SdaDistrictManager through a catalogue life cycle, the province-joined view and its
 * refusals, each test on a fresh empty database. All managers built in a test share one
 * CommonParam, so messages, bug codes, the exception flag and the paging Count collect there. The
 * results show that default listings come back newest ID first, that keywords match without regard
 * to case, and that a locked district refuses update and delete with a message rather than a bug
 * code.
 */
using Inventec.Core;
using SDA.DAO.SdaProvince;
using SDA.EFMODEL.DataModels;
using SDA.LibraryBug;
using SDA.LibraryMessage;
using SDA.MANAGER.Core.SdaDistrict.Get;
using SDA.MANAGER.Manager;
using System.Collections.Generic;
using Xunit;

namespace SDA.Tests
{
    public class DistrictManagerTests : TestDatabase
    {
        private readonly CommonParam param = new CommonParam();

        /// <summary>
        /// On success the manager fills ID into the passed instance, and the tests then use that
        /// ID.
        /// </summary>
        private SDA_DISTRICT Create(string code, string name, long? provinceId = null)
        {
            SDA_DISTRICT data = new SDA_DISTRICT { DISTRICT_CODE = code, DISTRICT_NAME = name, PROVINCE_ID = provinceId };
            Assert.NotNull(new SdaDistrictManager(param).Create(data));
            return data;
        }

        [Fact]
        public void CatalogueJob()
        {
            SdaDistrictManager manager = new SdaDistrictManager(param);
            SDA_DISTRICT bd = Create("BD", "Ba Dinh");
            SDA_DISTRICT hk = Create("HK", "Hoan Kiem");
            Assert.Equal("Ba Dinh", manager.Get<SDA_DISTRICT>(bd.ID).DISTRICT_NAME);
            List<SDA_DISTRICT> all = manager.Get<List<SDA_DISTRICT>>(new SdaDistrictFilterQuery());
            // HK was created after BD, so the default order is newest ID first.
            Assert.Equal(new[] { hk.ID, bd.ID }, all.ConvertAll(o => o.ID).ToArray());

            // Lower-case kiem matches Kiem in the name, so the keyword match ignores case.
            List<object> rows = manager.GetDynamic(new SdaDistrictFilterQuery { KEY_WORD = " kiem" });
            Assert.Equal(hk.ID, Assert.IsType<SDA_DISTRICT>(Assert.Single(rows)).ID);

            bd.DISTRICT_NAME = "Quan Ba Dinh";
            Assert.NotNull(manager.Update(bd));
            Assert.Equal("Quan Ba Dinh", manager.Get<SDA_DISTRICT>(bd.ID).DISTRICT_NAME);

            // ChangeLock toggles IS_ACTIVE, from 1 to 0 here and back to 1 on the second call.
            Assert.NotNull(manager.ChangeLock(bd));
            Assert.Equal((short)0, manager.Get<SDA_DISTRICT>(bd.ID).IS_ACTIVE);
            Assert.NotNull(manager.ChangeLock(bd));
            Assert.Equal((short)1, manager.Get<SDA_DISTRICT>(bd.ID).IS_ACTIVE);

            Assert.True(manager.Delete(bd));
            Assert.Null(manager.Get<SDA_DISTRICT>(bd.ID));
            Assert.False(param.HasException);
            Assert.Empty(param.Messages);
        }

        [Fact]
        public void ViewJoinsTheProvince()
        {
            SDA_PROVINCE hanoi = new SDA_PROVINCE { PROVINCE_CODE = "HN", PROVINCE_NAME = "Ha Noi" };
            SDA_PROVINCE hue = new SDA_PROVINCE { PROVINCE_CODE = "TTH", PROVINCE_NAME = "Thua Thien Hue" };
            // The provinces go in through the DAO directly; the manager under test handles
            // districts only.
            Assert.True(new SdaProvinceDAO().Create(hanoi));
            Assert.True(new SdaProvinceDAO().Create(hue));
            SDA_DISTRICT bd = Create("BD", "Ba Dinh", hanoi.ID);
            SDA_DISTRICT hk = Create("HK", "Hoan Kiem", hanoi.ID);
            Create("PV", "Phu Vang", hue.ID);
            SdaDistrictManager manager = new SdaDistrictManager(param);

            V_SDA_DISTRICT row = manager.Get<V_SDA_DISTRICT>(bd.ID);
            Assert.Equal(("BD", "HN", "Ha Noi"), (row.DISTRICT_CODE, row.PROVINCE_CODE, row.PROVINCE_NAME));

            // The keyword matches the joined province name: BD and HK are in Ha Noi and PV is not,
            // and the two matches come back newest first.
            List<V_SDA_DISTRICT> rows = manager.Get<List<V_SDA_DISTRICT>>(new SdaDistrictViewFilterQuery { KEY_WORD = "HA NOI" });
            Assert.Equal(new[] { hk.ID, bd.ID }, rows.ConvertAll(o => o.ID).ToArray());
            rows = manager.Get<List<V_SDA_DISTRICT>>(new SdaDistrictViewFilterQuery { ORDER_FIELD = "PROVINCE_NAME", ORDER_DIRECTION = "asc" });
            Assert.Equal(new[] { "Ha Noi", "Ha Noi", "Thua Thien Hue" }, rows.ConvertAll(o => o.PROVINCE_NAME).ToArray());

            // Start and Limit are read from the shared param at call time, after the manager was
            // built. The two Ha Noi matches come in the order HK, BD, so skipping 1 and taking 1
            // gives BD, and Count stays 2.
            param.Start = 1;
            param.Limit = 1;
            rows = manager.Get<List<V_SDA_DISTRICT>>(new SdaDistrictViewFilterQuery { KEY_WORD = "ha noi" });
            Assert.Equal(bd.ID, Assert.Single(rows).ID);
            Assert.Equal(2, param.Count);
            Assert.False(param.HasException);
        }

        [Fact]
        public void DuplicateCodeAndLockedDistrictAreRefusedWithTheirMessages()
        {
            SDA_DISTRICT bd = Create("BD", "Ba Dinh");
            SDA_DISTRICT hk = Create("HK", "Hoan Kiem");
            SdaDistrictManager manager = new SdaDistrictManager(param);

            Assert.Null(manager.Create(new SDA_DISTRICT { DISTRICT_CODE = "BD" }));
            hk.DISTRICT_CODE = "BD";
            Assert.Null(manager.Update(hk));
            // District reports a duplicate code with TrungMa, once for the create and once for the
            // update.
            Assert.Equal(new[] { Message.Enum.TrungMa.ToString(), Message.Enum.TrungMa.ToString() }, param.Messages);

            param.Messages.Clear();
            // After the lock, both update and delete are refused with ValueKhongDuocCapNhat, and
            // the store keeps the old name.
            manager.ChangeLock(bd);
            bd.DISTRICT_NAME = "Changed";
            Assert.Null(manager.Update(bd));
            Assert.False(manager.Delete(bd));
            Assert.Equal(new[] { Message.Enum.ValueKhongDuocCapNhat.ToString(), Message.Enum.ValueKhongDuocCapNhat.ToString() }, param.Messages);
            Assert.Equal("Ba Dinh", manager.Get<SDA_DISTRICT>(bd.ID).DISTRICT_NAME);
            // None of these refusals add a bug code.
            Assert.Empty(param.BugCodes);
        }

        [Fact]
        public void MissingRecordNullAndUnknownDataReadNothing()
        {
            SdaDistrictManager manager = new SdaDistrictManager(param);
            // A missing ID, by contrast, fails with a BBData_NotFound bug code.
            Assert.False(manager.Delete(new SDA_DISTRICT { ID = 99 }));
            Assert.Equal(new[] { Bug.Enum.BBData_NotFound.ToString() }, param.BugCodes);

            // A filter of an unhandled type returns null without setting HasException.
            Assert.Null(manager.Get<List<SDA_DISTRICT>>("BD"));
            Assert.Null(manager.Get<V_SDA_DISTRICT>(99L));
            Assert.False(param.HasException);
            // Null filters also return null, and by the end of these two calls HasException is
            // set.
            Assert.Null(manager.Get<List<SDA_DISTRICT>>(null));
            Assert.Null(manager.GetDynamic(null));
            Assert.True(param.HasException);
        }
    }
}
