/*
 * Manages the links between a parent record and its part records in vas.evzvvzc, and lists the
 * evzspri rows that may become parts. External calls arrive through the explicit IGEvzCastiVZ
 * members, which open a fresh server context and own commit, rollback and disconnect, then
 * delegate to the Trans_ methods. Insert and Update check their input and hand the row to
 * Trans_Commit_UpdVvzc. That method writes vas.evzvvzc, relinks the child's evzspri row through
 * UpdateDite and refreshes flags through PapCommon. Generuj creates a requested number of child
 * records from one parent, mirrors each through GenerujDite and registers each link through Insert
 * inside the same transaction.
 */
using System;
using Telvovio.Pap.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Evz.Server.SqlEvzOdt; // namespace declared by no part
using Telvovio.Pap.Interface;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.Evz.Interface;
using System.Text;

namespace Telvovio.Evz.Server
{
    public class GCastiVZService : GAppLogicService<Pap.Interface.GEvzvvzcDto, FilSouvisejiciVZ>, IGEvzCastiVZ
    {
        /// <summary>
        /// Created on first read of PapCommon and then reused by every later call on this instance,
        /// so code should read the property, never the field, which stays null until then.
        /// </summary>
        private GPapCommon m_PapCommon;
        public GPapCommon PapCommon
        {
            get
            {
                if (m_PapCommon == null)
                    m_PapCommon = new GPapCommon();

                return m_PapCommon;
            }
        }

        /// <summary>
        /// Does the work behind List and runs in whatever server context the caller has already
        /// opened.
        /// </summary>
        public GServiceListResponse<Pap.Interface.GEvzvvzcDto> Trans_List(GServiceListRequest<FilSouvisejiciVZ> rq)
        {
            GSezEvzvvzc sez = new GSezEvzvvzc();
            return sez.List(rq, false);
        }

        public GServiceListResponse<EvzspriDto> Trans_ListNova(GServiceListRequest<FilNovaCastVZ> rq)
        {
            // Selects the candidate evzspri columns; soutez_txt comes from a subselect on
            // vas.smlssou matched on soutez.
            var select = new GSelectBuilder<EvzspriDto>()
                .Add($"{nameof(FromAlias.evzspri)}.{nameof(FromAlias.evzspri.ixs_pri)}")
                .Add($"{nameof(FromAlias.evzspri)}.{nameof(FromAlias.evzspri.ac_ag)}")
                .Add($"{nameof(FromAlias.evzspri)}.{nameof(FromAlias.evzspri.soutez)}")
                .AddSubselect("smlssou.soutez_txt", "vas.smlssou smlssou", "evzspri.soutez = smlssou.soutez", "soutez_txt",   null, true)
                .Add($"{nameof(FromAlias.evzspri)}.{nameof(FromAlias.evzspri.nazev)}")
                .Add($"{nameof(FromAlias.evzspri)}.{nameof(FromAlias.evzspri.c_plan)}");
                
            // Three filters are not applied as ordinary conditions but feed the hand-built SQL
            // below; generuj starts at -1 as a marker that the Generuj filter was not sent.
            GString cisReal = "";
            GString ixsCast = "";
            GInt16 generuj = GInt16.Parse(-1);
            
            var where = new GWhereBuilder();
            foreach (var filtr in rq.Filters)
            {
                GWhere podminka = new GWhere(filtr);
                switch (filtr.FilterId)
                {
                    case FilNovaCastVZ.FiltrCisReal:
                        cisReal = filtr.Value.ToString().Replace("'", "''");
                        // Disabled so the value reaches the query only through the string built
                        // below, with single quotes doubled: A'1 becomes A''1.
                        podminka.Enabled = false;
                        break;
                    case FilNovaCastVZ.FiltrIxsCast:
                        ixsCast = filtr.Value.ToString().Replace("'", "''");
                        podminka.Enabled = false;
                        break;
                    case FilNovaCastVZ.Generuj:
                        generuj = GInt16.Parse(filtr.Value);
                        podminka.Enabled = false;
                        break;
                }
                where.Add(podminka);
            }

            GString podminkaSql = "";
            // A row qualifies when s_vz is 10 or 50 outside '§138', or any s_vz except 80 and 90
            // within '§138'. Its cis_real must also appear in vas.evzvavk for ixsCast or equal
            // cisReal. A filter that was not sent leaves its variable empty, so it is compared as
            // ''.
            podminkaSql = podminkaSql + "((evzspri.s_vz IN(10, 50) AND evzspri.soutez <> '§138') OR (evzspri.s_vz NOT IN(80, 90) AND evzspri.soutez = '§138')) AND ( evzspri.cis_real IN (select distinct evzvavk.cis_real \r\n                             from vas.evzvavk where ixs_pri = '" + ixsCast + "' )  OR evzspri.cis_real = '"+ cisReal + "')";

            // Only Generuj values 20 and 40 remove rows that are already an active part (aktivita
            // 100) of some parent; other values and the -1 marker keep them.
            if (generuj != GInt16.Parse(-1))
            {
                if (generuj == 20 || generuj == 40)
                {
                    podminkaSql += @" and evzspri.ixs_pri NOT IN (select ixs_pri_cast FROM vas.evzvvzc WHERE aktivita = 100 )";
                }
            }

            where.Add(podminkaSql);

            select.From("vas.evzspri evzspri");
            select.OrderBy("evzspri.ac_ag");
            return select.Where(where).ExecuteRequest<EvzspriDto>(this, rq);
        }

