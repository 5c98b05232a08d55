/*
 * GCbCustom<GInt32> selects by key through BaseValue, gives a typed null for an unknown key and
 * refuses an item without a key. GLabeledComboBox keeps its selection on the same item after an
 * insert and drops it when that item is removed.
 */
using Telvovio.General;
using Telvovio.WinForms.Controls;
using Xunit;

namespace Telvovio.WinForms.Controls.Tests
{
    public class ComboBoxTests
    {
        [Fact]
        public void CustomComboSelectsItemByKeyAndGivesTypedNullWithoutSelection()
        {
            using (var cb = new GCbCustom<GInt32>())
            {
                cb.Items.Add(new GInt32(1), "jedna");
                cb.Items.Add(new GInt32(2), "dva");

                cb.BaseValue = new GInt32(2);
                Assert.Equal("dva", cb.SelectedItem.Value);
                Assert.Equal(2, ((GInt32)cb.BaseValue).Value);

                // 7 is not among the keys, so nothing is selected and BaseValue reads back null
                // instead of keeping 2.
                cb.BaseValue = new GInt32(7);
                Assert.Equal(-1, cb.SelectedIndex);
                Assert.True(cb.BaseValue.IsNull);

                // A plain string carries no GInt32 key, so the typed item collection throws.
                Assert.Throws<GArgumentException>(() => cb.Items.Add((object)"tři"));
            }
        }

        [Fact]
        public void LabeledComboKeepsItsSelectionWhenItemsAreInsertedOrRemoved()
        {
            using (var cb = new GLabeledComboBox())
            {
                cb.Items.Add("leden");
                cb.Items.Add("únor");
                cb.Items.Add("březen");
                cb.SelectedIndex = 1;

                cb.Items.Insert(1, "prosinec");      // at the selected index: the selection moves with its item
                Assert.Equal("únor", cb.SelectedItem);

                cb.SelectedIndex = 3;
                cb.Items.RemoveAt(3);                // the selected item itself: nothing stays selected
                Assert.Equal(-1, cb.SelectedIndex);
                Assert.Null(cb.SelectedItem);
            }
        }
    }
}
