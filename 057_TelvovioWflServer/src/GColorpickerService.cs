/*
 * Sets a colour code (uzo) either on a live document row in vas.wflspid or on a signature-book
 * request row in vas.wflszps, and then writes the change into the document history. SetUzo is the
 * entry point. Through the interface it runs with newTransaction true: it reinitialises the server
 * context, commits on success, rolls back on any exception and always disconnects.
 * Trans_Commit_SetUzo chooses a branch by Opt.Type. Each branch checks that the session's IxsFun
 * belongs to the document owner or to a party of the request before it writes anything. The helper
 * services are created lazily and cached for the lifetime of this instance.
 */
using System;
using Logger = NLog.Logger;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Ids2Helpers; // namespace declared by no part
using Telvovio.Ids2.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Servis k Colorpickeru a k jeho volbe.
    /// </summary>
    public class GColorpickerService : GAppLogicService<Interface.GColorpickerDto, Interface.GColorpickerFilter>, Interface.IGColorpickerService, ELDENIAServerGenerator482
    {

        private GElectronicSignatureBookRequestService _EpkService { get; set; }
        /// <summary>
        /// Instance servisu elektronicke podpisove knihy
        /// </summary>
        public GElectronicSignatureBookRequestService EpkService
        {
            // The instance is created on first access, and every later call on this object reuses
            // it.
            get { return _EpkService = _EpkService ?? new GElectronicSignatureBookRequestService(); }
        }

        private GDetWflspid _Wflspid { get; set; }
        /// <summary>
        /// Instance servisu prichoziho dokumentu
        /// </summary>
        public GDetWflspid Wflspid
        {
            // The same lazy caching applies here: one GDetWflspid per colorpicker service
            // instance.
            get { return _Wflspid = _Wflspid ?? new GDetWflspid(); }
        }

        #region dokument

        /// <summary>
        /// "Obcházka" je barva 0, pro živý dokument i žádost.
        /// </summary>
        public void Trans_Commit_SetUzo(GColorpickerDto Opt)
        {
            // Doc and Request are the only types handled, and each branch returns early; any other
            // type falls through to the exception below.
            if (Opt.Type == GColorpickerTypeEnum.Doc)
            {
                SetUzoDoc(Opt);
                return;
            }
            if (Opt.Type == GColorpickerTypeEnum.Request)
            {
                SetUzoRequest(Opt);
                return;
            }
            throw new GException(32000047, 32000084);
        }


        /// <summary>
        /// Nastavení barvy živého dokumentu.
        /// </summary>
        private void SetUzoDoc(GColorpickerDto Opt)
        {
            // The document key is needed both for the owner lookup and for the UPDATE filter.
            if (!Opt.Ixp.HasValue())
            {
                throw new GException(32000049, 32000086);
            }

            //Zjistit uživatele evidence dokumentu
            GString IxsFunEvid = new GString();
            GString GuidExtFunEvid = new GString();
            Wflspid.NactiVlastnikaDokumentu(Opt.Ixp, out IxsFunEvid, out GuidExtFunEvid);

            // Only the user who owns the document may recolour it. Anyone else gets a non-fatal
            // exception, and no row is touched.
            if (this.SessionInfo.IxsFun != IxsFunEvid)
            {
                throw new GNonFatalException(32000054, 32000092);
            }

            try
            {
                // Placeholders are bound in order: the colour code first, then ixp. Only
                // GException is wrapped below; any other exception reaches SetUzo, which converts
                // it with GetUnexpectedException.
                Database.SQL.Execute(@"UPDATE vas.wflspid  SET uzo = ?  WHERE ixp = ?", Opt.Uzo, Opt.Ixp);
            }
            catch (GException ex)
            {
                throw new GException(32000114, 32000159, ex );
            }

            // History is written after the update. If it fails, SaveUserHist throws, and under
            // newTransaction SetUzo rolls back the colour change as well.
            SaveUserHist(Opt.Ixp, Opt.Uzo, GResources.GetResourceText(32000160));
        }

        /// <summary>
        /// Nastavení barvy žádosti v podpisové knize.
        /// </summary>
        private void SetUzoRequest(GColorpickerDto Opt)
        {
            //Kontrola vstupních parametrů   
            if (!Opt.Ixp.HasValue() || !Opt.SerCislo.HasValue())
            {
                // Both keys are required: the request is read by ixp and ser_cislo, and the later
                // UPDATE filters on ser_cislo alone.
                throw new GException(32000050, 32000087);
            }

            //Načtení podpisové knihy
            GServiceReadRequest<GPodpisovaKnihaDto> request = new GServiceReadRequest<GPodpisovaKnihaDto>();
            request.Data.ixp = Opt.Ixp;
            request.Data.ser_cislo = Opt.SerCislo;

            GPodpisovaKnihaDto epk = EpkService.Read(request, GPodpisovaKnihaTableEnum.WFLSZPS).Data;

            // The recipient is checked before the sender. A user who is both gets the recipient
            // history text (resource 32000158).
            if (epk.ixs_fun_komu == this.SessionInfo.IxsFun)
            {
                SetUzoEpk(Opt.Uzo, Opt.SerCislo);
                SaveUserHist(Opt.Ixp, Opt.Uzo, GResources.GetResourceText(32000158));
            }
            else if (epk.ixs_fun_od == this.SessionInfo.IxsFun)
            {
                SetUzoEpk(Opt.Uzo, Opt.SerCislo);
                SaveUserHist(Opt.Ixp, Opt.Uzo, GResources.GetResourceText(32000157));
            }
            else
            {
                // A user who is neither recipient nor sender of the request gets a non-fatal
                // exception before any update.
                throw new GNonFatalException(32000053, 32000147);
            }
        }


        /// <summary>
        /// Uložit změnu barvy do historie dokumentu
        /// </summary>
        /// <param name="Ixp"></param>
        /// <param name="Uzo"></param>
        /// <param name="ZmenaTxt"></param>
        internal void SaveUserHist(GString Ixp, GString Uzo, GString ZmenaTxt)
        {
            try
            {
                // The history text is the prefix resource 32000156 followed by the colour label.
                // For example, Uzo "2" gives the prefix, a colon and the text of resource
                // 32000152.
                string novaBarva = String.Format("{0}: {1}", GResources.GetResourceText(32000156), GetColorLabel(Uzo));
                new GWflhpis().PridejZmenuDoHistorie(Ixp, ZmenaTxt, new GInt16(0), new GInt16(0), new GInt16(0), novaBarva, true);
            }
            catch (Exception ex)
            {
                throw new GException(32000113, 32000148, ex );
            }
        }

        /// <summary>
        /// Popis barvy podle jejího kódu.
        /// </summary>
        /// <param name="Uzo"></param>
        /// <returns></returns>
        internal GString GetColorLabel(GString Uzo)
        {
            // Codes "0" to "5" each map to their own resource, and the ids do not follow code
            // order ("5" maps to 32000154). Any other code falls through to resource 32000151.
            if (Uzo == "0")
            {
                return GResources.GetResourceText(32000149);
            }

            if (Uzo == "1")
            {
                return GResources.GetResourceText(32000150);
            }

            if (Uzo == "2")
            {
                return GResources.GetResourceText(32000152);
            }

            if (Uzo == "3")
            {
                return GResources.GetResourceText(32000153);
            }

            if (Uzo == "4")
            {
                return GResources.GetResourceText(32000155);
            }

            if (Uzo == "5")
            {
                return GResources.GetResourceText(32000154);
            }

            return GResources.GetResourceText(32000151);
        }

        /// <summary>
        /// Nastavit barvu na WFLSZPS
        /// </summary>
        /// <param name="Uzo"></param>
        /// <param name="SerCislo"></param>
        internal void SetUzoEpk(GString Uzo, GInt32 SerCislo)
        {
            try
            {
                // The row is matched by ser_cislo only, so Opt.Ixp plays no part in this UPDATE.
                Database.SQL.Execute(@"UPDATE vas.wflszps  SET uzo = ?  WHERE ser_cislo = ?", Uzo, SerCislo);
            }
            catch (GException ex)
            {
                throw new GException(32000112, 32000146, ex );
            }
        }
        #endregion

        /// <summary>
        /// Calls through the interface always run in their own transaction.
        /// </summary>
        void Interface.IGColorpickerService.SetUzo(GColorpickerDto Opt)
        {
            SetUzo(Opt, true);
        }

        /// <summary>
        /// Nastavení barvy dokumentu nebo žádosti.
        /// </summary>
        public void SetUzo(GColorpickerDto Opt, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // With newTransaction false, the caller's transaction is used, and this method
                // neither commits nor rolls back.
                Trans_Commit_SetUzo(Opt);

                if (newTransaction)
                    Commit();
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
                    this.CondDbDisconnect();
            }
        }
    }
}
