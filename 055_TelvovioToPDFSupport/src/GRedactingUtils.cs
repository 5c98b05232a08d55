/*
 * Converts between the PDF page and word models and their DTOs, and exposes the redacting
 * templates through their DTOs. GetResultForTemplates extracts a file's words, runs the common
 * templates whose type keys were requested and returns pages with the redaction flags set.
 * GetTextLayerInfo returns the same page structure without running any template.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.ToPDF.Support
{
    public class GRedactingUtils
    {
        public static GPdfPageDto PdfPageToDto(GPdfPage page)
        {
            GPdfPageDto dtoPage = new GPdfPageDto();
            dtoPage.pageNumber = page.Number;
            dtoPage.width = page.OriginalSize.Width;
            dtoPage.height = page.OriginalSize.Height;
            dtoPage.words = new List<GPdfWordDto>();
            foreach (GPdfWord word in page.Words)
            {
                dtoPage.words.Add(PdfWordToDto(word));
            }
            return dtoPage;
        }

        public static GPdfWordDto PdfWordToDto(GPdfWord word)
        {
            GPdfWordDto dtoWord = new GPdfWordDto();
            dtoWord.x = word.PointA.X;
            dtoWord.y = word.PointA.Y;
            dtoWord.w = word.Width;
            dtoWord.h = word.Height;
            dtoWord.text = word.WordText;
            // isRedacted is set only when true, so unmarked words leave it null rather than false.
            if (word.IsRedacted)
            {
                dtoWord.isRedacted = word.IsRedacted;
            }
            return dtoWord;
        }

        public static GPdfRedactingField FromDtoToPdfRedactingField(GPdfRedactingFieldDto dto)
        {
            // The DTO's float x, y, w and h become the field's top-left point and size; no scaling
            // is applied.
            var redactingField = new GPdfRedactingField(dto.pageNumber, new System.Drawing.PointF(dto.x, dto.y),dto.w,dto.h);
            return redactingField;
        }

        public static GPdfRedactingTemplateDto PdfRedactingTemplateToDto(GPdfRedactingTemplate template)
        {
            return new GPdfRedactingTemplateDto()
            {
                name = template.Name,
                type = template.Type
            };
        }

        public static List<GPdfRedactingTemplateDto> GetTemplates()
        {
            return GPdfRedactingTemplate.GetCommonTemplates().Select(it => PdfRedactingTemplateToDto(it)).ToList();
        }

        public static List<GPdfPageDto> GetResultForTemplates(String filePath, List<GPdfRedactingTemplateDto> templates)
        {
            // The common templates are filtered by the requested type keys, so they run in the
            // common list's order. Unknown or repeated types add nothing.
            IEnumerable<GPdfRedactingTemplate> redactingTemplates = GPdfRedactingTemplate
                  .GetCommonTemplates().Where(it => templates.Find(i => i.type == it.Type) != null);

            return new GPdfTextExtractor().GetText(filePath, redactingTemplates.ToList())
                .Select(it => PdfPageToDto(it)).ToList();
        }

        public static List<GPdfPageDto> GetTextLayerInfo(String filePath)
        {
            return new GPdfTextExtractor().GetText(filePath)
                .Select(it => PdfPageToDto(it)).ToList();
        }
    }
}
