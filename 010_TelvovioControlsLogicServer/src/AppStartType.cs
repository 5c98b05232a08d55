namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Způsob startu aplikace podle režimu přihlášení (GGinsurl); čísla jsou režimy přihlášení
	/// (LoginInfo.Rezim), pořadí je naše vlastní, kód jiné neuvádí.
	/// </summary>
	public enum AppStartType
	{
		FunctionChoose = 0,
		DirectlyApplication = 1,
		AutoFunctionStart = 2,
		AutoFunctionStartLocked = 3
	}
}
