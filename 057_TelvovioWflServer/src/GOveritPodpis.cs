/*
 * Turns signature verification results from GWflSecurity into display DTOs for electronic
 * documents and files. GetCountSignatures, TrustedVerification and List each get GWflOverInfoItem
 * lists, either from a fresh verification or from stored verification history. Except for the
 * count, they pass these lists to SetVerifyItemsDto. SetVerifyItemsDto builds one
 * GOveritPodpisItemDto per top-level item, filling texts from resource ids and delegating to
 * CreateTimestampNode and CreateCertificateInfoNode, which write into that same item DTO. The
 * validity checks share one rule: a result counts as valid only when IsCompletelyValid is true
 * (null counts as false) and the certificate validation result is true.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Server;
//using Telvovio.Psr.Server; // namespace declared by no part
using Telvovio.Security.Service;
//using Telvovio.Services.EventProcessorInterface; // namespace declared by no part
using Telvovio.Wfl.Interface;
//using Telvovio.Zud.BaseProviders; // namespace declared by no part
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Wfl.Server
{
  public class GOveritPodpis : IGOveritPodpis
  {
    private static Logger Log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Counts the top-level signatures in a file identified by Ixp and Ixb. An unsigned file comes
    /// back either as an empty list or as a single item whose expanded structure holds one unsigned
    /// entry, and both give 0. This is the same unsigned test that SetVerifyItemsDto uses.
    /// Otherwise the method returns the number of top-level items.
    /// </summary>
    public int GetCountSignatures(string Ixp, string Ixb, GString Filename)
    {
      try
      {
        // Filename is trimmed only when it has a value; a missing name is passed on unchanged.
        if (Filename.HasValue()) Filename = Filename.Trim();
        GWflOverInfoItem[] items = new GWflSecurity().VerifySignaturesOfFile(new GWflSignVerifyConfig(Ixp, Ixb) { Filename = Filename }).Signatures.ToArray();

        if (items == null || items.Length == 0 || (items.Length == 1 && items[0].ExpandedStructure.Count == 1 && !items[0].ExpandedStructure[0].IsSigned))
        {
          return 0;
        }
        else
        {
          return items.Length;
        }
      }
      catch (GException e)
      {
        // Only a GException is wrapped in a new GException carrying this method's resource ids;
        // any other exception type propagates unchanged.
        throw new GException(32000061, 32000097, e);
      }
    }

    /// <summary>
    /// Runs a qualified verification of document Ixb after looking up the matching Ixp through
    /// GWflEle. It converts the signatures with SetVerifyItemsDto, so an unsigned document yields a
    /// DTO with IsSigned false.
    /// </summary>
    public GOveritPodpisDto TrustedVerification(string Ixb)
    {
      GWflSignVerifyConfig cfg = new GWflSignVerifyConfig(new GWflEle().GetIxpDleIxb(Ixb), Ixb);
      cfg.QualifiedVerification = true;

      List<GWflOverInfoItem> items = new GWflSecurity().VerifySignaturesOfFile(cfg).Signatures;

      return (new GOveritPodpis()).SetVerifyItemsDto(items.ToArray());
    }

    /// <summary>
    /// Builds the verification history of document Ixb at version Verze, one DTO per stored
    /// verification that has signatures.
    /// </summary>
    public List<GHistorieOvereniElDokumentuNewDto> List(string Ixb, int Verze)
    {
      List<IGWflOverInfo> historieOvereni = new GWflSecurity().GetVerifyInfoFromHistory(Ixb, Verze);
      // When the requested version has no stored history, the lookup is repeated once for the
      // version returned by GetPosledniVerzeEDokumentu. With an empty Ixb this fallback is
      // skipped.
      if (historieOvereni == null || historieOvereni.Count == 0)
      {
        if (Ixb != null && !Ixb.IsNullOrEmpty())
        {
          GInt32 posledniVersion = new GWflEle().GetPosledniVerzeEDokumentu(Ixb, true, true);
          historieOvereni = new GWflSecurity().GetVerifyInfoFromHistory(Ixb, posledniVersion);
        }
      }

      List<GHistorieOvereniElDokumentuNewDto> historieVrat = new List<GHistorieOvereniElDokumentuNewDto>();

      // If the lookups return null the loop is skipped and an empty list is returned.
      for (int i = 0; historieOvereni != null && i < historieOvereni.Count; i++)
      {
        var historie = historieOvereni[i];

        // Verifications without signatures are left out, so the returned list can be shorter than
        // the history.
        if (historie.Signatures != null && historie.Signatures.Count > 0)
        {
          var dto = new GHistorieOvereniElDokumentuNewDto();
          // The change date and the verifier come from the first signature only, while all
          // signatures of the entry are converted into Item.
          dto.DatumZmeny = historie.Signatures[0].ChangeDate.BaseValue;
          dto.FunVerifHist = historie.Signatures[0].VerifiedBy.BaseValueTrimmed;
          var items = historie.Signatures;
          dto.Item = (new GOveritPodpis()).SetVerifyItemsDto(items.ToArray());

          historieVrat.Add(dto);
        }
      }

      return historieVrat;
    }

    /// <summary>
    /// Maps how the decisive verification time was determined to a resource text wrapped in
    /// parentheses; for example, Crl gives "(" + text 32000035 + ")". A value with no case, such as
    /// Unspecified, leaves the text empty and returns "()". SetVerifyItemsDto does not call this
    /// method for Unspecified.
    /// </summary>
    private string GetVerifDateTypeText(GVerifiedToTimeType type)
    {
      string verifDateTypeText = "";
      switch (type)
      {
        case GVerifiedToTimeType.CrlOrOcspResponse:
          verifDateTypeText = GResources.GetResourceText(32000033);
          break;
        case GVerifiedToTimeType.OcspResponse:
          verifDateTypeText = GResources.GetResourceText(32000034);
          break;
        case GVerifiedToTimeType.Crl:
          verifDateTypeText = GResources.GetResourceText(32000035);
          break;
        case GVerifiedToTimeType.AttachedTimestamp:
          verifDateTypeText = GResources.GetResourceText(32000036);
          break;
        case GVerifiedToTimeType.ContentTimeStamp:
          verifDateTypeText = GResources.GetResourceText(32000037);
          break;
        case GVerifiedToTimeType.SignatureSigningTime:
          verifDateTypeText = GResources.GetResourceText(32000038);
          break;
        case GVerifiedToTimeType.ArchiveTimestampTime:
          verifDateTypeText = GResources.GetResourceText(32000039);
          break;
      }
      return "(" + verifDateTypeText + ")";
    }

    /// <summary>
    /// Chooses the icon key for a signature or timestamp. Items of type Podpis are signatures and
    /// are split further by whether the certificate is an ETSI qualified e-seal; every other type
    /// is treated as a timestamp. For example, a signature with IsCompletelyValid null gets
    /// CertInvalid, or CertEtsiQctEsealInvalid for an e-seal.
    /// </summary>
    private GValidityCertOrTimestamp GetSignatureValidityImageKey(GWflOverInfoItem item)
    {
      if (item.TypOvereni == ElpCasRazitkoEnum.Podpis)
      {
        if (item.Certificate != null && item.Certificate.EtsiQctEseal == true)
        {
          if ((item.IsCompletelyValid.GetValueOrDefault(false)) && item.CertifikatValidationInfo.Result)
          {
            return GValidityCertOrTimestamp.CertEtsiQctEsealValid;
          }

          return GValidityCertOrTimestamp.CertEtsiQctEsealInvalid;
        }
        else
        {
          if ((item.IsCompletelyValid.GetValueOrDefault(false)) && item.CertifikatValidationInfo.Result)
          {
            return GValidityCertOrTimestamp.CertValid;
          }
          else
          {
            return GValidityCertOrTimestamp.CertInvalid;
          }
        }
      }
      else
      {
        if ((item.IsCompletelyValid.GetValueOrDefault(false)) && item.CertifikatValidationInfo.Result)
        {
          return GValidityCertOrTimestamp.TimestampValid;
        }
        else
        {
          return GValidityCertOrTimestamp.TimestampInvalid;
        }
      }
    }

    /// <summary>
    /// Builds the certificate and issuer nodes for item and stores them in ItemDto: in the
    /// timestamp fields when Timestamp is true, otherwise in the signature fields. Callers invoke
    /// it only when CertifikatValidationInfo is not null.
    /// </summary>
    private void CreateCertificateInfoNode(GBoolean Timestamp, GWflOverInfoItem item, GOveritPodpisItemDto ItemDto)
    {
      GCertifikateDto certUzelItem = new GCertifikateDto();

      GIssuerDto issuerItem = new GIssuerDto();

      //Certifikát
      if (item.CertifikatValidationInfo.Result)
      {
        certUzelItem.Text = GResources.GetResourceText(32000021);
      }
      else if ((item.CertifikatValidationInfo.InvalidityReason == GCertificateInvalidityReason.CRLNotVerified) ||
        (item.CertifikatValidationInfo.InvalidityReason == GCertificateInvalidityReason.OCSPNotVerified) ||
        (item.CertifikatValidationInfo.Validity == GCertificateValidity.NotPerformed) || ((!item.CertifikatValidationInfo.Result) && (!item.CertifikatValidationInfo.InvalidityReason.HasValue)))
      {
        // The warning case covers checks that could not be completed: CRL or OCSP not verified,
        // validation not performed, or a failed result with no reason given. Any failure with a
        // known reason falls to the error case below.
        certUzelItem.Text = GResources.GetResourceText(32000022, item.CertifikatValidationInfo.CertValidityText, item.CertifikatValidationInfo.ReasonText);
        certUzelItem.Icon = GSignatureVerifyValidityEnum.Warning;
      }
      else
      {
        certUzelItem.Text = GResources.GetResourceText(32000023, item.CertifikatValidationInfo.CertValidityText, item.CertifikatValidationInfo.ReasonText);
        certUzelItem.Icon = GSignatureVerifyValidityEnum.Error;
      }

      //ISSUER
      issuerItem.Text = GResources.GetResourceText(32000024, item.IssuerName);
      // The EU trusted list and ADM lines are added only when that check produced a value. The
      // inner text is resource 32000027 for true and 32000028 for false.
      if (item.AuthorityTrustedByEuTsl.HasValue)
      {
        issuerItem.EuTsl = GResources.GetResourceText(32000025, item.AuthorityTrustedByEuTsl.GetValueOrDefault() ? GResources.GetResourceText(32000027) : GResources.GetResourceText(32000028));
      }
      if (item.AuthorityTrustedByADM.HasValue)
      {
        issuerItem.Adm = GResources.GetResourceText(32000026, item.AuthorityTrustedByADM.GetValueOrDefault() ? GResources.GetResourceText(32000027) : GResources.GetResourceText(32000028));
      }

      // With raw certificate data, the issuer certificate is looked up in the certificate store
      // and attached only when found. Without raw data, the item's own certificate object, which
      // may be null, is assigned to the issuer node instead.
      using (GCertStore store = new GCertStore())
      {
        if ((item.Certificate != null) && (item.Certificate.RawData != null))
        {
          using (GCertificate cert = new GCertificate())
          {
            cert.RawData = item.Certificate.RawData;
            GCertificate issuer = store.GetIssuerCert(cert);
            if (issuer != null)
            {
              issuerItem.Certificate = new GCertificateInfoDTO(issuer);
            }
          }
        }
        else
        {
          issuerItem.Certificate = item.Certificate;
        }
      }

      if (item.Certificate != null)
      {
        // The qualification notes are added independently, so one certificate can carry the
        // e-seal, qualified certificate and qualified device texts together.
        if (item.Certificate.EtsiQctEseal)
        {
          certUzelItem.EtsiQctEseal = GResources.GetResourceText(32000030);
        }
        if (item.Certificate.HasQualifiedCertificateFlag)
        {
          certUzelItem.Kval = GResources.GetResourceText(32000031);
        }
        if (item.Certificate.HasQualifiedDeviceFlag)
        {
          certUzelItem.KvalQSD = GResources.GetResourceText(32000032);
        }
      }

      if (item.Certificate != null)
      {
        certUzelItem.Certificate = item.Certificate;
      }

      // The certificate node is attached only when a certificate exists. The issuer node is always
      // attached, even when it holds only the issuer name text.
      if (Timestamp == true)
      {
        if (item.Certificate != null)
        {
          ItemDto.CertificateTimeStamp = certUzelItem;
        }
        ItemDto.IssuerTimeStamp = issuerItem;
      }
      else
      {
        if (item.Certificate != null)
        {
          ItemDto.Certificate = certUzelItem;
        }
        ItemDto.Issuer = issuerItem;
      }
    }

    /// <summary>
    /// Fills item.SignedTimeStamp from a timestamp verification result. Each call replaces the
    /// previous SignedTimeStamp and its certificate and issuer nodes, so with several timestamp
    /// children the last one processed remains.
    /// </summary>
    private void CreateTimestampNode(GWflOverInfoItem timeStamp, bool isPartOfSignature, GOveritPodpisItemDto item)
    {
      item.SignedTimeStamp = new GSignedTimeStampDto();
      GSignedTimeStampDto timestampItem = item.SignedTimeStamp;

      timestampItem.Child = true;
      // The label is chosen by isPartOfSignature and is followed by the timestamp's sign date in
      // local time with offset.
      timestampItem.TimeStamp = string.Format("{0} ({1})", isPartOfSignature ? GResources.GetResourceText(32000015)
        : GResources.GetResourceText(32000016), GSecServiceCommon.DateToLocalWithOffset(timeStamp.SignDate));
      timestampItem.TimeStampIcon = GetSignatureValidityImageKey(timeStamp);

      // There are four outcomes. Valid with a good certificate gives Valid. IsCompletelyValid true
      // with a failed certificate result gives Error with certificate and status text. Null gives
      // Warning, and false gives Error with the status.
      if ((timeStamp.IsCompletelyValid.GetValueOrDefault()) && timeStamp.CertifikatValidationInfo.Result)
      {
        timestampItem.Validity = GResources.GetResourceText(29350037);
        timestampItem.ValidityIcon = GSignatureVerifyValidityEnum.Valid;
      }
      else if (timeStamp.IsCompletelyValid.GetValueOrDefault())
      {
        timestampItem.Validity = GResources.GetResourceText(32000017, timeStamp.CertifikatValidationInfo.CertValidityText, timeStamp.Status);
        timestampItem.ValidityIcon = GSignatureVerifyValidityEnum.Error;
      }
      else if (timeStamp.IsCompletelyValid == null)
      {
        // In the undetermined case, the status text is replaced by the certificate validity and
        // reason whenever validation info exists.
        timestampItem.Validity = GResources.GetResourceText(32000018, timeStamp.Status);
        if (timeStamp.CertifikatValidationInfo != null)
        {
          timestampItem.Validity = GResources.GetResourceText(32000019, timeStamp.CertifikatValidationInfo.CertValidityText, timeStamp.CertifikatValidationInfo.ReasonText);
        }
        timestampItem.ValidityIcon = GSignatureVerifyValidityEnum.Warning;
      }
      else
      {
        timestampItem.Validity = GResources.GetResourceText(32000020, timeStamp.Status);
        timestampItem.ValidityIcon = GSignatureVerifyValidityEnum.Error;
      }

      if (timeStamp.CertifikatValidationInfo != null)
      {
        CreateCertificateInfoNode(true, timeStamp, item);
      }
    }

    /// <summary>
    /// Converts verification results into the DTO shown to the user. Empty input, or one item whose
    /// expanded structure is a single unsigned entry, counts as unsigned: IsSigned is set false and
    /// Items stays null. Otherwise each item yields one GOveritPodpisItemDto in input order.
    /// </summary>
    public GOveritPodpisDto SetVerifyItemsDto(GWflOverInfoItem[] verifyItems)
    {
      GOveritPodpisDto result = new GOveritPodpisDto();

      if (verifyItems == null || verifyItems.Length == 0)
      {
        Log.Info("Soubor není podepsán. (verifyItems == null || verifyItems.Length == 0)");
        result.IsSigned = false;

        return result;
      }

      if (verifyItems.Length == 1)
      {
        var item = verifyItems[0];
        if (item.ExpandedStructure.Count == 1 && !item.ExpandedStructure[0].IsSigned)
        {
          Log.Info("Soubor není podepsán. (Item.ExpandedStructure.Count == 1 && Item.ExpandedStructure[0].IsSigned == false)");
          result.IsSigned = false;

          return result;
        }
      }

      result.Items = new List<GOveritPodpisItemDto>();

      GWflEle wflEle = new GWflEle();

      foreach (var item in verifyItems)
      {
        GOveritPodpisItemDto ItemDto = new GOveritPodpisItemDto();

        // Identifiers are copied only when they have a value, so absent ones keep the DTO
        // defaults.
        if (item.Root.Ixb.HasValue()) ItemDto.RootIxb = item.Root.Ixb;
        if (item.Ixb.HasValue()) ItemDto.Ixb = item.Ixb;
        if (item.IxsUloOrig.HasValue()) ItemDto.IxsUloOrig = item.IxsUloOrig;
        if (item.VerifFileName.HasValue()) ItemDto.VerifFileName = item.VerifFileName;


        // Plugin and ProtocolId start as default resource texts; Plugin is replaced when the item
        // names one.
        ItemDto.Plugin = GResources.GetResourceText(32000055);

        if (item.Plugin.HasValue)
          ItemDto.Plugin = item.Plugin.ToString();

        ItemDto.ProtocolId = GResources.GetResourceText(32000056);
        if (item.Protocols != null)
        {
          // A protocol without data sets a message, and one with data sets the file name (with and
          // without extension) and the data. The loop stops at the first file name containing
          // "pdf" in any letter case and stores its Ixb on the item and on result. As a result,
          // result.IxbProt holds the value from the last item that had such a protocol.
          foreach (var p in item.Protocols)
          {
            var extension = p.Filename;
            if (p.Data == null)
            {
              ItemDto.ProtocolMessage = GResources.GetResourceText(32000058);
            }
            else
            {
              ItemDto.Filename = System.IO.Path.GetFileNameWithoutExtension(p.Filename);
              ItemDto.FilenameExt = p.Filename;
            }

            if (p.Data != null)
              ItemDto.Data = p.Data;

            if (extension.ToLower().Contains("pdf"))
            {
              ItemDto.IxbProt = p.Ixb;
              result.IxbProt = p.Ixb;
              break;
            }
          }
        }

        ItemDto.SignStandard = item.GetSignStandard();
        ItemDto.RevocationInfo = item.GetRevocationInfoTypeText(false);
        ItemDto.LtvCompletitionState = new GWflSecurity().GetLtvTypeText(item.GetPAdESLevel());

        // Subject starts with a resource text. With a certificate it becomes prefix + " " + name,
        // plus ", " + email when present. Without a certificate it becomes prefix + " - ", and a
        // certificate with no simple name leaves only the prefix.
        GString subjecttext = GResources.GetResourceText(32000057);
        if (item.Certificate != null)
        {
          if (item.Certificate.SubjectSimpleName != null)
          {
            subjecttext += " " + item.Certificate.SubjectSimpleName;

            if (item.Certificate.Email != null)
            {
              subjecttext += ", " + item.Certificate.Email;
            }
          }
        }
        else
        {
          subjecttext += " - ";
        }

        ItemDto.Subject = subjecttext;
        ItemDto.SubjectIcon = GetSignatureValidityImageKey(item);

        ItemDto.ValidationSign = new GValidationSignDto();

        // Both branches show the same signature type text. On failure, only the out flag of
        // GetNotValidText is used, to choose Error over Warning.
        if ((item.IsCompletelyValid.GetValueOrDefault()) && item.CertifikatValidationInfo.Result)
        {
          ItemDto.ValidationSign.State = true;
          ItemDto.ValidationSign.Icon = GSignatureVerifyValidityEnum.Valid;
          ItemDto.ValidationSign.Text = item.GetSignatureTypeText(true);
        }
        else
        {
          bool isError;
          item.GetNotValidText(out isError);
          ItemDto.ValidationSign.State = false;
          ItemDto.ValidationSign.Text = item.GetSignatureTypeText(true);
          ItemDto.ValidationSign.Icon = isError ? GSignatureVerifyValidityEnum.Error : GSignatureVerifyValidityEnum.Warning;
        }

        // A missing verification time is filled with the server time, and the value is written
        // back into the input item, not only into the DTO.
        if (item.VerificationTime == null)
        {
          GGinscas gginscas = new GGinscas();
          DateTime serverDeteTimeResult = gginscas.GetServerDateTime(false).BaseValue;
          item.VerificationTime = GSecServiceCommon.CheckDateTimeKind(serverDeteTimeResult, DateTimeKind.Local);
        }

        ItemDto.VerificationTime = GResources.GetResourceText(32000010, GSecServiceCommon.DateToLocalWithOffset(item.VerificationTime));

        // The decisive moment is shown only for a valid signature with a known VerifiedToTime, and
        // its type suffix is omitted for Unspecified.
        if (item.SigValid == true)
        {
          if (item.VerifiedToTime != null)
          {
            ItemDto.DecisiveMoment = new GDecisiveMomentDto();
            GString verifToTime = GSecServiceCommon.DateToLocalWithOffset(item.VerifiedToTime);

            ItemDto.DecisiveMoment.Text = GResources.GetResourceText(32000011, verifToTime);

            if (item.VerifDateType != GVerifiedToTimeType.Unspecified)
            {
              ItemDto.DecisiveMoment.Type = GetVerifDateTypeText(item.VerifDateType);
            }
          }
        }

        ItemDto.SignatureDetail = new GSignatureDetailDto();
        ItemDto.SignDate = GResources.GetResourceText(32000059, GSecServiceCommon.DateToLocalWithOffset(item.SignDate));
        ItemDto.SignatureDetail.Text = item.SigValid ? GResources.GetResourceText(32000012) : GResources.GetResourceText(32000013);

        // The detail icon is set only for an invalid signature; valid ones keep the DTO default.
        if (!item.SigValid) ItemDto.SignatureDetail.Icon = GSignatureVerifyValidityEnum.Warning;

        // Timestamps nested under the item are rendered through CreateTimestampNode. An item that
        // is itself a timestamp and has no children gets only a fixed text with Child false.
        if (item.Child != null && item.Child.Count > 0)
        {
          foreach (GWflOverInfoItem timeStamp in item.Child)
          {
            if (timeStamp.TypOvereni == ElpCasRazitkoEnum.CasoveRazitko)
            {
              CreateTimestampNode(timeStamp, true, ItemDto);
            }
          }
        }
        else if (item.TypOvereni == ElpCasRazitkoEnum.CasoveRazitko)
        {
          ItemDto.SignedTimeStamp = new GSignedTimeStampDto();
          ItemDto.SignedTimeStamp.Child = false;
          ItemDto.SignedTimeStamp.TimeStamp = GResources.GetResourceText(32000014);
        }

        if (item.CertifikatValidationInfo != null && item.CertifikatValidationInfo.IsRevocationInfoEmbedded)
        {
          ItemDto.RevocationInfoEmbedded = GResources.GetResourceText(32000060, item.GetRevocationInfoTypeText(true));
        }

        // Certificate and issuer nodes are built only when validation info exists, because
        // CreateCertificateInfoNode reads it without a null check.
        if (item.CertifikatValidationInfo != null)
        {
          CreateCertificateInfoNode(false, item, ItemDto);
        }

        result.Items.Add(ItemDto);
      }
      return result;
    }
  }
}
