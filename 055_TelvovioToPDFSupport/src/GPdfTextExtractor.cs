/*
 * Turns the characters of a PDF, with their positions, into words grouped per page. Characters are
 * joined into a word until a space or tab, a jump to another line or a horizontal gap wider than a
 * third of the character's width. Each word's box is derived from its character pieces. Pages are
 * sorted top to bottom and then left to right unless the caller asks for extraction order. An
 * overload can also run redacting templates over the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Telvovio.General;
using Telvovio.Report.Implementation;
using Telvovio.Report.Interface;

namespace Telvovio.ToPDF.Support
{
    public class GPdfTextExtractor
    {
        /// <summary>
        /// Vertical tolerance in page units for deciding that a character still belongs to the
        /// current line.
        /// </summary>
        public const Int16 LineDifference = 5;
       
        /// <summary>
        /// Updates the running right edge and top of the previous character, which the splitting
        /// rule compares with the next character. Coordinates are truncated to Int16.
        /// </summary>
        private GPdfWordPiece GetPiece(GPdfEngine.TextAndPos t, ref Double lastX, ref Double lastY)
        {
            lastX = t.x2;
            lastY = t.y1;

            return new GPdfWordPiece(t, (Int16)t.x1, (Int16)t.y1, (Int16) t.y2, (Int16)(t.x2 - t.x1));
        }

        /// <summary>
        /// X comes from the first piece, and Y is the smallest top over all pieces.
        /// </summary>
        private Point GetWordStartPoint(List<GPdfWordPiece> pieces)
        {   
            Int16 x = pieces[0].X;
            Int16 y = pieces[0].Y;

            foreach (GPdfWordPiece piece in pieces)
	        {
                if (y > piece.Y) y = piece.Y;
	        }

            return new Point((Int32)x,(Int32)y);
        }

        /// <summary>
        /// X is the right edge of the last piece, and Y is the largest bottom over all pieces.
        /// </summary>
        private Point GetWordEndPoint(List<GPdfWordPiece> pieces)
        {
            Int16 x = (Int16)(pieces[pieces.Count - 1].X + pieces[pieces.Count - 1].Width);
            Int16 y = (Int16)(pieces[pieces.Count - 1].Y + pieces[pieces.Count - 1].Height);

            foreach (GPdfWordPiece piece in pieces)
            {
                if (y < piece.Y + piece.Height) y = (Int16)(piece.Y + piece.Height);
            }

            return new Point((Int32) x,(Int32) y);
        }

        /// <summary>
        /// Emits the collected pieces as one word and resets the shared buffer and text for the
        /// next word.
        /// </summary>
        private void AddWord(List<GPdfWord> words, ref List<GPdfWordPiece> newWord, ref String text)
        {
            words.Add(new GPdfWord(this.GetWordStartPoint(newWord),this.GetWordEndPoint(newWord), text, newWord.ToArray()));
            newWord.Clear();
            text = "";
        }

        /// <summary>
        /// Templates run in list order over the same pages, each adding marks to IsRedacted. A null
        /// list just returns the extracted words.
        /// </summary>
        public List<GPdfPage> GetText(string filePath, List<GPdfRedactingTemplate> templates)
        {
            List<GPdfPage> pageWords = GetText(filePath);

            if (templates != null)
            {
                foreach (GPdfRedactingTemplate t in templates)
                {
                    t.TemplateExecutorDel(pageWords);
                }
            }

            return pageWords;
        }    
        public List<GPdfPage> GetText(string filePath)
        {
            return GetText(filePath, true);
        }
        public List<GPdfPage> GetText(string filePath, bool orderByAxis)
        {
            try
            {
                List<GPdfPage> pageWords = new List<GPdfPage>();

                using (GPdfEngine p_Engine = new GPdfEngine())
                {
                    GPdfCommon.NewPdf(p_Engine, null, PdfType.PDFA_2b);
                    p_Engine.MergeIn(filePath);

                    Int32 pageCount = p_Engine.PageCount;

                    for (int i = 1; i <= pageCount; i++)
                    {
                       
                        Size size = p_Engine.CalcPageSize(i, new Size(1200, 1600));

                        if (size.Width > size.Height)
                        {
                            size = p_Engine.CalcPageSize(i, new Size(1600, 1200));   
                        }

                        // Gdi coordinates are set before extraction so that positions match those
                        // used by the editor and the DTOs.
                        p_Engine.PageCoordSystem = GPdfEngine.PageCoord.Gdi;
                        
                        
                        List<GPdfWord> wordsOnPage = ExtractWordsFromPage(p_Engine, i);
                        
                        if (orderByAxis)
                        {
                            // Words are sorted by top Y, then by left X, within the page.
                            wordsOnPage = wordsOnPage.OrderBy((item) => item.PointA.Y).ThenBy((item) => item.PointA.X).ToList();//mam je rovnou na druh v smrem x
                        }

                        pageWords.Add(new GPdfPage(wordsOnPage, i,p_Engine.PageSize(i)));
                    } 
                }

                return pageWords;

            }
            catch (Exception e)
            {
                // Any failure is rethrown as a plain Exception carrying the inner message and the
                // original exception.
                throw new Exception("PDF se nepodařilo načíst: " + e.Message, e);
            }
        }
        private List<GPdfWord> ExtractWordsFromPage(GPdfEngine engine, Int32 pageNumber)
        {
            List<GPdfWord> words = new List<GPdfWord>();
           
            String text = "";
            Double lastX = 0;

            Double lastY = 0;

            List<GPdfWordPiece> newWord = new List<GPdfWordPiece>();

            engine.PageCoordSystem = GPdfEngine.PageCoord.Gdi;
            
            System.Collections.Generic.IEnumerable<GPdfEngine.TextAndPos> texts = engine.ExtractTextAndPos(pageNumber);

            for (int i = 0; i < texts.Count(); i++)
            {
                var item = texts.ElementAt(i);

                // seems like "inverted text" - e.g. text in image mask (white on black or so); we do not want it

                if (item.y1 >= item.y2)
                    continue;


                // A space or tab ends the current word and is not stored. Consecutive spaces
                // produce no empty words.
                if (item.c.ToString() == " " || item.c.ToString() == "\t")//je konec slova 
                {
                    if (!String.IsNullOrEmpty(text))
                    {
                        AddWord(words, ref newWord, ref text);
                    }
                }
                else
                {
                    if (!String.IsNullOrEmpty(text))
                    {
                        // A new word starts when the character's top is more than 5 units below
                        // the previous top, when its bottom is more than 5 units above the
                        // previous top, or when its gap is wider than a third of its width. For
                        // example, a previous right edge at 100 and a character at 106 that is 12
                        // wide give 6 > 4, so the words split.
                        if (lastY + GPdfTextExtractor.LineDifference < item.y1 || 
                            ((item.x1 - lastX) > Math.Abs((item.x1 - item.x2) / 3d))
                            || lastY > item.y2 + GPdfTextExtractor.LineDifference)
                        {
                            AddWord(words, ref newWord, ref text);
                            text = item.c.ToString();
                            newWord.Add(GetPiece(item, ref lastX, ref lastY));
                        }
                        else if (i == texts.Count()-1)
                        {
                            text += item.c;
                            newWord.Add(GetPiece(item, ref lastX, ref lastY));
                            AddWord(words, ref newWord, ref text);
                        }
                        else
                        {
                            text += item.c;
                            newWord.Add(GetPiece(item, ref lastX, ref lastY));
                        }
                    }
                    else
                    {
                        // The first character of a word starts a fresh piece list.
                        text += item.c;
                        newWord = new List<GPdfWordPiece>();
                        newWord.Add(GetPiece(item, ref lastX, ref lastY));
                    }
                }
            }

            // Flushes a word still open at the end, for example one started by the very last
            // character.
            if (!String.IsNullOrEmpty(text) && newWord.Count > 0)
            {
                AddWord(words, ref newWord, ref text);
            }
            return words;
        }

    }
}
