/*
 * Builds DZNP and DZDPN request envelopes for the employer variable symbol held in m_sVS and
 * passes them to submit steps. Each returned correlation id is recorded in vas.rpnlcid; the code
 * then polls those ids and writes success or error status back to vas.rpnlcid and vas.rpnsesg. New
 * DZNP requests come from vas.rpnsesg rows in state 50, which move to state 60 once a correlation
 * id is stored, while DZNP change requests and DZDPN requests cover a date interval instead.
 * Before submitting an interval, the code looks in vas.rpnlcid for a row submitted today for the
 * same interval and returns a marker string instead of submitting again. The public entry points
 * set the instance fields m_sVS, m_iZdroj and the interval fields first, and the private helpers
 * read them, so calls on one instance share that state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Channels;
using Gd = Telvovio.General;
using SoWs = Telvovio.Ehpn.SoWsdl;
using DZPN25 = Telvovio.Ehpn.Interface.DZPN25;
using DZDPN20V2 = Telvovio.Ehpn.Interface.DZDPN20V2;
using System.Net.Http;
using System.Xml.Serialization;
using Telvovio.Ehpn.Interface;
using Telvovio.Ehpn.Interface.VREP;
using Newtonsoft.Json;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;
using System.IO.Compression;
//using Telvovio.General.SupportUtils;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Server;
using System.Security.Cryptography;
using Telvovio.Support.Database;
namespace Telvovio.Ehpn.Server
{
    public partial class GEhpnKomunikator : GAppLogic, IGEhpnKomunikator
    {

        /// <summary>
        /// Extra days added to the day count in pocetDniProSubmit before its 31-day cap; set from
        /// presah_dni by the interval entry points and kept on the instance between calls.
        /// </summary>
        private short m_iDniNavicOffset;

        /// <summary>
        /// Variable symbol bound as vs in the rpnlcid and rpnsesg queries and placed in each
        /// envelope's Zamestnavatel; the entry points overwrite it on each call.
        /// </summary>
        private GString m_sVS = "";
        /// <summary>
        /// Interval used by the DZDPN submit; when no start date is given it becomes today minus
        /// the pocetDniProSubmit day count, through today.
        /// </summary>
        private GDate m_dVrepOd = GDate.Null;
        private GDate m_dVrepDo = GDate.Null;
        /// <summary>
        /// Written to zdroj_submit in each rpnlcid insert and, when 10, forces signing on AIB;
        /// entry points set it to 10 when ApplicationInfo.Faze contains GSSZUD and never reset it,
        /// so the value persists for later calls on the same instance.
        /// </summary>
        private int m_iZdroj = 0;


        /// <summary>
        /// Identifies a person by surname and birth date for one decision number; Items and
        /// ItemsElementName are parallel arrays, so the element names must stay in the same order
        /// as the values, surname first and then birth date.
        /// </summary>
        private DZPN25.VratDzNpDleCislaRozhodnutiTypeDzNpDleCislaRozhodnuti dejDznpDlePrijmeniDatNar(GDznpSubmitSetupDto rr)
        {
            DZPN25.VratDzNpDleCislaRozhodnutiTypeDzNpDleCislaRozhodnuti dzLs = new DZPN25.VratDzNpDleCislaRozhodnutiTypeDzNpDleCislaRozhodnuti();
            dzLs.CisloRozhodnuti = rr.id_nes.Trim().Value;
            dzLs.VracetZmeny = true;
            DZPN25.OsobaType os = new DZPN25.OsobaType();
            os.Items = new object[]
            {
                        rr.prijmeni.Trim().Value,
                        rr.dat_nar.Value
            }; ;
            os.ItemsElementName = new DZPN25.ItemsChoiceType1[]
            {
                        DZPN25.ItemsChoiceType1.Prijmeni,
                        DZPN25.ItemsChoiceType1.DatumNarozeni
            };
            dzLs.Osoba = os;
            return dzLs;
        }
        /// <summary>
        /// Identifies a person by the rc value alone; used when rr.rc is filled.
        /// </summary>
        private DZPN25.VratDzNpDleCislaRozhodnutiTypeDzNpDleCislaRozhodnuti dejDznpDleRc(GDznpSubmitSetupDto rr)
        {
            DZPN25.VratDzNpDleCislaRozhodnutiTypeDzNpDleCislaRozhodnuti dzLs = new DZPN25.VratDzNpDleCislaRozhodnutiTypeDzNpDleCislaRozhodnuti();
            dzLs.CisloRozhodnuti = rr.id_nes.Trim().Value;
            dzLs.VracetZmeny = true;
            DZPN25.OsobaType os = new DZPN25.OsobaType();
            os.Items = new string[]
            { rr.rc.Trim().Value
            };
            os.ItemsElementName = new DZPN25.ItemsChoiceType1[]
            {
                DZPN25.ItemsChoiceType1.RodneCislo
            };
            dzLs.Osoba = os;
            return dzLs;
        }
        /// <summary>
        /// Wraps one decision-number query per record into a version 2025.1 DZNP envelope for
        /// employer vs. A record with an empty rc is identified by surname and birth date, any
        /// other record by rc. An empty list yields an envelope with an empty array.
        /// </summary>
        private DZPN25.DznpType dejDZNPnewReq(Gd.GString vs, List<GDznpSubmitSetupDto> ls_os)
        {

            List<DZPN25.VratDzNpDleCislaRozhodnutiTypeDzNpDleCislaRozhodnuti> dznpLs = new List<DZPN25.VratDzNpDleCislaRozhodnutiTypeDzNpDleCislaRozhodnuti>();

            foreach (GDznpSubmitSetupDto rr in ls_os)
            {
                if (rr.rc.IsNullOrEmpty)
                {
                    dznpLs.Add(dejDznpDlePrijmeniDatNar(rr));
                }
                else
                {
                    dznpLs.Add(dejDznpDleRc(rr));
                }
            }

            DZPN25.DznpType dzo = new DZPN25.DznpType();
            dzo.verze = "2025.1";
            DZPN25.ZamestnavatelType zav = new DZPN25.ZamestnavatelType();
            zav.VS = vs.Trim();
            dzo.Zamestnavatel = zav;

            DZPN25.VratDzNpDleCislaRozhodnutiType rozhod = new DZPN25.VratDzNpDleCislaRozhodnutiType();
            rozhod.DzNpDleCislaRozhodnuti = dznpLs.ToArray();
            dzo.Item = rozhod;

            return dzo;
        }

        /// <summary>
        /// Builds a DZNP request for changes in the period dat_zmen_od to dat_zmen_do instead of by
        /// decision number; unlike dejDZNPnewReq, the vs is assigned without Trim.
        /// </summary>
        private DZPN25.DznpType dejDZNPZmeny(GString vs, GDate dat_zmen_od, GDate dat_zmen_do)
        {
            DZPN25.VratDzNpZaObdobiType ouS6 = new DZPN25.VratDzNpZaObdobiType();
            ouS6.ObdobiZmen = new DZPN25.ObdobiZmenType();
            ouS6.ObdobiZmen.DatumOd = dat_zmen_od;
            ouS6.ObdobiZmen.DatumDo = dat_zmen_do;
            DZPN25.ZamestnavatelType zav = new DZPN25.ZamestnavatelType();
            zav.VS = vs;

            DZPN25.DznpType dzo = new DZPN25.DznpType();
            dzo.verze = "2025.1";
            dzo.Zamestnavatel = zav;
            dzo.Item = ouS6;
            return dzo;
        }

        /// <summary>
        /// Reads the vas.rpnsesg rows waiting to be sent for m_sVS: segment type 200, processing
        /// state 50, interface type 20 and activity 100. The column jmeno is read into the prijmeni
        /// property, which dejDznpDlePrijmeniDatNar then sends as the surname.
        /// </summary>
        private List<GDznpSubmitSetupDto> Trans_ziskejNewReqs()
        {
            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("S.vs=?", m_sVS);
            wb.Add("S.typ_segmentu=?", new GInt16(200));
            wb.Add("S.stav_zprac_nes=?", new GInt32(50));
            wb.Add("S.typ_rozhrani=?", new GInt32(20));
            wb.Add("S.aktivita=?", new GInt32(100));
            List<GDznpSubmitSetupDto> rrLs = new GSelectBuilder<GDznpSubmitSetupDto>()
                .Add("S.id_nes")
                .Add("S.id_podani")
                .Add("S.rc")
                .Add("S.jmeno", "prijmeni")
                .Add("S.dat_nar")
                .From("VAS.RPNSESG", "S", null)
                .Where(wb)
                .Execute<GDznpSubmitSetupDto>(Database) as List<GDznpSubmitSetupDto>;
            return rrLs;
        }

        /// <summary>
        /// Sends at most one new DZNP request per call: only the first found record goes out, and
        /// the rest stay in state 50 for later calls. Returns GString.Null when nothing is pending;
        /// otherwise it stores and returns the correlation id from the submit step.
        /// </summary>
        private GString dznp25SubmitNewReq()
        {
            List<GDznpSubmitSetupDto> rrLs = ziskejNewReqs(true);

            Log.Debug($"Nalezeno {rrLs.Count} záznamů k odeslání typseg 200 ve stavu 50");
            if (rrLs.Count == 0)
            {
                return GString.Null;
            }

            List<GDznpSubmitSetupDto> nreqa = new List<GDznpSubmitSetupDto>(); ;
            nreqa.Add(rrLs[0]);

            string rets = Interface.GEhpnDZNP25Common.SerializeEnvelopeMessage(dejDZNPnewReq(m_sVS, nreqa), "DZNP");
            GCsszVrepDznpSubmit submit = new GCsszVrepDznpSubmit();
            // Signs on AIB when m_iZdroj is 10 or when the database parameter pam_ehpn_sgnaib is
            // true, with false passed as its default.
            bool signwithAIB = m_iZdroj == 10 ||
                Configuration.GetDatabaseParameter("pam_ehpn_sgnaib", false);
            Interface.VREP.GVrepSubmitReqDataDto req = new Interface.VREP.GVrepSubmitReqDataDto()
            {
                b64_data = GEhpnStatic.getBase64FromXmlString(rets),
                elp_class = "CSSZ_DZNP",
                etype = "DZNP25",
                sign_on_aib = signwithAIB,
                vs = m_sVS
            };
            Log.Debug($"Odesílání záznamu {nreqa[0].id_nes}...");
            submit.Execute(req);
            // Odpoved carries the correlation id; it is stored through ulozNewReqCorrID before
            // returning, so later poll lookups in vas.rpnlcid can find it.
            string corrId = submit.Odpoved;
            Log.Debug($"záznam {nreqa[0].id_nes} odeslán - corrId {corrId} ");
            ulozNewReqCorrID(corrId, nreqa, true);
            return corrId;
        }

        /// <summary>
        /// Returns the serialized DZNP envelope of each pending record, keyed by id_nes, without
        /// sending anything, and then marks all of those records with a null correlation id. If
        /// m_sVS is empty, the vs comes from the database parameter pam_ehpn_mulvs. Dictionary.Add
        /// throws on a repeated id_nes, so two pending rows with the same id_nes stop the method
        /// before any state is updated.
        /// </summary>
        public Dictionary<string, string> dznp25NewReq2XML()
        {
            if (m_sVS == null || m_sVS.IsNullOrEmpty)
                m_sVS = Configuration.GetDatabaseParameter("pam_ehpn_mulvs", "");

            Dictionary<string, string> retd = new Dictionary<string, string>();

            List<GDznpSubmitSetupDto> rrLs = ziskejNewReqs(true);

            Log.Debug($"Nalezeno {rrLs.Count} záznamů k odeslání typseg 200 ve stavu 50");

            foreach (var nreq in rrLs)
            {
                List<GDznpSubmitSetupDto> nreqa = new List<GDznpSubmitSetupDto>();
                nreqa.Add(nreq);
                string rets = GEhpnDZNP25Common.SerializeEnvelopeMessage(dejDZNPnewReq(m_sVS, nreqa), "DZNP");
                retd.Add(nreq.id_nes, rets);
            }
            // With a null correlation id, no vas.rpnlcid row is inserted; only the rpnsesg rows
            // move to state 60.
            ulozNewReqCorrID(GString.Null, rrLs, true);
            return retd;
        }

       
        /// <summary>
        /// Komit zapíše id ale do tabulek při založení
        /// </summary>
        private void Trans_Commit_ulozNewReqCorrID(GString CorrID, List<GDznpSubmitSetupDto> newReqLs)
        {
            // Stores a submission in two steps. It first inserts a vas.rpnlcid row with pollok 0
            // and typ_dzdpn 10, whose dat_od and dat_do are both today. It then moves each listed
            // rpnsesg row, matched by id_podani, to state 60 with the correlation id. The insert
            // is skipped for an empty CorrID, but the updates still run.
            DateTime nyni = DateTime.Now;
            if (!CorrID.IsNullOrEmpty)
            {
                string nsql = @"INSERT INTO vas.rpnlcid (corrid,vs,dat_od,dat_do,pollok,dat_submit,zmenu_prov,zdroj_submit,typ_dzdpn) " +
                "VALUES (?,?,?,?,?,?,?,?,?)";

                Database.SQL.Execute(nsql,
                    CorrID,
                    m_sVS,
                    new GDate(nyni),
                    new GDate(nyni),
                    new GInt16(0),
                    new GDateTime(DateTime.Now),
                    SessionInfo.IxsZmp,
                    new GInt16(m_iZdroj),
                    new GInt16(10));
            }
            foreach (var nreq in newReqLs)
            {
                string nup = $"UPDATE vas.rpnsesg SET stav_zprac_nes=?, corrid=?, dat_zmena={Database.DBConst.Sysdate}, zmenu_prov=? " +
                    "WHERE id_podani=? ";
                Database.SQL.Execute(nup,
                   new GInt16(60), CorrID,
                   SessionInfo.IxsZmp, nreq.id_podani);
               
            }
        }

        /// <summary>
        /// Submits a DZNP change request for dat_od to dat_do and records it in vas.rpnlcid with
        /// pollok 0 and typ_dzdpn 20, so lookups that filter on typ_dzdpn keep it apart from
        /// new-request rows stored with 10.
        /// </summary>
        private GString Trans_Commit_dznp25SubmitZmeny(GDate dat_od, GDate dat_do)
        {
            string rets = GEhpnDZNP25Common.SerializeEnvelopeMessage(dejDZNPZmeny(m_sVS, dat_od, dat_do), "DZNP");
            GCsszVrepDznpSubmit submit = new GCsszVrepDznpSubmit();
            bool signwithAIB = m_iZdroj == 10 ||
                Configuration.GetDatabaseParameter("pam_ehpn_sgnaib", false);
            Interface.VREP.GVrepSubmitReqDataDto req = new Interface.VREP.GVrepSubmitReqDataDto()
            {
                b64_data = GEhpnStatic.getBase64FromXmlString(rets),
                elp_class = "CSSZ_DZNP",
                etype = "DZNP25",
                sign_on_aib = signwithAIB,
                vs = m_sVS
            };
            submit.Execute(req);
            GString corrId = submit.Odpoved;

            string nsql = @"INSERT INTO vas.rpnlcid (corrid,vs,dat_od,dat_do,pollok,dat_submit,zmenu_prov,zdroj_submit,typ_dzdpn) " +
                "VALUES (?,?,?,?,?,?,?,?,?)";

            Database.SQL.Execute(nsql,
                corrId,
                m_sVS,
                dat_od,
                dat_do,
                new GInt16(0),
                new GDateTime(DateTime.Now),
                SessionInfo.IxsZmp,
                new GInt16(m_iZdroj),
                new GInt16(20));
            return corrId;
        }
        /// <summary>
        /// Polls one DZNP correlation id and returns the response. On failure the pending work is
        /// rolled back and the rpnlcid row gets pollok 20 with the error text. Any rpnsesg row with
        /// that corrid and an ixp moves to state 70 with the same text and a history entry, and
        /// this is committed on its own.
        /// </summary>
        private DZPN25.DznpOdpovedType Trans_Commit_dznp25Poll(GString corrid, out string errBussinesTxt)
        {
            errBussinesTxt = "";
            var pollstep = new Telvovio.Ehpn.Server.GCsszVrepDznpPoll();
            pollstep.TestVysledek = VysledekVolaniTest.Vrat_Skutecnost;
            bool signwithAIB = m_iZdroj == 10 ||
                Configuration.GetDatabaseParameter("pam_ehpn_sgnaib", false);
            try
            {
                pollstep.Execute(corrid, m_sVS, signwithAIB);
            }
            catch (Exception e)
            {
                string msg = e.Message;
                bool jetoBussinesLogicaExc = false;
                if (e is GException)
                {
                    msg = ((GException)e).LongMessage;
                    // Errors carrying the marker DZNP : error# count as business errors: the
                    // message is reformatted, and the method returns normally with it in
                    // errBussinesTxt instead of throwing. Example: LongMessage 'DZNP :
                    // error#A#B#C' becomes 'rror#A#B#C' after skipping 8 characters, splits into
                    // rror, A, B, C, and yields 'Chyba A: C'.
                    int bussinesind = msg.IndexOf("DZNP : error#");
                    if (bussinesind >= 0)
                    {
                        jetoBussinesLogicaExc = true;
                        msg = msg.Substring(bussinesind + 8);
                        string[] bussinesmsg = msg.Split('#');
                        if (bussinesmsg.Length >= 4)
                        {
                            msg = string.Format("Chyba {0}: {1}", bussinesmsg[1], bussinesmsg[3]);
                        }
                    }
                }
                // Rollback discards whatever the failed call left pending, so the commit below
                // writes only the error status.
                Rollback();
                ReinitServerContext();
                errBussinesTxt = msg;
                // Truncated to 254 characters before it is written to txt_err and import_txt.
                GString shorterr = msg.Length > 254 ? msg.Substring(0, 254) : msg;
                string nsql = $"UPDATE vas.rpnlcid SET pollok=20,  dat_zmena = {Database.DBConst.Sysdate}, dat_poll={Database.DBConst.Sysdate}, " +
                   "zmenu_prov=?, txt_err=? WHERE corrid=?";
                Database.SQL.Execute(nsql,
                    SessionInfo.IxsZmp, shorterr, corrid);

                GString ixp = Database.SQL.SelectGString("SELECT ixp FROM vas.rpnsesg WHERE corrid=?", corrid);
                // The rpnsesg update and the history entry happen only when a row with this corrid
                // has a non-empty ixp.
                if (ixp != null && !ixp.IsNullOrEmpty)
                {
                    nsql = "UPDATE vas.rpnsesg SET " +
                    $"stav_zprac_nes=70, import_ok=1, import_txt=?, dat_zmena={Database.DBConst.Sysdate}, zmenu_prov=? " +
                    "WHERE ixp=? AND corrid=?";
                    Database.SQL.Execute(nsql,
                            shorterr, SessionInfo.IxsZmp, ixp, corrid);
                    GWflhpis wlh = new GWflhpis();
                    wlh.PridejZmenuDoHistorie(
                    ixp, string.Format("Chyba příjmu z VREP DZNP25 pro corrid {0}", corrid),
                    shorterr);
                }
                Database.Commit();
                ReinitServerContext();
                // Only non-business errors propagate, wrapped around the original exception; for
                // business errors the caller gets pollstep.Odpoved as it stands after the failed
                // Execute.
                if (!jetoBussinesLogicaExc)
                {
                    throw new GException(GExceptionList.x23790214, 23790022, e,
                        new GString(msg));
                }
            }
            return pollstep.Odpoved;
        }


        /// <summary>
        /// Pošle volání na DZNP pollování ve VREPu a uloží do databáze
        /// </summary>
        public DZPN25.DznpOdpovedType ProvedKomunikaciDznpVrepPoll(
            GString corridin,
            GString vs,
            out GString corrid,
            Gd.GInt16 typ_davky,
            out string errBussinesTxt)
        {
            // The vs is stored before polling because the poll reads m_sVS; corrid is handed back
            // unchanged from corridin.
            m_sVS = vs;
            corrid = corridin;
            return dznp25Poll(corridin, out errBussinesTxt, true);
        }

        /// <summary>
        /// Pošle submitovací požadavek VREP 
        /// </summary>
        public GString ProvedKomunikaciDznpVrepSubmitNewREQ(string vs)
        {
            m_sVS = vs;
            // Phase GSSZUD switches the source to 10, which also forces signing on AIB for this
            // and later calls.
            if (ApplicationInfo.Faze.Contains("GSSZUD"))
                m_iZdroj = 10;
            return dznp25SubmitNewReq();
        }

        public GString Trans_Commit_ProvedKomunikaciDznpVrepSubmitZmeny(string vs)
        {
            m_sVS = vs;
            if (ApplicationInfo.Faze.Contains("GSSZUD"))
                m_iZdroj = 10;

            // The change window is the last 30 days up to today; for example, a call on day D uses
            // D-30 to D. A second call on the same day finds today's typ 20 row for that interval
            // and returns DNESOK1 without submitting.
            var zz = DateTime.Now;
            GDate dat_do = new GDate(zz);
            GDate dat_od = new GDate(zz.AddDays(-30));
            if (bylJizSubmitDnes(dat_od, dat_do, 20) == GString.Null)
            {
                return dznp25SubmitZmeny(dat_od, dat_do);
            }

            return "DNESOK1";
        }

        /// <summary>
        /// Returns the correlation id of a row for m_sVS whose dat_do is today, or an empty GString
        /// when none matches; when jeDbVDznp is true, the row must also have the given typ_dzdpn.
        /// </summary>
        private GString jeJizDnesSubmit(short typ_davky = 0)
        {
            GString corrid = new GString();
            string sql = @"SELECT corrid FROM vas.rpnlcid WHERE vs=? AND dat_do = ?";

            if (jeDbVDznp)
            {
                sql += " AND typ_dzdpn=?";
                Database.SQL.SelectImmediate(sql, new IGDbType[]
                { m_sVS, new GDate(DateTime.Now), new GInt16(typ_davky) }, new IGDbType[] { corrid });
            }
            else
            {
                Database.SQL.SelectImmediate(sql, new IGDbType[]
                { m_sVS, new GDate(DateTime.Now) }, new IGDbType[] { corrid });
            }

            return corrid;
        }

        /// <summary>
        /// Same lookup, but matching the exact dat_od and dat_do and ignoring when the row was
        /// submitted.
        /// </summary>
        private GString bylJizSubmit(GDate dat_od, GDate dat_do, short typ_davky = 0)
        {
            GString corrid = new GString();
            string sql = @"SELECT corrid FROM vas.rpnlcid WHERE vs=? AND dat_od = ? AND dat_do = ?";

            if (jeDbVDznp)
            {
                sql += " AND typ_dzdpn=?";
                Database.SQL.SelectImmediate(sql, new IGDbType[]
                { m_sVS, dat_od, dat_do, new GInt16(typ_davky) }, new IGDbType[] { corrid });
            }
            else
            {
                Database.SQL.SelectImmediate(sql, new IGDbType[]
                { m_sVS, dat_od, dat_do }, new IGDbType[] { corrid });
            }

            return corrid;
        }


        /// <summary>
        /// Compares only day, month and year, so any time of day today counts.
        /// </summary>
        bool _jeToday(DateTime db)
        {
            GDate nd = DateTime.Today;
            
            return nd.Day == db.Day && nd.Month == db.Month && nd.Year == db.Year;
        }

        /// <summary>
        /// Returns the matching correlation id only when a row for this exact interval exists, its
        /// dat_submit is today and dat_do itself is today. Otherwise it returns GString.Null, so an
        /// interval ending before today is never reported as already submitted today.
        /// </summary>
        private GString bylJizSubmitDnes(GDate dat_od, GDate dat_do, short typ_davky = 0)
        {
            GDateTime dsub = new GDateTime();

            string sql = @"SELECT corrid, dat_submit FROM vas.rpnlcid WHERE vs=? AND dat_od = ? AND dat_do = ? ";

            GString corrid = new GString();

            if (jeDbVDznp)
            {
                sql += " AND typ_dzdpn=?";
                Database.SQL.SelectImmediate(sql, new IGDbType[]
                { m_sVS, dat_od, dat_do, new GInt16(typ_davky) }, new IGDbType[] { corrid, dsub });
            }
            else
            {
                Database.SQL.SelectImmediate(sql, new IGDbType[]
                { m_sVS, dat_od, dat_do }, new IGDbType[] { corrid, dsub });
            }
            if (!corrid.IsNullOrEmpty && _jeToday(dsub) && _jeToday(dat_do))
                return corrid;
            return GString.Null;
        }

        public bool Trans_TestDBMinVersion(int a, int b, int c)
        {
            return ServerContext.TestMinDbVersion(a, b, c);
        }

        /// <summary>
        /// True only for the two listed LicAdr values; it turns on the typ_dzdpn filter regardless
        /// of database version.
        /// </summary>
        bool jeImplMO
        {
            get
            {
                return SessionInfo.LicAdr == "A498" || SessionInfo.LicAdr == "Z001";
            }
        }

        /// <summary>
        /// When true, every rpnlcid lookup here also filters on typ_dzdpn; this needs database
        /// version 524.3.100 or later, or jeImplMO.
        /// </summary>
        bool jeDbVDznp
        {
            get
            {
                return ServerContext.TestMinDbVersion(524, 3, 100) || jeImplMO;
            }
        }

        /// <summary>
        /// Like bylJizSubmitDnes but ignores dat_od: any row whose dat_do is today and that was
        /// submitted today counts, which backs the dnes_jen_jedna_kom option.
        /// </summary>
        private GString bylJizSubmitDnesJakykoliv(short typ_davky = 0)
        {
            GDateTime dsub = new GDateTime();

            string sql = @"SELECT corrid, dat_submit FROM vas.rpnlcid WHERE vs=? AND dat_do = ? ";

            GString corrid = new GString();

            if (jeDbVDznp)
            {
                sql += " AND typ_dzdpn=?";
                Database.SQL.SelectImmediate(sql, new IGDbType[]
                { m_sVS, new GDate(DateTime.Now), new GInt16(typ_davky) }, new IGDbType[] { corrid, dsub });
            }
            else
            {
                Database.SQL.SelectImmediate(sql, new IGDbType[]
                { m_sVS, new GDate(DateTime.Now)}, new IGDbType[] { corrid, dsub });
            }            
            if (!corrid.IsNullOrEmpty && _jeToday(dsub))
                return corrid;
            return GString.Null;
        }

        /// <summary>
        /// Lists the correlation ids for vs still at pollok 0, filtered by typ_davky when jeDbVDznp
        /// is true. The query binds vs itself, and m_sVS is replaced only when vs is non-empty.
        /// </summary>
        public List<GRpnlcidDto2> Trans_corrIdToPoll(GString vs, short typ_davky)
        {
            if (!vs.IsNullOrEmpty)
                m_sVS = vs;
            GSelectBuilder sw = new GSelectBuilder();
            sw.Add("corrid", null)
                .From("vas.rpnlcid", null, null)
                .Where(jeDbVDznp
                    ? new GWhere("vs=? AND pollok=? AND typ_dzdpn=?", vs, new GInt16(0), new GInt16(typ_davky))
                    : new GWhere("vs=? AND pollok=?", vs, new GInt16(0)));
            return (List<GRpnlcidDto2>)sw.Execute<GRpnlcidDto2>(Database);
        }



        /// <summary>
        /// Returns one correlation id at pollok 0. With GROUP BY corrid, each row pairs a corrid
        /// with its latest dat_do, and the single row read is whichever the database returns first,
        /// since no ORDER BY is given.
        /// </summary>
        public GString Trans_corrIdToPollLast(GString vs, short typ_davky = 0)
        {
            if (!vs.IsNullOrEmpty)
                m_sVS = vs;
            string sql = @"SELECT MAX(dat_do), corrid FROM vas.rpnlcid WHERE vs=? AND pollok=0 ";
            GDate mdr = new GDate();

            GString corrid = new GString();

            if (jeDbVDznp)
            {
                sql += " AND typ_dzdpn=? GROUP BY corrid";
                Database.SQL.SelectImmediate(sql, new IGDbType[]
                { new GString(m_sVS), new GInt16(typ_davky) }, new IGDbType[] { mdr, corrid });
            }
            else
            {
                sql += " GROUP BY corrid";
                Database.SQL.SelectImmediate(sql, new IGDbType[]
                { new GString(m_sVS) }, new IGDbType[] { mdr, corrid });
            }         
            return corrid;
        }     


        /// <summary>
        /// Returns how many days back the next DZDPN interval starts. It takes the days from the
        /// latest dat_do among rows with pollok 10 (or 0, 10 and 20 when bVsechnyStavy) to today,
        /// adds m_iDniNavicOffset and caps the result at 31. Example: a latest dat_do five days ago
        /// with offset 2 gives 7; forty days ago gives 31.
        /// </summary>
        private int pocetDniProSubmit(GString aVS, bool bVsechnyStavy, short typ_davky = 0)
        {
            string sql = "SELECT MAX(dat_do) FROM vas.rpnlcid WHERE vs=? AND " + (bVsechnyStavy ? "pollok IN (0,10,20)" : "pollok=10");
            GDate mdr = new GDate();

            if (jeDbVDznp)
            {
                sql += " AND typ_dzdpn=?";
                Database.SQL.SelectImmediate(sql, new IGDbType[]
                { new GString(aVS), new GInt16(typ_davky) }, new IGDbType[] { mdr });
            }
            else
            {
                Database.SQL.SelectImmediate(sql, new IGDbType[]
                { new GString(aVS) }, new IGDbType[] { mdr });
            }

            // With no matching row the window is the full 31 days, and the offset is not added.
            if (mdr.IsNull)
                return 31;
            int rr = (int)System.DateTime.Today.Subtract(mdr.Value).TotalDays + m_iDniNavicOffset;
            if (rr > 31)
                rr = 31;
            return rr;
        }
        /// <summary>
        /// Odešle DZDPN.Submit
        /// </summary>
        private GString Trans_Commit_dzdpnSubmit(GDate dat_od, GDate dat_do)
        {
            // Builds a version 2020.1 DZDPN request for notifications in dat_od to dat_do with an
            // empty encryption certificate, submits it and stores the correlation id in
            // vas.rpnlcid with pollok 0; this insert sets no typ_dzdpn column.
            DZDPN20V2.DzdpnType ods = new DZDPN20V2.DzdpnType();
            ods.verze = "2020.1";
            DZDPN20V2.ZamestnavatelType zav = new DZDPN20V2.ZamestnavatelType();
            zav.VS = m_sVS;
            ods.Zamestnavatel = zav;
            DZDPN20V2.IntervalNotifikaciType it_not = new DZDPN20V2.IntervalNotifikaciType();
            it_not.DatumOd = dat_od;
            it_not.DatumDo = dat_do;
            ods.IntervalNotifikaci = it_not;
            ods.SifrovaciCertifikat = new byte[0];

            GCsszVrepDzdpnSubmit submit = new GCsszVrepDzdpnSubmit();
            submit.SerializeEnvelope(ods);

            submit.TestVysledek = VysledekVolaniTest.Standard;
            bool signwithAIB = m_iZdroj == 10 ||
                Configuration.GetDatabaseParameter("pam_ehpn_sgnaib", false);
            // The payload actually sent is serialized again by SerializeEnvelopeDZDPN2 and base64
            // encoded, apart from the envelope the submit step built above.
            string b64cont = GEhpnStatic.getBase64FromXmlString(GEhpnDZDPNCommonV2.SerializeEnvelopeDZDPN2(ods));
            Interface.VREP.GVrepSubmitReqDataDto req = new Interface.VREP.GVrepSubmitReqDataDto()
            {
                vs = m_sVS,
                sign_on_aib = signwithAIB,
                b64_data = b64cont,
                elp_class = "CSSZ_DZDPN"
            };
            submit.Execute(req);
            string corrId = submit.Odpoved;

            string sql = @"INSERT INTO vas.rpnlcid (corrid,vs,dat_od,dat_do,pollok,dat_submit,zmenu_prov,zdroj_submit) " +
                "VALUES (?,?,?,?,?,?,?,?)";

            Database.SQL.Execute(sql,
                (GString)corrId,
                m_sVS,
                new GDate(ods.IntervalNotifikaci.DatumOd),
                new GDate(ods.IntervalNotifikaci.DatumDo),
                new GInt16(0),
                new GDateTime(DateTime.Now),
                SessionInfo.IxsZmp,
                new GInt16(m_iZdroj));
            return (GString)corrId;
        }


        /// <summary>
        /// Polls one DZDPN correlation id. Unlike the DZNP poll, every failure is rethrown after
        /// the rpnlcid row is marked pollok 20 with the error text and committed; the DZDPN :
        /// error# marker only reformats the message. Example: 'DZDPN : error#A#B#C' minus 8
        /// characters is 'error#A#B#C', which gives 'Chyba A: C'.
        /// </summary>
        private DZDPN20V2.DzdpnOdpovedType Trans_Commit_dzdpnPoll(GString corrid)
        {
            var pollstep = new Telvovio.Ehpn.Server.GCsszVrepDzdpnPoll();
            pollstep.TestVysledek = VysledekVolaniTest.Vrat_Skutecnost;
            bool signwithAIB = m_iZdroj == 10 ||
                Configuration.GetDatabaseParameter("pam_ehpn_sgnaib", false);
            try
            {
                pollstep.Execute(corrid, m_sVS, signwithAIB);
            }
            catch (Exception e)
            {
                string msg = e.Message;
                if (e is GException)
                {
                    msg = ((GException)e).LongMessage;
                    int bussinesind = msg.IndexOf("DZDPN : error#");
                    if (bussinesind >= 0)
                    {
                        msg = msg.Substring(bussinesind + 8);
                        string[] bussinesmsg = msg.Split('#');
                        if (bussinesmsg.Length >= 4) msg = string.Format("Chyba {0}: {1}", bussinesmsg[1], bussinesmsg[3]);
                    }
                }
                Rollback();
                ReinitServerContext();
                GString shorterr = msg.Length > 254 ? msg.Substring(0, 254) : msg;
                string nsql = $"UPDATE vas.rpnlcid SET pollok=20,  dat_zmena = {Database.DBConst.Sysdate}, dat_poll={Database.DBConst.Sysdate}, " +
                   "zmenu_prov=?, txt_err=? WHERE corrid=?";
                Database.SQL.Execute(nsql,
                    SessionInfo.IxsZmp, shorterr, corrid);
                Database.Commit();
                ReinitServerContext();
                throw new GException(GExceptionList.x23790132, 23790022, e,
                    new GString(msg));
            }

            return pollstep.Odpoved;
        }
        /// <summary>
        /// Pošle volání na DZDPN pollování ve VREPu a uloží do databáze
        /// </summary>
        public DZDPN20V2.DzdpnOdpovedType ProvedKomunikaciEhpnVrepPoll(
            GString corridin,
            GString vs,
            out GString corrid)
        {
            // Without corridin, the latest pending id of typ 0 is looked up. Null is returned when
            // no correlation id is found, and corrid reports the id that was used.
            m_sVS = vs;
            GString ncorrid = "";
            if (corridin.IsNullOrEmpty)
            {
                ncorrid = corrIdToPollLast(vs, 0, false);
                corrid = ncorrid;
            }
            else
            {
                ncorrid = corridin;
                corrid = corridin; 
            }
            if (!ncorrid.IsNullOrEmpty)
                return dzdpnPoll(ncorrid, true);
            return null;
        }

        /// <summary>
        /// Pošle submitovací požadavek VREP 
        /// </summary>
        public GString Trans_Commit_ProvedKomunikaciEhpnVrepSubmit(
            string vs,
            GDate dat_od,
            GDate dat_do,
            short presah_dni,
            out int daysback,
            bool dnes_jen_jedna_kom = false
            )
        {
            // The arguments are stored on the instance because pocetDniProSubmit reads
            // m_iDniNavicOffset and the lookup helpers read m_sVS.
            m_sVS = vs;
            m_dVrepOd = dat_od;
            m_dVrepDo = dat_do;
            m_iDniNavicOffset = presah_dni;
            daysback = 0;

            if (ApplicationInfo.Faze.Contains("GSSZUD"))
                m_iZdroj = 10;

            // With dnes_jen_jedna_kom set, any typ 0 row ending and submitted today stops the call
            // with DNESOK1.
            if (dnes_jen_jedna_kom)
            {
                if (!bylJizSubmitDnesJakykoliv(0).IsNullOrEmpty)
                    return "DNESOK1";
            }

            // datumy nejsou vyplneny => interval od posledniho submitu do dnes
            // daysback - o kolik dni se posunulo datum_od
            if (dat_od.IsNull)
            {
                // Example: pocetDniProSubmit returning 7 on day D gives the interval D-7 to D and
                // daysback 7. Any given dat_do is replaced here whenever dat_od is null.
                int tdpd = this.pocetDniProSubmit(m_sVS, false);
                m_dVrepDo = new GDate(DateTime.Now);
                m_dVrepOd = new GDate(m_dVrepDo.AddDays(-tdpd));
                daysback = tdpd;
            }

            // Because bylJizSubmitDnes requires dat_do to be today, DNESOK is returned only for an
            // interval ending today that was sent today; any other interval is submitted again.
            if (!bylJizSubmitDnes(m_dVrepOd, m_dVrepDo, 0).IsNullOrEmpty)
                return "DNESOK";
            else
                return dzdpnSubmit(m_dVrepOd, m_dVrepDo);

        }

        /// <summary>
        /// Works out the same interval as Trans_Commit_ProvedKomunikaciEhpnVrepSubmit without
        /// submitting. It returns true when a submit would go out, and false when the interval,
        /// ending today, was already sent today.
        /// </summary>
        public bool Trans_ZiskejVrepIntervalVs(
            string vs,
            GDate dat_od,
            GDate dat_do,
            short presah_dni,
            out int daysback)
        {
            m_sVS = vs;
            m_dVrepOd = dat_od;
            m_dVrepDo = dat_do;
            m_iDniNavicOffset = presah_dni;
            daysback = 0;

            // datumy nejsou vyplneny
            if (dat_od.IsNull)
            {
                int tdpd = this.pocetDniProSubmit(m_sVS, false);
                m_dVrepDo = new GDate(DateTime.Now);
                m_dVrepOd = new GDate(m_dVrepDo.AddDays(-tdpd));
                daysback = tdpd;

                if (bylJizSubmitDnes(m_dVrepOd, m_dVrepDo, 0).IsNullOrEmpty)
                    return true;
                else return false;

            }

            if (bylJizSubmitDnes(dat_od, dat_do, 0).IsNullOrEmpty)
                return true;
            else return false;
        }

        /// <summary>
        /// Header for the IkreDpnInfoOPrevzetiPodaniSO call; the client id, organization name and
        /// description all come from the spravcePojisteni mapping, and Cas is the current local
        /// time.
        /// </summary>
        private Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnPozadavekHlavickaType _hlavickaKlientB2B_InfoOPrevzetiDpn(SoWs.IkreDpnInfoOPrevzetiPodaniSO.SpravcePojisteniType spravcePojisteni)
        {
            SoWs.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnPozadavekHlavickaType ctx = new SoWs.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnPozadavekHlavickaType();
            ctx.KlientInfo = new SoWs.IkreDpnInfoOPrevzetiPodaniSO.KlientInfoType();
            ctx.KlientInfo.KlientId = _dejReqKlientId((short)spravcePojisteni);
            ctx.KlientInfo.OrganizaceInfo = new SoWs.IkreDpnInfoOPrevzetiPodaniSO.KlientInfoTypeOrganizaceInfo();
            ctx.KlientInfo.OrganizaceInfo.NazevOrganizace = _dejReqNazevOrganizace((short)spravcePojisteni);
            ctx.KlientInfo.TypKlienta = SoWs.IkreDpnInfoOPrevzetiPodaniSO.TypKlientaType.IkreOrganizaceKlient;
            ctx.KodSluzby = "IkreDpnInfoOPrevzetiPodaniSO";
            ctx.PozadavekInfo = new SoWs.IkreDpnInfoOPrevzetiPodaniSO.PozadavekInfoType();
            ctx.PozadavekInfo.Cas = DateTime.Now;
            ctx.PozadavekInfo.DuvodUcel = "eHPN";
            ctx.PozadavekInfo.Popis = _dejReqNazevOrganizace((short)spravcePojisteni);
            ctx.PozadavekInfo.PozadovanyVystupniKanalId = SoWs.IkreDpnInfoOPrevzetiPodaniSO.KanalIdType.IkrisPortal;
            ctx.PozadavekInfo.VstupniKanalId = SoWs.IkreDpnInfoOPrevzetiPodaniSO.KanalIdType.IkrisPortal;
            return ctx;
        }

        /// <summary>
        /// Takes PozadavekData from idata and sets its SpravcePojisteni to the given value, so the
        /// header and the data carry the same spravcePojisteni.
        /// </summary>
        private Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOType vytvorInfoOPrevzetiPodani_REQ(
            SoWs.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOType idata,
            SoWs.IkreDpnInfoOPrevzetiPodaniSO.SpravcePojisteniType spravcePojisteni)
        {
            SoWs.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOType ctx = new SoWs.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOType();
            ctx.PozadavekHlavicka = _hlavickaKlientB2B_InfoOPrevzetiDpn(spravcePojisteni);
            ctx.PozadavekData = idata.PozadavekData;
            ctx.verzeSluzby = "1.0.0";
            ctx.PozadavekData.SpravcePojisteni = spravcePojisteni;
            return ctx;
        }

        /// <summary>
        /// Builds the request, then returns a fixed simulated response before Execute when the
        /// service is in simulation. Otherwise it returns Odpoved without inspecting its status
        /// here, unlike NactiNoveDavkyB2B.
        /// </summary>
        public SoWs.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOOdpovedType ZavolejInfoOPrevzetiPodaniB2B(
            SoWs.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOType idata,
            SoWs.IkreDpnInfoOPrevzetiPodaniSO.SpravcePojisteniType spravcePojisteni)
        {

            var serv = new GIkreDpnInfoOPrevzetiPodaniSO();
            WsConfiguration conf = serv.GetConfig();
            _setupConfig(ref conf);

            var reqData =
                vytvorInfoOPrevzetiPodani_REQ(idata, spravcePojisteni);

            if (serv._jeSimulace)
            {
                return
                    Interface.InfoOPrevzetiPodaniSO.GIkreDpnInfoOPrevzetiPodaniSOSimulace._objOdpoved_RES();
            }

            serv.TestVysledek = VysledekVolaniTest.NEKONTROLOVAT;
            serv.Execute(reqData);

            return serv.Odpoved;
        }

        /// <summary>
        /// Requests up to 2000 submissions starting at 0, sorted by DatumDoruceni ascending; a
        /// testfile makes the step read its response from that file. Any status other than
        /// IkreVykonanoBezChybOznameni is raised as GEhpnCommException, built from the status code
        /// and the first detail's Popis.
        /// </summary>
        public SoWs.IkreDpnVratPodaniSO.IkreDpnVratPodaniSOOdpovedType NactiNoveDavkyB2B(
            SoWs.IkreDpnVratPodaniSO.SpravcePojisteniType spravcePojisteni,
            string testfile = null)
        {
            try
            {
                var servDpn = new GIkreDpnVratPodaniSO();
                WsConfiguration conf = servDpn.GetConfig();
                _setupConfig(ref conf);
                var reqData = vytvorVratPodaniSO_REQ(spravcePojisteni);
                servDpn.TestVysledek = VysledekVolaniTest.Standard;

                if (testfile != null)
                {
                    servDpn.TestVysledek = VysledekVolaniTest.File;
                    servDpn.TestSouborOdpoved = testfile;
                }

                servDpn.Execute(reqData);
                var respData = servDpn.Odpoved;

                if (respData.AplikacniStatus.VysledekKod != SoWs.IkreDpnVratPodaniSO.AplikacniStatusKodType.IkreVykonanoBezChybOznameni)
                {
                    throw new GEhpnCommException(23790059, 23790004,
                        new string[] { new GString(
                            respData.AplikacniStatus.VysledekKod.ToString() + " - " + respData.AplikacniStatus.VysledekDetail[0].Popis)
                        });
                }

                return respData;
            }

            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Maps spravcePojisteni values 1 to 4 to a client id; any other value gives xxx.
        /// </summary>
        private string _dejReqKlientId(short spravcePojisteni)
        {
            switch (spravcePojisteni)
            {
                case 1:
                    return "SO102";
                case 2:
                    return "SO103";
                case 3:
                    return "SO104";
                case 4:
                    return "SO105";
                default:
                    return "xxx";
            }
        }

        /// <summary>
        /// Same 1-to-4 mapping to organization names, with xxx otherwise; callers pass the enum
        /// cast to short, so both lookups follow its numeric value.
        /// </summary>
        private string _dejReqNazevOrganizace(short spravcePojisteni)
        {
            switch (spravcePojisteni)
            {
                case 1:
                    return "Bezpečnostní sbory ČR";
                case 2:
                    return "Ministerstvo obrany";
                case 3:
                    return "Vězeňská služba";
                case 4:
                    return "Generální ředitelství cel";
                default:
                    return "xxx";
            }
        }

        /// <summary>
        /// Header for IkreDpnVratPodaniSO, built the same way as the IkreDpnInfoOPrevzetiPodaniSO
        /// header but from this service's own types.
        /// </summary>
        private SoWs.IkreDpnVratPodaniSO.IkreDpnPozadavekHlavickaType _hlavickaKlientB2B(SoWs.IkreDpnVratPodaniSO.SpravcePojisteniType spravcePojisteni)
        {
            SoWs.IkreDpnVratPodaniSO.IkreDpnPozadavekHlavickaType ctx = new SoWs.IkreDpnVratPodaniSO.IkreDpnPozadavekHlavickaType();
            ctx.KlientInfo = new SoWs.IkreDpnVratPodaniSO.KlientInfoType();
            ctx.KlientInfo.KlientId = _dejReqKlientId((short)spravcePojisteni);
            ctx.KlientInfo.OrganizaceInfo = new SoWs.IkreDpnVratPodaniSO.KlientInfoTypeOrganizaceInfo();
            ctx.KlientInfo.OrganizaceInfo.NazevOrganizace = _dejReqNazevOrganizace((short)spravcePojisteni);
            ctx.KlientInfo.TypKlienta = SoWs.IkreDpnVratPodaniSO.TypKlientaType.IkreOrganizaceKlient;
            ctx.KodSluzby = "IkreDpnVratPodaniSO";
            ctx.PozadavekInfo = new SoWs.IkreDpnVratPodaniSO.PozadavekInfoType();
            ctx.PozadavekInfo.Cas = DateTime.Now;
            ctx.PozadavekInfo.DuvodUcel = "eHPN";
            ctx.PozadavekInfo.Popis = _dejReqNazevOrganizace((short)spravcePojisteni);
            ctx.PozadavekInfo.PozadovanyVystupniKanalId = SoWs.IkreDpnVratPodaniSO.KanalIdType.IkrisPortal;
            ctx.PozadavekInfo.VstupniKanalId = SoWs.IkreDpnVratPodaniSO.KanalIdType.IkrisPortal;
            return ctx;
        }

        /// <summary>
        /// Paging fields are strings in this contract: Pocet 2000 and Start 0 ask only for the
        /// first page.
        /// </summary>
        private SoWs.IkreDpnVratPodaniSO.IkreDpnVratPodaniSOType vytvorVratPodaniSO_REQ(SoWs.IkreDpnVratPodaniSO.SpravcePojisteniType spravcePojisteni)
        {
            SoWs.IkreDpnVratPodaniSO.IkreDpnVratPodaniSOType ctx = new SoWs.IkreDpnVratPodaniSO.IkreDpnVratPodaniSOType();
            ctx.PozadavekData = new SoWs.IkreDpnVratPodaniSO.IkrDpnVratPodaniSOVstupDataType();
            ctx.PozadavekData.SpravcePojisteni = spravcePojisteni;
            ctx.PozadavekData.Strankovani = new SoWs.IkreDpnVratPodaniSO.StrankovaniType();
            ctx.PozadavekData.Strankovani.Pocet = "2000";
            ctx.PozadavekData.Strankovani.Start = "0";
            ctx.PozadavekData.Strankovani.Trideni = new SoWs.IkreDpnVratPodaniSO.TrideniType();
            ctx.PozadavekData.Strankovani.Trideni.Atribut = "DatumDoruceni";
            ctx.PozadavekData.Strankovani.Trideni.Vzestupne = true;
            ctx.PozadavekHlavicka = _hlavickaKlientB2B(spravcePojisteni);
            ctx.verzeSluzby = "1.0.0";
            return ctx;
        }
        private void _setupConfig(ref WsConfiguration l_oConfig)
        {
        }
    }
}
