/*
 * Fills search templates with values found in a PDF, such as the text that follows a label on the
 * same line. Words are extracted in engine order, without sorting, and for each page the text of
 * its first line is assembled first. Every word is then tried against each template's phrases.
 * When a phrase's first word matches, the words to its right on the same line are sorted left to
 * right. The remaining phrase words are compared with them, and up to MaxWordLength following
 * words, optionally filtered by the template's RegExp, are joined and passed to AddResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Telvovio.ToPDF.Support
{
    public class GPdfSearchEngine
    {
        private void CheckWords()
        { 

        }
        /// <summary>
        /// Trailing ':' and '-' are removed, so "Date:" and "Date" compare equal.
        /// </summary>
        private string NormalizeSearchWord(string word)
        {
            return word.TrimEnd(':', '-');
        }
        
        /// <summary>
        /// Vyhledá v PDF dokumentu texty podle předloh
        /// a nalezené výsledky přidá do předloh.
        /// </summary>
        /// <param name="pdfPath"></param>
        /// <param name="searchTemplates"></param>
        public void Search(string pdfPath, System.Collections.Generic.List<IGDataSearchTemplate> searchTemplates)
        {
            
            GPdfTextExtractor extractor = new GPdfTextExtractor();

            // false keeps the extraction order, so the first-line loop below depends on the
            // engine's word order.
            List<GPdfPage> pages = extractor.GetText(pdfPath, false); 
            
            for (int pageIndex = 0; pageIndex < pages.Count; pageIndex++)
            {
                string firstLineText = "";
                GPdfPage page = pages[pageIndex];
                // The line is anchored on the first word of the first page, whichever page is
                // being scanned.
                GPdfWord firstWord = pages[0].Words.Count>0? pages[0].Words[0]:null;

                for (int i = 0; i < page.Words.Count; i++)
                {
                    // Words are collected from the start of the page while their top lies within 5
                    // units of the anchor's top. The first word outside that band ends the line.
                    if (firstWord == null || firstWord.PointA.Y + 5 < page.Words[i].PointA.Y)
                    {
                        break;
                    }
                   
                    if (firstWord.PointA.Y -5 > page.Words[i].PointA.Y)
                    {
                        break;
                    }
                    
                    firstLineText += (string.IsNullOrEmpty(firstLineText) ? page.Words[i].WordText : " " + page.Words[i].WordText);
                }

                
                for (int i = 0; i < page.Words.Count; i++)
                {
                    GPdfWord word = page.Words[i];

                    foreach (GDataSearchTemplate searchTemplate in searchTemplates)
                    {
                        // Templates marked HasToBeOnFirstPage are only evaluated on the first
                        // page.
                        if (pageIndex > 0 && searchTemplate.HasToBeOnFirstPage == true) continue;
                        // First-line templates take no phrase matching; AddResult is called with
                        // the first-line text for each word of the page.
                        if (searchTemplate.IsTheFirstLineOnPage == true)
                        {
                            searchTemplate.AddResult(firstLineText);
                            continue;
                        }
                        foreach (GDataSearchPhrase phrase in searchTemplate.SearchPhrases)
                        {
                            bool has_to_exit_on_phrase = false;
                            // For the template named ICO_bez_hacku, a word "IC" is rewritten in
                            // place to "1Č:" before matching. The change stays on the page's word
                            // object for later templates and phrases.
                            if (word.WordText == "IC" && searchTemplate.TemplateName == "ICO_bez_hacku")
                            {
                                word.WordText = "1Č:";
                                
                            }

                            // The first word matches case-insensitively. Only single-word phrases
                            // also allow the trailing ':' or '-' difference removed by
                            // NormalizeSearchWord.
                            if (word.WordText.ToUpper() == phrase.SearchWords[0].ToUpper() || 
                                    (phrase.SearchWords.Length == 1 && NormalizeSearchWord(word.WordText).ToUpper() == NormalizeSearchWord(phrase.SearchWords[0]).ToUpper()))
                            {
                                // Candidates start right of the matched word's right edge and have
                                // a top strictly within 5 units of its top, so they lie on the
                                // same line.
                                List<GPdfWord> words = page.Words.FindAll(
                                    (item) => item.PointA.X > word.PointB.X &&
                                    item.PointA.Y < (word.PointA.Y + 5) && item.PointA.Y > (word.PointA.Y - 5));

                                List<GPdfWord> wordsInLeft = new List<GPdfWord>();
                                
                                
                                if (words != null && words.Count > 0)
                                {
                                    wordsInLeft = words.OrderBy(item => item.PointA.X).ToList();
                                    bool found = false;
                                    // A multi-word phrase is only checked when the line has at least
                                    // as many following words as the phrase has words. Otherwise it is
                                    // treated as found straight away.
                                    if (phrase.SearchWords.Length > 1 && wordsInLeft.Count >= phrase.SearchWords.Length)
                                    {
                                            

                                       // Phrase word j is compared with the j-th word to the
                                       // right. A mismatch is tolerated only on the last phrase
                                       // word when the normalized forms agree, for example "date:"
                                       // against "date".
                                       for (int j = 1; j < phrase.SearchWords.Length; j++)
                                        {
                                            GPdfWord itemInWord = wordsInLeft[j - 1];
                                            if (itemInWord.WordText.ToUpper() != phrase.SearchWords[j].ToUpper())
                                            {
                                                if (j != (phrase.SearchWords.Length - 1) ||
                                                    NormalizeSearchWord(itemInWord.WordText).ToUpper() != NormalizeSearchWord(phrase.SearchWords[j]).ToUpper())
                                                {
                                                    // An excluded word only skips the found check for
                                                    // its position. The next phrase word is then
                                                    // compared with the next word on the line, and an
                                                    // excluded word in the last position leaves found
                                                    // false.
                                                    if (searchTemplate.ExcludeWords.Contains(itemInWord.WordText))
                                                    {
                                                        continue;
                                                        
                                                    }
                                                    break;
                                                }
                                            }

                                            if (j == phrase.SearchWords.Length - 1)
                                            {
                                                found = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        found = true;

                                    }
                                    if (found)
                                    {
                                        string textForAdding = "";
                                        // Value words start right after the phrase, at index
                                        // SearchWords.Length - 1 + y. For phrase "Due date", words
                                        // to the right "date:", "12.5.", "2020" and MaxWordLength
                                        // 2, the result is "12.5. 2020".
                                        for (int y = 0; y < searchTemplate.MaxWordLength; y++)
                                        {
                                            if (wordsInLeft.Count > y)
                                            {
                                                
                                                if (wordsInLeft.Count > (phrase.SearchWords.Length-1) + y)
                                                {
                                                    GPdfWord word_in_phrase = wordsInLeft[phrase.SearchWords.Length - 1 + y];
 
                                                    if (!string.IsNullOrEmpty(searchTemplate.RegExp))
                                                    {
                                                        // With a RegExp, collection stops at the first value
                                                        // word that does not match it, so only a leading run
                                                        // of matching words is taken.
                                                        bool regExSuccess = Regex.Match(word_in_phrase.WordText, searchTemplate.RegExp).Success;
                                                        if(!regExSuccess)
                                                        {
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            unchecked
                                                            {
                                                                textForAdding += (string.IsNullOrEmpty(textForAdding) ? word_in_phrase.WordText : " " + word_in_phrase.WordText);
                                                            }
                                                            
                                                            
                                                        }
                                                    }
                                                    else
                                                    {
                                                        
                                                        unchecked
                                                        {
                                                            textForAdding += (string.IsNullOrEmpty(textForAdding) ? word_in_phrase.WordText : " " + word_in_phrase.WordText);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // Only a non-empty value is recorded. It then ends the
                                        // phrase loop for this template and word, so later phrases
                                        // of the same template are not tried for this word.
                                        if (!string.IsNullOrEmpty(textForAdding))
                                        {
                                            searchTemplate.AddResult(textForAdding);
                                            has_to_exit_on_phrase = true;
                                        }

                                    }
                                }
                            }

                            if (has_to_exit_on_phrase)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
}
