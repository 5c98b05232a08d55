/*
 * Exercises GParams as a two-level store of named groups, each holding named values. Reads from a
 * missing group or parameter give null, or empty text through GetParamStrValue. SetAddParam
 * creates a group on demand and overwrites an existing key. ThisGroup selects a group, which
 * ActiveGroup then returns as a Hashtable.
 */
using System;
using System.Collections;
using Telvovio.General;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    // GParams is the store that GServerContext keeps in AppDomain data: one group per user process plus a shared group.
    public class GParamsTests
    {
        [Fact]
        public void MissingGroupOrParameterReadsAsNullOrEmptyText()
        {
            var ctx = new GParams();
            ctx.AddGroup("shared");

            Assert.Null(ctx.GetParam("proc1", "Database"));
            Assert.Null(ctx.GetParam("shared", "Database"));
            Assert.Equal(string.Empty, ctx.GetParamStrValue("proc1", "key"));
            // Reading from a group does not create it.
            Assert.False(ctx.GroupExist("proc1"));
        }

        [Fact]
        public void SetAddParamAddsOverwritesAndDeletesPerGroup()
        {
            var ctx = new GParams();
            ctx.SetAddParam("proc1", "IxsAus", "A1");
            ctx.SetAddParam("proc1", "IxsAus", "A2");
            ctx.SetAddParam("proc2", "IxsAus", 7);

            Assert.True(ctx.GroupExist("proc1"));
            Assert.Equal("A2", ctx.GetParam("proc1", "IxsAus"));
            // The int 7 comes back as the text "7".
            Assert.Equal("7", ctx.GetParamStrValue("proc2", "IxsAus"));

            ctx.DeleteParam("proc1", "IxsAus");
            Assert.Null(ctx.GetParam("proc1", "IxsAus"));
            // Deleting a group's last parameter leaves the empty group in place.
            Assert.True(ctx.GroupExist("proc1"));

            ctx.DeleteGroup("proc2");
            Assert.False(ctx.GroupExist("proc2"));
        }

        [Fact]
        public void ThisGroupSelectsTheGroupThatActiveGroupEnumerates()
        {
            var ctx = new GParams();
            ctx.SetAddParam("proc1", "a", 1);
            ctx.SetAddParam("proc1", "b", 2);
            ctx.SetAddParam("proc2", "c", 3);

            // Selecting a group that does not exist returns false.
            Assert.False(ctx.ThisGroup("nope"));
            Assert.True(ctx.ThisGroup("proc1"));
            var group = (Hashtable)ctx.ActiveGroup();
            Assert.Equal(2, group.Count);
            Assert.Equal(2, group["b"]);

            ctx.DeleteGroup("proc1");
            // Deleting the selected group clears the selection, so ActiveGroup returns null.
            Assert.Null(ctx.ActiveGroup());
        }
    }
}
