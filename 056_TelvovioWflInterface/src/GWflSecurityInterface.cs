/*
 * Builds a short history text saying whether a file carries a signature or time stamp, and turns
 * storage verification results into staged check codes. GWflSecurityCommon truncates the file name
 * and adds a suffix chosen from the signature and time stamp flags. GVerifSgnAipResult holds the
 * primary and alternative storage signature outcomes and combines them. GVerifAipResult takes a
 * ProcessDocResult and a GVerifSgnAipResult in its constructor. From them it derives, in a
 * cascade, existence, mirroring, hash and signature codes; a failed earlier check leaves the later
 * ones unevaluated.
 */
using System;
using System.IO;

using Telvovio.General;
using Telvovio.Security.Service;
using Telvovio.Ele.Interface;
using Telvovio.Ids2.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Třída obsahuje veřejně využitelné funkce související s bezpečností a ověřováním podpisů (vč.časových razítek)
  /// </summary>
  public static class GWflSecurityCommon
  {

    #region Verejne metody
    /// <summary>
    /// Reduces the streams to presence flags, where a non-null stream counts as present. It passes
    /// an empty error text, so this overload never produces the error sentence.
    /// </summary>
    public static GString GetSaveHistText(string soubor, System.IO.Stream podpisStream, System.IO.Stream casRazStream)
    {
      GString strSoubor = new GString(GString.Left(soubor, 50));
      bool hasSign = (podpisStream != null);
      bool hasTimeStamp = (casRazStream != null);

      return GetSaveHistText(soubor, hasSign, hasTimeStamp, "");
    }


    /// <summary>
    /// The name is cut to 50 characters before the suffix is added, and the whole text to 254. For
    /// example, a 60-character name with both flags true gives its first 50 characters plus the
    /// combined suffix. The error sentence is reached only when neither flag is set and chyba is
    /// non-empty; with neither flag and an empty chyba, the bare truncated name is returned.
    /// </summary>
    public static GString GetSaveHistText(string soubor, bool hasSig, bool hasTs, string chyba)
    {
      string soub = new GString(GString.Left(soubor, 50)).BaseValue;

      if (hasSig & hasTs)
      {
        soub += " obsahuje (el.podpis/značku)+čas.razítko";
      }
      else if (!hasSig & hasTs)
      {
        soub += " obsahuje čas.razítko";
      }
      else if (hasSig && !hasTs)
      {
        soub += " obsahuje el.podpis/značku";
      }
      else if (chyba != "")
      {
        soub += " při ověřování došlo k chybě, PDF je pravděpodobně narušen.";
      }
      //je potřeba hlídat aby nedošlo k chybě a délce historie
      return new GString(GString.Left(soub, 254));
    }


    #endregion verejne metody
  }



  /// <summary>
  /// Třída obsahuje full data z verify prim a alt úsložiště
  /// </summary>
  public class GVerifSgnAipResult
  {
    private string m_PrimErrorText = string.Empty;
    private string m_AltErrorText = string.Empty;
    private bool m_PrimResult;
    private bool m_AltResult;
    private bool m_IsVerified;
    public string PrimErrorText
    {
      get { return m_PrimErrorText; }
      set { m_PrimErrorText = value; }
    }

    public string AltErrorText
    {
      get { return m_AltErrorText; }
      set { m_AltErrorText = value; }
    }

    public bool PrimResult
    {
      get { return m_PrimResult; }
      set { m_PrimResult = value; }
    }
    public bool AltResult
    {
      get { return m_AltResult; }
      set { m_AltResult = value; }
    }
    public bool IsVerified
    {
      get { return m_IsVerified; }
      set { m_IsVerified = value; }
    }

    /// <summary>
    /// For example, if only the primary store failed, the result is the primary line alone. If only
    /// the alternative store failed, its leading line break is trimmed away, so the text starts
    /// with the alternative line. If both succeeded, the result is empty.
    /// </summary>
    public string ErrorText
    {
      get
      {
        string result = string.Empty;

        if (!PrimResult)
        {
          result = "Chyba primární úložiště: " + m_PrimErrorText;
        }
        if (!AltResult)
        {
          result += "\r\nChyba alternativní úložiště: " + m_AltErrorText;
        }
        result = result.TrimStart(new Char[] { '\r', '\n' });
        return result;
      }
    }

    /// <summary>
    /// True only when both stores succeeded; IsVerified is not consulted here.
    /// </summary>
    public bool VerifResult
    {
      get
      {
        if (PrimResult && AltResult)
        {
          return true;
        }
        else
        { return false; }
      }
    }

  }//class GVerifSgnAipResult


  /// <summary>
  /// Each of the four check codes is -1 when not evaluated, 0 when failed and 1 when OK, with an
  /// error text filled only on failure.
  /// </summary>
  public class GVerifAipResult
  {
    private Telvovio.Ele.Interface.ProcessDocResult m_EleResult;
    private GVerifSgnAipResult m_SgnResult;

    /// <summary>
    /// The codes are computed once here, and the getters return the stored values afterwards. Both
    /// arguments are dereferenced during this computation, so a null argument throws.
    /// </summary>
    public GVerifAipResult(Telvovio.Ele.Interface.ProcessDocResult eleResult, GVerifSgnAipResult sgnResult)
    {
      m_EleResult = eleResult;
      m_SgnResult = sgnResult;
      ZpracujVysledky();
    }

    /// <summary>
    /// výsledek zpracování 
    /// </summary>
    public Telvovio.Ele.Interface.ProcessDocResult EleResult
    {
      get { return m_EleResult; }
    }

    /// <summary>
    /// výsledek kontroly podpisu
    /// </summary>
    public GVerifSgnAipResult SgnResult
    {
      get { return m_SgnResult; }
    }


    /// <summary>
    /// Výsledek kontroly existence (-1-nebylo vyřešeno,0-Nepovedlo se, ...1-OK)
    /// </summary>
    public int KontrolaExistence
    {
      get { return m_KontrolaExistence; }
    }
    private int m_KontrolaExistence = -1;//-1-nebylo vyřešeno,0-Nepovedlo se, ...1-OK

    /// <summary>
    /// Texta chyby pokud k ní došlo
    /// </summary>
    public string KontrolaExistenceErrText
    {
      get { return m_KontrolaExistenceErrText; }
    }
    private string m_KontrolaExistenceErrText = string.Empty;

    /// <summary>
    /// Výsledek kontroly zrcadlení (-1-nebylo vyřešeno,0-Nepovedlo se, ...1-OK)
    /// </summary>
    public int KontrolaZrcadleni
    {
      get { return m_KontrolaZrcadleni; }
    }
    private int m_KontrolaZrcadleni = -1;//-1-nebylo vyřešeno,0-Nepovedlo se, ...1-OK    

    /// <summary>
    /// Texta chyby pokud k ní došlo
    /// </summary>
    public string KontrolaZrcadleniErrText
    {
      get { return m_KontrolaZrcadleniErrText; }
    }
    private string m_KontrolaZrcadleniErrText = string.Empty;

    /// <summary>
    /// Výsledek kontroly hashe
    /// </summary>
    public int KontrolaHash
    {
      get { return m_KontrolaHash; }
    }
    private int m_KontrolaHash = -1;//-1-nebylo vyřešeno,0-Nepovedlo se, ...1-OK

    /// <summary>
    /// Texta chyby pokud k ní došlo
    /// </summary>
    public string KontrolaHashErrText
    {
      get { return m_KontrolaHashErrText; }
    }
    private string m_KontrolaHashErrText = string.Empty;

    /// <summary>
    /// Výsledek kontroly podpisu
    /// </summary>
    public int KontrolaPodpisu
    {
      get { return m_KontrolaPodpisu; }
    }
    private int m_KontrolaPodpisu = -1;//-1-nebylo vyřešeno,0-Nepovedlo se, ...1-OK

    /// <summary>
    /// Texta chyby pokud k ní došlo
    /// </summary>
    public string KontrolaPodpisuErrText
    {
      get { return m_KontrolaPodpisuErrText; }
    }
    private string m_KontrolaPodpisuErrText = string.Empty;






    /// <summary>
    /// The checks run in a fixed order: existence, mirroring, hash and then signature. Each later
    /// check is left at -1 when an earlier one returned 0.
    /// </summary>
    private void ZpracujVysledky()
    {
      m_KontrolaExistence = -1;
      // Existence needs the document downloaded from at least one store. When the ELE text is
      // blank, a fixed message is used instead.
      if (!m_EleResult.DownloadedFromPrimar && !m_EleResult.DownloadedFromAltern)
      {
        m_KontrolaExistence = 0;
        m_KontrolaExistenceErrText = GetEleErrorText();
        if (m_KontrolaExistenceErrText.Trim().Length == 0)
          m_KontrolaExistenceErrText = "Chyba: kontrola existence";
      }
      else
        m_KontrolaExistence = 1;

      // Mirroring is OK only when both stores delivered the document; a download from just one
      // store counts as a failure.
      if (m_KontrolaExistence == 0)
        m_KontrolaZrcadleni = -1;
      else if (m_EleResult.DownloadedFromPrimar && m_EleResult.DownloadedFromAltern)
        m_KontrolaZrcadleni = 1;
      else
      {
        m_KontrolaZrcadleni = 0;
        m_KontrolaZrcadleniErrText = GetEleErrorText();
        if (m_KontrolaZrcadleniErrText.Trim().Length == 0)
          m_KontrolaZrcadleniErrText = "Chyba: kontrola zrcadlení";
      }

      // For the hash check, a status of None means the compare passed. Any other status adds its
      // name in parentheses after the ELE error text.
      if (m_KontrolaExistence == 0 || m_KontrolaZrcadleni == 0)
        m_KontrolaHash = -1;
      else if (m_EleResult.HashCompareError == ProcessDocResult.HashCompareStatus.None)
        m_KontrolaHash = 1;
      else
      {
        m_KontrolaHash = 0;
        m_KontrolaHashErrText = GetEleErrorText() + String.Format("\r\n({0})", m_EleResult.HashCompareError.ToString());
      }

      // The signature check is evaluated only when verification ran (IsVerified) and no earlier
      // check failed. After that, it uses VerifResult, so both stores must pass.
      if (!m_SgnResult.IsVerified || m_KontrolaExistence == 0 || m_KontrolaZrcadleni == 0 || m_KontrolaHash == 0)
        m_KontrolaPodpisu = -1;
      else
      {
        if (m_SgnResult.VerifResult)
          m_KontrolaPodpisu = 1;
        else
        {
          m_KontrolaPodpisu = 0;
          m_KontrolaPodpisuErrText = m_SgnResult.ErrorText;
        }
      }
    }

    /// <summary>
    /// The primary and alternative parts always contain the line-break separator, so they are
    /// appended even when their messages are empty. For example, with all messages empty, the text
    /// becomes four line breaks, which the loop below strips to an empty string, and the callers'
    /// blank-text fallback then applies.
    /// </summary>
    private string GetEleErrorText()
    {
      string result = string.Empty;
      string e = m_EleResult.GeneralErrorMessage.Trim();
      string l = m_EleResult.PrmErrorMessage.Trim() + "\r\n" + m_EleResult.PrmErrorText.Trim();
      string p = m_EleResult.AltErrorMessage.Trim() + "\r\n" + m_EleResult.AltErrorText.Trim();
      if (e.Length > 0)
        result = result + e + "\r\n";
      if (l.Length > 0)
        result = result + l + "\r\n";
      if (p.Length > 0)
        result += p + "\r\n";

      while (result.EndsWith("\r\n"))
        result = result.Substring(0, result.Length - 2);

      return result;
    }
  }

}
