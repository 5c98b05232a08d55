// Stand-in for Microsoft.Azure.Search (Azure Cognitive Search SDK): SearchIndexClient searches an index's
// documents through the service's REST API (POST /indexes/{index}/docs/search, header api-key).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Microsoft.Azure.Search.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.Azure.Search
{
    public class SearchCredentials
    {
        public SearchCredentials(string apiKey)
        {
            ApiKey = apiKey;
        }

        public string ApiKey { get; private set; }
    }

    public class SearchIndexClient : IDisposable
    {
        public SearchIndexClient(string searchServiceName, string indexName, SearchCredentials credentials)
        {
            SearchServiceName = searchServiceName;
            IndexName = indexName;
            Credentials = credentials;
            Documents = new DocumentsOperations(this);
        }

        public string SearchServiceName { get; private set; }
        public string IndexName { get; private set; }
        public SearchCredentials Credentials { get; private set; }
        public string SearchDnsSuffix { get; set; } = "search.windows.net";
        public string ApiVersion { get; set; } = "2019-05-06";
        public DocumentsOperations Documents { get; private set; }

        internal Uri BaseUri
        {
            get { return new Uri(string.Format("https://{0}.{1}/", SearchServiceName, SearchDnsSuffix)); }
        }

        /// <summary>
        /// Nothing is released here, since each search makes its own HttpWebRequest. The SDK's
        /// client holds an HTTP client that Dispose releases.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class DocumentsOperations
    {
        private readonly SearchIndexClient m_Client;

        internal DocumentsOperations(SearchIndexClient client)
        {
            m_Client = client;
        }

        public DocumentSearchResult<T> Search<T>(string searchText, SearchParameters searchParameters = null)
        {
            SearchParameters p = searchParameters ?? new SearchParameters();
            JObject body = new JObject { ["search"] = searchText, ["searchMode"] = p.SearchMode == SearchMode.All ? "all" : "any" };
            if (p.Top.HasValue)
                body["top"] = p.Top.Value;
            if (p.Select != null)
                body["select"] = string.Join(",", p.Select);
            if (p.SearchFields != null)
                body["searchFields"] = string.Join(",", p.SearchFields);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(m_Client.BaseUri, "indexes/" + Uri.EscapeDataString(m_Client.IndexName) + "/docs/search?api-version=" + m_Client.ApiVersion));
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Headers["api-key"] = m_Client.Credentials.ApiKey;
            byte[] data = Encoding.UTF8.GetBytes(body.ToString(Formatting.None));
            using (Stream s = request.GetRequestStream())
                s.Write(data, 0, data.Length);

            JObject response;
            // A failing status reaches the caller as a WebException from GetResponse here, where
            // the SDK throws a CloudException carrying the service's error.
            using (WebResponse r = request.GetResponse())
            using (StreamReader reader = new StreamReader(r.GetResponseStream(), Encoding.UTF8))
                response = JObject.Parse(reader.ReadToEnd());

            DocumentSearchResult<T> result = new DocumentSearchResult<T>();
            foreach (JObject item in (JArray)response["value"] ?? new JArray())
            {
                JToken score = item["@search.score"];
                // Only the document and its score are kept, with 0 when @search.score is absent.
                // The SDK's results also carry highlights, and its result set carries facets and a
                // count.
                result.Results.Add(new SearchResult<T> { Document = item.ToObject<T>(), Score = score != null ? score.Value<double>() : 0 });
            }
            return result;
        }
    }
}

namespace Microsoft.Azure.Search.Models
{
    public enum SearchMode
    {
        Any,
        All
    }

    public class SearchParameters
    {
        public int? Top { get; set; }
        public SearchMode SearchMode { get; set; }
        public IList<string> Select { get; set; }
        public IList<string> SearchFields { get; set; }
    }

    public class DocumentSearchResult<T>
    {
        public IList<SearchResult<T>> Results { get; } = new List<SearchResult<T>>();
    }

    public class SearchResult<T>
    {
        public T Document { get; set; }
        public double Score { get; set; }
    }
}

namespace Microsoft.Azure.Search
{
    // Field attributes of an index model: read only where an index is created from the class.
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IsSearchableAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IsFilterableAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IsFacetableAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IsSortableAttribute : Attribute
    {
    }
}
