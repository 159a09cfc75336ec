/*
 * Runs SdaEthnicManager through create, read, keyword search, update, lock and delete, then checks
 * duplicate codes, with one CommonParam collecting the messages of each test. Default listings
 * come back newest ID first, and a duplicate code is refused with TrungMoTaHoacMa.
 */
using Inventec.Core;
using SDA.EFMODEL.DataModels;
using SDA.LibraryMessage;
using SDA.MANAGER.Core.SdaEthnic.Get;
using SDA.MANAGER.Manager;
using System.Collections.Generic;
using Xunit;

namespace SDA.Tests
{
    public class EthnicManagerTests : TestDatabase
    {
        private readonly CommonParam param = new CommonParam();

        private SDA_ETHNIC Create(string code, string name)
        {
            SDA_ETHNIC data = new SDA_ETHNIC { ETHNIC_CODE = code, ETHNIC_NAME = name };
            Assert.NotNull(new SdaEthnicManager(param).Create(data));
            return data;
        }

        [Fact]
        public void CatalogueJob()
        {
            SdaEthnicManager manager = new SdaEthnicManager(param);
            SDA_ETHNIC kinh = Create("KINH", "Kinh");
            SDA_ETHNIC tay = Create("TAY", "Tay");
            Assert.Equal("Kinh", manager.Get<SDA_ETHNIC>(kinh.ID).ETHNIC_NAME);
            List<SDA_ETHNIC> all = manager.Get<List<SDA_ETHNIC>>(new SdaEthnicFilterQuery());
            // TAY was created second, so it is listed first.
            Assert.Equal(new[] { tay.ID, kinh.ID }, all.ConvertAll(o => o.ID).ToArray());

            // The keyword TAY matches the Tay row alone, and GetDynamic returns it as an
            // SDA_ETHNIC held as an object.
            List<object> rows = manager.GetDynamic(new SdaEthnicFilterQuery { KEY_WORD = "TAY" });
            Assert.Equal(tay.ID, Assert.IsType<SDA_ETHNIC>(Assert.Single(rows)).ID);

            kinh.ETHNIC_NAME = "Viet";
            Assert.NotNull(manager.Update(kinh));
            Assert.Equal("Viet", manager.Get<SDA_ETHNIC>(kinh.ID).ETHNIC_NAME);

            Assert.NotNull(manager.ChangeLock(kinh));
            // Locking sets IS_ACTIVE to 0, so a filter on 0 finds only KINH.
            Assert.Equal(kinh.ID, Assert.Single(manager.Get<List<SDA_ETHNIC>>(new SdaEthnicFilterQuery { IS_ACTIVE = 0 })).ID);
            Assert.NotNull(manager.ChangeLock(kinh));
            Assert.Equal((short)1, manager.Get<SDA_ETHNIC>(kinh.ID).IS_ACTIVE);

            Assert.True(manager.Delete(kinh));
            Assert.Null(manager.Get<SDA_ETHNIC>(kinh.ID));
            Assert.False(param.HasException);
            Assert.Empty(param.Messages);
        }

        [Fact]
        public void DuplicateCodeIsRefusedWithItsOwnMessage()
        {
            Create("KINH", "Kinh");
            SDA_ETHNIC tay = Create("TAY", "Tay");
            SdaEthnicManager manager = new SdaEthnicManager(param);

            // KINH already exists, so both the create and the renaming update are refused.
            Assert.Null(manager.Create(new SDA_ETHNIC { ETHNIC_CODE = "KINH" }));
            tay.ETHNIC_CODE = "KINH";
            Assert.Null(manager.Update(tay));
            Assert.Equal(new[] { Message.Enum.TrungMoTaHoacMa.ToString(), Message.Enum.TrungMoTaHoacMa.ToString() }, param.Messages);
            // The refused update leaves the stored code and the row count as they were.
            Assert.Equal("TAY", manager.Get<SDA_ETHNIC>(tay.ID).ETHNIC_CODE);
            Assert.Equal(2, manager.Get<List<SDA_ETHNIC>>(new SdaEthnicFilterQuery()).Count);
        }
    }
}
