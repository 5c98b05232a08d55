// Stand-in for SecureBlackbox (SecureBlackbox.dll), namespace SBX509Ext: the certificate extensions
// of TElX509Certificate, read from the DER of the certificate's extensions (X509Certificate2.Extensions).
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using SBStandIn;

namespace SBX509Ext
{
    /// <summary>The choice of a GeneralName.</summary>
    public enum TSBGeneralName
    {
        gnRFC822Name,
        gnDNSName,
        gnDirectoryName,
        gnEdiPartyName,
        gnUniformResourceIdentifier,
        gnIPAddress,
        gnRegisteredID,
        gnOtherName,
        gnUnknown
    }

    public class TElOtherName
    {
        public byte[] OID;
        public byte[] Value;
    }

    public class TElEDIPartyName
    {
        public string NameAssigner = "";
        public string PartyName = "";
    }

    /// <summary>A GeneralName (RFC 5280).</summary>
    public class TElGeneralName
    {
        public TSBGeneralName NameType = TSBGeneralName.gnUnknown;
        public string UniformResourceIdentifier = "";
        public string RFC822Name = "";
        public string DNSName = "";
        public string IpAddress = "";
        public SBRDN.TElRelativeDistinguishedName DirectoryName;
        public TElEDIPartyName EdiPartyName = new TElEDIPartyName();
        public byte[] RegisteredID;
        public TElOtherName OtherName = new TElOtherName();

        internal static TElGeneralName From(DerNode n)
        {
            TElGeneralName g = new TElGeneralName();
            switch (n.TagNumber)
            {
                case 0:
                    // otherName [0] { type-id OID, value [0] EXPLICIT ANY }
                    g.NameType = TSBGeneralName.gnOtherName;
                    var on = n.Children;
                    g.OtherName.OID = on.Count > 0 ? on[0].Content : null;
                    g.OtherName.Value = on.Count > 1 ? on[1].Content : null;
                    break;
                case 1: g.NameType = TSBGeneralName.gnRFC822Name; g.RFC822Name = n.AsString(); break;
                case 2: g.NameType = TSBGeneralName.gnDNSName; g.DNSName = n.AsString(); break;
                case 4:
                    // directoryName [4] EXPLICIT Name
                    g.NameType = TSBGeneralName.gnDirectoryName;
                    g.DirectoryName = new SBRDN.TElRelativeDistinguishedName(new X500DistinguishedName(n.Children[0].Encoded));
                    break;
                case 5:
                    // ediPartyName [5] { nameAssigner [0] OPTIONAL, partyName [1] } (DirectoryStrings, explicit)
                    g.NameType = TSBGeneralName.gnEdiPartyName;
                    foreach (DerNode part in n.Children)
                    {
                        string text = part.Constructed && part.Children.Count > 0 ? part.Children[0].AsString() : part.AsString();
                        if (part.TagNumber == 0) g.EdiPartyName.NameAssigner = text;
                        else g.EdiPartyName.PartyName = text;
                    }
                    break;
                case 6: g.NameType = TSBGeneralName.gnUniformResourceIdentifier; g.UniformResourceIdentifier = n.AsString(); break;
                case 7: g.NameType = TSBGeneralName.gnIPAddress; g.IpAddress = string.Join(".", Array.ConvertAll(n.Content, b => b.ToString())); break;
                case 8: g.NameType = TSBGeneralName.gnRegisteredID; g.RegisteredID = n.Content; break;
            }
            return g;
        }
    }

    public class TElGeneralNames
    {
        private readonly List<TElGeneralName> m_oNames = new List<TElGeneralName>();

        internal TElGeneralNames(IEnumerable<DerNode> names)
        {
            foreach (DerNode n in names)
            {
                m_oNames.Add(TElGeneralName.From(n));
            }
        }

        public int Count { get { return m_oNames.Count; } }

        public TElGeneralName get_Names(int index)
        {
            return m_oNames[index];
        }
    }

    public class TElAlternativeNameExtension
    {
        public TElGeneralNames Content;
    }

    public class TElSubjectKeyIdentifierExtension
    {
        public byte[] KeyIdentifier;
    }

