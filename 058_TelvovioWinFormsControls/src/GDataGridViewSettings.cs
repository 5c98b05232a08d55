/*
 * Reads and writes a GDataGridView's row colours, sort, totals, subtotal levels and just-totals
 * filter as attributes on a settings XML node, alongside the format handling of
 * GGridFormatSettings. Both constructors pass the key or keys, the delegate and the format to the
 * base, and keep the grid that every later read and write goes through. On load, each setting goes
 * straight to the grid's DataView when one exists and the feature is enabled; otherwise it is kept
 * in one of the grid's m_ fields. Save writes attributes only for values that are set, and both
 * directions call the base last.
 */
using Telvovio.General.ApplicationClient;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Globalization;
using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    public class GDataGridViewSettings : GGridFormatSettings
    {
        private GDataGridView m_gv = null;

        public GDataGridViewSettings(List<string> aUserConfigKeys, GGetUserSettingsDelegate d, GDataGridView gv, GGridFormat gf)
            : base(aUserConfigKeys, d, gf)
        {
            m_gv = gv;
        }

        public GDataGridViewSettings(string aUserConfigKey, GGetUserSettingsDelegate d, GDataGridView gv, GGridFormat gf)
            : base(aUserConfigKey, d, gf)
        {
            m_gv = gv;
        }

        protected override void DoCustomLoadGlobal(XmlNode node)
        {
            // Colours are stored as the hexadecimal ARGB int that DoCustomSaveGlobal writes;
            // HexNumber accepts all eight digits, so FF000000 parses to the negative int of opaque
            // black and FromArgb restores the same colour.
            XmlAttribute attr = node.Attributes["rowColor"];
            if (attr != null)
                m_gf.RowsColor = Color.FromArgb(int.Parse(attr.Value, NumberStyles.HexNumber));
            attr = node.Attributes["rowColor2"];
            if (attr != null)
                m_gf.AlternatingRowsColor = Color.FromArgb(int.Parse(attr.Value, NumberStyles.HexNumber));
            XmlAttribute sort = node.Attributes["sort"];
            if (sort != null)
            {
                // Without a data source the sort cannot be applied yet, so the text is only kept
                // on the grid in m_dataSort.
                if (m_gv.DataSource != null)
                    m_gv.ApplySort(sort.Value, false);
                else
                    m_gv.m_dataSort = sort.Value;
            }
            XmlAttribute showTotals = node.Attributes["ShowTotals"];
            XmlAttribute subLevels = node.Attributes["SubtotalLevel"];
            XmlAttribute justTotals = node.Attributes["JustTotals"];
            int[] levels = null;
            if (showTotals !=  null)
            {
                bool show = GBoolean.Parse(showTotals.Value).BaseValue;
                // Totals are computed or removed at once only when the view exists and totals are
                // both enabled and visible; otherwise only the flag is kept on the grid.
                if (m_gv.DataView != null && m_gv.TotalsEnabled && m_gv.TotalsVisible)
                {
                    if (show)
                        m_gv.DataView.ComputeTotals();
                    else
                        m_gv.DataView.RemoveTotals();
                }
                else
                {
                    m_gv.m_showTotals = show;
                }
            }
            if (subLevels != null)
            {
                // Saved values always end with a comma, so "1,3," takes this branch and yields
                // {1,3}; a value with no comma is a count, so "3" yields {1,2,3}.
                if (subLevels.Value.Contains(","))
                {
                    string[] tokens = subLevels.Value.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                    levels = new int[tokens.Length];
                    int index = 0;
                    foreach (string token in tokens)
                        levels[index++] = int.Parse(token);
                }
                else
                {
                    int count = int.Parse(subLevels.Value);
                    levels = new int[count];
                    for (int i = 0; i < count; i++)
                        levels[i] = i + 1;
                }
                if (m_gv.DataView != null && m_gv.SublevelsEnabled)
                {
                    // aapovat jen, když se aktuální nastavení liší!
                    // jinak se vrstvy smažou!!!
                    if (!SameLevels(levels, m_gv.DataView.SubtotalLevels))
                        m_gv.DataView.ComputeSubtotals(levels);
                }
                else
                {
                    m_gv.m_subtotalLevels = levels;
                }
            }
            // The just-totals filter is read only when SubtotalLevel was also present, because
            // levels stays null otherwise; the value must be an enum member name, as
            // DoCustomSaveGlobal writes it.
            if (justTotals != null && levels != null)
            {
                GDataView.GTotalFilter tf = (GDataView.GTotalFilter)System.Enum.Parse(typeof(GDataView.GTotalFilter), justTotals.Value);
                if (m_gv.DataView != null && m_gv.JustTotalsEnabled && m_gv.JustTotalsVisible)
                {
                    m_gv.DataView.RunFilter(tf);
                }
                else
                {
                    m_gv.m_justtotals = tf;
                }
            }
            base.DoCustomLoadGlobal(node);
        }

        /// <summary>
        /// Compares the requested levels with the view's current ones element by element, in order.
        /// A null current list matches only an empty request. For example, {1,2} against {1,2,3}
        /// fails on the third level, and {1,2,3} against {1,2} fails the final check because i is
        /// 2.
        /// </summary>
        private static bool SameLevels(int[] a, IEnumerable<int> b)
        {
            if (b == null)
                return a.Length == 0;
            int i = 0;
            foreach (int level in b)
            {
                if (i >= a.Length || a[i++] != level)
                    return false;
            }
            return i == a.Length;
        }

        protected override void DoCustomSaveGlobal(XmlNode node)
        {         
            // Color.Empty means no colour was set, so no attribute is written and a later load
            // leaves the format's colour unchanged.
            if (m_gv.RowsDefaultCellStyle.BackColor != Color.Empty)
            {
                XmlAttribute attr = node.Attributes.Append(node.OwnerDocument.CreateAttribute("rowColor"));
                attr.Value = m_gv.RowsDefaultCellStyle.BackColor.ToArgb().ToString("X");
            }
            if (m_gv.AlternatingRowsDefaultCellStyle.BackColor != Color.Empty)
            {
                XmlAttribute attr = node.Attributes.Append(node.OwnerDocument.CreateAttribute("rowColor2"));
                attr.Value = m_gv.AlternatingRowsDefaultCellStyle.BackColor.ToArgb().ToString("X");
            }
            string sort = m_gv.GetSort();
            if (!string.IsNullOrEmpty(sort))
            {
                XmlAttribute attr = node.Attributes.Append(node.OwnerDocument.CreateAttribute("sort"));
                attr.Value = sort;
            }
            GDataView gdv = m_gv.DataView;
            if (gdv != null)
            {
                // Only the presence of a total row is saved, as "1"; when there is no total row
                // nothing is written, so loading leaves totals as they are.
                if (gdv.GetTotalRow() != null)
                    node.Attributes.Append(node.OwnerDocument.CreateAttribute("ShowTotals")).Value = "1";
                if (gdv.SubtotalLevel > 0)
                {
                    StringBuilder sb = new System.Text.StringBuilder();
                    // Zero levels are skipped and every level gets a trailing comma, so {1,0,3}
                    // becomes "1,3,", which the loader splits back into {1,3}.
                    foreach (int level in gdv.SubtotalLevels)
                    {
                        if (level != 0)
                        {
                            sb.Append(level.ToString());
                            sb.Append(",");
                        }
                    }
                    node.Attributes.Append(node.OwnerDocument.CreateAttribute("SubtotalLevel")).Value = sb.ToString();
                }
                // Written as the enum member name so that Enum.Parse in DoCustomLoadGlobal can
                // read it back.
                if (gdv.TotalFilter != GDataView.GTotalFilter.None)
                    node.Attributes.Append(node.OwnerDocument.CreateAttribute("JustTotals")).Value = gdv.TotalFilter.ToString();
            }
            base.DoCustomSaveGlobal(node);
        }
    }
}
