/*
 * Holds the first JSON answer to a new request: the number of parts the caller must fetch, the
 * ids, and the version state.
 */
namespace Telvovio.Calletix.NativeClient
{
	public class FirstBackMessage
	{
		public string response { get; set; }
		public int totalParts { get; set; }
		public string mID { get; set; }
		public string msgID { get; set; }
		public string versionState { get; set; }
		public bool versionCheck { get; set; }
	}
}
