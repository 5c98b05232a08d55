using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.Data; // namespace declared by no part
//using Telvovio.General.Reporting; // namespace declared by no part

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Interface pevne masky.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GPevnaMaska")]
	public interface IGPevnaMaska: IGAppLogic
	{
		string GetName(bool defaultSes);
		/// <summary>
		/// defaultSes picks the default grouping name instead of the one for the given function and
		/// type.
		/// </summary>
		string GetName(GString ixsfun, GInt16 typag, bool defaultSes);
		GObecneSeskupeniDataSet VsechnyOseProFunkci(GString ixsFun, GInt16 typAg);
		/// <summary>
		/// Marks the rows of the table that fall into the mask valid in the given month.
		/// </summary>
		void MarkRows(GEkoDate rokmes, DataTable table, string type, bool defaultSes);
		void MarkRows(GEkoDate rokmes, GString ixsfun, GInt16 typag, DataTable table, string type, bool defaultSes);
	}
}
