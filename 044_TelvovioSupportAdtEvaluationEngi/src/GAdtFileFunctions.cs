using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Support.AdtEvaluationEngine
{
	/// <summary>
	/// The file script functions of the ADT engine. No script or code of the repository calls one,
	/// so none is registered.
	/// </summary>
	public static class GAdtFileFunctions
	{
		public static void Register(GEvaluationEngine ce)
		{
		}
	}
}
