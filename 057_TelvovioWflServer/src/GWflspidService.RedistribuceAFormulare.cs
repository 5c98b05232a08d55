//using Telvovio.Application; // namespace declared by no part
//using Telvovio.DocConv.Engine; // namespace declared by no part
//using Telvovio.Doc.Server; // namespace declared by no part
using Telvovio.Ele;
using Telvovio.Ele.Server;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
//using Telvovio.Kis; // namespace declared by no part
using Telvovio.Esu.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Ids2.Interface;
//using Telvovio.Ids2.Server; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
//using Telvovio.Psr.Server; // namespace declared by no part
using Telvovio.Psr.Interface;
//using Telvovio.Rss.Interface; // namespace declared by no part
//using Telvovio.Services.EventProcessorInterface; // namespace declared by no part
using Telvovio.Support.DataMessage;
using Telvovio.Support.Database;
using Telvovio.Support.DocumentEngine;
using Telvovio.Support.Mail;
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
//using Telvovio.Support.Sign.XmlDSigSigner; // namespace declared by no part
using Telvovio.Report.Interface;
//using Telvovio.Report.Server; // namespace declared by no part
using Telvovio.Tools.eSAT;
//using Telvovio.Tools.DopisOnline; // namespace declared by no part
using Telvovio.Wfl.Interface;
using Lists = Telvovio.Wfl.Interface.Lists;
using IxsType = Telvovio.Wfl.Interface.IxsType;
using Telvovio.Diagnostics;
using Telvovio.Esu.Interface;
//using Telvovio.Services.EventProcessor.ServiceInterface; // namespace declared by no part
//using Telvovio.Diagnostics.Interface; // namespace declared by no part
//using Telvovio.Diagnostics.Trace; // namespace declared by no part
//using Telvovio.Support.Mail.MessageState; // namespace declared by no part
using Telvovio.ToPDF.Support;
using nsoftware.SecureBlackbox;
//using nsoftware.SecureBlackbox.Common; // namespace declared by no part
using System;
using System.IO.Compression;
//using EventLogDto = Telvovio.Diagnostics.Interface.EventLogDto; // namespace declared by no part
using System.Data;
using System.Net.Sockets;
using System.Linq;
//using Telvovio.Support.Sign.Logic; // namespace declared by no part
//using Telvovio.Support.SignVerify.Logic; // namespace declared by no part
using System.Reflection;
//using Microsoft.ML; // namespace declared by no part
//using Telvovio.Zud.BaseProviders; // namespace declared by no part
//using Telvovio.Report.Server.Logic; // namespace declared by no part
using System.ServiceModel;
using System.Web.Services;
using System.Diagnostics.CodeAnalysis;
using Telvovio.Adm.Interface;
//using Dokprace = Telvovio.Wfl.Interface.DokOprace; // type declared by no part

