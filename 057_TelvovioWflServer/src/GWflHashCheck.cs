using System;
using System.IO;
using System.Security.Cryptography;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using static Telvovio.Wfl.Interface.GDokumentyProOvereniHash;
using Telvovio.Security.Service;


namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Objekt obsahující operace systému Požadavky [GWflHashCheck] 
    ///			Třída serverová<br/>
    /// </summary>
    public class GWflHashCheck : GAppLogic, ELDENIAServerGenerator482, IGWflHashCheck
    {
        /// <summary>Výsledek kontroly (check_result): 0 neplatný hash, 1 v pořádku, 2 chyba kontroly.</summary>
        public enum EResult : short { Invalid = 0, Ok = 1, Error = 2 }

        /// <summary>Metoda rozhraní <c>IGWflHashCheck</c></summary>
        /// <param name="dateOd"> </param>
        /// <param name="dateDo"> </param>
        /// <param name="filter"> </param>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        DokumentyProOvereniHashIxsUloDataTable IGWflHashCheck.GetDokumentyProOvereniHashByIxsUlo(GDate dateOd, GDate dateDo, string filter)
        {
            return GetDokumentyProOvereniHashByIxsUlo(dateOd, dateDo, filter, true);
        }

        /// <summary>Metoda rozhraní <c>IGWflHashCheck</c></summary>/// <param name="dateOd"> </param>
        /// <param name="dateDo"> </param>
        /// <param name="filter"> </param>
        /// <param name="newTransaction">Založí novou transakci pro tuto metodu.</param>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public DokumentyProOvereniHashIxsUloDataTable GetDokumentyProOvereniHashByIxsUlo(GDate dateOd, GDate dateDo, string filter, bool newTransaction = false)
        {
            try
            {
                // Otevřít nový kontext?
                if (newTransaction)
                    ReinitServerContext();

                // GetDokumentyProOvereniHashByIxsUlo - základní transakce
                return Trans_GetDokumentyProOvereniHashByIxsUlo(dateOd, dateDo, filter);
            }
            catch (GException)
            {
                // při ServerException - pouze prodlužme
                throw;
            }
            catch (Exception exc)
            {
                // ostatní chyby ošetřit
                throw GetUnexpectedException(exc);
            }
            finally
            {
                // pokud běžela v novém kontextu - uzavřít, jinak redukovat rozgenerovaný kod
                if (newTransaction)
                    CondDbDisconnect(); // pokud nebyla inicializována - nic se neudělá
            }
        }

        GWflLog m_wflLog = new GWflLog();

        // Konstruktor
        public GWflHashCheck()
            : base()
        { }


        // <add_code tag="Objekty" part="Declarations">
        GWflLog wflLog = new GWflLog();

        #region Metody transakčních operací

        // Transakční provedení Trans_GetDokumentyProOvereniHashByIxsUlo
        /// <param name="dateOd"> </param>
        /// <param name="dateDo"> </param>
        /// <param name="filter"> </param>
        public DokumentyProOvereniHashIxsUloDataTable Trans_GetDokumentyProOvereniHashByIxsUlo(GDate dateOd, GDate dateDo, string filter)
        {
            string projectionPost = " hixb.ixb, hixb.ser_cislo, hixb.ixs_ulo, (SELECT count(*) FROM vas.wflsixb sixb WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as is_in_sixb, sulo.soubor_h as hash1_sulo, sulo.soubor_h2 as hash256_sulo, sulo.alg_h as algh1_sulo, sulo.alg_h2 as algh256_sulo, hixb.dat_zmena, hixb.soubor, hixb.soubor_h as hash1_hixb, hixb.soubor_h2 as hash256_hixb, hixb.alg_h as algh1_hixb, hixb.alg_h2 as algh256_hixb, hixb.aktivita, hixb.dat_mpd,  hixb.zmenu_prov, (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = hixb.zmenu_prov) AS zmenu_prov_txt,  (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo) ) AS nazev_rf_vlozil ";
            
            string selectAll = "SELECT (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb) as ixp, (SELECT epx.typ_elp FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb AND epx.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = hixb.ixb)) as typ_elp," + projectionPost +
                " FROM vas.wflhixb hixb, vas.wflsulo sulo " + "WHERE hixb.ixs_ulo = sulo.ixs_ulo " + "AND " + filter +" 1 = 1 " +
                " ORDER BY hixb.dat_zmena DESC";

            DokumentyProOvereniHashIxsUloDataTable dt = new DokumentyProOvereniHashIxsUloDataTable();
            FillDataTable(dt, selectAll, dateOd, dateDo);
            return dt;
        }

        public bool CheckHash(DokumentyProOvereniHashIxsUloRow row, GCheckHashConfig checkHashConfig)
        {
            return CheckHashInternal(row, checkHashConfig);
        }

        public bool CheckHashFromDto(GCheckHashUloDto dto, GCheckHashConfig checkHashConfig)
        {
            return CheckHashInternal(dto, checkHashConfig);
        }

        private bool CheckHashInternal(dynamic row, GCheckHashConfig checkHashConfig)
        {
            
            bool retVal=true;

            try
            {

                GWflEle Gin = new GWflEle();
                GString origSoubor = GString.Null;
                byte[] bytes = null;
                GString hash1 = GString.Null;
                GString alg1 = GString.Null;
                GString hash256 = GString.Null;
                GString alg256 = GString.Null;
            
                row.check_result = new GInt16(-1);
                row.hash_fixed = new GInt16(-1);
                row.valid_sulo1 = new GInt16(-1);
                row.valid_hixb1 = new GInt16(-1);
                row.valid_sulo256 = new GInt16(-1);
                row.valid_hixb256 = new GInt16(-1);

                try
                {
                    using (Stream stream = Gin.OtevriEDokument(row.ixb, row.ser_cislo, out origSoubor))
                    {
                        bytes = GIOSupport.StreamToBytes(stream);
                        GHash ghash = new GHash(null);
                       
                        hash1 = new GString(ghash.ComputeToHexa(bytes, GHashAlgEnum.SHA1));
                        row.correct_hash_Sha1 = hash1;

                        alg1 = new GString(GHash.GetHashOIDStatic(GHashAlgEnum.SHA1));
                        row.correct_alg_h = alg1;
                       
                        hash256 = new GString(ghash.ComputeToHexa(bytes, GHashAlgEnum.SHA256));
                        row.correct_hash_Sha256 = hash256;
                        
                        alg256 = new GString(GHash.GetHashOIDStatic(GHashAlgEnum.SHA256));
                        row.correct_alg_h2 = alg256;
                    }
                }
                catch (GException gx)
                {
                    throw new Exception(GResources.GetResourceText(29350057) + " \n" + gx.LongMessage);
                }
                catch (Exception x)
                {
                    throw new Exception(GResources.GetResourceText(29350057) + " \n" + x.Message);
                }
                string chybaMsg = string.Empty;
                string chybyHashe = string.Empty;

                switch (checkHashConfig.CheckHashType)
                {
                    case GCheckHashTypeEnum.Sha1Only:

                        row.valid_sulo1 = CheckHashString(row.hash1_sulo, hash1, checkHashConfig.EmptyHashSha1Error, out chybaMsg);
                        if (chybaMsg.Trim().Length > 0)
                            chybyHashe += GResources.GetResourceText(29350101) + " " + chybaMsg + ", \n";

                        break;
                    case GCheckHashTypeEnum.Sha256Only:

                        row.valid_sulo256 = CheckHashString(row.hash256_sulo, hash256, checkHashConfig.EmptyHashSha256Error, out chybaMsg);
                        if (chybaMsg.Trim().Length > 0)
                            chybyHashe += GResources.GetResourceText(29350102) + " " + chybaMsg + ", \n";

                        break;
                    case GCheckHashTypeEnum.CheckAll:

                        row.valid_sulo1 = CheckHashString(row.hash1_sulo, hash1, checkHashConfig.EmptyHashSha1Error, out chybaMsg);
                        if (chybaMsg.Trim().Length > 0)
                            chybyHashe += GResources.GetResourceText(29350101) + " " + chybaMsg + ", \n";

                        row.valid_sulo256 = CheckHashString(row.hash256_sulo, hash256, checkHashConfig.EmptyHashSha256Error, out chybaMsg);
                        if (chybaMsg.Trim().Length > 0)
                            chybyHashe += GResources.GetResourceText(29350102) + " " + chybaMsg + ", \n";

                        break;
                }

                chybyHashe = chybyHashe.TrimEnd(new char[] { ',', ' ', '\n' });

                if (row.valid_sulo1 == 0 || row.valid_hixb1 == 0 || row.valid_sulo256 == 0 || row.valid_hixb256 == 0)
                {
                    retVal = false;
                    row.check_message = chybyHashe;
                    row.check_result = new GInt16(0);
                }
                else
                {
                    row.check_result = new GInt16(1);
                    row.check_message = "Nebyla detekována žádná chyba";
                }
            }
            catch (Exception x)
            {
                retVal = false;
                row.check_message = x.Message;
                row.check_result = new GInt16(2);
            }

            return retVal;
        }

        /// <param name="row"> </param>
        public GInt16 FixHash(DokumentyProOvereniHashIxsUloRow row)
        {
            GInt16 retVal = -1;

            string hashSha1 = string.Empty;
            string alg1 = string.Empty;
            string hashSha256 = string.Empty;
            string alg256 = string.Empty;

            if (row.correct_hash_Sha1.IsNullOrEmpty)
                throw new GArgumentNullException("hashSha1");
            if (row.correct_alg_h.IsNullOrEmpty)
                throw new GArgumentNullException("alg Sha1");
            if (row.correct_hash_Sha256.IsNullOrEmpty)
                throw new GArgumentNullException("hashSha256");
            if (row.correct_alg_h2.IsNullOrEmpty)
                throw new GArgumentNullException("alg Sha256");

            try
            {
                hashSha1 = row.correct_hash_Sha1.BaseValueTrimmed;
                alg1 = row.correct_alg_h.BaseValueTrimmed;

                bool fixSha256 = false;
                if (row.valid_hixb256 == 0 || row.valid_sulo256 == 0)
                {
                    hashSha256 = row.correct_hash_Sha256.BaseValueTrimmed;
                    alg256 = row.correct_alg_h2.BaseValueTrimmed;
                    fixSha256 = true;
                }

                m_wflLog.Log(string.Format("Opravuji         {0}  {1}  {2}", row.ixp.BaseValueTrimmed, row.ixb.BaseValueTrimmed, row.ser_cislo.ToString()));
                GString hashSet = new GString(string.Empty);
                hashSet =  new GWflEle().NastavHash(new GString(row.ixb), new GString(row.ixs_ulo), new GString(hashSha1), new GString(alg1), new GString(hashSha256), new GString(alg256));

                row.hash1_sulo = new GString(hashSha1);
                row.hash1_hixb = new GString(hashSha1);
                row.algh1_hixb = new GString(alg1);
                row.algh1_sulo = new GString(alg1);
                row.valid_hixb1 = 1;
                row.valid_sulo1 = 1;
                if (fixSha256)
                {
                    row.hash256_hixb = new GString(hashSha256);
                    row.hash256_sulo = new GString(hashSha256);
                    row.algh256_hixb = new GString(alg256);
                    row.algh256_sulo = new GString(alg256);
                    row.valid_hixb256 = 1;
                    row.valid_sulo256 = 1;
                }

                if (hashSet.BaseValueTrimmed.Equals("OK"))
                {
                    row.hash_fixed = 1;
                    row.hash_fix_message = new GString(GResources.GetResourceText(29350063));  // Hah byl úspěšně opraven
                }
                else
                {
                    row.hash_fixed = 0;
                    row.hash_fix_message = new GString(GResources.GetResourceText(29350062) + "\n" + hashSet.BaseValueTrimmed); //Nepodařilo se doplnit hashe
                }

                m_wflLog.Log(string.Format("Oprava dokončena s výsledkem: {0}", hashSet.BaseValue));
            }
            catch (Exception x)
            {
                row.hash_fixed = 0;
                row.hash_fix_message = new GString(GResources.GetResourceText(29350062) + "\n" + x.Message);
                m_wflLog.Log(string.Format(GResources.GetResourceText(29350064), x.Message));
            }
            return retVal;
        }

        /// <param name="row"> </param>
        /// <param name="doplnSha1"> </param>
        /// <param name="doplnSha256"> </param>
        public GInt16 DoplnHash(DokumentyProOvereniHashIxsUloRow row, bool doplnSha1, bool doplnSha256)
        {
            GInt16 retVal = -1;

            GWflEle Gin = new GWflEle();
            GString origSoubor = GString.Null;
            byte[] bytes = null;
            GString hash1 = GString.Null;
            GString alg1 = GString.Null;
            GString hash256 = GString.Null;
            GString alg256 = GString.Null;

            try
            {
                try
                {
                    using (Stream stream = Gin.OtevriEDokument(row.ixb, row.ser_cislo, out origSoubor))
                    {
                        bytes = GIOSupport.StreamToBytes(stream);
                        GHash ghash = new GHash(null);

                        if (((row.hash1_hixb.IsNullOrEmpty || row.hash1_sulo.IsNullOrEmpty)) & doplnSha1)
                        {
                            hash1 = new GString(ghash.ComputeToHexa(bytes, GHashAlgEnum.SHA1));
                            alg1 = new GString(GHash.GetHashOIDStatic(GHashAlgEnum.SHA1));
                            row.hash1_hixb = hash1;
                            row.hash1_sulo = hash1;
                            row.algh1_hixb = alg1;
                            row.algh1_sulo = alg1;
                        }
                        if (((row.hash256_hixb.IsNullOrEmpty || row.hash256_sulo.IsNullOrEmpty)) & doplnSha256)
                        {
                            hash256 = new GString(ghash.ComputeToHexa(bytes, GHashAlgEnum.SHA256));
                            alg256 = new GString(GHash.GetHashOIDStatic(GHashAlgEnum.SHA256));
                            row.hash256_hixb = hash256;
                            row.hash256_sulo = hash256;
                            row.algh256_hixb = alg256;
                            row.algh256_sulo = alg256;
                        }
                    }
                }
                catch (GException gx)
                {
                    throw new Exception(GResources.GetResourceText(29350057) + "\n" + gx.LongMessage);
                }
                catch (Exception x)
                {
                    throw new Exception(GResources.GetResourceText(29350057) + "\n" + x.Message);
                }

                m_wflLog.Log(string.Format("Opravuji         {0}  {1}  {2}", row.ixp.BaseValueTrimmed, row.ixb.BaseValueTrimmed, row.ser_cislo.ToString()));
                GString hashSet = new GString(string.Empty);
                hashSet = new GWflEle().NastavHash(row.ixb, row.ixs_ulo, hash1, alg1, hash256, alg256);
                if (hashSet.BaseValueTrimmed.Equals("OK"))
                {
                    row.hash_fixed = 1;
                    row.hash_fix_message = new GString(GResources.GetResourceText(29350063));  // Hah byl úspěšně opraven
                }
                else
                {
                    row.hash_fixed = 0;
                    row.hash_fix_message = new GString(GResources.GetResourceText(29350062) + "\n" + hashSet.BaseValueTrimmed); //Nepodařilo se doplnit hashe
                }
                m_wflLog.Log(string.Format("Oprava dokončena s výsledkem: {0}", hashSet.BaseValue));
            }
            catch (GException x)
            {
                row.hash_fixed = 0;
                row.hash_fix_message = new GString(GResources.GetResourceText(29350062) + "\n" + x.Message);
                m_wflLog.Log(string.Format(GResources.GetResourceText(29350064), x.Message));
            }
            catch (Exception x)
            {
                row.hash_fixed = 0;
                row.hash_fix_message = new GString(GResources.GetResourceText(29350062) + "\n" + x.Message);
                m_wflLog.Log(string.Format(GResources.GetResourceText(29350064), x.Message));
            }



            return retVal;
        }

        /// <param name="row"> </param>
        /// <param name="doplnSha1"> </param>
        /// <param name="doplnSha256"> </param>
        public GInt16 DoplnHashIxsUlo(DokumentyProOvereniHashIxsUloRow row, bool doplnSha1, bool doplnSha256)
        {
            GInt16 retVal = -1;

            GWflEle Gin = new GWflEle();
            GString origSoubor = GString.Null;
            byte[] bytes = null;
            GString hash1 = GString.Null;
            GString alg1 = GString.Null;
            GString hash256 = GString.Null;
            GString alg256 = GString.Null;

            try
            {
                try
                {
                    using (Stream stream = Gin.OtevriEDokument(row.ixb, row.ser_cislo, out origSoubor))
                    {
                        bytes = GIOSupport.StreamToBytes(stream);
                        GHash ghash = new GHash(null);

                        if (doplnSha1)
                        {
                            hash1 = new GString(ghash.ComputeToHexa(bytes, GHashAlgEnum.SHA1));
                            alg1 = new GString(GHash.GetHashOIDStatic(GHashAlgEnum.SHA1));
                            row.hash1_hixb = hash1;
                            row.hash1_sulo = hash1;
                            row.algh1_hixb = alg1;
                            row.algh1_sulo = alg1;
                        }
                        if (doplnSha256)
                        {
                            hash256 = new GString(ghash.ComputeToHexa(bytes, GHashAlgEnum.SHA256));
                            alg256 = new GString(GHash.GetHashOIDStatic(GHashAlgEnum.SHA256));
                            row.hash256_hixb = hash256;
                            row.hash256_sulo = hash256;
                            row.algh256_hixb = alg256;
                            row.algh256_sulo = alg256;
                        }
                    }
                }
                catch (GException gx)
                {
                    throw new Exception(GResources.GetResourceText(29350057) + "\n" + gx.LongMessage);
                }
                catch (Exception x)
                {
                    throw new Exception(GResources.GetResourceText(29350057) + "\n" + x.Message);
                }

                m_wflLog.Log(string.Format("Opravuji         {0}  {1}  {2}", row.ixp.BaseValueTrimmed, row.ixb.BaseValueTrimmed, row.ser_cislo.ToString()));
                GString hashSet = new GString(string.Empty);
                hashSet = (GString)new GWflEle().NastavHashIxsUlo(row.ixs_ulo, hash1, alg1, hash256, alg256);
                if (hashSet.BaseValueTrimmed.Equals("OK"))
                {
                    row.check_result = 1;
                    row.check_message = new GString(GResources.GetResourceText(29350063));  // Hah byl úspěšně opraven
                }
                else
                {
                    row.check_result = 0;
                    row.check_message = new GString(GResources.GetResourceText(29350062) + "\n" + hashSet.BaseValueTrimmed); //Nepodařilo se doplnit hashe
                }
                m_wflLog.Log(string.Format("Oprava dokončena s výsledkem: {0}", hashSet.BaseValue));
            }
            catch (GException x)
            {
                row.check_result = 0;
                row.check_message = new GString(GResources.GetResourceText(29350062) + "\n" + x.Message);
                m_wflLog.Log(string.Format(GResources.GetResourceText(29350064), x.Message));
            }
            catch (Exception x)
            {
                row.check_result = 0;
                row.check_message = new GString(GResources.GetResourceText(29350062) + "\n" + x.Message);
                m_wflLog.Log(string.Format(GResources.GetResourceText(29350064), x.Message));
            }

            return retVal;
        }

        private GInt16 CheckHashString(GString hashToCheck, GString correctHash, bool isEmptyError, out string chybaMsg)
        {
            chybaMsg = string.Empty;
            if (hashToCheck.IsNullOrEmpty & isEmptyError)
            {
                chybaMsg = GResources.GetResourceText(29350065);
                return 0;
            }
            else
            {
                if (hashToCheck.IsNullOrEmpty)
                    return -1;
                else
                {
                    if (hashToCheck.BaseValueTrimmed.ToUpper().Equals(correctHash.BaseValueTrimmed.ToUpper()))
                        return 1;
                    else
                    {
                        chybaMsg = GResources.GetResourceText(29350066);
                        return 0;
                    }
                }
            }
        }

        #endregion

    }
}
