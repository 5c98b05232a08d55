/*
 * Converts XML between the service wire form and a dataset-shaped form, in both directions.
 * TransformRequestData rebuilds an incoming request as a two-level tree whose element names pass
 * through NormalizeRequestName, and it moves each field's attributes into sibling elements
 * prefixed "Atribut_". TransformResponseData walks every table and row of a dataset.
 * ParseResponseColumns tells it which "Atribut_" columns become XML attributes of another column,
 * and GetValue turns each cell into invariant text. Both name converters store their results in
 * static concurrent dictionaries shared by all callers and threads. Each method rethrows any
 * failure as a GException carrying its own code and this assembly.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Text;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
    /// <summary>
    /// This class implements helpful methods for Xrg2 services.
    /// </summary>
    public class GXrgServiceCommon : IGObject
    {
        #region Attributes

        /// <summary>
        /// Cache of NormalizeRequestName results, keyed by the raw wire name. It lives for the
        /// whole process and grows by one entry for each distinct name, and the concurrent type
        /// lets several requests fill it at once.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> m_oNormalizedRequestNames =
            new ConcurrentDictionary<string, string>();

        /// <summary>
        /// The same kind of cache for NormalizeResponseName, keyed by table or column name. The
        /// hard-coded special case in that method is never stored here.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> m_oNormalizedResponseNames =
            new ConcurrentDictionary<string, string>();

        #endregion Attributes

        #region Properties

        /// <summary>
        /// Exposes the same dictionary as the field, but the normalizers read the fields directly.
        /// </summary>
        private static ConcurrentDictionary<string, string> NormalizedRequestNames => m_oNormalizedRequestNames;

        private static ConcurrentDictionary<string, string> NormalizedResponseNames => m_oNormalizedResponseNames;

        #endregion Properties

        #region Methods

        /// <summary>
        /// Transforms request data from WCF XRG request format to Xrg.Common DataSet (DataTables).
        /// </summary>
        /// <param name="requestXml">XRG request in XML format.</param>
        /// <param name="requestDataset">XRG request in GDataSet format (derived from Xrg.Common.GDataSet object).</param>
        public static XmlElement TransformRequestData(XmlElement requestXml, GDataSet requestDataset)
        {
            try
            {
                XmlDocument oDOM = null;
                XmlElement element = null;
                XmlElement child = null;
                XmlElement child1 = null;
                XmlElement child2 = null;
                string sNormalized = string.Empty;

                oDOM = new XmlDocument();

                // Only DataSetName and Namespace are read from requestDataset, and nothing is
                // written into it. The root keeps that namespace with no prefix.
                element = oDOM.CreateElement(null, requestDataset.DataSetName, requestDataset.Namespace);
                oDOM.AppendChild(element);

                // Only two levels are rebuilt: each element child of the request becomes a record
                // element, and each element grandchild becomes a field. Text, comments and other
                // non-element nodes at these levels are dropped.
                foreach (XmlNode oXmlNode in requestXml.ChildNodes)
                {
                    if (oXmlNode.NodeType == XmlNodeType.Element)
                    {
                        // The record keeps the source namespace URI but loses its prefix, because
                        // the prefix argument is null.
                        child = oDOM.CreateElement(null, NormalizeRequestName(oXmlNode.LocalName),
                            oXmlNode.NamespaceURI);
                        element.AppendChild(child);

                        foreach (XmlNode oNode in oXmlNode.ChildNodes)
                        {
                            if (oNode.NodeType == XmlNodeType.Element)
                            {
                                string sNil = ((XmlElement)oNode).GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance");
                                bool x = true;
                                // A field is skipped only when xsi:nil is exactly "true", the
                                // string built from true.ToString().ToLower(). Values such as "1"
                                // or "True" do not match, so such a field is kept with its text
                                // and its nil attribute is copied like any other attribute.
                                if (sNil != x.ToString().ToLower())
                                {
                                    sNormalized = NormalizeRequestName(oNode.LocalName);
                                    child1 = oDOM.CreateElement(null, sNormalized, oNode.NamespaceURI);
                                    // InnerText joins all descendant text, so any deeper markup
                                    // under a field is flattened into one trimmed string.
                                    child1.InnerText = oNode.InnerText.Trim();
                                    child.AppendChild(child1);

                                    // Each attribute, namespace declarations included, becomes a
                                    // sibling of the field under the record, not a child of the
                                    // field. Its qualified name is normalized: a field action-name
                                    // with attribute xsi:type gives the element
                                    // Atribut_ActionName_XsiType.
                                    foreach (XmlAttribute oXmlAttribute in oNode.Attributes)
                                    {
                                        child2 = oDOM.CreateElement(null,
                                            $"Atribut_{sNormalized}_{NormalizeRequestName(oXmlAttribute.Name)}",
                                            oNode.NamespaceURI);
                                        child2.InnerText = oXmlAttribute.Value.Trim();
                                        child.AppendChild(child2);
                                    }
                                }
                            }
                        }
                    }
                }

                return oDOM.DocumentElement;
            }
            catch (Exception oEx)
            {
                // Any failure, including a null argument, is rethrown as a GException with the
                // original exception inside it.
                throw new GException(23200065, ThisAssembly, oEx);
            }
        }

        /// <summary>
        /// Transforms the response data from Xrg.Common GDataSet (list of GDataTable) to WCF XRG response format.
        /// </summary>
        /// <param name="responseDataset">The XRG response in GDataSet format (derived from Xrg.Common.GDataSet object).</param>
        /// <returns>The XRG response in XML format.</returns>
        public static XmlElement TransformResponseData(GDataSet responseDataset, string ixsExt, bool dumpNullElements,
            bool filterUnsupportedChars, bool skipEmptyTables)
        {
            try
            {
                XmlDocument oDOM = null;
                XmlElement oRowElem = null;
                XmlElement oColElem = null;
                XmlAttribute oXmlAttr = null;
                string sNodeName = string.Empty;
                string[] aColumnNames = null;
                int[] aColumnOwners = null;
                bool bRowValueWritten = false;

                oDOM = new XmlDocument();
                // The root is always named Xrg in the dataset's namespace, whatever DataSetName
                // holds.
                oDOM.AppendChild(oDOM.CreateElement(null, "Xrg", responseDataset.Namespace));

                // A null or whitespace-only ixsExt counts as absent and writes no attribute.
                // Otherwise the trimmed value is set on the root.
                ixsExt = (ixsExt != null ? ixsExt.Trim() : string.Empty);
                if (ixsExt != string.Empty)
                {
                    oXmlAttr = oDOM.CreateAttribute("ixsExt");
                    oXmlAttr.Value = ixsExt;
                    oDOM.DocumentElement.Attributes.Append(oXmlAttr);
                }

                foreach (DataTable oParentTable in responseDataset.Tables)
                {
                    // The table name becomes the element name for every row of that table. For
                    // example, table ActionName gives Action-name elements directly under the
                    // root.
                    sNodeName = NormalizeResponseName(oParentTable.TableName);

                    if (oParentTable.Rows.Count > 0)
                    {
                        // Column names and the owner map are computed once per table and reused
                        // for all its rows.
                        ParseResponseColumns(oParentTable, out aColumnNames, out aColumnOwners);

                        foreach (GDataRow oParentRow in oParentTable.Rows)
                        {
                            oRowElem = oDOM.CreateElement(null, sNodeName, oParentTable.Namespace);
                            oDOM.DocumentElement.AppendChild(oRowElem);

                            for (int i = 0; i < oParentTable.Columns.Count; ++i)
                            {
                                // Columns with a negative owner become elements. A column that
                                // points at another index is an attribute and is written only
                                // inside the loop below, never as an element of its own.
                                if (aColumnOwners[i] < 0)
                                {
                                    oColElem = oDOM.CreateElement(null, aColumnNames[i], oParentTable.Namespace);

                                    // A null cell leaves the element empty; whether the element is
                                    // kept is decided after its attributes are handled.
                                    if (oParentRow[i] != DBNull.Value)
                                    {
                                        oColElem.InnerText = GetValue(oParentRow, i, filterUnsupportedChars);
                                    }

                                    bRowValueWritten = false;

                                    // Scans every column for ones owned by column i and adds their
                                    // non-null values as attributes of this element.
                                    for (int j = 0; j < oParentTable.Columns.Count; ++j)
                                    {
                                        if (aColumnOwners[j] == i)
                                        {
                                            if (oParentRow[j] != DBNull.Value)
                                            {
                                                oXmlAttr = oDOM.CreateAttribute(aColumnNames[j]);
                                                oXmlAttr.Value = GetValue(oParentRow, j, filterUnsupportedChars);
                                                oColElem.Attributes.Append(oXmlAttr);
                                                bRowValueWritten = true;
                                            }
                                        }
                                    }

                                    // A null element value gets xsi:nil="true" when it carries at
                                    // least one attribute or when dumpNullElements is set.
                                    if (oParentRow[i] == DBNull.Value && (bRowValueWritten || dumpNullElements))
                                    {
                                        oXmlAttr = oDOM.CreateAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance");
                                        oXmlAttr.Value = bool.TrueString.ToLower();
                                        oColElem.Attributes.Append(oXmlAttr);
                                    }

                                    // Worked cases: a null value with no attributes and
                                    // dumpNullElements false leaves the element out. A null value
                                    // with one non-null attribute column writes the element with
                                    // that attribute and xsi:nil.
                                    if (oParentRow[i] != DBNull.Value || bRowValueWritten || dumpNullElements)
                                    {
                                        oRowElem.AppendChild(oColElem);
                                    }
                                }
                            }
                        }

                        // Tables with rows skip the empty-table branch below.
                        continue;
                    }

                    // A table with no rows produces one empty element unless skipEmptyTables is
                    // set, so the table name still appears in the reply.
                    if (!skipEmptyTables)
                    {
                        oDOM.DocumentElement.AppendChild(oDOM.CreateElement(null, sNodeName, oParentTable.Namespace));
                    }
                }
                return oDOM.DocumentElement;
            }
            catch (Exception oEx)
            {
                throw new GException(23200066, ThisAssembly, oEx);
            }
        }

        #region Normalize requests

        /// <summary>
        /// Converts XRG ELAK XML request name into Xrg.Common name format. Uppercases first letter and all letters after '-' character (for example, action-name -> ActionName).
        /// </summary>
        /// <param name="name">The request string name.</param>
        /// <returns>The normalized name.</returns>
        public static string NormalizeRequestName(string name)
        {
            try
            {
                // A cached result is returned without being rebuilt. A null name throws here and
                // is wrapped as a GException.
                if (!m_oNormalizedRequestNames.TryGetValue(name, out var normalized))
                {
                    var oBuilder = new StringBuilder(name.Length);
                    // Starts true so that the first kept character is uppercased.
                    var upper = true;

                    for (int i = 0; i < name.Length; ++i)
                    {
                        // Hyphen and colon are dropped and only mark the next character for
                        // uppercase. Other characters keep their case, so action-name gives
                        // ActionName, xsi:nil gives XsiNil and a--b gives AB.
                        if (name[i] == '-' || name[i] == ':')
                        {
                            upper = true;
                        }
                        else
                        {
                            oBuilder.Append(upper ? Char.ToUpper(name[i]) : name[i]);
                            upper = false;
                        }
                    }

                    normalized = oBuilder.ToString();

                    // TryAdd tolerates another thread having stored the same key first. The result
                    // depends only on the name, so either stored copy is the same.
                    m_oNormalizedRequestNames.TryAdd(name, normalized);
                }

                return normalized;
            }
            catch (Exception oEx)
            {
                throw new GException(23200067, ThisAssembly, oEx);
            }
        }

        /// <summary>
        /// Converts name of the Xrg.Common element to XRG ELAK XML format (('NameOfElement' -> 'Name-of-element').
        /// </summary>
        /// <param name="name">The response string name.</param>
        /// <returns>The normalized name.</returns>
        public static string NormalizeResponseName(string name)
        {
            try
            {
                // Checked before the cache. The general rule below would give
                // Nakladove-stredisko2, because a digit is not uppercase and gets no hyphen, so
                // this one name has a fixed result.
                if (name == "NakladoveStredisko2")
                {
                    return "Nakladove-stredisko-2";
                }

                if (!m_oNormalizedResponseNames.TryGetValue(name, out var normalized))
                {

                    // A name longer than the bare prefix that starts with Atribut_ maps to the
                    // text after its last underscore, passed through ToLowerFirstLetter. For
                    // example, Atribut_Cislo_Typ works on Typ. The bare prefix on its own falls to
                    // the general rule.
                    if (name.Length > 8 && name.StartsWith("Atribut_"))
                    {
                        normalized = name.Substring(name.LastIndexOf('_') + 1).ToLowerFirstLetter();
                    }
                    else
                    {
                        // Twice the length covers the worst case of a hyphen before every
                        // character.
                        var oBuilder = new StringBuilder(name.Length * 2);

                        for (int i = 0; i < name.Length; ++i)
                        {
                            // The first character is uppercased. Each later uppercase letter
                            // starts a new hyphenated word, and all later letters are lowercased.
                            // ActionName becomes Action-name and ABC becomes A-b-c, so a request
                            // name action-name comes back as Action-name.
                            if (i == 0)
                            {
                                oBuilder.Append(Char.ToUpper(name[i]));
                            }
                            else
                            {
                                if (Char.IsUpper(name[i]))
                                {
                                    oBuilder.Append('-');
                                }

                                oBuilder.Append(Char.ToLower(name[i]));
                            }
                        }

                        normalized = oBuilder.ToString();
                    }

                    m_oNormalizedResponseNames.TryAdd(name, normalized);
                }

                return normalized;
            }
            catch (Exception oEx)
            {
                throw new GException(23200068, ThisAssembly, oEx);
            }
        }

        #endregion Normalize requests

        #region Helper methods

        /// <summary>
        /// Gets response names and owner columns info of the Xrg.Common response names.
        /// </summary>
        /// <param name="dataTable">The <see cref="DataTable"/>.</param>
        /// <param name="columnName">The array of column values of <see cref="DataTable"/>.</param>
        /// <param name="ownerColumn">Tee array of owner of column.</param>
        private static void ParseResponseColumns(DataTable dataTable, out string[] columnName, out int[] ownerColumn)
        {
            try
            {
                var index = 0;

                // Both arrays are indexed by column position. ownerColumn holds -1 for an element
                // column and otherwise the index of the column it is an attribute of.
                columnName = new string[dataTable.Columns.Count];
                ownerColumn = new int[dataTable.Columns.Count];

                for (var i = 0; i < dataTable.Columns.Count; ++i)
                {
                    columnName[i] = NormalizeResponseName(dataTable.Columns[i].ColumnName);

                    // Worked case: in Atribut_Cislo_Typ the last underscore is at 13, so the owner
                    // name is Substring(8, 5) = Cislo, and the owner is that column's index.
                    if (dataTable.Columns[i].ColumnName.StartsWith("Atribut_"))
                    {
                        index = dataTable.Columns[i].ColumnName.LastIndexOf('_');
                        // When the last underscore is at 8 or earlier there is no owner name. The
                        // slot is left unassigned, keeps the array default 0, and the column is
                        // then written as an attribute of column 0.
                        if (index <= 8)
                        {
                            continue;
                        }

                        // IndexOf gives -1 when no column has that name, so an unmatched Atribut_
                        // column is written as an ordinary element named by NormalizeResponseName.
                        ownerColumn[i] = dataTable.Columns.IndexOf(dataTable.Columns[i].ColumnName.Substring(8, index - 8));
                    }
                    else
                    {
                        ownerColumn[i] = -1;
                    }
                }
            }
            catch (Exception oEx)
            {
                throw new GException(23200069, ThisAssembly, oEx);
            }
        }

        /// <summary>
        /// Gets the value of a <see cref="GDataRow"/> value.
        /// </summary>
        /// <param name="row">The <see cref="GDataRow"/>.</param>
        /// <param name="column">The column index of <see cref="DataTable.Columns"/>.</param>
        /// <param name="filterUnsupportedChars">The <see cref="bool"/> value indicating whether invalid XML characters need to be converted.</param>
        /// <returns>The string value.</returns>
        private static string GetValue(GDataRow row, int column, bool filterUnsupportedChars)
        {
            try
            {
                // Picks the text form from the runtime type of the cell. Callers pass only
                // non-null cells.
                Type type = row[column].GetType();
                PropertyInfo propertyInfo;
                string value;

                if (type == typeof(Int16) || type == typeof(Int32) || type == typeof(Int64))
                {
                    value = row[column].ToString();
                }
                else if (type == typeof(bool))
                {
                    // bool.ToString gives True or False, which is lowered to the XML form true or
                    // false.
                    value = row[column].ToString().ToLower();
                }
                else if (type == typeof(DateTime))
                {
                    // The date kind comes from a property with the column's name on the row's
                    // runtime type. A GDate property gives date-only yyyy-MM-dd text; any other
                    // case uses the invariant sortable pattern, with time to the second and no
                    // offset.
                    propertyInfo = row.GetType().GetProperty(row.Table.Columns[column].ColumnName);
                    if (propertyInfo != null && propertyInfo.PropertyType == typeof(GDate))
                    {
                        value = ((DateTime)row[column]).ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo);
                    }
                    else
                    {
                        value = ((DateTime)row[column]).ToString(DateTimeFormatInfo.InvariantInfo.SortableDateTimePattern);
                    }
                }
                else if (type == typeof(decimal))
                {
                    // Invariant formatting keeps the decimal separator a dot whatever the server
                    // culture is.
                    value = ((decimal)row[column]).ToString(string.Empty, NumberFormatInfo.InvariantInfo);
                }
                else if (type == typeof(byte[]))
                {
                    // Binary data is sent as Base64 text.
                    value = Convert.ToBase64String((byte[])row[column]);
                }
                else
                {
                    // Every other type goes through invariant conversion and is trimmed. Only this
                    // branch trims, and only here are characters XML cannot carry normalized, when
                    // filterUnsupportedChars is set.
                    string val = Convert.ToString(row[column], CultureInfo.InvariantCulture).Trim();
                    if (filterUnsupportedChars && GCommon.HasUnsupportedXmlChar(val))
                    {
                        value = GCommon.NormalizeXml(val);
                    }
                    else
                    {
                        value = val;
                    }
                }

                return value;
            }
            catch (Exception oEx)
            {
                throw new GException(23200070, ThisAssembly, oEx);
            }
        }

        /// <summary>
        /// The assembly passed to every GException thrown by this class.
        /// </summary>
        private static Assembly ThisAssembly => typeof(GXrgServiceCommon).Assembly;

        #endregion Helper methods

        #endregion Methods
    }
}
