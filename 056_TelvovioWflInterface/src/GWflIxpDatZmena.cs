/*
 * Extends `GIxpDatZmena`, which is built from ixp and a change date, with three `GInt16` values:
 * `PrizSpis`, `StavPis` and `TypAg`. All three are set through one constructor and exposed as
 * plain read-write properties.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Příznky spisu (prizsp), typ aktu (typag)
	/// </summary>
	public class GWflIxpDatZmena : GIxpDatZmena
	{

		GInt16 m_nPrizSpis;
		public GInt16 PrizSpis
		{
			get { return m_nPrizSpis; }
			set { m_nPrizSpis = value; }
		}
		GInt16 m_nStavPis;
		/// <summary>
		/// Passes ixp and datZmena to the base constructor first, then assigns the three values
		/// through their setters. The class declares no parameterless constructor.
		/// </summary>
		public GWflIxpDatZmena(GString ixp, GDateTime datZmena, GInt16 prizSpis, GInt16 stavPis, GInt16 typAg)
			: base(ixp, datZmena)
		{
			PrizSpis = prizSpis;
			StavPis = stavPis;
			TypAg = typAg;
		}
		public GInt16 StavPis
		{
			get { return m_nStavPis; }
			set { m_nStavPis = value; }
		}
		GInt16 m_nTypAg;
		public GInt16 TypAg
		{
			get { return m_nTypAg; }
			set { m_nTypAg = value; }
		}
	}
}
