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
	/// Connector for method BI1 (a civil servant's record is created): the same flow as the other v1 methods
	/// (GIsossAI1, GIsossBI3) with the creation request and status types; 031's BI1 web method calls ExecuteOnAib.
	/// </summary>
	public class GIsossBI1 : GIsossServer, IGIsossBI1
	{
		private ZamestnanecZalozeniPozadavekType m_oPozadavek;
		private ZamestnanecZalozeniStatusType m_oOdpoved;

		protected override IsossMetody Metoda => IsossMetody.BI1;
		protected override bool ElPodpis => false;

		public ZamestnanecZalozeniPozadavekType BI1 => m_oPozadavek;
		public ZamestnanecZalozeniStatusType BI1Odpoved => m_oOdpoved;

		public GIsossBI1()
		{
			m_oLogId = LogId.ISOSS_B1;
		}

		public void Execute(XmlNode bi1)
		{
			m_oPozadavekXml = bi1;
			Execute(new ZamestnanecZalozeniPozadavekType());
		}

		public void Execute(ZamestnanecZalozeniPozadavekType bi1)
		{
			try
			{
				LogHeader();
				IsIsossReady();
				if (bi1.ZpravaMetadata == null) { bi1.ZpravaMetadata = new MetadataType(); }
				m_oPozadavek = bi1;
				Execute();
			}
			catch (Exception e)
			{
				GIsossServerException e2 = new GIsossServerException(eResult.ISOSSSBI1_1, eMessage.ISOSSMO_5, e, Metoda.ToString());
				try
				{
					m_oVyjimka = e2;
				}
				catch (Exception e3)
				{
					throw new GIsossServerException(eResult.ISOSSSBI1_2, eMessage.GEN_2, e, e3.Message);
				}
				throw e2;
			}
		}

		protected override XmlSerializer DeserializeEnvelopeCommon2(string xml)
		{
			return _DeserializeEnvelopeCommon(xml, typeof(ZamestnanecZalozeniStatusType));
		}

		protected override object DeserializeOdpoved(string xml)
		{
			StringReader oXmlReader = new StringReader(xml);
			return (ZamestnanecZalozeniStatusType)_DeserializeEnvelopeCommon(xml, typeof(ZamestnanecZalozeniStatusType)).Deserialize(oXmlReader);
		}

		private void Execute()
		{
			m_oEnvelope = VytvorEnvelope(m_oPozadavek);
			m_oEnvelopeXmlVstup = SerializeEnvelope(m_oEnvelope);
			if (ElPodpis && SignOnClient)
			{
				m_oEnvelopeXmlVstup = PridejElPodpis(m_oEnvelopeXmlVstup, typeof(ZamestnanecZalozeniPozadavekType));
			}
			ZalogujVstupXml();
			_ = IsOffline;
			ValidujXml(false);
			switch (TestVysledek)
			{
				case VysledekVolaniTest.VolatWS_NejdeOTest:
					m_oEnvelope = ZavolejSluzbu(false);
					break;
				case VysledekVolaniTest.Test_OK:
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
					throw new GIsossServerException(eResult.ISOSSSBI1_5, eMessage.GEN_314);
				default:
					throw new Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
			}
			ZalogujVysledek();
			ValidujXml(true);
			if (NastalaChyba()) return;
			if (m_oEnvelope is ZamestnanecZalozeniStatusType)
			{
				m_oOdpoved = (ZamestnanecZalozeniStatusType)m_oEnvelope;
			}
			else
			{
				throw new GIsossDataException(eResult.ISOSSSBI1_6, eMessage.ISOSSMO_6, m_oEnvelope.GetType().Name);
			}
		}

		public override void ExecuteOnAib(object envelope)
		{
			ExecuteOnAibBase(envelope);
			m_oOdpoved = (ZamestnanecZalozeniStatusType)m_oEnvelopeResponse;
		}

		/// <summary>
		/// The accepted-batch status (2) of the test mode Test_OK, read as a real reply is.
		/// </summary>
		private object VratOK()
		{
			string xml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<imsg:ZamestnanecZalozeniStatus xmlns:imsg=""urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1"" xmlns:cmn=""urn:cz:mvcr:isoss:schemas:Common:v1"">
    <imsg:ZpravaData>
        <cmn:DavkaStatus>2</cmn:DavkaStatus>
    </imsg:ZpravaData>
</imsg:ZamestnanecZalozeniStatus>";
			return DeserializeOdpoved(xml);
		}
	}
}
