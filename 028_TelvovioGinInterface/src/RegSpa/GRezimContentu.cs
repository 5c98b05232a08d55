/*
 * GRezimContentu has three modes: View is set to 1, so New is 2 and Editace is 3.
 */
namespace Telvovio.Gin.Interface.RegSpa
{
	public enum GRezimContentu
	{
		View = 1,
		New,
		Editace
	}
}
