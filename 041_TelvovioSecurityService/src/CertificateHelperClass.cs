/*
 * Turns X.509 certificate extensions, read through the library's SBX509Ext and SBRDN types, into
 * readable text, and groups certificates into issuer chains. The extension methods build their
 * text with AddSt, which joins pieces with a separator. General names go through a Hashtable,
 * where AddValue merges values under one label and GetHashTableText flattens them into
 * "label=values;" pairs. GCertChainSupport builds GCertChain objects from a flat set by matching a
 * certificate's Issuer to a parent's Subject, and uses them to choose certificates for signing.
 * GCertMSStore looks up one certificate in a platform X509Store by serial number or thumbprint.
 */
using nsoftware.SecureBlackbox;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Telvovio.Security.Service {
  /// <summary>
  /// Static helpers that keep no state, so each method can be called on its own with the library's
  /// extension objects.
  /// </summary>
  public class GCertExtensionEncoder {

    /// <summary>
    /// Joins AddSt onto St with Separator between them, so callers can start from "" and append in
    /// a loop without a leading separator. For example, AddSt("a", "b", ", ") gives "a, b" and
    /// AddSt("", "b", ", ") gives "b".
    /// </summary>
    public static string AddSt(string St, string AddSt, string Separator) {
      string tmpSt = "";
      if (St != "") {
        tmpSt = St + Separator + AddSt;
      }
      else {
        tmpSt = AddSt;
      }

      // An empty or null addition discards the joined text and keeps St as it was, so AddSt("a",
      // "", ", ") gives "a" rather than "a, ".
      if ((AddSt == "") || (AddSt == null)) {
        tmpSt = St;
      }

      // Reached when St is null and nothing is added: AddSt(null, null, ", ") first builds ", ",
      // then falls back to St, which is null, and this step turns it into "".
      if (tmpSt == null) {
        tmpSt = "";
      }

      // Applies to the whole accumulated string, not just the join point, so a part ending in
      // "\r\n" joined with "\r\n" leaves no blank line. It is a single pass, so three line breaks
      // in a row become two.
      tmpSt = tmpSt.Replace("\r\n\r\n", "\r\n");
      return tmpSt;
    }

    /// <summary>
    /// Renders each byte as lowercase hex without zero padding, each followed by a space. For
    /// example, { 0x0A, 0xFF, 0x05 } becomes "a ff 5 " with a trailing space, and null gives "".
    /// </summary>
    public static string BuildHexString(byte[] St) {
      if (St == null) {
        return "";
      }

      String tmpSt = "";
      for (int i = 0; i <= St.Length - 1; i++) {
        tmpSt = tmpSt + St[i].ToString("x") + " ";
      }
      return tmpSt;

    }

    /// <summary>
    /// Lists each attribute of the RDN as "OID=hexbytes" joined by ", ". The OID is turned into
    /// text by OIDToStr, while the value is shown as raw bytes through BuildHexString rather than
    /// decoded.
    /// </summary>
    public static string GetRDNValue(SBRDN.TElRelativeDistinguishedName Value) {
      string Result = null;
      int i = 0;
      Result = "";

      for (i = 0; (i <= (Value.Count - 1)); i++) {
        Result = GCertExtensionEncoder.AddSt(Result, SBStrUtils.__Global.OIDToStr(Value.get_OIDs(i)) + "=" + GCertExtensionEncoder.BuildHexString(Value.get_Values(i)), ", ");
      }
      return Result;
    }

    /// <summary>
    /// Flattens the table into "key=value;" pairs, with the semicolons as the only separators.
    /// Hashtable enumeration does not follow insertion order, so the pairs may come out in a
    /// different order from the one in which they were added.
    /// </summary>
    public static string GetHashTableText(ref System.Collections.Hashtable Hash) {
      string _Result = "";
      foreach (System.Object o in Hash.Keys) {
        if (o != null) {
          _Result = _Result + o.ToString() + "=" + Hash[o].ToString() + ";";
        }
      }
      return _Result;
    }

    /// <summary>
    /// Records Value under Key, appending with a comma when the key already holds text: adding "a"
    /// and then "b" under "DNS" stores "a,b". Null or empty values are ignored, so no key is
    /// created for them.
    /// </summary>
    public static void AddValue(ref System.Collections.Hashtable Hash, string Key, string Value) {
      if (Value == null) {
        return;
      }

      if (Value.Length == 0) {
        return;
      }

      string tmpValue = "";
      // A failure while reading the existing entry, such as a stored null whose ToString throws,
      // counts as no prior value, so the new value replaces it.
      try {
        if (Hash.ContainsKey(Key)) {
          tmpValue = Hash[Key].ToString();
        }
        else {
          tmpValue = "";
        }
      }
      catch (Exception) {
        tmpValue = "";
      }

      if (tmpValue.Length == 0) {
        tmpValue = Value;
      }
      else {
        tmpValue = tmpValue + "," + Value;
      }

      Hash[Key] = tmpValue;
    }

    /// <summary>
    /// Adds the value of one general name to Target under a label chosen by its NameType, then
    /// returns the text of the whole table, including entries added by earlier calls that used the
    /// same Target. A name type not handled here adds nothing but still returns the existing text.
    /// </summary>
    public static string GetGeneralName(ref System.Collections.Hashtable Target, SBX509Ext.TElGeneralName Name, string StartTag) {
      if (Name.NameType == SBX509Ext.TSBGeneralName.gnRFC822Name) {
        GCertExtensionEncoder.AddValue(ref Target, "RFC822", Name.RFC822Name);

      }
      else if (Name.NameType == SBX509Ext.TSBGeneralName.gnDNSName) {
        GCertExtensionEncoder.AddValue(ref Target, "DNS", Name.DNSName);

      }
      else if (Name.NameType == SBX509Ext.TSBGeneralName.gnDirectoryName) {
        // A directory name's value comes from GetRDNValue, so it contains ", " inside the
        // comma-joined list held for the key.
        GCertExtensionEncoder.AddValue(ref Target, "Directory", GCertExtensionEncoder.GetRDNValue(Name.DirectoryName));

      }
      else if (Name.NameType == SBX509Ext.TSBGeneralName.gnEdiPartyName) {
        // An EDI party name adds two separate keys, one for the assigner and one for the party
        // name, and either is skipped when empty.
        GCertExtensionEncoder.AddValue(ref Target, "EdiPartyNameAssigner", Name.EdiPartyName.NameAssigner);
        GCertExtensionEncoder.AddValue(ref Target, "EdiPartyPartyName", Name.EdiPartyName.PartyName);

      }
      else if (Name.NameType == SBX509Ext.TSBGeneralName.gnUniformResourceIdentifier) {
        GCertExtensionEncoder.AddValue(ref Target, "URI", Name.UniformResourceIdentifier);

      }
      else if (Name.NameType == SBX509Ext.TSBGeneralName.gnIPAddress) {
        GCertExtensionEncoder.AddValue(ref Target, "IPAddress", Name.IpAddress);

      }
      else if (Name.NameType == SBX509Ext.TSBGeneralName.gnRegisteredID) {
        GCertExtensionEncoder.AddValue(ref Target, "RegisteredID", GCertExtensionEncoder.BuildHexString(Name.RegisteredID));

      }
      else if (Name.NameType == SBX509Ext.TSBGeneralName.gnOtherName) {
        // The stored value here is itself "OID=hexbytes", so it contains an "=" inside the pair
        // that GetHashTableText writes.
        GCertExtensionEncoder.AddValue(ref Target, "OtherName", SBStrUtils.__Global.OIDToStr(Name.OtherName.OID) + "=" + GCertExtensionEncoder.BuildHexString(Name.OtherName.Value));

      }
      else if (Name.NameType == SBX509Ext.TSBGeneralName.gnUnknown) {
        GCertExtensionEncoder.AddValue(ref Target, "Unknown", "Unknown");

      }

      return GetHashTableText(ref Target);

    }

    /// <summary>
    /// Feeds every name into one shared table, so the text from the last iteration already holds
    /// all the names, merged per label. For example, two DNS names and a URI give "DNS=a,b;URI=u;"
    /// in hash order. An empty collection leaves the result as "".
    /// </summary>
    public static string GetGeneralNames(SBX509Ext.TElGeneralNames Names, string StartTag) {
      System.Collections.Hashtable Target = new System.Collections.Hashtable();

      string _Result = "";
      int i = 0;
      for (i = 0; (i <= (Names.Count - 1)); i++) {
        _Result = GCertExtensionEncoder.GetGeneralName(ref Target, Names.get_Names(i), StartTag);
      }
      return _Result;
    }

    public static string GetNameConstraint(SBX509Ext.TElNameConstraint C, string StartTag) {
      System.Collections.Hashtable Target = new System.Collections.Hashtable();
      // Each subtree uses a fresh table, so entries from different subtrees never merge. The
      // output is the base name text, then "Minimum=" and "Maximum=" each on its own line.
      string _Result = GCertExtensionEncoder.AddSt(GCertExtensionEncoder.GetGeneralName(ref Target, C.Base, StartTag), "Minimum=" + C.Minimum.ToString(), "\r\n");
      return GCertExtensionEncoder.AddSt(_Result, "Maximum=" + C.Maximum.ToString(), "\r\n");
    }

    /// <summary>
    /// For example, two descriptions give "URI=x;\r\nURI=y;\r\nAccess Method=m1, m2". Each method
    /// is rendered by OIDToStr and listed in the same order as its location.
    /// </summary>
    public static string GetAuthorityInformationAccess(SBX509Ext.TElAuthorityInformationAccessExtension Ext) {
      string _Result = "";
      string tmpAccessMethod = "";

      // Each access description is parsed into a fresh table whose text is added to the result,
      // and the collected access methods are appended at the end.
      for (int i = 0; (i <= (Ext.Count - 1)); i++) {

        System.Collections.Hashtable k1 = new System.Collections.Hashtable();
        _Result = GCertExtensionEncoder.AddSt(_Result, GetGeneralName(ref k1, Ext.get_AccessDescriptions(i).AccessLocation, "Access Location."), "\r\n");
        tmpAccessMethod = GCertExtensionEncoder.AddSt(tmpAccessMethod, SBStrUtils.__Global.OIDToStr(Ext.get_AccessDescriptions(i).AccessMethod), ", ");

      }

      // With no descriptions, no Access Method line is added and the result stays "".
      if (tmpAccessMethod != "") {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Access Method=" + tmpAccessMethod, "\r\n");
      }

      return _Result;
    }

    /// <summary>
    /// Adds the serial and the key identifier only when present, both as hex bytes, then the issuer
    /// names. An empty issuer collection gives "" from GetGeneralNames, which AddSt ignores, so no
    /// trailing line is added.
    /// </summary>
    public static string GetAuthorityKeyIdentifierValue(SBX509Ext.TElAuthorityKeyIdentifierExtension Ext) {
      string _Result = null;
      _Result = "";

      if (Ext.AuthorityCertSerial != null) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Authority Cert Serial=" + GCertExtensionEncoder.BuildHexString(Ext.AuthorityCertSerial), "\r\n");
      }

      if (Ext.KeyIdentifier != null) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Key Identifier=" + GCertExtensionEncoder.BuildHexString(Ext.KeyIdentifier), "\r\n");
      }

      _Result = GCertExtensionEncoder.AddSt(_Result, GCertExtensionEncoder.GetGeneralNames(Ext.AuthorityCertIssuer, "Authority Cert Issuer."), "\r\n");
      return _Result;
    }

    /// <summary>
    /// Gives text only for a CA, such as "Subject Type=CA, Path length constraint=0". A non-CA
    /// extension gives "", and its path length is not shown.
    /// </summary>
    public static string GetBasicConstraintValue(SBX509Ext.TElBasicConstraintsExtension Ext) {
      string _Result = null;
      if (Ext.CA == true) {
        _Result = "Subject Type=CA, Path length constraint=" + Ext.PathLenConstraint.ToString();
      }
      else {
        _Result = "";
      }
      return _Result;
    }

    /// <summary>
    /// For each policy, writes the first qualifier's CPS URI when it is non-empty, then the policy
    /// identifier. For policies with qualifiers it also writes the first qualifier's user notice:
    /// organization, notice numbers and explicit text. The identifier is shown as raw hex bytes,
    /// not through OIDToStr.
    /// </summary>
    public static string GetCertificatePoliciesValue(SBX509Ext.TElCertificatePoliciesExtension Ext) {
      string _Result = "";
      for (int i = 0; (i <= (Ext.Count - 1)); i++) {
        // Only the first qualifier of each policy is read; get_Qualifiers(0) is evaluated only
        // when a policy has qualifiers.
        if ((Ext.get_PolicyInformation(i).QualifierCount > 0) && (Ext.get_PolicyInformation(i).get_Qualifiers(0).CPSURI != "")) {
          _Result = GCertExtensionEncoder.AddSt(_Result, "CPS URI=" + Ext.get_PolicyInformation(i).get_Qualifiers(0).CPSURI, "\r\n");
        }

        _Result = GCertExtensionEncoder.AddSt(_Result, "Policy Identifier=" + GCertExtensionEncoder.BuildHexString(Ext.get_PolicyInformation(i).PolicyIdentifier), "\r\n");
        // Policies without qualifiers stop here, so get_Qualifiers(0) is never read for them
        // below.
        if (Ext.get_PolicyInformation(i).QualifierCount == 0) {
          continue;
        }
        SBX509Ext.TElUserNotice UserNotice = Ext.get_PolicyInformation(i).get_Qualifiers(0).UserNotice;
        if (UserNotice.Organization != "") {
          _Result = GCertExtensionEncoder.AddSt(_Result, "Organization=" + UserNotice.Organization, "\r\n");
        }

        string _Numbers = "";
        int k = 0;
        for (k = 0; (k <= (UserNotice.NoticeNumbersCount - 1)); k++) {
          // Notice numbers are written in lowercase hex and joined by spaces: the values 1 and 26
          // give "1 1a".
          _Numbers = GCertExtensionEncoder.AddSt(_Numbers, UserNotice.get_NoticeNumbers(k).ToString("x"), " ");
        }
        if (_Numbers != "") {
          _Result = GCertExtensionEncoder.AddSt(_Result, "Notice Numbers=" + _Numbers, "\r\n");
        }
        // Written even when the text is empty, so every policy that has a qualifier gets an
        // "Explicit Text=" line.
        _Result = GCertExtensionEncoder.AddSt(_Result, "Explicit Text=" + UserNotice.ExplicitText, "\r\n");
      }
      return _Result;
    }

    /// <summary>
    /// The returned text is _rst: for each point, its CRL issuer and name text, followed by a
    /// Reason line when any reason flag is present. _Result only collects the reason labels of the
    /// current point.
    /// </summary>
    public static string GetDistributionPointValue(SBX509Ext.TElCRLDistributionPointsExtension Ext) {
      string _Result = null;
      string _rst = "";
      for (int i = 0; (i <= (Ext.Count - 1)); i++) {
        SBX509Ext.TElDistributionPoint DistributionPoint = Ext.get_DistributionPoints(i);

        // The empty separator makes the two name texts run together. Each ends with ";", so the
        // pairs stay apart, as in "DNS=a;URI=b;".
        _rst = GCertExtensionEncoder.AddSt(_rst, GetGeneralNames(DistributionPoint.CRLIssuer, "CRL Issuer."), "");
        _rst = GCertExtensionEncoder.AddSt(_rst, GetGeneralNames(DistributionPoint.Name, "Name."), "");

        // Reset for each point, so reason labels from an earlier point are not repeated.
        _Result = "";
        // Each test copies ReasonFlags into an ArrayList and looks for an element equal to one
        // short value. Labels come out in the fixed order of these tests, so 0x2 and 0x4 give
        // "Reason=Key Compromise, CA Compromise".
        if (new System.Collections.ArrayList(DistributionPoint.ReasonFlags).Contains((short)0x1)) /*TSBCRLDistributionPointsExtensionReason.crlrReasonUnspecified*/ {
          _Result = GCertExtensionEncoder.AddSt(_Result, "Unspecified", ", ");
        }
        if (new System.Collections.ArrayList(DistributionPoint.ReasonFlags).Contains((short)0x2)) /*TSBCRLDistributionPointsExtensionReason.crlrReasonKeyCompromise*/ {
          _Result = GCertExtensionEncoder.AddSt(_Result, "Key Compromise", ", ");
        }
        if (new System.Collections.ArrayList(DistributionPoint.ReasonFlags).Contains((short)0x4)) /*TSBCRLDistributionPointsExtensionReason.crlrReasonCACompromise*/ {
          _Result = GCertExtensionEncoder.AddSt(_Result, "CA Compromise", ", ");
        }
        if (new System.Collections.ArrayList(DistributionPoint.ReasonFlags).Contains((short)0x8)) /*TSBCRLDistributionPointsExtensionReason.crlrReasonAffiliationChanged*/ {
          _Result = GCertExtensionEncoder.AddSt(_Result, "Affiliation Changed", ", ");
        }
        if (new System.Collections.ArrayList(DistributionPoint.ReasonFlags).Contains((short)0x10)) /*TSBCRLDistributionPointsExtensionReason.crlrReasonSuperseded*/ {
          _Result = GCertExtensionEncoder.AddSt(_Result, "Superseded", ", ");
        }
        if (new System.Collections.ArrayList(DistributionPoint.ReasonFlags).Contains((short)0x20)) /*TSBCRLDistributionPointsExtensionReason.crlrReasonCessationOfOperation*/ {
          _Result = GCertExtensionEncoder.AddSt(_Result, "Cessation Of Operation", ", ");
        }
        if (new System.Collections.ArrayList(DistributionPoint.ReasonFlags).Contains((short)0x40)) /*TSBCRLDistributionPointsExtensionReason.crlrReasonCertificateHold*/ {
          _Result = GCertExtensionEncoder.AddSt(_Result, "Certificate Hold", ", ");
        }
        if (new System.Collections.ArrayList(DistributionPoint.ReasonFlags).Contains((short)0x80)) /*TSBCRLDistributionPointsExtensionReason.crlrReasonObsolete1*/ {
          _Result = GCertExtensionEncoder.AddSt(_Result, "Obsolete1", ", ");
        }
        if (new System.Collections.ArrayList(DistributionPoint.ReasonFlags).Contains((short)0x100)) /*TSBCRLDistributionPointsExtensionReason.crlrReasonRemoveFromCRL*/ {
          _Result = GCertExtensionEncoder.AddSt(_Result, "Remove From CRL", ", ");
        }
        if (new System.Collections.ArrayList(DistributionPoint.ReasonFlags).Contains((short)0x200)) /*TSBCRLDistributionPointsExtensionReason.crlrReasonPrivilegeWithdrawn*/ {
          _Result = GCertExtensionEncoder.AddSt(_Result, "Privilege Withdrawn", ", ");
        }
        if (new System.Collections.ArrayList(DistributionPoint.ReasonFlags).Contains((short)0x400)) /*TSBCRLDistributionPointsExtensionReason.crlrReasonAACompromise*/ {
          _Result = GCertExtensionEncoder.AddSt(_Result, "AA Compromise", ", ");
        }
        if (_Result != "") {
          _rst = GCertExtensionEncoder.AddSt(_rst, "Reason=" + _Result, "\r\n");
        }
      }

      return _rst;
    }

    /// <summary>
    /// Lists the standard usages that are set, then always "Custom Usage : N", then each custom
    /// usage as hex bytes. Server and client authentication with no custom usages give "Server
    /// authentication, Client authentication, Custom Usage : 0".
    /// </summary>
    public static string GetExtendedKeyUsageValue(SBX509Ext.TElExtendedKeyUsageExtension Ext) {
      string _Result = null;
      int i = 0;
      _Result = "";
      if (Ext.ServerAuthentication == true) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Server authentication", ", ");
      }

      if (Ext.ClientAuthentication == true) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Client authentication", ", ");
      }

      if (Ext.CodeSigning == true) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Code signing", ", ");
      }

      if (Ext.EmailProtection == true) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "E-mail protection", ", ");
      }

      if (Ext.TimeStamping == true) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Time stamping", ", ");
      }

      _Result = GCertExtensionEncoder.AddSt(_Result, "Custom Usage : " + Ext.CustomUsageCount.ToString(), ", ");

      for (i = 0; (i <= (Ext.CustomUsageCount - 1)); i++) {
        _Result = GCertExtensionEncoder.AddSt(_Result, GCertExtensionEncoder.BuildHexString(Ext.get_CustomUsages(i)), ", ");
      }
      return _Result;
    }

    /// <summary>
    /// Lists the set usage flags as labels joined by ", " in this fixed order. With no flag set,
    /// the result is "".
    /// </summary>
    public static string GetKeyUsageValue(SBX509Ext.TElKeyUsageExtension Ext) {
      string _Result = null;
      _Result = "";

      if (Ext.DigitalSignature == true) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Digital signature", ", ");
      }

      if (Ext.NonRepudiation == true) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Non-repudation", ", ");
      }

      if (Ext.KeyEncipherment == true) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Key encipherment", ", ");
      }

      if (Ext.DataEncipherment == true) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Data encipherment", ", ");
      }

      if (Ext.KeyAgreement == true) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Key agreement", ", ");
      }

      if (Ext.KeyCertSign == true) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Certificate signing", ", ");
      }

      if (Ext.CRLSign == true) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "CRL signing", ", ");
      }

      if (Ext.EncipherOnly == true) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Encipher only", ", ");
      }

      if (Ext.DecipherOnly == true) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Decipher only", ", ");
      }
      return _Result;

    }

    /// <summary>
    /// Writes an "Excluded : " header followed by each excluded subtree, then a "Permitted : "
    /// header followed by each permitted subtree. A section whose count is zero is left out
    /// entirely.
    /// </summary>
    public static string GetNameConstraints(SBX509Ext.TElNameConstraintsExtension Ext) {
      string _Result = "";
      int i = 0;
      if (Ext.ExcludedCount > 0) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Excluded : ", "\r\n");
        for (i = 0; (i <= (Ext.ExcludedCount - 1)); i++) {
          _Result = GCertExtensionEncoder.AddSt(_Result, GCertExtensionEncoder.GetNameConstraint(Ext.get_ExcludedSubtrees(i), ""), "\r\n");
        }
      }

      if (Ext.PermittedCount > 0) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Permitted : ", "\r\n");
        int j;
        for (j = 0; (j <= (Ext.PermittedCount - 1)); j++) {
          _Result = GCertExtensionEncoder.AddSt(_Result, GCertExtensionEncoder.GetNameConstraint(Ext.get_PermittedSubtrees(j), ""), "\r\n");
        }
      }

      return _Result;
    }

    /// <summary>
    /// Formats the issuer alternative names like any other general name collection, in the same way
    /// as GetSubjectAltNameValue does for the subject.
    /// </summary>
    public static string GetIssuerAlternativeNameValue(SBX509Ext.TElAlternativeNameExtension Ext) {
      return GCertExtensionEncoder.GetGeneralNames(Ext.Content, "");
    }

    /// <summary>
    /// Tests the low seven bits of CertType, one label per bit. A value of 3 gives "SSL Client, SSL
    /// Server", and higher bits add nothing.
    /// </summary>
    public static string GetNetscapeCertType(SBX509Ext.TElNetscapeCertTypeExtension Ext) {
      int t = Ext.CertType;
      string _Result = "";
      if (((t & 1)) != 0) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "SSL Client", ", ");
      }

      if (((t & 2)) != 0) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "SSL Server", ", ");
      }

      if (((t & 4)) != 0) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "S/MIME", ", ");
      }

      if (((t & 8)) != 0) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Object Signing", ", ");
      }

      if (((t & 16)) != 0) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "SSL CA", ", ");
      }

      if (((t & 32)) != 0) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "S/MIME CA", ", ");
      }

      if (((t & 64)) != 0) {
        _Result = GCertExtensionEncoder.AddSt(_Result, "Object Signing CA", ", ");
      }
      return _Result;
    }

    /// <summary>
    /// Always returns both lines, each with the number as the extension reports it.
    /// </summary>
    public static string GetPolicyConstraintsValue(SBX509Ext.TElPolicyConstraintsExtension Ext) {
      return "Require Explicit Policy=" + Ext.RequireExplicitPolicy.ToString() + "\r\nInhibit Policy Mapping=" + Ext.InhibitPolicyMapping.ToString();
    }

    /// <summary>
    /// Collects issuer and subject policies into two parallel lists, so the n-th entry on each line
    /// belongs to the same mapping. Zero mappings give "Issuer Domain Policy=\r\nSubject Domain
    /// Policy=".
    /// </summary>
    public static string GetPoliciesMappingValue(SBX509Ext.TElPolicyMappingsExtension Ext) {
      string _Result = "";
      string _Result2 = "";
      for (int i = 0; (i <= (Ext.Count - 1)); i++) {
        _Result = GCertExtensionEncoder.AddSt(_Result, GCertExtensionEncoder.BuildHexString(Ext.get_Policies(i).IssuerDomainPolicy), ", ");
        _Result2 = GCertExtensionEncoder.AddSt(_Result2, GCertExtensionEncoder.BuildHexString(Ext.get_Policies(i).SubjectDomainPolicy), ", ");
      }
      return "Issuer Domain Policy=" + _Result + "\r\nSubject Domain Policy=" + _Result2;
    }

    public static string GetUsagePeriodValue(SBX509Ext.TElPrivateKeyUsagePeriodExtension Ext) {
      // Not after is written before Not before, each on its own line and formatted by the value's
      // own ToString.
      return "Not after=" + Ext.NotAfter.ToString() + "\r\nNot before=" + Ext.NotBefore.ToString();
    }

    public static string GetSubjectAltNameValue(SBX509Ext.TElAlternativeNameExtension Ext) {
      return GCertExtensionEncoder.GetGeneralNames(Ext.Content, "");
    }

    /// <summary>
    /// Returns the first RFC822 entry among the alternative names, or string.Empty when there is
    /// none; later RFC822 entries are ignored.
    /// </summary>
    public static string GetSubjectAltNameRFC822(SBX509Ext.TElAlternativeNameExtension Ext) {
      string rt = string.Empty;
      for (int i = 0; (i <= (Ext.Content.Count - 1)); i++) {
        SBX509Ext.TElGeneralName n = Ext.Content.get_Names(i);
        if (n.NameType == SBX509Ext.TSBGeneralName.gnRFC822Name) {
          rt = n.RFC822Name;
          break;
        }
      }
      return rt;
    }
  }

  /// <summary>
  /// Holds certificates in the order Add was called; GCertChainSupport adds the root first and then
  /// each certificate issued by the previous one. Clear and Dispose dispose every certificate held.
  /// </summary>
  public class GCertChain : IDisposable {
    private GCertificate[] moCertificates = new GCertificate[0];

    public GCertChain() {
    }

    public GCertChain(GCertificate RootCert) {
      this.Add(RootCert);
    }

    /// <summary>
    /// Disposes every held certificate before replacing the array, so a certificate passed to Add
    /// must not be used after Clear. The null check lets Clear run after Dispose has set the array
    /// to null.
    /// </summary>
    public void Clear() {
      if (moCertificates != null) {
        foreach (GCertificate cert in moCertificates) {
          cert.Dispose();
        }
      }
      moCertificates = new GCertificate[0];
    }

    public void Add(GCertificate cert) {
      // Grows the array by one on each call, copying it each time.
      Array.Resize(ref moCertificates, moCertificates.Length + 1);
      moCertificates[moCertificates.Length - 1] = cert;
    }

    public GCertificate[] Certificates {
      get {
        return moCertificates;
      }
      // Replaces the array without disposing the certificates that were in it before.
      set {
        moCertificates = value;
      }
    }

    public GCertificate RootCertificate {
      get {
        // An empty chain has no root, so null is returned.
        if (moCertificates.Length > 0) {
          return moCertificates[0];
        }
        else {
          return null;
        }
      }
    }

    public GCertificate LastCertificate {
      get {
        if (moCertificates.Length > 0) {
          return moCertificates[moCertificates.Length - 1];
        }
        else {
          return null;
        }
      }
    }

    #region IDisposable Members

    /// <summary>
    /// A second Dispose also works: Clear sees null, creates an empty array, and this line sets it
    /// back to null.
    /// </summary>
    public void Dispose() {
      this.Clear();
      moCertificates = null;
    }

    #endregion IDisposable Members
  }

  /// <summary>
  /// Splits a flat set of certificates into chains, one per self-signed certificate, and keeps them
  /// in moCertChain. Disposing it disposes every chain and therefore every chained certificate.
  /// </summary>
  public class GCertChainSupport : IDisposable {
    private GCertChain[] moCertChain = new GCertChain[0];

    public GCertChainSupport(GCertificate[] certset) {
      this.Process(certset);
    }

    public GCertChainSupport() {
    }

    /// <summary>
    /// Takes the self-signed certificates out as chain roots, then extends each chain from the ones
    /// that remain. A placed certificate is removed, so it belongs to at most one chain, and one
    /// with no path to a self-signed root ends up in no chain. A second call replaces moCertChain
    /// without disposing the earlier chains.
    /// </summary>
    public void Process(GCertificate[] certset) {
      Dictionary<Int32, GCertificate> certdict = new Dictionary<int, GCertificate>();
      foreach (GCertificate cert in certset) {
        // Using certdict.Count as the key gives consecutive keys 0, 1, 2, which
        // FindRootsAndDeleteFromDict relies on to look up entries by position.
        certdict.Add(certdict.Count, cert);
      }

      moCertChain = this.FindRootsAndDeleteFromDict(certdict);

      for (Int32 i = 0; i < moCertChain.Length; i++) {
        this.BuildSingleChain(ref moCertChain[i], certdict);
      }
    }

    /// <summary>
    /// Finds ROOT certificates in certificates collection and
    /// returns chains Items for each ROOT.
    /// Root certificates are removed from CertDict
    /// </summary>
    private GCertChain[] FindRootsAndDeleteFromDict(Dictionary<Int32, GCertificate> CertDict) {
      GCertChain[] rt = new GCertChain[0];
      Int32[] ri = new Int32[0];
      // Indexing by indx works because the keys are still exactly 0..Count-1 here. Removal waits
      // for the second loop, since removing during this scan would shrink Count and leave gaps in
      // the keys.
      for (Int32 indx = 0; indx < CertDict.Count; indx++) {
        GCertificate cert = CertDict[indx];
        // Self-signed is decided by exact string equality of Subject and Issuer.
        if (cert.Subject == cert.Issuer) {
          Array.Resize(ref ri, ri.Length + 1);
          ri[ri.Length - 1] = indx;
        }
      }

      for (Int32 i = 0; i < ri.Length; i++) {
        Array.Resize(ref rt, rt.Length + 1);
        rt[rt.Length - 1] = new GCertChain(CertDict[ri[i]]);
        CertDict.Remove(ri[i]);
      }

      return rt;
    }

    /// <summary>
    /// Walks down from the root, each time taking one certificate whose Issuer equals the current
    /// Subject and making it the new parent. When a parent has several children, only the first one
    /// found is followed; the others stay in the dictionary. Each step removes a certificate, so
    /// the loop ends after at most Count steps.
    /// </summary>
    private void BuildSingleChain(ref GCertChain CChain, Dictionary<Int32, GCertificate> CertDict) {
      GCertificate CrtParent = CChain.RootCertificate;
      while (true) {
        Int32 Childi = this.FindChild(CrtParent, CertDict);
        if (Childi < 0) {
          break; //no more children found
        }

        CChain.Add(CertDict[Childi]);
        CrtParent = CertDict[Childi];
        CertDict.Remove(Childi);
      }
    }

    /// <summary>
    /// vrati-ID certifikatu v dictionarysetu, co je podpisan parentem, vrati -1 pokud nenalezne
    /// </summary>
    private Int32 FindChild(GCertificate parent, Dictionary<Int32, GCertificate> CertDict) {
      // Matching is exact string equality, unlike FindParent, which trims and upper-cases both
      // sides. The first match in dictionary enumeration order wins.
      Int32 rt = -1;
      foreach (Int32 id in CertDict.Keys) {
        if (CertDict[id].Issuer == parent.Subject) {
          rt = id;
          break;
        }
      }

      return rt;
    }

    public GCertChain[] CertChains {
      get {
        // Holds the chains from the last Process call; it is empty when Process has not run.
        return moCertChain;
      }
    }

    /// <summary>
    /// Vrati pole certifikatu, co se hodi k podepsani
    /// </summary>
    public static GCertificate[] GetCrtsOfSign(GCertificate[] allcerts) {
      if (allcerts == null) {
        return null;
      }

      if (allcerts.Length == 0) {
        return allcerts;
      }

      // A single certificate is returned as it is when Signing is set, or an empty array
      // otherwise; no chain is built.
      if (allcerts.Length == 1) {
        if (allcerts[0].Signing == true) {
          return allcerts;
        }
        return new GCertificate[0];
      }

      GCertificate[] rt = null;

      if ((allcerts != null) && (allcerts.Length > 0)) {
        // Takes a shallow copy of the first chain whose last certificate has Signing set, so the
        // result runs from the root to the signer and holds the same objects as allcerts. Each
        // chain holds at least its root, so LastCertificate is never null here. Disposing chsup
        // would dispose these certificates through GCertChain.Clear.
        GCertChainSupport chsup = new GCertChainSupport(allcerts);
        foreach (GCertChain chain in chsup.CertChains) {
          if (chain.LastCertificate.Signing) {
            rt = (GCertificate[])chain.Certificates.Clone();
            break;
          }
        }
      }

      // When no chain ends in a signing certificate, for example when the set has no self-signed
      // certificate, the result is every certificate with Signing set, in input order and without
      // issuers.
      if (rt == null) {
        rt = new GCertificate[0];
        foreach (GCertificate cert in allcerts) {
          if (cert.Signing) {
            Array.Resize(ref rt, rt.Length + 1);
            rt[rt.Length - 1] = cert;
          }
        }
      }

      return rt;
    }

    /// <summary>
    /// Returns the first certificate in cset whose Subject equals c's Issuer after both are trimmed
    /// and upper-cased, or null when none does.
    /// </summary>
    private static GCertificate FindParent(GCertificate c, GCertificate[] cset) {
      GCertificate rt = null;
      foreach (GCertificate x in cset) {
        if (x.Subject.ToUpper().Trim() == c.Issuer.ToUpper().Trim()) {
          rt = x;
          break;
        }
      }

      return rt;
    }

    /// <summary>
    /// Copies the values to an array, runs the array overload, and re-keys the result 0..n-1 in a
    /// new dictionary, leaving the input dictionary unchanged. An empty input gives an empty
    /// dictionary.
    /// </summary>
    public static Dictionary<Int32, GCertificate> GetCrtsOfSign(Dictionary<Int32, GCertificate> allcertsDict) {
      GCertificate[] certarr = new GCertificate[allcertsDict.Values.Count];

      allcertsDict.Values.CopyTo(certarr, 0);
      GCertificate[] tmpResult = GCertChainSupport.GetCrtsOfSign(certarr);
      Dictionary<Int32, GCertificate> rt = new Dictionary<int, GCertificate>();
      Int32 i = 0;
      foreach (GCertificate cert in tmpResult) {
        rt.Add(i, cert);
        i++;
      }
      return rt;
    }

    /// <summary>
    /// Upravi certificate dictionary na seznam Prarent Certifikatu, ktery s nimi korespondutji
    /// (pro podepisovani)
    /// </summary>
    public static void GetCrtsOfSign(ref Dictionary<Int32, GCertificate> Certificates) {
      // Replaces the caller's dictionary contents with the selected certificates keyed 0..n-1, so
      // the original keys are lost.
      GCertificate[] tmparr = new GCertificate[Certificates.Count];
      int i = 0;
      foreach (GCertificate c in Certificates.Values) {
        tmparr[i] = c;
        i++;
      }

      GCertificate[] tRes = GCertChainSupport.GetCrtsOfSign(tmparr);
      // Clear runs only after the selection, because the selection reads the array copied above.
      Certificates.Clear();
      for (i = 0; i < tRes.Length; i++) {
        Certificates.Add(i, tRes[i]);
      }
    }

    public static Dictionary<Int32, GCertificate> GetCrtsOfSignX(Dictionary<Int32, GCertificate> Certificates) {
      // tRes refers to the same dictionary as Certificates, so the caller's dictionary is
      // rewritten in place and that same object is returned.
      Dictionary<int, GCertificate> tRes = Certificates;
      GCertChainSupport.GetCrtsOfSign(ref tRes);
      return tRes;
    }

    #region IDisposable Members

    /// <summary>
    /// Disposing each chain disposes its certificates, including those the caller passed to
    /// Process. The null check lets a second Dispose pass without error.
    /// </summary>
    public void Dispose() {
      if (moCertChain != null) {
        foreach (GCertChain ch in moCertChain) {
          ch.Dispose();
        }
      }

      moCertChain = null;
    }

    #endregion IDisposable Members
  }

  /// <summary>
  /// Static lookups in a platform certificate store; each returns the first matching certificate or
  /// null.
  /// </summary>
  public class GCertMSStore {
    /// <summary>
    /// Opens the store read-only and compares serial numbers as text after trimming and
    /// upper-casing both sides, so "0a1b" matches "0A1B". Returns null when nothing matches.
    /// </summary>
    public static System.Security.Cryptography.X509Certificates.X509Certificate2 GetCertificateByID(string certID, System.Security.Cryptography.X509Certificates.StoreName storename, System.Security.Cryptography.X509Certificates.StoreLocation storelocation) {
      System.Security.Cryptography.X509Certificates.X509Certificate2 rt = null;

      System.Security.Cryptography.X509Certificates.X509Store crtstore = new System.Security.Cryptography.X509Certificates.X509Store(storename, storelocation);
      crtstore.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadOnly);
      foreach (System.Security.Cryptography.X509Certificates.X509Certificate2 tmpc in crtstore.Certificates) {
        if (tmpc.SerialNumber.Trim().ToUpper() == certID.Trim().ToUpper()) {
          rt = tmpc;
          break;
        }
      }
      return rt;
    }

    /// <summary>
    /// Compares thumbprints in the same case- and space-insensitive way, after passing the input
    /// through GCertStore.TrimTPrint. Returns the first match, or null.
    /// </summary>
    public static System.Security.Cryptography.X509Certificates.X509Certificate2 GetCertificateByTPrint(string aCertTPrint, System.Security.Cryptography.X509Certificates.StoreName storename, System.Security.Cryptography.X509Certificates.StoreLocation storelocation) {
      string tPrint = GCertStore.TrimTPrint(aCertTPrint);

      System.Security.Cryptography.X509Certificates.X509Certificate2 rt = null;

      System.Security.Cryptography.X509Certificates.X509Store crtstore = new System.Security.Cryptography.X509Certificates.X509Store(storename, storelocation);
      crtstore.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadOnly);
      foreach (System.Security.Cryptography.X509Certificates.X509Certificate2 tmpc in crtstore.Certificates) {
        if (string.Compare(tmpc.Thumbprint.Trim().ToUpper(), tPrint.Trim().ToUpper(), false) == 0) {
          rt = tmpc;
          break;
        }
      }

      return rt;
    }
  }
}