        /// <summary>
        /// True when the workflow owner returned for ixs_pri equals the session's IxsFun. Update
        /// and Insert check this first, so a caller who is not the owner always gets that message,
        /// whatever else the input holds.
        /// </summary>
        private bool IsVlastnik(GString ixs_pri)
        {
            return PapCommon.GetVlastnikWfl(ixs_pri) ==  SessionInfo.IxsFun;
        }

        /// <summary>
        /// Checks an edit of an existing link in a fixed order and stops at the first failing
        /// check, putting that message in hlas and leaving ok untouched. Only aktivita 100 or 900
        /// is accepted, and 100 is also refused when VratIxsPriCastSouv returns anything for the
        /// part. Input that passes goes to UpdVvzc without a new transaction, so the write joins
        /// the caller's.
        /// </summary>
        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Update(GServiceSaveRequest<GEvzvvzcDto> rq)
        {
            GCommonReturnDto vysledek = new GCommonReturnDto();
            GEvzvvzcDto vvzc = rq.Data;
            if (!IsVlastnik(vvzc.ixs_pri))
            {
                vysledek.hlas = GResources.GetResourceText(26600038);
            }
            else if ((vvzc.aktivita == null) || (vvzc.aktivita.IsNull) || (vvzc.aktivita != GInt16.Parse(100) && vvzc.aktivita != GInt16.Parse(900)))
            {
                vysledek.hlas = GResources.GetResourceText(26600033);
            }
            else if ((vvzc.ixs_pri == null) || (vvzc.ixs_pri.IsNullOrEmpty) || (vvzc.por_cis == null) || (vvzc.por_cis.IsNull))
            {
                vysledek.hlas = GResources.GetResourceText(26600034);
            }
            else if (vvzc.aktivita == GInt16.Parse(100) && PapCommon.VratIxsPriCastSouv(vvzc.ixs_pri_cast) != "")
            {
                vysledek.hlas = GResources.GetResourceText(26600039);
            }
            else
            {
                vysledek.ok = UpdVvzc(vvzc, ref vysledek.hlas);
            }
            return vysledek;
        }

