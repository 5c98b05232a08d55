/*
 * Builds the shared GPapGlobalsBase and stores it in the server context under "PAP_GLOB", where
 * GPapGlobals.Instance reads it. Init stores the object first and then fills it in order: InitApl
 * step 1, the fixed and agenda-derived values, DoADA, and finally SetGlob. SetGlob runs InitApl
 * step 2, writes the toolbar text and, where there is no realizator, the title and a
 * restricted-mode message with the AllFalse flag.
 */
using System;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.Pap.Interface;
using Telvovio.Eko.Server;

namespace Telvovio.Pap.Server
{
    public class GPapInit : GPapCommon, IGPapInit
    {

        private GPapGlobalsBase m_gGlobals;

        public void Initialize()
        {
            // The object is only built when nothing is stored under the key, so an object that is
            // already filled is never built again.
            if (ServerContext.GetObject("PAP_GLOB") == null)
            { // nelze volat init(), pokud je vse naplneno
                ((IGPapInit)this).Init();
            }
        }


        void IGPapInit.Init()
        {
            GPapGlobalsBase papInit = new GPapGlobalsBase(this);

            // The object is stored before the InitApl steps fill it. Any GPapGlobals.Instance read
            // during filling then finds this object rather than starting another initialisation.
            ServerContext.SetObject("PAP_GLOB", papInit);
            m_gGlobals = papInit;

            InitApl(1, papInit); // Nacteni z XRP
            papInit.CanOvce = (short)1;
            papInit.PrizEle = Configuration.PrizEle;
            papInit.Agenda = VratAgendu();
            // The abbreviation comes from VratZkratkuAgendy in lower case. For example, agenda
            // "vfp" gives "DT", which becomes "dt".
            papInit.ZkratkaAgenda = (GString)VratZkratkuAgendy((string)papInit.Agenda).ToLower();

            papInit.DoADA = InitDoAda(false);

            /* Realizator a doplnek do titulku */
            SetGlob(papInit);
        }

        private void SetGlob(GPapGlobalsBase papInit)
        {

            InitApl(2, papInit);

            string l_agenda = VratAgendu();
            string l_rezimProv = "";
            // Maps the operating mode to a one-letter mark, for example 20 gives "(K)". Any other
            // value falls back by agenda: "rza" and "mza" get "(P)", and every other agenda gets
            // "(K)".
            switch (papInit.RezimProvozu.Value)
            {
                case 0: l_rezimProv = "(Z)"; break;
                case 10: l_rezimProv = "(H)"; break;
                case 30: l_rezimProv = "(S)"; break;
                case 20: l_rezimProv = "(K)"; break;
                case 40: l_rezimProv = "(P)"; break;
                default:
                    {
                        if (l_agenda == "rza" || l_agenda == "mza")
                            l_rezimProv = "(P)";
                        else
                            l_rezimProv = "(K)";
                        break;
                    }
            }
            papInit.RealToolBar = GResources.GetResourceText(26650016, papInit.Realizator, l_rezimProv);
            // InitApl step 3 and the window title are only set when the realizator is exactly "-".
            if (papInit.Realizator == "-")
            {
                InitApl(3, papInit);
                /* Titulek */
                papInit.Title = (ApplicationInfo.ShortName + " - " + papInit.RadaNazevBZRL + " (" + EkoParams.Rok + ")");
            }
            /* Dle temp vzoru - pokud není realizátor / nemám práva */
            if (papInit.Realizator == "-" || papInit.Realizator.IsNullOrEmpty)
            {
                // With no realizator and a non-zero mode, AllFalse is set. NactiParam later passes
                // this flag to GPapParams.
                if (papInit.RezimProvozu != (GInt16)(short)0)
                {
                    papInit.Hlas = GResources.GetResourceText(26650017, NazevFun());
                    papInit.AllFalse = true;
                }
            }
        }
    }
}
