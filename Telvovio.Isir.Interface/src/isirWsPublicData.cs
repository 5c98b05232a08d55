namespace Telvovio.Isir.Interface
{
	/// <summary>
	/// One event of the insolvency register: its id (the idPodnetu of the next query), the file it belongs to
	/// (spisovaZnacka), its type and text, when it was published and the address of its document.
	/// SOAP RPC/encoded in the service's namespace, as the gateway serves it.
	/// </summary>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace = "http://isirpublicws.cca.cz/")]
	public class isirWsPublicData
	{
		public long id;

		public string spisovaZnacka;

		public string typUdalosti;

		public string popisUdalosti;

		public System.DateTime datumZverejneniUdalosti;

		public string dokumentUrl;
	}
}
