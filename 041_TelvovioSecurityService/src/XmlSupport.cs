/*
 * Describes where a node sits in an XML document: GXmlRef pairs an XPath expression with the
 * prefix-to-URI bindings that expression relies on, each binding held as a read-only GNSDef.
 * Callers build a reference with a constructor or the GetRef helpers, add bindings with AddNS, and
 * look them up by prefix or URI using case-insensitive, trimmed comparisons.
 */
using System;

namespace Telvovio.Security.Service
{
    public class GNSDef
    {
        /// <summary>
        /// Prefix and URI cannot change after construction; the parameterless constructor leaves
        /// both empty.
        /// </summary>
        private string msPrefix = "";
        private string msURI = "";

        /// <summary>
        /// Only for serialization purpose
        /// </summary>
        [Obsolete("Only for serialization purpose")]
        public GNSDef()
        {
        }

        public GNSDef(string aPrefix, string aURI)
        {
            this.msPrefix = aPrefix;
            this.msURI = aURI;
        }

        public string Prefix
        {
            get
            {
                return this.msPrefix;
            }
        }

        public string URI
        {
            get
            {
                return this.msURI;
            }
        }
    }

    public class GXmlRef
    {
        /// <summary>
        /// Starts as an empty array. The two-argument constructor stores the caller's array itself
        /// rather than a copy, and keeps it until AddNS replaces it with a resized array.
        /// </summary>
        private GNSDef[] moNSDef = new GNSDef[0];
        private string msXPath = "";

        public GXmlRef()
        {
            this.moNSDef = new GNSDef[0];
            this.msXPath = "";
        }

        public GXmlRef(string XPath, GNSDef[] NSDef)
        {
            this.moNSDef = NSDef;
            this.msXPath = XPath;
        }
        public GXmlRef(string XPath)
        {
            this.moNSDef = new GNSDef[0];
            this.msXPath = XPath;
        }

        public void AddNS(string aPrefix, string aURI)
        {
            // Grows the array by exactly one slot per call, copying the existing entries;
            // duplicates are not detected, so the first matching entry wins in the lookups below.
            Array.Resize<GNSDef>(ref this.moNSDef, this.moNSDef.Length + 1);
            this.moNSDef[this.moNSDef.Length - 1] = new GNSDef(aPrefix, aURI);
        }

        public bool UriExists(string Uri)
        {
            bool bResult = false;

            for (int i = 0; i < moNSDef.Length; i++)
            {
                // Both sides are upper-cased and trimmed, so " urn:X " matches "urn:x".
                if (moNSDef[i].URI.ToUpper().Trim() == Uri.ToUpper().Trim())
                {
                    bResult = true;
                    break;
                }
            }

            return bResult;
        }

        public bool PrefixExists(string Prefix)
        {
            bool bResult = false;

            for (int i = 0; i < moNSDef.Length; i++)
            {
                if (moNSDef[i].Prefix.ToUpper().Trim() == Prefix.ToUpper().Trim())
                {
                    bResult = true;
                    break;
                }
            }

            return bResult;
        }

        public string GetPrefix(string Uri)
        {
            // Returns the prefix of the first matching URI, or an empty string when nothing
            // matches, which cannot be told apart from a binding whose prefix is itself empty.
            string resultPrefix = "";

            for (int i = 0; i < moNSDef.Length; i++)
            {
                if (moNSDef[i].URI.ToUpper().Trim() == Uri.ToUpper().Trim())
                {
                    resultPrefix = moNSDef[i].Prefix;
                    break;
                }
            }

            return resultPrefix;
        }

        public static GXmlRef GetRefWithOneNs(string XPath, string NsPrefix, string NsUri)
        {
            GXmlRef RetVal = new GXmlRef();
            RetVal.XPath = XPath;
            RetVal.AddNS(NsPrefix, NsUri);

            return RetVal;
        }

        public static GXmlRef GetRef(string XPath)
        {
            GXmlRef RetVal = new GXmlRef();
            RetVal.XPath = XPath;

            return RetVal;
        }


        public GNSDef[] NSDef
        {
            get
            {
                // Returns the live array, so replacing one of its elements changes this reference.
                return this.moNSDef;
            }
        }

        public string XPath
        {
            get
            {
                return this.msXPath;
            }
            set
            {
                this.msXPath = value;
            }
        }
    }
}
