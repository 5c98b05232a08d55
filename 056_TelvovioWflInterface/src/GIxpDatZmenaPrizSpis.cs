using System;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Ixp spisu s informací o času poslední změny a přiznaku spisu
	/// </summary>
	[Serializable]
	public class GIxpDatZmenaPrizSpis : GIxpDatZmena
	{
		/// <summary>
		/// Přiznak spisu dle dokumentace k objektu ERL_DB_Spis
		/// </summary>
		public GInt16 PrizSpis
		{
			get { return m_oPrizSpis; }
			set { m_oPrizSpis = value; }
		}
		/// <summary>
		/// Starts as a fresh value so PrizSpis is never null even before a constructor sets it.
		/// </summary>
		protected GInt16 m_oPrizSpis = new GInt16();

		/// <summary>
		/// Full form that keeps the change time, so a later write can be checked against it.
		/// </summary>
		public GIxpDatZmenaPrizSpis(GString ixp, GDateTime datZmena, GInt16 prizSpis) : base(ixp, datZmena)
		{
			PrizSpis = prizSpis;
		}
		/// <summary>
		/// Form without a change time, for when only the identifier and the flag are known.
		/// </summary>
		public GIxpDatZmenaPrizSpis(GString ixp, GInt16 prizSpis) : base(ixp)
		{
			PrizSpis = prizSpis;
		}
	}
}
