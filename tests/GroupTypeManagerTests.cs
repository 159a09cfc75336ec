/*
 * Drives SdaGroupTypeManager through one catalogue life cycle on a fresh database, including one
 * refused duplicate-code update. It ends by checking that this refusal left the only message.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.LibraryMessage;
using SDA.MANAGER.Core.SdaGroupType.Get;
using SDA.MANAGER.Manager;
using System.Collections.Generic;
using Xunit;

namespace SDA.Tests
{
    public class GroupTypeManagerTests : TestDatabase
    {
        [Fact]
        public void CatalogueJob()
        {
            CommonParam param = new CommonParam();
            SdaGroupTypeManager manager = new SdaGroupTypeManager(param);
            SDA_GROUP_TYPE dept = new SDA_GROUP_TYPE { GROUP_TYPE_CODE = "DEPT", GROUP_TYPE_NAME = "Department" };
            SDA_GROUP_TYPE room = new SDA_GROUP_TYPE { GROUP_TYPE_CODE = "ROOM", GROUP_TYPE_NAME = "Room" };
            Assert.NotNull(manager.Create(dept));
            Assert.NotNull(manager.Create(room));
            Assert.Equal("Department", manager.Get<SDA_GROUP_TYPE>(dept.ID).GROUP_TYPE_NAME);
            // Lower-case depart matches Department, so the keyword match ignores case.
            Assert.Equal(dept.ID, Assert.Single(manager.Get<List<SDA_GROUP_TYPE>>(new SdaGroupTypeFilterQuery { KEY_WORD = "depart" })).ID);

            room.GROUP_TYPE_CODE = "DEPT";
            Assert.Null(manager.Update(room));
            Assert.Equal(new[] { Message.Enum.TrungMoTaHoacMa.ToString() }, param.Messages);
            Assert.Equal("ROOM", manager.Get<SDA_GROUP_TYPE>(room.ID).GROUP_TYPE_CODE);
            // Restoring the code makes the same object valid again, so the name change is
            // accepted.
            room.GROUP_TYPE_CODE = "ROOM";
            room.GROUP_TYPE_NAME = "Meeting room";
            Assert.NotNull(manager.Update(room));
            Assert.Equal("Meeting room", manager.Get<SDA_GROUP_TYPE>(room.ID).GROUP_TYPE_NAME);

            Assert.NotNull(manager.ChangeLock(dept));
            // ChangeLock writes the new flag back into the passed object, not only into the store.
            Assert.Equal((short)0, dept.IS_ACTIVE);
            // With DEPT locked, a filter on IS_ACTIVE 1 leaves only ROOM.
            Assert.Equal(room.ID, Assert.Single(manager.Get<List<SDA_GROUP_TYPE>>(new SdaGroupTypeFilterQuery { IS_ACTIVE = 1 })).ID);
            Assert.NotNull(manager.ChangeLock(dept));
            Assert.Equal((short)1, manager.Get<SDA_GROUP_TYPE>(dept.ID).IS_ACTIVE);

            Assert.True(manager.Delete(dept));
            Assert.Null(manager.Get<SDA_GROUP_TYPE>(dept.ID));
            // The one message is the duplicate refusal; the lock, unlock and delete added none.
            Assert.Single(param.Messages);
            Assert.False(param.HasException);
        }
    }
}
