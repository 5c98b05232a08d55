/*
 * Acts as a client-side layer over an IGPopisDokladu object created once in the constructor, and
 * most members forward to it directly. GetPopisDokladu builds a default record, optionally seeded
 * from NactiPopisZAgendy, when none is stored for the current ApplicationInfo.Faze.
 * GetSeznamPopisu adds a stav column whose text is looked up from each row's aktivita code.
 */
namespace Telvovio.Eko.Client
{
    using System.Data;
    using Telvovio.Eko.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;

    public class GPopisDokladu : GAppLogicClient, IGPopisDokladuClientLogic
    {
        private IGPopisDokladu dok;

        public GPopisDokladu(GUserProcess userProcess)
            : base(userProcess)
        {
            dok = (IGPopisDokladu)base.UserProcess.CreateObject(typeof(IGPopisDokladu));
        }

        /// <summary>
        /// Never returns null: when the lookup misses, it builds a new object carrying ixp and the
        /// current faze. por_cislo is used only for the lookup and is not set on a newly built
        /// record.
        /// </summary>
        public GPopisDokladuDO GetPopisDokladu(GString ixp, bool povolitNacteniZAgendyPokudNenalezen, GInt16 por_cislo)
        {
            GPopisDokladuDO gPopisDokladuDO = dok.GetPopisDokladu(ixp, ApplicationInfo.Faze, por_cislo);
            if ((object)gPopisDokladuDO == null)
            {
                if (!povolitNacteniZAgendyPokudNenalezen)
                {
                    // Without the agenda fallback, text keeps whatever value a new GPopisDokladuDO
                    // starts with.
                    gPopisDokladuDO = new GPopisDokladuDO();
                    gPopisDokladuDO.faze = ApplicationInfo.Faze;
                    gPopisDokladuDO.ixp = ixp;
                }
                else
                {
                    GString val = dok.NactiPopisZAgendy(ixp);
                    gPopisDokladuDO = new GPopisDokladuDO();
                    gPopisDokladuDO.faze = ApplicationInfo.Faze;
                    gPopisDokladuDO.ixp = ixp;
                    // A null agenda value becomes an empty text, so the fallback path always sets
                    // text to a non-null GString.
                    if (((GDbType)val).IsNull)
                    {
                        gPopisDokladuDO.text = (GString)"";
                    }
                    else
                    {
                        gPopisDokladuDO.text = val;
                    }
                }
            }
            return gPopisDokladuDO;
        }

        public bool UlozPopisDokladu(GPopisDokladuDO data) => dok.UlozPopisDokladu(data);

        public DataTable GetSeznamPopisu(GString ixp)
        {
            DataTable seznamPopisu = dok.GetSeznamPopisu(ixp);
            // The column is added before the empty check, so even an empty result carries stav.
            seznamPopisu.Columns.Add("stav", typeof(string));
            if (seznamPopisu.Rows.Count == 0)
            {
                return seznamPopisu;
            }

            foreach (DataRow row in seznamPopisu.Rows)
            {
                // aktivita is parsed as GInt32 for each row; each of the four listed codes maps to
                // its own resource text, and any other value maps to one shared fallback text.
                switch ((int)GInt32.Parse(row["aktivita"]))
                {
                    case 100:
                        row["stav"] = (object)GResources.GetResourceText(23420039);
                        break;
                    case 300:
                        row["stav"] = (object)GResources.GetResourceText(23420040);
                        break;
                    case 500:
                        row["stav"] = (object)GResources.GetResourceText(23420041);
                        break;
                    case 900:
                        row["stav"] = (object)GResources.GetResourceText(23420042);
                        break;
                    default:
                        row["stav"] = (object)GResources.GetResourceText(23420043);
                        break;
                }
            }

            return seznamPopisu;
        }

        /// <summary>
        /// The remaining members pass their arguments straight to the IGPopisDokladu object and
        /// return its result unchanged.
        /// </summary>
        public int GetPocetZmenenych(GDateTime from, GDateTime to, GSynchronizacePopisuEnum zpusob, GString faze, GString agendaTable, GString ixsFun) => dok.GetPocetZmenenych(from, to, zpusob, faze, agendaTable, ixsFun);

        public DataTable GetTableProSynchronizaciPopisu(GDateTime from, GDateTime to, GSynchronizacePopisuEnum zpusob, GString faze, GString agendaTable, GString sloupecPopisu, GString ixsFun) => dok.GetTableProSynchronizaciPopisu(from, to, zpusob, faze, agendaTable, sloupecPopisu, ixsFun);

        public bool Synchronizuj(GSynchronizacePopisuEnum zpusob, GString ixp, GString faze, GString agendovaTable, GString sloupecPopis) => dok.Synchronizuj(zpusob, ixp, faze, agendovaTable, sloupecPopis);
    }
}
