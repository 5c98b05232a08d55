using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Server
{
	/// <summary>
	/// Connector for method BI13, which ends an employment relationship. It follows the same flow
	/// as the other ISoSS methods.
	/// </summary>
	public class GIsossBI13 : GIsossServer, IGIsossBI13
	{
		/// <summary>
		/// Vstupní XML do služby (pro URL služby používáme URL z IGIsossBI13.konfigurace.ProductionURL nebo IGIsossBI13.konfigurace.TestingURL) a to podle IGIsossBI13.konfigurace.Offline. Objekt typu ZamestnanecPomerPracovniZruseniPozadavekType musí reflektovat podobu WSDL značky ZamestnanecPomerPracovniZruseni (vše v jmenném prostoru http://schemas.xmlsoap.org/ws/2002/12/wsse).
		/// </summary>
		private ZamestnanecPomerPracovniZruseniPozadavekType m_oPozadavek;

		/// <summary>
		/// Instance odpovědi (převodu XML ze služby do C#).
		/// </summary>
		private ZamestnanecPomerPracovniZruseniStatusType m_oOdpoved;


		/// <summary>
		/// Identifikátor metody ISoSS služby (lze snadněji použít pro interní rozlišení volání metod v obecných voláních).
		/// </summary>
		protected override IsossMetody Metoda => IsossMetody.BI13;
		/// <summary>
		/// Client-side signing is off, so the PridejElPodpis branch never runs for BI13.
		/// </summary>
		protected override bool ElPodpis => false;

		public ZamestnanecPomerPracovniZruseniPozadavekType BI13
		{
			get 
			{
				return m_oPozadavek;
			}
		}
		/// <summary>
		/// This is set only after a reply passes validation and the type check.
		/// </summary>
		public ZamestnanecPomerPracovniZruseniStatusType BI13Odpoved
		{
			get 
			{
				return m_oOdpoved;
			}
		}

		public GIsossBI13()
			: base()
		{
			m_oLogId = LogId.ISOSS_B13;
		}

		/// <summary>
		/// Volá službu podle zadaného vstupního XML.
		/// </summary>
		/// <param name="bi">Objekt popisující vstupní XML do služby (pro URL služby používáme URL z IGIsossBI13.konfigurace.ProductionURL nebo IGIsossBI13.konfigurace.TestingURL) a to podle IGIsossBI13.konfigurace.Offline. Objekt typu ZamestnanecPomerPracovniZruseniPozadavekType musí reflektovat podobu WSDL značky ZamestnanecPomerPracovniZruseni (vše v jmenném prostoru http://schemas.xmlsoap.org/ws/2002/12/wsse).</param>
		public void Execute(XmlNode bi)
		{
			// The raw XML must be stored first. The empty typed request only drives the shared
			// path.
			m_oPozadavekXml = bi;
			Execute(new ZamestnanecPomerPracovniZruseniPozadavekType());
		}

		/// <summary>
		/// Vrací serializér pro XML ze služby.
		/// </summary>
		/// <param name="xml">Přijaté XML ze služby.</param>
		/// <returns>Serializér pro deserializaci XML ze služby.</returns>
		protected override XmlSerializer DeserializeEnvelopeCommon2(string xml)
		{
			return (_DeserializeEnvelopeCommon(xml, typeof(ZamestnanecPomerPracovniZruseniStatusType)));
		}

		/// <summary>
		/// Volá službu podle zadaného vstupního XML.
		/// </summary>
		/// <param name="bi">Objekt popisující vstupní XML do služby (pro URL služby používáme URL z IGIsossBI13.konfigurace.ProductionURL nebo IGIsossBI13.konfigurace.TestingURL) a to podle IGIsossBI13.konfigurace.Offline. Objekt typu ZamestnanecPomerPracovniZruseniPozadavekType musí reflektovat podobu WSDL značky ZamestnanecPomerPracovniZruseni (vše v jmenném prostoru http://schemas.xmlsoap.org/ws/2002/12/wsse).</param>
		public void Execute(ZamestnanecPomerPracovniZruseniPozadavekType bi)
		{
			try
			{
				LogHeader();
				IsIsossReady();
                // Metadata is guaranteed to be non-null before the envelope is built.
                if (bi.ZpravaMetadata == null) { bi.ZpravaMetadata = new MetadataType(); }
                m_oPozadavek = bi;
				Execute();
			}
			catch (Exception e)
			{
				// Every failure is wrapped with the method name. Line 287 stores it before the
				// rethrow.
				GIsossServerException e2 = new GIsossServerException(eResult.ISOSSSBI13_1, eMessage.ISOSSMO_5, e, Metoda.ToString()); 

				try
				{
					m_oVyjimka = e2;
				}
				catch (Exception e3)
				{
					throw new GIsossServerException(eResult.ISOSSSBI13_2, eMessage.GEN_2, e, e3.Message);
				}

				throw e2;
			}
		}

		/// <summary>
		/// Deserializuje XML ze služby do C#. Tato verze vrací typ <seealso cref="Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZruseniStatusType" />.
		/// </summary>
		/// <param name="xml">Přijaté XML ze služby.</param>
		/// <returns>Objekt typu <seealso cref="Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZruseniStatusType" /> reprezentuje XML ze služby.</returns>
		protected override object DeserializeOdpoved(string xml)
		{
			StringReader oXmlReader = new StringReader(xml);
			return (ZamestnanecPomerPracovniZruseniStatusType)_DeserializeEnvelopeCommon(xml, typeof(ZamestnanecPomerPracovniZruseniStatusType)).Deserialize(oXmlReader);
		}
		
		/// <summary>
		/// Volá službu dle nastavení konfigurace.
		/// </summary>
		private void Execute()
		{
			try
			{
				m_oEnvelope = VytvorEnvelope(m_oPozadavek);
				m_oEnvelopeXmlVstup = SerializeEnvelope(m_oEnvelope);
                if (ElPodpis && SignOnClient)
                { 
 					m_oEnvelopeXmlVstup = PridejElPodpis(m_oEnvelopeXmlVstup,typeof(ZamestnanecPomerPracovniZruseniPozadavekType));
				}
				ZalogujVstupXml();
				// The value is discarded; only reading the property matters.
				_ = IsOffline;
				// Input is validated after it is logged and before any sending or test answer.
				ValidujXml(false);
				switch (TestVysledek)
				{
					case VysledekVolaniTest.VolatWS_NejdeOTest:
						m_oEnvelope = ZavolejSluzbu(false);
						break;
					case VysledekVolaniTest.Test_OK:
						// The canned answer is serialized so that logging and output validation
						// see text, as they would after a real call.
						m_oEnvelope = VratOK();
						m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
						break;
					case VysledekVolaniTest.Test_PouzijSoubor:
						m_oEnvelope = VratSoubor(TestSouborOdpoved);
						m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
						break;
					case VysledekVolaniTest.Test_Exception:
						throw new Exception("TELVOVIO: simulace exception.");
					case VysledekVolaniTest.Test_GException:
						throw new GIsossServerException(eResult.ISOSSSBI13_5, eMessage.GEN_314);
					default:
						throw new Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
				}
				ZalogujVysledek();
				ValidujXml(true);
				// An error reply ends the run without setting BI13Odpoved.
				if (NastalaChyba()) return;
				if (m_oEnvelope is ZamestnanecPomerPracovniZruseniStatusType) 
				{
					m_oOdpoved = (ZamestnanecPomerPracovniZruseniStatusType)m_oEnvelope;
				}
				else
				{
					throw new GIsossDataException(eResult.ISOSSSBI13_6, eMessage.ISOSSMO_6, m_oEnvelope.GetType().Name);
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		public override void ExecuteOnAib(object envelope)
		{
			this.ExecuteOnAibBase(envelope);

            // The cast throws if the AIB response is of another type.
            this.m_oOdpoved = (ZamestnanecPomerPracovniZruseniStatusType)m_oEnvelopeResponse;
		}

		private object VratBezpSyntChyba()
		{
			string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"; 
			return _DeserializeEnvelopeCommon(xml, typeof(ZamestnanecPomerPracovniZruseniStatusType));
		}
		private object VratSemantChybu()
		{
			string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"; 
            return _DeserializeEnvelopeCommon(xml, typeof(ZamestnanecPomerPracovniZruseniStatusType));
        }
		/// <summary>
		/// This is the canned answer used in XmlOkTest mode.
		/// </summary>
		private object VratOK()
		{
			string xml = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<imsg:ZamestnanecPomerPracovniZruseniStatus xmlns:imsg=""urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1"" xmlns:cmn=""urn:cz:mvcr:isoss:schemas:Common:v1"">
    <imsg:ZpravaInfo>
        <cmn:OvmInfo>
            <cmn:Zkratka>MV</cmn:Zkratka>
        </cmn:OvmInfo>
    </imsg:ZpravaInfo>
    <imsg:ZpravaData>
        <cmn:DavkaStatus>2</cmn:DavkaStatus>
    </imsg:ZpravaData>
    <imsg:ZpravaMetadata/>
</imsg:ZamestnanecPomerPracovniZruseniStatus>
    ";
			object odpoved = DeserializeOdpoved(xml);
			return odpoved;
		}
	}
}
