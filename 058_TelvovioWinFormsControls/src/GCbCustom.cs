/*
 * A combo box whose items pair a typed database key with display text, exposing the selected key
 * as BaseValue and the items as a lookup DataTable. Items go through a nested collection that
 * stores only GCbItem<TKey> values, so its typed indexer, its key and text searches and its
 * enumerator can cast without checks. Every selected-index change raises ValueChanged, and
 * BaseValue maps between the selection and its key, falling back to a typed null when nothing is
 * selected. The lookup table is built lazily on the first read of any IGLookupControl member, and
 * items added later through the typed Add are mirrored into it as rows.
 */
using Telvovio.General;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Telvovio.WinForms.Controls
{
    [DefaultEvent("ValueChanged")]
    public class GCbCustom<TKey> : GCbBase, IGTypeEdit, IGLookupControl where TKey : class, IGDbType, new()
    {
        public event System.EventHandler ValueChanged;

        public class GCbItemCollection : GLabeledComboBox.ObjectCollection, IEnumerable<GCbItem<TKey>>, System.Collections.IEnumerable
        {
            public GCbItemCollection(GLabeledComboBox owner) : base(owner)
            {
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int Add(object item)
            {
                // Items are structs, so this tests the boxed value's type; anything else is
                // refused with GArgumentException instead of being stored.
                if (!(item is GCbItem<TKey>))
                {
                    throw new GArgumentException(21000012);
                }
                return base.Add(item);
            }

            public int Add(GCbItem<TKey> item)
            {
                // owner is cast through object to reach the generic control's table; until CheckDT
                // has built it the table is null and no row is added, because CheckDT later copies
                // every item at once.
                GDataTable dt = ((GCbCustom<TKey>)(object)owner).m_dt;
                if (dt != null)
                {
                    dt.Rows.Add(new object[]
                    {
                        item.Key.DbValue,
                        item.Value
                    });
                }
                return base.Add(item);
            }

            public int Add(TKey key, string value)
            {
                return Add(new GCbItem<TKey>(key, value));
            }

            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            [Browsable(false)]
            public new GCbItem<TKey> this[int index]
            {
                get
                {
                    return (GCbItem<TKey>)base[index];
                }
            }

            public int IndexOfKey(TKey key)
            {
                for (int i = 0; i < Count; i++)
                {
                    // Linear scan that calls Equals on each stored key and returns the first
                    // match, or -1 when none matches.
                    if ((this[i].Key).Equals(key))
                    {
                        return i;
                    }
                }
                return -1;
            }

            public int IndexOfValue(string value)
            {
                for (int i = 0; i < Count; i++)
                {
                    // String == compares ordinally and case-sensitively, so the text must match
                    // exactly; the first match wins.
                    if (this[i].Value == value)
                    {
                        return i;
                    }
                }
                return -1;
            }

            IEnumerator<GCbItem<TKey>> IEnumerable<GCbItem<TKey>>.GetEnumerator()
            {
                // The cast holds for every entry because Add(object) admits only GCbItem<TKey>.
                return Enumerable.Cast<GCbItem<TKey>>(this).GetEnumerator();
            }
        }

        private GDataTable m_dt;

        private DataColumn m_keyCol;

        private DataColumn m_valCol;

        public GCbCustom() : base()
        {
        }

        public static Type GetBaseType<TType>() where TType : IGDbType
        {
            // The key column's type is read by reflection from TKey's public BaseValue property;
            // if there is no such property, GetProperty returns null and reading PropertyType
            // throws NullReferenceException.
            return typeof(TType).GetProperty("BaseValue").PropertyType;
        }

        protected virtual void OnValueChanged(System.EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Base handling runs first, then ValueChanged is raised for every index change, including
        /// ones set through BaseValue or SetValidData.
        /// </summary>
        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            OnValueChanged(e);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new GCbItem<TKey> SelectedItem
        {
            get
            {
                return (GCbItem<TKey>)base.SelectedItem;
            }
            set
            {
                SelectedIndex = Items.IndexOf(value);
            }
        }

        public IGDbType BaseValue
        {
            get
            {
                // SelectedIndex is checked first because unboxing the selected item needs an item
                // to be selected; with none, a typed null of TKey is returned.
                return (IGDbType)(SelectedIndex >= 0 ? SelectedItem.Key : GDbType.GetNull<TKey>());
            }
            set
            {
                // A key that matches no item gives index -1; a value of another IGDbType type
                // fails the cast.
                SelectedIndex = Items.IndexOfKey((TKey)value);
            }
        }

        void IGTypeEdit.SetValidData(string text)
        {
            // Selects by display text; text that matches no item gives index -1.
            SelectedIndex = Items.IndexOfValue(text);
        }

        protected override GLabeledComboBox.ObjectCollection CreateItems()
        {
            return new GCbItemCollection(this);
        }

        [MergableProperty(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Localizable(true)]
        [Category("_GCbImage")]
        public new GCbItemCollection Items
        {
            get
            {
                return (GCbItemCollection)base.Items;
            }
        }

        protected override object NullItem
        {
            get
            {
                // Uses the same typed null that BaseValue reports for no selection, paired with
                // NullText for display.
                return new GCbItem<TKey>(GDbType.GetNull<TKey>(), NullText);
            }
        }

        private void CheckDT()
        {
            if (m_dt != null)
            {
                return;
            }
            // Built once: a key column typed from BaseValue and a name column, filled with each
            // current item's DbValue and text; later additions are appended by the typed Add.
            m_dt = new GDataTable();
            m_keyCol = m_dt.Columns.Add("code", GetBaseType<TKey>());
            m_valCol = m_dt.Columns.Add("name");
            foreach (GCbItem<TKey> item in Items)
            {
                m_dt.Rows.Add(new object[]
                {
                    item.Key.DbValue,
                    item.Value
                });
            }
        }

        DataTable IGLookupControl.DataTable
        {
            get
            {
                CheckDT();
                return m_dt;
            }
        }

        DataColumn IGLookupControl.KeyColumn
        {
            get
            {
                CheckDT();
                return m_keyCol;
            }
        }

        DataColumn IGLookupControl.ValueColumn
        {
            get
            {
                CheckDT();
                return m_valCol;
            }
        }
    }
}