        /// <summary>
        /// Creates a link from ixs_pri to ixs_pri_cast. Only the two keys are taken from the
        /// request; ac_ag, the amounts, the percentage and the state are filled in here before the
        /// row is written.
        /// </summary>
        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Insert(GServiceSaveRequest<GEvzvvzcDto> rq)
        {
            GCommonReturnDto vysledek = new GCommonReturnDto();
            GEvzvvzcDto vvzc = rq.Data;

            if (!IsVlastnik(vvzc.ixs_pri))
            {
                vysledek.hlas = GResources.GetResourceText(26600038);
            }
            else if ((vvzc.ixs_pri == null) || (vvzc.ixs_pri.IsNullOrEmpty) || (vvzc.ixs_pri_cast == null) || (vvzc.ixs_pri_cast.IsNullOrEmpty))
            {
                vysledek.hlas = GResources.GetResourceText(26600036);
            }
            else
            {
                vvzc.ac_ag = PapCommon.VratIxsPriAcAg(vvzc.ixs_pri_cast);
                vvzc.c_cast = PapCommon.VratIxsPriCastky(vvzc.ixs_pri_cast, 1);
                // Reads the parent's amount with the second argument 1, and falls back to 3 when
                // that gives zero.
                GDecimal castkaNadrizeneho = PapCommon.VratIxsPriCastky(vvzc.ixs_pri, 1);
                if (castkaNadrizeneho == GDecimal.Parse(0))
                {
                    castkaNadrizeneho = PapCommon.VratIxsPriCastky(vvzc.ixs_pri, 3);
                }
                
                // Example: part 250 against parent 1000 gives 25. With a zero parent amount the
                // part amount is divided by 100 instead, so 250 gives 2.5. The result is capped,
                // so part 1500 against parent 1000 gives 100 rather than 150.
                GDecimal procento;
                if (castkaNadrizeneho == GDecimal.Parse(0))
                {
                    procento = vvzc.c_cast / 100;
                }
                else
                {
                    procento = (vvzc.c_cast / castkaNadrizeneho) * 100;
                }

                if (procento > GDecimal.Parse(100))
                    procento = 100;

                vvzc.proc_cast = procento;
                // aktivita 100 marks the link active, and clearing por_cis makes
                // Trans_Commit_UpdVvzc take its insert branch and number the row itself.
                vvzc.aktivita = 100;
                vvzc.por_cis = null;
                vvzc.poznamka = "";
                vvzc.odu_cast = "";
                
                vysledek.ok = UpdVvzc(vvzc, ref vysledek.hlas);
            }
            return vysledek;
        }

