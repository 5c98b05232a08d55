using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// A template of data searched for in a PDF's text (GPdfSearchEngine.Search): the labels
    /// (search phrases) after which the value stands, its length in words and the values found.
    /// </summary>
    public class GDataSearchTemplate : IGDataSearchTemplate
    {
        private readonly List<string> m_Results = new List<string>();

        public GDataSearchTemplate(string templateName, string endSeparator, int maxWordLength, int minWordLength, params string[] searchPhrases)
        {
            TemplateName = templateName;
            EndSeparator = endSeparator;
            MaxWordLength = maxWordLength;
            MinWordLength = minWordLength;
            ExcludeWords = new string[0];
            SearchPhrases = searchPhrases.Select(p => new GDataSearchPhrase(p)).ToArray();
        }

        public string TemplateName { get; set; }
        public string EndSeparator { get; set; }
        public int MaxWordLength { get; set; }
        public int MinWordLength { get; set; }
        public string RegExp { get; set; }
        public string[] ExcludeWords { get; set; }
        public bool? HasToBeOnFirstPage { get; set; }
        public bool? IsTheFirstLineOnPage { get; set; }
        public GDataSearchPhrase[] SearchPhrases { get; private set; }
        public string[] Results { get { return m_Results.ToArray(); } }

        public void AddResult(string result)
        {
            m_Results.Add(result);
        }
    }

    /// <summary>
    /// One label of a search template, as the words of the text it is made of.
    /// </summary>
    public class GDataSearchPhrase
    {
        public GDataSearchPhrase(string phrase)
        {
            SearchWords = phrase.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public string[] SearchWords { get; private set; }
    }
}
