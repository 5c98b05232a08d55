/*
 * Declares a public class that has no members and no behavior.
 */
namespace Telvovio.Support.SignVerify
{
	public class GSignatureValidator
	{
	}
}