        /// <summary>
        /// Writes one vas.evzvvzc row and keeps the related flags in step. A null por_cis means a
        /// new row. Otherwise the row with that ixs_pri and por_cis is updated; if no such row
        /// exists, the method writes nothing, leaves hlas untouched and returns false.
        /// </summary>
        public bool Trans_Commit_UpdVvzc(Telvovio.Pap.Interface.GEvzvvzcDto zaznam, ref string hlas)
        {
            bool vysledek = false;
            if ((zaznam.por_cis == null) || zaznam.por_cis.IsNull)
            {
                // The next por_cis is the parent's current row count plus one: with two rows the
                // new one gets 3. A null count is treated as 0, so the first row gets 1.
                GInt32 pocet = SelectImmediateInt32("SELECT count(*) FROM vas.evzvvzc WHERE ixs_pri = ?", zaznam.ixs_pri);

                if ((pocet == null) || (pocet.IsNull))           
                    pocet = GInt32.Parse(0);

                pocet = (int)pocet + 1;

                Database.SQL.Execute("Insert into vas.evzvvzc (ixs_pri, por_cis, ixs_pri_cast, c_cast, proc_cast, odu_cast, poznamka, aktivita, dat_zmena, zmenu_prov) " +
                                                        "Values(?,?,?,?,?,?,?, ?, " + Database.DBConst.Sysdate + ", ?)",
                                                                zaznam.ixs_pri, pocet, zaznam.ixs_pri_cast, zaznam.c_cast, zaznam.proc_cast, zaznam.odu_cast, zaznam.poznamka, zaznam.aktivita, SessionInfo.IxsZmp);
  
                // When VratIxsPriCastReal gives 0 and UpdIxsPriCast(..., 1) reports 1, the
                // informational message is returned in hlas; the method returns true in both
                // cases.
                if ((GDecimal)PapCommon.VratIxsPriCastReal(zaznam.ixs_pri) == GDecimal.Parse(0) && PapCommon.UpdIxsPriCast(zaznam.ixs_pri, 1) == GInt16.Parse(1))
                {
                    vysledek = true;
                    hlas = GResources.GetResourceText(26600040);
                }

                // Points the child's evzspri row at its parent. It then calls both
                // ObsluzPrizRelcasM and ObsluzPrizRelcasMPid with 1 for the parent and with 0 for
                // the child.
                UpdateDite(zaznam.ixs_pri_cast, zaznam.ixs_pri);
                PapCommon.ObsluzPrizRelcasM(zaznam.ixs_pri, 1);
                PapCommon.ObsluzPrizRelcasMPid(zaznam.ixs_pri, 1);

                PapCommon.ObsluzPrizRelcasM(zaznam.ixs_pri_cast, 0);
                PapCommon.ObsluzPrizRelcasMPid(zaznam.ixs_pri_cast, 0);

                vysledek = true;
            }
            else
            {
                GInt32 pocet = SelectImmediateInt32("SELECT count(*) FROM vas.evzvvzc WHERE ixs_pri = ? AND por_cis = ?", zaznam.ixs_pri, zaznam.por_cis);
                if ((pocet == null) || (pocet.IsNull))
                    pocet = GInt32.Parse(0);

                if (pocet != GInt32.Parse(0))
                {
                    // Only aktivita and odu_cast change, together with the change time and user;
                    // the amounts and percentage keep their inserted values.
                    Database.SQL.Execute("UPDATE vas.evzvvzc SET aktivita = ?, odu_cast = ?, dat_zmena = " + Database.DBConst.Sysdate + " , zmenu_prov = ? " +
                                            @"WHERE ixs_pri = ? AND por_cis = ?",
                                            zaznam.aktivita, zaznam.odu_cast, SessionInfo.IxsZmp, zaznam.ixs_pri, zaznam.por_cis);
                    // Counted after the update, so a row just set to 900 is no longer among the
                    // active ones.
                    GInt32 pocetAktivnich = SelectImmediateInt32(@"SELECT count(*) FROM vas.evzvvzc WHERE ixs_pri = ? and aktivita = 100", zaznam.ixs_pri);
                    // Resets the parent flag only when the last active link is deactivated.
                    // Example: with two active links, deactivating one leaves one active, so
                    // UpdIxsPriCast is not called.
                    if (zaznam.aktivita == 900 && pocetAktivnich == 0)
                    {
                        PapCommon.UpdIxsPriCast(zaznam.ixs_pri, 0);
                    }
                    // Deactivation passes an empty parent, which UpdateDite turns into
                    // priz_relcas_c 0 and an empty ixs_pri_nad, detaching the child; any other
                    // aktivita relinks it to ixs_pri.
                    UpdateDite(zaznam.ixs_pri_cast, (zaznam.aktivita == 900 ? "" : zaznam.ixs_pri));
                    PapCommon.ObsluzPrizRelcasM(zaznam.ixs_pri_cast, 0);
                    PapCommon.ObsluzPrizRelcasMPid(zaznam.ixs_pri_cast, 0);

                    vysledek = true;
                }
            }
            return vysledek;
        }

        /// <summary>
        /// Sets the child's ixs_pri_nad and priz_relcas_c, which is 1 when a parent is given and 0
        /// when it is empty. The table name is built from the agenda, and nothing is written unless
        /// the agenda is "evz".
        /// </summary>
        private void UpdateDite(GString ixs_pri, GString ixs_pri_nad)
        {
            string agenda = PapCommon.VratAgendu();
            GInt16 prizRelcasC = (ixs_pri_nad.IsNullOrEmpty) ? (GInt16)0 : (GInt16)1;

            if (agenda == "evz")
            {
                Database.SQL.Execute("UPDATE vas." + agenda + "spri SET priz_relcas_c = ?, ixs_pri_nad = ? " +
                                    "WHERE ixs_pri= ?", prizRelcasC, ixs_pri_nad, ixs_pri);
            }
        }

