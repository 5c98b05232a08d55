/*
 * Exposes one operation, NastavRezim, which calls NastavIxpDenParam on a GPapCommon instance.
 * PapCommonObj creates that instance on first access and reuses it afterwards.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.General.GeneratedBy;


namespace Telvovio.Pap.Server
{
	[GGALServiceMarker(typeof(IGPapObecneService ))]
	[GGALService(typeof(IGPapObecneService), typeof(FilNavrhy))]
	public class GPapObecneService : GAppLogicService<GXxxsesuDto, FilNavrhy>, IGPapObecneService, ELDENIAServerGenerator482
	{
		private GPapCommon m_PapCommonObj;
		public GPapCommon PapCommonObj
		{
			get
			{
				if (m_PapCommonObj == null)
				{
					m_PapCommonObj = new GPapCommon();
				}
				return m_PapCommonObj;
			}
		}
		public void NastavRezim()
		{
			PapCommonObj.NastavIxpDenParam();
		}
	}
}
