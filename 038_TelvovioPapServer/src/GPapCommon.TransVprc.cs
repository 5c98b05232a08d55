/*
 * Reads and writes rows of per-agenda tables named vas.<agenda>vprc, plus several fixed vas
 * tables, through positional "?" parameters. The agenda prefix comes from VratAgendu() and is
 * spliced straight into the table name. The two vprc commit methods first stamp the record with
 * year, ico and the session's change user, then update an existing row's aktivita or insert a new
 * row. They match ixs_cia either as null or by its trimmed value. Other methods copy typ_phl or
 * financing fields across the vfp* tables, check a value against srvdroz/rozaaat, or, for agenda
 * "evz" only, run a stored procedure and write a history entry when it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
//using Database;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Utility;
using Telvovio.Pap.Interface;
using Telvovio.Eko.Server;
using Telvovio.Gin.Interface;

namespace Telvovio.Pap.Server
{
    public partial class GPapCommon : GPapServer, IGPapCommon 
    {   
        /// <summary>
        /// Upserts one vprc row keyed by ixs_pri, rok, ico, cislo and ixs_cia, and always returns
        /// true. With aktivita 900 the row is set to 900 and nothing is inserted if it is absent.
        /// Any other aktivita is counted first: an existing row is set to 100, otherwise a new row
        /// is inserted with 100.
        /// </summary>
        public bool Trans_Commit_UpdVprcDet(GXxxvprcDto zaznam)
        {   
            // The prefix is concatenated into the table name, so agenda "evz" targets vas.evzvprc.
            string a = VratAgendu();

            // These key fields are overwritten from the session before any query, so values the
            // caller put there are ignored, and the caller's DTO is changed in place.
            zaznam.rok = EkoParams.Rok;
            zaznam.zmenu_prov = SessionInfo.IxsZmp;
            zaznam.ico = EkoParams.Ico;

            // The default condition adds no parameter, so the fixed parameter arrays still line up
            // with the placeholders.
            string cond = " and ixs_cia is null ";
            List<IGDbType> condParams = new List<IGDbType>();
            if (zaznam.ixs_cia !=null && !zaznam.ixs_cia.IsNullOrEmpty)
            {
                // The ixs_cia placeholder is always the last one in each WHERE, which is why
                // condParams is concatenated after the fixed values.
                cond = " and ixs_cia = ?";
                // The key is trimmed for the comparison, and the insert below stores the same
                // trimmed value.
                condParams.Add(GString.Parse(zaznam.ixs_cia.Trim()));
            }

            if (zaznam.aktivita == 900)
            {
                SQL.Execute(@" UPDATE vas." + a + @"vprc SET aktivita = 900, dat_zmena = " + DBConst.Sysdate + @", zmenu_prov = ? 
			                                WHERE	ixs_pri = ? AND rok = ? AND ico = ? AND cislo =  ?" + cond,
                                                                                new IGDbType[] { SessionInfo.IxsZmp, zaznam.ixs_pri, zaznam.rok, zaznam.ico, zaznam.cislo }.Concat(condParams).ToArray());
            }
            else if (SelectImmediateInt32(@"SELECT count(*)  FROM vas." + a + @"vprc
		                                                WHERE	ixs_pri = ? AND rok = ? AND ico = ? AND cislo = ?" + cond,
                                                                                new IGDbType[] { zaznam.ixs_pri, zaznam.rok, zaznam.ico, zaznam.cislo }.Concat(condParams).ToArray()) > 0)
            {
                // An existing row is set to 100 whatever aktivita the caller sent.
                SQL.Execute(@" UPDATE vas." + a + @"vprc SET aktivita = 100, dat_zmena = " + DBConst.Sysdate + @", zmenu_prov = ? 
			                                WHERE	ixs_pri = ? AND rok = ? AND ico = ? AND cislo =  ?" + cond,
                                                                                new IGDbType[] { SessionInfo.IxsZmp, zaznam.ixs_pri, zaznam.rok, zaznam.ico, zaznam.cislo }.Concat(condParams).ToArray());
            }
            else
            {
                // Eight columns but seven placeholders, because dat_zmena takes DBConst.Sysdate.
                // The last value is the trimmed key when present, otherwise zaznam.ixs_cia as
                // given.
                SQL.Execute(@"INSERT INTO vas." + a + @"vprc ( ixs_pri, rok, cislo, aktivita, dat_zmena, zmenu_prov, ico, ixs_cia ) 
                            				VALUES(?, ?, ?, ?," + DBConst.Sysdate + @" ,?,?,?)",
                                                                                zaznam.ixs_pri, zaznam.rok, zaznam.cislo, new GInt16(100), SessionInfo.IxsZmp, zaznam.ico,  condParams.Count > 0 ? condParams[0] : (IGDbType)zaznam.ixs_cia);
            }

            return true; 
        }
        /// <summary>
        /// a_priznak picks the action: 1 or 3 inserts or reactivates, 2 sets aktivita 900, and any
        /// other value writes nothing. The stamped zaznam is returned in every case.
        /// </summary>
        public GXxxvprcDto Trans_Commit_UpdVprc(GXxxvprcDto zaznam, GInt16 a_priznak)
        {
            GInt16 result = new GInt16(-1);
            
            string a = VratAgendu();
            if (a_priznak == GInt16.Parse(0))
            {
                // A zero flag is derived from the record. For example, aktivita 900 gives 2, which
                // runs the 900 update below, while aktivita 100 gives 3, which runs
                // insert-or-reactivate.
                a_priznak = (zaznam.aktivita == GInt16.Parse(900)) ? GInt16.Parse(2) : GInt16.Parse(3);
            }

            zaznam.rok = EkoParams.Rok;
            zaznam.zmenu_prov = SessionInfo.IxsZmp;
            zaznam.ico = EkoParams.Ico;

            // For agenda "rza" the key column becomes ixs_zak, but the bound value is still
            // zaznam.ixs_pri.
            string sloupec = a == "rza" ? "ixs_zak" : "ixs_pri";

            // With an empty agenda no SQL runs, and the caller still gets the stamped record back.
            if (a != "")
            {
                string cond = " and ixs_cia is null ";
                List<IGDbType> condParams = new List<IGDbType>();
                if (zaznam.ixs_cia != null && !zaznam.ixs_cia.IsNullOrEmpty)
                {
                    cond = " and ixs_cia = ?";
                    condParams.Add(GString.Parse(zaznam.ixs_cia.Trim()));
                }

                if ((a_priznak == GInt16.Parse(1)) 
                || (a_priznak == GInt16.Parse(3)))
                {
                    if (SelectImmediateInt32(@"SELECT count(*)  FROM vas." + a + @"vprc
		                                                WHERE " + sloupec + " = ? AND rok = ? AND ico = ? AND cislo = ? " + cond,
                                            new IGDbType[] { zaznam.ixs_pri, zaznam.rok, zaznam.ico, zaznam.cislo }.Concat(condParams).ToArray()) == 0)
                    {
                        // A cislo of "---" is never inserted, yet it still reaches result 1 with
                        // aktivita unchanged.
                        if (zaznam.cislo != "---")
                        {
                            // aktivita is set on the DTO so the returned record shows 100 after an
                            // insert. The reactivation branch below does not update the DTO.
                            zaznam.aktivita = GInt16.Parse(100);
                            SQL.Execute(@"INSERT INTO vas." + a + @"vprc ( " + sloupec + @", rok, cislo, aktivita, dat_zmena, zmenu_prov, ico, ixs_cia ) 
                            				VALUES(?, ?, ?, ?," + DBConst.Sysdate + @" ,?,?,?)",
                            zaznam.ixs_pri, zaznam.rok, zaznam.cislo, new GInt16(100), SessionInfo.IxsZmp, zaznam.ico, condParams.Count > 0 ? condParams[0] : (IGDbType)zaznam.ixs_cia);
                        }

                        result.Value = 1;
                    }
                    else
                    {
                        SQL.Execute(@" UPDATE vas." + a + @"vprc SET aktivita = 100, dat_zmena = " + DBConst.Sysdate + @", zmenu_prov = ? 
			                                WHERE	" + sloupec + " = ? AND rok = ? AND ico = ? AND cislo =  ?" + cond,
                                            new IGDbType[] { SessionInfo.IxsZmp, zaznam.ixs_pri, zaznam.rok, zaznam.ico, zaznam.cislo }.Concat(condParams).ToArray());
                        result.Value = 1;
                    }
                }
                // This is a separate if rather than an else, but flags 1/3 and 2 exclude each
                // other, so at most one branch writes.
                if (a_priznak == GInt16.Parse(2))
                {
                    SQL.Execute(@" UPDATE vas." + a + @"vprc SET aktivita = 900, dat_zmena = " + DBConst.Sysdate + @", zmenu_prov = ?
			                                WHERE	" + sloupec + " = ? AND rok = ? AND ico = ? AND cislo = ?" + cond,
                                            new IGDbType[] { SessionInfo.IxsZmp, zaznam.ixs_pri, zaznam.rok, zaznam.ico, zaznam.cislo }.Concat(condParams).ToArray());
                    result.Value = 1;
                }
            }

            return zaznam;
        }

        /// <summary>
        /// Calls SetMskAdaAkce(false), then returns a WHERE fragment with a year filter. The text
        /// from Substring("rozaaat.te1") is joined directly to "srvdroz.cislo" with no separator
        /// between them.
        /// </summary>
        public GString Trans_SetMskWhere()
        {
            SetMskAdaAkce(false);

            return " rozaaat.rok = " + EkoParams.Rok.ToString() + "  AND " + Substring("rozaaat.te1") + "srvdroz.cislo";
        }

        /// <summary>
        /// Returns 10 when a_return exactly equals one of the distinct srvdroz.cislo values the
        /// query finds, otherwise 0.
        /// </summary>
        public GInt16 Trans_VratVprcValid(GString a_hodnota, GString a_return)
        {
            GInt16 result = new GInt16(0);

            // This derived value is bound last, to the cis_real subquery. Parameter order is
            // a_hodnota→ixs_fun, Ico, Ucs, original.
            GString original = InitAplSel01(a_hodnota, 2);
            GString typ = SetMskWhere();

            string sql = @"SELECT DISTINCT srvdroz.cislo 
                                FROM vas.srvdroz srvdroz, vas.rozaaat rozaaat WHERE 
                                ( srvdroz.ixs_fun = ?
                                AND rozaaat.ico =  ?
                                AND rozaaat.ucs = ?
                                AND rozaaat.drd = 103 
                                AND rozaaat.ico = srvdroz.ico 
                                AND rozaaat.rok =  srvdroz.rok
                                AND " + typ + " AND srvdroz.cislo in " +
                                " ( SELECT distinct cislo FROM vas.srvscia WHERE cis_real = ? ))";

            GDataTable res = new GDataTable();
            FillDataTable(res, sql, a_hodnota, EkoParams.Ico, EkoParams.Ucs, original);
            // Scans linearly with exact string comparison and stops at the first match.
            for (int index = 0; index < res.Rows.Count; index++)
            {
                if (res.Rows[index][0].ToString() == a_return.Value)
                {
                    result.Value = 10;
                    break;
                }
            }
            
            return result;
        }

        /// <summary>
        /// Returns a filled DTO only when exactly one wflspid row has this ixp. With zero or
        /// several rows, an empty new DTO is returned.
        /// </summary>
        public GWflSslspidDto Trans_VratInspidOther(GString a_ixp)
        {
            GWflSslspidDto result = new GWflSslspidDto();

            List<GWflSslspidDto> wfl = FillDto<GWflSslspidDto>("SELECT ktg_typ, akt_znacka, priz_spis, s_ele, s_fyz FROM vas.wflspid WHERE ixp = ?", a_ixp);
            if (wfl.Count == 1)
            {
                result = wfl[0];

                GDataTable res = new GDataTable();
                FillDataTable(res, "SELECT obsah_text, cj_spis FROM vas.sslspid WHERE ixp = ?", a_ixp);
                // The text fields are added only when sslspid also has exactly one row. Otherwise
                // they keep the values from the wflspid read.
                if (res.Rows.Count == 1)
                {
                    result.obsah_text = GString.Parse(res.Rows[0][0]);
                    result.cj_spis = GString.Parse(res.Rows[0][1]);
                }
            }

            return result;
        }

        /// <summary>
        /// The two child tables find their rows through vfpspid's ixs_pri for this ixp, and vfpspid
        /// itself is updated last. That final update does not touch ixs_pri, so it does not change
        /// which rows the earlier subqueries matched.
        /// </summary>
        public void Trans_Commit_UpdTypPhl(GString a_pid, GString a_typ_phl)
        {
            SQL.Execute(@"UPDATE vas.vfpspri SET typ_phl = ?  WHERE ixs_pri IN (select ixs_pri from vas.vfpspid where ixp = ?) ",
                    a_typ_phl, a_pid);
            SQL.Execute(@"UPDATE vas.vfphpri SET typ_phl = ?  WHERE ixs_pri IN (select ixs_pri from vas.vfpspid where ixp = ?) ",
                    a_typ_phl, a_pid);
            SQL.Execute(@"UPDATE vas.vfpspid SET typ_phl = ?  WHERE ixp  = ?",
                    a_typ_phl, a_pid);
        }

        /// <summary>
        /// Only the esu rows with the given por_cis_nab change. The vfpspid update has no
        /// por_cis_nab filter, so it updates every vfpspid row with this ixp.
        /// </summary>
        public void Trans_Commit_UpdTypPhlEsu(GString a_pid, GString a_typ_phl, GInt16 a_por_cis_nab)
        {
            SQL.Execute(@"UPDATE vas.vfpsesu SET typ_phl = ?  WHERE ixs_pri IN (select ixs_pri from vas.vfpspid where ixp = ?) AND por_cis_nab = ? ",
                    a_typ_phl, a_pid, a_por_cis_nab);
            SQL.Execute(@"UPDATE vas.vfphesu SET typ_phl = ?  WHERE ixs_pri IN (select ixs_pri from vas.vfpspid where ixp = ?) AND por_cis_nab = ? ",
                    a_typ_phl, a_pid, a_por_cis_nab);
            SQL.Execute(@"UPDATE vas.vfpspid SET typ_phl = ?  WHERE ixp  = ?",
                    a_typ_phl, a_pid);
        }

        /// <summary>
        /// Here a_pid is compared with ixs_pri in every statement, including vfpspid, whereas the
        /// typ_phl methods compare it with ixp.
        /// </summary>
        public void Trans_Commit_UpdPriFin(GString a_pid, GInt16 a_finod, GInt16 a_findo, GInt16 a_typc)
        {
            SQL.Execute(@"UPDATE vas.vfpspri SET fin_od = ?, fin_do = ?, typ_fin = ?  WHERE ixs_pri = ? ",
                    a_finod, a_findo, a_typc, a_pid);
            SQL.Execute(@"UPDATE vas.vfphpri SET fin_od = ?, fin_do = ?, typ_fin = ?  WHERE ixs_pri = ? ",
                    a_finod, a_findo, a_typc, a_pid);
            SQL.Execute(@"UPDATE vas.vfpspid SET fin_od = ?, fin_do = ?, typ_fin = ?  WHERE ixs_pri = ? ",
                    a_finod, a_findo, a_typc, a_pid);

            // Maps typ_fin to typ_ceny for smlsiab: 10 becomes 20, and any other value becomes 10.
            // For example, a_typc 30 gives 10.
            GInt16 typ = new GInt16(10);
            if (a_typc.Value == 10)
            {
                typ.Value = 20;
            }

            SQL.Execute(@"UPDATE vas.smlsiab SET fin_od = ?, fin_do = ?, typ_ceny = ? 
                                            WHERE ixp_ext IN (SELECT ixp FROM vas.vfpspid WHERE ixs_pri = ?)", a_finod, a_findo, typ, a_pid);
        }

        /// <summary>
        /// Writes the five dates to evzspid by ixp, then adds a workflow history entry. The method
        /// returns 1 whenever it completes.
        /// </summary>
        public GInt16 Trans_Commit_UpdTptPuv(GString a_pid_pri, GDate a_dat_zad_p, GDate a_dat_sml_p, GDate a_dat_kos_p, GDate a_dat_real_p, GDate a_dat_uza_p)
        {
            GInt16 result = new GInt16(-1);

            SQL.Execute(@"UPDATE vas.evzspid SET dat_zad_p = ?,	dat_sml_p = ?, dat_kos_p = ?, dat_real_p = ?, dat_uza_p = ?	WHERE	ixp = ?",
                a_dat_zad_p, a_dat_sml_p, a_dat_kos_p, a_dat_real_p, a_dat_uza_p, a_pid_pri);

            new Wfl.Server.GWflhpis().PridejZmenuDoHistorie(a_pid_pri,
                GResources.GetResourceText(26600063),
                5000, 5000, new GInt16(0), GResources.GetResourceText(26600064), false);

            result.Value = 1;
            return result;
        }
        
        /// <summary>
        /// Runs only for agenda "evz". It returns the procedure's op_vs whatever error code comes
        /// back. Other agendas get an empty 32-length string.
        /// </summary>
        public GString Trans_CallTpp(GString a_ixs_pri, GString a_ixp, GInt16 a_priznak)
        {
            GString result = new GString("", 32);
            GInt16 err = new GInt16(-1);
            if (VratAgendu() == "evz")
            {
                DdpGvsphlProcedure spg_ddp_gvsphl = new DdpGvsphlProcedure(Database);
                spg_ddp_gvsphl.SetInParams(SessionInfo.LogPorCislo, 0, a_ixs_pri);
                spg_ddp_gvsphl.Execute();
                // err only decides whether the history entry is written, and it is not returned.
                err.Value = (short)(spg_ddp_gvsphl.op_err_code == 0 ? 1 : -1);
                result = spg_ddp_gvsphl.op_vs;
                if (err.Value == 1)
                {
                    err.Value = -1;

                    new Wfl.Server.GWflhpis().PridejZmenuDoHistorie(a_ixs_pri,
                        GResources.GetResourceText(26600065),
                        5000, 5000, new GInt16(0), "", false);
                    err.Value = 1;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns 1 only for agenda "evz" when the procedure reports err_code 0, which is also
        /// when the history entry is written; otherwise it returns -1.
        /// </summary>
        public GInt16 Trans_CallUda(GString a_ixs_pri, GString a_ixp, GInt16 a_priznak)
        {
            GInt16 result = new GInt16(-1);
            if (VratAgendu() == "evz")
            {
                UdaCalculation spg_evzcaluda = new UdaCalculation(Database);
                spg_evzcaluda.SetInParams(a_ixs_pri, a_ixp, EkoParams.Rok, a_priznak);
                spg_evzcaluda.Execute();
                result.Value = (short)(spg_evzcaluda.err_code == 0 ? 1 : -1);
                if (result.Value == 1)
                {
                    result.Value = -1;
                    // The history text is a resource formatted with the flag value, so entries
                    // differ per a_priznak.
                    new Wfl.Server.GWflhpis().PridejZmenuDoHistorie(a_ixs_pri,
                        GResources.GetResourceText(26600066, a_priznak.ToString()),
                        5000, 5000, new GInt16(0), "", false);
                    result.Value = 1;
                }
            }
            return result;
        }
    }
}
