/*
 * Shows a package's file list in a grid where the file name is read-only and each file's page type
 * is picked from a combo box. The columns are built once in the constructor; LoadData then binds
 * the grid to the given object's Files collection, so type choices are written straight into those
 * file objects.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telvovio.Pdu.Interface;
using Telvovio.General.ApplicationClient;
using Telvovio.General;

namespace Telvovio.Archivation.Controls
{
    public partial class PspFilesEditControl : UserControl
    {
        private GPspInfo m_oInfo = new GPspInfo();

        public PspFilesEditControl()
        {
            InitializeComponent();

            SetDataGrid();
        }

        public void LoadData(GPspInfo info)
        {
            m_oInfo = info;
            // With generation off, only the two columns from SetDataGrid appear, bound by the
            // property names Typ and Name.
            this.dgvData.AutoGenerateColumns = false;
            this.dgvData.DataSource = info.Files;
        }

        private void SetDataGrid()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("typ", typeof(GPspPageType)));
            dt.Columns.Add(new DataColumn("str", typeof(String)));

            // Each entry of TypyStranPsp becomes a row pairing an enum value with its display
            // text; the combo shows the text and stores the enum in the file's Typ property.
            foreach (var item in GPduInterfaceCommon.TypyStranPsp)
            {
                dt.Rows.Add(item.Key, item.Value);
            }


            DataGridViewComboBoxColumn c1 = new DataGridViewComboBoxColumn();
            c1.DataPropertyName = "Typ";
            c1.Name = "type";
            c1.HeaderText = "Typ";
            c1.DisplayIndex = 1;
            c1.DisplayMember = "str";
            c1.ValueMember = "typ";
            c1.DataSource = dt;
            c1.ValueType = typeof(GPspPageType);
            c1.Width = 100;

            dgvData.Columns.Add(c1);

            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            c2.DataPropertyName = "Name";
            c2.HeaderText = "Soubor";
            c2.Name = "soubor";
            c2.Width = 120;
            // Display indices put the file name before the type, although the type column is added
            // first.
            c2.DisplayIndex = 0;
            c2.ReadOnly = true;

            dgvData.Columns.Add(c2);
        }

        private void dgvData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
