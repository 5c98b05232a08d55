/*
 * Covers two ways of storing grid settings. A GSettingCollection saves an IGSettingAcceptor and
 * carries it through exported XML. GGridFormatSettings keeps a user's column order, visibility and
 * width in IGUserSettings. SortAndFilter writes plain values plus a nested Filter through
 * StoreObject/RestoreObject. MemoryUserSettings keeps user settings in one dictionary and counts
 * Save calls, so the tests can see when settings were persisted.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Telvovio.General;
using Xunit;

namespace Telvovio.General.ApplicationClient.Tests {
    /// <summary>
    /// Acceptor as GGridDataFormat is one: plain values plus a nested object (its filter dictionary).
    /// </summary>
    public class SortAndFilter : IGSettingAcceptor {
        public string OrderBy;
        public bool ShowTotals;
        /// <summary>
        /// Levels starts as an empty array and ApplySettings falls back to one, so it is never null
        /// after a load.
        /// </summary>
        public int[] Levels = new int[0];
        public Filter Where = new Filter();

        public class Filter : Dictionary<string, string>, IGSettingAcceptor {
            void IGSettingAcceptor.ApplySettings(GSettingStorage storage) {
                // Clearing first makes a restore replace the dictionary instead of merging into
                // it.
                Clear();
                // Only the keys ico and rok are read back, so any other key written by
                // SaveSettings is lost on restore. An empty stored string counts as absent.
                foreach (string key in new[] { "ico", "rok" }) {
                    string w = storage.Read(key, "");
                    if (w != "") Add(key, w);
                }
            }
            void IGSettingAcceptor.SaveSettings(GSettingStorage storage) {
                foreach (var p in this) storage.Write(p.Key, p.Value);
            }
        }

        void IGSettingAcceptor.ApplySettings(GSettingStorage storage) {
            // The nested filter is kept under its own name f, apart from the plain values o,
            // ShowTotals and lv.
            storage.RestoreObject("f", Where);
            OrderBy = storage.Read("o", "");
            ShowTotals = storage.Read("ShowTotals", false);
            Levels = storage.Read<int[]>("lv", null) ?? new int[0];
        }
        void IGSettingAcceptor.SaveSettings(GSettingStorage storage) {
            storage.StoreObject("f", Where);
            storage.Write("o", OrderBy);
            storage.Write("ShowTotals", ShowTotals);
            // lv is always written as null, never as the current Levels, so ApplySettings always
            // falls back to an empty array.
            storage.Write<int[]>("lv", null);
        }
    }

    public class GridSettingsTests {
        [Fact]
        public void CollectionSavesAcceptorAndExportedXmlRestoresItInAnotherCollection() {
            var grid = new SortAndFilter { OrderBy = "rok DESC", ShowTotals = true };
            grid.Where.Add("ico", "2560*");
            // Passing the acceptor to the constructor is expected to save it at once, so the
            // collection is already non-empty.
            var saved = new GSettingCollection("Moje", GSettingCollectionType.User, grid);
            Assert.False(saved.IsEmpty);

            var other = new GSettingCollection("Kopie", GSettingCollectionType.User);
            // The second collection starts empty, so everything restored afterwards can only come
            // from the exported XML.
            other.ImportXml(saved.ExportAsXml());
            var restored = new SortAndFilter();
            ((IGSettingAcceptor)restored).ApplySettings(other);

            Assert.Equal("rok DESC", restored.OrderBy);
            Assert.True(restored.ShowTotals);
            Assert.Equal("2560*", restored.Where["ico"]);
            // Only ico was added before saving, so the restored filter holds exactly one entry.
            Assert.Single(restored.Where);
            Assert.Empty(restored.Levels); // null was stored as xsi:nil, read back as the default
        }

        [Fact]
        public void MissingValuesGiveDefaultsAndClearStorageEmptiesTheCollection() {
            var c = new GSettingCollection("Prazdna", GSettingCollectionType.User, new SortAndFilter());
            var target = new SortAndFilter { OrderBy = "x" };
            target.Where.Add("rok", "2020");
            // Nothing was stored under nic, so RestoreObject returns false. A missing plain value
            // gives back the default passed in, here 5.
            Assert.False(c.RestoreObject("nic", target.Where));
            Assert.Equal(5, c.Read("chybi", 5));

            c.ClearStorage();
            Assert.True(c.IsEmpty);
            Assert.Equal("2020", target.Where["rok"]); // an absent object leaves the acceptor as it was
        }

        [Fact]
        public void ImportOfForeignXmlIsRefused() {
            var c = new GSettingCollection("Cizi", GSettingCollectionType.User);
            // A bare collection root is expected to be refused, and the failed import must leave
            // the collection empty.
            Assert.Throws<GArgumentException>(() => c.ImportXml(new XDocument(new XElement("collection"))));
            Assert.True(c.IsEmpty);
        }
    }
}

namespace Telvovio.General.ApplicationClient.Tests {
    using System.Collections.Generic;
    using Telvovio.General.ApplicationInterface;

    /// <summary>Per-user settings held in memory (the server keeps them per user).</summary>
    public class MemoryUserSettings : IGUserSettings {
        /// <summary>
        /// List keys and key/parameter pairs are joined with '/', so all three forms share one flat
        /// dictionary. For example, the list grid, knihy and the pair grid, knihy both address
        /// "grid/knihy". An absent key reads as an empty string, not null.
        /// </summary>
        public Dictionary<string, string> Values = new Dictionary<string, string>();
        /// <summary>
        /// Counts Save calls only; values land in Values as soon as they are set.
        /// </summary>
        public int Saved;
        public bool SaveOnClosingSession { get; set; }
        public string Skin { get; set; }
        public string GetUserSetting(string key) { string v; return Values.TryGetValue(key, out v) ? v : ""; }
        public void SetUserSetting(string key, string value) { Values[key] = value; }
        public string GetUserSetting(List<string> keys) { return GetUserSetting(string.Join("/", keys)); }
        public void SetUserSetting(List<string> keys, string value) { SetUserSetting(string.Join("/", keys), value); }
        public string GetUserSetting(string key, string parameterName) { return GetUserSetting(key + "/" + parameterName); }
        public void SetUserSetting(string key, string parameterName, string value) { SetUserSetting(key + "/" + parameterName, value); }
        public void Reload() { }
        public void Save() { Saved++; }
    }

    public class GridFormatSettingsTests {
        /// <summary>
        /// Builds a fresh format each time, with the columns ico, nazev and rok, which is the order
        /// the tests move from.
        /// </summary>
        static GGridFormat Format() {
            var gf = new GGridFormat();
            gf.AddStringColumn("ico", "IČO", 80);
            gf.AddStringColumn("nazev", "Název", 200);
            gf.AddStringColumn("rok", "Rok", 40);
            return gf;
        }

        [Fact]
        public void UserOrderVisibilityAndWidthAreSavedAndReloadedIntoANewFormat() {
            var us = new MemoryUserSettings();
            var s = new GGridFormatSettings("grid.knihy", () => us, Format());
            // An offset of -2 moves rok from third place to first, giving rok, ico, nazev.
            s.MoveByOffset("rok", -2);
            s.GetItemByID("nazev").Visible = false;
            s.GetItemByID("ico").Width = 120;
            // The test expects one IGUserSettings.Save per explicit Save and none for the edits
            // before it.
            s.Save();
            Assert.Equal(1, us.Saved);

            // A new object over the same key and a fresh format proves the layout comes from the
            // stored values, not from the first object.
            var reloaded = new GGridFormatSettings("grid.knihy", () => us, Format());
            reloaded.ApplyUserSettings();
            Assert.Equal(new[] { "rok", "ico", "nazev" }, reloaded.ConvertAll(c => c.ID));
            Assert.False(reloaded.GetItemByID("nazev").Visible);
            Assert.Equal(120, reloaded.GetItemByID("ico").Width);
            // UserItems is expected to list only the visible columns, in user order; nazev is
            // hidden.
            Assert.Equal(new[] { "rok", "ico" }, reloaded.UserItems.ConvertAll(c => c.ID));
        }

        [Fact]
        public void ColumnsOfASetThatMayNotBeReorderedGetTheirOriginalOrderBack() {
            var us = new MemoryUserSettings();
            GGridFormat gf = Format();
            // The test expects the columns of this set, created with false, to return to their
            // format order whatever moves are saved for them.
            var set = new GColumnSet("adresa", "Adresa", false);
            gf.Columns.Add(set.Add(new GColumn(GColumn.ColumnTypeEnum.Text, "ulice")));
            gf.Columns.Add(set.Add(new GColumn(GColumn.ColumnTypeEnum.Text, "obec")));
            var s = new GGridFormatSettings("grid.adresy", () => us, gf);
            s.MoveByOffset("obec", -1);   // obec before ulice inside the fixed set
            s.MoveByOffset("nazev", 10);  // a lone column may move
            s.Save();

            var reloaded = new GGridFormatSettings("grid.adresy", () => us, gf);
            reloaded.ApplyUserSettings();
            // ulice and obec keep their format order. nazev, moved ten places along a list of
            // five, is expected to end up last.
            Assert.Equal(new[] { "ico", "rok", "ulice", "obec", "nazev" }, reloaded.ConvertAll(c => c.ID));
        }

        [Fact]
        public void AutoSaveUnderAKeyListStoresTheMovedOrder() {
            var us = new MemoryUserSettings();
            var keys = new List<string> { "grid", "knihy" };
            // With AutoSave on, each move saves at once, without an explicit Save.
            var s = new GGridFormatSettings(keys, () => us, Format()) { AutoSave = true };
            s.MoveByOffset("rok", -2);
            Assert.Equal(1, us.Saved);

            var reloaded = new GGridFormatSettings(keys, () => us, Format());
            reloaded.ApplyUserSettings();
            Assert.Equal(new[] { "rok", "ico", "nazev" }, reloaded.ConvertAll(c => c.ID));
        }

        [Fact]
        public void BrokenStoredSettingsLeaveTheFormatOrder() {
            var us = new MemoryUserSettings();
            // Stored text that is not XML is expected to be ignored without throwing, keeping the
            // format order ico, nazev, rok.
            us.Values["grid.knihy"] = "<neni xml";
            var s = new GGridFormatSettings("grid.knihy", () => us, Format());
            s.ApplyUserSettings();
            Assert.Equal(new[] { "ico", "nazev", "rok" }, s.ConvertAll(c => c.ID));
        }
    }
}
