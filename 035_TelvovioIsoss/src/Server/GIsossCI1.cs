/*
 * Runs the CI1 request using the same steps as the other request classes: a
 * MistoSluzebniObsazovanePozadavekType, or a raw XmlNode, becomes an envelope that is serialized,
 * logged and validated. TestVysledek then decides whether the real service is called or a canned
 * reply, a reply file or a simulated exception is used. After the reply is logged, validated and
 * checked with NastalaChyba, it is kept as a MistoSluzebniObsazovaneStatusType for CI1Odpoved. The
 * inherited envelope fields carry data between steps, so m_oPozadavek has to be set before the
 * private Execute starts. Errors are wrapped in GIsossServerException and stored in m_oVyjimka
 * before being thrown.
 */
using System;

using System.IO;
using System.Xml;
using System.Xml.Serialization;

using Telvovio.Isoss.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Server
{
    /// <summary>
    /// Each Execute call overwrites the stored request, and overwrites the stored reply only when
    /// the run succeeds.
    /// </summary>
    public class GIsossCI1 : GIsossServer, IGIsossCI1
    {
        //--PRIDANE PRO SLUZEBNI MISTO
        private MistoSluzebniObsazovanePozadavekType m_oPozadavek;
        /// <summary>
        /// Null until a run succeeds; assigned only after the type check in the private Execute or
        /// in ExecuteOnAib.
        /// </summary>
        private MistoSluzebniObsazovaneStatusType m_oOdpoved;

        public GIsossCI1()
        {
            // This class sets m_oLogId only here, to LogId.ISOSS_CI1.
            m_oLogId = LogId.ISOSS_CI1;
        }
        #region IGIsossCI1 Members
        /// <summary>
        /// Metoda gives IsossMetody.CI1, whose name goes into the wrapper exception in the public
        /// Execute.
        /// </summary>
        protected override IsossMetody Metoda { get { return IsossMetody.CI1; } }

        /// <summary>
        /// With this false, the private Execute never reaches PridejElPodpis.
        /// </summary>
        protected override bool ElPodpis { get { return false; } }

        //--PRIDANE PRO SLUZEBNÍ MÍSTO
        public MistoSluzebniObsazovanePozadavekType CI1 { get { return m_oPozadavek; } }

        //--PRIDANE PRO SLUZEBNÍ MÍSTO
        public MistoSluzebniObsazovaneStatusType CI1Odpoved { get { return m_oOdpoved; } }
        

        /// <param name="ci1"></param>
        public void Execute(XmlNode ci1)
        {
            // The raw node goes into m_oPozadavekXml, and a fresh empty request object then runs
            // through the typed path.
            m_oPozadavekXml = ci1;
            this.Execute(new MistoSluzebniObsazovanePozadavekType());
        }

        //--PRIDANE PRO SLUZEBNÍ MÍSTO
        /// <param name="ci1"></param>
        public void Execute(MistoSluzebniObsazovanePozadavekType ci1)
        {
            //--PRIDANE PRO SLUZEBNÍ MÍSTO
            try
            {
                // Header logging and the readiness check run first and inside the try, so their
                // failures are wrapped too.
                LogHeader();
                IsIsossReady();

                // An empty MetadataType replaces a null one before the envelope is built; a null
                // ci1 throws here and is wrapped.
                if (ci1.ZpravaMetadata == null) { ci1.ZpravaMetadata = new MetadataType(); }
                        
                //--PRIDANE PRO SLUZEBNÍ MÍSTO
                m_oPozadavek = ci1;
                // The request field is assigned just before this call, because VytvorEnvelope
                // reads it.
                Execute();

            }
            catch (Exception ex)
            {
                // The wrapper carries the original exception and "CI1", the text of Metoda.
                GIsossException gAibException = new GIsossServerException(23790038, 24450004, ex, Metoda.ToString());
                try
                {
                    // The error is also kept on the instance in m_oVyjimka.
                    m_oVyjimka = gAibException;
                }
                catch (Exception ex2)
                {
                    // If storing fails, this exception replaces the wrapper and keeps both the
                    // original exception and the second error's message.
                    throw new GIsossServerException(23790039, 24450199, ex, ex2.Message);
                }
                // On the normal error path, the stored wrapper is what the caller receives.
                throw gAibException;
            }
        }//Execute
        #endregion

        /// <param name="xml"></param>
        /// <returns></returns>
        protected override XmlSerializer DeserializeEnvelopeCommon2(string xml)
        {
            //--PRIDANE PRO SLUZEBNÍ MÍSTO
            return _DeserializeEnvelopeCommon(xml, typeof(MistoSluzebniObsazovaneStatusType));
        }

        /// <param name="xml"></param>
        /// <returns></returns>
        protected override object DeserializeOdpoved(string xml)
        {
            // The serializer for MistoSluzebniObsazovaneStatusType parses the string through this
            // reader, and the result is cast to that type.
            StringReader oStringReader = new StringReader(xml);
            //--PRIDANE PRO SLUZEBNÍ MÍSTO
            return (MistoSluzebniObsazovaneStatusType) this._DeserializeEnvelopeCommon(xml, typeof(MistoSluzebniObsazovaneStatusType)).Deserialize(oStringReader);
        }//DeserializeOdpoved

        #region Interni metody
        /// <summary>
        /// Runs one request/response cycle on the shared envelope fields, in a fixed order of
        /// build, serialize, log, validate, reply, log, validate and type check.
        /// </summary>
        private void Execute()
        {
            try
            {
              //--PRIDANE PRO SLUZEBNÍ MÍSTO
              m_oEnvelope = VytvorEnvelope(m_oPozadavek);
              // The serialized request is stored before the signature check and the logging, both
              // of which use m_oEnvelopeXmlVstup.
              m_oEnvelopeXmlVstup = SerializeEnvelope(m_oEnvelope);
              if (ElPodpis)
                if (this.SignOnClient)
                    m_oEnvelopeXmlVstup = PridejElPodpis(m_oEnvelopeXmlVstup, typeof(MistoSluzebniObsazovanePozadavekType));

              // The request XML is logged after any signing, so the log shows the final text.
              this.ZalogujVstupXml();

              bool bIsOffline = IsOffline;

              // Validation runs with false before the reply is obtained and with true after it.
              this.ValidujXml(false, "");

              // Example: with Test_PouzijSoubor, VratSoubor loads TestSouborOdpoved and the reply
              // is serialized to m_oEnvelopeXmlVystup. If the loaded object is not a
              // MistoSluzebniObsazovaneStatusType, the type check below throws
              // GIsossDataException.
              switch (this.TestVysledek)
              {
                case VysledekVolaniTest.VolatWS_NejdeOTest:
                  // The live call replaces m_oEnvelope; this branch leaves m_oEnvelopeXmlVystup
                  // unassigned here.
                  m_oEnvelope = ZavolejSluzbu(false);
                  break;
                case VysledekVolaniTest.Test_OK:
                  m_oEnvelope = this.VratOK();
                  m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
                  break;
                case VysledekVolaniTest.Test_PouzijSoubor:
                  m_oEnvelope = VratSoubor(TestSouborOdpoved);
                  m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
                  break;
                case VysledekVolaniTest.Test_Exception:
                  // The two simulated failures differ only in exception type, and the public
                  // Execute wraps both.
                  throw new Exception("TELVOVIO: simulace exception.");
                case VysledekVolaniTest.Test_GException:
                  throw new GIsossServerException(23790035, 24450314);
                default:
                  // Any other TestVysledek value ends the run with its value in the message.
                  throw new Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + this.TestVysledek.ToString());
              }
              // Logging comes before the second validation, so a reply that fails the check is
              // still recorded.
              this.ZalogujVysledek();
              this.ValidujXml(true, "");

                // An error found by NastalaChyba ends the run quietly, and m_oOdpoved keeps its
                // earlier value.
                if (this.NastalaChyba(false)) { return; }
                //--PRIDANE PRO SLUZEBNÍ MÍSTO
                if (m_oEnvelope is MistoSluzebniObsazovaneStatusType)
                    m_oOdpoved = (MistoSluzebniObsazovaneStatusType)m_oEnvelope;
                else
                    throw new GIsossDataException(23790036, 24450073, m_oEnvelope.GetType().Name);
            }
            catch (Exception ex)
            {
                // Rethrown to the public Execute, where it is wrapped and stored.
                throw ex;//-- ERROR PRI VALIDACI PROTI XML SCHEMA, PRI PRACI S ADR nebo jine pohyby...
            }
        }//Execute2
        #endregion

        //--PRIDANE PRO SLUZEBNÍ MÍSTO
        /// <param name="envelope"></param>
        public override void ExecuteOnAib(object envelope)
        {
            // ExecuteOnAibBase runs the call and leaves the reply in m_oEnvelopeResponse.
            ExecuteOnAibBase(envelope);

            // A reply of another type throws InvalidCastException here, and a null reply makes
            // m_oOdpoved null.
            m_oOdpoved = (MistoSluzebniObsazovaneStatusType)m_oEnvelopeResponse;
        }
        /// <summary>
        /// Supplies the Test_OK reply: a fixed MistoSluzebniObsazovaneStatus message with
        /// ZpravaInfo, ZpravaData and a signed ZpravaMetadata.
        /// </summary>
        private object VratOK()
        {
          // --PRIDANE PRO SLUZEBNÍ MÍSTO
          string operation = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<imsg:MistoSluzebniObsazovaneStatus xmlns:imsg=""urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1"" xmlns:app=""urn:cz:mvcr:isoss:schemas:Application:v1"" xmlns:cmn=""urn:cz:mvcr:isoss:schemas:Common:v1"">
    <imsg:ZpravaInfo>
        <cmn:Id>00155d49a2011ed58eaba80bfd02e0c3</cmn:Id>
        <cmn:ReferenceId>CI2_Oznameni_jednoho_sluzebniho_mista.xml</cmn:ReferenceId>
        <cmn:DatumCas>2015-08-02T23:27:24+02:00</cmn:DatumCas>
        <cmn:OvmInfo>
            <cmn:Zkratka>MV</cmn:Zkratka>
            <cmn:OsobaOdpovedna>
                <cmn:JmenoPrijmeni>Kompetenční centrum ISoSS</cmn:JmenoPrijmeni>
                <cmn:Email>kontakt@centrum.example</cmn:Email>
            </cmn:OsobaOdpovedna>
        </cmn:OvmInfo>
    </imsg:ZpravaInfo>
    <imsg:ZpravaData>
        <cmn:DavkaStatus>2</cmn:DavkaStatus>
        <cmn:DavkaIdZpracovani>0000000331</cmn:DavkaIdZpracovani>
        <cmn:Hlaseni>
            <cmn:TypMaximum>I</cmn:TypMaximum>
            <cmn:Polozka>
                <cmn:Typ>I</cmn:Typ>
                <cmn:Id>ZEM01|900</cmn:Id>
                <cmn:Text>Datová dávka byla úspěšně zaregistrována ke zpracování</cmn:Text>
            </cmn:Polozka>
        </cmn:Hlaseni>
    </imsg:ZpravaData>
    <imsg:ZpravaMetadata>
        <ds:Signature xmlns:ds=""http://www.w3.org/2000/09/xmldsig#"">
            <ds:SignedInfo>
                <ds:CanonicalizationMethod Algorithm=""http://www.w3.org/TR/2001/REC-xml-c14n-20010315""/>
                <ds:SignatureMethod Algorithm=""http://www.w3.org/2001/04/xmldsig-more#rsa-sha256""/>
                <ds:Reference URI="""">
                    <ds:Transforms>
                        <ds:Transform Algorithm=""http://www.w3.org/2002/06/xmldsig-filter2"">
                            <XPath Filter=""intersect"" xmlns=""http://www.w3.org/2002/06/xmldsig-filter2"">//imsg:ZpravaData</XPath>
                        </ds:Transform>
                    </ds:Transforms>
                    <ds:DigestMethod Algorithm=""http://www.w3.org/2001/04/xmlenc#sha256""/>
                    <ds:DigestValue>VISSaPQ8E59NE72r5ANi1Cl9bHY/hJCREtnio3A9q38=</ds:DigestValue>
                </ds:Reference>
            </ds:SignedInfo>
            <ds:SignatureValue>YOu/LTXnQLt1OQ/7R4FOgQWLOVAYeOPiB0FFShptaDaj6jANKQhaeBwonNPryq50aSgltBk2BfeX
                7fyKstB0P83PJuyymytRLAN1/pVAiwCFu9kzdPywM2NTmAITSNqYROPowU64KZ8zIy7ZYeUNp9+t
                4zOyLJG1XjH4zGRTkK18XdKtLEZp5/nII5D2xj5Fo4zMBCD4x+hS8sg3aXgOuypWfB7RD7g92jmH
                CeFTIjugISun5mDZZ34KkIHWPMR+wFUz3G9fwIX2NQklLm3IMUNMT5XVlg90uj9DjULuj5/hFA99
                9XCVCJqyrH/VIaCXuMpZtxHCupNAjmbBaqrOqQ==</ds:SignatureValue>
            <ds:KeyInfo>
                <ds:KeyValue>
                    <ds:RSAKeyValue>
                        <ds:Modulus>xe1kuhrJgvM+VAlZ04zE7JN7YoyM64Rh8SWelWOTkZwabp1+DDHvURdcHV/KNy4sGV3mY1YnndYQ
                            si/8upahJAlgpRmadohHnILRMhT2Gwb9Ow/Yb7XnubR3FGbhLs49aRPhdKYIBN+SA3GvniBXPe23
                            pZbh3XQYqBDOyy+3qO6YAPtBxOoVBCQ0otga8Udb5rhfnpB2Ceiz8hamNT5Yw0o/Y1Uupf4l4iff
                            /y9FrrP9CGsLAml4PxEYFXNWkWbY/3P/qc+Bd1+BXZFaQzk6x3kER7DnO0K9kX454Udcj/2IoeP2
                            qX8haIEf716u1TEdf3GBwapM9olNLdtwNSjabQ==</ds:Modulus>
                        <ds:Exponent>AQAB</ds:Exponent>
                    </ds:RSAKeyValue>
                </ds:KeyValue>
                <ds:X509Data>
                    <ds:X509IssuerSerial>
                        <ds:X509IssuerName>CN=ISoSS CA TEST,OU=ISoSS,O=Ministerstvo vnitra České republiky,L=Praha,ST=Česká republika,C=CZ</ds:X509IssuerName>
                        <ds:X509SerialNumber>87</ds:X509SerialNumber>
                    </ds:X509IssuerSerial>
                    <ds:X509SubjectName>CN=sx1.isoss.cz,OU=ISoSS,L=Praha,O=Ministerstvo vnitra České republiky,ST=Česká republika,C=CZ</ds:X509SubjectName>
                    <ds:X509Certificate>MIIEfDCCA2SgAwIBAgIBVzANBgkqhkiG9w0BAQsFADCBkTELMAkGA1UEBhMCQ1oxGjAYBgNVBAgM
                        EcSMZXNrw6EgcmVwdWJsaWthMQ4wDAYDVQQHDAVQcmFoYTEuMCwGA1UECgwlTWluaXN0ZXJzdHZv
                        IHZuaXRyYSDEjGVza8OpIHJlcHVibGlreTEOMAwGA1UECwwFSVNvU1MxFjAUBgNVBAMMDUlTb1NT
                        IENBIFRFU1QwHhcNMTUwMzE2MjEwMTQzWhcNMzQwOTEyMjEwMTQzWjCBkDELMAkGA1UEBhMCQ1ox
                        GjAYBgNVBAgMEcSMZXNrw6EgcmVwdWJsaWthMS4wLAYDVQQKDCVNaW5pc3RlcnN0dm8gdm5pdHJh
                        IMSMZXNrw6kgcmVwdWJsaWt5MQ4wDAYDVQQHEwVQcmFoYTEOMAwGA1UECxMFSVNvU1MxFTATBgNV
                        BAMTDHN4MS5pc29zcy5jejCCASIwDQYJKoZIhvcNAQEBBQADggEPADCCAQoCggEBAMXtZLoayYLz
                        PlQJWdOMxOyTe2KMjOuEYfElnpVjk5GcGm6dfgwx71EXXB1fyjcuLBld5mNWJ53WELIv/LqWoSQJ
                        YKUZmnaIR5yC0TIU9hsG/TsP2G+157m0dxRm4S7OPWkT4XSmCATfkgNxr54gVz3tt6WW4d10GKgQ
                        zssvt6jumAD7QcTqFQQkNKLYGvFHW+a4X56Qdgnos/IWpjU+WMNKP2NVLqX+JeIn3/8vRa6z/Qhr
                        CwJpeD8RGBVzVpFm2P9z/6nPgXdfgV2RWkM5Osd5BEew5ztCvZF+OeFHXI/9iKHj9ql/IWiBH+9e
                        rtUxHX9xgcGqTPaJTS3bcDUo2m0CAwEAAaOB3TCB2jALBgNVHQ8EBAMCBDAwHQYDVR0OBBYEFAsH
                        Hz4LKTT64ugkyNDD0pWtczKYMIGrBgNVHSMEgaMwgaChgZekgZQwgZExCzAJBgNVBAYTAkNaMRow
                        GAYDVQQIDBHEjGVza8OhIHJlcHVibGlrYTEOMAwGA1UEBwwFUHJhaGExLjAsBgNVBAoMJU1pbmlz
                        dGVyc3R2byB2bml0cmEgxIxlc2vDqSByZXB1Ymxpa3kxDjAMBgNVBAsMBUlTb1NTMRYwFAYDVQQD
                        DA1JU29TUyBDQSBURVNUggRVBz+dMA0GCSqGSIb3DQEBCwUAA4IBAQA3LI37IYVHc4uXAMpk8Ji8
                        PF2T+uJ0TCePLXN4+5o296YSnXy21v6ImJubBzosaB6unzICU6cpUwVqcEhZVXkp3Kh+ktDT+0Qb
                        QN6dqxPWkg1XNLKVT+p0FCBeI+riE10Q+jLuVscac2dFWXkAzU1t6onbdRkvG3HMHGnGspiTir0a
                        HYQv1etYbXtMY1qiIyAJw9/KV3Y6eg52VJOm2RWgNaVBzHRUfF2/BTF3XI9mJ8IyRYVNmKG0bXXR
                        rOyEjyOdB3E4oyvDc6Y7zhdBGXq9HX9l15Rh2fXv05fdfLxVSaxZAwg3fJsGOmKgmBm9lUROvFWj
                        Ttl/tkUtBw+uo3wK</ds:X509Certificate>
                </ds:X509Data>
            </ds:KeyInfo>
        </ds:Signature>
    </imsg:ZpravaMetadata>
</imsg:MistoSluzebniObsazovaneStatus>";
          // Uses DeserializeOdpoved, so the canned text goes through the same parsing as a file or
          // service reply.
          return DeserializeOdpoved(operation);

        }//VratOK
    }
}