        /// <summary>
        /// Creates a sister of the new child under another pid record of the parent. An empty
        /// record is inserted first only to get its ixp and dat_zmena. A deep clone of l_pidZMother
        /// is then saved over it with the child's keys and an equal share of the planned amounts:
        /// c_plan 900 over 3 parts gives 300 each. citac is zero-based, so the name suffix shows
        /// citac + 1.
        /// </summary>
        private void GenerujDite(GString l_pidZMother, DetailEvzDto l_ixsPriZaznam, EvzspidDto l_dite, GInt32 pocetCasti, GInt32 citac, GString ixs_pri)
        {
            var komunikaceVZ = new GVerejneZakazky();

            var zaznamMother = komunikaceVZ.NactiDetailEvzPid(l_pidZMother);
            GDecimal c_planSoucetCastek = new GDecimal(zaznamMother.c_plan);
            GDecimal c_planSoucetBezCastek = new GDecimal(zaznamMother.c_plan_bez);
            GDecimal c_planCastek = c_planSoucetCastek / pocetCasti;
            GDecimal c_planBezCastek = c_planSoucetBezCastek / pocetCasti;

            var prazdnyZaznam = new EvzspidDto();
            prazdnyZaznam.ktg_typ = zaznamMother.ktg_typ;
            prazdnyZaznam.ixs_pri = "";
            GString ixpSester = new GString();
            komunikaceVZ.UlozEvzPid(prazdnyZaznam, "insert", ref ixpSester);
            prazdnyZaznam = komunikaceVZ.NactiDetailEvzPid(ixpSester);
            
            var novyZaznam = GDtoConverter.DeepClone<EvzspidDto>(zaznamMother);
            novyZaznam.ixp = ixpSester;
            novyZaznam.ixs_pri = l_dite.ixs_pri;
            novyZaznam.nazev = zaznamMother.nazev.Trim() + GResources.GetResourceText(26600042, (citac + 1).ToString());
            novyZaznam.ac_ag = l_dite.ac_ag;
            novyZaznam.ac_ver_zak = l_dite.ac_ver_zak;
            novyZaznam.dat_zmena = prazdnyZaznam.dat_zmena;
            novyZaznam.ixs_pri_nad = ixs_pri;
            novyZaznam.priz_relcas_m = 0;
            novyZaznam.priz_relcas_c = 1;
            novyZaznam.priz_cast = 0;
            novyZaznam.dat_kos_p = l_ixsPriZaznam.dat_kos_p;
            novyZaznam.dat_real_p = l_ixsPriZaznam.dat_real_p;
            novyZaznam.dat_sml_p = l_ixsPriZaznam.dat_sml_p;
            novyZaznam.dat_uza_p = l_ixsPriZaznam.dat_uza_p;
            novyZaznam.dat_zad_p = l_ixsPriZaznam.dat_zad_p;
            novyZaznam.dat_pred_ozn = l_ixsPriZaznam.dat_pred_ozn;
            novyZaznam.dat_s_lhu = zaznamMother.dat_s_lhu;
            novyZaznam.dat_z_lhu = zaznamMother.dat_z_lhu;
            novyZaznam.c = 0;
            novyZaznam.evz_stav = 20;
            novyZaznam.c_plan = c_planCastek;
            novyZaznam.c_plan_bez = c_planBezCastek;
            GString pom = new GString();
            komunikaceVZ.UlozEvzPid(novyZaznam, "edit", ref pom); 
            
            // Reloads the saved record and saves it again to move evz_stav from 20 to 30. The
            // dates and c are set again on the reloaded copy so the second save carries the
            // parent's dates and c 0 whatever the reload returned.
            novyZaznam = komunikaceVZ.NactiDetailEvzPid(ixpSester);   
            novyZaznam.evz_stav = 30;
            novyZaznam.dat_kos_p = l_ixsPriZaznam.dat_kos_p;
            novyZaznam.dat_real_p = l_ixsPriZaznam.dat_real_p;
            novyZaznam.dat_sml_p = l_ixsPriZaznam.dat_sml_p;
            novyZaznam.dat_uza_p = l_ixsPriZaznam.dat_uza_p;
            novyZaznam.dat_zad_p = l_ixsPriZaznam.dat_zad_p;
            novyZaznam.dat_pred_ozn = l_ixsPriZaznam.dat_pred_ozn;
            novyZaznam.dat_s_lhu = zaznamMother.dat_s_lhu;
            novyZaznam.dat_z_lhu = zaznamMother.dat_z_lhu;
            novyZaznam.c = 0;
            komunikaceVZ.UlozEvzPid(novyZaznam, "edit", ref pom); 
        }

