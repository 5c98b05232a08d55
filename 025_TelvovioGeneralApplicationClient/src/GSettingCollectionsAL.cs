/*
 * Client proxy that stores, loads and deletes setting collections keyed by an sxs identifier;
 * every call goes unchanged to one IGSettingCollectionsAL object created in the constructor from
 * the given user process.
 */
using System.Security;

using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	[SecurityCriticalAttribute]
	public class GSettingCollectionsAL : GAppLogicClient, IGObject
	{
        private IGSettingCollectionsAL m_oAppLogic;

        protected IGSettingCollectionsAL AppLogic { get { return m_oAppLogic; } }

        public GSettingCollectionsAL(GUserProcess oUserProcess)
            : base(oUserProcess)
		{
            // A direct cast, so a created object of another type fails here in the constructor
            // rather than at first use.
            m_oAppLogic = (IGSettingCollectionsAL)oUserProcess.CreateObject(typeof(IGSettingCollectionsAL));
		}

        public void UlozProfily(string sxs, GSettingCollectionDataSet.KolekceDataTable data)
        {
           AppLogic.UlozProfily(sxs, data);
        }

        public GSettingCollectionDataSet.KolekceDataTable NactiProfily(string sxs, params GFilter<FiltrSettingCollection>[] filters)
        {
           return AppLogic.NactiProfily(sxs, filters);
        }

        public void SmazVse(string sxs)
        {
            AppLogic.SmazVse(sxs);
        }
	}
}
