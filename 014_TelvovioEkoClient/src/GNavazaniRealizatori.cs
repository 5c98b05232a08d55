/*
 * Client wrapper over IGNavazaniRealizatori. The constructor creates the implementation through
 * the user process, and each method passes its arguments straight through and returns the result
 * unchanged.
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
namespace Telvovio.Eko.Client
{
	public class GNavazaniRealizatori : GAppLogicClient
	{
		private IGNavazaniRealizatori m_oAppLogic;
		public GNavazaniRealizatori(GUserProcess userProcess) : base(userProcess)
		{
			m_oAppLogic = (IGNavazaniRealizatori)base.UserProcess.CreateObject(typeof(IGNavazaniRealizatori));
		}
		public SeznamRealizatoruDataSet.SeznamRealizatoruDataTable SeznamVsechRealizatoru(GString Agenda, GString Ixp)
		{
			return m_oAppLogic.SeznamVsechRealizatoru(Agenda, Ixp);
		}
		public SeznamRealizatoruDataSet.SeznamRealizatoruDataTable SeznamNavazanychRealizatoru(GString Agenda, GString Ixp)
		{
			return m_oAppLogic.SeznamNavazanychRealizatoru(Agenda, Ixp);
		}
		/// <summary>
		/// The row table and the zapisDoHistorie flag go to the implementation as given, and the
		/// returned GString comes from it; OdvazRealizatora below follows the same shape.
		/// </summary>
		public GString NavazRealizatora(GString Agenda, GString Ixp, SeznamRealizatoruDataSet.SeznamRealizatoruDataTable Realizators, bool zapisDoHistorie)
		{
			return m_oAppLogic.NavazRealizatora(Agenda, Ixp, Realizators, zapisDoHistorie);
		}
		public GString OdvazRealizatora(GString Agenda, GString Ixp, SeznamRealizatoruDataSet.SeznamRealizatoruDataTable Realizators, bool zapisDoHistorie)
		{
			return m_oAppLogic.OdvazRealizatora(Agenda, Ixp, Realizators, zapisDoHistorie);
		}
	}
}
