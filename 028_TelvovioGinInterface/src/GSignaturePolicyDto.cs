namespace Telvovio.Gin.Interface {
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	//using Telvovio.GinService.Model; // no part declares this namespace, and nothing here uses a type of it

	/// <summary>
	/// Adds nothing to GGinsovpDto except the binding to the ginsovp table.
	/// </summary>
	[GTableAttribute("ginsovp", DbRefresh = false, DbFromVersion = "384.04.08.")]
	public class GSignaturePolicyDto : GGinsovpDto 
	{
	}
}