#pragma warning disable CS0169          // nemazat
#nullable disable annotations          // nemazat

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Implementace WCF služby Telvovio.Wfl.Server.GWflspidService
    /// </summary>
    public partial class GWflspidService : GAppLogicService<GWflspidDto, GWflspidFilter>, IGWflspid, IGHledaniIdentifikatoru
    
    {
    /// <summary>
    /// Commits a correction to a document record with its optional delivery profile, then lists
    /// documents handed over inside or outside a node, then lists, adds, removes or sets the forms
    /// tied to a document. In the correction method, every step takes the GDateTime returned by the
    /// step before it, so the next write gets the newest stamp. The overview method first turns
    /// request filters into local values. It then runs one of three GWflLists queries and converts
    /// the resulting DataTable to DTOs. The form methods check for null and validate the request,
    /// and the three that change data first check whether the document may be edited.
    /// </summary>
    public Telvovio.General.GDateTime Trans_Commit_OpravaDokumentuWflProEko(Telvovio.Wfl.Interface.IGWflspidDto wflspid)
  {
            // May be null; in that case the whole delivery profile step below is skipped.
            GProfilDoruceniDto profilDoruceni = wflspid.Doruceni;
            // Nothing in this method sets this to true. So every call below gets it as false
            // through its last argument or ComMode, and the closing Commit is not reached here.
            bool bCommitted = false;

            GDetWflspid detWfl = CreateServer<GDetWflspid>();
            // Null DTO members become the typed Null values the call expects. st_utaj_id is
            // narrowed from GInt32 to GInt16. The returned GDateTime is the stamp that every later
            // step works from.
            GDateTime datOvereni = detWfl.OpravaDokumentuSpg(wflspid.ixp ?? GString.Null, wflspid.dat_zmena ?? GDateTime.Null, wflspid.akt_znacka ?? GString.Null, wflspid.nazev ?? GString.Null
                , wflspid.ixs_typ ?? GString.Null, wflspid.spis_pl ?? GString.Null, wflspid.spis_znak ?? GString.Null, GDateTime.Null, (GInt16)(wflspid.st_utaj_id ?? GInt32.Null), wflspid.umisteni ?? GString.Null
                , wflspid.poc_listu ?? GString.Null, wflspid.poc_priloh ?? GInt32.Null, wflspid.poc_stran ?? GInt32.Null, wflspid.poc_kop ?? GInt32.Null, wflspid.poc_l_priloh ?? GString.Null, false);

            if (profilDoruceni != null)
            {
              GDetWflspio detPio = new GDetWflspio();
              // If a delivery record already exists for this ixp it is updated; otherwise a new
              // one is created for the document.
              if (detPio.ExistujeZaznamVWflspio(wflspid.ixp ?? GString.Null))
              {
                // Passes the stamp from the correction and replaces it with the value this update
                // returns. zpusob_dor goes through its enum and is then cast to GInt16.
                datOvereni = detPio.OpravProfilDoruceni(wflspid.ixp ?? GString.Null, datOvereni ?? GDateTime.Null, profilDoruceni.stat ?? GInt16.Null,
                  profilDoruceni.psc ?? GString.Null, profilDoruceni.dat_odes ?? GDateTime.Null, profilDoruceni.znacka_odes ?? GString.Null, profilDoruceni.dat_ze_dne ?? GDateTime.Null,
                  profilDoruceni.pod_cis ?? GString.Null, (GInt16)(GWflczpdEnum)(profilDoruceni.zpusob_dor ?? GWflczpdEnum.Null), profilDoruceni.druh_zas ?? GWflcdrzEnum.Null, profilDoruceni.druh_zas_zach ?? GInt16.Null,
                  wflspid.poc_listu ?? GString.Null, wflspid.poc_priloh ?? GInt32.Null, wflspid.poc_stran ?? GInt32.Null, wflspid.poc_kop ?? GInt32.Null,
                  wflspid.poc_l_priloh ?? GString.Null, profilDoruceni.poznamka ?? GString.Null, profilDoruceni.ixs_esu ?? GString.Null, profilDoruceni.por_zast ?? GInt16.Null, profilDoruceni.lic_zast ?? GString.Null,
                  profilDoruceni.zast_txt ?? GString.Null, profilDoruceni.dat_prij_pod ?? GDateTime.Null, profilDoruceni.sp_zn_odes ?? GString.Null, true, false, bCommitted);
              }
              else
              {
                // Unlike the update branch, this call is not given the current stamp. Its return
                // value still replaces datOvereni. It also carries the document's name, type, file
                // plan fields, physical and electronic form, origin and classification level.
                datOvereni = detWfl.PodaniCiziPisemnostiDoWfl(wflspid.ixp ?? GString.Null, profilDoruceni.stat ?? GInt16.Null, profilDoruceni.psc ?? GString.Null,
                  profilDoruceni.dat_odes ?? GDateTime.Null, profilDoruceni.znacka_odes ?? GString.Null, profilDoruceni.sp_zn_odes ?? GString.Null,
                  profilDoruceni.dat_ze_dne ?? GDateTime.Null, profilDoruceni.pod_cis ?? GString.Null,
                  (GInt16)(GWflczpdEnum)(profilDoruceni.zpusob_dor ?? GWflczpdEnum.Null), profilDoruceni.druh_zas ?? GWflcdrzEnum.Null, profilDoruceni.druh_zas_zach ?? GInt16.Null,
                  profilDoruceni.ixs_esu ?? GString.Null,
                  wflspid.poc_listu ?? GString.Null, wflspid.poc_priloh ?? GInt32.Null, wflspid.poc_stran ?? GInt32.Null, wflspid.poc_kop ?? GInt32.Null, wflspid.poc_l_priloh ?? GString.Null, profilDoruceni.poznamka ?? GString.Null,
                  wflspid.nazev ?? GString.Null, wflspid.ixs_typ ?? GString.Null, GString.Null, GString.Null,
                  profilDoruceni.por_zast ?? GInt16.Null, profilDoruceni.lic_zast ?? GString.Null, profilDoruceni.zast_txt ?? GString.Null, profilDoruceni.dat_prij_pod ?? GDateTime.Null,
                  wflspid.spis_pl ?? GString.Null, wflspid.spis_znak ?? GString.Null, (GInt16)(GWflcfyzEnum)(wflspid.s_fyz ?? GWflcfyzEnum.Null), (GInt16)(GWflceleEnum)(wflspid.s_ele ?? GWflceleEnum.Null),
                  (GInt16)(GWflcpuvEnum)(wflspid.puvod ?? GWflcpuvEnum.Null), (GInt16)(wflspid.st_utaj_id ?? GInt32.Null), wflspid.umisteni ?? GString.Null, true, false, bCommitted);
              }
            }

            // Runs only when both the flag and the reason are set. Each is compared with the typed
            // Null and also checked with IsNotNull.
            if (wflspid.PrizPozSkar != GInt16.Null && wflspid.PrizPozSkar.IsNotNull && wflspid.DuvodPozSkar != GString.Null && wflspid.DuvodPozSkar.IsNotNull)
            {
              // The year count stays Null unless RokDoPozSkar was given.
              GInt16 nPocetLetPozSkar = GInt16.Null;
              if (wflspid.RokDoPozSkar != GInt16.Null)
                nPocetLetPozSkar = wflspid.RokDoPozSkar;

              // Uses the latest stamp. Its return value is not kept, so datOvereni is unchanged
              // for the step below.
              detWfl.PozastavitSkartacniOperaci(wflspid.ixp ?? GString.Null, datOvereni ?? GDateTime.Null, wflspid.PrizPozSkar ?? GInt16.Null, wflspid.DuvodPozSkar ?? GString.Null, nPocetLetPozSkar ?? GInt16.Null);
            }

            // Needs both a description and a year; if either is missing, nothing is written.
            if (wflspid.PopisSpoUda != GString.Null && wflspid.PopisSpoUda.IsNotNull && wflspid.rok_spo_uda != GInt16.Null)
            {
              gspg_wfl_spo_uda spg = new gspg_wfl_spo_uda(Database);
              // The session's LogPorCislo and the commit mode come first, then the document key,
              // the current stamp, the year and the description.
              spg.SetInParams(SessionInfo.LogPorCislo, ComMode(bCommitted), wflspid.ixp ?? GString.Null,
                datOvereni ?? GDateTime.Null, wflspid.rok_spo_uda ?? GInt16.Null, wflspid.PopisSpoUda ?? GString.Null);

              spg.Execute();
            }


            if (bCommitted) Database.Commit();
            // Returns the stamp from the correction or, when a delivery profile was given, the one
            // from the profile step.
            return datOvereni;
        
              }
        public GServiceListResponse<DokSpisListDto> Trans_SeznamPrehledRedistribuceDokumentu(GServiceListRequest<GWflspidFilter> request)
    {
    // A null request and a request without filters fail the same way, with the exception thrown
    // below.
    GFilter<GWflspidFilter>[] f = request?.Filters;

    if (f == null)
      throw new GArgumentNullException(26230135, 32150001, GThisAssembly.Assembly);

    // Zero here matches none of the three subtasks checked below unless a filter sets it.
    Lists.RedistribuceOstatniSubTask eSubTask = 0;
    GString txtPol = GString.Null;
    IxsType enumTyp = 0;
    GString cisloJednaci = GString.Null;
    GString cisloJednaciPuvodni = GString.Null;
    GString ixpIxs = GString.Null;
    bool vyhledatJenUkolyUzluNeboSdilHystUzlu = false;
    // With no period filter, both ends default to the current date and time.
    GDateTime datumOd = new GDateTime(DateTime.Now);
    GDateTime datumDo = new GDateTime(DateTime.Now);

    // Empty filters are skipped. If one FilterId appears twice, the later value wins.
    foreach (GFilter<GWflspidFilter> fItem in f.Where(i => !i.IsEmpty))
    {
      switch (fItem.FilterId)
      {
        case GWflspidFilter.RedistribuceSubTask:
          {
            // The value goes through its string form and short.Parse. Text that is not numeric
            // throws FormatException instead of being ignored.
            eSubTask = (Lists.RedistribuceOstatniSubTask)short.Parse(fItem.Value.ToString());
            break;
          }

        case GWflspidFilter.RedistribuceTxtPol:
          {
            txtPol = GString.Parse(fItem.Value);
            break;
          }

        case GWflspidFilter.RedistribuceEnumTyp:
          {
            enumTyp = (IxsType)short.Parse(fItem.Value.ToString());
            break;
          }

        case GWflspidFilter.RedistribuceCisloJednaci:
          {
            cisloJednaci = GString.Parse(fItem.Value);
            break;
          }

        case GWflspidFilter.RedistribuceCisloJednaciPuvodni:
          {
            cisloJednaciPuvodni = GString.Parse(fItem.Value);
            break;
          }
        case GWflspidFilter.RedistribuceIxpIxs:
          {
            ixpIxs = GString.Parse(fItem.Value);
            break;
          }
        case GWflspidFilter.RedistribuceVyhledatJenUkolyUzluNeboSdilHystUzlu:
          {
            // bool.Parse accepts only "true" or "false", in any letter case.
            vyhledatJenUkolyUzluNeboSdilHystUzlu = bool.Parse(fItem.Value.ToString());
            break;
          }
        case GWflspidFilter.RedistribuceObdobiOd:
          {
            // This one filter has two values, start then end. With fewer than two, the indexing
            // fails.
            datumOd = GDateTime.Parse(fItem.Values[0]);
            datumDo = GDateTime.Parse(fItem.Values[1]);
            break;
          }
      }
    }

    // Stays empty when the subtask matches none of the branches, so the response then has no rows.
    DataTable dt = new DataTable();

    if (eSubTask == Lists.RedistribuceOstatniSubTask.TaskMimoUzelVPredaneMimoUzel)
    {
      // Both ends are cast from GDateTime to GDate before the query.
      dt = CreateServer<GWflLists>().PrehledPredaneMimoUzel(txtPol, enumTyp, vyhledatJenUkolyUzluNeboSdilHystUzlu, cisloJednaci, cisloJednaciPuvodni, (GDate)datumOd, (GDate)datumDo);
    }
    else if (eSubTask == Lists.RedistribuceOstatniSubTask.TaskMimoUzelVPredaneVRamci)
    {
      // The query within the node uses only ixpIxs, the original reference number and the period.
      // Here txtPol, enumTyp, cisloJednaci and the node flag have no effect.
      dt = CreateServer<GWflLists>().PrehledPredaneVRamciUzlu(ixpIxs, cisloJednaciPuvodni, (GDate)datumOd, (GDate)datumDo);
    }
    else if (eSubTask == Lists.RedistribuceOstatniSubTask.TaskMimoUzelVPrevzate)
    {
      // Takes the same arguments as the query for items handed outside the node, but lists items
      // taken over.
      dt = CreateServer<GWflLists>().PrehledPrevzate(txtPol, enumTyp, vyhledatJenUkolyUzluNeboSdilHystUzlu, cisloJednaci, cisloJednaciPuvodni, (GDate)datumOd, (GDate)datumDo);
    }

    // Maps the table's rows to DokSpisListDto. An empty table gives an empty list.
    return new GServiceListResponse<DokSpisListDto>() { Data = GDtoConverter.ToDtoList<DokSpisListDto>(dt) };
  }
        public GServiceListResponse<GSslvfrmDto> Trans_SeznamDostupnychFormularuDokumentu(GServiceReadRequest<GSeznamDostupnychFormularuDokumentuRequestDto> request)
  {
    GSeznamDostupnychFormularuDokumentuRequestDto requestData = request?.Data;
    // A missing payload throws instead of returning an empty list.
    if (requestData == null)
      throw new GArgumentNullException(32150317, 32150001, GThisAssembly.Assembly);
    // Validation runs before any data is read, so a malformed request never reaches the query.
    GDtoValidator.Validate(requestData);
    // The list is chosen by document type only (IxsTyp), not by a particular document.
    return new GServiceListResponse<GSslvfrmDto> { Data = CreateServer<GDetWflspid>().SeznamDostupnychFormularuDokumentu(requestData.IxsTyp, false) };
  }
        public GServiceListResponse<GSslvfrpDto> Trans_SeznamFormularuKDokumentu(GServiceReadRequest<GSeznamFormularuKDokumentuRequestDto> request)
  {
    GSeznamFormularuKDokumentuRequestDto requestData = request?.Data;
    if (requestData == null)
      throw new GArgumentNullException(32150318, 32150001, GThisAssembly.Assembly);
    GDtoValidator.Validate(requestData);
    // Lists the forms already attached to the document given by Ixp.
    return new GServiceListResponse<GSslvfrpDto> { Data = CreateServer<GDetWflspid>().SeznamFormularuKDokumentu(requestData.Ixp, false) };
  }
        public GServiceActionResponse<GPridejFormulareKDokumentuResponseDto> Trans_PridejFormulareKDokumentu(GServiceActionRequest<GPridejFormulareKDokumentuRequestDto> request, bool throwExceptionNoPermission = false)
  {
    GPridejFormulareKDokumentuRequestDto actionData = request?.Data;
    if (actionData == null)
      throw new GArgumentNullException(32150329, 32150001, GThisAssembly.Assembly);
    // Validation comes before the permission check, so an invalid request fails before document
    // rights are looked at.
    GDtoValidator.Validate(actionData);
    // Kontrola oprávnění pro zapsání do dokumentu
    GString ixp = actionData.Ixp;
    // If the document may not be edited, the method returns an error response built from
    // permissionError. The flag is handed to the check unchanged.
    if (!GWflspidStaticService.TryPermissionLzeEditovat(ixp, this, out GGroupResultItem permissionError, throwExceptionNoPermission))
      return GWflspidStaticService.CreateServiceActionResponseError<GPridejFormulareKDokumentuResponseDto>(permissionError);
    // Attaches the forms listed in IxsFrmGforms. The response carries an empty DTO, so success
    // shows only as the absence of an error.
    CreateServer<GDetWflspid>().PridejFormulareKDokumentu(ixp, actionData.IxsFrmGforms, false);

    return new GServiceActionResponse<GPridejFormulareKDokumentuResponseDto>(new GPridejFormulareKDokumentuResponseDto(), null);
  }
        public GServiceActionResponse<GOdeberFormulareZDokumentuResponseDto> Trans_OdeberFormulareZDokumentu(GServiceActionRequest<GOdeberFormulareZDokumentuRequestDto> request, bool throwExceptionNoPermission = false)
  {
    GOdeberFormulareZDokumentuRequestDto actionData = request?.Data;
    if (actionData == null)
      throw new GArgumentNullException(32150330, 32150001, GThisAssembly.Assembly);
    GDtoValidator.Validate(actionData);
    // Kontrola oprávnění pro zapsání do dokumentu
    GString ixp = actionData.Ixp;
    // Same edit-rights check as when adding forms. It is done before anything is removed.
    if (!GWflspidStaticService.TryPermissionLzeEditovat(ixp, this, out GGroupResultItem permissionError, throwExceptionNoPermission))
      return GWflspidStaticService.CreateServiceActionResponseError<GOdeberFormulareZDokumentuResponseDto>(permissionError);
    // Detaches the forms listed in IxsFrmGforms from this document.
    CreateServer<GDetWflspid>().OdeberFormulareZDokumentu(ixp, actionData.IxsFrmGforms, false);

    return new GServiceActionResponse<GOdeberFormulareZDokumentuResponseDto>(new GOdeberFormulareZDokumentuResponseDto(), null);
  }
        public GServiceActionResponse<GNastavFormulareKDokumentuResponseDto> Trans_NastavFormulareKDokumentu(GServiceActionRequest<GNastavFormulareKDokumentuRequestDto> request, bool throwExceptionNoPermission = false)
  {
    GNastavFormulareKDokumentuRequestDto actionData = request?.Data;
    if (actionData == null)
      throw new GArgumentNullException(32150320, 32150001, GThisAssembly.Assembly);
    GDtoValidator.Validate(actionData);
    // Kontrola oprávnění pro zapsání do dokumentu
    GString ixp = actionData.Ixp;
    // Same edit-rights check and error response as for adding and removing forms.
    if (!GWflspidStaticService.TryPermissionLzeEditovat(ixp, this, out GGroupResultItem permissionError, throwExceptionNoPermission))
      return GWflspidStaticService.CreateServiceActionResponseError<GNastavFormulareKDokumentuResponseDto>(permissionError);
    // Gets the same document key and form list as adding and removing, but goes through
    // NastavFormulareKDokumentu.
    CreateServer<GDetWflspid>().NastavFormulareKDokumentu(ixp, actionData.IxsFrmGforms, false);

    return new GServiceActionResponse<GNastavFormulareKDokumentuResponseDto>(new GNastavFormulareKDokumentuResponseDto(), null);
  }
    }
}
