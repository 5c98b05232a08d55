using System;
using System.Windows.Forms;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Drop-down list that GLabeledComboBox opens over its text part. The owner keeps the focus
    /// and moves the highlighted item with these methods while the list is open.
    /// </summary>
    public class GComboBox : ComboBox, IGObject
    {
        /// <summary>Next item; stays on the last one.</summary>
        public void Down() { Move(1); }
        /// <summary>Previous item; stays on the first one.</summary>
        public void Up() { Move(-1); }
        /// <summary>One visible page (MaxDropDownItems) down.</summary>
        public void PageDown() { Move(Math.Max(1, MaxDropDownItems - 1)); }
        /// <summary>One visible page (MaxDropDownItems) up.</summary>
        public void PageUp() { Move(-Math.Max(1, MaxDropDownItems - 1)); }
        /// <summary>First item.</summary>
        public void Home() { if (Items.Count > 0) SelectedIndex = 0; }
        /// <summary>Last item.</summary>
        public void End() { if (Items.Count > 0) SelectedIndex = Items.Count - 1; }

        void Move(int delta)
        {
            if (Items.Count == 0)
                return;
            int i = SelectedIndex < 0 ? (delta > 0 ? -1 : Items.Count) : SelectedIndex;
            SelectedIndex = Math.Max(0, Math.Min(Items.Count - 1, i + delta));
        }
    }
}
