namespace Telvovio.Support.IExtData
{
	/// <summary>
	/// Error numbers of the ExtData connectors (NATHAN, REST publisher); each is both the code and the
	/// resource code of the exception.
	/// </summary>
	public enum EGErrNoe
	{
		ConnectorConfigurationParametersEmpty = 23500101,
		RestPublisherInvalidConfiguration = 23500102,
		SendMessageBadToken = 23500103,
		SendMessageError = 23500104,
		NathanConfigurationParametersEmpty = 23500105,
		NathanBadToken = 23500106,
		MiningError = 23500107,
	}
}
