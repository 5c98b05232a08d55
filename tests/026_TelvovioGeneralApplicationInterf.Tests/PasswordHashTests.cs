using Xunit;

namespace Telvovio.General.ApplicationInterface.Tests
{
    /// <summary>Public users' passwords are kept as hash and salt (vas.gindexu) and checked against them at login.</summary>
    public class PasswordHashTests
    {
        [Fact]
        public void StoredHashAcceptsItsPasswordOnly_AndABlankPasswordIsRefused()
        {
            GPasswordHash.GetHash("Tajne.Heslo1", out string hash, out string salt);

            Assert.True(GPasswordHash.VerifyPassword("Tajne.Heslo1", hash, salt));
            Assert.False(GPasswordHash.VerifyPassword("tajne.heslo1", hash, salt));
            Assert.Equal(hash, GPasswordHash.GetHash("Tajne.Heslo1", salt));
            Assert.Equal(23200110, Assert.Throws<GException>(() => GPasswordHash.GetHash(" ", out hash, out salt)).Code);
        }
    }
}
