/*
 * Message box icon kinds with explicit codes from 0 (None) to 8.
 */
namespace Telvovio.Gin.Interface
{
	public enum TypMessageBoxIcon
	{
		None = 0,
		Asterisk = 1,
		Error = 2,
		Exclamation = 3,
		Hand = 4,
		Information = 5,
		Question = 6,
		Stop = 7,
		Warning = 8
	}
}
