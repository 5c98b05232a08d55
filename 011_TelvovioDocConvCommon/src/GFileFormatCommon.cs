/*
 * Provides static helpers for checking file formats: a table of leading-byte signatures keyed by
 * extension, a reader for the first bytes of a stream, and a check that compares the two.
 * CheckForMagicNumber normalises the extension, looks up its signature and compares it with the
 * bytes from ReadBytesFromFile, which puts the stream position back afterwards. PdfTypeToPuid
 * separately maps PdfType members to format identifier strings, and GetTiffCompressionType reads a
 * compression value from an image's properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Telvovio.General;


namespace Telvovio.DocConv.Common
{
  public class GFileFormatCommon
  {
    public enum PdfType
    {
      PDF_1_0 = 613,
      PDF_1_1 = 614,
      PDF_1_2 = 615,
      PDF_1_3 = 616,
      PDF_1_4 = 617,
      PDF_1_5 = 618,
      PDF_1_6 = 637,
      PDF_1_7 = 1016,
      PDFA_1a = 770,
      PDFA_1b = 1100,
      PDFA_2a = 1263,
      PDFA_2b = 1264,
      PDFA_2u = 1265,
      PDFA_3a = 1266,
      PDFA_3b = 1267,
      PDFA_3u = 1268
    }

    /// <summary>
    /// Each listed member maps to one identifier string. Any other value, such as an arbitrary
    /// integer cast to PdfType, gives string.Empty.
    /// </summary>
    public static string PdfTypeToPuid(GFileFormatCommon.PdfType type)
    {
      switch(type)
      {
        case GFileFormatCommon.PdfType.PDFA_1a:
          return "fmt/95";
        case GFileFormatCommon.PdfType.PDFA_1b:
          return "fmt/354";
        case GFileFormatCommon.PdfType.PDFA_2a:
          return "fmt/476";
        case GFileFormatCommon.PdfType.PDFA_2b:
          return "fmt/477";
        case GFileFormatCommon.PdfType.PDFA_2u:
          return "fmt/478";
        case GFileFormatCommon.PdfType.PDFA_3a:
          return "fmt/479";
        case GFileFormatCommon.PdfType.PDFA_3b:
          return "fmt/480";
        case GFileFormatCommon.PdfType.PDFA_3u:
          return "fmt/481";
        case GFileFormatCommon.PdfType.PDF_1_0:
          return "fmt/14";
        case GFileFormatCommon.PdfType.PDF_1_1:
          return "fmt/15";
        case GFileFormatCommon.PdfType.PDF_1_2:
          return "fmt/16";
        case GFileFormatCommon.PdfType.PDF_1_3:
          return "fmt/17";
        case GFileFormatCommon.PdfType.PDF_1_4:
          return "fmt/18";
        case GFileFormatCommon.PdfType.PDF_1_5:
          return "fmt/19";
        case GFileFormatCommon.PdfType.PDF_1_6:
          return "fmt/20";
        case GFileFormatCommon.PdfType.PDF_1_7:
          return "fmt/276";
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Keys are upper-case extension names without a dot, as CheckForMagicNumber builds them. A key
    /// such as ZIP_DOCX only matches an extension string equal to the whole key. Each array is the
    /// prefix a matching file must start with, and its length sets how many bytes are read.
    /// </summary>
    public static Dictionary<string, byte[]> MagicNumberList = new Dictionary<string, byte[]>()
    {
      {
        "PDF",
        new byte[] { 0x25, 0x50, 0x44, 0x46 }
      },
      {
        "DOC",
        new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 }
      },
      {
        "RTF",
        new byte[] { 0x7B, 0x5C, 0x72, 0x74, 0x66, 0x31 }
      },
      {
        "BMP",
        new byte[] { 0x42, 0x4D }
      },
      {
        "EXE_DLL",
        new byte[] { 0x4D, 0x5A }
      },
      {
        "GIF",
        new byte[] { 0x47, 0x49, 0x46, 0x38 }
      },
      {
        "ICO",
        new byte[] { 0x00, 0x00, 0x01, 0x00 }
      },
      {
        "JPG",
        new byte[] { 0xFF, 0xD8, 0xFF }
      },
      {
        "MP3",
        new byte[] { 0xFF, 0xFB, 0x30 }
      },
      {
        "OGG",
        new byte[]
        {
          0x4F,
          0x67,
          0x67,
          0x53,
          0x00,
          0x02,
          0x00,
          0x00,
          0x00,
          0x00,
          0x00,
          0x00,
          0x00,
          0x00
        }
      },
      {
        "PNG",
        new byte[]
        {
          0x89,
          0x50,
          0x4E,
          0x47,
          0x0D,
          0x0A,
          0x1A,
          0x0A,
          0x00,
          0x00,
          0x00,
          0x0D,
          0x49,
          0x48,
          0x44,
          0x52
        }
      },
      {
        "RAR",
        new byte[] { 0x52, 0x61, 0x72, 0x21, 0x1A, 0x07, 0x00 }
      },
      {
        "SWF",
        new byte[] { 0x46, 0x57, 0x53 }
      },
      {
        "TIFF",
        new byte[] { 0x49, 0x49, 0x2A, 0x00 }
      },
      {
        "TTF",
        new byte[] { 0x00, 0x01, 0x00, 0x00, 0x00 }
      },
      {
        "WAV_AVI",
        new byte[] { 0x52, 0x49, 0x46, 0x46 }
      },
      {
        "WMV_WMA",
        new byte[]
        {
          0x30,
          0x26,
          0xB2,
          0x75,
          0x8E,
          0x66,
          0xCF,
          0x11,
          0xA6,
          0xD9,
          0x00,
          0xAA,
          0x00,
          0x62,
          0xCE,
          0x6C
        }
      },
      {
        "ZIP_DOCX",
        new byte[] { 0x50, 0x4B, 0x03, 0x04 }
      }
    };

    /// <summary>
    /// Returns count bytes from the start of a seekable stream, or from the current position
    /// otherwise. index is the offset in the returned buffer where data goes, not a stream
    /// position. A single Read may return fewer bytes near the end of the stream, leaving the rest
    /// of the buffer zero. The BinaryReader is created with leaveOpen true, so the caller's stream
    /// stays open.
    /// </summary>
    public static byte[] ReadBytesFromFile(Stream file, int index, int count)
    {
      long originalPosition = file.Position;
      try
      {
        if (file.CanSeek)
          file.Position = 0;

        byte[] file_stream_buffer = new byte[count];
        using (BinaryReader file_br = new BinaryReader(file, new UTF8Encoding(), true))
         file_br.Read(file_stream_buffer, index, count);

        return file_stream_buffer;
      }
      finally
      {
        // Restoring the position is best effort; an error here is ignored so it cannot replace the
        // result or an earlier exception.
        try
        {
          if (file.CanSeek)
            file.Position = originalPosition;
        }
        catch
        {
        }
      }
    }

    /// <summary>
    /// Returns false for an extension with no table entry. For example, .pdf becomes PDF and the
    /// first four bytes are compared. A file shorter than the signature leaves zeros at the end of
    /// the buffer, which fail the comparison unless the signature also has zero there.
    /// </summary>
    public static bool CheckForMagicNumber(Stream file, string extension)
    {
      extension = extension.TrimStart(new char[] { '.' }).ToUpper();
      byte[] magicNumberBytes;
      if (GFileFormatCommon.MagicNumberList.TryGetValue(extension, out magicNumberBytes))
      {
        byte[] fileBytes = GFileFormatCommon.ReadBytesFromFile(file, 0, magicNumberBytes.Length);
        for (int i = 0; i < fileBytes.Length; i++)
        {
          if ((int)fileBytes[i] != (int)magicNumberBytes[i])
            return false;
        }
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// returns:
    /// 1 = ‘Uncompressed’ format
    /// 2 = ‘CCITT 1D’ format
    /// 3 = ‘T4/Group 3’ format
    /// 4 = ‘T6/Group 4’ format
    /// 5 = ‘LZW’ format
    /// 6 = ‘JPEG’ format.
    /// anything else is unknown
    /// -1 no number
    /// </summary>
    /// <param name="tiffStream"></param>
    public static int GetTiffCompressionType(Stream tiffStream)
    {
      // Any failure returns -1, including a stream that is not a readable image. When the image
      // has no property 0x103, IndexOf gives -1 and the indexer throws, which lands in the same
      // catch. The value is the first two bytes of that property read as a 16-bit integer.
      try
      {
        using (var img = System.Drawing.Image.FromStream(tiffStream))
        {
          int compressionTypeIndex = Array.IndexOf(img.PropertyIdList, 0x103);
          return BitConverter.ToInt16(img.PropertyItems[compressionTypeIndex].Value, 0);
        }
      }
      catch
      {
        return -1;
      }
    }
  }
}
