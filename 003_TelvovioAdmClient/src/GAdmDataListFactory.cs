/*
 * Forwards client requests for a filtered data list to an IGAdmDataListFactory implementation that
 * the user process creates on first use and this object then reuses.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using System.CodeDom.Compiler;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.GDataCodec; // namespace declared by no part
//using Telvovio.General.Log; // namespace declared by no part

namespace Telvovio.Adm.Client
{
    public class GAdmDataListFactory : GAppLogicClient
    {
        private IGAdmDataListFactory m_AdmDataListFactory = null;

        protected IGAdmDataListFactory AdmDataListFactory
        {
            get
            {
                if (m_AdmDataListFactory == null)
                {
                    // Created only while the field is still null; after that the cached instance
                    // is returned.
                    m_AdmDataListFactory = (IGAdmDataListFactory)UserProcess.CreateObject(typeof(IGAdmDataListFactory));
                }
                return m_AdmDataListFactory;
            }
        }

        public GAdmDataListFactory(GUserProcess userProcess)
          : base(userProcess)
        {
        }
        /// <summary>
        /// Volána klientem pro načtení množiny dat.
        /// </summary>
        public GDataListResponse GetDataList<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // The filter-id type argument is passed on unchanged, so the request and the service
            // call use the same enum of filter identifiers.
            return AdmDataListFactory.GetDataList<TFilterId>(a_pozadavek);
        }
    }
}
