namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Registries whose item names IGPolConvert converts; the values are 029 GPolConvert's column
	/// indexes (Gin, DS, Vera, Ares).
	/// </summary>
	public enum EsuRegistry
	{
		Gin = 0,
		DS = 1,
		Vera = 2,
		Ares = 3,
	}
}
