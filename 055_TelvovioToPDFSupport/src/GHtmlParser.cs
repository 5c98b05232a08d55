using System;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Represents help class to parse html parts
    /// </summary>
    public class GHtmlParser
    {
        /// <summary>
        /// Represents html string
        /// </summary>
        private string m_sHtmlString;
        /// <summary>
        /// Represents html string in upper case
        /// </summary>
        private string m_sHtmlStringUpper;

        /// <summary>
        /// Represents body tag information
        /// </summary>
        public GHtmlTagInfo BodyTag;
        /// <summary>
        /// Represents html tag information
        /// </summary>
        public GHtmlTagInfo HtmlTag;
        /// <summary>
        /// Represents head tag information
        /// </summary>
        public GHtmlTagInfo HeadTag;

        /// <summary>
        /// Initializes a new instance of <see cref="GHtmlParser"/>
        /// </summary>
        public GHtmlParser(string htmlString)
        {
            m_sHtmlString = htmlString;
            // All searches use this upper-case copy so tag matching ignores case; indexes are only
            // valid for the original while ToUpper keeps the length unchanged.
            m_sHtmlStringUpper = htmlString.ToUpper();
        }

        /// <summary>
        /// Parse html
        /// </summary>
        public void Parse()
        {
            HtmlTag = GetTagInfo(m_sHtmlStringUpper, HtmlTagType.HTML, 0);
            // Body search starts after the html start tag (or at the start when there is no html
            // tag), so a "<BODY" inside the html tag's attributes is not matched; indexes are
            // shifted back by that offset.
            int bodyOffset = HtmlTag.StartTagFirstIndex < 0 ? 0 : HtmlTag.StartTagLastIndex;
            BodyTag = GetTagInfo(m_sHtmlStringUpper.Substring(bodyOffset), HtmlTagType.BODY, bodyOffset);
        }

        /// <summary>
        /// Get tag informations
        /// </summary>
        /// <param name="htmlString">Upper case html string</param>
        /// <param name="type">Type of tag to search</param>
        /// <param name="offset">Offset from start</param>
        /// <returns>New instance of <see cref="GHtmlTagInfo"/></returns>
        private GHtmlTagInfo GetTagInfo(string htmlString, HtmlTagType type, int offset)
        {
            GHtmlTagInfo result = new GHtmlTagInfo(type);

            // IndexOf returns -1 when the tag is missing, so a missing tag gives offset - 1 rather
            // than a failure; callers must check against that.
            result.StartTagFirstIndex = htmlString.IndexOf(string.Format("<{0}", type.ToString())) + offset;
            result.EndTagFirstIndex = htmlString.IndexOf(string.Format("</{0}>", type.ToString())) + offset;

            // The search string is relative to offset, so offset is subtracted back out before
            // cutting the text after "<TAG".
            string temporaryString = htmlString.Substring(result.StartTagFirstIndex + string.Format("<{0}", type.ToString()).Length - offset);
            // Example: "<BODY class=x>" at 10 in the substring with offset 6 gives first index 16;
            // ">" is 8 past "<BODY", so the last index is 16 + 5 + 8 = 29, the position of ">".
            result.StartTagLastIndex = temporaryString.IndexOf(">") + result.StartTagFirstIndex + string.Format("<{0}", type.ToString()).Length;

            return result;
        }
    }

    /// <summary>
    /// Represents information about tag in HTML
    /// </summary>
    public class GHtmlTagInfo
    {
        /// <summary>
        /// Represents type of tag
        /// </summary>
        public HtmlTagType Type;
        /// <summary>
        /// Represents first index in html string of start tag
        /// </summary>
        public int StartTagFirstIndex;
        /// <summary>
        /// Represents last index in html string of start tag
        /// </summary>
        public int StartTagLastIndex;
        /// <summary>
        /// Represents first index in html string of end tag
        /// </summary>
        public int EndTagFirstIndex;

        /// <summary>
        /// Represents lenght of start tag
        /// </summary>
        public int StartTagLength
        {
            get
            {
                // Length excludes the closing ">", since StartTagLastIndex points at it.
                return StartTagLastIndex - StartTagFirstIndex;
            }
        }

        /// <summary>
        /// Initialize new instance of <see cref="GHtmlTagInfo"/>
        /// </summary>
        /// <param name="type">Type of <see cref="HtmlTagType"/></param>
        public GHtmlTagInfo(HtmlTagType type)
        {
            Type = type;
        }
    }
}
