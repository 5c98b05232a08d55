/*
 * Forwards fixed-mask requests to an IGPevnaMaska object created through the user process, adding
 * the DefaultSes flag to both MarkRows overloads. DefaultSes is read from the database parameter
 * ucr_rad_defsesk (default 1, true when it equals 1) only when the session's TypAg is 150;
 * otherwise it stays false until set through the property.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Interface;
using System.Data;

namespace Telvovio.Eko.Client
{
    public class GPevnaMaska : GAppLogicClient
    {
        private IGPevnaMaska m_oAppLogic;
        private bool m_DefaultSes;

        public GPevnaMaska(GUserProcess userProcess)
            : base(userProcess)
        {
            m_oAppLogic = (IGPevnaMaska)UserProcess.CreateObject(typeof(IGPevnaMaska));

            if (SessionInfo.TypAg.BaseValue == 150)
            {
                DefaultSes = Configuration.GetDatabaseParameter("ucr_rad_defsesk", 1) == 1;
            }
        }
       
        public bool DefaultSes
        {
            get { return m_DefaultSes; }
            set { m_DefaultSes = value; }
        }

        public GObecneSeskupeniDataSet VsechnyOseProFunkci(GString ixsFun, GInt16 typAg)
        {
            return m_oAppLogic.VsechnyOseProFunkci(ixsFun, typAg);
        }

        /// <summary>
        /// Both overloads pass the current DefaultSes, so setting the property changes how later
        /// calls mark rows.
        /// </summary>
        public void MarkRows(GEkoDate rokmes, DataTable table, string type)
        {
            m_oAppLogic.MarkRows(rokmes, table, type, DefaultSes);
        }

        public void MarkRows(GEkoDate rokmes, GString ixsfun, GInt16 typag, DataTable table, string type)
        {
            m_oAppLogic.MarkRows(rokmes, ixsfun, typag, table, type, DefaultSes);
        }
    }
}
