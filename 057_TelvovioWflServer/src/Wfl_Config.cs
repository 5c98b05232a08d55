namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Database parameters GWflEle reads, with their defaults (gin_ele_forelau: the workplace's form setting
	/// passed to spg_wfl_zal_podp; none by default).
	/// </summary>
	internal static class Wfl_Config
	{
		internal const string KeyGIN_ELE_FORELAU = "gin_ele_forelau";
		internal const string GIN_ELE_FORELAU_DEFAULT = "";
	}
}
