/*
 * Edits one Dublin Core record as a two-column grid of element type and text value, backed by a
 * typed data table. Setting Data refills the table from the record's parallel name and item
 * arrays. Reading Data commits any open cell edit and builds a new record from the table rows. The
 * type column offers each AttributeName member as its plain name string, and that string is parsed
 * back into the enum when the record is rebuilt, so the grid columns and the table must both use
 * the names type and value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telvovio.Wfl.Interface;
using Telvovio.Archivation.Controls.DublinCore;
using Telvovio.Pdu.Interface;

namespace Telvovio.Archivation.Controls
{
    public partial class DublinCoreMetadataControl : UserControl
    {
        /// <summary>
        /// Rows bound to the grid; edits made in the grid land here, and both Data accessors work
        /// only through this table.
        /// </summary>
        private DublinCoreDS.DublinCoreDataTable m_oData;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public oai_dcType Data
        {
            get { return GetXmlDublinCoreTag(); }
            set
            {
                // Clearing first means a null record, or one without items, leaves an empty grid
                // rather than the previous record's rows.
                m_oData.Clear();

                if (value != null)
                {
                    if (value.Items != null)
                    {
                        for (int i = 0; i < value.Items.Length; i++)
                        {
                            // ItemsElementName and Items are read as parallel arrays: entry i's
                            // enum name goes into the type column and its text into the value
                            // column.
                            m_oData.AddDublinCoreRow(value.ItemsElementName[i].ToString(), value.Items[i].Value);
                        }
                    }
                }
            }
        }

        public DublinCoreMetadataControl()
        {
            InitializeComponent();

            // Columns are added before binding, and with automatic column generation off the grid
            // shows only these two columns, matched to the table through their DataPropertyName.
            SetDataGrid();

            m_oData = new DublinCoreDS.DublinCoreDataTable();

            dgvData.AutoGenerateColumns = false;
            dgvData.DataSource = m_oData;
        }

        private oai_dcType GetXmlDublinCoreTag()
        {
            oai_dcType tag = new oai_dcType();

            List<elementType> lstEType = new List<elementType>();
            List<AttributeName> lstAName = new List<AttributeName>();

            // With EditOnEnter a cell can still be in edit mode; ending the edit pushes the typed
            // text into the table so it reaches the result.
            dgvData.EndEdit();

            foreach(DataRow r in m_oData.Rows)
            {
                elementType el = new elementType();
                // An empty value cell holds DBNull, whose ToString gives an empty string, so such
                // a row still yields an element with empty text.
                el.Value = r["value"].ToString();

                // The type cell holds the enum name as a string; a row with no type is skipped, and
                // an unknown type in a row makes Enum.Parse throw.
                if (string.IsNullOrEmpty(r["type"].ToString()))
                    continue;
                AttributeName a = (AttributeName)Enum.Parse(typeof(AttributeName), r["type"].ToString());

                lstEType.Add(el);
                lstAName.Add(a);
            }

            // Both lists grow together, so index k of each describes the same row; for three rows
            // with a blank type in the middle, the arrays have length two and hold the first and
            // third rows.
            tag.ItemsElementName = lstAName.ToArray();
            tag.Items = lstEType.ToArray();

            return tag;
        }

        private void SetDataGrid()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("str", typeof(String)));

            // The choice list is every member name of AttributeName, so any value picked in the
            // grid parses back in GetXmlDublinCoreTag.
            foreach (var item in (AttributeName[])Enum.GetValues(typeof(AttributeName)))
            {
                dt.Rows.Add(item.ToString());
            }

            DataGridViewComboBoxColumn c1 = new DataGridViewComboBoxColumn();
            c1.DataPropertyName = "type";
            c1.Name = "type";
            c1.HeaderText = "Typ";
            c1.DisplayIndex = 0;
            c1.DisplayMember = "str";
            c1.ValueMember = "str"; // == displaymember ale zde proste nechci enum
            c1.DataSource = dt;
            c1.ValueType = typeof(String);
            c1.Width = 200;

            dgvData.Columns.Add(c1);

            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            c2.DataPropertyName = "value";
            c2.HeaderText = "Hodnota";
            c2.Name = "value";
            c2.Width = 700;

            dgvData.Columns.Add(c2);
        }
    }
}
