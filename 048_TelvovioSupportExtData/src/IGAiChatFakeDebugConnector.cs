using Telvovio.General;

namespace Telvovio.Support.ExtData
{
	/// <summary>
	/// Debugging connector of a chat application (refuses every request).
	/// </summary>
	[ActivatedObject("Telvovio.Support.ExtData.GAiChatFakeDebugConnector")]
	public interface IGAiChatFakeDebugConnector : IGAiChatConnector
	{
	}
}
