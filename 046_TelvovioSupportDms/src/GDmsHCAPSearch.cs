/*
 * Sends a full-text query to an HTTP search endpoint and converts its XML answer into either an
 * array of GHCAPSearchResultItem or rows of the table from GSearch.CreateResultTable. The
 * word-based entry points first build a quoted AND query, with the location as an extra term. They
 * then call the query-based ones, which post the form, read the response text and hand it to
 * ParseResult. ParseResult walks the HIT elements, reads their FIELD values and passes each hit
 * through the location filter before adding it. Which output gets filled depends on which ref
 * argument is non-null, and SearchLimit caps how many hits are added. HTTP failures are traced and
 * produce an empty string, which yields an empty result rather than an exception.
 */
using System;
using System.Net;
using System.Web;
using System.Text;
using System.Data;
using System.IO;
using System.Xml;

using Telvovio.General; 
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Support.Dms
{
	/// <summary>
	/// GHCAPSearchResultItem
	/// </summary>
	public class GHCAPSearchResultItem
	{
		/// <summary>
		/// One search hit. Each string holds the text of the FIELD element with the matching NAME,
		/// or "" when the hit had no such field.
		/// </summary>
		public string Internalid = "";
		public string Filename = "";
		public string Size = "";
		public string Contenttype = "";

		public string Hash = "";

		/// <summary>
		/// Set to the URL the query was posted to, not to a value read from the response.
		/// </summary>
		public string ServerUrl = "";
	}

	/// <summary>
	/// GHCAPSearch class
	/// </summary>
	public class GHCAPSearch
	{
		private IGLogEngine       moLogEngine;
		/// <summary>
		/// Optional extra trace sink; either it or moLogEngine may be null.
		/// </summary>
		private GHCAPClient.TraceOutDelegate  moTraceD;

		/// <summary>
		/// GHCAPSearch constructor
		/// </summary>
		/// <param name="LogEngine"></param>
		/// <param name="TraceD"></param>
		public GHCAPSearch(IGLogEngine       LogEngine, GHCAPClient.TraceOutDelegate TraceD)
		{
			moLogEngine = LogEngine;
			moTraceD = TraceD;
		}

		/// <summary>
		/// TraceLn
		/// </summary>
		/// <param name="tracestring"></param>
		private void TraceLn(string tracestring) 
		{
			// Each sink is written only when it is set, so a null log engine or a null delegate
			// simply skips that output.
			if (moLogEngine != null)
			{
				GDmsCommon.TraceOutLn(moLogEngine, tracestring);
			}
			if (moTraceD != null)
			{
				moTraceD(tracestring);
			}
		}
		
        /// <summary>
        /// Search Words Return Array
        /// </summary>
        /// <param name="url"></param>
        /// <param name="containwords"></param>
        /// <param name="user"></param>
        /// <param name="password"></param>
        /// <param name="SearchInLocation"></param>
        /// <param name="SearchLimit"></param>
        /// <returns></returns>
        public GHCAPSearchResultItem[] SearchWordsReturnArray(string url, string[] containwords, String user, String password, String SearchInLocation, int SearchLimit)
		{
			// SearchInLocation is used twice: as a quoted term inside the query, and again in
			// ParseResult to drop hits whose file name does not contain it.
			string aquery = BuildQueryFromWords(containwords, SearchInLocation);

			return SearchByQueryReturnArray(url, aquery, user, password, SearchInLocation, SearchLimit);
        }

        /// <summary>
        /// Search Words Return Table
        /// </summary>
        /// <param name="url"></param>
        /// <param name="containwords"></param>
        /// <param name="user"></param>
        /// <param name="password"></param>
        /// <param name="SearchInLocation"></param>
        /// <param name="SearchLimit"></param>
        /// <returns></returns>
        public DataTable SearchWordsReturnTable(string url, string[] containwords, String user, String password, String SearchInLocation, int SearchLimit)
		{
			string aquery = BuildQueryFromWords(containwords, SearchInLocation);

			return SearchByQueryReturnTable(url, aquery, user, password, SearchInLocation, SearchLimit);
        }

        /// <summary>
        /// Search By Query Return Array
        /// </summary>
        /// <param name="url"></param>
        /// <param name="search_query"></param>
        /// <param name="user"></param>
        /// <param name="password"></param>
        /// <param name="SearchInLocation"></param>
        /// <param name="SearchLimit"></param>
        /// <returns></returns>
        public GHCAPSearchResultItem[] SearchByQueryReturnArray(string url, string search_query, String user, String password, String SearchInLocation, int SearchLimit)
		{
			// A non-null empty array with a null table makes ParseResult take the array branch. A
			// blank response returns this empty array unchanged.
			GHCAPSearchResultItem[] RsArr = new GHCAPSearchResultItem[0];
			DataTable RsTable = null;

			string resultstr = SearchByQueryReturnString(url, search_query, user, password, SearchLimit);

			if (resultstr != null && resultstr.Trim().Length > 0) 
			{
				ParseResult(resultstr, url, ref RsArr, ref RsTable, SearchInLocation, SearchLimit);
			}

			return RsArr;
        }

        /// <summary>
        /// Search By Query Return Table
        /// </summary>
        /// <param name="url"></param>
        /// <param name="search_query"></param>
        /// <param name="user"></param>
        /// <param name="password"></param>
        /// <param name="SearchInLocation"></param>
        /// <param name="SearchLimit"></param>
        /// <returns></returns>
        public DataTable SearchByQueryReturnTable(string url, string search_query, String user, String password, String SearchInLocation, int SearchLimit)
		{
			GHCAPSearchResultItem[] RsArr = null;
			// Here the array is null and the table is pre-created, so ParseResult fills table rows
			// instead. Each row is added with four values, so the table needs at least four
			// columns in that order.
			DataTable RsTable = GSearch.CreateResultTable();

			string resultstr = SearchByQueryReturnString(url, search_query, user, password, SearchLimit);

			if (resultstr != null && resultstr.Trim().Length > 0) 
			{
				ParseResult(resultstr, url, ref RsArr, ref RsTable, SearchInLocation, SearchLimit);
			}

			return RsTable;
        }

        /// <summary>
        /// Search By Query Return String
        /// </summary>
        /// <param name="url"></param>
        /// <param name="search_query"></param>
        /// <param name="user"></param>
        /// <param name="password"></param>
        /// <param name="maxdoccount"></param>
        /// <returns></returns>
        public string SearchByQueryReturnString(string url, string search_query, String user, String password, int maxdoccount)
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GHCAPSearch.SearchByQueryReturnString");

            int loMaxdoccount = maxdoccount;

            // Counts outside 1..4000 are replaced by 4000. For example, 0 or 5000 become 4000,
            // while 50 stays 50.
            if (loMaxdoccount < 1 || loMaxdoccount > 4000)
            {
                loMaxdoccount = 4000;
            }

            String errorStrL = "";
            String resultStrL = "";

            // Only the query text is URL-encoded; the hits value is a plain integer.
            string formreq = "hits=" + loMaxdoccount.ToString() + " &query=" + HttpUtility.UrlEncode(search_query);

            WebRequest wrq = WebRequest.Create(url);

            // Credentials are attached only for a non-empty user name; otherwise the request goes
            // without them and the password is ignored.
            if (user != null && user.Length > 0)
            {
                wrq.Credentials = new NetworkCredential(user, password);
            }

            // Five-minute timeout, in milliseconds.
            wrq.Timeout = 300 * 1000;
            wrq.ContentType = "application/x-www-form-urlencoded";
            wrq.Method = "POST";

            // After URL encoding the body is ASCII text, so ASCII bytes match it. ContentLength is
            // set before GetRequestStream because the length must be known before the body is
            // written.
            byte[] jsonDataBytesL = Encoding.ASCII.GetBytes(formreq);
            Stream reqStream = null;
            try
            {
                wrq.ContentLength = jsonDataBytesL.Length;

                reqStream = wrq.GetRequestStream();

                reqStream.Write(jsonDataBytesL, 0, jsonDataBytesL.Length);
            }
            catch (Exception loExc)
            {
                // A request failure is recorded in errorStrL instead of thrown; the non-empty
                // string then stops the response read below.
                errorStrL += "Exception [HttpPost: Request error] : " + loExc.Message + "; ";
                GDmsCommon.TraceOutLn(moLogEngine, "     - REQUEST : " + errorStrL);
            }
            finally
            {
                if (reqStream != null)
                {
                    reqStream.Close();
                }
            }

            // The response is read only if writing the request succeeded. A failure at either
            // stage leaves resultStrL as "", so callers see an empty result, not an exception.
            if (errorStrL == null || errorStrL.Trim().Length == 0)
            {
                try
                {
                    WebResponse wp = wrq.GetResponse();

                    if (wp != null)
                    {
                        using (wp)
                        using (StreamReader loReader = new StreamReader(wp.GetResponseStream()))
                        {
                            resultStrL = loReader.ReadToEnd();
                        }
                    }
                }
                catch (Exception loExc)
                {
                    errorStrL += "Exception : " + loExc.Message + "; ";
                    GDmsCommon.TraceOutLn(moLogEngine, "     - GETRESPONSE : " + errorStrL);
                }
            }

            GDmsCommon.TraceOutLn(moLogEngine, "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
            GDmsCommon.TraceOutLn(moLogEngine, "SEARCH_QUERY : " + search_query);
            GDmsCommon.TraceOutLn(moLogEngine, "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
            GDmsCommon.TraceOutLn(moLogEngine, "RESULTSTR (first 3000 chars) : ");
            // Only the first 3000 characters of the response go to the trace, to keep large result
            // pages out of the log.
            GDmsCommon.TraceOutLn(moLogEngine, ((resultStrL.Length > 3000) ? (resultStrL.Substring(0, 3000)) : (resultStrL)));
            GDmsCommon.TraceOutLn(moLogEngine, "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");

            return resultStrL;
        }

        /// <summary>
        /// BuildQueryFromWords
        /// </summary>
        /// <param name="containwords"></param>
        /// <param name="aLocation"></param>
        /// <returns></returns>
        private string BuildQueryFromWords(string[] containwords, string aLocation)
		{
			// Each word is quoted and the words are joined with AND. For example, {"tax","report"}
			// with location "/rest/D1/docs" becomes "tax" AND "report" AND "D1/docs". A null word
			// array throws in the foreach.
			string loLocationFilter = (aLocation != null) ? aLocation.Trim() : null;
			string search = "";

			foreach (string aOneWord in containwords)
			{
				if (search.Length > 0)
				{
					search = search + " AND ";
				}

				search = search + "\"" + aOneWord + "\"";
			}

			if (loLocationFilter != null && loLocationFilter.Trim().Length > 0) 
			{
				// The length checks keep Substring in range. A leading "/REST/" or "REST/" is
				// removed, compared case-insensitively, and only when something follows it.
				if (loLocationFilter.Length > 6)
				{
					if (loLocationFilter.ToUpper().StartsWith("/REST/"))
					{
						loLocationFilter = loLocationFilter.Substring(6);
					}
					else if (loLocationFilter.ToUpper().StartsWith("REST/"))
					{
						loLocationFilter = loLocationFilter.Substring(5);
					}
				}
				else if (loLocationFilter.Length > 5)
				{
					if (loLocationFilter.ToUpper().StartsWith("REST/"))
					{
						loLocationFilter = loLocationFilter.Substring(5);
					}
				}

				// The location term is added only when at least one word is present, so an empty
				// word list yields an empty query.
				if (search.Length > 0)
				{
					search = search + " AND \"" + loLocationFilter + "\"";
				}
			}
			return search;

		}

		/// <summary>
		/// ParseResult
		/// </summary>
		/// <param name="resultstr"></param>
		/// <param name="ServerUrl"></param>
		/// <param name="RsArr"></param>
		/// <param name="table"></param>
		/// <param name="SearchInLocation"></param>
		/// <param name="SearchLimit"></param>
		/// <returns></returns>
		private int ParseResult(string resultstr, string ServerUrl, ref GHCAPSearchResultItem[] RsArr, ref DataTable table, string SearchInLocation, int SearchLimit)
		{
			GDmsCommon.TraceOutLn(moLogEngine, "GHCAPSearch.ParseResult");
			int resultStrRecIncCount = 0;
			string InternalID = "";
			string FileName = "";
			string Size = "";
			string ContenType = "";
			string Hash = "";

			XmlDocument rs = new XmlDocument();
			// With no resolver, external DTDs and entities are not fetched. Malformed XML makes
			// LoadXml throw, and this method does not catch that.
			rs.XmlResolver = null;
			rs.LoadXml(resultstr.Trim());

			string ErrDescOneLine = "";

			GDmsCommon.TraceOutLn(moLogEngine, "     - select subnode : /SEGMENTS/SEGMENT/RESULTPAGE/RESULTSET");
			XmlNamespaceManager nsmgr = new XmlNamespaceManager(rs.NameTable);
			// The path is absolute and the namespace manager is empty, so only an un-namespaced
			// SEGMENTS root matches, and only the first RESULTSET is used. If none matches, 0 is
			// returned and the output is left as it was.
			XmlNode resultsetnode  = rs.DocumentElement.SelectSingleNode("/SEGMENTS/SEGMENT/RESULTPAGE/RESULTSET", nsmgr);
			
			if (resultsetnode != null)
			{
				GDmsCommon.TraceOutLn(moLogEngine, "     - subnode opened [OK] childnodes count : " + resultsetnode.ChildNodes.Count.ToString());

				foreach (XmlNode hitN in resultsetnode.ChildNodes)
				{
					// The element name is compared case-insensitively. Non-HIT children add
					// nothing, but the limit check below still runs for them.
					if (hitN.Name.ToUpper().Trim() == "HIT")
					{
						ReadOneNode(hitN, out InternalID, out FileName, out Size, out ContenType, out Hash);

						ErrDescOneLine = "";

						// The array takes priority; the table is filled only when the array is
						// null.
						if (RsArr != null)
						{
							GDmsCommon.TraceOutLn(moLogEngine, "     - add row to array");
							if (AddRsToArr(ref RsArr, SearchInLocation, ServerUrl, InternalID, FileName, Size, ContenType, Hash, out ErrDescOneLine))
							{
								++resultStrRecIncCount;
								GDmsCommon.TraceOutLn(moLogEngine, "     -    [ADDED] : " + ErrDescOneLine);
							}
							else
							{
								GDmsCommon.TraceOutLn(moLogEngine, "     -    [NOT added] : " + ErrDescOneLine);
							}
						}
						else if (table != null)
						{
							GDmsCommon.TraceOutLn(moLogEngine, "     - add row to table");
							if (AddRsToTAble(ref table, SearchInLocation, ServerUrl, InternalID, FileName, Size, ContenType, Hash, out ErrDescOneLine))
							{
								++resultStrRecIncCount;
								GDmsCommon.TraceOutLn(moLogEngine, "     -    [ADDED] : " + ErrDescOneLine);
							}
							else
							{
								GDmsCommon.TraceOutLn(moLogEngine, "     -    [NOT added] : " + ErrDescOneLine);
							}
						}
					}

					// Only added hits count toward the limit, so hits removed by the filter do not
					// use it up. A SearchLimit of 0 or less means no cap here. For example, with
					// limit 2 the loop stops right after the second added hit.
					if (SearchLimit > 0 && resultStrRecIncCount >= SearchLimit)
					{
						GDmsCommon.TraceOutLn(moLogEngine, "     - BREAK by SearchLimit [limit:" + SearchLimit.ToString() + "] [count:" + resultStrRecIncCount.ToString() + "]");
						break;
					}
				}
			}

			return resultStrRecIncCount;
		}

		/// <summary>
		/// FilterLocation
		/// </summary>
		/// <param name="fullFileName"></param>
		/// <param name="searchinlocation"></param>
		/// <returns></returns>
		private bool FilterLocation(string fullFileName, string searchinlocation)
		{
			string loSearchInLocationL = searchinlocation;

			// A blank location accepts every hit.
			if (loSearchInLocationL == null || loSearchInLocationL.Trim().Length == 0)
			{
				return true;
			}

			if (loSearchInLocationL.ToUpper().StartsWith("/REST/"))
			{
				loSearchInLocationL = loSearchInLocationL.Substring(6);
			}
			else if (loSearchInLocationL.ToUpper().StartsWith("REST/"))
			{
				loSearchInLocationL = loSearchInLocationL.Substring(5);
			}

			// Case-insensitive substring test. For example, "rest/D1" becomes "D1", which is found
			// in "/D1/docs/a.pdf". FileName is never null here because ReadOneNode defaults it to
			// "".
			return fullFileName.ToUpper().Contains(loSearchInLocationL.ToUpper());
		}

		/// <summary>
		/// Add RsToArr
		/// </summary>
		/// <param name="RsArr"></param>
		/// <param name="SearchInLocation"></param>
		/// <param name="ServerUrl"></param>
		/// <param name="InternalID"></param>
		/// <param name="FileName"></param>
		/// <param name="Size"></param>
		/// <param name="ContenType"></param>
		/// <param name="Hash"></param>
		/// <param name="Err"></param>
		/// <returns></returns>
		private bool AddRsToArr(ref GHCAPSearchResultItem[] RsArr, 
			String SearchInLocation, 
			String ServerUrl, 
			String InternalID, 
			String FileName, 
			String Size, 
			String ContenType,
			String Hash,
			out String Err)
		{
			if (FilterLocation(FileName, SearchInLocation))
			{
				GHCAPSearchResultItem loResultItem = new GHCAPSearchResultItem();

				loResultItem.Internalid = InternalID;
				loResultItem.Filename = FileName;
				loResultItem.Size = Size;
				loResultItem.Contenttype = ContenType;
				loResultItem.Hash = Hash;
				loResultItem.ServerUrl = ServerUrl;

				// The array grows by one element per added hit, which copies the existing entries
				// each time.
				Array.Resize<GHCAPSearchResultItem>(ref RsArr, RsArr.Length + 1);
				RsArr[RsArr.Length - 1] = loResultItem;
				Err = " [FileName:" + FileName + "] [SearchIn:" + SearchInLocation + "]";
				return true;
			}
			else
			{    
				Err = "Removed by filter [FileName:" + FileName + "] [SearchIn:" + SearchInLocation + "]";
				return false;
			}
		}

        /// <summary>
        /// Add Rs To TAble
        /// </summary>
        /// <param name="RsTable"></param>
        /// <param name="SearchInLocation"></param>
        /// <param name="ServerUrl"></param>
        /// <param name="InternalID"></param>
        /// <param name="FileName"></param>
        /// <param name="Size"></param>
        /// <param name="ContenType"></param>
        /// <param name="Hash"></param>
        /// <param name="Err"></param>
        /// <returns></returns>
        private bool AddRsToTAble(ref DataTable RsTable, 
			String SearchInLocation, 
			String ServerUrl, 
			String InternalID, 
			String FileName, 
			String Size, 
			String ContenType,
			String Hash,
			out String Err)
		{
			if (FilterLocation(FileName, SearchInLocation))
			{
				// Unlike the array branch, the table branch rejects hits whose filename is blank.
				if (FileName != null && FileName.Trim().Length > 0) 
				{
                    // The last slash-separated segment is the file name, and everything before it
                    // is the path. For example, "/D1/docs/LONGREPORTNAME.pdf" gives segment
                    // "LONGREPORTNAME.pdf" (18 chars), short name "LONGREPORTNA" and path
                    // "/D1/docs/".
                    string[] tokens = FileName.Split(new char[] { '/' });

                    if (tokens.Length > 0)
                    {
                        string loFileNameF = "";
                        string loFileNameW83F = "";
                        string loFilePathF = "";

                        loFileNameW83F = tokens[tokens.Length - 1];

                        if (loFileNameW83F.Length > 12)
                        {
                            loFileNameF = loFileNameW83F.Substring(0, 12);
                        }
                        else
                        {
                            loFileNameF = loFileNameW83F;
                        }

                        loFilePathF = FileName.Substring(0, FileName.Length - loFileNameW83F.Length);

                        // Column order: name cut to 12 characters, full last segment, server URL,
                        // then the directory part ending in a slash.
                        RsTable.Rows.Add(loFileNameF, loFileNameW83F, ServerUrl, loFilePathF);

                        Err = " [FileName:" + FileName + "] [SearchIn:" + SearchInLocation + "]";
                        return true;
                    }
                    else
                    {
                        Err = "Split returns 0 items [FileName:" + FileName + "]";
                        return false;
                    }
				}
				else
				{
					Err = "FileName is null or empty";
					return false;
				}
			}
			else
			{    
				Err = "Removed by filter [FileName:" + FileName + "] [SearchIn:" + SearchInLocation + "]";
				return false;
			}
		}

        /// <summary>
        /// ReadOneNode
        /// </summary>
        /// <param name="node"></param>
        /// <param name="InternalID"></param>
        /// <param name="FileName"></param>
        /// <param name="Size"></param>
        /// <param name="ContenType"></param>
        /// <param name="Hash"></param>
        private void ReadOneNode(XmlNode node, 
			out string InternalID, 
			out string FileName, 
			out string Size, 
			out string ContenType,
			out string Hash)
		{
			// Defaults to "", so a hit missing a field yields an empty string rather than null.
			InternalID = "";
			FileName = "";
			Size = "";
			ContenType = "";
			Hash = "";

			string loTmpS = "";

			// Each FIELD is tested against all five names. If two FIELD elements share a name, the
			// later one wins.
			foreach (XmlNode childnode in node.ChildNodes)
			{
				if (childnode.Name.ToUpper().Trim() == "FIELD")
				{
					if (GetNodeByAttribute(childnode, "internalid", out loTmpS))
					{
						InternalID = loTmpS;
					}
					if (GetNodeByAttribute(childnode, "filename", out loTmpS))
					{
						FileName = loTmpS;
					}
					if (GetNodeByAttribute(childnode, "size", out loTmpS))
					{
						Size = loTmpS;
					}
					if (GetNodeByAttribute(childnode, "contenttype", out loTmpS))
					{
						ContenType = loTmpS;
					}
					if (GetNodeByAttribute(childnode, "hash", out loTmpS))
					{
						Hash = loTmpS;
					}
				}
			}
		}

		/// <summary>
		/// GetNodeByAttribute
		/// </summary>
		/// <param name="node"></param>
		/// <param name="AttrValue"></param>
		/// <param name="NodeContent"></param>
		/// <returns></returns>
		private bool GetNodeByAttribute(XmlNode node, 
			String AttrValue,
			out String NodeContent)
		{
			NodeContent = "";
			 
			bool ret = false;

			// The attribute is looked up by the exact name "NAME", while its value is compared
			// trimmed and case-insensitively. InnerText returns the concatenated text of all
			// descendants.
			XmlAttribute attr = node.Attributes["NAME"];

			if (attr != null && attr.Value.Trim().ToUpper() == AttrValue.Trim().ToUpper())
			{
				NodeContent = node.InnerText;
				ret = true;
			}

			return ret;
		}

    }//class
}//namespace
