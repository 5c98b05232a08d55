using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Security.Service
{
    public class GMainEuTsl : GTsl
    {
        public List<GTslPointer> Pointers = new List<GTslPointer>();
    }

    public class GTsl
    {
        public string Territory;
        public int? SequenceNumber;
        public int? VersionId;
        public DateTime IssueDateUtc;
        public DateTime NextUpdateUtc;
        public List<GTslTrustedServiceProvider> Providers = new List<GTslTrustedServiceProvider>();

        public override string ToString()
        {
            return string.Format("{0} - {1} ({2} - {3})", Territory, SequenceNumber, IssueDateUtc, NextUpdateUtc);
        }
    }

    public class GTslPointer
    {
        public string TslLocation;
        public string Territory;
        public string MimeType;
        /// <summary>The certificates the pointing list gives for signing the list pointed to.</summary>
        public List<System.Security.Cryptography.X509Certificates.X509Certificate2> SigningCertificates = new List<System.Security.Cryptography.X509Certificates.X509Certificate2>();

        public string FileExtension 
        { 
            get
            {
                switch (MimeType)
                {
                    case "application/vnd.etsi.tsl+xml":
                        return ".XML";
                    case "application/pdf":
                        return ".PDF";
                    default:
                        return "";
                }
            }
        }

        public override string ToString()
        {
            return string.Format("Location: {0}, {1}", TslLocation, FileExtension);
        }
    }

    public class GTslTrustedServiceProvider
    {
        public string NameEn;
        public List<GTSPService> Services = new List<GTSPService>();

        public override string ToString()
        {
            return string.Format("{0} - service count: {1}", NameEn, Services.Count);
        }
    }

    /// <summary>
    /// <TSPService>
    ///	        <ServiceInformation>
    ///		        <ServiceName>
    ///			        <Name xml:lang="en">SZRBackgroundSignature</Name>
    ///		        </ServiceName>
    ///		        <ServiceDigitalIdentity>
    ///		        <DigitalId>
    ///				<X509Certificate>MIIB8zCCAVygAwIBAgIQCG8wln2eu6JEe6IsL/jbrTAJBgUrDgMCHQUAMBsxGTAXBgNVBAMTEENUU0tfc2ROU18yMDE2XzAxMB4XDTE1MTExNjE3MzM1NVoXDTE2MTExNjE3MzM1NVowGzEZMBcGA1UEAxMQQ1RTS19zZE5TXzIwMTZfMDEwgZ8wDQYJKoZIhvcNAQEBBQADgY0AMIGJAoGBAJ0AEvIksxiCYHAUkwJIpIf0wiSBXLLSYMe2w5L9k4SLT81byqBUW3mSalxALPhEn48V/yF21PbWThkU/BVOlrZwR9ex9XUurXF1kENStjvZkvEKD6puxsPqFEhtsF+udhRC2ieczyVFFrv7axXmxpXoz1NXkUGIO92vXDpgyEoRAgMBAAGjFjAUMBIGA1UdEwEB/wQIMAYBAf8CAQAwCQYFKw4DAh0FAAOBgQBjqb956JisqTyAQEYN+RvsyyiLvZc1KM2OXZAUOOg6QaNDmCh37cXxxBhO7F38d+lJx6KB3+e7FZOk+b65hzi1OMVs814Dhm7rsNBZMYh1RIBnlWeBrJuviwAm2vBlMqdSd0QghkXdsQAnDZSCdIIPOQkciI4CuYCUZ6T/IA==</X509Certificate>
    ///			</DigitalId>
    ///		</ServiceDigitalIdentity>
    ///		<ServiceStatus>http://uri.etsi.org/TrstSvc/Svcstatus/inaccord</ServiceStatus>
    ///		<StatusStartingTime>2015-11-16T17:33:55Z</StatusStartingTime>
    ///		<ServiceInformationExtensions>
    ///			<Extension Critical="true">
    ///				<Qualifications Critical="true">
    ///					<QualificationElement Critical="true">
    ///						<Qualifiers>
    ///							<Qualifier Critical="true" uri="http://uri.etsi.org/TrstSvc/SvcInfoExt/eSigDir-1999-93-EC-TrustedList/SvcTypeId/CA/QC" />
    ///						</Qualifiers>
    ///						<CriteriaList AssertionType="all" Critical="true">
    ///							<PolicySet>
    ///								<PolicyIdentifier>
    ///									<Identifier Qualifier="OIDAsURN">urn:oid:2.16.703.1.0.1</Identifier>
    ///								</PolicyIdentifier>
    ///							</PolicySet>
    ///						</CriteriaList>
    ///					</QualificationElement>
    ///					<QualificationElement Critical="true">
    ///						<Qualifiers>
    ///							<Qualifier Critical="true" uri="http://uri.etsi.org/TrstSvc/SvcInfoExt/eSigDir-1999-93-EC-TrustedList/SvcTypeId/CA/QC" />
    ///						</Qualifiers>
    ///						<CriteriaList AssertionType="all" Critical="true">
    ///							<PolicySet>
    ///								<PolicyIdentifier>
    ///									<Identifier Qualifier="OIDAsURN">urn:oid:0.4.0.2042.1.1</Identifier>
    ///								</PolicyIdentifier>
    ///							</PolicySet>
    ///						</CriteriaList>
    ///					</QualificationElement>
    ///					<QualificationElement Critical="true">
    ///						<Qualifiers>
    ///							<Qualifier Critical="true" uri="http://uri.etsi.org/TrstSvc/SvcInfoExt/eSigDir-1999-93-EC-TrustedList/SvcTypeId/CA/QC" />
    ///						</Qualifiers>
    ///						<CriteriaList AssertionType="all" Critical="true">
    ///							<PolicySet>
    ///								<PolicyIdentifier>
    ///									<Identifier Qualifier="OIDAsURN">urn:oid:2.16.703.1.0.2</Identifier>
    ///								</PolicyIdentifier>
    ///							</PolicySet>
    ///						</CriteriaList>
    ///					</QualificationElement>
    ///					<QualificationElement Critical="true">
    ///						<Qualifiers>
    ///							<Qualifier URI="http://uri.etsi.org/TrstSvc/TrustedList/SvcInfoExt/AppPolicy" />
    ///						</Qualifiers>
    ///						<CriteriaList AssertionType="all" Critical="true">
    ///							<KeyUsage>
    ///								<KeyUsageBit Name="nonRepudiation">true</KeyUsageBit>
    ///							</KeyUsage>
    ///							<PolicySet>
    ///								<PolicyIdentifier>
    ///									<Identifier Qualifier="OIDAsURN">urn:oid:2.16.703.1.0.3</Identifier>
    ///								</PolicyIdentifier>
    ///							</PolicySet>
    ///						</CriteriaList>
    ///					</QualificationElement>
    ///				</Qualifications>
    ///			</Extension>
    ///			<Extension Critical="false">
    ///				<TakenOverBy>
    ///					<URI>http://portal.gov.sk/Portal/Portal.aspx/Menu/4350/62aa0f26-89e2-48dc-ae9b-4c84b4befc4b</URI>
    ///				</TakenOverBy>
    ///			</Extension>
    ///		</ServiceInformationExtensions>
    ///	</ServiceInformation>
    ///</TSPService>
    /// </summary>
    public class GTSPService : GTspServiceBase
    {
        private DateTime? m_From = null;
        private DateTime? m_To = null;

        public List<GTSPServiceHistoryItem> History = new List<GTSPServiceHistoryItem>();

        public override string ToString()
        {
            return string.Format("{0} - {1} - {2}", Name, Type, Status);
        }

        public DateTime? ValidFrom
        {
            get
            {
                if (!m_From.HasValue)
                {
                    if (GTspServiceBase.GetServiceStatusesUsable().Contains(StatusEnum))
                    {
                        m_From = StatusStartingTime;
                    }
                    else
                    {
                        //Service not active, find in history, when it was active
                        foreach (GTSPServiceHistoryItem history in History)
                        {
                            if (GTspServiceBase.GetServiceStatusesUsable().Contains(history.StatusEnum))
                            {
                                m_From = history.StatusStartingTime;
                            }
                            //There can be more changes in status, for example activated -> undersupervision ->activated. So search all changes and use the latest active
                        }
                    }

                }
                return m_From;
            }
        }

        public DateTime? ValidTo
        {
            get
            {
                if (!m_To.HasValue)
                {
                    //To date se vyplni pouze pokud je sluzba ve stavu, ktery nepovazujeme za validni.
                    //Pokud atribut StatusEnum obsahuje status sluzby, ktery neni v seznamu ServiceStatusesUsable
                    //je sluzba ve stavu In Cessation, Withdrawn, Revoked, Expired atd atd, tedy stavu, ktere znamenaji konec platnosti.
                    if (!GTspServiceBase.GetServiceStatusesUsable().Contains(StatusEnum))
                    {
                        m_To = StatusStartingTime;
                    }

                    //Prozatim ignorujeme stavy, ve kterych se mohla sluzba nachazet. Do te doby, nez kontrolujeme cestu, taky tyhle stavy nepotrebujeme.
                }
                return m_To;
            }
        }
    }
}
