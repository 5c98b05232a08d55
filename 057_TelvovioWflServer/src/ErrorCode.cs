namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Error and message codes of the server objects of the Wfl module (GSsltprz); each member is the code its name
	/// carries.
	/// </summary>
	internal static class ErrorCode
	{
		internal const int WflServer23401927 = 23401927;
		internal const int WflServer23401928 = 23401928;
		internal const int WflServer23401929 = 23401929;
		internal const int WflServer23401930 = 23401930;
		internal const int WflServer23401931 = 23401931;
		internal const int WflServer23401932 = 23401932;
		internal const int WflServer23401933 = 23401933;
		internal const int WflServer23401934 = 23401934;
		internal const int WflServer23401935 = 23401935;
		internal const int WflServer23401936 = 23401936;
		internal const int WflServer23401937 = 23401937;
		internal const int WflServer23401938 = 23401938;
		internal const int WflServer23401939 = 23401939;
		internal const int WflServer23420016 = 23420016;
		internal const int WflServer23420017 = 23420017;
		internal const int WflServer23421251 = 23421251;
		internal const int WflServer23421252 = 23421252;
		internal const int WflServer23421253 = 23421253;
		internal const int WflServer23421258 = 23421258;
	}
}
