/*
 * Wraps a certificate revocation list held in an SBB CRL object. The constructors take either raw
 * bytes, which SetSbbCrl loads, or an already loaded SBB list. Parse then copies the issuer,
 * update times, signature, extension values and revoked entries into public fields and m_Items.
 * The loaded object stays in m_SbbCrl, and both VerifyCrl overloads validate against it. An
 * instance built by the parameterless or logger-only constructor has no such object until
 * GetSbbCrl loads one from Content. Lookups by serial number read m_Items, Clone reparses Content,
 * and a static routine checks one fixed file's ASN.1 tag paths, logging each step to a text file.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.DocConv.Common;
using SBUtils;
using SBBaseClasses;
using SBX509;
using SBCRL;
using System.Linq;

namespace Telvovio.Security.Service
{
  /// <summary>
  /// CRL
  /// </summary>
  [Serializable]
  public class GCRL : GSBBObject, IDisposable
  {
    #region m/v
    /// <summary>
    /// The VerifyCrl overloads validate against this loaded object. It is excluded from all three
    /// serializers, so a deserialized instance has only Content and the parsed fields, and
    /// GetSbbCrl must rebuild the object from Content.
    /// </summary>
    [NonSerialized]
    [XmlIgnore]
    [JsonIgnore]
    SBCRL.TElCertificateRevocationList m_SbbCrl;
    #endregion

    #region attributes
    /// <summary>
    /// [ Issuer ] nazev vydavatele
    /// </summary>
    public string Issuer;

    /// <summary>
    /// [ ExpiredCertsOnCRL ] Datum Ocekavane pristi aktualizace (nextupdate)
    /// </summary>
    private DateTime? m_ExpiredCertsOnCRL;

    /// <summary>
    /// [ Signature ] signatura bytove pole
    /// </summary>
    public byte[] Signature;

    /// <summary>
    /// [ AuthorityKeyID ]
    /// </summary>
    public string AuthorityKeyID;

    /// <summary>
    /// [ IssuerId ]
    /// </summary>
    public string IssuerId;

    /// <summary>
    /// [ Count ] Pocet polozek, zaznamu zamitnutych cert
    /// </summary>
    public int Count;

    /// <summary>
    /// [ Date ]
    /// </summary>
    public DateTime Date;

    /// <summary>
    /// [ DateNext ]
    /// </summary>
    public DateTime DateNext;

    /// <summary>
    /// [ Number ]
    /// </summary>
    public long Number;

    /// <summary>
    /// [ Content ]
    /// </summary>
    public byte[] Content;

    /// <summary>
    /// Revoked entries added by Parse in the order the SBB list reports them. The indexer and both
    /// string Contains overloads read this list, and Dispose clears it and sets it to null.
    /// </summary>
    List<GRevocationItem> m_Items = new List<GRevocationItem>();
    #endregion

    #region accessors
    /// <summary>
    /// Datum Ocekavane pristi aktualizace (nextupdate)
    /// <remarks>Parsovano z extension rozšíření CDP -> expiredCertsOnCRL </remarks>
    /// </summary>
    public DateTime? ExpiredCertsOnCRL
    {
      get
      {
        return m_ExpiredCertsOnCRL;
      }
      set
      {
        m_ExpiredCertsOnCRL = value;
      }
    }

    /// <summary>
    /// vrati cislo z indexu v poly
    /// </summary>
    /// <param name="index">pozice indexu</param>
    /// <returns>cislo z poly</returns>
    public String this[int index]
    {
      get
      {
        // The bounds come from Count, which Parse sets from the SBB list. An index outside
        // 0..Count-1 yields an empty string rather than an exception; for example, with Count 3,
        // both index 3 and index -1 return empty.
        if ((index >= 0) && (index < Count))
        {
          return m_Items[index].SerialNumber;
        }
        else
        {
          return "";
        }
      }
    }
    #endregion

    #region GOVERNING
    internal GCRL(SBCRL.TElCertificateRevocationList aCrl, IGDocConvLog logger = null) : base(logger)
    {
      // A null list or one with no binary data is rejected before anything is read.
      if (aCrl == null || aCrl.CRLBinary == null || aCrl.CRLSize <= 0)
      {
        throw new GArgumentNullException("SBBCRL");
      }

      // Content is filled from the loaded list through the out parameter before Parse runs.
      // m_SbbCrl is assigned only after Parse returns, so a parse exception leaves the field
      // unset.
      aCrl.SaveToBuffer(out Content);
      Parse(aCrl);
      m_SbbCrl = aCrl;
    }
    /// <summary>
    /// Jen pro sereliyaci !!!
    /// </summary>
    [Obsolete("ONLY FOR SERIALIZATION !")]
    public GCRL() { }

    /// <summary>
    /// Zavadeje CRL ze ziskanych dat i exterenich, necha se dđit log
    /// </summary>
    /// <param name="crlcontent"></param>
    public GCRL(byte[] crlcontent, IGDocConvLog logger = null) : base(logger)
    {
      // ToArray gives Content its own copy, so later changes to the caller's array do not reach
      // it. A null array throws on Length before any loading.
      Content = new byte[crlcontent.Length];
      Content = crlcontent.ToArray();
      // SetSbbCrl loads the bytes and stores the result in m_SbbCrl before Parse reads it.
      Parse(SetSbbCrl(crlcontent));
    }

    /// <summary>
    /// Leaves every field at its default and m_SbbCrl null. Until Content is set and GetSbbCrl is
    /// called, VerifyCrl can only report -1.
    /// </summary>
    public GCRL(IGDocConvLog logger = null) : base(logger) { }

    /// <summary>
    /// Items are appended, not replaced, so a second call on the same instance would add the same
    /// serial numbers again; only the constructors call it.
    /// </summary>
    private void Parse(SBCRL.TElCertificateRevocationList sbbCrl)
    {
      if (sbbCrl == null)
      {
        throw new GArgumentNullException("SBBCRL");
      }

      WriteLn("Parsing CRL");

      // Count comes from the SBB list and later bounds both the item loop at the end and the
      // indexer.
      Count = sbbCrl.Count;
      // Both update times are coerced to UTC kind. Value is read directly, so a null result from
      // CheckDateTimeKind would throw here.
      Date = GSecServiceCommon.CheckDateTimeKind(sbbCrl.ThisUpdate, DateTimeKind.Utc).Value;
      DateNext = GSecServiceCommon.CheckDateTimeKind(sbbCrl.NextUpdate, DateTimeKind.Utc).Value;
      Signature = sbbCrl.Signature;

      if (sbbCrl.Issuer != null)
      {
        try
        {
          // The issuer name is the first value stored under this OID, decoded as UTF-8. Any
          // failure is logged and leaves Issuer null.
          byte[] oid = new byte[] { 0x55, 0x04, 0x03 };
          byte[] seq = sbbCrl.Issuer.GetFirstValueByOID(oid);
          Issuer = System.Text.Encoding.UTF8.GetString(seq);
        }
        catch (Exception ex)
        {
          WriteLn(ex, "Failed to parse issuer of CRL");
        }
      }

      if (sbbCrl.Extensions != null)
      {
        if (sbbCrl.Extensions.OtherCount > 0)
        {
          // Only the list's other extensions are scanned. Each extension with the OID below
          // overwrites ExpiredCertsOnCRL, so if it appears twice the last one wins.
          for (int i = 0; i < sbbCrl.Extensions.OtherCount; i++)
          {
            SBX509Ext.TElCustomExtension extension = sbbCrl.Extensions.get_OtherExtensions(i);

            //  expiredCertsOnCRL "2.5.29.60" "Specifies the date/time when the CRL will be replaced by an updated CRL."
            if (SBStrUtils.__Global.OIDToStr(extension.OID) == "2.5.29.60")
            {
              int pCapacity = 0;
              // The extension value is read as one simple ASN.1 value whose bytes are the time
              // text, which is then converted as a generalized time. Nothing here is caught, so a
              // failure propagates out of Parse and the constructor.
              byte[] sequence = SBASN1Tree.__Global.ASN1ReadSimpleValue(extension.Value, ref pCapacity);
              string time = System.Text.Encoding.UTF8.GetString(sequence);
              m_ExpiredCertsOnCRL = SBDateUtils.__Global.GeneralizedTimeToDateTime(time);
            }
          }
        }

        // Each identifier part has its own try block, so a failure in one still lets the other be
        // read. Both are stored as hex strings.
        if (sbbCrl.Extensions.AuthorityKeyIdentifier != null)
        {
          try
          {
            if (sbbCrl.Extensions.AuthorityKeyIdentifier.KeyIdentifier != null)
            {
              AuthorityKeyID = GSecServiceCommon.BytesToHexaString(sbbCrl.Extensions.AuthorityKeyIdentifier.KeyIdentifier);
            }
          }
          catch (Exception ex)
          {
            WriteLn(ex, "Failed to parse authority key identifier of CRL");
          }

          try
          {
            if (sbbCrl.Extensions.AuthorityKeyIdentifier.AuthorityCertSerial != null)
            {
              IssuerId = GSecServiceCommon.BytesToHexaString(sbbCrl.Extensions.AuthorityKeyIdentifier.AuthorityCertSerial);
            }
          }
          catch (Exception ex)
          {
            WriteLn(ex, "Failed to parse authority certificate serial of CRL");
          }
        }

        if (sbbCrl.Extensions.CRLNumber != null)
        {
          try
          {
            // The CRL number's bytes become a hex string parsed in base 16; for example, hex 012C
            // gives 300. More than 16 hex digits overflows Int64, is logged, and leaves Number at
            // 0. Exactly 16 digits with the top bit set come out negative.
            string hex = sbbCrl.Extensions.CRLNumber.BinaryNumber.ToHexString();
            Number = Convert.ToInt64(hex, 16);
          }
          catch (Exception ex)
          {
            WriteLn(ex, "Failed to get CRL number");
          }
        }
      }

      WriteLn("CRL items count: {0}", Count);

      // Creates one GRevocationItem per index below Count. These supply the serial numbers,
      // revocation dates and reason codes that the lookups read.
      for (int i = 0; i < Count; i++)
      {
        m_Items.Add(new GRevocationItem(sbbCrl.get_Items(i)));
      }
    }
    /// <summary>
    /// vraci chybovy vystup validace
    /// </summary>
    /// <param name="erronum"> cislo chyby</param>
    /// <returns>text chyby</returns>
    private string GetValidateErrorString(int erronum)
    {
      // Maps SBB validation codes to resource texts. Codes 8712 and 8713 share a text, and every
      // code outside 8705..8717, including 0 for success, gets the same text as 8716.
      if (erronum == 8705)
      {
        return GResources.GetResourceText(23420026);
      }
      else if (erronum == 8706)
      {
        return GResources.GetResourceText(23420028);
      }
      else if (erronum == 8707)
      {
        return GResources.GetResourceText(23420029);
      }
      else if (erronum == 8708)
      {
        return GResources.GetResourceText(23420030);
      }
      else if (erronum == 8709)
      {
        return GResources.GetResourceText(23420031);
      }
      else if (erronum == 8710)
      {
        return GResources.GetResourceText(23420032);
      }
      else if (erronum == 8711)
      {
        return GResources.GetResourceText(23420033);
      }
      else if (erronum == 8712)
      {
        return GResources.GetResourceText(23420034);
      }
      else if (erronum == 8713)
      {
        return GResources.GetResourceText(23420034);
      }
      else if (erronum == 8714)
      {
        return GResources.GetResourceText(23420035);
      }
      else if (erronum == 8715)
      {
        return GResources.GetResourceText(23420036);
      }
      else if (erronum == 8716)
      {
        return GResources.GetResourceText(23420037);
      }
      else if (erronum == 8717)
      {
        return GResources.GetResourceText(23420038);
      }
      else
      {
        return GResources.GetResourceText(23420037);
      }
    }
    public bool Contains(string sercislo, out DateTime? revocationTimeUtc, out int? reasonCode)
    {
      // An exact, case-sensitive match on the stored serial number, unlike Contains(string), which
      // trims and upper-cases both sides. The first matching entry supplies the date and reason,
      // and both outs are null when nothing matches.
      GRevocationItem item = m_Items.Find(x => x.SerialNumber == sercislo);

      revocationTimeUtc = (item == null) ? null : (DateTime?)item.RevocationDate;
      reasonCode = (item == null) ? null : (int?)item.ReasonCode;

      return item != null;
    }
    /// <summary>
    /// poohled na cislo v poli
    /// </summary>
    /// <param name="sercislo">serial number</param>
    /// <returns>true pokud je v seznamu</returns>
    public bool Contains(string sercislo)
    {
      bool ret = false;

      // Null, empty or whitespace-only serials return false. Each comparison trims and upper-cases
      // both sides, so " 1a2b" matches "1A2B", and the loop stops at the first match.
      if (sercislo != null && sercislo.Trim().Length > 0)
      {
        if (Count > 0)
        {
          for (int i = 0; i < Count; i++)
          {
            if (sercislo.Trim().ToUpper() == this[i].Trim().ToUpper())
            {
              ret = true;
              break;
            }
          }
        }
      }

      return ret;
    }
    /// <summary>
    /// poohled na certifikat v seznamu
    /// </summary>
    /// <param name="cert">certifikat</param>
    /// <returns>true pokud je v seznamu</returns>
    public bool Contains(GCertificate cert)
    {
      // A null certificate returns false instead of throwing.
      return cert != null && Contains(cert.SerialNumber);
    }
    /// <summary>
    /// provadi validaci crl s certifikatem
    /// </summary>
    /// <param name="AuthorityCert">certifikat ze seznamu</param>
    /// <param name="ErrNum">cislo chyby</param>
    /// <param name="ErrorText">text chyby</param>
    /// <returns>true pokud je vsechno ok</returns>
    public bool VerifyCrl(GCertificateInfoDTO AuthorityCert, out int ErrNum, out string ErrorText)
    {
      // Every failure path reports ErrNum -1. A null authority certificate is raised as an
      // exception and caught below, with its message as ErrorText, and a missing m_SbbCrl gives a
      // resource text. The method returns true only when Validate returns 0.
      try
      {
        if (AuthorityCert == null)
        {
          throw new Exception(GResources.GetResourceText(23420040));
        }

        if (m_SbbCrl != null)
        {
          // The authority certificate is rebuilt from its raw bytes into a temporary SBB
          // certificate. The license key is set on it before loading, and the using block disposes
          // it at the end.
          using (SBX509.TElX509Certificate authCert = new TElX509Certificate())
          {
            GSecServiceCommon.SetSBBLicenseKey(authCert);
            Logger.WriteLn("loading CRL authority certificate");
            authCert.LoadFromBuffer(AuthorityCert.RawData);

            Logger.WriteLn("validating CRL's signature");
            ErrNum = m_SbbCrl.Validate(authCert);
            Logger.WriteLn("validity result: {0}", ErrNum);
            authCert.Dispose();
          }

          // Text is looked up for every result, including 0, which falls to the default branch of
          // GetValidateErrorString.
          ErrorText = GetValidateErrorString(ErrNum);
        }
        else
        {
          ErrNum = -1;
          ErrorText = GResources.GetResourceText(23420039);
        }
      }
      catch (Exception ex)
      {
        ErrNum = -1;
        ErrorText = ex.Message;
      }
      return ErrNum == 0;
    }
    /// <summary>
    ///  Podari objekt nativni reprezentace SBB - primo z externiho contentu
    /// </summary>
    /// <returns>sb lang objekt nativni jazyk SBBature</returns>
    public SBCRL.TElCertificateRevocationList GetSbbCrl(bool useLegacyLoadMode = true)
    {
      // Returns the cached object when one is present. Otherwise it loads Content through
      // SetSbbCrl, which also caches the result, so useLegacyLoadMode matters only on that first
      // load. With null Content the result is null and nothing is cached.
      if (m_SbbCrl != null)
      {
        return m_SbbCrl;
      }

      return SetSbbCrl(Content, useLegacyLoadMode);
    }
    /// <summary>
    /// Provede test na jednom dokumentu, který byl již dříve načten z byte právě kvůli této chybě
    /// </summary>
    internal static void ProcessCRL()
    {
      // Builds an ASN.1 stream processor that does not tolerate unknown paths and registers the
      // expected tag paths, with nested levels separated by colons. Paths registered with
      // sp_HandleOverride go to that handler; the others raise the known-path event.
      var sp = new SBASN1Tree.TElASN1SmartStreamProcessor();
      sp.OnUnknownPath += new SBASN1Tree.TSBASN1TagPathHandler(sp_OnUnknownPath);
      sp.OnKnownPath += new SBASN1Tree.TSBASN1TagPathHandler(sp_OnKnownPath);
      sp.TolerateUnknownPaths = false;
      sp.AddKnownPath("SEQUENCE,true,0,0");
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0");
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:INTEGER,false,0,0");
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:SEQUENCE,true,1,1", sp_HandleOverride);
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:SEQUENCE,true,0,0", sp_HandleOverride);
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:SEQUENCE,true,2,2", sp_HandleOverride);
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:UTCTIME,false,3,3");
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:GENERALIZEDTIME,false,3,3");
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:UTCTIME,false,4,4");
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:GENERALIZEDTIME,false,4,4");
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:SEQUENCE,true,4,4");
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:SEQUENCE,true,5,5");
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:SEQUENCE,true,5,5:SEQUENCE,true,0,2147483647");
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:SEQUENCE,true,5,5:SEQUENCE,true,0,2147483647:INTEGER,false,0,0");
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:SEQUENCE,true,5,5:SEQUENCE,true,0,2147483647:UTCTIME,false,1,1");
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:SEQUENCE,true,5,5:SEQUENCE,true,0,2147483647:GENERALIZEDTIME,false,1,1");
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:SEQUENCE,true,5,5:SEQUENCE,true,0,2147483647:SEQUENCE,true,2,2", sp_HandleOverride);
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,0,0:160,true,5,6", sp_HandleOverride);
      sp.AddKnownPath("SEQUENCE,true,0,0:SEQUENCE,true,1,1", sp_HandleOverride);
      sp.AddKnownPath("SEQUENCE,true,0,0:BIT STRING,false,2,2");
      byte[] content = File.ReadAllBytes(@"d:\_problem_crl\_crl_binary_catch_assign.crl");
      // A positive return is logged as the number of bytes processed, and zero or less is logged
      // as a failure. All three handlers append to the same fixed text file.
      var x = sp.ProcessBuffer(content, 0, content.Length, true);
      if (x > 0)
        File.AppendAllText(@"D:\log_crl.txt", $"CRL processed: {x} bytes{Environment.NewLine}");
      else
        File.AppendAllText(@"D:\log_crl.txt", $"Failed to process the CRL!{Environment.NewLine}");
      Console.WriteLine(x);
    }
    private static void sp_OnKnownPath(object sender, SBASN1Tree.TElASN1TagPath path, SBASN1Tree.TElASN1TagInfo tagInfo, ref SBASN1Tree.TSBASN1TagPathAction action)
    {
      // Logs the full tag path, or N/A when tagInfo is null, and leaves action unchanged.
      File.AppendAllText(@"D:\log_crl.txt", $"Known path: {tagInfo?.SaveToStringFullPath() ?? "N/A"}{Environment.NewLine}");
    }
    private static void sp_OnUnknownPath(object sender, SBASN1Tree.TElASN1TagPath path, SBASN1Tree.TElASN1TagInfo tagInfo, ref SBASN1Tree.TSBASN1TagPathAction action)
    {
      // Same logging as the known-path handler, with a different prefix, and action is again left
      // unchanged.
      File.AppendAllText(@"D:\log_crl.txt", $"Unknown path (unexpected!): {tagInfo?.SaveToStringFullPath() ?? "N/A"}{Environment.NewLine}");
    }
    private static void sp_HandleOverride(object sender, SBASN1Tree.TElASN1TagPath tagPath, SBASN1Tree.TElASN1TagInfo tagInfo, ref SBASN1Tree.TSBASN1TagPathAction action)
    {
      File.AppendAllText(@"D:\log_crl.txt", $"Override: {tagInfo?.SaveToStringFullPath() ?? "N/A"}{Environment.NewLine}");
      // This is the only handler that changes the action, and it does so only for the paths
      // registered with it.
      action = SBASN1Tree.TSBASN1TagPathAction.OnlyHandle;
    }
    /// <summary>
    /// Sbb split objekat GCRL
    /// </summary>
    /// <returns>sb lang objekt nativni jazyk SBBature</returns>
    private SBCRL.TElCertificateRevocationList SetSbbCrl(byte[] content, bool useLegacyLoadMode = true)
    {
      // Tries the bytes as a binary CRL first and retries as PEM when that returns nonzero. If the
      // PEM load throws, the content is logged as text and the exception carries the first load's
      // code. A nonzero PEM result throws with the PEM code. Null content returns null and leaves
      // m_SbbCrl unchanged.
      if (content != null)
      {
        // m_SbbCrl is replaced before loading, so it holds the new object even when a load below
        // then throws. Delayed loading is turned off for it.
        m_SbbCrl = new TElCertificateRevocationList();
        m_SbbCrl.UseLegacyLoadMode = useLegacyLoadMode;
        m_SbbCrl.UseDelayedLoad = false;

        WriteLn($"Loading CRL from buffer [{content.Length}]");
        int result = m_SbbCrl.LoadFromBuffer(content);

        if (result == 0)
        {
          WriteLn($"CRL loaded, result {result}. Binary length {m_SbbCrl.CRLBinary.Length}");
        }
        else
        {
          try
          {
            using (Stream s = GIOSupport.BytesToStream(content))
            {
              // A nonzero PEM result is treated as failure, as is an exception here.
              result = m_SbbCrl.LoadFromStreamPEM(s, "", 0);
            }
          }
          catch
          {
            WriteLn(System.Text.Encoding.Default.GetString(content));
            throw new GException(29500184, 29550202, GetCrlLoadErrorText(result));
          }

          if (result != 0)
          {
            throw new GException(29500184, 29550202, GetCrlLoadErrorText(result));
          }
        }

        return m_SbbCrl;
      }
      else
      {
        return null;
      }
    }
    /// <summary>
    /// Codes not listed come back as the number itself; for example, 42 gives "42". SetSbbCrl uses
    /// these texts only for load failures.
    /// </summary>
    private string GetCrlLoadErrorText(int loadResult)
    {
      switch (loadResult)
      {
        case 8705:
          return "The format of the data buffer is not valid";
        case 8706:
          return "The CRL is signed with unknown or unsupported algorithm";
        case 8707:
          return "The CRL was not signed with the specified certificate";
        case 8708:
          return "The signature is invalid.The CRL has been altered or broken.";
        case 8709:
          return "The CRL version is not supported by SecureBlackbox.";
        case 8710:
          return "The algorithm, used to sign the CRL, was not recognized. ";
        case 8711:
          return "Certificate not specified or certificate algorithm doesn't correspond to CRL signature algorithm. ";
        case 8712:
          return "Not used.";
        case 8713:
          return "Not used.";
        case 8714:
          return "Specified certificate doesn't have a private key, necessary to sign the CRL.";
        case 8715:
          return "The certificate utilizes unsupported public key algorithm.";
        case 8716:
          return "Oops.";
        case 8717:
          return "Specified buffer is too small to save the CRL to.";
        case 8718:
          return "Nothing to verify.";
        case 8719:
          return "A signed CRL has been received.";
        default:
          return loadResult.ToString();
      }
    }
    /// <summary>
    /// provadi validaci crl s certifikatem
    /// </summary>
    /// <param name="AuthorityCert">certifikat seznamu</param>
    /// <param name="ErrNum">cislo chyby</param>
    /// <param name="ErrorText">text chyby</param>
    /// <returns>true pokud je vsechno ok</returns>
    public bool VerifyCrl(GCertificate AuthorityCert, out int ErrNum, out string ErrorText)
    {
      // Follows the same result rules as the other overload, but validates directly against the
      // certificate's existing SBB object without loading or disposing a copy.
      try
      {
        if (AuthorityCert == null)
        {
          throw new Exception(GResources.GetResourceText(23420040));
        }

        if (m_SbbCrl != null)
        {
          ErrNum = m_SbbCrl.Validate(AuthorityCert.SBBCert);
          ErrorText = GetValidateErrorString(ErrNum);
        }
        else
        {
          ErrNum = -1;
          ErrorText = GResources.GetResourceText(23420039);
        }
      }
      catch (Exception ex)
      {
        ErrNum = -1;
        ErrorText = ex.Message;
      }
      return ErrNum == 0;
    }
    /// <summary>
    /// Clone
    /// </summary>
    /// <returns>klon crl</returns>
    public GCRL Clone()
    {
      // Reparses Content into a new instance that has no logger and its own SBB object, so Parse
      // rebuilds every parsed field instead of copying it. Null or empty Content returns null.
      if (Content != null && Content.Length > 0)
      {
        return new GCRL(Content);
      }

      return null;
    }
    /// <summary>
    /// disposer
    /// </summary>
    public override void Dispose()
    {
      // After the base disposal, m_Items becomes null and Content is cleared. The other parsed
      // fields keep their values.
      base.Dispose();

      if (m_Items != null)
      {
        m_Items.Clear();
        m_Items = null;
      }

      Content = null;
    }
    /// <summary>
    /// string
    /// </summary>
    /// <returns>string reprezentace</returns>
    public override string ToString()
    {
      // Dates print in the universal sortable "u" format, and a missing ExpiredCertsOnCRL prints
      // NULL. The result has the form Issuer,Number - Date-DateNext [ExpiredCertsOnCRL].
      return String.Format("{0},{1} - {2}-{3} [{4}]", Issuer, Number, Date.ToString("u"), DateNext.ToString("u"), ExpiredCertsOnCRL == null ? "NULL" : ExpiredCertsOnCRL.Value.ToString("u"));
    }
    #endregion
  }
}
