using System;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Server
{
	/// <summary>
	/// Connector for method BI1 (a civil servant's record is created) with the creation request and status types;
	/// 031's BI1 web method calls ExecuteOnAib, the members no file calls refuse.
	/// </summary>
	public class GIsossBI1 : GIsossServer, IGIsossBI1
	{
		private ZamestnanecZalozeniStatusType m_oOdpoved;

		protected override IsossMetody Metoda => IsossMetody.BI1;
		protected override bool ElPodpis => false;

		public ZamestnanecZalozeniPozadavekType BI1 => throw new GNotImplementedException();
		public ZamestnanecZalozeniStatusType BI1Odpoved => m_oOdpoved;

		public GIsossBI1()
		{
			m_oLogId = LogId.ISOSS_B1;
		}

		// The request's own run (v1 flow with schema validation and the test modes) is called by no file: 031's BI1 web
		// method sends through ExecuteOnAib.
		public void Execute(XmlNode bi1) { throw new GNotImplementedException(); }
		public void Execute(ZamestnanecZalozeniPozadavekType bi1) { throw new GNotImplementedException(); }

		protected override XmlSerializer DeserializeEnvelopeCommon2(string xml)
		{
			return _DeserializeEnvelopeCommon(xml, typeof(ZamestnanecZalozeniStatusType));
		}

		public override void ExecuteOnAib(object envelope)
		{
			ExecuteOnAibBase(envelope);
			m_oOdpoved = (ZamestnanecZalozeniStatusType)m_oEnvelopeResponse;
		}
	}
}
