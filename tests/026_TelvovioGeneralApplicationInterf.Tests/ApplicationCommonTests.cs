/*
 * Table-driven check of GApplicationCommon.ObtainOledbProviderVersionStatus, which rates a
 * provider version string for a database type.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;
using static Telvovio.General.GCommon;

namespace Telvovio.General.ApplicationInterface.Tests
{
    public class ApplicationCommonTests
    {
        [Theory]
        [InlineData(DatabaseType.SqlServer, "10.0", OledbProviderVersionStatus.Recommended)]
        [InlineData(DatabaseType.Undefined, "4.10.TC1", OledbProviderVersionStatus.Minimum)]
        [InlineData(DatabaseType.Informix, " ", OledbProviderVersionStatus.Minimum)]
        [InlineData(DatabaseType.Informix, "3.50.TC4.1", OledbProviderVersionStatus.Minimum)]
        [InlineData(DatabaseType.Informix, "4.10.TC15", OledbProviderVersionStatus.Recommended)]
        [InlineData(DatabaseType.Oracle, "9.2.0.8", OledbProviderVersionStatus.Minimum)]
        [InlineData(DatabaseType.Oracle, "10.2.0.1", OledbProviderVersionStatus.Outdated)]
        public void OledbProviderVersionStatusFollowsTheVersionLists(DatabaseType databaseType, string version, OledbProviderVersionStatus expected)
        {
            Assert.Equal(expected, GApplicationCommon.ObtainOledbProviderVersionStatus(databaseType, version));
        }
    }
}
