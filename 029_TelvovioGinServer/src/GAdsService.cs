namespace Telvovio.Gin.Server
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Gin.Interface;
    using Telvovio.Support.AdtIns;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.IO;
    //using Telvovio.Gin.Interface.Extension;

    public class GAdsService : GAppLogicService<GAdsDto, GAdsFilter>, IGAds, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        public GBoolean Trans_DbTestExistsGinvfaz(GString phase)
        {
            string sql = "SELECT COUNT (*) FROM vas.ginvfaz WHERE faze = ?";
            return (GBoolean)(Database.SQL.SelectCount(sql, phase) > 0);
        }
        public GServiceReadResponse<GAdsBaseDto> Trans_Read(GString IxsAlv)
        {
            if (!IxsAlv.HasValue()) throw new GException(32000051, 32000044);

            GSelectBuilder sqlBuilder = new GSelectBuilder();
            sqlBuilder.Add("ginsalv.ixs_alv");
            sqlBuilder.Add("ginsalv.id_ses");
            sqlBuilder.Add("ginsalv.nazev");
            sqlBuilder.Add("ginsalv.poznamka");
            sqlBuilder.Add("ginsalv.dat_modif");
            sqlBuilder.Add("ginsalv.rokmes_od");
            sqlBuilder.Add("ginsalv.rokmes_do");
            sqlBuilder.Add("ginsalv.tema");
            sqlBuilder.Add("ginsalv.typ_alv");
            sqlBuilder.Add("ginsalv.typ_alg");
            sqlBuilder.Add("ginsalv.typ_vyst");
            sqlBuilder.Add("ginsfrm.form_vyst");
            sqlBuilder.Add("ginsalv.verze_db_min");
            sqlBuilder.Add("ginsalv.sub_verze_db_min");
            sqlBuilder.Add("ginsalv.ixs_str");
            sqlBuilder.Add("ginsalv.maker");
            sqlBuilder.Add("ginsalv.file_name");
            sqlBuilder.Add("ginsalv.dat_zmena");
            sqlBuilder.Add("ginsalv.zmenu_prov");
            sqlBuilder.AddSubselect("gincpva.priz_vazby_txt", "vas.gincpva gincpva", "ginsalv.priz_vazby = gincpva.priz_vazby", "priz_vazby");
            sqlBuilder.AddSubselect("gincpzm.priz_zmeny_txt", "vas.gincpzm gincpzm", "ginsalv.priz_zmeny = gincpzm.priz_zmeny", "priz_zmeny");

            //JOINS
            sqlBuilder.From("vas.ginsalv ginsalv");
            sqlBuilder.From("vas.ginsfrm ginsfrm");

            sqlBuilder.Where("ginsfrm.ixs_xme = ginsalv.ixs_xme");
            sqlBuilder.Where("ginsalv.ixs_alv = ?", IxsAlv);

            List<GAdsBaseDto> dtos = new List<GAdsBaseDto>(FillDto<GAdsBaseDto>(sqlBuilder));
            if (dtos.Count == 0) return new GAdsBaseDto();

            return dtos[0];
        }
        public GServiceListResponse<GAdsBaseDto> Trans_ListIxsAlv(GServiceListRequest<GAdsFilter> rq)
        {
            bool dateRes = false;
            IGDbType[] dbTypes = new IGDbType[] { };
            string odDate = string.Empty;
            string doDate = string.Empty;
            List<GFilter<GAdsFilter>> restFilter = new List<GFilter<GAdsFilter>>();
            foreach (GFilter<GAdsFilter> f in rq.Filters)
            {
                if (f.FilterId == GAdsFilter.dat_posl_gener)
                {
                    if (f.Values.Length > 0)
                    {
                        dateRes = true;
                        dbTypes = f.Values;
                        odDate = f.Values[0].ToString();
                        if (f.Values.Length > 1) doDate = f.Values[1].ToString();
                    }
                }
                else
                {
                    restFilter.Add(f);
                }
            }

            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<GAdsFilter> f in restFilter)
            {
                string filterId = f.FilterId.ToString();
                GWhere sqlWhere = new GWhere(f);
                switch (filterId)
                {
                    case "dat_modif":
                        sqlWhere.Column = "ginsalv." + f.FilterId.ToString();
                        break;
                    case "dat_zmena":
                        sqlWhere.Column = "ginsalv." + f.FilterId.ToString();
                        break;
                    default:
                        sqlWhere.Column = f.FilterId.ToString();
                        break;
                }
                where.Add(sqlWhere);
            }

            GSelectBuilder sqlBuilder = new GSelectBuilder();
            sqlBuilder.Add("ginsalv.ixs_alv");
            sqlBuilder.Add("ginsalv.id_ses");
            sqlBuilder.Add("ginsalv.nazev");
            sqlBuilder.Add("ginsalv.dat_modif");
            sqlBuilder.Add("ginsalv.rokmes_od");
            sqlBuilder.Add("ginsalv.rokmes_do");
            sqlBuilder.Add("ginsalv.tema");
            sqlBuilder.Add("ginsalv.typ_alg");
            sqlBuilder.Add("ginsalv.typ_vyst");
            sqlBuilder.Add("ginsalv.typ_alv");
            sqlBuilder.Add("ginsalv.priz_sor");
            sqlBuilder.Add("ginsalv.verze_db_min");
            sqlBuilder.Add("ginsalv.submodel");
            sqlBuilder.Add("ginsalv.sub_verze_db_min");
            sqlBuilder.Add("ginsalv.ixs_str");
            sqlBuilder.Add("ginsalv.xmeta");
            sqlBuilder.Add("ginsalv.xmeta_ver");
            sqlBuilder.Add("ginsalv.xmeta_subver");
            sqlBuilder.Add("ginsalv.maker");
            sqlBuilder.Add("ginsalv.file_name");
            sqlBuilder.Add("ginsalv.aktivita");
            sqlBuilder.Add("ginsalv.poznamka");
            sqlBuilder.Add("ginsalv.dat_zmena");
            sqlBuilder.Add("ginsalv.zmenu_prov");
            sqlBuilder.Add("ginsalv.priz_dist");
            sqlBuilder.Add("gincakt.aktivita_txt");
            sqlBuilder.AddSubselect("gincpva.priz_vazby_txt", "vas.gincpva gincpva", "ginsalv.priz_vazby = gincpva.priz_vazby", "priz_vazby");
            sqlBuilder.AddSubselect("gincpdo.priz_dotaz_txt", "vas.gincpdo gincpdo", "ginsalv.priz_dotaz = gincpdo.priz_dotaz", "priz_dotaz");
            sqlBuilder.AddSubselect("gincpzm.priz_zmeny_txt", "vas.gincpzm gincpzm", "ginsalv.priz_zmeny = gincpzm.priz_zmeny", "priz_zmeny");
            sqlBuilder.AddSubselect("ginczul.zpus_uloz_txt", "vas.ginczul ginczul", "ginczul.zpus_uloz = ginsalv.zpus_uloz", "zpus_uloz");
            sqlBuilder.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = ginsalv.zmenu_prov", "zmenu_provedl");
            sqlBuilder.Add("ginsalv.filtr_alv");
            sqlBuilder.Add("ginsalv.ixs_frm");
            sqlBuilder.Add("ginsalv.ixs_xme");
            sqlBuilder.Add("ginsalv.priz_ipa");
            sqlBuilder.Add("ginsalv.priz_odloz");

            //MORE_COLUMNS
            if (dateRes && dbTypes.Length > 1)
            {   
                sqlBuilder.AddQm("(SELECT MAX(ginlses.dat_zmena) FROM vas.ginlses ginlses WHERE ginlses.ixs_alv = ginsalv.ixs_alv AND ginlses.dat_zmena >= ? AND ginlses.dat_zmena <= ? )", "dat_posl_gener", dbTypes);
            }
            else if (dateRes)
            {
                sqlBuilder.AddQm("(SELECT MAX(ginlses.dat_zmena) FROM vas.ginlses ginlses WHERE ginlses.ixs_alv = ginsalv.ixs_alv AND ginlses.dat_zmena >= ? )", "dat_posl_gener", dbTypes);
            }
            else
            {
                sqlBuilder.AddSubselect("MAX(ginlses.dat_zmena)", "vas.ginlses ginlses", "ginlses.ixs_alv = ginsalv.ixs_alv", "dat_posl_gener");
            }

            //JOINS
            sqlBuilder.From("vas.ginsalv ginsalv");
            sqlBuilder.From("vas.gincakt gincakt");
            
            sqlBuilder.Where("ginsalv.aktivita = gincakt.aktivita");
            sqlBuilder.Where(where);
                
            return sqlBuilder.ExecuteRequest<GAdsBaseDto>(this, rq);
        }
        public GServiceListResponse<GAdsBaseDto> Trans_ListIxsAlf()
        {
            GServiceListRequest<GAdsFilter> rq = new GServiceListRequest<GAdsFilter>();
            GSelectBuilder sqlBuilder = new GSelectBuilder();
            sqlBuilder.Add("gincakt.aktivita_txt");
            sqlBuilder.Add("ginsfrm.ixs_frm");
            sqlBuilder.Add("ginsfrm.nazev");
            sqlBuilder.Add("ginsfrm.tema");
            sqlBuilder.Add("ginsfrm.poznamka");
            sqlBuilder.Add("ginsfrm.rokmes_od");
            sqlBuilder.Add("ginsfrm.rokmes_do");
            sqlBuilder.Add("ginsfrm.file_name");
            sqlBuilder.Add("ginsfrm.xmeta_ver");
            sqlBuilder.Add("ginsfrm.xmeta_subver_min", "xmeta_subver");
            sqlBuilder.Add("ginsfrm.aktivita");
            sqlBuilder.Add("ginsfrm.dat_zmena");
            sqlBuilder.Add("ginsfrm.zmenu_prov");
            sqlBuilder.Add("ginsfrm.ixs_xme");
            sqlBuilder.Add("ginsfrm.form_vyst");
            sqlBuilder.Add("ginszmp.nazev_rf");
            sqlBuilder.Add("ginsfrm.filtr_frm");
            sqlBuilder.Add("ginsfrm.format_skup");
            sqlBuilder.AddSubselect("MAX(ginlses.dat_zmena)", "vas.ginlses ginlses", "ginlses.ixs_frm=ginsfrm.ixs_frm", "dat_posl_gener");
            sqlBuilder.Add("ginsalv.nazev", "nazev_ses");
            sqlBuilder.Add("ginsalv.id_ses", "id_ses");
            sqlBuilder.AddSubselect("wflcktp.ktg_typ_pri_txt", "vas.wflcktp wflcktp", "wflcktp.ktg_typ_pri = ginsfrm.ktg_typ_pri", "ktg_typ_pri_txt");
            sqlBuilder.Add("ginsfrm.ktg_typ_pri");

            //JOINS
            sqlBuilder.From("vas.gincakt gincakt");
            sqlBuilder.From("vas.ginsfrm ginsfrm");
            sqlBuilder.From("vas.ginszmp ginszmp");
            sqlBuilder.From("vas.ginsalv ginsalv");

            sqlBuilder.Where("gincakt.aktivita = ginsfrm.aktivita");
            sqlBuilder.Where("ginsfrm.zmenu_prov = ginszmp.ixs_zmp");
            sqlBuilder.Where("ginsfrm.ixs_xme = ginsalv.ixs_xme");

            return sqlBuilder.ExecuteRequest<GAdsBaseDto>(this, rq);
        }
        public GServiceListResponse<GAdsBaseDto> Trans_ListIxsXme()
        {
            GServiceListRequest<GAdsFilter> rq = new GServiceListRequest<GAdsFilter>();
            GSelectBuilder sqlBuilder = new GSelectBuilder();
            sqlBuilder.Add("ginsxme.ixs_xme");
            sqlBuilder.Add("ginsxme.nazev");
            sqlBuilder.Add("ginsxme.poznamka");
            sqlBuilder.Add("ginsxme.dat_zmena");
            sqlBuilder.Add("ginsxme.zmenu_prov");
            sqlBuilder.Add("ginsxme.xmeta_ver");
            sqlBuilder.Add("ginsxme.xmeta_subver");
            sqlBuilder.Add("ginsxme.aktivita");
            sqlBuilder.Add("gincakt.aktivita_txt");
            
            //JOINS
            sqlBuilder.From("vas.ginsxme ginsxme");
            sqlBuilder.From("vas.gincakt gincakt");

            sqlBuilder.Where("ginsxme.aktivita = gincakt.aktivita");

            return sqlBuilder.ExecuteRequest<GAdsBaseDto>(this, rq);
        }
        public GServiceReadResponse<GAdsIdsDto> Trans_ReadIdsByIxsAlv(GString IxsAlv)
        {
            GServiceReadRequest<GAdsIdsDto> rq = new GServiceReadRequest<GAdsIdsDto>();
            GSelectBuilder sqlBuilder = new GSelectBuilder();

            sqlBuilder.Add("ginsalv.file_name", "grc");
            sqlBuilder.Add("ginvalf.ixs_alv");
            sqlBuilder.Add("ginvalf.ixs_frm");
            sqlBuilder.Add("ginsfrm.ixs_xme ");
            sqlBuilder.From("vas.gincakt gincakt");
            sqlBuilder.From("vas.ginvalf ginvalf");
            sqlBuilder.From("vas.ginsfrm ginsfrm");
            sqlBuilder.From("vas.ginsalv ginsalv");
            sqlBuilder.Where("gincakt.aktivita = ginvalf.aktivita");
            sqlBuilder.Where("ginsfrm.ixs_frm = ginvalf.ixs_frm");
            sqlBuilder.Where("ginvalf.ixs_alv = ginsalv.ixs_alv");
            sqlBuilder.Where("ginvalf.ixs_alv = ?", IxsAlv);
            return sqlBuilder.ExecuteRequest<GAdsIdsDto>(this, rq, true);
        }
        public List<GAdsPhasesDto> Trans_GetPhases()
        {
            GSelectBuilder sqlBuilder = new GSelectBuilder();
            sqlBuilder.Add("gincfaz.faze");
            sqlBuilder.Add("gincfaz.faze_txt");
            sqlBuilder.From("vas.gincfaz gincfaz");
            sqlBuilder.Where("gincfaz.aktivita=100");
            sqlBuilder.OrderBy("2 asc");
            
            return new List<GAdsPhasesDto>(sqlBuilder.Execute<GAdsPhasesDto>(this));
        }
        public GString Trans_GetMaxIxsAlv(GString IxsXme)
        {
            string sql = "SELECT max ( ixs_alv ) FROM vas.ginsalv WHERE ixs_xme = ?";
            return Database.SQL.SelectGString(sql, IxsXme);
        }
        public GString Trans_GetNameOfAlv(GString IxsAlv)
        {
            string sql = "select nazev from vas.ginsalv where ixs_alv = ?";
            return Database.SQL.SelectGString(sql, IxsAlv);
        }
        public GServiceListResponse<GGinsfilDto> Trans_ListFilesInDb(List<string> IdsOfFiles)
        {
            GServiceListRequest<GAdsFilter> rq = new GServiceListRequest<GAdsFilter>();
            GSelectBuilder sqlBuilder = new GSelectBuilder();

            sqlBuilder.Add("ginsfil.faze");
            sqlBuilder.Add("ginsfil.soubor");
            sqlBuilder.Add("ginsfil.velikost");
            sqlBuilder.Add("ginsfil.datum");
            sqlBuilder.Add("ginsfil.dat_zmena");
            sqlBuilder.Add("ginszmp.nazev_rf");
            sqlBuilder.Add("ginsfil.cesta");
            sqlBuilder.Add("0", "problem");
            sqlBuilder.From("vas.ginsfil ginsfil");
            sqlBuilder.From("vas.ginszmp ginszmp");
            string joinedIds = String.Join(", ", IdsOfFiles.Select(jmeno => "?"));
            IGDbType[] idValues = IdsOfFiles.Select(jmeno => (IGDbType)new GString(jmeno)).ToArray();
            sqlBuilder.Where(String.Format("ginsfil.soubor IN({0})", joinedIds), idValues);
            sqlBuilder.Where("ginszmp.ixs_zmp = ginsfil.zmenu_prov");
            sqlBuilder.Where("ginsfil.aktivita in (100, 500)");
            sqlBuilder.OrderBy("1, 2");
            
            return sqlBuilder.ExecuteRequest<GGinsfilDto>(this, rq);
        }
        public List<GAdsModulsDto> Trans_GetAlvModuls(GString IxsAlv)
        {
            GSelectBuilder sqlBuilder = new GSelectBuilder();
            sqlBuilder.Add("gincpaf.faze");
            sqlBuilder.From("vas.ginsalv ginsalv");
            sqlBuilder.From("vas.gincpaf gincpaf");
            sqlBuilder.Where("ginsalv.tema = gincpaf.param");
            sqlBuilder.Where("ginsalv.ixs_alv = ?", IxsAlv);
            
            return new List<GAdsModulsDto>(sqlBuilder.Execute<GAdsModulsDto>(this));
        }
        public GAdsActivityDto Trans_GetAlvXmeAlfActivity(GString IxsAlv, GString IxsXme)
        {
            GAdsActivityDto msg = new GAdsActivityDto();

            string sql = "SELECT gincakt.aktivita_txt FROM vas.ginsalv ginsalv, vas.gincakt gincakt WHERE ginsalv.ixs_alv = ? AND ginsalv.aktivita = gincakt.aktivita";
            GString res0 = Database.SQL.SelectGString(sql, IxsAlv);
            if (res0.HasValue())
            {
                msg.Alv.State = "success";
                msg.Alv.Caption = GResources.GetResourceText(32000041);
            }
            else
            {
                msg.Alv.State = "warning";
                msg.Alv.Caption = GResources.GetResourceText(32000038);
            }

            sql = "SELECT gincakt.aktivita_txt FROM vas.ginsxme ginsxme, vas.gincakt gincakt WHERE ginsxme.ixs_xme = ? AND ginsxme.aktivita = gincakt.aktivita";
            GString res1 = Database.SQL.SelectGString(sql, IxsXme);
            if (res1.HasValue())
            {
                msg.Xme.State = "success";
                msg.Xme.Caption = GResources.GetResourceText(32000042);
            }
            else
            {
                msg.Xme.State = "warning";
                msg.Xme.Caption = GResources.GetResourceText(32000039);
            }

            sql = "SELECT Count(*) aktivita_alf_count FROM vas.ginsfrm ginsfrm, vas.gincakt gincakt WHERE ginsfrm.ixs_xme = ? AND ginsfrm.aktivita = gincakt.aktivita";
            var collCount = Database.SQL.SelectCount(sql, IxsXme);
            GString res2 = new GString(collCount.ToString());
            if (res2.HasValue() && collCount > 0)
            {
                msg.Alf.State = "success";
                msg.Alf.Caption = string.Format("{0} ... ({1})", GResources.GetResourceText(32000043), res2);
            }
            else
            {
                msg.Alf.State = "warning";
                msg.Alf.Caption = GResources.GetResourceText(32000040);
            }
            return msg;
        }
        public void Trans_DbSave(Stream GStream, string Path, string FileName, string Phase)
        {
            MemoryStream ms = new MemoryStream();
            GStream.CopyTo(ms);
            byte[] Buffer = ms.ToArray();
            GStream.Close();
            ms.Close();

            GAdtInsSupport support = new GAdtInsSupport();
            try
            {
                support.DbSaveModulFile(Buffer, Path, FileName, Phase);
            }
            catch (GException ex)
            {
                throw new GNonFatalException(ex.ShortMessage);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        GBoolean IGAds.DbTestExistsGinvfaz(GString phase)
        {
            return DbTestExistsGinvfaz(phase, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public GBoolean DbTestExistsGinvfaz(GString phase, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                return Trans_DbTestExistsGinvfaz(phase);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        GServiceReadResponse<GAdsBaseDto> IGAds.Read(GString IxsAlv)
        {
            return Read(IxsAlv, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public GServiceReadResponse<GAdsBaseDto> Read(GString IxsAlv, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                return Trans_Read(IxsAlv);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        GServiceListResponse<GAdsBaseDto> IGAds.ListIxsAlv(GServiceListRequest<GAdsFilter> rq)
        {
            return ListIxsAlv(rq, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public GServiceListResponse<GAdsBaseDto> ListIxsAlv(GServiceListRequest<GAdsFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                return Trans_ListIxsAlv(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        GServiceListResponse<GAdsBaseDto> IGAds.ListIxsAlf()
        {
            return ListIxsAlf(true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public GServiceListResponse<GAdsBaseDto> ListIxsAlf(bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                return Trans_ListIxsAlf();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        GServiceListResponse<GAdsBaseDto> IGAds.ListIxsXme()
        {
            return ListIxsXme(true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public GServiceListResponse<GAdsBaseDto> ListIxsXme(bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                return Trans_ListIxsXme();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        GServiceReadResponse<GAdsIdsDto> IGAds.ReadIdsByIxsAlv(GString IxsAlv)
        {
            return ReadIdsByIxsAlv(IxsAlv, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public GServiceReadResponse<GAdsIdsDto> ReadIdsByIxsAlv(GString IxsAlv, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                return Trans_ReadIdsByIxsAlv(IxsAlv);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        List<GAdsPhasesDto> IGAds.GetPhases()
        {
            return GetPhases(true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public List<GAdsPhasesDto> GetPhases(bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                return Trans_GetPhases();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        GString IGAds.GetMaxIxsAlv(GString IxsXme)
        {
            return GetMaxIxsAlv(IxsXme, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public GString GetMaxIxsAlv(GString IxsXme, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                return Trans_GetMaxIxsAlv(IxsXme);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        GString IGAds.GetNameOfAlv(GString IxsAlv)
        {
            return GetNameOfAlv(IxsAlv, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public GString GetNameOfAlv(GString IxsAlv, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                return Trans_GetNameOfAlv(IxsAlv);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        GServiceListResponse<GGinsfilDto> IGAds.ListFilesInDb(List<string> IdsOfFiles)
        {
            return ListFilesInDb(IdsOfFiles, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public GServiceListResponse<GGinsfilDto> ListFilesInDb(List<string> IdsOfFiles, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                return Trans_ListFilesInDb(IdsOfFiles);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        List<GAdsModulsDto> IGAds.GetAlvModuls(GString IxsAlv)
        {
            return GetAlvModuls(IxsAlv, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public List<GAdsModulsDto> GetAlvModuls(GString IxsAlv, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                return Trans_GetAlvModuls(IxsAlv);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        GAdsActivityDto IGAds.GetAlvXmeAlfActivity(GString IxsAlv, GString IxsXme)
        {
            return GetAlvXmeAlfActivity(IxsAlv, IxsXme, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public GAdsActivityDto GetAlvXmeAlfActivity(GString IxsAlv, GString IxsXme, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                return Trans_GetAlvXmeAlfActivity(IxsAlv, IxsXme);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        void IGAds.DbSave(Stream GStream, string Path, string FileName, string Phase)
        {
            DbSave(GStream, Path, FileName, Phase, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public void DbSave(Stream GStream, string Path, string FileName, string Phase, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                Trans_DbSave(GStream, Path, FileName, Phase);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
    }
}
