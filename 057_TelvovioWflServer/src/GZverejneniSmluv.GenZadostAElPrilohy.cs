namespace Telvovio.Wfl.Server
{
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Wfl.Interface;
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Security.Cryptography.X509Certificates;
#pragma warning disable CS0169
#pragma warning disable CS0414

    /// <summary>Zverejňování smluv, registr smluv na netu</summary>
    public partial class GZverejneniSmluv : GWflCommon, Telvovio.Wfl.Interface.IGZverejneniSmluv, Telvovio.General.IGObject, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        #region GMETHOD SeznamZverejneniSmluvSchv

        /// <summary>Zverejňování smluv na netu</summary>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        /// <returns>Parameter ZverejneniSmluvSeznamDataSet (archiv)</returns>
        /// <exception cref="GException">Chyba pri volani verejne metody, reseni v nasledujicim vnitrnim vyjimky</exception>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100442, 23920002, typeof(GException))]
        public Telvovio.Wfl.Interface.ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamDataTable SeznamZverejneniSmluvSchv(GFilter<Telvovio.Wfl.Interface.FilterSeznamZs>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                Telvovio.Wfl.Interface.ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamDataTable tempret = this.Trans_Commit_SeznamZverejneniSmluvSchv(filters);
                if (newTransaction == true)
                    this.Commit();
                return tempret;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100442, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion

        #region GMETHOD RefreshSchvaleni

        /// <summary>Zverejňování smluv na netu</summary>
        /// <param name="a_row">in/out zs</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100443, 23920002, typeof(GException))]
        void Telvovio.Wfl.Interface.IGZverejneniSmluv.RefreshSchvaleni(Telvovio.Wfl.Interface.ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow a_row)
        {
            this.RefreshSchvaleni(a_row, true);
        }

        /// <summary>Zverejňování smluv na netu</summary>
        /// <param name="a_row">in/out zs</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        /// <exception cref="GException">Chyba pri volani verejne metody, reseni v nasledujicim vnitrnim vyjimky</exception>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100443, 23920002, typeof(GException))]
        public void RefreshSchvaleni(Telvovio.Wfl.Interface.ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow a_row, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                this.Trans_Commit_RefreshSchvaleni(a_row);
                if (newTransaction == true)
                    this.Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100443, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion

        #region GMETHOD PodaniDokumentuZs

        /// <summary>Úprava seznam zverejneni stavu o upravene v nadrazene agende</summary>
        /// <param name="ixpZdroj">ixp ve zdrojove agende</param>
        /// <param name="ixsTyp">ixs co ve zdrojove agende bylo podano</param>
        /// <param name="ixp_nad">ixp v nadrasene agende ktera byla podana</param>
        /// <param name="ixs_nad">ixs v nadrasene agende kterou agenda prevzala</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        /// <exception cref="GException">Chyba pri volani verejne metody, reseni v nasledujicim vnitrnim vyjimky</exception>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100444, 23920002, typeof(GException))]
        public Telvovio.General.GString PodaniDokumentuZs(Telvovio.General.GString ixpZdroj, Telvovio.General.GString ixsTyp, Telvovio.General.GString ixp_nad, Telvovio.General.GString ixs_nad, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                Telvovio.General.GString tempret = this.Trans_Commit_PodaniDokumentuZs(ixpZdroj, ixsTyp, ixp_nad, ixs_nad);
                if (newTransaction == true)
                    this.Commit();
                return tempret;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100444, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion

        #region GMETHOD SeznamZpusobZverejneni
        /// <summary>Načte seznam způsobů zveřejnění</summary>
        /// <param name="operace">operace s agendou 1-nova, 2-oprava, 3-vec_oprava</param>
        /// <param name="typ_ag">vhodné zveřejnění agendy, 1-smlouva o dílo(default), 2-VZ dokument, 3-Žádost povinné osoby o změnu údajů</param>
        /// <param name="ixpOrig">ixp orig dokumentu (v pripade oper.2 se musi predat)</param>
        /// <param name="ixsZpv">ixs zpusobu zverejneni v originalni agende. Vhodny dostednim zverejneni - musi nabrazi stejnemu agende a stejne vrstve</param>
        /// <returns>DataSet se seznamem</returns>
        /// <exception cref="GException">Chyba pri volani verejne metody, reseni v nasledujicim vnitrnim vyjimky</exception>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.Wfl.Interface.ZpusobZverejneniDataSet.SeznamDataTable Telvovio.Wfl.Interface.IGZverejneniSmluv.SeznamZpusobZverejneni(GInt16 operace, GInt16 typ_ag, GString ixpOrig, GString ixsZpv)
        {
            return (this.SeznamZpusobZverejneni(operace, typ_ag, ixpOrig, ixsZpv, true));
        }

        /// <summary>Načte seznam způsobů zveřejnění</summary>
        /// <param name="operace">operace s agendou 1-nova, 2-oprava, 3-vec_oprava</param>
        /// <param name="typ_ag">vhodné zveřejnění agendy, 1-smlouva o dílo(default), 2-VZ dokument, 3-Žádost povinné osoby o změnu údajů</param>
        /// <param name="ixpOrig">ixp orig dokumentu (v pripade oper.2 se musi predat)</param>
        /// <param name="ixsZpv">ixs zpusobu zverejneni v originalni agende. Vhodny dostednim zverejneni - musi nabrazi stejnemu agende a stejne vrstve</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        /// <returns>DataSet se seznamem</returns>
        /// <exception cref="GException">Chyba pri volani verejne metody, reseni v nasledujicim vnitrnim vyjimky</exception>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.Wfl.Interface.ZpusobZverejneniDataSet.SeznamDataTable SeznamZpusobZverejneni(GInt16 operace, GInt16 typ_ag, GString ixpOrig, GString ixsZpv, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                return this.Trans_SeznamZpusobZverejneni(operace, typ_ag, ixpOrig, ixsZpv);
            }
            catch (GException)
            {
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                throw this.GetUnexpectedException(exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }

        #endregion
        #region GMETHOD UlozZadost

        /// <summary>Založí záznam o zveřejnění, pokud podle toho ZAVŘE záznam EZAK</summary>
        /// <param name="rowZZ"></param>
        /// <param name="detail">CurrentRowSchvaleni2</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100445, 23920002, typeof(GException))]
        Telvovio.General.GString[] Telvovio.Wfl.Interface.IGZverejneniSmluv.UlozZadost(ZpusobZverejneniDataSet.SeznamRow rowZZ, ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow detail)
        {
            return (this.UlozZadost(rowZZ, detail, true));
        }

        /// <summary>Založí záznam o zveřejnění, pokud podle toho ZAVŘE záznam EZAK</summary>
        /// <param name="rowZZ"></param>
        /// <param name="detail">CurrentRowSchvaleni2</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100445, 23920002, typeof(GException))]
        public Telvovio.General.GString[] UlozZadost(Telvovio.Wfl.Interface.ZpusobZverejneniDataSet.SeznamRow rowZZ, Telvovio.Wfl.Interface.ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow detail, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                Telvovio.General.GString[] tempret = this.Trans_Commit_UlozZadost(rowZZ, detail);
                if (newTransaction == true)
                    this.Commit();
                return tempret;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100445, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion

        #region GMETHOD UlozElPrilohy

        /// <summary>Uloží přílohy EL dokumentu </summary>
        /// <param name="CheckedDataRowsOrig">Seznam selectovanych priloh</param>
        /// <param name="CurrentDataRowZs">ZverejneniSmluvSeznamRow</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100446, 23920002, typeof(GException))]
        void Telvovio.Wfl.Interface.IGZverejneniSmluv.UlozElPrilohy(System.Collections.Generic.IEnumerable<System.Data.DataRow> CheckedDataRowsOrig, Telvovio.Wfl.Interface.ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow CurrentDataRowZs, GInt16 aOperace)
        {
            this.UlozElPrilohy(CheckedDataRowsOrig, CurrentDataRowZs, aOperace, true);
        }

        /// <summary>Uloží přílohy EL dokumentu</summary>
        /// <param name="CheckedDataRowsOrig">Seznam selectovanych priloh</param>
        /// <param name="CurrentDataRowZs">ZverejneniSmluvSeznamRow</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100446, 23920002, typeof(GException))]
        public void UlozElPrilohy(System.Collections.Generic.IEnumerable<System.Data.DataRow> CheckedDataRowsOrig, Telvovio.Wfl.Interface.ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow CurrentDataRowZs, GInt16 aOperace, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                this.Trans_Commit_UlozElPrilohy(CheckedDataRowsOrig, CurrentDataRowZs, aOperace);
                if (newTransaction == true)
                    this.Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100446, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion

        #region GMETHOD UlozZadost2

        /// <summary>Založí záznam o zveřejnění, pokud podle toho ZAVŘE záznam EZAK</summary>
        /// <param name="rowZZ"></param>
        /// <param name="detail">CurrentRowSchvaleni2</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100447, 23920002, typeof(GException))]
        public void UlozZadost(Telvovio.Wfl.Interface.ZpusobZverejneniDataSet.SeznamRow rowZZ, Telvovio.Wfl.Interface.ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow detail, Telvovio.General.GString[] pids, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                this.Trans_Commit_UlozZadost(rowZZ, detail, pids);
                if (newTransaction == true)
                    this.Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100447, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion

        #region GMETHOD Zalozeniwfldzve
        /// <summary>založí nový (nebo provede opravu) záznamu registru smluv</summary>
        /// <param name="_ixsZve">ixp editoru smlouvy</param>
        /// <param name="_ixpZve">ixs editoru smlouvy</param>
        /// <param name="_ixsZpv">ixp agendy o kterou jde</param>
        /// <param name="_operace">operace s agendou 1-nova, 2-oprava, 3-vec_oprava</param>
        /// <param name="_typAg">vhodné zveřejnění agendy, 1-smlouva o dílo(default), 2-VZ dokument, 3-Žádost povinné osoby o změnu údajů</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        /// <exception cref="GException">Chyba pri volani verejne metody, reseni v nasledujicim vnitrnim vyjimky</exception>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100448, 23920002, typeof(GException))]
        public void Zalozeniwfldzve(GString _ixsZve, GString _ixpZve, GString _ixsZpv, GInt16 _operace, GInt16 _typAg, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                this.Trans_Commit_Zalozeniwfldzve(_ixsZve, _ixpZve, _ixsZpv, _operace, _typAg);
                if (newTransaction == true)
                    this.Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100448, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion
        #region GMETHOD SeznamElPrilohy2

        /// <summary>Načte seznam el. příloh při opravě a provede nastavení dle složky zadosti sablony EL dokumentu</summary>
        /// <param name="ixpOrig">ixp orig dokumentu (při opravě EL dokumentu)</param>
        /// <param name="ixp_zve">ixp zve výběrů</param>
        /// <param name="tableOrig">Načtené přílohy</param>
        /// <param name="tableVybrane">Nastavené přílohy dle složky sablony EL dokumetu</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100449, 23920002, typeof(GException))]
        public void SeznamElPrilohy(Telvovio.General.GString ixpOrig, Telvovio.General.GString ixp_zve, out Telvovio.Wfl.Interface.SeznamElPrilohDataSet.SeznamDataTable tableOrig, out Telvovio.Wfl.Interface.SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tableVybrane, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                this.Trans_Commit_SeznamElPrilohy(ixpOrig, ixp_zve, out tableOrig, out tableVybrane);
                if (newTransaction == true)
                    this.Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100449, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion
        #region GMETHOD SeznamElPrilohy

        /// <summary>Načte seznam el. příloh a pokud je šablonaBlok true nastaví dle složky sablony EL dokumentu</summary>
        /// <param name="ixpOrig">ixp orig dokumentu (při opravě nebo založení EL dokumentu)</param>
        /// <param name="ixp_zve">ixp zve výběrů</param>
        /// <param name="pouzeNacist">True metoda pouze načte příslohy šablony EL dokumentu a orig záznam</param>
        /// <param name="tableOrig">Načtené přílohy</param>
        /// <param name="tableVybrane">Nastavené přílohy dle složky sablony EL dokumetu</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100450, 23920002, typeof(GException))]
        void Telvovio.Wfl.Interface.IGZverejneniSmluv.SeznamElPrilohy(Telvovio.General.GString ixpOrig, Telvovio.General.GString ixp_zve, bool pouzeNacist, out Telvovio.Wfl.Interface.SeznamElPrilohDataSet.SeznamDataTable tableOrig, out Telvovio.Wfl.Interface.SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tableVybrane)
        {
            this.SeznamElPrilohy(ixpOrig, ixp_zve, pouzeNacist, out tableOrig, out tableVybrane, true);
        }

        /// <summary>Načte seznam el. příloh a pokud je šablonaBlok true nastaví dle složky sablony EL dokumentu</summary>
        /// <param name="ixpOrig">ixp orig dokumentu (při opravě nebo založení EL dokumentu)</param>
        /// <param name="ixp_zve">ixp zve výběrů</param>
        /// <param name="pouzeNacist">True metoda pouze načte příslohy šablony EL dokumentu a orig záznam</param>
        /// <param name="tableOrig">Načtené přílohy</param>
        /// <param name="tableVybrane">Nastavené přílohy dle složky sablony EL dokumetu</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100450, 23920002, typeof(GException))]
        public void SeznamElPrilohy(Telvovio.General.GString ixpOrig, Telvovio.General.GString ixp_zve, bool pouzeNacist, out Telvovio.Wfl.Interface.SeznamElPrilohDataSet.SeznamDataTable tableOrig, out Telvovio.Wfl.Interface.SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tableVybrane, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                this.Trans_Commit_SeznamElPrilohy(ixpOrig, ixp_zve, pouzeNacist, out tableOrig, out tableVybrane);
                if (newTransaction == true)
                    this.Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100450, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion
        #region GMETHOD SeznamElPrilohy3

        /// <summary>Načte seznam el. příloh při opravě a provede nastavení dle složky zadosti sablony EL dokumentu (tato metoda má místo ixp_dok_orig vstupní pole s přílohami orig EL dokumentu které se nebudou již vyhledávat tlívá se zde, jedná se o použití v ost. Syst.)</summary>
        /// <param name="ixpOrig">ixp orig dokumentu (při opravě nebo založení EL dokumentu)</param>
        /// <param name="ixp_zve">ixp zve výběrů</param>
        /// <param name="prilohy">Přílohy orig EL dokumentu</param>
        /// <param name="tableOrig">Načtené přílohy</param>
        /// <param name="tableVybrane">Nastavené přílohy dle složky sablony EL dokumetu</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100451, 23920002, typeof(GException))]
        public void SeznamElPrilohy(Telvovio.General.GString ixpOrig, Telvovio.General.GString ixp_zve, GAttachmentDto[] prilohy, out Telvovio.Wfl.Interface.SeznamElPrilohDataSet.SeznamDataTable tableOrig, out Telvovio.Wfl.Interface.SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tableVybrane, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                this.Trans_Commit_SeznamElPrilohy(ixpOrig, ixp_zve, prilohy, out tableOrig, out tableVybrane);
                if (newTransaction == true)
                    this.Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100451, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion
        #region GMETHOD SeznamElPrilohy4

        /// <summary>Načte seznam el. příloh (tato metoda má místo ixp_dok_orig vstupní pole s přílohami orig EL dokumentu které se nebudou již vyhledávat tlívá se zde, jedná se o použití v ost. Syst.)</summary>
        /// <param name="ixpOrig">ixp orig dokumentu (při opravě nebo založení EL dokumentu)</param>
        /// <param name="ixp_zve">ixp zve výběrů</param>
        /// <param name="prilohy">Přílohy orig EL dokumentu</param>
        /// <param name="pouzeNacist">True metoda pouze načte příslohy šablony EL dokumentu a orig záznam</param>
        /// <param name="tableOrig">Načtené přílohy</param>
        /// <param name="tableVybrane">Nastavené přílohy dle složky sablony EL dokumetu</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100452, 23920002, typeof(GException))]
        public void SeznamElPrilohy(Telvovio.General.GString ixpOrig, Telvovio.General.GString ixp_zve, GAttachmentDto[] prilohy, bool pouzeNacist, out Telvovio.Wfl.Interface.SeznamElPrilohDataSet.SeznamDataTable tableOrig, out Telvovio.Wfl.Interface.SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tableVybrane, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                this.Trans_Commit_SeznamElPrilohy(ixpOrig, ixp_zve, prilohy, pouzeNacist, out tableOrig, out tableVybrane);
                if (newTransaction == true)
                    this.Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100452, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion
        #region GMETHOD SeznamElPrilohIXPZVE

        /// <summary>Načte seznam el.příloh.</summary>
        /// <param name="ixp_zve">ixp zve výběrů</param>
        /// <returns>Výsledek, přílohy</returns>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100453, 23920002, typeof(GException))]
        Telvovio.Wfl.Interface.SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable Telvovio.Wfl.Interface.IGZverejneniSmluv.SeznamElPrilohIXPZVE(Telvovio.General.GString ixp_zve)
        {
            return (this.SeznamElPrilohIXPZVE(ixp_zve, true));
        }

        /// <summary>Načte seznam el.příloh.</summary>
        /// <param name="ixp_zve">ixp zve výběrů</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        /// <returns>Výsledek, přílohy</returns>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100453, 23920002, typeof(GException))]
        public Telvovio.Wfl.Interface.SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable SeznamElPrilohIXPZVE(Telvovio.General.GString ixp_zve, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                Telvovio.Wfl.Interface.SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tempret = this.Trans_Commit_SeznamElPrilohIXPZVE(ixp_zve);
                if (newTransaction == true)
                    this.Commit();
                return tempret;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100453, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion
        #region GMETHOD UpravStavZverejneni

        /// <summary>uprava stavu a data zverejneni</summary>
        /// <param name="ixp_zve">ixp zve výběrů</param>
        /// <param name="stav_zverejneni">stav zverejneni 0-nezverejneno, 1-na profilu, 2-ve registru smluv, 3-ve věstníku</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100454, 23920002, typeof(GException))]
        public void UpravStavZverejneni(Telvovio.General.GString ixp_zve, Telvovio.General.GInt16 stav_zverejneni, Telvovio.General.GString id_zve, Telvovio.General.GDateTime datumZve, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                this.Trans_Commit_UpravStavZverejneni(ixp_zve, stav_zverejneni, id_zve, datumZve);
                if (newTransaction == true)
                    this.Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100454, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion
        #region GMETHOD UpravStavZadosti

        /// <summary>uprava stavu z a data zadosti zverejneni</summary>
        /// <param name="ixp_orig">ixp zve výběrů</param>
        /// <param name="stav_zadosti">Stav žádosti 0-Nezadáno, 1-Zadáno, 2-Zadáno -&gt; Nezverejněno, 3-Zadáno -&gt; Zveřejněnou částečně, 10-Zadáno -&gt; Zveřejněno</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100455, 23920002, typeof(GException))]
        void Telvovio.Wfl.Interface.IGZverejneniSmluv.UpravStavZadosti(Telvovio.General.GString ixp_orig, Telvovio.General.GString ixp_zve, GInt16 stav_zadosti)
        {
            this.UpravStavZadosti(ixp_orig, ixp_zve, stav_zadosti, true);
        }

        /// <summary>uprava stavu z a data zadosti zverejneni</summary>
        /// <param name="ixp_orig">ixp zve výběrů</param>
        /// <param name="stav_zadosti">Stav žádosti 0-Nezadáno, 1-Zadáno, 2-Zadáno -&gt; Nezverejněno, 3-Zadáno -&gt; Zveřejněnou částečně, 10-Zadáno -&gt; Zveřejněno</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100455, 23920002, typeof(GException))]
        public void UpravStavZadosti(Telvovio.General.GString ixp_orig, Telvovio.General.GString ixp_zve, GInt16 stav_zadosti, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                this.Trans_Commit_UpravStavZadosti(ixp_orig, ixp_zve, stav_zadosti);
                if (newTransaction == true)
                    this.Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100455, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion
        #region GMETHOD SetOpravaTXTvrstvy

        /// <summary>Pro záznam (ixp_zve_puv) kontroluje jestli existuje záznam s vrstvou txt a přidá do nového záznamu (ixp_zve_new)</summary>
        /// <param name="ixp_zve_puv">Originál ixp zverejněné smlouvy, pokud zde existuje záznam s vrstvou txt tak se záznam zkopíruje jako vrstva txt do nového záznamu</param>
        /// <param name="ixp_zve_new">Opravený ixp zverejněné smlouvy</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100456, 23920002, typeof(GException))]
        void Telvovio.Wfl.Interface.IGZverejneniSmluv.SetOpravaTXTvrstvy(Telvovio.General.GString ixp_zve_puv, Telvovio.General.GString ixp_zve_new)
        {
            this.SetOpravaTXTvrstvy(ixp_zve_puv, ixp_zve_new, true);
        }

        /// <summary>Pro záznam (ixp_zve_puv) kontroluje jestli existuje záznam s vrstvou txt a přidá do nového záznamu (ixp_zve_new)</summary>
        /// <param name="ixp_zve_puv">Originál ixp zverejněné smlouvy, pokud zde existuje záznam s vrstvou txt tak se záznam zkopíruje jako vrstva txt do nového záznamu</param>
        /// <param name="ixp_zve_new">Opravený ixp zverejněné smlouvy</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100456, 23920002, typeof(GException))]
        public void SetOpravaTXTvrstvy(Telvovio.General.GString ixp_zve_puv, Telvovio.General.GString ixp_zve_new, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                this.Trans_Commit_SetOpravaTXTvrstvy(ixp_zve_puv, ixp_zve_new);
                if (newTransaction == true)
                    this.Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100456, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion
        #region GMETHOD SetStavOpravaTXTvrstvy

        /// <summary>Pro záznam (ixp_zve_puv) kontroluje jestli existuje záznam s vrstvou txt a přidá do nového záznamu (ixp_zve_new)</summary>
        /// <param name="a_ixs_zpv">ixs zpusobu zverejneni</param>
        /// <param name="a_ixp_orig">ixp dokumentu</param>
        /// <param name="a_s_oprava">stav pokud se jedna o novou operaci 0, o opravu 1, o nedostatek 2, o oop 3</param>
        /// <param name="a_oprava_txt">text opravy dokumentu pokud se jedna o stav oprava, nedostatek nebo oop</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100457, 23920002, typeof(GException))]
        void Telvovio.Wfl.Interface.IGZverejneniSmluv.SetStavOpravaTXTvrstvy(Telvovio.General.GString a_ixs_zpv, Telvovio.General.GString a_ixp_orig, GInt16 a_s_oprava, Telvovio.General.GString a_oprava_txt)
        {
            this.SetStavOpravaTXTvrstvy(a_ixs_zpv, a_ixp_orig, a_s_oprava, a_oprava_txt, true);
        }

        /// <summary>Pro záznam (ixp_zve_puv) kontroluje jestli existuje záznam s vrstvou txt a přidá do nového záznamu (ixp_zve_new)</summary>
        /// <param name="a_ixs_zpv">ixs zpusobu zverejneni</param>
        /// <param name="a_ixp_orig">ixp dokumentu</param>
        /// <param name="a_s_oprava">stav pokud se jedna o novou operaci 0, o opravu 1, o nedostatek 2, o oop 3</param>
        /// <param name="a_oprava_txt">text opravy dokumentu pokud se jedna o stav oprava, nedostatek nebo oop</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100457, 23920002, typeof(GException))]
        public void SetStavOpravaTXTvrstvy(Telvovio.General.GString a_ixs_zpv, Telvovio.General.GString a_ixp_orig, GInt16 a_s_oprava, Telvovio.General.GString a_oprava_txt, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                this.Trans_Commit_SetStavOpravaTXTvrstvy(a_ixs_zpv, a_ixp_orig, a_s_oprava, a_oprava_txt);
                if (newTransaction == true)
                    this.Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100457, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion
        #region GMETHOD SetVecOprava

        /// <summary>Pro záznam (ixp_zve_puv) čte stav a opravy z ostatních systémů</summary>
        /// <param name="ixp_zve">ixs zpusobu zverejneni</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100106, 23920002, typeof(GException))]
        void Telvovio.Wfl.Interface.IGZverejneniSmluv.SetVecOprava(Telvovio.General.GString ixp_zve)
        {
            this.SetVecOprava(ixp_zve, true);
        }

        /// <summary>Pro záznam (ixp_zve_puv) čte stav a opravy z ostatních systémů</summary>
        /// <param name="ixp_zve">ixs zpusobu zverejneni</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100106, 23920002, typeof(GException))]
        public void SetVecOprava(Telvovio.General.GString ixp_zve, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                this.Trans_Commit_SetVecOprava(ixp_zve);
                if (newTransaction == true)
                    this.Commit();
                return;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100106, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion
        #region GMETHOD UpravStavZadostiH

        /// <summary>uprava stavu z a data zadosti zverejneni</summary>
        /// <param name="ixp_orig">ixp zve výběrů</param>
        /// <param name="ixp_zve">ixp zve záznamu na profilu a v registru</param>
        /// <param name="stav_zadosti">Stav žádosti 0-Nezadáno, 1-Zadáno, 2-Zadáno -&gt; Nezverejněno, 3-Zadáno -&gt; Zveřejněnou částečně, 10-Zadáno -&gt; Zveřejněno</param>
        /// <returns>Navratova hodnota s vyresenimi z opravy, schema {ixp_zve}</returns>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100458, 23920002, typeof(GException))]
        System.Collections.Generic.Dictionary<Telvovio.General.GString, Telvovio.General.GString> Telvovio.Wfl.Interface.IGZverejneniSmluv.UpravStavZadostiH(Telvovio.General.GString ixp_orig, System.Collections.Generic.List<Telvovio.General.GString> ixp_zve, GInt16 stav_zadosti)
        {
            return (this.UpravStavZadostiH(ixp_orig, ixp_zve, stav_zadosti, true));
        }

        /// <summary>uprava stavu z a data zadosti zverejneni</summary>
        /// <param name="ixp_orig">ixp zve výběrů</param>
        /// <param name="ixp_zve">ixp zve záznamu na profilu a v registru</param>
        /// <param name="stav_zadosti">Stav žádosti 0-Nezadáno, 1-Zadáno, 2-Zadáno -&gt; Nezverejněno, 3-Zadáno -&gt; Zveřejněnou částečně, 10-Zadáno -&gt; Zveřejněno</param>
        /// <param name="newTransaction">Nepovinný argument, zajistit novou transakci. Po závěru metody se stará funkce [Commit] nebo [Rollback]</param>
        /// <returns>Navratova hodnota s vyresenimi z opravy, schema {ixp_zve}</returns>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100458, 23920002, typeof(GException))]
        public System.Collections.Generic.Dictionary<Telvovio.General.GString, Telvovio.General.GString> UpravStavZadostiH(Telvovio.General.GString ixp_orig, System.Collections.Generic.List<Telvovio.General.GString> ixp_zve, GInt16 stav_zadosti, bool newTransaction = false)
        {
            try
            {
                if (newTransaction == true)
                    this.ReinitServerContext();
                System.Collections.Generic.Dictionary<Telvovio.General.GString, Telvovio.General.GString> tempret = this.Trans_Commit_UpravStavZadostiH(ixp_orig, ixp_zve, stav_zadosti);
                if (newTransaction == true)
                    this.Commit();
                return tempret;
            }
            catch (GException)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw;   //neměníme hodnotu při throw
            }
            catch (Exception exc_uni)
            {
                if (newTransaction == true)
                    this.Rollback();
                throw new GException(23100458, 23920002, exc_uni);
            }
            finally
            {
                if (newTransaction == true)
                    this.CondDbDisconnect();
            }
        }
        #endregion
        #region GMETHOD ZverejnitHr

        /// <summary>Volání úkolu pro načtení záznamu, vytvoření HR</summary>
        /// <returns>Navratova hodnota s vyresenimi z vytvoření HR, schema {ixp_zve}</returns>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100459, 23920002, typeof(GException))]
        System.Collections.Generic.Dictionary<Telvovio.General.GString, Telvovio.General.GString> Telvovio.Wfl.Interface.IGZverejneniSmluv.ZverejnitHr(Telvovio.General.GString ixp_orig, object ixp_zve_listO)
        {
            return (this.ZverejnitHr(ixp_orig, ixp_zve_listO, true));
        }
        #endregion

    }
}
