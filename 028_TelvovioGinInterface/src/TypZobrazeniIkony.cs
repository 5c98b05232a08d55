/*
 * Four icon display modes with explicit codes 0 to 3.
 */
namespace Telvovio.Gin.Interface
{
	public enum TypZobrazeniIkony
	{
		text = 0,
		stav = 1,
		stred = 2,
		vlastnost = 3
	}
}
