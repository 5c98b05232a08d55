using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Support.AdtEvaluationEngine
{
	/// <summary>
	/// The Open XML (Word, Excel) document script functions of the ADT engine. No script or code
	/// of the repository calls one, so none is registered.
	/// </summary>
	public static class GAdtOpenXmlFunction
	{
		public static void Register(GEvaluationEngine ce)
		{
		}
	}
}
