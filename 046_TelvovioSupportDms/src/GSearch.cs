/*
 * Holds one search definition and its result. A Define method picks the kind of search and stores
 * its inputs; the back end reads them through the getters and writes its DataTable to
 * SearchResult. Defining a new search leaves the fields of earlier definitions in place, so only
 * the getters matching Searchby carry meaning.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Support.Dms
{
    public class GSearch : IGObject
    {
        /// <summary>
        /// The search kind stays NotDefined until a Define method runs.
        /// </summary>
        public enum SearchBy
        {
            ContainWords,
            SqlStat,
            XmlQuery,
            Expression,
            NotDefined
        }

        private DataTable moSearchResult;
        private SearchBy moSearchBy = SearchBy.NotDefined;

        private string msWebName;
        private string msLibName;
        private string[] moContaint;
        private string[] moNotContaint;

        private string msQueryXML;
        private string msSql;
        private string msExpression;
        private int mnSearchLimit = 1000;

        public GSearch()
        {
            moSearchBy = SearchBy.NotDefined;
        }

        public void DefineSearchByContainWords(string WebName, string LibName,
                                               string[] ContainWords, string[] NotContainWords)
        {
            // Clear empties the rows of an existing result but keeps the same table object and its
            // columns, so anyone holding that table sees it emptied.
            moSearchBy = SearchBy.ContainWords;

            msWebName = WebName;
            msLibName = LibName;
            moContaint = ContainWords;
            moNotContaint = NotContainWords;

            if (moSearchResult != null)
            {
                moSearchResult.Clear();
            }
        }

        public void DefineSearchBySqlStatemen(string WebName, string LibName,
                                              string SqlStatement, string[] NotContainWords)
        {
            moSearchBy = SearchBy.SqlStat;

            msWebName = WebName;
            msLibName = LibName;
            msSql = SqlStatement;
            // Only the exclude list is replaced here; Containt keeps its value from any earlier
            // ContainWords definition.
            moNotContaint = NotContainWords;

            if (moSearchResult != null)
            {
                moSearchResult.Clear();
            }
        }

        /// <summary>
        /// Unlike the other Define methods, this one does not clear a previous result.
        /// </summary>
        public void DefineSearchByExpression(string Expression)
        {
            moSearchBy = SearchBy.Expression;
            msExpression = Expression;
        }

        public void DefineSearchByXmlQuery(string QueryXML)
        {
            moSearchBy = SearchBy.XmlQuery;

            msQueryXML = QueryXML;
            if (moSearchResult != null)
            {
                moSearchResult.Clear();
            }
        }

        /// <summary>
        /// Returns a new empty table with four string columns: ID, FileName, Library and Url.
        /// </summary>
        public static DataTable CreateResultTable()
        {
            DataTable oTable = new DataTable();

            oTable.Columns.Add("ID", typeof(String));
            oTable.Columns.Add("FileName", typeof(String));
            oTable.Columns.Add("Library", typeof(String));
            oTable.Columns.Add("Url", typeof(String));
            
            return oTable;
        }

        /// <summary>
        /// This is null until a search writes a table. Both the back end and callers may replace
        /// the reference.
        /// </summary>
        public DataTable SearchResult
        {
            set { moSearchResult = value; }
            get { return moSearchResult; }
        }

        public SearchBy Searchby
        {
            get { return moSearchBy; }
        }

        public string WebName
        {
            get { return msWebName; }
        }

        public string LibName
        {
            get { return msLibName; }
        }

        public string[] Containt
        {
            get { return moContaint; }
        }

        public string[] NotContaint
        {
            get { return moNotContaint; }
        }

        public string QueryXML
        {
            get { return msQueryXML; }
        }

        public string SqlStatement
        {
            get { return msSql; }
        }

        public int SearchLimit
        {
            set { mnSearchLimit = value; }
            get { return mnSearchLimit; }
        }

        public string Expression
        {
            get { return msExpression; }
        }
    }
}
