/*
 * Provides the expression engine's built-in functions for XML documents, type conversions,
 * nullable wrapper types, dates and times, string cutting and searching, hashing and Base64, and
 * set and range tests. Register binds each script-visible name to a private static handler,
 * together with an argument count or range and a signature text; several names often share one
 * handler. Each handler takes the engine and the list of argument expressions. It reads them
 * either with Evaluate or with an explicit conversion of the expression, and returns a boxed
 * result or throws, mostly GAdtInvalidArgumentException. The G-prefixed and Val. names run the
 * same parsing as the plain conversions and then wrap the result in GBlob, GInt16, GInt32, GInt64,
 * GDecimal, GString, GDate or GDateTime.
 */
using Telvovio.General;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Has no fields, so no state carries over between calls. Everything is static and is reached
    /// through the delegates passed to RegisterFunction.
    /// </summary>
    public class GAdtTypeFunctions
    {
        /// <summary>
        /// Each call gives the script name, then the argument count or a minimum and maximum, then
        /// the handler and a text describing the signature. Where a range is given, the upper bound
        /// matches the highest argument the handler reads; for example, Type_From_DbType is
        /// registered with 1 to 4 and reads up to p[3]. One handler often serves several names, so
        /// String_To_Boolean, Bool and Boolean all end in ToBool.
        /// </summary>
        public static void Register(GEvaluationEngine ce)
        {
            //***************************************************************************
            #region -- Závodní váhy
            ce.RegisterFunction("XmlDoc_From_String", 1, XmlDoc_From_String, @"XmlDoc XmlDoc_From_String( string a_xml_txt ) ");
            // XmlDoc_To_String accepts only an XmlDocument; a node taken from it is rejected.
            ce.RegisterFunction("XmlDoc_To_String", 1, XmlDoc_To_String, @"String XmlDoc_To_String( XmlDoc a_xml ) ");
            // Renames prefixes in place and returns an empty string, so the script keeps working
            // with the document value it already holds.
            ce.RegisterFunction("XmlDoc_Set_Ns", 3, XmlDoc_Set_Ns, @"void  XmlDoc_Set_Ns( XmlDoc a_xml, string preffix, string url ) ");

            // Both select functions first bind every prefix found on the document's elements. An
            // XPath can therefore use the same prefixes the document itself uses.
            ce.RegisterFunction("XmlDoc_Select_Node", 2, XmlDoc_Select_Node, @"XmlNode XmlDoc_Select_Node( XmlDoc a_xml, string xpath ) ");
            ce.RegisterFunction("XmlDoc_Select_NodeList", 2, XmlDoc_Select_NodeList, @"XmlNodeList  XmlDoc_Select_NodeList( XmlDoc a_xml, string xpath ) ");
            ce.RegisterFunction("XmlDoc_Get_NodeListCount", 1, XmlDoc_Get_NodeListCount, @"Int XmlDoc_Get_NodeListCount( XmlNodeList a_xml ) ");
            // The position passed to XmlDoc_Get_Node counts from 1, not 0.
            ce.RegisterFunction("XmlDoc_Get_Node", 2, XmlDoc_Get_Node, @"XmlNode XmlDoc_Get_Node( XmlNodeList a_xml, Int index ) ");

            ce.RegisterFunction("XmlDoc_Get_NodeValue", 1, XmlDoc_Get_NodeValue, @"String XmlDoc_Get_NodeValue( XmlNode a_xml ) ");
            ce.RegisterFunction("XmlDoc_Set_NodeValue", 2, XmlDoc_Set_NodeValue, @"String XmlDoc_Set_NodeValue( XmlNode a_xml, String a_value ) ");
            // The handler registered here returns the node's qualified Name, not its text.
            ce.RegisterFunction("XmlDoc_Get_NodeName", 1, XmlDoc_Get_NodeName, @"String XmlDoc_Get_NodeValue( XmlNode a_xml ) ");


            #endregion --Závodní váhy

            #region -- Útvar typu -- DB typ -> PB typ a funkce TO_xxx
            //***************************************************************************

            //***************************************************************************
            //
            ce.RegisterFunction("Type_From_DbType", 1, 4, Type_From_DbType, @"String Type_From_DbType( string a_db_type ) ");
            // Both read numbers out of the database type text. DATE types never report a length,
            // and a second number of 0 or 255 is reported as no precision.
            ce.RegisterFunction("TypeLen_From_DbType", 1, TypeLen_From_DbType, @"Long TypeLen_From_DbType( string a_db_type ) ");
            ce.RegisterFunction("TypePrec_From_DbType", 1, TypePrec_From_DbType, @"Long TypePrec_From_DbType( string a_db_type ) ");

            //***************************************************************************
            //
            ce.RegisterFunction("String_To_Boolean", 1, ToBool, @"Bool String_To_Boolean( string a_text_value ) ");
            // Bool and Boolean are further names for the same ToBool handler.
            ce.RegisterFunction("Bool", 1, ToBool, @"Bool Bool( string a_text_value ) ");
            ce.RegisterFunction("Boolean", 1, ToBool, @"Bool Bool( string a_text_value ) ");

            //***************************************************************************
            //
            ce.RegisterFunction("Blob", 1, 2, ToBlob, @"Blob Blob( string a_text_value, Encoding a_kodovani ) ");

            // The plain numeric conversions return a nullable value: null for blank text, and an
            // exception for text that does not parse.
            ce.RegisterFunction("Smallint", 1, ToSmallInt, @"short Smallint( string a_text_value ) ");

            // Int, Integer and Long all parse a 32-bit int through ToLong. The 64-bit conversion
            // is LongLong.
            ce.RegisterFunction("Int", 1, ToLong, @"int Long( string a_text_value ) ");
            ce.RegisterFunction("Integer", 1, ToLong, @"int Long( string a_text_value ) ");
            ce.RegisterFunction("Long", 1, ToLong, @"int Long( string a_text_value ) ");

            ce.RegisterFunction("LongLong", 1, ToLongLong, @"long LongLong( string a_text_value ) ");

            // Dec, Decimal, Number and Real all produce decimal, so a Real value is never held as
            // double here.
            ce.RegisterFunction("Dec", 1, ToDec, @"Decimal Dec( string a_text_value ) ");
            ce.RegisterFunction("Decimal", 1, ToDec, @"Decimal Dec( string a_text_value ) ");
            ce.RegisterFunction("Number", 1, ToDec, @"Decimal Dec( string a_text_value ) ");
            ce.RegisterFunction("Real", 1, ToDec, @"Decimal Dec( string a_text_value ) ");

            // The optional second argument is a format. Numbers read it as a .NET numeric format,
            // dates and times read it as a PB-style pattern, and byte arrays read it as an
            // encoding name.
            ce.RegisterFunction("String", 1, 2, ToString, @"string String( any a_text_value ) ");

            //***************************************************************************
            //
            ce.RegisterFunction("Time", 1, 4, ToTime, @"Time Time( String a_text_value ) ");

            //***************************************************************************
            //
            ce.RegisterFunction("Date", 1, 3, ToDate, @"Date Date( string a_text_value ); Date Date( int a_hours, int a_minutes, int a_seconds )  ");

            //***************************************************************************
            //
            ce.RegisterFunction("DateTime", 1, 2, ToDateTime, @"DateTime DateTime( string a_text_value ); DateTime DateTime( Date a_date, Time a_time )  ");

            //***************************************************************************
            #endregion -- Útvar typu -- DB typ -> PB typ a funkce TO_xxx

            #region -- Útvar NULLABLE TYPE -------------------------------------------------------
            //*******************************************************************************************************

            //***************************************************************************
            //
            ce.RegisterFunction("GBlob", 1, 2, ToGBlob, @"GBlob GBlob( string a_text_value, Encoding a_kodovani ) ");
            // Every Val. name is another name for the G-prefixed function registered just above
            // it, so both produce the same wrapper type.
            ce.RegisterFunction("Val.Blob", 1, 2, ToGBlob, @"GBlob GBlob( string a_text_value, Encoding a_kodovani ) ");

            // Unlike Smallint and the other plain conversions, these return a wrapper even for
            // blank text. The wrapper holds 0 and a flag that is set because no value was parsed.
            ce.RegisterFunction("GInt16", 1, ToGInt16, @"GInt16 Smallint( string a_text_value ) ");
            ce.RegisterFunction("Val.Smallint", 1, ToGInt16, @"GInt16 Smallint( string a_text_value ) ");

            ce.RegisterFunction("GInt32", 1, ToGInt32, @"GInt32 Long( string a_text_value ) ");
            ce.RegisterFunction("Val.Int", 1, ToGInt32, @"GInt32 Long( string a_text_value ) ");
            ce.RegisterFunction("Val.Integer", 1, ToGInt32, @"GInt32 Long( string a_text_value ) ");
            // All four names end in ToGInt32, so Val.Long is a 32-bit value as well.
            ce.RegisterFunction("Val.Long", 1, ToGInt32, @"GInt32 Long( string a_text_value ) ");

            ce.RegisterFunction("GInt64", 1, ToGInt64, @"GInt64 LongLong( string a_text_value ) ");
            // Val.LongLong and GInt64 both parse with long.TryParse and wrap the result.
            ce.RegisterFunction("Val.LongLong", 1, ToGInt64, @"GInt64 LongLong( string a_text_value ) ");

            ce.RegisterFunction("GDecimal", 1, ToGDecimal, @"GDecimal Dec( string a_text_value ) ");
            ce.RegisterFunction("Val.Dec", 1, ToGDecimal, @"GDecimal Dec( string a_text_value ) ");
            // Both names use the same two-step decimal parse as Dec, with the dot-to-comma retry.
            ce.RegisterFunction("Val.Decimal", 1, ToGDecimal, @"GDecimal Dec( string a_text_value ) ");

            ce.RegisterFunction("GString", 1, 2, ToGString, @"GString GString( any a_text_value ) ");
            // Both names produce GString from the same type-driven text conversion that String
            // uses.
            ce.RegisterFunction("Val.String", 1, 2, ToGString, @"GString GString( any a_text_value ) ");

            //***************************************************************************
            //
            ce.RegisterFunction("GDate", 1, 3, ToGDate, @"GDate Date( string a_text_value ); Date Date( int a_hours, int a_minutes, int a_seconds )  ");
            // Accepts one value or three numbers, like Date, and always returns a GDate, even for
            // null input.
            ce.RegisterFunction("Val.Date", 1, 3, ToGDate, @"GDate Date( string a_text_value ); Date Date( int a_hours, int a_minutes, int a_seconds )  ");

            //***************************************************************************
            //
            ce.RegisterFunction("GDateTime", 1, 2, ToGDateTime, @"GDateTime DateTime( string a_text_value ); DateTime DateTime( Date a_date, Time a_time )  ");
            // Accepts a value and an optional time, like DateTime, and returns a GDateTime, even
            // for null input.
            ce.RegisterFunction("Val.DateTime", 1, 2, ToGDateTime, @"GDateTime DateTime( string a_text_value ); DateTime DateTime( Date a_date, Time a_time )  ");

            //*******************************************************************************************************
            #endregion -- Útvar NULLABLE TYPE -------------------------------------------------------

            #region --  Útvar typu - DATE, TIME, DATETIME - FUNKCE
            //*******************************************************************************************************

            //***************************************************************************
            //

            ce.RegisterFunction("RelativeDate", 2, RelativeDate, "Date RelativeDate(date, n);  ");
            // AddDays is another name for RelativeDate, so the time of day is dropped before the
            // days are added.
            ce.RegisterFunction("AddDays", 2, RelativeDate, "Date RelativeDate(date, n);  ");

            ce.RegisterFunction("RelativeTime", 2, RelativeTime, "Time RelativeTime(time, n);  ");
            // AddSeconds reuses RelativeTime, which accepts a Time or a DateTime as its first
            // argument.
            ce.RegisterFunction("AddSeconds", 2, RelativeTime, "Time AddSeconds(time, n) || DateTime AddSeconds(DateTime, n);  ");

            // DaysAfter takes two dates and returns the second minus the first in whole days.
            ce.RegisterFunction("DaysAfter", 2, DaysAfter, "Int DaysAfter( string a_text_value );  ");

            // Works on two Time values or two DateTime values; mixing the kinds throws.
            ce.RegisterFunction("SecondsAfter", 2, SecondsAfter, "Int SecondsAfter(time1, time2);  ");

            ce.RegisterFunction("Year", 1, ToYear, "Int Year(Date)");
            ce.RegisterFunction("Month", 1, ToMonth, "Int Month(Date)");
            // Year, Month and Day return null for null input and for a wrapper that reports
            // IsNull.
            ce.RegisterFunction("Day", 1, ToDay, "Int Day(Date)");

            //****
            ce.RegisterFunction("DayName", 1, ToDayName, "String DayName(Date)");
            // DayNumber counts Sunday as 1 and Saturday as 7. DayNumberCs counts Monday as 1 and
            // Sunday as 7. DayName uses English day names and DayNameCs uses Czech ones.
            ce.RegisterFunction("DayNumber", 1, ToDayNumber, "Int DayNumber(Date)");

            ce.RegisterFunction("DayNameCs", 1, ToDayNameCs, "String DayName(Date)");
            // The Cs variants differ only in numbering and culture; they accept the same input
            // types.
            ce.RegisterFunction("DayNumberCs", 1, ToDayNumberCs, "Int DayNumber(Date)");

            ce.RegisterFunction("Hour", 1, ToHour, "Int Hour(Time)");
            ce.RegisterFunction("Minute", 1, ToMinute, "Int Minute(Time)");
            // Hour, Minute and Second throw on null rather than returning null.
            ce.RegisterFunction("Second", 1, ToSecond, "Int Second(Time)");

            // IsDate and IsTime throw when the argument is not a string, instead of returning
            // false.
            ce.RegisterFunction("IsDate", 1, IsDate, "Bool IsDate(String)");
            // Parsing follows TimeSpan rules, not DateTime rules.
            ce.RegisterFunction("IsTime", 1, IsTime, "Bool IsTime(String)");

            // Neither takes arguments; each call reads the local clock again.
            ce.RegisterFunction("Now", 0, GetNow, "Vrátí aktuální čas");
            ce.RegisterFunction("Today", 0, GetToday, "Vrátí aktuální den");

            //*****************************************************************************
            //

            ce.RegisterFunction("String_To_DateTime", 1, StringToDateTime, @"DateTime String_To_DateTime( string a_text_value ) ");
            //*********
            #endregion --  Útvar typu - DATE, TIME, DATETIME - FUNKCE

            #region -- String funkce
            //***************************************************************************
            //
            ce.RegisterFunction("Test_Zacatek_U", 2, TestZacatekU, @"bool Test_Zacatek_U( string a_text, string a_porovnani ) ");
            // Test_Zacatek is another name for the same handler; the prefix test ignores case
            // under both names.
            ce.RegisterFunction("Test_Zacatek", 2, TestZacatekU, @"bool Test_Zacatek_U( string a_text, string a_porovnani ) ");

            // The script passes the number first, but the handler passes the text first to
            // GStrFce.CutFromKey.
            ce.RegisterFunction("Cut_From_Key", 3, CutFromKey, @"string Cut_From_Key( int a_cislo, string a_text, string a_separ_znak ) ");
            // With three arguments, the first may be a column name instead of a number; it is
            // looked up in the metadata given as the third argument.
            ce.RegisterFunction("Cut_From_Key_Unl", 2, 3, CutFromKeyUnl, @"string Cut_From_Key_Unl( int a_cislo, string a_text ) ");
            // The signature text is left empty for this entry.
            ce.RegisterFunction("Read_Unl_Config", 1, ReadUnlConfig, @"");

            //***************************************************************************
            //
            ce.RegisterFunction("Cut_To", 2, CutTo, @"string Cut_To( string a_text, string a_text_to ) ");
            // The S_ forms pass one more text to the GStrFce cut helpers, in the order the script
            // gives them.
            ce.RegisterFunction("S_Cut_To", 3, SCutTo, @"String S_Cut_To( String a_text, String a_text_vzor, String a_to_text )");

            ce.RegisterFunction("Cut_From", 2, CutFrom, @"string Cut_From( string a_text, string a_text_from ) ");
            // Three-argument counterpart of Cut_From, with the arguments passed on in script
            // order.
            ce.RegisterFunction("S_Cut_From", 3, SCutFrom, @"String S_Cut_From( String a_text, String a_text_vzor, String a_from_text )");
            // Ci_Cut_From upper-cases the text and the marker, then calls the same three-argument
            // cut that S_Cut_From uses.
            ce.RegisterFunction("Ci_Cut_From", 2, CiCutFrom, @"string Cut_To( string a_text, string a_text_to ) ");

            // Returns null when any of its three arguments is null.
            ce.RegisterFunction("Cut_From_To", 3, CutFromTo, @"string Cut_From_To( string a_text, string a_text_from, string a_text_to ) ");
            // Four-argument form, passed to GStrFce.CutFromTo in script order.
            ce.RegisterFunction("S_Cut_From_To", 4, SCutFromTo, @"String S_Cut_From_To( String a_text, String a_text_vzor, String a_from_text, String a_to_text ) ");

            // Count_Exist returns whatever GStrFce.CountExist yields. Test_Exist returns 1 or 0 as
            // an int, while CI_Test_Exist returns a bool.
            ce.RegisterFunction("Count_Exist", 2, CountExist, @"long count_exist( string a_text, string a_search_text ) ");
            ce.RegisterFunction("CI_Test_Exist", 2, CiTestExist, @"bool CI_Test_Exist( string a_text, string a_search_text ) ");
            ce.RegisterFunction("Test_Exist", 2, TestExist, @"int Test_Exist(String a_text, String a_find_text) ");
            // Passes its one argument's text to GStrFce.SubsSubstr and returns the result
            // unchanged.
            ce.RegisterFunction("Subs_Substr", 1, SubsSubstr, @"string Subs_Substr( String a_text ) ");

            // All three work on byte arrays: Blob_Hash gives a hex hash, Blob_To_Base64 gives
            // Base64 text, and Base64_To_Blob decodes Base64 back into bytes.
            ce.RegisterFunction("Blob_Hash", 1, BlobHash, @"string Subs_Substr( Blob a_buffer ) ");
            ce.RegisterFunction("Blob_To_Base64", 1, BlobToBase64, @"string Subs_Substr( Blob a_buffer ) ");
            ce.RegisterFunction("Base64_To_Blob", 1, Base64ToBlob, @"Blob Subs_Substr( string a_text_base64 ) ");

            //*********
            #endregion -- String funkce

            #region  -- List funkce
            //***************************************************************************
            //
            ce.RegisterFunction("group_in", 2, 9999, GroupIn, @"bool group_in( object a_values, object a_search_value1,object a_search_value2,object a_search_value3,....) ");
            // The exact negation of group_in over the same candidates.
            ce.RegisterFunction("group_not_in", 2, 9999, GroupNotIn, @"bool group_not_in( object a_values, object a_search_value1,object a_search_value2,object a_search_value3,....) ");

            // Delegates matching to the SqlLike string extension and writes the inputs to the
            // console if it throws.
            ce.RegisterFunction("like", 2, StringLike, @"bool like( string a_values, string like_pattern) ");
            // between and notbetween include both bounds.
            ce.RegisterFunction("between", 3, Between, @"bool between( object a_values, object from_value, object to_value ) ");
            // notbetween is true exactly when between is false.
            ce.RegisterFunction("notbetween", 3, NotBetween, @"bool notbetween( object a_values, object from_value, object to_value ) ");

            //*********
            #endregion


        }
        //***************************************************************************
        //***************************************************************************
        //***************************************************************************

        #region XmlDoc       
        private static object XmlDoc_From_String(GEvaluationEngine ce, List<Expression> p)
        {

            // A fresh document is created on each call, so each script value owns its own tree.
            XmlDocument r_val = new XmlDocument();
            // With no resolver, no external DTDs or entities are fetched while the text is loaded.
            r_val.XmlResolver = null;

            // The text arrives through an explicit string conversion of the argument expression,
            // not through Evaluate.
            string a_xml = (string)p[0];

            // LoadXml throws XmlException on malformed text; the exception is not caught here.
            r_val.LoadXml(a_xml);

            return r_val;
        }
        /// <summary>
        /// Returns the whole document as markup. A null argument and any value that is not an
        /// XmlDocument both raise GAdtInvalidArgumentException with the same codes, so an XmlNode
        /// or an XmlNodeList is rejected too.
        /// </summary>
        private static object XmlDoc_To_String(GEvaluationEngine ce, List<Expression> p)
        {

            string r_val = "";

            object arg0 = p[0].Evaluate();

            if (arg0 != null)
            {
                XmlDocument xmlDoc = arg0 as XmlDocument;
                if (xmlDoc != null)
                {
                    // OuterXml includes the XML declaration when the document has one.
                    r_val = xmlDoc.OuterXml;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360546, 21367260, null, new string[]
                    {
                    "XmlDoc_To_String"
                    });
                }
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360546, 21367260, null, new string[]
                 {
                    "XmlDoc_To_String"
                 });
            }
            return r_val;
        }
        private static object XmlDoc_Set_Ns(GEvaluationEngine ce, List<Expression> p)
        {

            string r_val = "";
         
            object arg0 = p[0].Evaluate();
            if (arg0 != null)
            {
                XmlDocument xmlDoc = arg0 as XmlDocument;
                if (xmlDoc != null)
                {
                    //<rf:ReferenceData xmlns:rf="consignments/controlreferencedata/v6">
                    string preffix = (string)p[1];
                    string url = (string)p[2];
                  

                    XmlNodeList nodeList = xmlDoc.SelectNodes("//*");
                    foreach (XmlNode node in nodeList)
                    {
                        // An element in any other namespace keeps its prefix. A URL that matches
                        // no element leaves the document unchanged, with no error.
                        if (node.NamespaceURI == url)
                        {
                            // Setting Prefix changes only how the name is written, for example by
                            // XmlDoc_To_String. The namespace URI stays the same.
                            node.Prefix = preffix;
                        }
                    }
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360547, 21367260, null, new string[]
                    {
                        "XmlDoc_Set_Ns"
                    });
                }
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360547, 21367260, null, new string[]
                 {
                    "XmlDoc_Set_Ns"
                 });
            }
            return r_val;
        }
        /// <summary>
        /// Runs SelectSingleNode with a namespace manager filled from the document itself, so the
        /// XPath may use any prefix that appears on an element. Returns null when nothing matches.
        /// </summary>
        private static object XmlDoc_Select_Node(GEvaluationEngine ce, List<Expression> p)
        {
            XmlNode r_val = null;


            object arg0 = p[0].Evaluate();

            if (arg0 != null)
            {
                XmlDocument xmlDoc = arg0 as XmlDocument;
                if (xmlDoc != null)
                {

                    // The XPath text arrives through an explicit string conversion of the second
                    // expression.
                    string xpath = (string)p[1];

                    XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                    // Scans every element of the document to collect prefix-to-URI pairs before
                    // the real query runs.
                    XmlNodeList nodeList = xmlDoc.SelectNodes("//*");
                    Dictionary<string, string> prefixesList = new Dictionary<string, string>();
                    foreach (XmlNode node in nodeList)
                    {
                        string a_prefix = node.Prefix;
                        // Empty prefixes are skipped, so a default namespace gets no binding here.
                        // For a repeated prefix, only the first URI met in document order is kept:
                        // a:x in urn:1 followed by a:y in urn:2 binds a to urn:1.
                        if (a_prefix != null && a_prefix != "" && !prefixesList.ContainsKey(a_prefix))
                        {
                            prefixesList.Add(a_prefix, node.NamespaceURI);
                        }
                    }
                    // Bindings are added only after the scan has settled one URI per prefix.
                    foreach (var item in prefixesList)
                    {
                        nsmgr.AddNamespace(item.Key, item.Value);
                    }

                    // An invalid XPath, or one that uses a prefix found on no element, makes
                    // SelectSingleNode throw XPathException.
                    r_val = xmlDoc.SelectSingleNode(xpath, nsmgr);

                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360548, 21367260, null, new string[]
                    {
                        "XmlDoc_Select_Node"
                    });
                }
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360548, 21367260, null, new string[]
                 {
                    "XmlDoc_Select_Node"
                 });
            }
            return r_val;
        }
        /// <summary>
        /// Works like XmlDoc_Select_Node but returns every match, and it also accepts any XmlNode
        /// as the starting point. The XmlNodeList it returns is what XmlDoc_Get_NodeListCount and
        /// XmlDoc_Get_Node expect.
        /// </summary>
        private static object XmlDoc_Select_NodeList(GEvaluationEngine ce, List<Expression> p)
        {
            XmlNodeList r_val = null;


            object arg0 = p[0].Evaluate();

            if (arg0 != null)
            {
                XmlDocument xmlDoc = arg0 as XmlDocument;
                if (xmlDoc != null)
                {

                    string xpath = (string)p[1];

                    XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                    XmlNodeList nodeList = xmlDoc.SelectNodes("//*");
                    Dictionary<string, string> prefixesList = new Dictionary<string, string>();
                    foreach (XmlNode node in nodeList)
                    {
                        string a_prefix = node.Prefix;
                        if (a_prefix != null && a_prefix != "" && !prefixesList.ContainsKey(a_prefix))
                        {
                            prefixesList.Add(a_prefix, node.NamespaceURI);
                        }
                    }
                    foreach (var item in prefixesList)
                    {
                        nsmgr.AddNamespace(item.Key, item.Value);
                    }

                    // An XPath that matches nothing returns an empty list, not null.
                    r_val = xmlDoc.SelectNodes(xpath, nsmgr);

                }
                else
                {
                    // A node that is not a document becomes the context of the XPath, so a
                    // relative path such as "item" is resolved below that node.
                    XmlNode root = arg0 as XmlNode;
                    if (root != null)
                    {

                        string xpath = (string)p[1];

                        XmlNamespaceManager nsmgr = new XmlNamespaceManager(root.OwnerDocument.NameTable);
                        XmlNodeList nodeList = root.SelectNodes("//*");
                        Dictionary<string, string> prefixesList = new Dictionary<string, string>();
                        foreach (XmlNode node in nodeList)
                        {
                            string a_prefix = node.Prefix;
                            if (a_prefix != null && a_prefix != "" && !prefixesList.ContainsKey(a_prefix))
                            {
                                prefixesList.Add(a_prefix, node.NamespaceURI);
                            }
                        }
                        foreach (var item in prefixesList)
                        {
                            nsmgr.AddNamespace(item.Key, item.Value);
                        }

                        r_val = root.SelectNodes(xpath, nsmgr);

                    }
                    else
                    {
                        throw new GAdtInvalidArgumentException(21360553, 21367265, null, new string[]
                         {
                    "XmlDoc_Select_Node"
                         });
                    }

                }
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360553, 21367265, null, new string[]
                 {
                    "XmlDoc_Select_Node"
                 });
            }
            return r_val;
        }
        /// <summary>
        /// Picks one node from an XmlNodeList by position. The position arrives as text through an
        /// explicit string conversion of the second expression and must parse as an int.
        /// </summary>
        private static object XmlDoc_Get_Node(GEvaluationEngine ce, List<Expression> p)
        {
            XmlNode r_val = null;

            object arg0 = p[0].Evaluate();

            if (arg0 != null)
            {
                XmlNodeList xmlNodeList = arg0 as XmlNodeList;
                if (xmlNodeList != null)
                {
                    int a_pos;
                    if (int.TryParse((string)p[1], out a_pos))
                    {
                        // For a list of 3, positions 1 to 3 map to indexes 0 to 2. Position 0, any
                        // negative value and 4 all throw instead of returning null.
                        if (a_pos > 0 && a_pos <= xmlNodeList.Count)
                        {
                            r_val = xmlNodeList[a_pos - 1]; // indexováno od 1
                        }
                        else
                        {
                            // The out-of-range case has its own codes and passes no name array.
                            throw new GAdtInvalidArgumentException(21360551 ,21367263, null );
                        }
                    }
                    else
                    {
                        // Text that is not a whole number, such as "x" or "1.5", lands here.
                        throw new GAdtInvalidArgumentException(21360552 , 21367264, null, new string[]
                 {
                    "XmlDoc_Get_Node"
                 });
                    }
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360550, 21367262, null, new string[]
                 {
                    "XmlDoc_Get_Node"
                 });
                }
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360550, 21367262, null, new string[]
                 {
                    "XmlDoc_Get_Node"
                 });
            }
            return r_val;
        }
        /// <summary>
        /// Returns the number of nodes in an XmlNodeList, or 0 for an empty list. Any other value,
        /// including a single node or a document, throws.
        /// </summary>
        private static object XmlDoc_Get_NodeListCount(GEvaluationEngine ce, List<Expression> p)
        {

            int r_val = 0;

            object arg0 = p[0].Evaluate();

            if (arg0 != null)
            {
                XmlNodeList xmlNodeList = arg0 as XmlNodeList;
                if (xmlNodeList != null)
                {
                    r_val = xmlNodeList.Count;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360554, 21367262, null, new string[]
                    {
                    "XmlDoc_Get_NodeListCount"
                    });
                }
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360554, 21367262, null, new string[]
                 {
                    "XmlDoc_Get_NodeListCount"
                 });
            }
            return r_val;
        }
        /// <summary>
        /// Returns InnerText, which joins the text of all descendants, so for
        /// &lt;a&gt;x&lt;b&gt;y&lt;/b&gt;&lt;/a&gt; the result is "xy".
        /// </summary>
        private static object XmlDoc_Get_NodeValue(GEvaluationEngine ce, List<Expression> p)
        {
            string r_val = null;

            object arg0 = p[0].Evaluate();

            if (arg0 != null)
            {
                XmlNode xmlNode = arg0 as XmlNode;
                if (xmlNode != null)
                {
                    r_val = xmlNode.InnerText;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360555, 21367261, null, new string[]
                    {
                    "XmlDoc_Get_NodeValue"
                    });
                }
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360555, 21367261, null, new string[]
                 {
                    "XmlDoc_Get_NodeValue"
                 });
            }
            return r_val;
        }
        /// <summary>
        /// Name is the qualified name, so an element written with a prefix gives "rf:ReferenceData"
        /// rather than just the local part.
        /// </summary>
        private static object XmlDoc_Get_NodeName(GEvaluationEngine ce, List<Expression> p)
        {
            string r_val = null;

            object arg0 = p[0].Evaluate();

            if (arg0 != null)
            {
                XmlNode xmlNode = arg0 as XmlNode;
                if (xmlNode != null)
                {
                    r_val = xmlNode.Name;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360557, 21367261, null, new string[]
                    {
                    "XmlDoc_Get_NodeValue"
                    });
                }
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360557, 21367261, null, new string[]
                 {
                    "XmlDoc_Get_NodeValue"
                 });
            }
            return r_val;
        }
        /// <summary>
        /// Assigning InnerText replaces all of the node's children with one text node, so any child
        /// elements are removed. Returns null; the change shows in the document that owns the node.
        /// </summary>
        private static object XmlDoc_Set_NodeValue(GEvaluationEngine ce, List<Expression> p)
        {
            string r_val = null;

            object arg0 = p[0].Evaluate();

            if (arg0 != null)
            {
                XmlNode xmlNode = arg0 as XmlNode;
                if (xmlNode != null)
                {
                    xmlNode.InnerText = (string)p[1];

                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360556, 21367261, null, new string[]
                    {
                    "XmlDoc_Set_NodeValue"
                    });
                }
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360556, 21367261, null, new string[]
                 {
                    "XmlDoc_Set_NodeValue"
                 });
            }
            return r_val;
        }
        #endregion XmlDoc

        //***************************************************************************
        private static object GetNow(GEvaluationEngine ce, List<Expression> p)
        {
            // Local date and time at the moment of the call.
            return DateTime.Now;
        }
        private static object GetToday(GEvaluationEngine ce, List<Expression> p)
        {
            // Local date with the time set to midnight.
            return DateTime.Today;
        }
        //***************************************************************************
        //***************************************************************************
        //***************************************************************************
        /// <summary>
        /// DbType Na nativni typ pb...
        /// Oracle:
        /// https://support.oracle.com/knowledge/Middleware/1278816_1.html
        /// 
        /// PostgreSql
        /// https://www.postgresql.org/docs/10/static/datatype.html
        /// </summary>
		private static object Type_From_DbType(GEvaluationEngine ce, List<Expression> p)
        {
            // The database type text must not be null, because StartsWith is called on it further
            // down.
            string a_db_type = (string)p[0];
            // Informix is only a starting value; both branches below overwrite it.
            GDBCommon.DatabaseType a_database_type = GDBCommon.DatabaseType.Informix;
            VTYPE r_adt_typ;

            // Typ databáze.  Pokud není ve druhém parametru předáno, tak se vezme podle aktivní databáze v Setup.
            if (p.Count() > 1)
            {
                string a_db_type_txt = (string)p[1];
                // Only the first letter counts, and case is ignored. "ora" and "Oracle" select
                // Oracle, "mssql" selects MSSQL, and any other text, such as "postgres", throws.
                if (a_db_type_txt.StartsWith("I", StringComparison.InvariantCultureIgnoreCase))
                {
                    a_database_type = GDBCommon.DatabaseType.Informix;
                }
                else if (a_db_type_txt.StartsWith("O", StringComparison.InvariantCultureIgnoreCase))
                {
                    a_database_type = GDBCommon.DatabaseType.Oracle;
                }
                else if (a_db_type_txt.StartsWith("M", StringComparison.InvariantCultureIgnoreCase))
                {
                    a_database_type = GDBCommon.DatabaseType.MSSQL;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360490, 21367241, null, new string[]
                    {
                    "Type_From_DbType",
                    "string"
                    });
                }
            }
            else
            {
                // Without a second argument, the engine's active database decides. A missing
                // Database or Setup falls back to Informix.
                a_database_type = ce.Database?.Setup?.ActiveDatabase ?? GDBCommon.DatabaseType.Informix;
            }

            // The mapping from type text to VTYPE is done by GAdtSqlEngine; this method only
            // adjusts the VTYPE it gets back.
            r_adt_typ = GAdtSqlEngine.GetAdtTypeFromDbType(a_database_type, a_db_type, null, null, null);

            //***
            // Pokud je datum a je zadáno ještě další argument jako =true, tak se změní na datetime
            if (r_adt_typ == VTYPE.DATE && p.Count() > 2)
            {
                // The third argument is read only when the mapped type is DATE. If IsBool and
                // ToBool accept it as true, the type becomes DATETIME; any other text leaves it as
                // DATE.
                string a_with_time = (string)p[2];
                if (a_with_time.IsBool() && a_with_time.ToBool())
                {
                    r_adt_typ = VTYPE.DATETIME;
                }
            }

            // Pokud je number nebo real a je zadáno ještě další argument jako =true, tak se změní na DECIMAL
            List<VTYPE> numeric_types = new List<VTYPE> () { VTYPE.DECIMAL , VTYPE.DOUBLE, VTYPE.INTEGER , VTYPE.LONG , VTYPE.LONGLONG, VTYPE.SMALLINT };
            // The fourth argument applies when the type text starts with NUMERIC or NUMBER, or
            // when the mapped type is one of the six numeric VTYPEs in the list. If it reads as
            // true, the result becomes DECIMAL, so even an integer column can be reported as
            // DECIMAL.
            if (a_db_type.StartsWith("NUMERIC", StringComparison.InvariantCultureIgnoreCase)  ||
                a_db_type.StartsWith("NUMBER", StringComparison.InvariantCultureIgnoreCase) ||
                numeric_types.Contains(r_adt_typ))
            {
                if (p.Count() > 3)
                {
                    string use_decimal_notation = (string)p[3];
                    if (use_decimal_notation.IsBool() && use_decimal_notation.ToBool())
                    {
                        r_adt_typ = VTYPE.DECIMAL;
                    }
                }
            }

            // The result is the name of the enum member, such as "DECIMAL", not its numeric value.
            return r_adt_typ.ToString();
        }

        /// <summary>
        /// Returns the first number found in the type text as an int, or null when there is none.
        /// </summary>
        private static object TypeLen_From_DbType(GEvaluationEngine ce, List<Expression> p)
        {
            int? r_val = null;
            string tmp;
            string db_type = (string)p[0];

            //***
            // Odstavij nepotřebné
            tmp = db_type.CutFrom("(").CutTo(")");

            // An empty or null result from the cut means there is no length, and the result stays
            // null.
            if (!string.IsNullOrEmpty(tmp))
            {
                // When two numbers are present, only the first one counts, so "10,2" gives 10.
                if (tmp.Contains(","))
                {
                    tmp = tmp.CutTo(",");
                }
                int len;
                // Text that does not parse as a whole number leaves the result null instead of
                // throwing.
                if (int.TryParse(tmp, out len))
                {
                    r_val = len;
                }
            }
            // Any type text starting with DATE, in any case, gets null even when a number was
            // found. DATE and DATETIME texts therefore never report a length.
            if (db_type.StartsWith("DATE", StringComparison.InvariantCultureIgnoreCase))
            {
                r_val = null;
            }
            return r_val;
        }
        /// <summary>
        /// Returns the number after the comma in the cut part of the type text. The result is null
        /// when there is no comma or the number does not parse.
        /// </summary>
        private static object TypePrec_From_DbType(GEvaluationEngine ce, List<Expression> p)
        {
            int? r_val = null;
            string tmp;
            string db_type = (string)p[0];

            //***
            // Odstavij nepotřebné
            tmp = db_type.CutFrom("(").CutTo(")");

            if (!string.IsNullOrEmpty(tmp) && tmp.Contains(","))
            {
                tmp = tmp.CutFrom(",");
                int len;
                if (int.TryParse(tmp, out len))
                {
                    // 255 and 0 both mean no precision here. "16,255" and "10,0" return null,
                    // while "10,2" returns 2.
                    if (len == 255) // float...
                    {
                        r_val = null;
                    }
                    else if (len == 0) // integer...
                    {
                        r_val = null;
                    }
                    else
                    {
                        r_val = len;
                    }


                }
            }
            return r_val;
        }

        //***************************************************************************
        //***************************************************************************
        //***************************************************************************
        /// <summary>
        /// Převod stringu s číslem (lze zadavat jako '0' nebo '1') na boolean.
        /// </summary>
        private static object ToBool(GEvaluationEngine ce, List<Expression> p)
        {
            // A null argument value gives a null result, not false.
            bool? r_val = null;

            object arg0 = p[0].Evaluate();

            if (arg0 != null)
            {
                // A bool passes through unchanged.
                if (arg0 is bool)
                {
                    bool dummy = (bool)arg0;
                    r_val = dummy;
                }
                else
                {
                    if (arg0 is string)
                    {
                        // Strings go to the engine's string_to_boolean, which decides which texts
                        // count as true.
                        r_val = GEvaluationEngine.string_to_boolean((string)arg0);
                    }
                    else
                    {
                        int command;
                        // Any other type, such as an int, is read again through an explicit string
                        // conversion of the expression. A whole number is turned back into its
                        // decimal text for string_to_boolean, and anything else throws.
                        if (int.TryParse((string)p[0], out command))
                        {
                            r_val = GEvaluationEngine.string_to_boolean(command.ToString());
                        }
                        else
                        {
                            throw new GAdtInvalidArgumentException(21360257, 21367157, null, new string[]
                            {
                        (string)p[0]
                            });
                        }
                    }
                }
            }

            return r_val;
        }
        private static object ToBlob(GEvaluationEngine ce, List<Expression> p)
        {
            // Returns the raw byte array, or null when no bytes were produced.
            return _ToBlob(ce, p);
        }
        private static object ToGBlob(GEvaluationEngine ce, List<Expression> p)
        {
            // Produces the same bytes as Blob, wrapped in GBlob; a null array is passed to the
            // GBlob constructor as well.
            return new GBlob(_ToBlob(ce, p));
        }
        /// <summary>
        /// Turns a string into bytes, either by Base64 decoding or by a text encoding named in the
        /// second argument. A first argument that is null or not a string gives null, whatever the
        /// encoding.
        /// </summary>
        private static byte[] _ToBlob(GEvaluationEngine ce, List<Expression> p)
        {
            byte[] r_val = null;

            object arg0 = p[0].Evaluate();

            // Code page 1250 is used both for ANSI and for any encoding name that is not
            // recognised.
            Encoding enc = Encoding.GetEncoding(1250);
            // With only one argument, the text is treated as Base64.
            string a_kodovani = "BASE64";
            if (p.Count == 2)
            { 
                a_kodovani = (string)p[1];
            }
            // The name is upper-cased and trimmed before matching, so " utf8 " selects UTF8.
            a_kodovani = a_kodovani.ToUpper().Trim();
            if (a_kodovani == "BASE64")
            {
                
                if (arg0 != null)
                {
                    string a_value = arg0 as string;
                    if (a_value != null)
                    {
                        // Invalid Base64 makes Convert throw FormatException, which is not caught
                        // here.
                        r_val = Convert.FromBase64String(a_value);
                    }
                }
            }
            else
            {

                switch (a_kodovani)
                {
                    case "ANSI":
                        enc = Encoding.GetEncoding(1250);
                        break;
                    case "UTF8":
                        // The true flag affects only the encoding's preamble. GetBytes writes no
                        // byte order mark, so the array holds only the text bytes.
                        enc = new UTF8Encoding(true);
                        break;
                    case "UTF16LE":
                        // The first UnicodeEncoding argument picks the byte order: false for
                        // little-endian, true for big-endian.
                        enc = new UnicodeEncoding(false, true);
                        break;
                    case "UTF16BE":
                        enc = new UnicodeEncoding(true, true);
                        break;
                    // An unrecognised name keeps code page 1250 rather than throwing.
                    default:
                        

                        break;
                }
                

                if (arg0 != null)
                {
                    string a_value = arg0 as string;
                    if (a_value != null)
                    {
                        r_val = enc.GetBytes(a_value);
                    }
                }
            }

            return r_val;
        }
        /// <summary>
        /// Parses with short.TryParse in the current culture. Blank or whitespace text gives null,
        /// and text outside -32768 to 32767, such as "40000", throws because TryParse fails.
        /// </summary>
        private static object ToSmallInt(GEvaluationEngine ce, List<Expression> p)
        {
            short? r_val;
            string a_text_value = (string)p[0];

            if (string.IsNullOrWhiteSpace(a_text_value))
            {
                r_val = null;
            }
            else
            {
                short a_val;
                if (short.TryParse(a_text_value, out a_val))
                {
                    r_val = a_val;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360344, 21367180, null, new string[]
                    {
                    (string)p[0]
                    });
                }
            }

            return r_val;
        }
        private static object ToGInt16(GEvaluationEngine ce, List<Expression> p)
        {
            short? r_val;
            string a_text_value = (string)p[0];

            if (string.IsNullOrWhiteSpace(a_text_value))
            {
                r_val = null;
            }
            else
            {
                short a_val;
                if (short.TryParse(a_text_value, out a_val))
                {
                    r_val = a_val;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360513, 21367180, null, new string[]
                    {
                    (string)p[0]
                    });
                }
            }

            // Blank text becomes a GInt16 with value 0 and the flag true. A parsed value, even 0,
            // has the flag false.
            return new GInt16(r_val ?? 0, !r_val.HasValue);
        }
        /// <summary>
        /// Despite the script names Long and Integer, this parses a 32-bit int, so "3000000000"
        /// throws; LongLong handles larger values.
        /// </summary>
        private static object ToLong(GEvaluationEngine ce, List<Expression> p)
        {
            int? r_val;
            string a_text_value = (string)p[0];

            if (string.IsNullOrWhiteSpace(a_text_value))
            {
                r_val = null;
            }
            else
            {
                int a_val;
                if (int.TryParse(a_text_value, out a_val))
                {
                    r_val = a_val;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360071, 21367088, null, new string[]
                    {
                    (string)p[0]
                    });
                }
            }

            return r_val;
        }
        private static object ToGInt32(GEvaluationEngine ce, List<Expression> p)
        {
            int? r_val;
            string a_text_value = (string)p[0];

            if (string.IsNullOrWhiteSpace(a_text_value))
            {
                r_val = null;
            }
            else
            {
                int a_val;
                if (int.TryParse(a_text_value, out a_val))
                {
                    r_val = a_val;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360512, 21367088, null, new string[]
                    {
                    (string)p[0]
                    });
                }
            }
            // Same parse as ToLong with its own error code. Blank text gives GInt32(0, true).
            return new GInt32(r_val ?? 0, !r_val.HasValue);
        }
        /// <summary>
        /// 64-bit variant of ToLong: blank text gives null, and text that does not parse as a long
        /// throws.
        /// </summary>
        private static object ToLongLong(GEvaluationEngine ce, List<Expression> p)
        {
            long? r_val;
            string a_text_value = (string)p[0];

            if (string.IsNullOrWhiteSpace(a_text_value))
            {
                r_val = null;
            }
            else
            {
                long a_val;
                if (long.TryParse(a_text_value, out a_val))
                {
                    r_val = a_val;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360345, 21367181, null, new string[]
                    {
                    (string)p[0]
                    });
                }
            }

            return r_val;
        }
        private static object ToGInt64(GEvaluationEngine ce, List<Expression> p)
        {
            long? r_val;
            string a_text_value = (string)p[0];

            if (string.IsNullOrWhiteSpace(a_text_value))
            {
                r_val = null;
            }
            else
            {
                long a_val;
                if (long.TryParse(a_text_value, out a_val))
                {
                    r_val = a_val;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360519, 21367181, null, new string[]
                    {
                    (string)p[0]
                    });
                }
            }

            // Blank text gives GInt64(0, true); every parsed value has the flag false.
            return new GInt64(r_val ?? 0, !r_val.HasValue);
        }
        /// <summary>
        /// Tries the text as given in the current culture, then tries again with every dot replaced
        /// by a comma.
        /// </summary>
        private static object ToDec(GEvaluationEngine ce, List<Expression> p)
        {
            decimal? r_val;
            string a_text_value = (string)p[0];
            decimal a_val;

            if (string.IsNullOrWhiteSpace(a_text_value))
            {
                r_val = null;
            }
            else if (decimal.TryParse(a_text_value, out a_val))
            {
                r_val = a_val;
            }
            else if (decimal.TryParse(a_text_value.Replace(".", ","), out a_val))
            {
                // Under a culture whose decimal separator is a comma, "3.5" fails the first parse
                // and succeeds as "3,5", giving 3.5.
                r_val = a_val;
            }
            else
            {
                // Only text that fails both attempts throws, and the original text goes into the
                // message array.
                throw new GAdtInvalidArgumentException(21360195, 21367139, null, new string[]
                {
                    (string)p[0]
                });
            }

            return r_val;
        }
        private static object ToGDecimal(GEvaluationEngine ce, List<Expression> p)
        {
            decimal? r_val;
            string a_text_value = (string)p[0];
            decimal a_val;

            if (string.IsNullOrWhiteSpace(a_text_value))
            {
                r_val = null;
            }
            else if (decimal.TryParse(a_text_value, out a_val))
            {
                r_val = a_val;
            }
            else if (decimal.TryParse(a_text_value.Replace(".", ","), out a_val))
            {
                r_val = a_val;
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360518, 21367139, null, new string[]
                {
                    (string)p[0]
                });
            }

            // Blank text gives GDecimal(0, true).
            return new GDecimal(r_val ?? 0, !r_val.HasValue);
        }
        private static object ToString(GEvaluationEngine ce, List<Expression> p)
        {
            return _ToString(ce, p);
        }
        private static object ToGString(GEvaluationEngine ce, List<Expression> p)
        { 
            // Wraps the converted text in GString, including null.
            return new GString(_ToString(ce, p));
        }
        /// <summary>
        /// Converts any evaluated value to text, choosing the conversion by runtime type. The
        /// optional second argument is read once, and its meaning depends on that type.
        /// </summary>
        private static string _ToString(GEvaluationEngine ce, List<Expression> p)
        {
            string r_val = null;

            object arg0 = p[0].Evaluate();
            string format = "";

            try
            {
          

                if (p.Count > 1)
                {
                    // The format arrives through an explicit string conversion of the second
                    // expression, not through Evaluate.
                    format = (string)p[1];
                }

                if (arg0 == null)
                {
                    r_val = null;
                }
                else if (arg0 is DBNull)
                {
                    // Database nulls are treated the same as null.
                    r_val = null;
                }
                else if (arg0 is string)
                {
                    r_val = (string)arg0;
                }
                else if (arg0 is bool)
                {
                    // A bool gives "True" or "False"; no format is applied.
                    r_val = ((bool)arg0).ToString();
                }
                else if (arg0 is int)
                {
                    // Numbers use .NET numeric format strings: 5 with "000" gives "005", and an
                    // empty format gives the default text.
                    r_val = ((int)arg0).ToString(format);
                }
                else if (arg0 is long)
                {
                    r_val = ((long)arg0).ToString(format);
                }
                else if (arg0 is DateTime)
                {
                    // Dates go through PbDateTimeFormatToNetFormat. Without a second argument, the
                    // empty format falls to "dd.MM.yyyy HH:mm:ss" rather than the default DateTime
                    // text.
                    r_val = ((DateTime)arg0).ToString(PbDateTimeFormatToNetFormat(format));
                }
                else if (arg0 is decimal)
                {
                    r_val = ((decimal)arg0).ToString(format);
                }
                else if (arg0 is double) // float in prisma
                {
                    r_val = ((double)arg0).ToString(format);
                }
                else if (arg0 is TimeSpan)
                {
                    // Time spans go through PbTimeFormatToNetFormat. The whole-day part of a span
                    // longer than 24 hours is not printed.
                    string a_new_format = PbTimeFormatToNetFormat(format);
                    r_val = ((TimeSpan)arg0).ToString(a_new_format);
                }
                else if (arg0 is byte []) // Blob
                {
                    Encoding enc = Encoding.GetEncoding(1250);

                    // For byte arrays, the second argument names the encoding, using the names
                    // _ToBlob accepts. BASE64 is not among the cases here, so it falls to code
                    // page 1250 like any unknown name.
                    switch (format.ToUpper().Trim())
                    {
                        case "ANSI":
                            enc = Encoding.GetEncoding(1250);
                            break;
                        case "UTF8":
                            enc = new UTF8Encoding(true);
                            break;
                        case "UTF16LE":
                            enc = new UnicodeEncoding(false, true);
                            break;
                        case "UTF16BE":
                            enc = new UnicodeEncoding(true, true);
                            break;
                        default:
                            enc = Encoding.GetEncoding(1250);

                            break;
                    }

                    // GetString decodes the whole array; a byte order mark at the start is decoded
                    // as a character, not skipped.
                    r_val = enc.GetString((byte[])arg0);
                }
                else
                {
                    // Any other type, such as the G wrapper types, uses its own ToString.
                    r_val = arg0.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a FormatException from a bad numeric format, is rethrown
                // as GAdtInvalidTypeException. It carries the message, the value's type, the
                // decimal type name and the value's text.
                string stack = "";
                if (arg0 != null)
                {
                    stack = arg0.ToString();
                }
                throw new GAdtInvalidTypeException(21360155, 21367068, null, new string[]
                {
                    ex.Message,
                    arg0.GetType().ToString(),
                    typeof(decimal).ToString(),
                    stack
                });
            }


            return r_val;
        }
        // Převede PB formáty mas jinými způsoby.

        public static string PbDateTimeFormatToNetFormat(string a_format)
        {
            // Maps a fixed set of upper-case patterns by exact match. Case and spacing must match,
            // so "yyyy-mm-dd" is not recognised and gets the default pattern.
            string r_val = a_format;

            
            // In the source patterns, MM means month after a date part and minutes after HH, which
            // is why it maps to MM or mm depending on position.
            if (r_val == "YYYY-MM-DD HH:MM:SS.FFF")
            {
                r_val = "yyyy-MM-dd HH:mm:ss.fff";
            }
            else if (r_val == "YYYY-MM-DD HH:MM:SS")
            {
                r_val = "yyyy-MM-dd HH:mm:ss";
            }
            else if (r_val == "YYYY-MM-DD HH-MM-SS")
            {
                r_val = "yyyy-MM-dd HH-mm-ss";
            }
            else if (r_val == "YYYY-MM-DD")
            {
                r_val = "yyyy-MM-dd";
            }
            else if (r_val == "YYMMDDHHMMSS")
            {
                r_val = "yyMMddHHmmss";
            }
            else if (r_val == "YYYYMMDDHHMMSS")
            {
                r_val = "yyyyMMddHHmmss";
            }
            else if (r_val == "YYMMDDHHMM")
            {
                r_val = "yyMMddHHmm";
            }
            else if (r_val == "YYYYMMDDHHMM")
            {
                r_val = "yyyyMMddHHmm";
            }
            else if (r_val == "YYMMDDHH")
            {
                r_val = "yyMMddHH";
            }
            else if (r_val == "YYYYMMDDHH")
            {
                r_val = "yyyyMMddHH";
            }
            else if (r_val == "YYYYMMDD")
            {
                r_val = "yyyyMMdd";
            }
            else if (r_val == "HH-MM-SS")
            {
                // The dash-separated time pattern maps to colons, so "HH-MM-SS" prints 10:05:00.
                // The date-and-time pattern with dashes keeps its dashes.
                r_val = "HH:mm:ss";
            }
            else if (r_val == "HH:MM:SS")
            {
                r_val = "HH:mm:ss";
            }
            else if (r_val == "HH:MM")
            {
                r_val = "HH:mm";
            }
            else if (r_val == "HHMMSS")
            {
                r_val = "HHmmss";
            }
            else if (r_val == "HHMM")
            {
                r_val = "HHmm";
            }
            else if (r_val == "DD.MM.YYYY")
            {
                r_val = "dd.MM.yyyy";
            }
            else if (r_val == "D.M.YYYY")
            {
                r_val = "d.M.yyyy";
            }
            else
            {
                // Any pattern not listed, including the empty string and null, gives the day-first
                // date and time pattern.
                r_val = "dd.MM.yyyy HH:mm:ss";
            }

            return r_val;
        }
        /// <summary>
        /// Maps time patterns to TimeSpan custom formats, where literal colons and dots must be
        /// escaped with a backslash. hh is the hours component, 0 to 23, so whole days never appear
        /// in the output.
        /// </summary>
        public static string PbTimeFormatToNetFormat(string a_format)
        {
            string r_val = a_format;

            if (r_val == "HH:MM:SS.FFF")
            {
                r_val = "hh\\:mm\\:ss\\.fff";
            }
            else if (r_val == "HH:MM:SS")
            {
                r_val = "hh\\:mm\\:ss";
            }
            else if (r_val == "HHMMSS")
            {
                // "HHMMSS" maps to "hhmmss", so 9:05:07 prints as 090507.
                r_val = "hhmmss";
            }
            else if (r_val == "HHMM")
            {
                r_val = "hhmm";
            }
            else
            {
                // Any unknown pattern, including the empty one, prints hours, minutes and seconds
                // separated by colons.
                r_val = "hh\\:mm\\:ss";
            }

            return r_val;
        }
        /// <summary>
        /// Builds a date-only DateTime? from three numbers, a string or a DateTime. Blank text and
        /// null give null.
        /// </summary>
        private static object ToDate(GEvaluationEngine ce, List<Expression> p)
        {
            DateTime? r_val;
            // With three arguments, the values go to the DateTime constructor as year, month and
            // day, giving midnight of that day. An impossible combination, such as month 13 or day
            // 30 in February, throws ArgumentOutOfRangeException.
            if (p.Count == 3)   // tři vstupy - rok, měsíc, den
            {
                int h = (int)p[0];
                int m = (int)p[1];
                int s = (int)p[2];

                r_val = new DateTime(h, m, s, 0, 0, 0);
            }
            else
            {
                object arg0 = p[0].Evaluate();

                if (arg0 == null)
                {
                    r_val = null;
                }
                else
                {
                    string a_text = arg0 as string;
                    if (a_text != null)
                    {
                        if (a_text.Trim() == "")
                        {
                            r_val = null;
                        }
                        else
                        {
                            // DateTime.Parse follows the current culture and throws on text it
                            // cannot read; the time part is then removed.
                            r_val = DateTime.Parse(a_text).Date;
                        }
                    }
                    else
                    {
                        if (arg0 is DateTime)
                        {
                            // A DateTime input also loses its time of day.
                            r_val = ((DateTime)arg0).Date;
                        }
                        else
                        {
                            // v pb se korektně vrací konstantní hodnota jako typ datetime s nulovým časem. 
                            //       v prisma time  a v pb time není to stejné a nelze 0:0:0 jen tak předat jako typ výsledku !!!
                            throw new GAdtInvalidArgumentException(21360191, 21367122, null, new string[]
                            {
                        "Date", "Date,DateTime,String nebo {Year,Month,Day}"
                            });
                        }
                    }
                }
            }

            return r_val;
        }
        private static object ToGDate(GEvaluationEngine ce, List<Expression> p)
        {
            DateTime? r_val;
            if (p.Count == 3)   // tři vstupy - rok, měsíc, den
            {
                int h = (int)p[0];
                int m = (int)p[1];
                int s = (int)p[2];

                r_val = new DateTime(h, m, s, 0, 0, 0);
            }
            else
            {
                object arg0 = p[0].Evaluate();

                if (arg0 == null)
                {
                    r_val = null;
                }
                else
                {
                    string a_text = arg0 as string;
                    if (a_text != null)
                    {
                        if (a_text.Trim() == "")
                        {
                            r_val = null;
                        }
                        else
                        {
                            r_val = DateTime.Parse(a_text).Date;
                        }
                    }
                    else
                    {
                        if (arg0 is DateTime)
                        {
                            r_val = ((DateTime)arg0).Date;
                        }
                        else
                        {
                            throw new GAdtInvalidArgumentException(21360517, 21367122, null, new string[]
                            {
                        "Date", "Date,DateTime,String nebo {Year,Month,Day}"
                            });
                        }
                    }
                }
            }

            // The wrapper receives null too, so a blank or null input still produces a GDate.
            return new GDate(r_val);
        }
        /// <summary>
        /// Builds a TimeSpan? from hours, minutes, seconds and optional milliseconds, or from a
        /// string, a TimeSpan or a DateTime. It then folds any span longer than one day back into a
        /// single day.
        /// </summary>
        private static object ToTime(GEvaluationEngine ce, List<Expression> p)
        {
            TimeSpan? r_val;
            // With four arguments the fourth value is milliseconds, so 1, 2, 3, 500 gives
            // 01:02:03.500.
            if (p.Count == 4)   // 4 parametry {Hours, Minutes, Seconds}
            {
                int h = (int)p[0];
                int m = (int)p[1];
                int s = (int)p[2];
                int decimalni;
                // The fourth argument is read from p[3] and passed to the TimeSpan as
                // milliseconds.
                decimalni = (int)p[3];

                // The five-argument TimeSpan constructor takes days, hours, minutes, seconds and
                // milliseconds, so days are zero and h, m, s and decimalni follow in order.
                r_val = new TimeSpan(0, h, m, s, decimalni);
            }
            else if (p.Count >= 3)   // 3 parametry {Hours, Minutes, Seconds}
            {
                int h = (int)p[0];
                int m = (int)p[1];
                int s = (int)p[2];

                // Three arguments of 26, 30, 0 give one day and 2:30, which the fold below turns
                // into 2:30.
                r_val = new TimeSpan(h, m, s);
            }
            else
            {
                object arg0 = p[0].Evaluate();

                if (arg0 == null)
                {
                    r_val = null;
                }
                else
                {
                    string a_text = arg0 as string;
                    if (a_text != null)
                    {
                        if (a_text.Trim() == "")
                        {
                            r_val = null;
                        }
                        else
                        {
                            // TimeSpan.Parse reads forms such as "10:00" or "1.02:00:00".
                            // Unreadable text throws FormatException, and parts that are too large
                            // throw OverflowException.
                            r_val = TimeSpan.Parse(a_text);
                        }
                    }
                    else
                    {
                        if (arg0 is TimeSpan)
                        {
                            r_val = (TimeSpan)arg0;
                        }
                        else if (arg0 is DateTime)
                        {
                            // From a DateTime only the time of day is kept.
                            r_val = ((DateTime)arg0).TimeOfDay;
                        }
                        else
                        {
                            throw new GAdtInvalidArgumentException(21360141, 21367122, null, new string[]
                            {
                        "Time", "DateTime,Time,String"
                            });
                        }
                    }
                }
            }
            if (r_val != null)
            {
                // Only spans strictly greater than one day are folded: exactly 24:00:00 stays as
                // it is, and negative spans are not changed. Subtracting the whole days keeps the
                // hours, minutes and fractions.
                if (r_val > TimeSpan.FromDays(1))
                {
                    r_val = ((TimeSpan)r_val).Add(-TimeSpan.FromDays(((TimeSpan)r_val).Days));
                }
            }

            return r_val;
        }
        /// <summary>
        /// Returns a DateTime? from a string (keeping its time), from a DateTime, or null. An
        /// optional second argument replaces the time of day.
        /// </summary>
        private static object ToDateTime(GEvaluationEngine ce, List<Expression> p)
        {
            DateTime? r_val;
            object arg0 = p[0].Evaluate();

            if (arg0 == null)
            {
                r_val = null;
            }
            else
            {
                string a_text = arg0 as string;
                if (a_text != null)
                {
                    if (a_text.Trim() == "")
                    {
                        r_val = null;
                    }
                    else
                    {
                        // Unlike Date, the parsed time of day is kept.
                        r_val = DateTime.Parse(a_text);
                    }
                }
                else
                {
                    if (arg0 is DateTime)
                    {
                        DateTime dummy = (DateTime)arg0;
                        r_val = dummy;
                    }
                    else
                    {
                        throw new GAdtInvalidArgumentException(21360179, 21367137, null);
                    }
                }
            }

            // The second argument is evaluated only when the first produced a value, so a null
            // date combined with any time still gives null.
            if (p.Count == 2)   // Druhý parametr ....  ToDateTime('17.06.2014 00:00:00'  , Time('10:00')) 
            {
                if (r_val.HasValue)
                {
                    object arg1 = p[1].Evaluate();

                    if (arg1 is TimeSpan)
                    {
                        TimeSpan t = (TimeSpan)arg1;
                        DateTime date = r_val.Value.Date;
                        // The span is added to midnight, so a span over 24 hours moves into a
                        // later day: 26 hours gives 02:00 on the next day.
                        r_val = date.AddTicks(t.Ticks);
                    }
                    else if (arg1 is DateTime)
                    {
                        DateTime a_date_time2 = (DateTime)arg1;
                        DateTime date2 = r_val.Value.Date;
                        // When the second argument is a DateTime, only its time of day is used.
                        r_val = date2.AddTicks(a_date_time2.TimeOfDay.Ticks);
                    }
                    else
                    {
                        // Any other second argument, including null, throws.
                        throw new GAdtInvalidArgumentException(21360222, 21367137, null);
                    }
                }
            }

            return r_val;
        }
        private static object ToGDateTime(GEvaluationEngine ce, List<Expression> p)
        {
            DateTime? r_val;
            object arg0 = p[0].Evaluate();

            if (arg0 == null)
            {
                r_val = null;
            }
            else
            {
                string a_text = arg0 as string;
                if (a_text != null)
                {
                    if (a_text.Trim() == "")
                    {
                        r_val = null;
                    }
                    else
                    {
                        r_val = DateTime.Parse(a_text);
                    }
                }
                else
                {
                    if (arg0 is DateTime)
                    {
                        DateTime dummy = (DateTime)arg0;
                        r_val = dummy;
                    }
                    else
                    {
                        throw new GAdtInvalidArgumentException(21360515, 21367137, null);
                    }
                }
            }

            if (p.Count == 2)   // Druhý parametr ....  ToDateTime('17.06.2014 00:00:00'  , Time('10:00')) 
            {
                if (r_val.HasValue)
                {
                    object arg1 = p[1].Evaluate();

                    if (arg1 is TimeSpan)
                    {
                        TimeSpan t = (TimeSpan)arg1;
                        DateTime date = r_val.Value.Date;
                        r_val = date.AddTicks(t.Ticks);
                    }
                    else if (arg1 is DateTime)
                    {
                        DateTime a_date_time2 = (DateTime)arg1;
                        DateTime date2 = r_val.Value.Date;
                        r_val = date2.AddTicks(a_date_time2.TimeOfDay.Ticks);
                    }
                    else
                    {
                        throw new GAdtInvalidArgumentException(21360516, 21367137, null);
                    }
                }
            }

            // As with GDate, null is wrapped rather than returned bare.
            return new GDateTime(r_val);
        }
        //***************************************************************************
        //***************************************************************************
        //***************************************************************************
        private static object DaysAfter(GEvaluationEngine ce, List<Expression> p)
        {
            int r_val;


            object arg0 = p[0].Evaluate();
            object arg1 = p[1].Evaluate();
            // Both arguments must be plain DateTime values; null, GDate and GDateTime all throw
            // here.
            if (arg0 is DateTime)
            {
                DateTime a_d1 = (DateTime)arg0;
                a_d1 = a_d1.Date;
                if (arg1 is DateTime)
                {
                    DateTime a_d2 = (DateTime)arg1;
                    a_d2 = a_d2.Date;

                    // Times are dropped first, so from one day at 23:00 to the next day at 01:00
                    // gives 1. A second date earlier than the first gives a negative count.
                    r_val = a_d2.Subtract(a_d1).Days;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360181, 21367122, null, new string[]
                    {
                        "DaysAfter",
                        "Date"
                    });
                }
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360180, 21367122, null, new string[]
                {
                    "DaysAfter",
                    "Date"
                });
            }

            return r_val;
        }
        private static object RelativeDate(GEvaluationEngine ce, List<Expression> p)
        {
            DateTime? r_val;
            
            object arg0 = p[0].Evaluate();
            // The count arrives through an int conversion of the second expression, so arg1 is a
            // boxed int by this point.
            object arg1 = (int)p[1];

            if (arg0 == null)
            {
                r_val = null;
            }
            else if (arg0 is DateTime)
            { 
                var a_d = (DateTime)arg0;
                // The time of day is dropped before adding, so a date at 15:00 plus 1 gives the
                // next day at midnight. Negative counts move back.
                a_d = a_d.Date;
                if (arg1 is int)
                {
                    int a_n = (int)arg1;

                    r_val = a_d.AddDays(a_n);
                }
                else
                {

                    throw new GAdtInvalidArgumentException(21360183, 21367122, null, new string[]
                    {
                        "RelativeDate ",
                        "Date"
                    });
                }

            }
            else if(arg0 is GDate)
            {
                // GDate inputs are accepted too; a GDate that IsNull gives null instead of
                // throwing.
                var a_d = (GDate)arg0;
                if (a_d.IsNull)
                {
                    r_val = null;
                }
                else
                {
                    // The date part is assigned back into the GDate variable, and AddDays is then
                    // called on that GDate.
                    a_d = a_d.Value.Date;
                    if (arg1 is int)
                    {
                        int a_n = (int)arg1;

                        r_val = a_d.AddDays(a_n);
                    }
                    else
                    {

                        throw new GAdtInvalidArgumentException(21360254, 21367122, null, new string[]
                        {
                        "RelativeDate ",
                        "Date"
                        });
                    }
                }
            }
            else
            {

                // Anything else, such as a string or a GDateTime, throws.
                throw new GAdtInvalidArgumentException(21360182, 21367122, null, new string[]
                {
                    "RelativeDate ",
                    "Date"
                });
            }

            return r_val;
        }
        private static object RelativeTime(GEvaluationEngine ce, List<Expression> p)
        {
            object r_val;

            object arg0 = p[0].Evaluate();
            // The seconds count arrives through an int conversion of the second expression.
            object arg1 = (int)p[1];
            if (arg0 is TimeSpan)
            {
                TimeSpan a_t = (TimeSpan)arg0;
                if (arg1 is int)
                {
                    int a_n = (int)arg1;
                    TimeSpan a_n2 = new TimeSpan(0, 0, a_n);

                    // No folding happens here: 23:59:50 plus 20 seconds gives one day and ten
                    // seconds, unlike Time(), which folds spans over a day.
                    r_val = a_t.Add(a_n2);
                    return r_val;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360184, 21367122, null, new string[]
                    {
                        "RelativeTime ",
                        "Int"
                    });
                }
            }
            else if (arg0 is DateTime)
            {
                var a_d = (DateTime)arg0;
                double a_no;

                if (arg1 != null)
                {
                    // For a DateTime, the count is parsed from its text with double.TryParse and
                    // then passed to AddSeconds, which rolls over into the next day as needed.
                    if (double.TryParse(arg1.ToString(), out a_no))
                    {
                        return a_d.AddSeconds(a_no);
                    }
                    else
                    {
                        throw new GAdtInvalidArgumentException(21360542, 21367122, null, new string[]
                   {
                        "RelativeTime ",
                        "NUMBER"
                   });
                    }
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360542, 21367122, null, new string[]
                    {
                        "RelativeTime ",
                        "NUMBER"
                    });
                }

            }
            else
            {
                // Any other first argument, including null and the G wrapper types, throws.
                throw new GAdtInvalidArgumentException(21360543, 21367122, null, new string[]
                {
                    "RelativeTime ",
                    "Time nebo DateTime"
                });
            }

            
        }
        private static object ToHour(GEvaluationEngine ce, List<Expression> p)
        {
            int r_val = 0;

            object arg0 = p[0].Evaluate();

            if (arg0 is TimeSpan)
            {
                TimeSpan timeSpan = (TimeSpan)arg0;
                // TimeSpan.Hours is the hours component, 0 to 23, so a span of 26 hours gives 2; a
                // DateTime gives its clock hour.
                r_val = timeSpan.Hours;
            }
            else if (arg0 is DateTime)
            {
                TimeSpan timeOfDay = ((DateTime)arg0).TimeOfDay;
                r_val = timeOfDay.Hours;
            }
            else
            {
                // Null and any other type throw here, unlike Year, Month and Day, which return
                // null.
                throw new GAdtInvalidArgumentException(21360202, 21367122, null, new string[]
                {
                    "ToHour ",
                    "Time"
                });
            }


            return r_val;
        }
        private static object ToMinute(GEvaluationEngine ce, List<Expression> p)
        {
            int r_val = 0;

            object arg0 = p[0].Evaluate();

            if (arg0 is TimeSpan)
            {
                TimeSpan timeSpan = (TimeSpan)arg0;
                // Only the minutes component is returned, so 1:30:00 gives 30, not 90.
                r_val = timeSpan.Minutes;
            }
            else if (arg0 is DateTime)
            {
                TimeSpan timeOfDay = ((DateTime)arg0).TimeOfDay;
                r_val = timeOfDay.Minutes;
            }
            else
            {

                throw new GAdtInvalidArgumentException(21360203, 21367122, null, new string[]
                {
                    "ToMinute ",
                    "Time"

                });
            }


            return r_val;
        }
        private static object ToSecond(GEvaluationEngine ce, List<Expression> p)
        {
            int r_val = 0;

            object arg0 = p[0].Evaluate();

            if (arg0 is TimeSpan)
            {
                TimeSpan timeSpan = (TimeSpan)arg0;
                // Only the seconds component is returned, 0 to 59, so 0:01:30 gives 30.
                r_val = timeSpan.Seconds;
            }
            else if (arg0 is DateTime)
            {
                TimeSpan timeOfDay = ((DateTime)arg0).TimeOfDay;
                r_val = timeOfDay.Seconds;
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360204, 21367122, null, new string[]
                {
                    "ToSecond ",
                    "Time"
                });
            }


            return r_val;
        }
        private static object SecondsAfter(GEvaluationEngine ce, List<Expression> p)
        {
            int r_val;
            
            object arg0 = p[0].Evaluate();
            object arg1 = p[1].Evaluate();
            if (arg0 is TimeSpan)
            {
                TimeSpan a_t1 = (TimeSpan)arg0;
                // Each span longer than one day is first folded to its time of day, using the same
                // rule as Time().
                if (a_t1 > TimeSpan.FromDays(1))
                {
                    a_t1 = a_t1.Add(-TimeSpan.FromDays(a_t1.Days));
                }
                if (arg1 is TimeSpan)
                {
                    TimeSpan a_t2 = (TimeSpan)arg1;
                    if (a_t2 > TimeSpan.FromDays(1))
                    {
                        a_t2 = a_t2.Add(-TimeSpan.FromDays(a_t2.Days));
                    }


                    // Second minus first, in seconds, truncated toward zero by the int cast. From
                    // 10:00:00 to 10:01:30 gives 90, and the reverse order gives -90.
                    r_val = (int)a_t2.Subtract(a_t1).TotalSeconds;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360186, 21367122, null, new string[]
                    {
                        "SecondsAfter",
                        "Time"
                    });
                }
            }
            else if(arg0 is DateTime)
            {
                DateTime a_t1 = (DateTime)arg0;
                if(arg1 is DateTime)
                {
                    DateTime a_t2 = (DateTime)arg1;
                    
                    // DateTime pairs are not folded, so going across midnight from 23:00 to 01:00
                    // the next day gives 7200.
                    r_val = (int)a_t2.Subtract(a_t1).TotalSeconds;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360540, 21367122, null, new string[]
                    {
                        "SecondsAfter",
                        "DateTime"
                    });
                }
            }
            else
            {
                // A first argument that is neither a TimeSpan nor a DateTime, including null,
                // throws here.
                throw new GAdtInvalidArgumentException(21360541, 21367122, null, new string[]
{
                        "SecondsAfter",
                        "Time | DateTime"
                    });
            }


            return r_val;
        }
        private static object ToYear(GEvaluationEngine ce, List<Expression> p)
        {
            int r_val;
            object arg0 = p[0].Evaluate();
            // Null, and any IGDbType that reports IsNull, give null; both checks run before the
            // type tests.
            if (arg0 == null)  // NULL
            {
                return null;
            }
  
            IGDbType nullable = arg0 as IGDbType;
            if (nullable != null && nullable.IsNull)
            {
                return null;
            }
            //***

            if (arg0 is DateTime)
            {
                DateTime a_d = (DateTime)arg0;
                r_val = a_d.Year;
            }
            else 
            {
                // GDate and GDateTime expose Year directly. The same DateTime, GDate, GDateTime
                // chain is repeated in Month, Day and the day-of-week functions below.
                var a_date = arg0 as GDate;
                if(! (a_date is null))
                {
                    r_val = a_date.Year;                    
                }
                else
                {
                    var a_dateT = arg0 as GDateTime;
                    if (!(a_dateT is null))
                    {
                        r_val = a_dateT.Year;
                    }
                    else
                    {
                        throw new GAdtInvalidArgumentException(21360192, 21367122, null, new string[]
                    {
                        "Year",
                        "Date"
                    });
                    }
                }

            }

            return r_val;
        }
        /// <summary>
        /// Same null handling and accepted types as ToYear, returning 1 to 12.
        /// </summary>
        private static object ToMonth(GEvaluationEngine ce, List<Expression> p)
        {
            int r_val;
            object arg0 = p[0].Evaluate();
            if (arg0 == null)   // NULL
            {
                return null;
            }
            IGDbType nullable = arg0 as IGDbType;
            if (nullable != null && nullable.IsNull)
            {
                return null;
            }
            //***
            if (arg0 is DateTime)
            {
                DateTime a_d = (DateTime)arg0;
                r_val = a_d.Month;
            }
            else
            {
                var a_date = arg0 as GDate;
                if (!(a_date is null))
                {
                    r_val = a_date.Month;
                }
                else
                {
                    var a_dateT = arg0 as GDateTime;
                    if (!(a_dateT is null))
                    {
                        r_val = a_dateT.Month;
                    }
                    else
                    {
                        throw new GAdtInvalidArgumentException(21360193, 21367122, null, new string[]
                    {
                        "ToMonth",
                        "Date"
                    });
                    }

                }
            }

            return r_val;
        }
        /// <summary>
        /// Same rules as ToYear, returning the day of the month, 1 to 31.
        /// </summary>
        private static object ToDay(GEvaluationEngine ce, List<Expression> p)
        {
            int r_val;
            object arg0 = p[0].Evaluate();
            if (arg0 == null)   // NULL
            {
                return null;
            }
            IGDbType nullable = arg0 as IGDbType;
            if (nullable != null && nullable.IsNull)
            {
                return null;
            }
            //***

            if (arg0 is DateTime)
            {
                DateTime a_d = (DateTime)arg0;
                r_val = a_d.Day;
            }
            else
            {
                var a_date = arg0 as GDate;
                if (!(a_date is null))
                {
                    r_val = a_date.Day;
                }
                else
                {
                    var a_dateT = arg0 as GDateTime;
                    if (!(a_dateT is null))
                    {
                        r_val = a_dateT.Day;
                    }
                    else
                    {
                        throw new GAdtInvalidArgumentException(21360200, 21367122, null, new string[]
                    {
                        "Day",
                        "Date"
                    });
                }
                }
            }

            return r_val;
        }
        private static object ToDayNumber(GEvaluationEngine ce, List<Expression> p)
        {
            int r_val;
            object arg0 = p[0].Evaluate();
            if (arg0 == null)   // NULL
            {
                return null;
            }
            DayOfWeek dayOfWeek;
            IGDbType nullable = arg0 as IGDbType;
            if (nullable != null && nullable.IsNull)
            {
                return null;
            }
            //***

            if (arg0 is DateTime)
            {
                DateTime a_d = (DateTime)arg0;
                dayOfWeek = a_d.DayOfWeek;
            }
            else
            {
                var a_date = arg0 as GDate;
                if (!(a_date is null))
                {
                    dayOfWeek = a_date.Value.DayOfWeek;
                }
                else
                {
                    var a_dateT = arg0 as GDateTime;
                    if (!(a_dateT is null))
                    {
                        dayOfWeek = a_dateT.Value.DayOfWeek;
                    }
                    else
                    {
                        throw new GAdtInvalidArgumentException(21360201, 21367122, null, new string[]
                   {
                        "DayNumber",
                        "Date"
                   });
                    }
                }
            }

            // DayOfWeek runs from Sunday as 0 to Saturday as 6, so adding 1 gives Sunday 1, Monday
            // 2 and Saturday 7.
            r_val = (int)dayOfWeek + 1;
            if (r_val == 8)
            {
                r_val = 7;
            }
            return r_val;
        }
        private static object ToDayNumberCs(GEvaluationEngine ce, List<Expression> p)
        {
            int r_val;
            object arg0 = p[0].Evaluate();
            if (arg0 == null)   // NULL
            {
                return null;
            }
            DayOfWeek dayOfWeek;
            IGDbType nullable = arg0 as IGDbType;
            if (nullable != null && nullable.IsNull)
            {
                return null;
            }
            //***

            if (arg0 is DateTime)
            {
                DateTime a_d = (DateTime)arg0;
                dayOfWeek = a_d.DayOfWeek;
            }
            else
            {
                var a_date = arg0 as GDate;
                if (!(a_date is null))
                {
                    dayOfWeek = a_date.Value.DayOfWeek;
                }
                else
                {
                    var a_dateT = arg0 as GDateTime;
                    if (!(a_dateT is null))
                    {
                        dayOfWeek = a_dateT.Value.DayOfWeek;
                    }
                    else
                    {
                        throw new GAdtInvalidArgumentException(21360197, 21367122, null, new string[]
                    {
                        "DayNumberCs",
                        "Date"
                    });
                    }
                }
            }

            r_val = (int)dayOfWeek;
            // Monday stays 1 and Saturday stays 6; only Sunday, which is 0, moves to 7.
            if (r_val == 0)
            {
                r_val = 7;
            }
            return r_val;
        }
        private static object ToDayNameCs(GEvaluationEngine ce, List<Expression> p)
        {
            
            object arg0 = p[0].Evaluate();
            if (arg0 == null)   // NULL
            {
                return null;
            }
            DayOfWeek dayOfWeek;
            
            IGDbType nullable = arg0 as IGDbType;
            if (nullable != null && nullable.IsNull)
            {
                return null;
            }
            //***

            if (arg0 is DateTime)
            {
                DateTime a_d = (DateTime)arg0;
                dayOfWeek = a_d.DayOfWeek;
            }
            else
            {
                var a_date = arg0 as GDate;
                if (!(a_date is null))
                {
                    dayOfWeek = a_date.Value.DayOfWeek;
                }
                else
                {
                    var a_dateT = arg0 as GDateTime;
                    if (!(a_dateT is null))
                    {
                        dayOfWeek = a_dateT.Value.DayOfWeek;
                    }
                    else
                    {
                        throw new GAdtInvalidArgumentException(21360198, 21367122, null, new string[]
                    {
                        "DayNameCs",
                        "Date"
                    });
                }
            }
            }
            // DayNames is ordered from Sunday, matching the DayOfWeek number used as the index, so
            // the cs-CZ culture gives the Czech name of the day.
            CultureInfo a_cz = new CultureInfo("cs-CZ");
            return a_cz.DateTimeFormat.DayNames[(int)dayOfWeek];
        }
        private static object ToDayName(GEvaluationEngine ce, List<Expression> p)
        {

            object arg0 = p[0].Evaluate();
            if (arg0 == null)   // NULL
            {
                return null;
            }
            DayOfWeek dayOfWeek;
            IGDbType nullable = arg0 as IGDbType;
            if (nullable != null && nullable.IsNull)
            {
                return null;
            }
            //***

            if (arg0 is DateTime)
            {
                DateTime a_d = (DateTime)arg0;
                dayOfWeek = a_d.DayOfWeek;
            }
            else
            {
                var a_date = arg0 as GDate;
                if (!(a_date is null))
                {
                    dayOfWeek = a_date.Value.DayOfWeek;
                }
                else
                {
                    var a_dateT = arg0 as GDateTime;
                    if (!(a_dateT is null))
                    {
                        dayOfWeek = a_dateT.Value.DayOfWeek;
                    }
                    else
                    {
                        throw new GAdtInvalidArgumentException(21360199, 21367122, null, new string[]
                    {
                        "DayName",
                        "Date"
                    });
                }
            }
            }
            // Same lookup with the en-US culture, so a Monday gives "Monday".
            CultureInfo a_cz = new CultureInfo("en-US");
            return a_cz.DateTimeFormat.DayNames[(int)dayOfWeek];
        }
        private static object IsDate(GEvaluationEngine ce , List<Expression> p)
        {
            // upozornění true vrací i nakou textu.
            bool isParsableDate = false;
            // The as-string conversion turns any non-string value, including null, into null,
            // which throws below instead of returning false.
            string a_text = p[0].Evaluate() as string;
            if (!(a_text is null))
            {
                // TryParse follows the current culture, so whether a text counts as a date depends
                // on that culture.
                isParsableDate = DateTime.TryParse(a_text, out var _);
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360189, 21367122, null, new string[]
                    {
                        "IsDate",
                        "String"
                    });
            }
            return isParsableDate;
        }
        private static object IsTime(GEvaluationEngine ce , List<Expression> p)
        {
            bool a_isParsable = false;
            string a_text = p[0].Evaluate() as string;
            if (!(a_text is null))
            {
                // TimeSpan.TryParse accepts forms such as "10:30", and it also accepts a plain
                // whole number as a count of days, so "5" counts as a time.
                a_isParsable = TimeSpan.TryParse(a_text, out var _);
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360190, 21367122, null, new string[]
                    {
                        "IsTime",
                        "String"
                    });
            }
            return a_isParsable;
        }
        private static object StringToDateTime(GEvaluationEngine ce, List<Expression> p)
        {
            // Parses in the current culture and throws FormatException on unreadable text. Blank
            // text is not turned into null here, unlike DateTime().
            DateTime r_val = DateTime.Parse((string)p[0]);
            return r_val;
        }
        private static object TestZacatekU(GEvaluationEngine ce, List<Expression> p)
        {
            bool r_val = false;

            string a_text = (string)p[0];
            string a_porovnani = (string)p[1];

            // The comparison is ordinal and ignores case, so "Abc" starts with "a" is true, and an
            // empty comparison text always matches.
            if (a_text.StartsWith(a_porovnani, StringComparison.OrdinalIgnoreCase))
            {
                r_val = true;
            }




            return r_val;
        }

        private static object CutFromKey(GEvaluationEngine ce, List<Expression> p)
        {
            int a_cislo;

            // The position arrives as text and must parse as an int. The library call below takes
            // the text first and the number second.
            if (!int.TryParse((string)p[0], out a_cislo))
            {
                throw new GAdtInvalidArgumentException(21360129, 21367111, null, new string[]
                {
                    "CutFromKey",
                    "1",
                    "int"
                });
            }

            string a_text = (string)p[1];
            string a_separ_znak = (string)p[2];

            return GStrFce.CutFromKey(a_text, a_cislo, a_separ_znak);
        }

        private static object ReadUnlConfig(GEvaluationEngine ce, List<Expression> p)
        {
            // Passes the first argument's text to GUnlConfigUtils.ReadUnlConfigFile and returns
            // its result as it is.
            return GUnlConfigUtils.ReadUnlConfigFile((string)p[0]);
        }

        private static object CutFromKeyUnl(GEvaluationEngine ce, List<Expression> p)
        {
            // Stays 0 in the three-argument form when no column matches, when the first argument
            // is not a string, or when the third is not a GUnlConfigMetaDataDto. That 0 is then
            // passed on to CutFromKeyUnl.
            int a_cislo = 0;
            if (p.Count() == 3)
            {
                object arg0 = p[0].Evaluate();
                object arg2 = p[2].Evaluate();

                if (arg0 is string)
                {
                    string a_nazev = (string)arg0;
                    var a_meta = arg2 as GUnlConfigUtils.GUnlConfigMetaDataDto;
                    if (!(a_meta is null))
                    {
                        // a_nazev je říslo
                        if (a_nazev.IsNumber())
                        {
                            // A name that is a number is used directly as the position.
                            a_cislo = int.Parse(a_nazev);
                        }
                        else
                        {
                            for (int i = 0; i < a_meta.Columns.Count(); i++)    // enumerace nezde protože se vždy prochází jiná collection !!
                            {
                                // Name and BaseName are compared without regard to case, and the
                                // first matching column wins.
                                if (a_nazev.Equals(a_meta.Columns[i].Name, StringComparison.InvariantCultureIgnoreCase) ||
                                    a_nazev.Equals(a_meta.Columns[i].BaseName, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // Positions count from 1, so with columns A, B and C the name
                                    // "b" gives 2.
                                    a_cislo = i + 1; // protože se od 1 počítají UNL kolona (ale 1 předtím byl název tabulky!!!)							
                                    break;
                                }
                            }
                        }

                    }
                }
            }
            else if (!int.TryParse((string)p[0], out a_cislo))
            {
                // In the two-argument form, the first argument must parse as a whole number.
                throw new GAdtInvalidArgumentException(21360343, 21367111, null, new string[]
                {
                    "CutFromKeyUnl",
                    "1",
                    "int"
                });
            }

            string a_text = (string)p[1];
            return GAdtStrFce.CutFromKeyUnl(a_cislo, a_text);
        }

        private static object CutTo(GEvaluationEngine ce, List<Expression> p)
        {
            string a_text = (string)p[0];
            string a_text_to = (string)p[1];

            return GStrFce.CutTo(a_text, a_text_to);
        }

        private static object SCutTo(GEvaluationEngine ce, List<Expression> p)
        {
            string text_about_where = (string)p[0];
            string find_text = (string)p[1];
            string to_text = (string)p[2];
            // Three-argument form of GStrFce.CutTo, with the arguments passed in script order.
            return GStrFce.CutTo(text_about_where, find_text, to_text);
        }

        private static object CutFrom(GEvaluationEngine ce, List<Expression> p)
        {
            string a_text = (string)p[0];
            string a_text_from = (string)p[1];
            return GStrFce.CutFrom(a_text, a_text_from);
        }

        private static object SCutFrom(GEvaluationEngine ce, List<Expression> p)
        {
            string text_about_where = (string)p[0];
            string find_text = (string)p[1];
            string from_text = (string)p[2];
            // Three-argument form of GStrFce.CutFrom, with the arguments passed in script order.
            return GStrFce.CutFrom(text_about_where, find_text, from_text);
        }
        private static object CiCutFrom(GEvaluationEngine ce, List<Expression> p)
        {
            string a_text = (string)p[0];
            string a_text_from = (string)p[1];

            // ToUpper uses the current culture, and a null text or marker throws here. The
            // original text goes first and the upper-cased copy second, the same order S_Cut_From
            // uses.
            string a_text_ci = a_text.ToUpper();
            a_text_from = a_text_from.ToUpper();

            return GStrFce.CutFrom(a_text, a_text_ci, a_text_from);
        }

        private static object CutFromTo(GEvaluationEngine ce, List<Expression> p)
        {
            string text = (string)p[0];
            string from_text = (string)p[1];
            string to_text = (string)p[2];

            // Any null argument returns null before GStrFce is called. The other cut functions
            // pass null values straight through.
            if (text == null || from_text == null || to_text == null)
            {
                return null;
            }

            return GStrFce.CutFromTo(text, from_text, to_text);
        }

        private static object SCutFromTo(GEvaluationEngine ce, List<Expression> p)
        {
            string text_about_where = (string)p[0];
            string find_text = (string)p[1];
            string from_text = (string)p[2];
            string to_text = (string)p[3];

            return GStrFce.CutFromTo(text_about_where, find_text, from_text, to_text);

        }

        private static object CountExist(GEvaluationEngine ce, List<Expression> p)
        {
            string a_text = (string)p[0];
            string a_text_search = (string)p[1];

            return GStrFce.CountExist(a_text, a_text_search);
        }

        private static object CiTestExist(GEvaluationEngine ce, List<Expression> p)
        {
            bool r_val = false;
            string a_text = (string)p[0];
            string a_text_search = (string)p[1];

            // A null or empty text or search text gives false without calling GStrFce.
            if (!(a_text.IsNullOrEmpty() || a_text_search.IsNullOrEmpty()))
            {
                r_val = GStrFce.TestExist(GStrFce.CaseSensitiveEnum.CASE_INSENSITIVE, a_text, a_text_search);
            }
            return r_val;
        }
        private static object TestExist(GEvaluationEngine ce, List<Expression> p)
        {
            int r_val = 0;
            string text = (string)p[0];
            string find_text = (string)p[1];

            // Same empty-input rule, but case-sensitive, and the answer is 1 or 0 rather than a
            // bool.
            if (!text.IsNullOrEmpty() && !find_text.IsNullOrEmpty())
            {
                if (GStrFce.TestExist(GStrFce.CaseSensitiveEnum.CASE_SENSITIVE, text, find_text))
                {
                    r_val = 1;
                }
            }
            return r_val;
        }
        private static object SubsSubstr(GEvaluationEngine ce, List<Expression> p)
        {
            return GStrFce.SubsSubstr((string)p[0]);
        }
        private static object StringHash(GEvaluationEngine ce, List<Expression> p)
        {
            string r_val = null;
            // Any value that is not a string gives null instead of throwing.
            string arg = p[0].Evaluate() as string;
            if (arg != null)
            {
                r_val = StringToHash(arg);
            }
            return r_val;
        }
        /// <summary>
        /// Returns null for null text; otherwise it returns the hex text that GAdtHash computes
        /// over the UTF-8 bytes.
        /// </summary>
        public static string StringToHash(string text)
        {
            string r_val = null;
            if (text != null)
            {
                // The text is encoded as UTF-8 before hashing, regardless of the current culture
                // or code page.
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                GAdtHash gAdtHash = new GAdtHash();
                r_val = gAdtHash.ComputeToHexa(bytes);
            }
            return r_val;
        }
        private static object BlobHash(GEvaluationEngine ce, List<Expression> p)
        {
            // Any value that is not a byte array, null included, gives an empty string, whereas
            // Blob_To_Base64 gives null.
            string r_val = "";
            byte[] array = p[0].Evaluate() as byte[];
            if (array != null)
            {
                GAdtHash gAdtHash = new GAdtHash();
                r_val = gAdtHash.ComputeToHexa(array);
            }
            return r_val;
        }
        private static object BlobToBase64(GEvaluationEngine ce, List<Expression> p)
        {
            string r_val = null;
            byte[] array = p[0].Evaluate() as byte[];
            if (array != null)
            {
                // Any value that is not a byte array gives null.
                r_val = Convert.ToBase64String(array);
            }
            return r_val;
        }
        private static object Base64ToBlob(GEvaluationEngine ce, List<Expression> p)
        {
            byte[] r_val = null;
            string text = p[0].Evaluate() as string;
            if (text != null)
            {
                // Invalid Base64 text throws FormatException, and any value that is not a string
                // gives null.
                r_val = Convert.FromBase64String(text);
            }
            return r_val;
        }
        private static object GroupIn(GEvaluationEngine ce, List<Expression> p)
        {
            bool r_val = false;
            int tmp = 0;

            // The first argument is the value to find, and every later argument is a candidate.
            Expression a_check = p[0];

            foreach (Expression item in p)  // enumerace nezde protože se vždy prochází jiná collection !!
            {
                // tmp counts positions, so that index 0, the value itself, is never compared with
                // itself.
                if (tmp > 0)
                {
                    // Comparison goes through Expression.CompareTo. group_in(3, 1, 3) stops at the
                    // third argument with true, and group_in(3, 1, 2) ends with false.
                    if (a_check.CompareTo(item) == 0)
                    {
                        r_val = true;
                        break;
                    }
                }
                tmp++;
            }
            return r_val;
        }

        private static object GroupNotIn(GEvaluationEngine ce, List<Expression> p)
        {
            bool r_val = true;
            int tmp = 0;

            Expression a_check = p[0];

            foreach (Expression item in p)  // enumerace nezde protože se vždy prochází jiná collection !!
            {
                if (tmp > 0)
                {
                    if (a_check.CompareTo(item) == 0)
                    {
                        // Returns false at the first equal candidate; when none is equal, as in
                        // group_not_in(3, 1, 2), the result stays true.
                        r_val = false;
                        break;
                    }
                }
                tmp++;
            }
            return r_val;
        }
        private static object StringLike(GEvaluationEngine ce, List<Expression> p)
        {
            string a_val = "";
            string a_like = "";
            bool r_val = false;

            try
            {
                a_val = (string)p[0];
                a_like = (string)p[1];
                // The match itself is done by the SqlLike string extension, so the pattern syntax
                // is whatever that extension implements.
                r_val = a_val.SqlLike(a_like);
            }
            catch (Exception ex)
            {
                // Writes the message, the pattern and the text to the console, then rethrows with
                // a bare throw, which keeps the original stack trace.
                System.Console.WriteLine(ex.Message);
                System.Console.WriteLine("a_like = " + a_like);
                System.Console.WriteLine("a_text = " + a_val);
                throw;
            }
            return r_val;
        }
        private static object Between(GEvaluationEngine ce, List<Expression> p)
        {
            bool r_val = false;

            Expression cmpVal = p[0];
            Expression cmpMin = p[1];
            Expression cmpMax = p[2];

            // Both bounds are inclusive, so between(5, 1, 5) is true. When the lower bound is
            // above the upper one, no value passes both tests and the result is false.
            if (cmpVal.CompareTo(cmpMin) >= 0 && cmpVal.CompareTo(cmpMax) <= 0)
            {
                r_val = true;
            }

            return r_val;
        }
        private static object NotBetween(GEvaluationEngine ce, List<Expression> p)
        {
            bool r_val = true;

            Expression cmpVal = p[0];
            Expression cmpMin = p[1];
            Expression cmpMax = p[2];

            // The exact negation of between: notbetween(5, 1, 5) is false, and notbetween(0, 1, 5)
            // is true.
            if (cmpVal.CompareTo(cmpMin) >= 0 && cmpVal.CompareTo(cmpMax) <= 0)
            {
                r_val = false;
            }

            return r_val;
        }
    }
}
