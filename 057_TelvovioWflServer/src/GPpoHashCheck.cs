using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using Telvovio.Gin.Server;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
    public class GPpoHashCheck : GAppLogic, IGPpoHashCheck, ELDENIAServerGenerator482
    {
        GWflLog m_wflLog = new GWflLog();

        const string SqlDokProOvereniHixbFields = " hixb.ixb, hixb.ser_cislo, hixb.ixs_ulo,"
                                                + " (SELECT count(*) FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as is_in_sixb,"
                                                + " (SELECT sixb.soubor_h FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as soubor_sixb_h,"
                                                + " (SELECT sixb.soubor_h2 FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as soubor_sixb_h2,"
                                                + " hixb.dat_zmena, hixb.soubor, hixb.soubor_h, hixb.soubor_h2, hixb.alg_h, hixb.alg_h2, hixb.aktivita, hixb.zmenu_prov,"
                                                + " (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = hixb.zmenu_prov) AS zmenu_prov_txt";

        public GDokumentyProOvereniHash.DokumentyProOvereniHashRow Trans_GetInfoDokumentProOvereniHash(GString ixb, GInt32 verze)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("hixb.ixb =?", ixb);
            whereBuilder.Add("hixb.ser_cislo =?", verze);

            string sql = "SELECT (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb ) as ixp, "
                                                + " (SELECT epx.typ_elp FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb AND epx.ixp = "
                                                + "(SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) as typ_elp,"
                                                + " hixb.ixb, hixb.ser_cislo, hixb.ixs_ulo,"
                                                + " (SELECT count(*) FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as is_in_sixb,"
                                                + " (SELECT sixb.soubor_h FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as soubor_sixb_h,"
                                                + " (SELECT sixb.soubor_h2 FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as soubor_sixb_h2,"
                                                + " hixb.dat_zmena, hixb.soubor, hixb.soubor_h, hixb.soubor_h2, hixb.alg_h, hixb.alg_h2, hixb.aktivita, hixb.zmenu_prov,"
                                                + " (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = hixb.zmenu_prov) AS zmenu_prov_txt"
                                                + " FROM vas.wflhixb hixb";

            GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable dataTable = new GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable();
            base.FillDataTable(dataTable, sql, whereBuilder);
            if (dataTable.Rows.Count == 1)
            {
                return dataTable.Rows[0];
            }
            return null;
        }


        public GDokumentyProOvereniHash Trans_GetDokumentyProOvereniHash(GDate dateOd, GDate dateDo, bool porusene)
        {
            string sqlCofim = "";
            if (porusene)
            {
                if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
                {
                    sqlCofim = " (len(soubor_h)<>40 OR (len(soubor_h2)>0 AND len(soubor_h2)<>64)) AND ";
                }
                else
                {
                    sqlCofim = " (length(soubor_h)<>40 OR (length(soubor_h2)>0 AND length(soubor_h2)<>64)) AND ";
                }
            }

            string sql = "SELECT (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb ) as ixp, "
                                               + " (SELECT epx.typ_elp FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb AND epx.ixp = "
                                               + "(SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) as typ_elp,"
                                               + " hixb.ixb, hixb.ser_cislo, hixb.ixs_ulo,"
                                               + " (SELECT count(*) FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as is_in_sixb,"
                                               + "(SELECT sixb.soubor_h FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as soubor_sixb_h,"
                                               + "(SELECT sixb.soubor_h2 FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as soubor_sixb_h2,"
                                               + " hixb.dat_zmena, hixb.soubor, hixb.soubor_h, hixb.soubor_h2, hixb.alg_h, hixb.alg_h2, hixb.aktivita, hixb.zmenu_prov,"
                                               + " (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = hixb.zmenu_prov) AS zmenu_prov_txt"
                                               + " FROM vas.wflhixb hixb"
                                               + " WHERE " +
                                               " (SELECT epx.typ_elp FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb AND epx.ixp = "
                                               + "(SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) IN (0,20) AND "
                                               + sqlCofim
                                               + " hixb.dat_zmena >=? AND hixb.dat_zmena <=? ORDER BY hixb.dat_zmena DESC";

            GDokumentyProOvereniHash dt = new GDokumentyProOvereniHash();
            base.FillDataTable(dt.DokumentyProOvereniHash, sql, new IGDbType[] { dateOd, dateDo });
            return dt;
        }

        public GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable Trans_GetDokumentyProOvereniHash(GDate dateOd, GDate dateDo, string filter)
        {
            string sql = "SELECT (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb ) as ixp, "
                                               + " (SELECT epx.typ_elp FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb AND epx.ixp = "
                                               + "(SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) as typ_elp,"
                                               + " hixb.ixb, hixb.ser_cislo, hixb.ixs_ulo,"
                                               + " (SELECT count(*) FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as is_in_sixb,"
                                               + " (SELECT sixb.soubor_h FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as soubor_sixb_h,"
                                               + " (SELECT sixb.soubor_h2 FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as soubor_sixb_h2,"
                                               + " hixb.dat_zmena, hixb.soubor, hixb.soubor_h, hixb.soubor_h2, hixb.alg_h, hixb.alg_h2, hixb.aktivita, hixb.zmenu_prov,"
                                               + " (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = hixb.zmenu_prov) AS zmenu_prov_txt"
                                               + " FROM vas.wflhixb hixb"
                                               + " WHERE " + filter
                                               + " hixb.dat_zmena >=? AND hixb.dat_zmena <=? ORDER BY hixb.dat_zmena DESC";

            GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable dt = new GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable();
            base.FillDataTable(dt, sql, new IGDbType[] { dateOd, dateDo });

            return dt;
        }



        public GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable Trans_GetDokumentyProOvereniHashByIxp(List<GString> ixpList)
        {
            string ixpCondition = string.Empty;
            List<IGDbType> ixpParams = new List<IGDbType>();
            if (ixpList.Count > 0)
            {
                string ixpListWhere = string.Empty;
                foreach (var item in ixpList)
                {
                    ixpListWhere = ixpListWhere + ",?";
                    ixpParams.Add(new GString(item.BaseValueTrimmed));
                }
                ixpListWhere = ixpListWhere.TrimStart(',');
                ixpCondition = " epx.ixp IN (" + ixpListWhere + ") AND";
            }

            string sql = "SELECT epx.ixp,  epx.typ_elp, hixb.ixb, hixb.ser_cislo, hixb.ixs_ulo,"
                                               + " (SELECT count(*) FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as is_in_sixb,"
                                               + " (SELECT sixb.soubor_h FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as soubor_sixb_h,"
                                               + " (SELECT sixb.soubor_h2 FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as soubor_sixb_h2,"
                                               + " hixb.dat_zmena, hixb.soubor, hixb.soubor_h, hixb.soubor_h2, hixb.alg_h, hixb.alg_h2, hixb.aktivita, hixb.zmenu_prov,"
                                               + " (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = hixb.zmenu_prov) AS zmenu_prov_txt"
                                               + " FROM vas.wflsepx epx, vas.wflhixb hixb"
                                               + " WHERE " + ixpCondition +
                                               " epx.typ_elp IN (0,20) AND epx.ixb = hixb.ixb ORDER BY epx.ixp, hixb.ixb, hixb.ser_cislo";

            GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable dt = new GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable();
            base.FillDataTable(dt, sql, ixpParams.ToArray());

            return dt;
        }

        /// <summary>
        /// Kontroluje hash souborů - soubor_h, soubor_sixb_h
        /// </summary>
        public bool CheckHash(GString ixb, GInt16 verze)
        {
            return CheckHash(ixb, verze, new GCheckHashConfig());
        }

        public bool CheckHash(GString ixb, GInt16 verze, GCheckHashConfig checkHashConfig)
        {
            GDokumentyProOvereniHash.DokumentyProOvereniHashRow dokumentRow = this.GetInfoDokumentProOvereniHash(ixb, (GInt32)verze, false);
            if (dokumentRow == null)
            {
                throw new GArgumentException(29300042, 29350056);
            }

            return CheckHash(dokumentRow, checkHashConfig);
        }

        public bool CheckHash(GDokumentyProOvereniHash.DokumentyProOvereniHashRow row)
        {
            return CheckHash(row, new GCheckHashConfig());
        }


        public bool CheckHash(GDokumentyProOvereniHash.DokumentyProOvereniHashRow row, GCheckHashConfig checkHashConfig)
        {
            bool success = true;

            try
            {
                GWflEle wflEle = new GWflEle();
                GString mimeType = GString.Null;
                byte[] bytaDokumentu = null;
                //HASH SHA1
                GString hash = GString.Null;
                GString alg_h = GString.Null;
                //HASH SHA256
                GString hash2 = GString.Null;
                GString alg_h2 = GString.Null;

                row.check_result = new GInt16(-1);
                row.hash_fixed = new GInt16(-1);

                row.valid_sixb1 = new GInt16(-1);
                row.valid_hixb1 = new GInt16(-1);
                row.valid_sixb256 = new GInt16(-1);
                row.valid_hixb256 = new GInt16(-1);


                try
                {
                    using (Stream dokument = wflEle.OtevriEDokument(row.ixb, row.ser_cislo, out mimeType))
                    {
                        bytaDokumentu = GIOSupport.StreamToBytes(dokument);
                        GHash proveritHash = new GHash();

                        //Vypocet hash SHA1
                        hash = new GString(proveritHash.ComputeToHexa(bytaDokumentu, GHashAlgEnum.SHA1));
                        row.correct_hash_Sha1 = hash;
                        alg_h = new GString(GHash.GetHashOIDStatic(GHashAlgEnum.SHA1));
                        row.correct_alg_h = alg_h;

                        //Vypocet hash SHA256
                        hash2 = new GString(proveritHash.ComputeToHexa(bytaDokumentu, GHashAlgEnum.SHA256));
                        row.correct_hash_Sha256 = hash2;
                        alg_h2 = new GString(GHash.GetHashOIDStatic(GHashAlgEnum.SHA256));
                        row.correct_alg_h2 = alg_h2;
                    }
                }
                catch (GException openGex)
                {
                    throw new Exception(GResources.GetResourceText(29350057) + "\n" + openGex.LongMessage);
                }
                catch (Exception openEx)
                {
                    throw new Exception(GResources.GetResourceText(29350057) + "\n" + openEx.Message);
                }

                //porovnani
                string chyba = string.Empty;
                string msgChyby = string.Empty;

                switch (checkHashConfig.CheckHashType)
                {
                    case GCheckHashTypeEnum.Sha1Only:
                        if (row.is_in_sixb > 0)
                        {
                            row.valid_sixb1 = CheckHashString(row.soubor_sixb_h, hash, checkHashConfig.EmptyHashSha1Error, out chyba);
                            if (chyba.Trim().Length > 0)
                            {
                                msgChyby += GResources.GetResourceText(29350058) + chyba + ", \n";
                            }
                        }
                        row.valid_hixb1 = CheckHashString(row.soubor_h, hash, checkHashConfig.EmptyHashSha1Error, out chyba);
                        if (chyba.Trim().Length > 0)
                        {
                            msgChyby += GResources.GetResourceText(29350059) + chyba + ", \n";
                        }
                        break;
                    case GCheckHashTypeEnum.Sha256Only:
                        if (row.is_in_sixb > 0)
                        {
                            row.valid_sixb256 = CheckHashString(row.soubor_sixb_h2, hash2, checkHashConfig.EmptyHashSha256Error, out chyba);
                            if (chyba.Trim().Length > 0)
                            {
                                msgChyby += GResources.GetResourceText(29350060) + chyba + ", \n";
                            }
                        }
                        row.valid_hixb256 = CheckHashString(row.soubor_h2, hash2, checkHashConfig.EmptyHashSha256Error, out chyba);
                        if (chyba.Trim().Length > 0)
                        {
                            msgChyby += GResources.GetResourceText(29350061) + chyba + ", \n";
                        }
                        break;
                    case GCheckHashTypeEnum.CheckAll:
                        if (row.is_in_sixb > 0)
                        {
                            row.valid_sixb1 = CheckHashString(row.soubor_sixb_h, hash, checkHashConfig.EmptyHashSha1Error, out chyba);
                            if (chyba.Trim().Length > 0)
                            {
                                msgChyby += GResources.GetResourceText(29350058) + chyba + ", \n";
                            }
                        }
                        row.valid_hixb1 = CheckHashString(row.soubor_h, hash, checkHashConfig.EmptyHashSha1Error, out chyba);
                        if (chyba.Trim().Length > 0)
                        {
                            msgChyby += GResources.GetResourceText(29350059) + chyba + ", \n";
                        }
                        if (row.is_in_sixb > 0)
                        {
                            row.valid_sixb256 = CheckHashString(row.soubor_sixb_h2, hash2, checkHashConfig.EmptyHashSha256Error, out chyba);
                            if (chyba.Trim().Length > 0)
                            {
                                msgChyby += GResources.GetResourceText(29350060) + chyba + ", \n";
                            }
                        }
                        row.valid_hixb256 = CheckHashString(row.soubor_h2, hash2, checkHashConfig.EmptyHashSha256Error, out chyba);
                        if (chyba.Trim().Length > 0)
                        {
                            msgChyby += GResources.GetResourceText(29350061) + chyba + ", \n";
                        }
                        break;
                }

                msgChyby = msgChyby.TrimEnd(',', ' ', '\n');
                if (row.valid_sixb1 == new GInt16(0) ||
                     row.valid_hixb1 == new GInt16(0) ||
                     row.valid_sixb256 == new GInt16(0) ||
                     row.valid_hixb256 == new GInt16(0))
                {
                    success = false;
                    row.check_message = msgChyby;
                    row.check_result = new GInt16(0);
                }
                else
                {
                    row.check_result = new GInt16(1);
                }

                if (checkHashConfig.FixAfterCheck && row.check_result == new GInt16(0))
                {
                    FixHash(row);
                }


            }
            catch (Exception ex)
            {
                success = false;
                row.check_message = ex.Message;
                row.check_result = new GInt16(2);
            }

            return success;
        }

        /// <summary>
        /// Opravuje hash souboru v databazi a ucetnictvi podle checksumu souboru na disku nebo v databazi
        /// </summary>
        /// <param name="row"></param>
        public GInt16 FixHash(GDokumentyProOvereniHash.DokumentyProOvereniHashRow row)
        {
            GInt16 success = new GInt16(-1);
            string hashSha1 = string.Empty;
            string hashObjSha1 = string.Empty;
            string hashSha256 = string.Empty;
            string hashObjSha256 = string.Empty;

            if (row.correct_hash_Sha1.IsNullOrEmpty)
            {
                throw new GArgumentNullException("hashSha1");
            }
            if (row.correct_alg_h.IsNullOrEmpty)
            {
                throw new GArgumentNullException("alg Sha1");
            }
            if (row.correct_hash_Sha256.IsNullOrEmpty)
            {
                throw new GArgumentNullException("hashSha256");
            }
            if (row.correct_alg_h2.IsNullOrEmpty)
            {
                throw new GArgumentNullException("alg Sha256");
            }

            try
            {
                hashSha1 = row.correct_hash_Sha1.BaseValueTrimmed;
                hashObjSha1 = row.correct_alg_h.BaseValueTrimmed;
                bool opravitHashy = false;
                if (row.valid_hixb256 == new GInt16(0) || row.valid_sixb256 == new GInt16(0))
                {
                    hashSha256 = row.correct_hash_Sha256.BaseValueTrimmed;
                    hashObjSha256 = row.correct_alg_h2.BaseValueTrimmed;
                    opravitHashy = true;
                }

                m_wflLog.Log(string.Format("Opravuji         {0}  {1}  {2}", row.ixp.BaseValueTrimmed, row.ixb.BaseValueTrimmed, row.ser_cislo.ToString()));
                GString resultMessage = new GString(string.Empty);
                resultMessage = new GWflEle().NastavHash(new GString((string)row.ixb), new GString((string)row.ixs_ulo), new GString(hashSha1), new GString(hashObjSha1), new GString(hashSha256), new GString(hashObjSha256));

                row.soubor_h = new GString(hashSha1);
                row.soubor_sixb_h = new GString(hashSha1);
                row.alg_h = new GString(hashObjSha1);
                row.valid_hixb1 = new GInt16(1);
                row.valid_sixb1 = new GInt16(1);
                if (opravitHashy)
                {
                    row.soubor_h2 = new GString(hashSha256);
                    row.soubor_sixb_h2 = new GString(hashSha256);
                    row.alg_h2 = new GString(hashObjSha256);
                    row.valid_hixb256 = new GInt16(1);
                    row.valid_sixb256 = new GInt16(1);
                }

                if (resultMessage.BaseValueTrimmed.Equals("OK"))
                {
                    row.hash_fixed = new GInt16(1);
                    row.hash_fix_message = new GString(GResources.GetResourceText(29350063));
                }
                else
                {
                    row.hash_fixed = new GInt16(0);
                    row.hash_fix_message = new GString(GResources.GetResourceText(29350062) + "\n" + resultMessage.BaseValueTrimmed);
                }
                m_wflLog.Log(string.Format("Oprava dokončena s výsledkem: {0}", resultMessage.BaseValue));
            }
            catch (Exception ex)
            {
                row.hash_fixed = new GInt16(0);
                row.hash_fix_message = new GString(GResources.GetResourceText(29350062) + "\n" + ex.Message);
                m_wflLog.Log(string.Format(GResources.GetResourceText(29350064), ex.Message));
            }

            return success;
        }

        /// <summary>
        /// Opravuje hash souboru v databazi a ucetnictvi podle checksumu souboru na disku nebo v databazi
        /// </summary>
        /// <param name="row"></param>
        public GInt16 DoplnHash(GDokumentyProOvereniHash.DokumentyProOvereniHashRow row, bool doplnSha1, bool doplnSha256)
        {
            GInt16 success = new GInt16(-1);

            #region Ziskani dat
            GWflEle wflEle = new GWflEle();
            GString mimeType = GString.Null;
            byte[] bytaDokumentu = null;
            //HASH SHA1
            GString hash = GString.Null;
            GString alg_h = GString.Null;
            //HASH SHA256
            GString hash2 = GString.Null;
            GString alg_h2 = GString.Null;

            try
            {
                try
                {
                    using (Stream dokument = wflEle.OtevriEDokument(row.ixb, row.ser_cislo, out mimeType))
                    {
                        bytaDokumentu = GIOSupport.StreamToBytes(dokument);
                        GHash proveritHash = new GHash();

                        //Vypocet hash SHA1

                        if ((row.soubor_h.IsNullOrEmpty || row.soubor_sixb_h.IsNullOrEmpty) && doplnSha1)
                        {
                            hash = new GString(proveritHash.ComputeToHexa(bytaDokumentu, GHashAlgEnum.SHA1));
                            alg_h = new GString(GHash.GetHashOIDStatic(GHashAlgEnum.SHA1));
                            row.soubor_h = hash;
                            row.soubor_sixb_h = hash;
                            row.alg_h = alg_h;
                        }


                        //Vypocet hash SHA256
                        if ((row.soubor_h2.IsNullOrEmpty || row.soubor_sixb_h2.IsNullOrEmpty) && doplnSha256)
                        {
                            hash2 = new GString(proveritHash.ComputeToHexa(bytaDokumentu, GHashAlgEnum.SHA256));
                            alg_h2 = new GString(GHash.GetHashOIDStatic(GHashAlgEnum.SHA256));
                            row.soubor_h2 = hash2;
                            row.soubor_sixb_h2 = hash2;
                            row.alg_h2 = alg_h2;
                        }
                    }
                }
                catch (GException openGex)
                {
                    throw new Exception(GResources.GetResourceText(29350057) + "\n" + openGex.LongMessage);
                }
                catch (Exception openEx)
                {
                    throw new Exception(GResources.GetResourceText(29350057) + "\n" + openEx.Message);
                }
                #endregion

                m_wflLog.Log(string.Format("Opravuji         {0}  {1}  {2}",
                             row.ixp.BaseValueTrimmed, row.ixb.BaseValueTrimmed, row.ser_cislo.ToString()));
                GString resultMessage = new GString(string.Empty);
                resultMessage = new GWflEle().NastavHash(row.ixb, row.ixs_ulo, hash, alg_h, hash2, alg_h2);

                if (resultMessage.BaseValueTrimmed.Equals("OK"))
                {
                    row.hash_fixed = new GInt16(1);
                    row.hash_fix_message = new GString(GResources.GetResourceText(29350063));
                }
                else
                {
                    row.hash_fixed = new GInt16(0);
                    row.hash_fix_message = new GString(GResources.GetResourceText(29350062) + "\n" + resultMessage.BaseValueTrimmed);
                }
                m_wflLog.Log(string.Format("Oprava dokončena s výsledkem: {0}", resultMessage.BaseValue));
            }
            catch (GException gex)
            {
                row.hash_fixed = new GInt16(0);
                row.hash_fix_message = new GString(GResources.GetResourceText(29350062) + "\n" + gex.Message);
                m_wflLog.Log(string.Format(GResources.GetResourceText(29350064), gex.Message));
            }
            catch (Exception ex)
            {
                row.hash_fixed = new GInt16(0);
                row.hash_fix_message = new GString(GResources.GetResourceText(29350062) + "\n" + ex.Message);
                m_wflLog.Log(string.Format(GResources.GetResourceText(29350064), ex.Message));
            }
            return success;
        }



        /// <summary>
        /// Porovnani hashe dokumentu z tabulky WFLSIXB nebo WFLHIXB s hashem dokumentu spocitanym za behu
        /// </summary>
        private GInt16 CheckHashString(GString hashToCheck, GString correctHash, bool isEmptyError, out string chybaMsg)
        {
            chybaMsg = string.Empty;
            //jestliže hash rovná se null a zárověň je označen jako chybový při neplném nebo prázdném hashi
            if (hashToCheck.IsNullOrEmpty && isEmptyError)
            {
                chybaMsg = GResources.GetResourceText(29350065);
                return new GInt16(0);
            }
            //pokud je prázdný a není označen jako pozitivní tak vracím pouze nevalidní
            else if (hashToCheck.IsNullOrEmpty)
            {
                return new GInt16(-1);
            }
            //jestliže se hash rovnají tak je vše správně 
            else if (hashToCheck.BaseValueTrimmed.ToUpper().Equals(correctHash.BaseValueTrimmed.ToUpper()))
            {
                return new GInt16(1);
            }
            //v jiném přípdě se hashe nerovnají
            else
            {
                chybaMsg = GResources.GetResourceText(29350066);
                return new GInt16(0);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
        public GDokumentyProOvereniHash.DokumentyProOvereniHashRow GetInfoDokumentProOvereniHash(GString ixb, GInt32 verze, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_GetInfoDokumentProOvereniHash(ixb, verze);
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
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
        GDokumentyProOvereniHash IGPpoHashCheck.GetDokumentyProOvereniHash(GDate dateOd, GDate dateDo, bool porusene)
        {
            return GetDokumentyProOvereniHash(dateOd, dateDo, porusene, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
        public GDokumentyProOvereniHash GetDokumentyProOvereniHash(GDate dateOd, GDate dateDo, bool porusene, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_GetDokumentyProOvereniHash(dateOd, dateDo, porusene);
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
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
        GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable IGPpoHashCheck.GetDokumentyProOvereniHash(GDate dateOd, GDate dateDo, string filter)
        {
            return GetDokumentyProOvereniHash(dateOd, dateDo, filter, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
        public GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable GetDokumentyProOvereniHash(GDate dateOd, GDate dateDo, string filter, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_GetDokumentyProOvereniHash(dateOd, dateDo, filter);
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
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
        GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable IGPpoHashCheck.GetDokumentyProOvereniHashByIxp(List<GString> ixpList)
        {
            return GetDokumentyProOvereniHashByIxp(ixpList, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
        public GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable GetDokumentyProOvereniHashByIxp(List<GString> ixpList, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_GetDokumentyProOvereniHashByIxp(ixpList);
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
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
