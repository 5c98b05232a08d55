/*
 * Gives client code typed access to the server logic behind a hierarchical code list (IGGlobCis),
 * created once in the constructor and used by every method. Most methods pass straight through to
 * the server. A few also trim returned zkratka values, cut long texts before writing, or skip the
 * server call on top-level rows. The Rdc insert, update and delete methods first call the server,
 * then pass the change on as the shared-logic event adr_uda_aktgcis, but only when the database
 * meets a minimum version.
 */
using apm = Telvovio.General.ApplicationClient;
using System.Data;
using Telvovio.Eko.Interface;
using GInt16 = Telvovio.General.GInt16;
using GInt32 = Telvovio.General.GInt32;
using GString = Telvovio.General.GString;
using SessionInfo = Telvovio.General.GSessionInfo;

using System.Runtime.CompilerServices;
using appi = Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Client
{
    public class GGlobCis : apm.GAppLogicClient
    {
        /// <summary>
        /// Server proxy obtained from the user process in the constructor; every call in this class
        /// goes through it.
        /// </summary>
        private IGGlobCis m_oAppLogic;

        //-----------------------------------------------------------------------------------------
        // konstruktor

        public GGlobCis(apm.GUserProcess userProcess)
            : base(userProcess)
        {
            m_oAppLogic = (IGGlobCis)base.UserProcess.CreateObject(typeof(IGGlobCis));
        }

        //-----------------------------------------------------------------------------------------

        public GEkodgduEkodgdtDataSet.SeznamRow TypovyRadek(DataRow row)
        {
            // Builds a detached row from a throwaway dataset: NewSeznamRow does not add it to any
            // table, so the caller gets a standalone typed copy of the untyped DataRow.
            GEkodgduEkodgdtDataSet.SeznamRow r1 = (new GEkodgduEkodgdtDataSet()).Seznam.NewSeznamRow();

            // Unboxing casts need the exact boxed type, so a DBNull or a column of another numeric
            // type throws InvalidCastException here. The string columns below instead turn DBNull
            // into an empty string through ToString.
            r1.aktivita = (GInt16)(short)row["aktivita"];
            r1.aktivitaEkodgdt = (GInt16)(short)row["aktivitaEkodgdt"];
            r1.countEkodgdt = (GInt32)(int)row["countEkodgdt"];
            r1.countEkodrdc = (GInt32)(int)row["countEkodrdc"];
            r1.sysalix = (GInt16)(short)row["sysalix"];
            r1.kod_sysalix = (GInt32)(int)row["kod_sysalix"];
            r1.kod_sysalix_nad = (GInt32)(int)row["kod_sysalix_nad"];
            r1.naduroven = (GInt16)(short)row["naduroven"];
            r1.nazev = (GString)(row["nazev"].ToString());
            r1.nazev_gdt = (GString)(row["nazev_gdt"].ToString());
            r1.poznamka = (GString)(row["poznamka"].ToString());
            r1.poznamka_gdt = (GString)(row["poznamka_gdt"].ToString());
            r1.rokmes_do = (GString)(row["rokmes_do"].ToString());
            r1.rokmes_od = (GString)(row["rokmes_od"].ToString());
            r1.zkratka = (GString)(row["zkratka"].ToString());

            return r1;
        }

        public GEkosgdcDataSet.SeznamDataTable Ekosgdc()
        {
            return m_oAppLogic.Ekosgdc();
        }

        public GEkosgdcDataSet.SeznamRow EkosgdcRow(GInt16 sysalix)
        {
            return m_oAppLogic.EkosgdcRow(sysalix);
        }

        public GEkodgduEkodgdtDataSet.SeznamDataTable GEkodgduEkodgdt(GInt32 sysalix, GInt32 kod_sysalix, GInt32 kod_sysalix_nad, bool bNebratPosledniUroven)
        {
            // Each returned row has its zkratka trimmed in place before the table is handed back.
            // The same is done in GDetailPolozky, GEkodgduEkodgdtLastLevel and
            // SeznamPolVNadurovni.
            GEkodgduEkodgdtDataSet.SeznamDataTable t1 = m_oAppLogic.GEkodgduEkodgdt(sysalix, kod_sysalix, kod_sysalix_nad, bNebratPosledniUroven);

            foreach (GEkodgduEkodgdtDataSet.SeznamRow row in t1)
            {
                row.zkratka = row.zkratka.Trimmed;
            }

            return t1;
        }

        public GEkodgduEkodgdtDataSet.SeznamRow GDetailPolozky(GInt32 sysalix, GInt32 kod_sysalix)
        {
            GEkodgduEkodgdtDataSet.SeznamRow row = m_oAppLogic.GDetailPolozky(sysalix, kod_sysalix);
            row.zkratka = row.zkratka.Trimmed;
            return row;
        }

        public GEkodgduEkodgdtDataSet.SeznamDataTable GEkodgduEkodgdtLastLevel(GInt32 sysalix, GInt32 kod_sysalix_nad)
        {
            GEkodgduEkodgdtDataSet.SeznamDataTable t1 = m_oAppLogic.GEkodgduEkodgdtLastLevel(sysalix, kod_sysalix_nad);

            foreach (GEkodgduEkodgdtDataSet.SeznamRow row in t1)
            {
                row.zkratka = row.zkratka.Trimmed;
            }

            return t1;
        }

        public GEkodgduEkodgdtDataSet.SeznamDataTable SeznamPolVNadurovni(GInt16 sysalix, GInt16 naduroven)
        {
            GEkodgduEkodgdtDataSet.SeznamDataTable t1 = m_oAppLogic.SeznamPolVNadurovni(sysalix, naduroven);

            foreach (GEkodgduEkodgdtDataSet.SeznamRow row in t1)
            {
                row.zkratka = row.zkratka.Trimmed;
            }

            return t1;
        }

        public GEkodgduDataSet.SeznamRow GEkodgdu(GInt32 sysalix, GInt16 naduroven)
        {
            return m_oAppLogic.GEkodgdu(sysalix, naduroven);
        }

        public GEkodrdcDataSet.SeznamDataTable GEkodrdc(GInt32 sysalix, GInt32 kod_sysalix)
        {
            return m_oAppLogic.GEkodrdc(sysalix, kod_sysalix);
        }

        public void UpdateEkodgdt(GEkodgduEkodgdtDataSet.SeznamRow datarow)
        {
            // Cuts nazev_gdt and poznamka to their first 255 characters, writing the shortened
            // value back into the caller's row before sending it. A 300-character name reaches the
            // server as its first 255 characters. poznamka_gdt is sent as it is.
            string txt1 = datarow.nazev_gdt.ToString();
            if (txt1.Length > 255) // osetreni na strane clienta, ne serveru ... tak snad to bude stacit :-)
            {
                txt1 = txt1.Substring(0, 255);
                datarow.nazev_gdt = (GString)txt1;
            }
            string txt2 = datarow.poznamka.ToString();
            if (txt2.Length > 255) // osetreni na strane clienta, ne serveru ... tak snad to bude stacit :-)
            {
                txt2 = txt2.Substring(0, 255);
                datarow.poznamka = (GString)txt2;
            }

            m_oAppLogic.UpdateEkodgdt(datarow);
        }

        public GInt32 InsertEkodgdt(GEkodgduEkodgdtDataSet.SeznamRow datarow)
        {
            // Same 255-character cut as in UpdateEkodgdt, applied to the caller's row; returns
            // whatever value the server's insert returns.
            string txt1 = datarow.nazev_gdt.ToString();
            if (txt1.Length > 255) // osetreni na strane clienta, ne serveru ... tak snad to bude stacit :-)
            {
                txt1 = txt1.Substring(0, 255);
                datarow.nazev_gdt = (GString)txt1;
            }
            string txt2 = datarow.poznamka.ToString();
            if (txt2.Length > 255) // osetreni na strane clienta, ne serveru ... tak snad to bude stacit :-)
            {
                txt2 = txt2.Substring(0, 255);
                datarow.poznamka = (GString)txt2;
            }
            return m_oAppLogic.InsertEkodgdt(datarow);
        }

        public bool ExistujePolozka(GInt16 sysalix, GInt16 naduroven, GString zkratka)
        {
            return m_oAppLogic.ExistujePolozka(sysalix, naduroven, zkratka);
        }

        public bool ExistujiPodrizenePolozky(GEkodgduEkodgdtDataSet.SeznamRow row)
        {
            // A row with naduroven 1 is answered false at once, without a server call; any other
            // row is checked on the server by sysalix and kod_sysalix.
            if (row.naduroven == (GInt16)(short)1)
                return false;
            else
                return m_oAppLogic.ExistujiPodrizenePolozky(row.sysalix, row.kod_sysalix);
        }

        public bool ExistujiPrirazeneHodnoty(GInt32 sysalix, GInt32 kod_sysalix)
        {
            return m_oAppLogic.ExistujiPrirazeneHodnoty(sysalix, kod_sysalix);
        }

        public void DeleteEkodgdt(GInt32 sysalix, GInt32 kod_sysalix)
        {
            m_oAppLogic.DeleteEkodgdt(sysalix, kod_sysalix);
        }
        //-----------------------------------------------------------------------
        // tady volam zud, ktere zajisti aktualizaci globalniho ciselniku v ADRIS
        //

        private void VyvolejZud(GEkodrdcDataSet.SeznamRow datarow, string akce)
        {
            // kdyz databaze nema potrebny rozsireni
            if (!UserProcess.TestMinDbVersion(374, 5, 18))
                return;

            // Raises one event carrying the row's fields as "name=value; " pairs, ending with
            // zmenu_prov taken from the session. The version check above can return early, and
            // then nothing is sent.
            appi.IGSharedLogic ixsAppLogic = UserProcess.SharedLogic;

            // do ZUD posilam TVL ale aktivita je nastavovana na serveru, proto tady nastavim strane clienta
            if (akce == "delete")
                datarow.aktivita = (GInt16)900;

            // For a delete the row's aktivita was set to 900 just before this, so the event
            // carries that value. This also changes the caller's row.
            ixsAppLogic.RaiseEvent(@"adr_uda_aktgcis", (string)("akce=" + akce + "; sysalix=" + datarow.sysalix + "; rokmes_od=" + datarow.rokmes_od + "; hodnota_rdc=" + datarow.hodnota_rdc + "; kod_sysalix=" + datarow.kod_sysalix + "; nazev_rdc=" + datarow.nazev_rdc + "; rokmes_do=" + datarow.rokmes_do + "; poznamka=" + datarow.poznamka + "; aktivita=" + datarow.aktivita + "; zmenu_prov=" + SessionInfo.IxsZmp + @";"), 0, null);
        }

        //-----------------------------------------------------------------------
        //

        public void UpdateRdc(GEkodrdcDataSet.SeznamRow datarow, GString hodnota_rdc_old, GString rokmes_od_old)
        {
            // The server write comes first, so if it throws, no event is raised. InsertRdc keeps
            // the same order.
            m_oAppLogic.UpdateRdc(datarow, hodnota_rdc_old, rokmes_od_old);
            VyvolejZud(datarow, "update");
        }

        public void InsertRdc(GEkodrdcDataSet.SeznamRow datarow)
        {
            m_oAppLogic.InsertRdc(datarow);
            VyvolejZud(datarow, "insert");
        }

        public GEkodrdcDataSet.SeznamDataTable PrekryteIntervalyTable(GEkodrdcDataSet.SeznamRow datarow, bool pouzeNezarazene)
        {
            return m_oAppLogic.PrekryteIntervalyTable(datarow, pouzeNezarazene);
        }

        public void DeleteRdc(GInt16 sysalix, GEkodrdcDataSet.SeznamRow row, GString rokmes_od_old, GString hodnota_rdc_old)
        {
            // The record is deleted by its old rokmes_od and hodnota_rdc. Those old values are
            // then copied back into the caller's row, so the delete event describes the record
            // that was removed and not any values edited since. The event takes sysalix from the
            // row, not from the parameter.
            m_oAppLogic.DeleteRdc(sysalix, rokmes_od_old, hodnota_rdc_old);

            // ZUD
            row.rokmes_od = rokmes_od_old;
            row.hodnota_rdc = hodnota_rdc_old;
            VyvolejZud(row, "delete");
        }

        public void DeleteAllNezarazene(GInt32 sysalix)
        {
            m_oAppLogic.DeleteAllNezarazene(sysalix);
        }


        public DataTable ZjistiSysalixZUrovne(GString uroven)
        {
            return m_oAppLogic.ZjistiSysalixZUrovne(uroven);
        }

        public GEkovgduDataSet.SeznamRow EkovgduDataRow(GInt16 sysalix)
        {
            return m_oAppLogic.EkovgduDataRow(sysalix);
        }
    }
}
