using System;
using System.Collections.Generic;
using Microsoft.Azure.Search;
using Microsoft.Azure.Search.Models;
using Newtonsoft.Json;

namespace Telvovio.Support.Dms
{
    /// <summary>
    /// Call Initialise with the service, index and query key before Search or SearchGin.
    /// </summary>
    public class GAzureSearchByAPI
    {
        /// <summary>
        /// Detailed informations about found file in Azure Search.
        /// I have to define own class because original class GinResult is incapable to read some types (??). For example metadata_storage_size(long)  throw exception when it is deserializing.
        /// </summary>
        public class FoundBlob
        {
            [IsSearchable, IsFilterable, IsFacetable, IsSortable] public String metadata_storage_path { get; set; }
            [JsonProperty("@search.score")] public Double? search_score { get; set; }
            [IsSearchable, IsFilterable, IsFacetable, IsSortable] public String content { get; set; }
            [IsSearchable, IsFilterable, IsFacetable, IsSortable] public String metadata_storage_content_type { get; set; }
            /// <summary>
            /// Nullable, so a document with no size deserializes to null.
            /// </summary>
            [IsFilterable, IsFacetable, IsSortable] public Int64? metadata_storage_size { get; set; }
            [IsFilterable, IsFacetable, IsSortable] public DateTimeOffset? metadata_storage_last_modified { get; set; }
            [IsSearchable, IsFilterable, IsFacetable, IsSortable] public String metadata_storage_content_md5 { get; set; }
            [IsSearchable, IsFilterable, IsFacetable, IsSortable] public String metadata_storage_name { get; set; }
            [IsSearchable, IsFilterable, IsFacetable, IsSortable] public String metadata_content_encoding { get; set; }
            [IsSearchable, IsFilterable, IsFacetable, IsSortable] public String metadata_content_type { get; set; }
            [IsSearchable, IsFilterable, IsFacetable] public String metadata_language { get; set; }
        }


        public class GinResult
        {
            /// <summary>
            /// Defaults to "" so that parts the constructor does not set are empty rather than
            /// null.
            /// </summary>
            public String filePath = "";
            public String fileID = "";
            public String fileExtension = "";

            // fullname contains path and file name separated by '_', the file name may carry an extension after '.'
            public GinResult(string fullname)
            {
                if (fullname == null || fullname.Trim().Length == 0)
                {
                    throw new Exception("Input file name is null or empty");
                }
                string[] splpath = fullname.Split('_');
                // Exactly one '_' is allowed. "a_b_c" splits into three parts and no '_' gives one
                // part, and both throw.
                if (splpath.Length != 2)
                {
                    throw new Exception("Input file name is wrong, path_file separator not found");
                }
                filePath = splpath[0];
                // "docs_123.pdf" gives path "docs", ID "123" and extension "pdf". With two or more
                // dots neither branch runs, so ID and extension stay "".
                string[] splname = splpath[1].Split('.');
                if (splname.Length == 1)
                {
                    fileID = splname[0];
                }
                if (splname.Length == 2)
                {
                    fileID = splname[0];
                    fileExtension = splname[1];
                }
            }
            public GinResult(String AfilePath,String AfileID,String AfileExtension)
            {
                filePath = AfilePath;
                fileID = AfileID;
                fileExtension = AfileExtension;
            }
            public String GetDebugStr()
            {
                return (filePath == null ? "path=<null>" : "path=" + filePath) + " " +
                    (fileID == null ? "ID=<null>" : "ID=" + fileID) + " " +
                    (fileExtension == null ? "extension=<null>" : "extension=" + fileExtension);
            }
        }


        // you must initialise all variable before call method Search()
        private String msSearchService;
        private String msIndexName;
        private String msQueryKey;

        //--------------------------------------------------------------------------------------

