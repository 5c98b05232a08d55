namespace Telvovio.Gin.Interface {
	using Telvovio.General;
	//using Telvovio.GinService.Model; // no part declares this namespace, and nothing here uses a type of it

	/// <summary>
	/// Summary of control-check results; every field belongs to one fragment, so they are loaded
	/// together.
	/// </summary>
	public class GControlsSystemAggregatedDto : IGDto 
	{
		public const string DSG_FRAGMENT = "DSG_FRAGMENT";

		[GFragment(DSG_FRAGMENT)]
		public GInt32 dsg_count;
		[GFragment(DSG_FRAGMENT)]
		public GString max_zavaznost;
		[GFragment(DSG_FRAGMENT)]
		public GString joined_text;
		[GFragment(DSG_FRAGMENT)]
		public GControlsSystemDto[] dsg;
	}
}