        /// <summary>
        /// Splits a parent into pocetCasti new child records. Each pass creates a child from the
        /// parent's pid record, mirrors it under the parent's current and published pid records,
        /// and links it through Insert. A failed Insert throws, so under Generuj(rq, true)
        /// everything done in this context is rolled back. The list of created records is appended
        /// to hlas after the loop.
        /// </summary>
        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Generuj(GServiceSaveRequest<GGenerujCastiDto> rq)
        {
            GCommonReturnDto vysledek = new GCommonReturnDto();
            var komunikaceVZ = new GVerejneZakazky();

            GString ixs_pri = rq.Data.ixs_pri;

            // Read before the input is checked; its planned dates are copied into every child and
            // every sister record.
            var zaznam = komunikaceVZ.NactiDetailEvzPri(ixs_pri);

            GInt16 pocetCasti = rq.Data.pocetCasti;
            StringBuilder sbVzniklo = new StringBuilder(); //na info o vzniklých položkách
            sbVzniklo.Append(GResources.GetResourceText(26600044));
            // A missing ixs_pri, or a missing or zero count, rejects the request and creates
            // nothing.
            if ((ixs_pri == null) || (ixs_pri.IsNullOrEmpty) || (pocetCasti == null) || (pocetCasti.IsNull) || (pocetCasti == GInt16.Parse(0)))
            {   
                vysledek.hlas = GResources.GetResourceText(26600041);
            }
            else
            {
                for (int i = 0; i < (int)pocetCasti; i++)
                {
                    GInt16 ktgTypKat = 0;

                    // The parent is reloaded on every pass. cis_zakon 30 maps to ktg_typ 2401 and
                    // 40 to 2601; any other value leaves ktg_typ at 0.
                    var zaznamMother = komunikaceVZ.NactiDetailEvzPid(ixs_pri);
                    if (zaznamMother.cis_zakon == GInt16.Parse(30))
                        ktgTypKat = 2401;
                    else if (zaznamMother.cis_zakon == GInt16.Parse(40))
                        ktgTypKat = 2601;

                    GDecimal c_planSoucetCastek = new GDecimal(zaznamMother.c_plan);
                    GDecimal c_planSoucetBezCastek = new GDecimal(zaznamMother.c_plan_bez);
                    GDecimal c_planCastek = c_planSoucetCastek / (int)pocetCasti;
                    GDecimal c_planBezCastek = c_planSoucetBezCastek / (int)pocetCasti;

                    /////////////// Založení dětského záznamu část (1) ////////////
                    var prazdnyZaznam = new EvzspidDto();
                    prazdnyZaznam.ktg_typ = ktgTypKat;
                    GString ixpDite = new GString();
                    // Inserting an empty record yields a new ixp and dat_zmena, which the deep
                    // clone of the parent then takes over.
                    komunikaceVZ.UlozEvzPid(prazdnyZaznam, "insert", ref ixpDite);
                    prazdnyZaznam = komunikaceVZ.NactiDetailEvzPid(ixpDite);

                    var zaznamDite = GDtoConverter.DeepClone<EvzspidDto>(zaznamMother);
                    zaznamDite.ixp = ixpDite;
                    zaznamDite.dat_zmena = prazdnyZaznam.dat_zmena;
                    zaznamDite.ktg_typ = ktgTypKat;
                    zaznamDite.ixs_pri = "";
                    zaznamDite.ico = EkoParams.Ico;
                    zaznamDite.nazev = zaznamMother.nazev.Trim() + GResources.GetResourceText(26600042, (i + 1).ToString());
                    // The cloned ac_ag is trimmed and gets the one-based part number: parent A12
                    // gives A12/1, A12/2 and so on.
                    zaznamDite.ac_ag = zaznamDite.ac_ag.Trim() + "/" + (i + 1).ToString();
                    zaznamDite.ac_ver_zak = null;
                    zaznamDite.ixs_pri_nad = ixs_pri;
                    zaznamDite.priz_relcas_m = 0;
                    zaznamDite.priz_relcas_c = 1;
                    zaznamDite.priz_cast = 0;
                    zaznamDite.evz_stav = 20;
                    zaznamDite.c_plan = c_planCastek;
                    zaznamDite.c_plan_bez = c_planBezCastek;
                    zaznamDite.c = 0;
                    zaznamDite.dat_kos_p = zaznam.dat_kos_p;
                    zaznamDite.dat_real_p = zaznam.dat_real_p;
                    zaznamDite.dat_sml_p = zaznam.dat_sml_p;
                    zaznamDite.dat_uza_p = zaznam.dat_uza_p;
                    zaznamDite.dat_zad_p = zaznam.dat_zad_p;
                    zaznamDite.dat_pred_ozn = zaznam.dat_pred_ozn;
                    zaznamDite.dat_s_lhu = zaznamMother.dat_s_lhu;
                    zaznamDite.dat_z_lhu = zaznamMother.dat_z_lhu;
                    zaznamDite.ixs_typ = zaznamMother.ixs_typ;
                    zaznamDite.ixs_krk = zaznamMother.ixs_krk;
                    GString pom = new GString();
                    komunikaceVZ.UlozEvzPid(zaznamDite, "edit", ref pom);

                    //////////// Založení dětského záznamu část (2) ///////////////////                    
                    zaznamDite = komunikaceVZ.NactiDetailEvzPid(ixpDite);
                    // The child's ixs_pri is set to its own ixp. GenerujDite copies this value,
                    // the summary reports it, and the link uses it as ixs_pri_cast.
                    zaznamDite.ixs_pri = ixpDite;
                    zaznamDite.evz_stav = 30;
                    zaznamDite.dat_kos_p = zaznam.dat_kos_p;
                    zaznamDite.dat_real_p = zaznam.dat_real_p;
                    zaznamDite.dat_sml_p = zaznam.dat_sml_p;
                    zaznamDite.dat_uza_p = zaznam.dat_uza_p;
                    zaznamDite.dat_zad_p = zaznam.dat_zad_p;
                    zaznamDite.dat_pred_ozn = zaznam.dat_pred_ozn;
                    zaznamDite.dat_s_lhu = zaznamMother.dat_s_lhu;
                    zaznamDite.dat_z_lhu = zaznamMother.dat_z_lhu;
                    zaznamDite.c = 0;
                    komunikaceVZ.UlozEvzPid(zaznamDite, "edit", ref pom);                    

                    // Only the first entry before SeparZnak is used, and an empty result skips
                    // that sister record.
                    GString zaznamMotherIxp = PapCommon.VratIxpAktual(ixs_pri).Split(PapCommon.SeparZnak)[0];
                    if (zaznamMotherIxp != null && !zaznamMotherIxp.IsNullOrEmpty)
                    {
                        GenerujDite(zaznamMotherIxp, zaznam, zaznamDite, new GInt32((int)pocetCasti), new GInt32(i), ixs_pri);
                    }

                    zaznamMotherIxp = PapCommon.Trans_VratIxpUverej(ixs_pri).Split(PapCommon.SeparZnak)[0];
                    if (zaznamMotherIxp != null && !zaznamMotherIxp.IsNullOrEmpty)
                    {
                        GenerujDite(zaznamMotherIxp, zaznam, zaznamDite, new GInt32((int)pocetCasti), new GInt32(i), ixs_pri);
                    }

                    sbVzniklo.Append(GResources.GetResourceText(26600043, zaznamDite.ixs_pri, zaznamDite.ac_ag));

                    // Insert runs without a new transaction, so it joins this one, and
                    // Trans_Commit_Insert fills in the amounts and the percentage for the link.
                    var rq3 = new GServiceSaveRequest<GEvzvvzcDto>();
                    rq3.Data.ixs_pri = ixs_pri;
                    rq3.Data.ixs_pri_cast = zaznamDite.ixs_pri;
                    GCommonReturnDto vysledekVlozeni = Insert(rq3).Data;
                    if (!vysledekVlozeni.ok)
                    {
                        // Throwing ends the loop; Generuj's catch rolls back when it owns the
                        // transaction.
                        throw new GException(26600023, 26600045, vysledekVlozeni.hlas);
                    }

                    // Non-empty messages from each Insert, such as the one the first link can
                    // produce, are collected one per line.
                    if (vysledekVlozeni.hlas != "")
                    {
                        vysledek.hlas += "\n" + vysledekVlozeni.hlas;
                    }
                }

                // The parent's flags are refreshed once, after all children and links exist.
                PapCommon.ObsluzPrizRelcasM(ixs_pri, 1);
                PapCommon.ObsluzPrizRelcasMPid(ixs_pri, 1);
                vysledek.ok = true;
                vysledek.hlas += "\n" + sbVzniklo.ToString();
            }
            return vysledek;
        }

