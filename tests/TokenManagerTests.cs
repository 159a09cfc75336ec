/*
 * Checks that TokenManager keeps the latest language: both UpdateLanguage calls report true, and a
 * separate instance reads back the second one.
 */
using SDA.MANAGER.Token;
using Xunit;

namespace SDA.Tests
{
    public class TokenManagerTests
    {
        [Fact]
        public void LanguageIsStoredAndReadBack()
        {
            TokenManager manager = new TokenManager();
            Assert.True(manager.UpdateLanguage("en").Data);
            Assert.True(manager.UpdateLanguage("vi").Data);
            var read = new TokenManager().GetLanguage();
            Assert.True(read.Success);
            Assert.Equal("vi", read.Data);
        }
    }
}
