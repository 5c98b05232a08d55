/*
 * Writes XML like a plain XmlTextWriter but replaces sensitive text with "*****". Each
 * WriteStartElement call recomputes two per-element flags: whether the element is a WS-Security
 * Password, and whether it is a listed binary-data element that should be suppressed.
 * WriteStartAttribute and WriteEndAttribute track whether text belongs to an attribute.
 * WriteString uses all of these flags to decide whether to pass text through, mask it, or drop it.
 */
using System;
using System.Text;
using System.IO;
using Telvovio.Diagnostics;
using System.Xml;

namespace Telvovio.General.ApplicationClient
{
  /// <summary>
  /// Implementace třídy používané při archivaci volání webových služeb.
  /// Tato verze třídy slouží k tomu, aby se - volitelně - vynechala tzv. binární data jako jsou
  /// dokumenty uložené v XML v Base64 kódování. 
  /// </summary>
  public class GWebServiceArchiveWriter : XmlTextWriter
  {
    /// <summary>
    /// Set for a WS-Security Password element and cleared again if its Type attribute declares a
    /// password digest.
    /// </summary>
    private bool m_bIsPassword = false;
    private bool m_bIsAttribute = false;
    private bool m_bIsTypeAttribute = false;
    private bool m_bIsBinaryData = false;
    /// <summary>
    /// True until the first text chunk of a suppressed element has been handled, so that element
    /// gets at most one "*****".
    /// </summary>
    private bool m_bWriteBinaryDataText = false;
    /// <summary>
    /// When true, binary elements are never suppressed; only the constructors set it.
    /// </summary>
    private readonly bool m_bWriteBinaryData = true;

    /// <summary>
    /// Jména elementů, jejichž obsah je potřeba vynechat v zápise archivace.
    /// </summary>
    private static readonly string[,] m_casBinaryDataElements =
    {
      { "Obsah-ep-inp", "http://www.telvovio.cz/xrg/ada/aktualizace-institucionalniho-predpokladu/request/v_1.0.0.0"},
      { "Obsah-ep-inp", "http://www.telvovio.cz/xrg/ada/aktualizace-institucionalniho-predpokladu/response/v_1.0.0.0"},
      { "Soubor", "http://www.telvovio.cz/xrg/ada/detail-polozky-planu/response/v_1.0.0.0"},
      { "Soubor", "http://www.telvovio.cz/xrg/evz/akvizicni-zamer/request/v_1.0.0.0"},
      { "Soubor", "http://www.telvovio.cz/xrg/fia/sml-detail-smlouvy/response/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/gdu/import-spis-planu-nsesss/request/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/gdu/pridat-sip/request/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/gdu/vypujcit-z-gdu/response/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/mpd/stazeni-davky/response/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/mpd/ulozeni-davky/request/v_1.0.0.0"},
      { "Fotografie", "http://www.telvovio.cz/xrg/msm/fotografie-osoby/response/v_1.0.0.0"},
      { "Fotografie", "http://www.telvovio.cz/xrg/msm/fotografie-osoby/response/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/per/generovani-sestavy/response/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/per/nacti-fotografii/response/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/per/nacti-vyplatni-pasku/response/v_1.0.0.0"},
      { "Podani-data", "http://www.telvovio.cz/xrg/pod/el-podani/request/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/prr/pridat-prilohu-pripadu/request/v_1.0.0.0"},
      { "Soubor", "http://www.telvovio.cz/xrg/sml/evidence-kompletniho-dokladu/request/v_1.0.0.0"},
      { "Dorucenka-data", "http://www.telvovio.cz/xrg/ssl/wfl-dokument/edit-zasilka/request/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/ssl/epk/epk-vyridit-podepsat/request/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/ssl/wfl-dokument/konvertovat-do-pdf/request/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/ssl/wfl-dokument/konvertovat-do-pdf/response/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/ssl/wfl-dokument/nacist-dorucenku/response/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/ssl/wfl-dokument/nacist-soubor/response/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/ssl/wfl-dokument/pridat-soubor/request/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/ssl/wfl-dokument/ulozit-konvertovany-soubor/request/v_1.0.0.0"},
      { "Data", "http://www.telvovio.cz/xrg/ude/nacist-soubor/response/v_1.0.0.0"},
      { "Popis", "http://www.telvovio.cz/xrg/vep/export-mcdp/response/v_1.0.0.0"}
    };


    public GWebServiceArchiveWriter(string filePath, Encoding encoding, bool writeBinaryData)
      : base(filePath, encoding)
    {
      this.m_bWriteBinaryData = writeBinaryData;
    }

    public GWebServiceArchiveWriter(TextWriter textWriter, bool writeBinaryData)
      : base(textWriter)
    {
      this.m_bWriteBinaryData = writeBinaryData;
    }

    public override void WriteStartElement(string prefix, string localName, string ns)
    {
      this.m_bIsPassword = (localName == "Password" && ns == "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");

      // A table match counts only when suppression is switched off for this writer, so with
      // writeBinaryData true this is always false.
      this.m_bIsBinaryData = (!m_bWriteBinaryData && IsBinaryDataElement(localName, ns));

      this.m_bWriteBinaryDataText = this.m_bIsBinaryData;

      base.WriteStartElement(prefix, localName, ns);
    }

    public override void WriteStartAttribute(string prefix, string localName, string ns)
    {
      this.m_bIsAttribute = true;
      // Only a Type attribute on a Password element can lift the masking.
      this.m_bIsTypeAttribute = (this.m_bIsPassword && localName == "Type");
      base.WriteStartAttribute(prefix, localName, ns);
    }

    public override void WriteEndAttribute()
    {
      this.m_bIsAttribute = false;
      this.m_bIsTypeAttribute = false;
      base.WriteEndAttribute();
    }

    public override void WriteString(string text)
    {
      // Attributes of a suppressed element pass through unchanged; only its text content is
      // replaced.
      if (this.m_bIsBinaryData && !this.m_bIsAttribute)
      {
        if (this.m_bWriteBinaryDataText)
        {
          // Empty text writes nothing, but the flag below is still cleared. For example, chunks
          // "", "QUJD" and "REVG" produce no output at all.
          if (!string.IsNullOrEmpty(text))
            base.WriteString("*****");

          this.m_bWriteBinaryDataText = false;
        }

        // All later text chunks of the element are dropped, so Base64 written in several pieces
        // still yields a single "*****".
        return;
      }

      // A digest is not the plain password, so once the Type attribute carries this value, the
      // element text is written as is. This works because attributes are written before the
      // element's text.
      if (
          this.m_bIsTypeAttribute &&
          text == "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest"
         )
        this.m_bIsPassword = false;

      // Attribute values, including the Type value, are never masked here; only the password
      // element's text is masked.
      base.WriteString((this.m_bIsPassword && !this.m_bIsAttribute) ? "*****" : text);
    }

    /// <summary>
    /// Zjistí, jestli je element binární data nebo ne.
    /// </summary>
    /// <returns>
    /// True, jestli je element binární data
    /// </returns>
    private static bool IsBinaryDataElement(string name, string ns)
    {
      int rows = m_casBinaryDataElements.GetLength(0);

      // Scans the two-column table linearly; a row matches only when both the local name and the
      // namespace are exactly equal, and repeated rows do not change the result.
      for (int i = 0; i < rows; i++)
      {
        if (m_casBinaryDataElements[i, 0] == name && m_casBinaryDataElements[i, 1] == ns)
          return true;
      }

      return false;
    }
  }
}