        public bool IsInitialised
        {
            get
            {
                // All three settings must be non-blank. A value of only whitespace counts as
                // missing.
                if (msSearchService != null && msSearchService.Trim().Length > 0)
                {
                    if (msIndexName != null && msIndexName.Trim().Length > 0)
                    {
                        if (msQueryKey != null && msQueryKey.Trim().Length > 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        //--------------------------------------------------------------------------------------
        public GAzureSearchByAPI()
        {
        }
        //--------------------------------------------------------------------------------------
        public void Initialise(String SearchService, String IndexName, String QueryKey)
        {
            msSearchService = SearchService;
            msIndexName = IndexName;
            msQueryKey = QueryKey;
        }
        //--------------------------------------------------------------------------------------
        public void Release()
        {
            // After this IsInitialised is false, and Search throws until Initialise is called
            // again.
            msSearchService = null;
            msIndexName = null;
            msQueryKey = null;
        }
        //--------------------------------------------------------------------------------------
        public List<GinResult> SearchGin(String[] containswords, String[] notcontainswords, int maxcount)
        {
            List<GinResult> ret = new List<GinResult>();
            String[] org = Search(containswords, notcontainswords, maxcount);
            foreach (String o in org)
            {
                // Throws if a returned name is null or not in path_file form, and one such name
                // aborts the whole list.
                GinResult item = new GinResult(o);
                ret.Add(item);
            }
            return ret;
        }
        //--------------------------------------------------------------------------------------
        /// <param name="maxcount">defines count of returned files. if input value less or equal 0, function return only 1 file, maximal value is 2000</param>
        public String[] Search(String[] containswords, String[] notcontainswords, int maxcount)
        {
            // check input parameters and configuraton of class properties
            if (!IsInitialised)
            {
                // The configuration is checked before the parameters, so an uninitialised object
                // fails here whatever words are given.
                throw new Exception("Search in azure error - object is not initialised");
            }
            String[] ret = new String[0];
            if (!CheckParams(containswords, notcontainswords, maxcount))
            {
                throw new Exception("Search in azure error - wrong input parameters");
            }

            // Create a connection to Azure Search
            SearchCredentials sc = new SearchCredentials(msQueryKey);
            // Each call builds its own client from the current settings, so a later Initialise
            // takes effect on the next search.
            SearchIndexClient ic = new SearchIndexClient(msSearchService, msIndexName, sc);

            // set search parameters
            SearchParameters sp = new SearchParameters();
            // Clamps the page size to 1..2000. For example, 0 or -5 gives 1, 50 gives 50, and 5000
            // gives 2000.
            sp.Top = maxcount <= 0 ? 1 : (maxcount > 2000 ? 2000 : maxcount);
            // With Any mode a document matches if it contains any one of the words. When words are
            // excluded, All mode is used and the wanted words are joined by '|' so any one still matches.
            bool hasexcluded = notcontainswords != null && Array.Exists(notcontainswords, w => w != null && w.Trim().Length > 0);
            sp.SearchMode = hasexcluded ? SearchMode.All : SearchMode.Any;         // Mode Any, or All with excluded words
            // Only this field is requested, so the other FoundBlob fields are not filled from the
            // index.
            sp.Select = new[] { "metadata_storage_name" };        // defines set of columns from index, which should be returned
            sp.SearchFields = new List<String>() { "content" };      // defines columns in index, where query should be executed

            // Prepare query
            String searchtext = PrepareSearchText(containswords, notcontainswords);

            // set search text
            DocumentSearchResult<FoundBlob> response = ic.Documents.Search<FoundBlob>(searchtext, sp);

            // return result
            List<String> ret0 = new List<String>();
            foreach (SearchResult<FoundBlob> doc in response.Results)
            {
                ret0.Add(doc.Document.metadata_storage_name);
            }
            ret = ret0.ToArray();
            
            ic.Dispose();
            return ret;
        }

        //--------------------------------------------------------------------------------------
        private String PrepareSearchText(String[] containswords, String[] notcontainswords)
        {
            // Words are joined by single spaces, e.g. {"tax","report"} becomes "tax report". With
            // excluded words they are joined by '|' and each excluded word follows with '-', e.g.
            // "(tax | report) -draft". Words are passed as they are, so the service reads any query
            // syntax inside them.
            String excluded = "";
            if (notcontainswords != null)
            {
                foreach (String no in notcontainswords)
                {
                    if (no != null && no.Trim().Length > 0)
                    {
                        excluded += " -" + no;
                    }
                }
            }
            String searchtext = "";
            foreach (String or in containswords)
            {
                if (searchtext.Length > 0)
                {
                    searchtext += excluded.Length > 0 ? " | " : " ";
                }
                searchtext += or;
            }
            if (excluded.Length > 0)
            {
                searchtext = "(" + searchtext + ")" + excluded;
            }
            return searchtext;
        }
        private bool CheckParams(String[] containswords, String[] notcontainswords, int maxcount)
        {
            bool ret = true;
            if (containswords == null || containswords.Length == 0)
            {
                ret = false;
            }
            else
            {
                foreach (String or in containswords)
                {
                    // One blank or null word rejects the whole call.
                    if (or == null || or.Trim().Length == 0)
                    {
                        ret = false;
                        break;
                    }
                }
            }
            return ret;
        }
    }
 
}
