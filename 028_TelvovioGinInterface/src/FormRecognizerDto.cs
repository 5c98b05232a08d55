/*
 * Carries a form-recognition request holding a Stream, and a response holding recognized key-value
 * pairs and text lines, each line with a page number and polygon points. The response can find a
 * line by its exact text and turn that line's polygon into a top-left point, a size and a page
 * index.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.IO;
using System.Linq;

namespace Telvovio.Gin.Interface
{
  public class GAiRecognizerFormRecognizerRecogniseSpecificRequestDto
    : IGDto
  {
    public GAiRecognizerFormRecognizerRecogniseSpecificRequestDto()
    {
    }

    public GAiRecognizerFormRecognizerRecogniseSpecificRequestDto(Stream file)
      : this()
    {
      // The DTO only keeps the reference; it neither opens, rewinds nor disposes the stream.
      this.File = file;
    }

    /// <summary>
    /// Stream (soubor), se kterým se pracuje.
    /// </summary>
    [GRequired]
    public Stream File;
  }

  public class GAiRecognizerFormRecognizerRecognizeSpecificResponseDto
    : IGDto
  {
    public GAiRecognizerFormRecognizerRecognizeSpecificResponseDto()
    {
    }

    public GAiRecognizerFormRecognizerRecognizeSpecificResponseDto(GKeyValuePairDto[] keyValuePairs, GLineDto[] lines)
      : this()
    {
      this.KeyValuePairs = keyValuePairs;
      this.Lines = lines;
    }

    public GKeyValuePairDto[] KeyValuePairs {get; set; }
    public GLineDto[] Lines {get; set; }

    /// <summary>
    /// Returns the first line whose text equals content exactly. Null entries, null contents and
    /// contents whose IsNull is set are skipped. It returns null when Lines is null or no line
    /// matches.
    /// </summary>
    public GLineDto FindLine(string content)
      => this.Lines?.FirstOrDefault((i) => i?.Content != null && !i.Content.IsNull && i.Content.Value == content);

    public bool TryParseImagePosition(string content, out GVector2Dto imagePositionTopLeft, out GVector2Dto imagePositionSize, out GInt32 imagePositionPageIndex)
    {
      var boundingPolygonsLine = this.FindLine(content);
      // With no matching line, every output is null and false is returned, so the outputs are only
      // usable after a true result.
      if(boundingPolygonsLine == null)
      {
        imagePositionTopLeft = null;
        imagePositionSize = null;    
        imagePositionPageIndex = null;
        return false;
      }

      // Point 0 is taken as the top-left corner and point 2 as the bottom-right, so the polygon
      // needs at least three points or indexing throws. For example, (10,20) and (110,70) give a
      // size of (100,50).
      imagePositionTopLeft = boundingPolygonsLine.BoundingPolygons[0];
      var imagePositionBottomRight = boundingPolygonsLine.BoundingPolygons[2];
      imagePositionSize = new GVector2Dto(imagePositionBottomRight.X - imagePositionTopLeft.X, imagePositionBottomRight.Y - imagePositionTopLeft.Y);
      // The page index is one less than the page number, so page 1 yields index 0.
      imagePositionPageIndex = boundingPolygonsLine.PageNumber - 1;

      return true;
    }

    public class GKeyValuePairDto
      : IGDto
    {
      public GKeyValuePairDto()
      {
      }

      public GKeyValuePairDto(GString key, GString value, GDecimal confidence)
        : this()
      {
        this.Key = key;
        this.Value = value;
        this.Confidence = confidence;
      }

      /// <summary>
      /// Casting the float confidence to decimal throws OverflowException for NaN or infinity.
      /// </summary>
      public GKeyValuePairDto(string key, string value, float confidence)
      : this((GString)key, (GString)value, new GDecimal((decimal)confidence))
      {
      }

      public GString Key;
      public GString Value;
      public GDecimal Confidence;
    }

    public class GLineDto
      : IGDto
    {
      public GLineDto()
      {
      }

      public GLineDto(GString content, GInt32 pageNumber, GVector2Dto[] boundingPolygons)
        : this()
      {
        this.Content = content;
        this.PageNumber = pageNumber;
        this.BoundingPolygons = boundingPolygons;
      }

      public GString Content;
      public GInt32 PageNumber;
      public GVector2Dto[] BoundingPolygons;
    }
  }
}
