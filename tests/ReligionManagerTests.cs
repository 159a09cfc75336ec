/*
 * Tests SdaReligionManager end to end on a fresh database. It covers the life cycle, the filters
 * of SdaReligionFilterQuery with paging, and refusals for duplicate codes, locked records, null
 * input and missing IDs. Each test shares one CommonParam field, and each manager reads Start and
 * Limit from it at call time.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.LibraryMessage;
using SDA.MANAGER.Core.SdaReligion.Get;
using SDA.MANAGER.Manager;
using System.Collections.Generic;
using Xunit;

namespace SDA.Tests
{
    public class ReligionManagerTests : TestDatabase
    {
        private readonly CommonParam param = new CommonParam();

        private SDA_RELIGION Create(string code, string name)
        {
            SDA_RELIGION data = new SDA_RELIGION { RELIGION_CODE = code, RELIGION_NAME = name };
            Assert.NotNull(new SdaReligionManager(param).Create(data));
            return data;
        }

        [Fact]
        public void CatalogueJob()
        {
            SdaReligionManager manager = new SdaReligionManager(param);
            SDA_RELIGION data = Create("PG", "Phat giao");
            // A new record starts active.
            Assert.Equal((short)1, manager.Get<SDA_RELIGION>(data.ID).IS_ACTIVE);

            data.RELIGION_NAME = "Dao Phat";
            Assert.NotNull(manager.Update(data));
            Assert.Equal("Dao Phat", manager.Get<SDA_RELIGION>(data.ID).RELIGION_NAME);

            Assert.NotNull(manager.ChangeLock(data));
            Assert.Equal((short)0, manager.Get<SDA_RELIGION>(data.ID).IS_ACTIVE);
            Assert.NotNull(manager.ChangeLock(data));
            Assert.Equal((short)1, manager.Get<SDA_RELIGION>(data.ID).IS_ACTIVE);

            Assert.True(manager.Delete(data));
            Assert.Null(manager.Get<SDA_RELIGION>(data.ID));
            Assert.False(param.HasException);
        }

        [Fact]
        public void FilterByKeywordIdsActiveFlagOrderAndPage()
        {
            SDA_RELIGION a = Create("A1", "Alpha");
            SDA_RELIGION b = Create("B1", "Beta");
            SDA_RELIGION c = Create("C1", "Alphabet");
            SdaReligionManager manager = new SdaReligionManager(param);
            // C is locked before the searches, to show which filters still return it.
            manager.ChangeLock(c);

            // Padded upper-case ALPHA matches Alpha and Alphabet but not Beta. The locked C is
            // still found, and it comes first as the newer row.
            List<SDA_RELIGION> found = manager.Get<List<SDA_RELIGION>>(new SdaReligionFilterQuery { KEY_WORD = " ALPHA " });
            Assert.Equal(new[] { c.ID, a.ID }, found.ConvertAll(o => o.ID).ToArray());
            // C is in the ID list but locked, so IS_ACTIVE 1 drops it.
            found = manager.Get<List<SDA_RELIGION>>(new SdaReligionFilterQuery { IDs = new List<long> { b.ID, c.ID }, IS_ACTIVE = 1 });
            Assert.Equal(b.ID, Assert.Single(found).ID);

            param.Start = 1;
            param.Limit = 1;
            // Codes descending are C1, B1, A1; skipping 1 and taking 1 gives B1, and Count 3
            // includes the locked row.
            found = manager.Get<List<SDA_RELIGION>>(new SdaReligionFilterQuery { ORDER_FIELD = "RELIGION_CODE", ORDER_DIRECTION = "DESC" });
            Assert.Equal("B1", Assert.Single(found).RELIGION_CODE);
            Assert.Equal(3, param.Count);
        }

        [Fact]
        public void DuplicateCodeAndLockedRecordAreRefused()
        {
            SDA_RELIGION a = Create("A1", "Alpha");
            SDA_RELIGION b = Create("B1", "Beta");
            SdaReligionManager manager = new SdaReligionManager(param);

            Assert.Null(manager.Create(new SDA_RELIGION { RELIGION_CODE = "A1" }));
            b.RELIGION_CODE = "A1";
            Assert.Null(manager.Update(b));
            // Religion reports a duplicate code with MaCodeBiTrung.
            Assert.Equal(new[] { Message.Enum.MaCodeBiTrung.ToString(), Message.Enum.MaCodeBiTrung.ToString() }, param.Messages);

            param.Messages.Clear();
            manager.ChangeLock(a);
            a.RELIGION_NAME = "Changed";
            Assert.Null(manager.Update(a));
            Assert.False(manager.Delete(a));
            // Only DuLieuDangBiKhoa entries are counted, one each for the refused update and the
            // refused delete.
            Assert.Equal(2, param.Messages.FindAll(m => m == Message.Enum.DuLieuDangBiKhoa.ToString()).Count);
            Assert.Equal("Alpha", manager.Get<SDA_RELIGION>(a.ID).RELIGION_NAME);
        }

        [Fact]
        public void NullInputAndMissingRecordFail()
        {
            SdaReligionManager manager = new SdaReligionManager(param);
            Assert.Null(manager.Create(null));
            Assert.True(param.HasException);
            // A separate CommonParam keeps this missing-ID delete apart from the exception flag
            // set above.
            Assert.False(new SdaReligionManager(new CommonParam()).Delete(new SDA_RELIGION { ID = 99 }));
        }
    }
}
