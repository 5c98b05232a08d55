/*
 * Holds the JSON reply to a getPart or isCompleted command; part and data are filled only for
 * getPart replies.
 */
namespace Telvovio.Calletix.NativeClient
{
	public class GetPartResponseMessage
	{
		public bool versionCheck { get; set; }
		public string response { get; set; }
		public string res4cmd { get; set; }
		public int part { get; set; }
		public string mID { get; set; }
		public string msgID { get; set; }
		public string data { get; set; }
		public string versionState { get; set; }
	}
}
