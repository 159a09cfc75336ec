/*
 * Exercises SdaReligionDAO directly, with no manager in between, on the empty SQLite database that
 * TestDatabase prepares for each test. Seed writes rows through CreateList and hands back the same
 * instances, and the tests then use their IDs with GetById, ExistsCode, Delete and Truncate. After
 * acting, the tests read state back with Get or GetById, so a call's boolean result is checked
 * against what the store holds.
 */
using Inventec.Core;
using SDA.DAO.SdaReligion;
using SDA.DAO.StagingObject;
using SDA.EFMODEL.DataModels;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace SDA.Tests
{
    /// <summary>
    /// The rules every facade rests on (paging, ordering, ExistsCode, delete against truncate, the
    /// checks of the list forms and of null input), each path once, through SdaReligionDAO.
    /// </summary>
    public class DaoRuleTests : TestDatabase
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own DAO.
        /// </summary>
        private readonly SdaReligionDAO dao = new SdaReligionDAO();

        /// <summary>
        /// Names are built from the codes, so ordering by RELIGION_NAME gives the same order as
        /// RELIGION_CODE, and the ordering test relies on this. CreateList must succeed, and the
        /// returned instances are the ones whose IDs the tests use.
        /// </summary>
        private SDA_RELIGION[] Seed(params string[] codes)
        {
            List<SDA_RELIGION> rows = codes.Select(c => new SDA_RELIGION { RELIGION_CODE = c, RELIGION_NAME = "Name " + c }).ToList();
            Assert.True(dao.CreateList(rows));
            return rows.ToArray();
        }

        private static SdaReligionSO Order(string field, string direction)
        {
            return new SdaReligionSO { OrderField = field, OrderDirection = direction };
        }

        private static string[] Codes(List<SDA_RELIGION> rows)
        {
            return rows.Select(r => r.RELIGION_CODE).ToArray();
        }

        /// <summary>
        /// Rereads the row by ID with an empty filter; after Truncate it returns null.
        /// </summary>
        private SDA_RELIGION Stored(SDA_RELIGION row)
        {
            return dao.GetById(row.ID, new SdaReligionSO());
        }

        [Fact]
        public void PagingCountsTheWholeMatchAndNeedsOrderStartAndLimit()
        {
            Seed("C", "A", "B");
            SdaReligionSO byCode = Order("RELIGION_CODE", "ASC");

            // With the codes sorted A, B, C, Start 1 and Limit 1 skip one row and take one, giving
            // B, while Count still reports all 3 matches.
            CommonParam page = new CommonParam { Start = 1, Limit = 1 };
            Assert.Equal(new[] { "B" }, Codes(dao.Get(byCode, page)));
            Assert.Equal(3, page.Count);

            page = new CommonParam { Start = 0, Limit = 2 };
            Assert.Equal(new[] { "A", "B" }, Codes(dao.Get(byCode, page)));
            Assert.Equal(3, page.Count);

            // First-page shortcut: everything fits on page one, so all rows come back unskipped.
            page = new CommonParam { Start = 0, Limit = 10 };
            Assert.Equal(new[] { "A", "B", "C" }, Codes(dao.Get(byCode, page)));
            Assert.Equal(3, page.Count);

            // Limit without Start: sorted, not paged, Count left alone.
            page = new CommonParam { Limit = 1 };
            Assert.Equal(new[] { "A", "B", "C" }, Codes(dao.Get(byCode, page)));
            Assert.Null(page.Count);

            // Start and Limit with an order field but no direction: neither sorted nor paged.
            page = new CommonParam { Start = 0, Limit = 1 };
            // The returned list holds all 3 rows, because without a direction the request is not
            // paged.
            Assert.Equal(3, dao.Get(new SdaReligionSO { OrderField = "RELIGION_CODE" }, page).Count);
            Assert.Null(page.Count);
        }

        [Fact]
        public void OrderByPropertySortsByTheNamedFieldAscendingOrDescending()
        {
            SDA_RELIGION[] rows = Seed("B", "C", "A");
            Assert.Equal(new[] { "A", "B", "C" }, Codes(dao.Get(Order("RELIGION_NAME", "ASC"), new CommonParam())));
            // The direction is compared without case.
            Assert.Equal(rows.Select(r => r.ID).OrderByDescending(id => id), dao.Get(Order("ID", "desc"), new CommonParam()).Select(r => r.ID));
        }

        [Fact]
        public void ExistsCodeSkipsTheRecordItselfAndDeletedRows()
        {
            // The DAO accepts the duplicate B, which gives two rows with the same code for the
            // exclusion checks below.
            SDA_RELIGION[] rows = Seed("A", "B", "B");
            Assert.False(dao.ExistsCode("A", rows[0].ID));
            // A null ID excludes nothing, so the A row itself counts.
            Assert.True(dao.ExistsCode("A", null));
            // Excluding the first B still leaves the second one.
            Assert.True(dao.ExistsCode("B", rows[1].ID));

            Assert.True(dao.Delete(rows[2]));
            // The second B is now marked deleted, so excluding the first B finds nothing.
            Assert.False(dao.ExistsCode("B", rows[1].ID));
        }

        [Fact]
        public void DeleteMarksTheRowAndTruncateRemovesIt()
        {
            SDA_RELIGION row = Seed("A")[0];
            Assert.True(dao.Delete(row));
            // Delete only marks the row, so an empty filter still returns it.
            SDA_RELIGION stored = Assert.Single(dao.Get(new SdaReligionSO(), new CommonParam()));
            Assert.Equal((short)1, stored.IS_DELETE);
            Assert.Equal("A", stored.RELIGION_CODE);

            Assert.True(dao.Truncate(row));
            Assert.Empty(dao.Get(new SdaReligionSO(), new CommonParam()));
            Assert.Null(Stored(row));
            // Once the row is gone, neither form finds anything to act on.
            Assert.False(dao.Delete(row));
            Assert.False(dao.Truncate(row));
            // IsUnLock also reports false for an ID with no row.
            Assert.False(dao.IsUnLock(row.ID));
        }

        [Fact]
        public void ListFormsRefuseIdsOfZeroOrLessAndMissingRowsWithoutChangingAnything()
        {
            SDA_RELIGION[] rows = Seed("A", "B");
            // An ID 100 past the last seeded one, so no row has it.
            SDA_RELIGION missing = new SDA_RELIGION { ID = rows[1].ID + 100 };

            // Each list pairs a valid row with one bad entry, so a false result means the whole
            // list is refused, not just the bad entry.
            Assert.False(dao.DeleteList(new List<SDA_RELIGION> { rows[0], new SDA_RELIGION { ID = 0 } }));
            Assert.False(dao.DeleteList(new List<SDA_RELIGION> { rows[0], missing }));
            Assert.False(dao.TruncateList(new List<SDA_RELIGION> { rows[1], new SDA_RELIGION { ID = -1 } }));
            Assert.False(dao.TruncateList(new List<SDA_RELIGION> { rows[1], missing }));

            // Neither seeded row was marked deleted or removed: the valid entries in the refused
            // lists were left untouched.
            Assert.All(rows, row => Assert.Equal((short)0, Stored(row).IS_DELETE));
        }

        [Fact]
        public void NullOrUnsavedInputReturnsFalse()
        {
            Assert.False(dao.Create(null));
            Assert.False(dao.CreateList(null));
            Assert.False(dao.Update(null));
            Assert.False(dao.UpdateList(null));
            Assert.False(dao.Delete(null));
            Assert.False(dao.DeleteList(null));
            Assert.False(dao.Truncate(null));
            Assert.False(dao.TruncateList(null));

            // A record that was never saved has ID 0, which Update, Delete and Truncate refuse.
            SDA_RELIGION unsaved = new SDA_RELIGION { RELIGION_CODE = "A" };
            Assert.False(dao.Update(unsaved));
            Assert.False(dao.Delete(unsaved));
            Assert.False(dao.Truncate(unsaved));
            // None of the refused calls above stored anything.
            Assert.Empty(dao.Get(new SdaReligionSO(), new CommonParam()));
        }
    }
}
