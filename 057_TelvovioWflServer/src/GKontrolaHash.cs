using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;



namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Kontrola hashu
    /// </summary>
    public class GKontrolaHash : GWflServerBase, IGKontrolaHash, ELDENIAServerGenerator482
    {
        #region TRANS_SeznamProOvereni
        /// <summary>
        /// Seznam dokumentů pro ověření hashe
        /// </summary>
        [GTransactionException(23900065, 23920002, typeof(GException))]
        private GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable Trans_SeznamProOvereni( GInt16                          _rezim, 
                                                                                               params GFilter<FilKontrolaHash>[]  filters)
        {
            #region Pøípadná kontrola parametrù
            if (_rezim.IsNull)
            {
                throw new GArgumentNullException(23900066);
            }
            #endregion

            #region Definice promìnných a vstupních parametrù metody
            GDokumentyProOvereniHash d;

            GInt16 rok_skartace =GInt16.Null;
            GString ixs_skar_znak = GString.Null;
            GString typ_elp_filtr = GString.Null;

            #endregion

            d = new GDokumentyProOvereniHash();

            d.EnforceConstraints = false;

            if (filters != null)
            {
                GFilter<FilKontrolaHash> filter;

                filter = filters.Find(FilKontrolaHash.rok_skartace);
                rok_skartace = ((filter == null) || (filter.IsEmpty)) ? GInt16.Null : GInt16.Parse(filter.Value);

                filter = filters.Find(FilKontrolaHash.spis_znak);
                ixs_skar_znak = ((filter == null) || (filter.IsEmpty)) ? GString.Null : GString.Parse(filter.Value);

                filter = filters.Find(FilKontrolaHash.c_typ_elp_filtr);
                typ_elp_filtr = ((filter == null) || (filter.IsEmpty)) ? GString.Null : GString.Parse(filter.Value);
            }


            string skartacni_znaci = string.Empty;

            if (filters != null)
            {
                GFilter<FilKontrolaHash> filter;

                filter = filters.Find(FilKontrolaHash.A_skart_znak);
                if ((filter == null) || (filter.IsEmpty) || (bool)(GBoolean)filter.Value)
                    skartacni_znaci += "'A',";

                filter = filters.Find(FilKontrolaHash.S_skart_znak);
                if ((filter == null) || (filter.IsEmpty) || (bool)(GBoolean)filter.Value)
                    skartacni_znaci += "'S',";

                filter = filters.Find(FilKontrolaHash.V_skart_znak);
                if ((filter == null) || (filter.IsEmpty) || (bool)(GBoolean)filter.Value)
                    skartacni_znaci += "'V',";
            }
            else
            {
                skartacni_znaci = "'A','V','S'";
            }

            skartacni_znaci = skartacni_znaci.TrimEnd(new char[] { ',' });

            #region Filtry
            GWhereBuilder where = new GWhereBuilder();

            where.Add("spivzup.ixs_zup = spiszup.ixs_zup");
            where.Add("spivzup.ixp = sepx.ixp");
            where.Add("sepx.ixb = hixb.ixb");
            where.Add("spivzup.stav_sul IN (0,10,20,60,65,70,75)");
            where.Add("spivzup.priz_vyp", OperatorEnum.Different, new GInt16(4));
            where.Add("spivzup.priz_spis IN (0,1)");
            if (!rok_skartace.IsNull)
            {
                where.Add("spiszup.rok_skartace ", OperatorEnum.Equals, rok_skartace);
            }
            if (skartacni_znaci != string.Empty)
            {
                where.Add("spivzup.skar_znak IN (" + skartacni_znaci + ")");
            }
            if (!typ_elp_filtr.IsNull)
            {
                where.Add("sepx.typ_elp", OperatorEnum.Equals, typ_elp_filtr);
            }
            else
            {
                where.Add("sepx.typ_elp IN (0,20)");
            }
            #endregion

            string select =
                    "SELECT " +
                        "sepx.ixp, " +
                        "sepx.typ_elp, " +
                        "hixb.ixb, " +
                        "hixb.ser_cislo, " +
                        "hixb.ixs_ulo," +
                        "(SELECT sixb.soubor_h FROM vas.wflsixb sixb" +
                            " WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as soubor_sixb_h,"+
                        "(SELECT sixb.soubor_h2 FROM vas.wflsixb sixb" +
                            " WHERE sixb.ixb=hixb.ixb AND sixb.ixs_ulo=hixb.ixs_ulo) as soubor_sixb_h2," +
                        "hixb.dat_zmena, " +
                        "hixb.soubor, " +
                        "hixb.soubor_h, " +
                        "hixb.soubor_h2, " +
                        "hixb.alg_h, " +
                        "hixb.alg_h2, " +
                        "hixb.aktivita, " +
                        "hixb.zmenu_prov, " +
                        "(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp" +
                            " WHERE ginszmp.ixs_zmp = hixb.zmenu_prov) AS zmenu_prov_txt" +
                    " FROM " +
                        "vas.spivzup spivzup," +
                        "vas.spiszup spiszup," +
                        "vas.wflhixb hixb," +
                        "vas.wflsepx sepx" +
                    " WHERE " + where.Where;

            FillDataTable(d.DokumentyProOvereniHash, select);

            return (d.DokumentyProOvereniHash);
        }
        #endregion


        #region SQL_DB_TRANS[SeznamProOvereni]
        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.68.0.0")]
        [GTransactionException(23900065, 23920002, typeof(GException))]
        GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable IGKontrolaHash.SeznamProOvereni(GInt16                             _rezim, 
                                                                                               params GFilter<FilKontrolaHash>[]  filters)
        {
            return (SeznamProOvereni(_rezim, filters, true));
        }
        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.68.0.0")]
        [GTransactionException(23900065, 23920002, typeof(GException))]
        public GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable SeznamProOvereni(GInt16                             _rezim,
                                                                                          GFilter<FilKontrolaHash>[]  filters,
                                                                                          bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return (Trans_SeznamProOvereni(_rezim, filters));
            }
            catch (GException) { throw; }
            catch (Exception exc)
            {
                throw new GException(23900065, 23920002, exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
        #endregion
    }
}
