//using Telvovio.Database; // namespace declared by no part
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Aplikacni logika nacitani a editace registru vydrzky
    /// </summary>
    public partial class GUctsreg : GAppLogic, IGUctsreg
    {
        /// <summary>
        /// Loads vas.uctsreg rows matching the full five-part key; the arguments bind in order to
        /// the five ? placeholders.
        /// </summary>
        private GUctsregDataSet Trans_Load(GString ico, GString ucs, GString ueaReg, GString uebReg, GString uexReg)
        {
            GUctsregDataSet zp = new GUctsregDataSet();

            // Because || binds tighter than ?:, uus and nks are selected when either the version
            // test or Cfu == "A" holds; otherwise the empty string leaves them out of the SELECT.
            var uusNksCols = ServerContext.TestMinDbVersion(364, 8, 28, 364, 9, 11) || EkoParams.Cfu == "A" ? ",uus,nks" : "";

            FillDataTable(zp.Seznam, "SELECT ico,ucs" + uusNksCols + ",uea_reg,ueb_reg,uex_reg,ixp,typ_ag,ktg_ueab,aktivita,dat_zmena,zmenu_prov FROM vas.uctsreg WHERE ico=? AND ucs=? AND uea_reg=? AND ueb_reg=? AND uex_reg=?", ico, ucs, ueaReg, uebReg, uexReg);
            return zp;  
        }

        private bool Trans_ZjistiKumulaci(GString ueaReg)
        {
       
            // Looks for an active (aktivita=100) uctsdrv row for this uea_reg whose ueb_reg is
            // empty.
            GInt16 vysl = SelectImmediateInt16 ("SELECT 1 FROM vas.uctsdrv uctsdrv WHERE uea_reg=? AND ueb_reg='' AND aktivita=100", ueaReg);

            // True means no such row exists, and both a null result and a database-null value
            // count as none found.
            return vysl == null || ((GDbType)vysl).IsNull;
        }

        private void Trans_Commit_Save(GUctsregDataSet zp)
        {
            // Only the first row of Seznam is saved, so the table must hold at least one row.
            var r = zp.Seznam[0];
            // A null ueb_reg is replaced by "0000", and this same value is used in the existence
            // check and in both statements, so insert and update target one key.
            GString uebReg = ((GDbType)r.ueb_reg).IsNull ? "0000" : r.ueb_reg;
            if (r.ktg_ueab.BaseValue == 0)//ktg_uea nesmi byt 0 jinak se nezobrazi v dasg formuláři
                throw new GException(21000001);  // Zadejte typ akce sledování v progarmu

            GInsertUpdateBuilder ub = new GInsertUpdateBuilder();
            ub.Add("ico", r.ico);
            ub.Add("ucs", r.ucs);
            ub.Add("uea_reg", r.uea_reg);
            ub.Add("ueb_reg", uebReg);
            ub.Add("uex_reg", r.uex_reg);
            ub.Add("ixp", r.ixp);
            // A null typ_ag is written as 0.
            ub.Add("typ_ag", ((GDbType)r.typ_ag).IsNull ? (GInt16)0 : r.typ_ag);
            ub.Add("ktg_ueab", r.ktg_ueab);
            ub.Add("aktivita", r.aktivita);
            // dat_zmena is set from DBConst.Sysdate through AddDirect rather than bound as a
            // value, and zmenu_prov comes from the session, not from the row.
            ub.AddDirect("dat_zmena", DBConst.Sysdate);
            ub.Add("zmenu_prov", SessionInfo.IxsZmp);

            // The existence check on the same five key values decides between UPDATE and INSERT;
            // for the UPDATE, InParamsExtended receives the key values for the WHERE placeholders.
            GInt32 vysl = SelectImmediateInt32("SELECT 1 FROM vas.uctsreg WHERE ico=? AND ucs=? AND uea_reg=? AND ueb_reg=? AND uex_reg=?",
                r.ico, r.ucs, r.uea_reg, uebReg, r.uex_reg);
            if (vysl != null && !((GDbType)vysl).IsNull)
                Database.SQL.Execute("UPDATE vas.uctsreg SET " + ub.UpdateSet + " WHERE ico=? AND ucs=? AND uea_reg=? AND ueb_reg=? AND uex_reg=?",
                    ub.InParamsExtended(r.ico, r.ucs, r.uea_reg, uebReg, r.uex_reg));
            else
                Database.SQL.Execute ("INSERT INTO vas.uctsreg " + ub.Insert + " VALUES " + ub.Values, ub.InParams);
        }


        /// <summary>
        /// Runs the gspg_eko_mk_rpz2 command with the given values and returns its o_txt_err output
        /// text.
        /// </summary>
        private string Trans_Commit_TvorbaRegistru(GString ico, GString ucs, GInt16 rok, GInt16 mesic, GString ixp, GString uea, GString ueb, GString uec, GString ued, GString uee, GString uef,
                GString ueg, GString ueh, GString uei, GString uej, GString te0, GString te1, GString te2, GString te3, GString te4, GDecimal c0, GDecimal c1, GInt16 typ_ag,
                GInt16 drd, GString zmenu_prov)
        {            
            gspg_eko_mk_rpz2 spgcmd = new gspg_eko_mk_rpz2(Database);

            // The order differs from this method's parameters: SessionInfo.LogPorCislo and a
            // literal 0 come first, and rok, mesic and ucs come last.
            spgcmd.SetInParams(SessionInfo.LogPorCislo, 0, ico, ixp, uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4, c0, c1, typ_ag, drd, zmenu_prov, rok, mesic, ucs);
            spgcmd.Execute();

            return spgcmd.o_txt_err;
            
        }
    }
}
