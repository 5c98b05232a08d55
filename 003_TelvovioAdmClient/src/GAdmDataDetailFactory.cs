/*
 * Forwards client calls that read a detail data set, save one record or save several records to an
 * IGAdmDataDetailFactory implementation, passing each request and response through unchanged. The
 * user process supplies that implementation on first use, and this object keeps it for its own
 * lifetime.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using System.CodeDom.Compiler;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Client
{
	public class GAdmDataDetailFactory : GAppLogicClient
	{
		private IGAdmDataDetailFactory m_AdmDataDetailFactory = null;
		
		protected IGAdmDataDetailFactory AdmDataDetailFactory
		{
			get
			{
			    if (m_AdmDataDetailFactory == null)
			    {
			        // Created through the user process on first access and cached in the field, so
			        // every later call on this instance reuses the same object.
			        m_AdmDataDetailFactory = (IGAdmDataDetailFactory)UserProcess.CreateObject(typeof(IGAdmDataDetailFactory));
			    }
			    return m_AdmDataDetailFactory;
			}
		}

		public GAdmDataDetailFactory(GUserProcess userProcess)
		  : base(userProcess)
		{
		}
		
		
		/// <summary>
		/// Volána klientem pro načtení množiny dat.
		/// </summary>
		public GDataDetailResponse GetDataDetail(GDataDetailRequest a_pozadavek)
		{
			return AdmDataDetailFactory.GetDataDetail(a_pozadavek);
		}
		/// <summary>
		/// Volána klientem pro uložení jednoho záznamu.
		/// </summary>
		public GSaveDataDetailResponse SaveDataDetail(GSaveDataDetailRequest a_pozadavek)
		{
			return AdmDataDetailFactory.SaveDataDetail(a_pozadavek);
		}
		/// <summary>
		/// Volána klientem pro uložení více záznamů.
		/// </summary>
		public GSaveDataListResponse SaveDataList(GSaveDataListRequest a_pozadavky)
		{
			return AdmDataDetailFactory.SaveDataList(a_pozadavky);
		}
	}
}
