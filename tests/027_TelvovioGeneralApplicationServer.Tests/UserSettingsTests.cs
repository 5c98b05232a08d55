/*
 * Saves user settings through one GUserSettings object inside a TestServerSession and reads them
 * with a second, new object, so the values must come from the vas tables and not from memory. The
 * session creates the three setting tables in the attached vas schema. The class joins the
 * SystemConfiguration collection because the session registers a server context.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    /// <summary>
    /// User settings of the session's user saved to the database and read back by a new settings
    /// object: plain settings (split into 254-character rows), settings under a key path and
    /// named parameters of a setting.
    /// </summary>
    [Collection("SystemConfiguration")]
    public class UserSettingsTests
    {
        /// <summary>
        /// Handed to TestServerSession, which runs them against the attached vas schema.
        /// </summary>
        private static readonly string[] Tables =
        {
            "CREATE TABLE vas.ginnfaz (ixs_ref TEXT, faze TEXT, ixs_una TEXT, por_cislo INTEGER, popis TEXT)",
            "CREATE TABLE vas.ginnfah (ixs_ref TEXT, faze TEXT, sxs_una TEXT, por_cislo INTEGER, popis TEXT)",
            "CREATE TABLE vas.ginnuna (ixs_ref TEXT, faze TEXT, ixs_una TEXT, klic TEXT, hodnota TEXT)"
        };

        [Fact]
        public void SavedSettingsReadBackInANewSettingsObject()
        {
            using (new TestServerSession(Tables))
            {
                // 305 characters, more than one 254-character row, so the read-back checks that
                // the pieces are joined in order.
                string dlouha = new string('x', 300) + "konec";
                List<string> cesta = new List<string> { "Seznam", "Sloupce" };
                IGUserSettings settings = new GUserSettings();
                settings.SetUserSetting("000000N0A3GG", dlouha);
                // 260 characters under a path of two keys, which is also longer than one row.
                settings.SetUserSetting(cesta, new string('y', 260));
                settings.SetUserSetting("000000N0A3GG", "sirka", "120");
                // The new object below sees only what Save wrote.
                settings.Save();

                IGUserSettings read = new GUserSettings();
                Assert.Equal(dlouha, read.GetUserSetting("000000N0A3GG"));
                Assert.Equal(new string('y', 260), read.GetUserSetting(cesta));
                Assert.Equal("120", read.GetUserSetting("000000N0A3GG", "sirka"));
                // An id that was never set reads as an empty string, not null.
                Assert.Equal(string.Empty, read.GetUserSetting("000000N0A3GH"));
            }
        }

        [Fact]
        public void ParameterOfASettingWhoseIdIsNoRowIdentifierIsRefused()
        {
            using (new TestServerSession(Tables))
            {
                IGUserSettings settings = new GUserSettings();

                // A hyphen in a twelve-character id, and on the next line a ten-character id, are
                // both refused with the same code when the parameter is set, before any Save.
                Assert.Equal(23200199, Assert.Throws<GException>(() => settings.SetUserSetting("000000N0-3GG", "sirka", "120")).Code);
                Assert.Equal(23200199, Assert.Throws<GException>(() => settings.SetUserSetting("000000N0A3", "sirka", "120")).Code);
            }
        }
    }
}
