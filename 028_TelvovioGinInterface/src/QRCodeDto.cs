/*
 * Request and response types for QR code content. One request names a PDF file by its path,
 * another carries the QR code text itself, and the response returns its result as an array of
 * key-value items. The items use plain strings and, unlike the surrounding types, do not implement
 * IGDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  public class GAiRecognizerQRCodeRecogniseSpecificRequestDto
    : IGDto
  {
    public GAiRecognizerQRCodeRecogniseSpecificRequestDto()
    {
    }

    public GAiRecognizerQRCodeRecogniseSpecificRequestDto(GString filePathPdf)
      : this()
    {
      this.FilePathPdf = filePathPdf;
    }

    /// <summary>
    /// Cesta k souboru Pdf, jehož QRCode chceme načíst.
    /// </summary>
    [GRequired]
    public GString FilePathPdf;
  }

  public class GAiRecognizerQRCodeRecogniseStringRequestDto
    : IGDto
  {
    public GAiRecognizerQRCodeRecogniseStringRequestDto()
    {
    }

    public GAiRecognizerQRCodeRecogniseStringRequestDto(GString qrCode)
      : this()
    {
      this.QRCode = qrCode;
    }

    /// <summary>
    /// Vstupní obsah QRCode
    /// </summary>
    [GRequired]
    public GString QRCode;
  }

  public class GAiRecognizerQRCodeRecognizeSpecificResponseDto
    : IGDto
  {
    public GAiRecognizerQRCodeRecognizeSpecificResponseDto()
    {
    }

    public GAiRecognizerQRCodeRecognizeSpecificResponseDto(GQRValueItem[] items)
      : this()
    {
      this.Items = items;
    }

    /// <summary>
    /// Stays null after the parameterless constructor, so readers must handle null as well as an
    /// empty array.
    /// </summary>
    public GQRValueItem[] Items { get; set; }

    public class GQRValueItem
    {
      public GQRValueItem()
      {
      }

      /// <summary>
      /// This constructor does not chain to the parameterless one, which has an empty body, so
      /// nothing is skipped.
      /// </summary>
      public GQRValueItem(string key, string value)
      {
        this.Key = key;
        this.Value = value;
      }

      /// <summary>
      /// Klíč, identifikátor, název, ... dané položky.
      /// </summary>
      public string Key { get; set; }

      /// <summary>
      /// Hodnota
      /// </summary>
      public string Value { get; set; }
    }
  }
}