    public class TElAuthorityKeyIdentifierExtension
    {
        public byte[] KeyIdentifier;
        public byte[] AuthorityCertSerial;
        public TElGeneralNames AuthorityCertIssuer = new TElGeneralNames(new DerNode[0]);
    }

    public class TElAccessDescription
    {
        /// <summary>DER content bytes of the access method OID (SBStrUtils.__Global.OIDToStr gives the dotted form).</summary>
        public byte[] AccessMethod;
        public TElGeneralName AccessLocation;
    }

    public class TElAuthorityInformationAccessExtension
    {
        internal readonly List<TElAccessDescription> m_oItems = new List<TElAccessDescription>();

        public int Count { get { return m_oItems.Count; } }

        public TElAccessDescription get_AccessDescriptions(int index)
        {
            return m_oItems[index];
        }
    }

    public class TElDistributionPoint
    {
        public TElGeneralNames Name = new TElGeneralNames(new DerNode[0]);
        public TElGeneralNames CRLIssuer = new TElGeneralNames(new DerNode[0]);
        /// <summary>The reasons of the point, one value per reason bit (0x1 unspecified, 0x2 keyCompromise … 0x400 aACompromise).</summary>
        public short[] ReasonFlags = new short[0];
    }

    public class TElCRLDistributionPointsExtension
    {
        internal readonly List<TElDistributionPoint> m_oItems = new List<TElDistributionPoint>();

        public int Count { get { return m_oItems.Count; } }

        public TElDistributionPoint get_DistributionPoints(int index)
        {
            return m_oItems[index];
        }
    }

    public class TElUserNotice
    {
        public string ExplicitText = "";
        public string Organization = "";
        internal readonly List<int> m_oNoticeNumbers = new List<int>();

        public int NoticeNumbersCount { get { return m_oNoticeNumbers.Count; } }

        public int get_NoticeNumbers(int index)
        {
            return m_oNoticeNumbers[index];
        }
    }

    public class TElSinglePolicyQualifier
    {
        public TElUserNotice UserNotice = new TElUserNotice();
        public string CPSURI = "";
    }

    public class TElSinglePolicyInformation
    {
        public byte[] PolicyIdentifier;
        internal readonly List<TElSinglePolicyQualifier> m_oQualifiers = new List<TElSinglePolicyQualifier>();

        public int QualifierCount { get { return m_oQualifiers.Count; } }

        public TElSinglePolicyQualifier get_Qualifiers(int index)
        {
            return m_oQualifiers[index];
        }
    }

    public class TElCertificatePoliciesExtension
    {
        internal readonly List<TElSinglePolicyInformation> m_oItems = new List<TElSinglePolicyInformation>();

        public int Count { get { return m_oItems.Count; } }

        public TElSinglePolicyInformation get_PolicyInformation(int index)
        {
            return m_oItems[index];
        }
    }

    public class TElExtendedKeyUsageExtension
    {
        public bool ServerAuthentication;
        public bool ClientAuthentication;
        public bool CodeSigning;
        public bool EmailProtection;
        public bool TimeStamping;
        public bool OCSPSigning;
        public int CustomUsageCount;
        internal readonly List<byte[]> m_oCustomUsages = new List<byte[]>();

        /// <summary>DER content bytes of the OID of a usage that has no flag here.</summary>
        public byte[] get_CustomUsages(int index)
        {
            return m_oCustomUsages[index];
        }
    }

    public class TElKeyUsageExtension
    {
        public bool DigitalSignature;
        public bool NonRepudiation;
        public bool KeyEncipherment;
        public bool DataEncipherment;
        public bool KeyAgreement;
        public bool KeyCertSign;
        public bool CRLSign;
        public bool EncipherOnly;
        public bool DecipherOnly;
    }

    /// <summary>The EU qualified certificate statements (ETSI EN 319 412-5) of qcStatements.</summary>
    public class TElQualifiedStatementsExtension
    {
        public bool EuQcCompliance;
        public bool EuQcSSCD;
        /// <summary>OIDs of QcType (e.g. "0.4.0.1862.1.6.2" for an electronic seal).</summary>
        public List<string> EuQcCertTypes = new List<string>();
    }

