/*
 * Carries document metadata and search hits for the DMS layer. GField pairs a name and a text
 * value with a type tag. GSearchResult describes one found document, and GSearchResultCollection
 * is a list of them. GCommon builds the standard fields for a stored document and flattens a
 * search result collection into a four-column table.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.SharePoint2007.Common
{
    /// <summary>
    /// Only tags how a field's value is meant to be read; GField always holds the value itself as a
    /// string.
    /// </summary>
    public enum GFieldType
    {
        ftString,
        ftInteger,
        ftDateTime
    }

    /// <summary>One metadata field of a stored document: name, value, type.</summary>
    [Serializable]
    public class GField
    {
        public GField()
        {
        }

        public GField(string name, string value, GFieldType type)
        {
            Name = name;
            Value = value;
            Type = type;
        }

        public string Name { get; set; }
        public string Value { get; set; }
        public GFieldType Type { get; set; }
    }

    /// <summary>One document found by a search: its file name, URL and title.</summary>
    [Serializable]
    public class GSearchResult
    {
        public string FileName { get; set; }
        public string Url { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Filled by whoever builds the result, but SearchResultToDataTable does not copy it into
        /// the table.
        /// </summary>
        public string Description { get; set; }
    }

    [Serializable]
    public class GSearchResultCollection : List<GSearchResult>
    {
    }

    public static class GCommon
    {
        /// <summary>The six DMS_ fields every stored document carries.</summary>
        public static List<GField> CreateDefaultFields(string originalFileName, string ixsUlo, string title, string description, string dmsSite, string dmsFolder)
        {
            // The names and order are fixed and every field is tagged ftString, even the ids.
            return new List<GField>
            {
                new GField("DMS_SourceFile", originalFileName, GFieldType.ftString),
                new GField("DMS_ID", ixsUlo, GFieldType.ftString),
                new GField("DMS_Title", title, GFieldType.ftString),
                new GField("DMS_Description", description, GFieldType.ftString),
                new GField("DMS_DMSSite", dmsSite, GFieldType.ftString),
                new GField("DMS_DMSFolder", dmsFolder, GFieldType.ftString),
            };
        }

        /// <summary>
        /// The search result as the DMS search table: the file's 12-character key, its name, URL and title.
        /// </summary>
        public static DataTable SearchResultToDataTable(GSearchResultCollection result)
        {
            DataTable table = new DataTable("SearchResult");
            table.Columns.Add("ID", typeof(string));
            table.Columns.Add("FileName", typeof(string));
            table.Columns.Add("Url", typeof(string));
            table.Columns.Add("Title", typeof(string));
            foreach (GSearchResult r in result)
            {
                // A null file name becomes "", so both the ID and FileName cells get empty text
                // rather than DBNull.
                string name = r.FileName ?? "";
                // The ID is the name cut to 12 characters: "annual_report.pdf" gives
                // "annual_repor", and a shorter name is used whole.
                table.Rows.Add(name.Length > 12 ? name.Substring(0, 12) : name, name, r.Url, r.Title);
            }
            return table;
        }
    }
}
