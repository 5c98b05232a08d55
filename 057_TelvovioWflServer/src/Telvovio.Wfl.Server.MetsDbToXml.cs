/*
 * Rebuilds XML documents from rows staged in temporary tables under one staging number: namespace
 * prefixes, node rows linked to a parent row, and attributes per row. The public ReadFromDb loads
 * the prefixes and reads all nodes ordered by row number. It then splits the nodes into one group
 * per root and builds each group recursively from parent row zero downward. The staging number and
 * the prefix map are instance state set by that call and used by the attribute and namespace
 * queries, so a second call on the same instance replaces both. DeleteTempData removes the staged
 * rows afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using static Telvovio.Wfl.Interface.MetsDS; // MetsDS is a class here: its nested tables

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Třída pro generování XML ze záznamů v databázi se sipem.
    /// </summary>
    internal class MetsDbToXml
    {
        /// <summary>
        /// Staging number used by the namespace and attribute queries; the public ReadFromDb sets
        /// it before they run.
        /// </summary>
        GInt32 m_nSipPorCislo = new GInt32();
        /// <summary>
        /// Maps each trimmed prefix to its trimmed namespace URI; cleared and refilled on each
        /// public ReadFromDb call.
        /// </summary>
        System.Collections.Hashtable name_spaces = new System.Collections.Hashtable();


        public XmlDocument[] ReadFromDb(GInt32 sipPorCislo, GDatabase a_database, GServerContext serverContext, ref string a_vysledek_txt, bool addDeclaration = false)
        {
            if (serverContext != null)
            {
                serverContext.Log.Write("class Telvovio.Wfl.Server.Mets.ReadFromDb() - START.");
            }

            // A missing number is not an exception: the method returns null and puts the reason in
            // a_vysledek_txt.
            if (sipPorCislo == null || sipPorCislo.IsNull)
            {
                a_vysledek_txt = "Nebylo zadáno poč. číslo SIP";
                if (serverContext != null)
                {
                    serverContext.Log.Write("CHYBA:" + a_vysledek_txt);
                }
                return null;
            }
            if (serverContext != null)
            {
                serverContext.Log.Write(@" - načítám z DB dávku s poř. číslem " + sipPorCislo.BaseValue.ToString() + @".");
            }
            m_nSipPorCislo = sipPorCislo;
            string l_ns = "";
            string l_tn = "";

            XmlDocument l_doc = new XmlDocument();
            XmlNamespaceManager l_xnsm = new XmlNamespaceManager(l_doc.NameTable);
            name_spaces.Clear();
            if (serverContext != null)
            {
                serverContext.Log.Write("call Telvovio.Wfl.Server.Mets.DbReadNameSpaces(ref db).");
            }
            DataTable dt = DbReadNameSpaces(ref a_database);
            if (dt != null)
            {
                foreach (DataRow dataRow in dt.Rows)
                {
                    l_tn = dataRow.IsNull(0) ? null : (string)dataRow[0];
                    l_ns = dataRow.IsNull(1) ? null : (string)dataRow[1];
                    // Rows with the xmlns prefix are skipped; Hashtable.Add throws on a prefix
                    // that appears twice, which ends the call.
                    if (l_tn != "xmlns")
                    {
                        l_xnsm.AddNamespace(l_tn, l_ns);
                        name_spaces.Add(l_tn.Trim(), l_ns.Trim());
                    }
                }
            }

            if (serverContext != null)
            {
                serverContext.Log.Write("call Telvovio.Wfl.Server.Mets.ReadFromDb() - top.");
            }

            List<XmlDocument> result = new List<XmlDocument>();
            // Each root group gets its own document, optionally with a UTF-8 declaration, which is
            // added to the result before it is filled.
            foreach (sipdsisDataTable nodes in GetRootTables(DbReadNodes(ref a_database, sipPorCislo)))
            {
                XmlDocument l_doc2 = new XmlDocument();
                if (addDeclaration)
                    l_doc2.AppendChild(l_doc2.CreateXmlDeclaration("1.0", "utf-8", null));
                result.Add(l_doc2);
                this.ReadFromDb(ref a_database, nodes, serverContext, ref l_doc2, null, 0, ref a_vysledek_txt);
            }

            if (serverContext != null)
            {
                serverContext.Log.Write("class Telvovio.Wfl.Server.Mets.ReadFromDb() Vysledek:" + result.Count.ToString());
            }

            return result.ToArray();
        }

        /// <summary>
        /// Splits rows into one group per root: a new group starts at the first row and at each row
        /// whose radek_nad is 0 after a row with a positive one. E.g. radek_nad 0,1,1,0,4 gives
        /// groups of three and two rows, while 0,0 stays one group.
        /// </summary>
        private List<sipdsisDataTable> GetRootTables(sipdsisDataTable table)
        {
            int? lastLevel = null;
            List<sipdsisDataTable> result = new List<sipdsisDataTable>();

            foreach (sipdsisRow row in table.Rows)
            {
                if (!lastLevel.HasValue || (row.radek_nad == 0 && lastLevel.Value > 0))
                {
                    result.Add(new sipdsisDataTable());
                }

                lastLevel = (int)row.radek_nad;

                ((DataTable)result[result.Count - 1]).ImportRow(row);
            }

            return result;
        }

        /// <summary>
        /// Recursive reading xml data from DB.
        /// </summary>
        private void ReadFromDb(ref GDatabase database, sipdsisDataTable nodes, GServerContext serverContext, ref XmlDocument xmlDoc, XmlNode node, int a_radek_nad, ref string a_vysledek_txt)
        {
            XmlNode xmlNode = null;
            try
            {
                // Picks the children of a_radek_nad within this group; zero yields the roots.
                sipdsisRow[] sipdsisRowArray = this.DbReadNodes(nodes, a_radek_nad);
                if (sipdsisRowArray != null)
                {
                    foreach (sipdsisRow sipdsisRow in sipdsisRowArray)
                    {
                        string l_node_ns = "";
                        if (!sipdsisRow.radek.IsNull
                            && !sipdsisRow.tag_name.IsNullOrEmpty
                            && !sipdsisRow.tag_name.Trimmed.IsNullOrEmpty)
                        {
                            // Only a prefix present in the map gives the element a namespace URI;
                            // otherwise the URI passed is empty.
                            if (!sipdsisRow.tag_ns.IsNullOrEmpty && this.name_spaces.ContainsKey(sipdsisRow.tag_ns.BaseValueTrimmed))
                            {
                                l_node_ns = this.name_spaces[sipdsisRow.tag_ns.BaseValueTrimmed].ToString().Trim();
                            }
                            // tag_type 10 is a comment, 1 an element with text, and 3 an element
                            // whose value is only logged. Any other type is an element whose
                            // children are built by recursion.
                            if (sipdsisRow.tag_type == 10)
                            {
                                xmlNode = xmlDoc.CreateComment(sipdsisRow.tag_value.IsNullOrEmpty ? "" : MetsDbToXml.CleanInvalidXmlChars(sipdsisRow.tag_value.BaseValueTrimmed));
                            }
                            else
                            {
                                // Create an Element node.
                                xmlNode = xmlDoc.CreateNode(XmlNodeType.Element, sipdsisRow.tag_ns.BaseValueTrimmed, sipdsisRow.tag_name.BaseValueTrimmed, l_node_ns);

                                foreach (DataRow dataRow in this.DbReadAttributes(ref database, (int)sipdsisRow.radek).Rows)
                                {
                                    string atribName = dataRow.IsNull(0) ? null : dataRow[0].ToString().Trim();
                                    string atribNs = dataRow.IsNull(1) ? null : dataRow[1].ToString().Trim();
                                    string atribValue = dataRow.IsNull(2) ? null : CleanInvalidXmlChars(dataRow[2].ToString().Trim());
                                    // Attributes with the xmlns prefix are left out, and an
                                    // attribute prefix without a known URI yields an unprefixed
                                    // attribute.
                                    if (atribNs != "xmlns")
                                    {
                                        string atribNsUri = null;
                                        if (atribNs != null && this.name_spaces.ContainsKey(atribNs))
                                        {
                                            atribNsUri = this.name_spaces[atribNs].ToString().Trim();
                                        }

                                        XmlAttribute xmlAttribute = atribNsUri == null ? xmlDoc.CreateAttribute(atribName) : xmlDoc.CreateAttribute(atribNs, atribName, atribNsUri);
                                        xmlAttribute.InnerText = atribValue;
                                        xmlNode.Attributes.Append(xmlAttribute);
                                    }
                                }
                            }
                            // Root rows go directly under the document; every other row goes under
                            // the parent element passed in.
                            if (node == null
                                || (!sipdsisRow.radek_nad.IsNull && sipdsisRow.radek_nad == 0))
                            {
                                xmlDoc.AppendChild(xmlNode);
                            }
                            else
                            {
                                node.AppendChild(xmlNode);
                            }

                            if (sipdsisRow.tag_type == 1)
                            {
                                xmlNode.InnerText = sipdsisRow.tag_value.IsNullOrEmpty ? "" : CleanInvalidXmlChars(sipdsisRow.tag_value.BaseValueTrimmed);
                            }
                            else if (sipdsisRow.tag_type == 3)
                            {
                                if (serverContext != null)
                                {
                                    serverContext.Log.Write("call ele.GetFile(ixb=" + (string)sipdsisRow.tag_value + ").");
                                }
                            }
                            else if (sipdsisRow.tag_type != 10) // tag = node != comment
                            {
                                // Recursion depth follows the nesting of the radek_nad links.
                                this.ReadFromDb(ref database, nodes, serverContext, ref xmlDoc, xmlNode, (int)sipdsisRow.radek, ref a_vysledek_txt);
                            }
                        }
                    }
                }
            }
            catch (GException ex)
            {
                // Only GException code 24567023 escapes. Other errors are logged when a context is
                // present, the remaining rows of this level are skipped, and the caller carries on
                // with its own siblings, leaving a partial document.
                if (ex.Code == 24567023)
                {
                    throw;
                }
                if (serverContext != null)
                {
                    serverContext.Log.Write(ex);
                }
            }
            catch (Exception ex)
            {
                if (serverContext != null)
                {
                    serverContext.Log.Write(ex);
                }
            }
        }



        /// <summary>
        /// Solves invalid cahrs in text before sending to client.
        /// </summary>
        /// <param name="text">Text with invalid chars.</param>
        /// <returns>Text cleaned.</returns>
        public static string CleanInvalidXmlChars(string text)
        {
            // Null or whitespace-only text is returned unchanged; otherwise each character matched
            // by the class becomes a space, e.g. A, U+0001, B becomes A B.
            if (text != null && (text.Trim()) != "")
            {
                // From xml spec valid chars: 
                // #x9 | #xA | #xD | [#x20-#xD7FF] | [#xE000-#xFFFD] | [#x10000-#x10FFFF]
                string re = @"[^\x09\x0A\x0D\x20-\uD7FF\uE000-\uFFFD\u10000-\u10FFFF]";
                return Regex.Replace(text, re, " ");
            }

            return text;
        }

        private sipdsisRow[] DbReadNodes(sipdsisDataTable nodes, int a_radek_nad)
        {
            // Filters the already loaded group in memory instead of querying again.
            DataRow[] dataRowArray = ((DataTable)nodes).Select(string.Format("radek_nad = {0}", (object)a_radek_nad));
            sipdsisRow[] sipdsisRowArray = new sipdsisRow[dataRowArray.Length];
            for (int index = 0; index < dataRowArray.Length; ++index)
                sipdsisRowArray[index] = (sipdsisRow)dataRowArray[index];
            return sipdsisRowArray;
        }

        private DataTable DbReadNameSpaces(ref GDatabase a_database)
        {
            string sqlText = "";
            sqlText = "SELECT tag_ns, full_ns FROM vas.sipssin WHERE sip_por_cislo = ? ";
            return a_database.SQL.GetDataTable(sqlText, (IGDbType)this.m_nSipPorCislo);
        }

        private DataTable DbReadAttributes(ref GDatabase a_database, int a_radek)
        {
            string sqlText = "";
            sqlText = "SELECT atrib_name, atrib_ns, atrib_value FROM vas.sipssia WHERE sip_por_cislo = ? AND radek = ? ORDER BY atrib_name, radek ";
            return a_database.SQL.GetDataTable(sqlText, new GInt32((int)m_nSipPorCislo), new GInt32(a_radek));
        }

        internal void DeleteTempData(GDatabase a_database, GInt32 sipPorCislo)
        {
            // Deletes the rows of all four staging tables for the number, attributes first; both
            // generation paths commit afterwards.
            a_database.SQL.Execute("DELETE FROM vas.sipssia WHERE sip_por_cislo = ?", sipPorCislo);
            a_database.SQL.Execute("DELETE FROM vas.sipdsis WHERE sip_por_cislo = ?", sipPorCislo);
            a_database.SQL.Execute("DELETE FROM vas.sipssin WHERE sip_por_cislo = ?", sipPorCislo);
            a_database.SQL.Execute("DELETE FROM vas.sipssip WHERE sip_por_cislo = ?", sipPorCislo);
        }

        private sipdsisDataTable DbReadNodes(ref GDatabase a_database, GInt32 sipPorCislo)
        {
            sipdsisDataTable table = new sipdsisDataTable();

            string sqlText = "";
            // ORDER BY radek keeps siblings in document order and lets GetRootTables split the
            // groups in sequence.
            sqlText = "SELECT radek, tag_name, tag_ns, tag_type, tag_value, full_path, radek_nad FROM vas.sipdsis WHERE sip_por_cislo = ? ORDER BY radek ";
            a_database.SQL.FillDataTable(table, sqlText, sipPorCislo);

            return table;
        }
    }
}
