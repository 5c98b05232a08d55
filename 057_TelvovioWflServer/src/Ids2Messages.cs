namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Numbers of the messages GWflSearch's refusals carry (an unknown search criterion, no current archive set).
	/// No file gives them: chosen after GWflSearch's own codes (README "codes chosen").
	/// </summary>
	internal enum Ids2Messages
	{
		Config_UnknownSearchCriteria = 23400990,
		Wfl_SpisovnaNesetra = 23400991
	}
}