    /// <summary>An extension that has no class of its own here.</summary>
    public class TElCustomExtension
    {
        public byte[] OID;
        public byte[] Value;
        public bool Critical;
    }

    public class TElCertificateExtensions
    {
        private readonly List<TElCustomExtension> m_oOthers = new List<TElCustomExtension>();

        public TElSubjectKeyIdentifierExtension SubjectKeyIdentifier;
        public TElAuthorityKeyIdentifierExtension AuthorityKeyIdentifier;
        public TElAuthorityInformationAccessExtension AuthorityInformationAccess;
        public TElCRLDistributionPointsExtension CRLDistributionPoints = new TElCRLDistributionPointsExtension();
        public TElCertificatePoliciesExtension CertificatePolicies;
        public TElExtendedKeyUsageExtension ExtendedKeyUsage;
        public TElKeyUsageExtension KeyUsage = new TElKeyUsageExtension();
        public TElQualifiedStatementsExtension QualifiedStatements;
        public TElAlternativeNameExtension SubjectAlternativeName = new TElAlternativeNameExtension { Content = new TElGeneralNames(new DerNode[0]) };

        internal TElCertificateExtensions(X509Certificate2 cert)
        {
            foreach (X509Extension ext in cert.Extensions)
            {
                byte[] raw = ext.RawData;
                switch (ext.Oid.Value)
                {
                    case "2.5.29.14":
                        SubjectKeyIdentifier = new TElSubjectKeyIdentifierExtension { KeyIdentifier = DerNode.ReadAll(raw)[0].Content };
                        break;
                    case "2.5.29.35":
                        AuthorityKeyIdentifier = new TElAuthorityKeyIdentifierExtension();
                        foreach (DerNode n in DerNode.ReadAll(raw)[0].Children)
                        {
                            if (n.TagNumber == 0) AuthorityKeyIdentifier.KeyIdentifier = n.Content;
                            if (n.TagNumber == 1) AuthorityKeyIdentifier.AuthorityCertIssuer = new TElGeneralNames(n.Children);
                            if (n.TagNumber == 2) AuthorityKeyIdentifier.AuthorityCertSerial = n.Content;
                        }
                        break;
                    case "1.3.6.1.5.5.7.1.1":
                        AuthorityInformationAccess = new TElAuthorityInformationAccessExtension();
                        foreach (DerNode ad in DerNode.ReadAll(raw)[0].Children)
                        {
                            var parts = ad.Children;
                            AuthorityInformationAccess.m_oItems.Add(new TElAccessDescription { AccessMethod = parts[0].Content, AccessLocation = TElGeneralName.From(parts[1]) });
                        }
                        break;
                    case "2.5.29.31":
                        foreach (DerNode dp in DerNode.ReadAll(raw)[0].Children)
                        {
                            TElDistributionPoint point = new TElDistributionPoint();
                            foreach (DerNode f in dp.Children)
                            {
                                // distributionPoint [0] DistributionPointName, whose fullName [0] holds GeneralNames
                                if (f.TagNumber == 0)
                                {
                                    foreach (DerNode name in f.Children)
                                    {
                                        if (name.TagNumber == 0) point.Name = new TElGeneralNames(name.Children);
                                    }
                                }
                                // reasons [1] ReasonFlags (BIT STRING: first content byte = unused bits, then bit 0 is the high bit)
                                if (f.TagNumber == 1)
                                {
                                    List<short> flags = new List<short>();
                                    for (int bit = 0; bit < (f.Content.Length - 1) * 8 && bit < 11; bit++)
                                    {
                                        if ((f.Content[1 + bit / 8] & (0x80 >> (bit % 8))) != 0) flags.Add((short)(1 << bit));
                                    }
                                    point.ReasonFlags = flags.ToArray();
                                }
                                // cRLIssuer [2] GeneralNames
                                if (f.TagNumber == 2) point.CRLIssuer = new TElGeneralNames(f.Children);
                            }
                            CRLDistributionPoints.m_oItems.Add(point);
                        }
                        break;
                    case "2.5.29.32":
                        CertificatePolicies = new TElCertificatePoliciesExtension();
                        foreach (DerNode pi in DerNode.ReadAll(raw)[0].Children)
                        {
                            var parts = pi.Children;
                            TElSinglePolicyInformation info = new TElSinglePolicyInformation { PolicyIdentifier = parts[0].Content };
                            if (parts.Count > 1)
                            {
                                foreach (DerNode q in parts[1].Children)
                                {
                                    var qp = q.Children;
                                    TElSinglePolicyQualifier qualifier = new TElSinglePolicyQualifier();
                                    string qid = DerNode.OidToString(qp[0].Content);
                                    if (qid == "1.3.6.1.5.5.7.2.1")
                                    {
                                        qualifier.CPSURI = qp[1].AsString();
                                    }
                                    else if (qid == "1.3.6.1.5.5.7.2.2" && qp.Count > 1)
                                    {
                                        foreach (DerNode un in qp[1].Children)
                                        {
                                            // explicitText is a DisplayText string; noticeRef is a SEQUENCE
                                            if (un.TagNumber != 16) qualifier.UserNotice.ExplicitText = un.AsString();
                                            // noticeRef ::= SEQUENCE { organization DisplayText, noticeNumbers SEQUENCE OF INTEGER }
                                            else
                                            {
                                                var nr = un.Children;
                                                if (nr.Count > 0) qualifier.UserNotice.Organization = nr[0].AsString();
                                                if (nr.Count > 1)
                                                {
                                                    foreach (DerNode num in nr[1].Children)
                                                    {
                                                        int v = 0;
                                                        foreach (byte b in num.Content) v = (v << 8) | b;
                                                        qualifier.UserNotice.m_oNoticeNumbers.Add(v);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    info.m_oQualifiers.Add(qualifier);
                                }
                            }
                            CertificatePolicies.m_oItems.Add(info);
                        }
                        break;
                    case "2.5.29.37":
                        ExtendedKeyUsage = new TElExtendedKeyUsageExtension();
                        foreach (DerNode u in DerNode.ReadAll(raw)[0].Children)
                        {
                            switch (DerNode.OidToString(u.Content))
                            {
                                case "1.3.6.1.5.5.7.3.1": ExtendedKeyUsage.ServerAuthentication = true; break;
                                case "1.3.6.1.5.5.7.3.2": ExtendedKeyUsage.ClientAuthentication = true; break;
                                case "1.3.6.1.5.5.7.3.3": ExtendedKeyUsage.CodeSigning = true; break;
                                case "1.3.6.1.5.5.7.3.4": ExtendedKeyUsage.EmailProtection = true; break;
                                case "1.3.6.1.5.5.7.3.8": ExtendedKeyUsage.TimeStamping = true; break;
                                case "1.3.6.1.5.5.7.3.9": ExtendedKeyUsage.OCSPSigning = true; break;
                                default: ExtendedKeyUsage.CustomUsageCount++; ExtendedKeyUsage.m_oCustomUsages.Add(u.Content); break;
                            }
                        }
                        break;
                    case "2.5.29.15":
                        X509KeyUsageFlags f2 = new X509KeyUsageExtension(ext, ext.Critical).KeyUsages;
                        KeyUsage.DigitalSignature = (f2 & X509KeyUsageFlags.DigitalSignature) != 0;
                        KeyUsage.NonRepudiation = (f2 & X509KeyUsageFlags.NonRepudiation) != 0;
                        KeyUsage.KeyEncipherment = (f2 & X509KeyUsageFlags.KeyEncipherment) != 0;
                        KeyUsage.DataEncipherment = (f2 & X509KeyUsageFlags.DataEncipherment) != 0;
                        KeyUsage.KeyAgreement = (f2 & X509KeyUsageFlags.KeyAgreement) != 0;
                        KeyUsage.KeyCertSign = (f2 & X509KeyUsageFlags.KeyCertSign) != 0;
                        KeyUsage.CRLSign = (f2 & X509KeyUsageFlags.CrlSign) != 0;
                        KeyUsage.EncipherOnly = (f2 & X509KeyUsageFlags.EncipherOnly) != 0;
                        KeyUsage.DecipherOnly = (f2 & X509KeyUsageFlags.DecipherOnly) != 0;
                        break;
                    case "2.5.29.17":
                        SubjectAlternativeName = new TElAlternativeNameExtension { Content = new TElGeneralNames(DerNode.ReadAll(raw)[0].Children) };
                        break;
                    case "1.3.6.1.5.5.7.1.3":
                        QualifiedStatements = new TElQualifiedStatementsExtension();
                        foreach (DerNode st in DerNode.ReadAll(raw)[0].Children)
                        {
                            var parts = st.Children;
                            switch (DerNode.OidToString(parts[0].Content))
                            {
                                case "0.4.0.1862.1.1": QualifiedStatements.EuQcCompliance = true; break;
                                case "0.4.0.1862.1.4": QualifiedStatements.EuQcSSCD = true; break;
                                case "0.4.0.1862.1.6":
                                    if (parts.Count > 1)
                                    {
                                        foreach (DerNode t in parts[1].Children)
                                        {
                                            QualifiedStatements.EuQcCertTypes.Add(DerNode.OidToString(t.Content));
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                    default:
                        m_oOthers.Add(new TElCustomExtension { OID = OidContent(ext.Oid.Value), Value = raw, Critical = ext.Critical });
                        break;
                }
            }
        }

        public int OtherCount
        {
            get { return m_oOthers.Count; }
            set { while (m_oOthers.Count < value) m_oOthers.Add(new TElCustomExtension()); if (m_oOthers.Count > value) m_oOthers.RemoveRange(value, m_oOthers.Count - value); }
        }

        public TElCustomExtension get_OtherExtensions(int index)
        {
            return m_oOthers[index];
        }

        /// <summary>DER content bytes of a dotted OID.</summary>
        private static byte[] OidContent(string oid)
        {
            string[] parts = oid.Split('.');
            List<byte> result = new List<byte>();
            long first = long.Parse(parts[0]) * 40 + long.Parse(parts[1]);
            for (int i = 1; i < parts.Length; i++)
            {
                long v = i == 1 ? first : long.Parse(parts[i]);
                List<byte> chunk = new List<byte> { (byte)(v & 0x7F) };
                v >>= 7;
                while (v > 0)
                {
                    chunk.Insert(0, (byte)(0x80 | (v & 0x7F)));
                    v >>= 7;
                }
                result.AddRange(chunk);
            }
            return result.ToArray();
        }
    }
}

namespace SBX509Ext
{
    // Extensions that the code only formats as text (CertificateHelperClass); this stand-in does not
    // read them from the certificate, they hold what the caller sets.
    public class TElBasicConstraintsExtension
    {
        public bool CA;
        public int PathLenConstraint;
    }

    public class TElNameConstraint
    {
        public TElGeneralName Base = new TElGeneralName();
        public int Minimum;
        public int Maximum;
    }

    public class TElNameConstraintsExtension
    {
        private readonly List<TElNameConstraint> m_oPermitted = new List<TElNameConstraint>();
        private readonly List<TElNameConstraint> m_oExcluded = new List<TElNameConstraint>();

        public int PermittedCount { get { return m_oPermitted.Count; } }
        public int ExcludedCount { get { return m_oExcluded.Count; } }

        public TElNameConstraint get_PermittedSubtrees(int index)
        {
            return m_oPermitted[index];
        }

        public TElNameConstraint get_ExcludedSubtrees(int index)
        {
            return m_oExcluded[index];
        }
    }

    public class TElNetscapeCertTypeExtension
    {
        public int CertType;
    }

    public class TElPolicyConstraintsExtension
    {
        public int RequireExplicitPolicy;
        public int InhibitPolicyMapping;
    }

    public class TElPolicyMapping
    {
        public byte[] IssuerDomainPolicy;
        public byte[] SubjectDomainPolicy;
    }

    public class TElPolicyMappingsExtension
    {
        private readonly List<TElPolicyMapping> m_oPolicies = new List<TElPolicyMapping>();

        public int Count { get { return m_oPolicies.Count; } }

        public TElPolicyMapping get_Policies(int index)
        {
            return m_oPolicies[index];
        }
    }

    public class TElPrivateKeyUsagePeriodExtension
    {
        public DateTime NotBefore;
        public DateTime NotAfter;
    }
}
