namespace Telvovio.Isir.Interface
{
	/// <summary>
	/// The status of an answer of the insolvency register: stav (OK or CHYBA) and, on an error, its code and text.
	/// </summary>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace = "http://isirpublicws.cca.cz/")]
	public class isirWsPublicStatus
	{
		public string stav;

		public string kodChyby;

		public string popisChyby;
	}
}
