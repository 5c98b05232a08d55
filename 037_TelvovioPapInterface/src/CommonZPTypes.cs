using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Telvovio.Pap.Interface
{
	[Serializable]
	[GeneratedCode("svcutil", "4.8.3928.0")]
	[XmlType(Namespace = "urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
	public enum CenaHodnocenaTyp
	{
		[XmlEnum("Bez DPH")]
		BezDPH = 0,

		[XmlEnum("S DPH")]
		SDPH = 1,
	}

	[Serializable]
	[GeneratedCode("svcutil", "4.8.3928.0")]
	[XmlType(Namespace = "urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
	public enum DruhKriteriaType
	{
		[XmlEnum("Náklady životního cyklu")]
		Nákladyživotníhocyklu = 0,

		[XmlEnum("Nabídková cena")]
		Nabídkovácena = 1,

		[XmlEnum("Kritérium kvality")]
		Kritériumkvality = 2,

		PlneDefinovane = 3,
	}
}