        /// <summary>
        /// Each explicit interface member calls the public overload with true, so every external
        /// request runs in a fresh server context with its own commit or rollback and disconnect.
        /// In-process callers use the default false to join a transaction that is already running.
        /// </summary>
        GServiceListResponse<Pap.Interface.GEvzvvzcDto> IGEvzCastiVZ.List(GServiceListRequest<FilSouvisejiciVZ> rq)
        {
            return List(rq, true);
        }

        /// <summary>
        /// Only reads, so it never commits; with newTransaction it only reinitialises the context
        /// and disconnects. GException passes through unchanged, and any other exception is wrapped
        /// by GetUnexpectedException.
        /// </summary>
        public GServiceListResponse<Pap.Interface.GEvzvvzcDto> List(GServiceListRequest<FilSouvisejiciVZ> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        GServiceListResponse<EvzspriDto> IGEvzCastiVZ.ListNova(GServiceListRequest<FilNovaCastVZ> rq)
        {
            return ListNova(rq, true);
        }

        public GServiceListResponse<EvzspriDto> ListNova(GServiceListRequest<FilNovaCastVZ> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_ListNova(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        GServiceSaveResponse<GCommonReturnDto> IGEvzCastiVZ.Update(GServiceSaveRequest<GEvzvvzcDto> rq)
        {
            return Update(rq, true);
        }

        /// <summary>
        /// A failed check returns normally with a message and is committed like a success, since
        /// nothing was written; only exceptions cause a rollback.
        /// </summary>
        public GServiceSaveResponse<GCommonReturnDto> Update(GServiceSaveRequest<GEvzvvzcDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GServiceSaveResponse<GCommonReturnDto> odpoved = Trans_Commit_Update(rq);
                if (newTransaction)
                    Commit();

                return odpoved;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        GServiceSaveResponse<GCommonReturnDto> IGEvzCastiVZ.Insert(GServiceSaveRequest<GEvzvvzcDto> rq)
        {
            return Insert(rq, true);
        }

        public GServiceSaveResponse<GCommonReturnDto> Insert(GServiceSaveRequest<GEvzvvzcDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GServiceSaveResponse<GCommonReturnDto> odpoved = Trans_Commit_Insert(rq);
                if (newTransaction)
                    Commit();

                return odpoved;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Trans_Commit_Insert and Trans_Commit_Update call this with the default false, so the
        /// write lands in their transaction.
        /// </summary>
        public bool UpdVvzc(Telvovio.Pap.Interface.GEvzvvzcDto zaznam, ref string hlas, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                bool odpoved = Trans_Commit_UpdVvzc(zaznam, ref hlas);
                if (newTransaction)
                    Commit();

                return odpoved;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        GServiceSaveResponse<GCommonReturnDto> IGEvzCastiVZ.Generuj(GServiceSaveRequest<GGenerujCastiDto> rq)
        {
            return Generuj(rq, true);
        }

        /// <summary>
        /// Commit or rollback covers everything Trans_Commit_Generuj did in this server context,
        /// including the links written by each Insert.
        /// </summary>
        public GServiceSaveResponse<GCommonReturnDto> Generuj(GServiceSaveRequest<GGenerujCastiDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GServiceSaveResponse<GCommonReturnDto> odpoved = Trans_Commit_Generuj(rq);
                if (newTransaction)
                    Commit();

                return odpoved;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
    }
}
