/*
 * Runs the workflow actions on documents: assigning, handing over, approving, cancelling approval,
 * storno, stopping or rejecting redistribution, and history entries. Every method takes the same
 * path: it unwraps request.Data, throws GArgumentNullException if it is missing, and validates it
 * with GDtoValidator. It then runs a GWflspidStaticService permission check per document and calls
 * a server made by CreateServer. The bulk methods collect permission failures in one GGroupResult
 * and send the server only the array that FilterIxpsInGroupResult returns, then append the
 * server's own items. The single-document methods return an error response at the first failed
 * check. No method here opens, commits or rolls back a transaction.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Server;

/// <summary>
/// [Knihovna, Server, Servis, PV5]
/// </summary>
/// <Summary>
/// CDST      : Telvovio.Wfl.Server
/// CLASS     : GWflspidService
/// UCPRO     : 
/// NAPOVEDA  : 
/// TYP       : Standard,Service,KOP,SCL,RTS
/// CRTL1     : 
/// </Summary>
public partial class GWflspidService
    : GAppLogicService<GWflspidDto, GWflspidFilter>, IGWflspid, IGHledaniIdentifikatoru, ELDENIAServerGenerator482
{
    /// <include file="Doc/GWflCommon_GidentificationServer.xml" path='comments/methods/method[@name="Trans_PridelitSchvalitHromadne"]/*'/>
    public GServiceActionResponse<GDokumentPridelitSchvalitHromadneResponseDto> Trans_PridelitSchvalitHromadne(
        GServiceActionRequest<GDokumentPridelitSchvalitHromadneRequestDto> request, bool throwExceptionNoPermission = false
    )
    {
        #region validate request
        // The null-conditional makes a null request and a request with null Data take the same
        // branch below.
        var requestInner = request?.Data;
        if (requestInner == null)
        {
            // The first code differs in each method of this file, while the second (32150001) is
            // shared by all of them, so only the first shows which action arrived without data.
            throw new GArgumentNullException(32150338, 32150001, GThisAssembly.Assembly);
        }
        // Validation runs before any permission check or server is created, so a DTO that fails it
        // stops the action before any document is touched.
        GDtoValidator.Validate(requestInner);
        #endregion


        // This result becomes the response: permission failures are added first, and the server's
        // items are appended after them in the same object.
        var result = new GGroupResult();

        // Each document is checked on its own and failures do not stop the loop, so a partial
        // batch still proceeds; an empty list skips the loop but still reaches the server call.
        foreach (var item in requestInner.Dokumenty)
        {
			// permission
			if (!GWflspidStaticService.TryPermissionLzePridelit(item.Ixp, this, out GGroupResultItem lpNoPermission, throwExceptionNoPermission))
            {
                // The failure item for this document is what FilterIxpsInGroupResult receives
                // below, together with the full list.
                result.Add(lpNoPermission);
            }
        }

        // The server is created only after every document has been checked, so the permission loop
        // does no server work.
        var lServer = CreateServer<GDetWflspid>();
        // Example: with documents A, B and C where only B fails, result holds B's failure before
        // this call. The server then gets whatever array this call derives from the three
        // documents and that single failure.
        GIxpDatZmena[] parFilteredDokumenty = GWflspidStaticService.FilterIxpsInGroupResult(requestInner.Dokumenty, result);
        // StopDist and Primo arrive as GBoolean and are converted with GBooleanToBool, because
        // this server call takes plain bool; the target unit, target function, purpose and
        // approver are shared by all documents in the batch.
        var groupResults = lServer.HromadnePrideleniSchvalit(
          parFilteredDokumenty, requestInner.IxsSuDo, requestInner.IxsFunDo, requestInner.UcelDist, GWflspidStaticService.GBooleanToBool(requestInner.StopDist), GWflspidStaticService.GBooleanToBool(requestInner.Primo), requestInner.IxsFunSchvalovatel);

        // The server's items are appended after the permission failures, so one GGroupResult
        // reports both kinds of outcome per document.
        result.AddRange(groupResults);


        // The second constructor argument is null in every response this file builds, both here
        // and in the error-free paths of the other methods.
        return new GServiceActionResponse<GDokumentPridelitSchvalitHromadneResponseDto>(
            new GDokumentPridelitSchvalitHromadneResponseDto(result), null);
    }

    /// <include file="Doc/GWflCommon_GidentificationServer.xml" path='comments/methods/method[@name="Trans_PredatSchvalitHromadne"]/*'/>
    public GServiceActionResponse<GDokumentPredatSchvalitHromadneResponseDto> Trans_PredatSchvalitHromadne(
        GServiceActionRequest<GDokumentPredatSchvalitHromadneRequestDto> request, bool throwExceptionNoPermission = false
    )
    {
        #region validate request
        var requestInner = request?.Data;
        if (requestInner == null)
        {
            // Same pattern as the assigning action above, with its own first error code.
            throw new GArgumentNullException(32150339, 32150001, GThisAssembly.Assembly);
        }
        GDtoValidator.Validate(requestInner);
        #endregion


        var result = new GGroupResult();

        foreach (var item in requestInner.Dokumenty)
        {
            // permission
            if (!GWflspidStaticService.TryPermissionLzePredat(item.Ixp, this, out GGroupResultItem lpDocIsNotInProcess, throwExceptionNoPermission))
            {
                result.Add(lpDocIsNotInProcess);
            }
        }

        var lServer = CreateServer<GDetWflspid>();
        GIxpDatZmena[] parFilteredDokumenty = GWflspidStaticService.FilterIxpsInGroupResult(requestInner.Dokumenty, result);
        // Unlike the bulk assignment, handing over passes no boolean flags; it sends the target
        // unit, target function, purpose and approver for the whole batch.
        var groupResults = lServer.HromadnePredaniSchvalit(parFilteredDokumenty, requestInner.IxsSuDo, requestInner.IxsFunDo, requestInner.UcelDist, requestInner.IxsFunSchvalovatel);

        result.AddRange(groupResults);
        return new GServiceActionResponse<GDokumentPredatSchvalitHromadneResponseDto>(
            new GDokumentPredatSchvalitHromadneResponseDto(result), null);
    }

    /// <include file="Doc/GWflCommon_GidentificationServer.xml" path='comments/methods/method[@name="Trans_StopRedistribuce"]/*'/>
    public GServiceActionResponse<GDokumentStopRedistribuceResponseDto> Trans_StopRedistribuce(
        GServiceActionRequest<GDokumentStopRedistribuceRequestDto> request, bool throwExceptionNoPermission = false
    )
    {
        #region validate request
        var requestInner = request?.Data;
        if (requestInner == null)
        {
            throw new GArgumentNullException(32150340, 32150001, GThisAssembly.Assembly);
        }
        GDtoValidator.Validate(requestInner);
        #endregion


        // The single identifier is read once and used for both the permission check and the server
        // call, so both act on the same document.
        GString lIxp = requestInner.Ixp;


        // permission
        if (!GWflspidStaticService.TryPermissionLzeZrusitPrideleni(lIxp, this, out GGroupResultItem lpNoPermission, throwExceptionNoPermission))
        {
            // On a failed check the method returns an error response built from the failure item
            // and never creates the server, so the document stays unchanged.
            return GWflspidStaticService.CreateServiceActionResponseError<GDokumentStopRedistribuceResponseDto>(lpNoPermission);
        }


        var lServer = CreateServer<GDetWflspid>();
        // DatZmena from the request is passed with the identifier, and the server's return value
        // is wrapped in the response DTO as it is.
        var lSuccess = lServer.StopRedistribuce(lIxp, requestInner.DatZmena);
        return new GServiceActionResponse<GDokumentStopRedistribuceResponseDto>(
            new GDokumentStopRedistribuceResponseDto(lSuccess), null);
    }

    /// <include file="Doc/GWflCommon_GidentificationServer.xml" path='comments/methods/method[@name="Trans_StopRedistribuceHromadne"]/*'/>
    public GServiceActionResponse<GDokumentStopRedistribuceHromadneResponseDto> Trans_StopRedistribuceHromadne(
        GServiceActionRequest<GDokumentStopRedistribuceHromadneRequestDto> request, bool throwExceptionNoPermission = false
    )
    {
        #region validate request
        var requestInner = request?.Data;
        if (requestInner == null)
        {
            throw new GArgumentNullException(32150342, 32150001, GThisAssembly.Assembly);
        }
        GDtoValidator.Validate(requestInner);
        #endregion


        var result = new GGroupResult();
 
        foreach ( var item in requestInner.Dokumenty )
        {
            // permission
            if ( !GWflspidStaticService.TryPermissionLzeZrusitPrideleni(item.Ixp, this, out GGroupResultItem lpNoPermission, throwExceptionNoPermission) )
            {
                result.Add( lpNoPermission );
            }
        }

        var lServer = CreateServer<GDetWflspid>();
        GIxpDatZmena[] parFilteredDokumenty = GWflspidStaticService.FilterIxpsInGroupResult(requestInner.Dokumenty, result);
        // This server call takes only the filtered documents; no unit, function or reason is
        // shared across the batch.
        var groupResults = lServer.HromadnyStopRedistribuce(parFilteredDokumenty);
       
        result.AddRange(groupResults);
        return new GServiceActionResponse<GDokumentStopRedistribuceHromadneResponseDto>(
            new GDokumentStopRedistribuceHromadneResponseDto(result), null);
    }

    /// <include file="Doc/GWflCommon_GidentificationServer.xml" path='comments/methods/method[@name="Trans_OdmitnutiRedistribuce"]/*'/>
    public GServiceActionResponse<GDokumentOdmitnutiRedistribuceResponseDto> Trans_OdmitnutiRedistribuce(
        GServiceActionRequest<GDokumentOdmitnutiRedistribuceRequestDto> request, bool throwExceptionNoPermission = false
    )
    {
        #region validate request
        var requestInner = request?.Data;
        if (requestInner == null)
        {
            throw new GArgumentNullException(32150341, 32150001, GThisAssembly.Assembly);
        }
        GDtoValidator.Validate(requestInner);
        #endregion


        GString lIxp = requestInner.Ixp;


        // permission
        if (!GWflspidStaticService.TryPermissionLzeZrusitPrideleni(lIxp, this, out GGroupResultItem lpNoPermission, throwExceptionNoPermission))
        {
            return GWflspidStaticService.CreateServiceActionResponseError<GDokumentOdmitnutiRedistribuceResponseDto>(
                lpNoPermission);
        }


        var lServer = CreateServer<GDetWflspid>();
        // Besides the identifier and DatZmena, the rejection passes the request's Duvod to the
        // server.
        var lSuccess = lServer.OdmitnutiRedistribuce(lIxp, requestInner.DatZmena, requestInner.Duvod);
        return new GServiceActionResponse<GDokumentOdmitnutiRedistribuceResponseDto>(
            new GDokumentOdmitnutiRedistribuceResponseDto(lSuccess), null);
    }

    /// <include file="Doc/GWflCommon_GidentificationServer.xml" path='comments/methods/method[@name="Trans_OdmitnutiRedistribuceHromadne"]/*'/>
    public GServiceActionResponse<GDokumentOdmitnutiRedistribuceHromadneResponseDto> Trans_OdmitnutiRedistribuceHromadne(
        GServiceActionRequest<GDokumentOdmitnutiRedistribuceHromadneRequestDto> request, bool throwExceptionNoPermission = false
    )
    {
        #region validate request
        var requestInner = request?.Data;
        if (requestInner == null)
        {
            throw new GArgumentNullException(32150343, 32150001, GThisAssembly.Assembly);
        }
        GDtoValidator.Validate(requestInner);
        #endregion


        var result = new GGroupResult();

        foreach (var item in requestInner.Dokumenty)
        {
            // permission
            if (!GWflspidStaticService.TryPermissionLzeZrusitPrideleni(item.Ixp, this, out GGroupResultItem lpNoPermission, throwExceptionNoPermission))
            {
                result.Add(lpNoPermission);
            }
        }

        var lServer = CreateServer<GDetWflspid>();
        GIxpDatZmena[] parFilteredDokumenty = GWflspidStaticService.FilterIxpsInGroupResult(requestInner.Dokumenty, result);
        // One Duvod from the request is passed as the first argument and applies to every document
        // that reaches the server.
        var groupResults = lServer.HromadneOdmitnutiRedistribuce(requestInner.Duvod, parFilteredDokumenty);

        result.AddRange(groupResults);
        return new GServiceActionResponse<GDokumentOdmitnutiRedistribuceHromadneResponseDto>(
            new GDokumentOdmitnutiRedistribuceHromadneResponseDto(result), null);
    }

    /// <include file="Doc/GWflCommon_GidentificationServer.xml" path='comments/methods/method[@name="Trans_SchvalitHromadne"]/*'/>
    public GServiceActionResponse<GDokumentSchvalitHromadneResponseDto> Trans_SchvalitHromadne(
        GServiceActionRequest<GDokumentSchvalitHromadneRequestDto> request, bool throwExceptionNoPermission = false
    )
    {
        #region validate request
        var requestInner = request?.Data;
        if (requestInner == null)
        {
            throw new GArgumentNullException(32150345, 32150001, GThisAssembly.Assembly);
        }
        GDtoValidator.Validate(requestInner);
        #endregion


        var result = new GGroupResult();

        foreach (var item in requestInner.Dokumenty)
        {
            // permission
            if (!GWflspidStaticService.TryPermissionLzeSchvalit(item.Ixp, this, out GGroupResultItem lpNoPermission, throwExceptionNoPermission))
            {
                result.Add(lpNoPermission);
            }
        }

        var lServer = CreateServer<GDetWflspid>();

        GIxpDatZmena[] parFilteredDokumenty = GWflspidStaticService.FilterIxpsInGroupResult(requestInner.Dokumenty, result);
        // The approving function and approval date are read once, so every document in the batch
        // is approved with the same values.
        GString lFunSchval = requestInner.IxsFunSchval;
        GDateTime lDatSchval = requestInner.DatSchval;

        // A missing note becomes GString.Null, so the server never receives a null reference for
        // Poznamka; the server's items are appended directly without a local variable.
        result.AddRange(lServer.HromadneSchvaleni(requestInner.Poznamka ?? GString.Null, lDatSchval, lFunSchval, parFilteredDokumenty));
        return new GServiceActionResponse<GDokumentSchvalitHromadneResponseDto>(
            new GDokumentSchvalitHromadneResponseDto(result), null);
    }

    /// <include file="Doc/GWflCommon_GidentificationServer.xml" path='comments/methods/method[@name="Trans_ZrusitSchvaleniHromadne"]/*'/>
    public GServiceActionResponse<GDokumentZrusitSchvaleniHromadneResponseDto> Trans_ZrusitSchvaleniHromadne(
        GServiceActionRequest<GDokumentZrusitSchvaleniHromadneRequestDto> request, bool throwExceptionNoPermission = false
    )
    {
        #region validate request
        var requestInner = request?.Data;
        if (requestInner == null)
        {
            throw new GArgumentNullException(32150346, 32150001, GThisAssembly.Assembly);
        }
        GDtoValidator.Validate(requestInner);
        #endregion


        var result = new GGroupResult();

        foreach (var item in requestInner.Dokumenty)
        {
            // permission
            if (!GWflspidStaticService.TryPermissionLzeOdSchvalit(item.Ixp, this, out GGroupResultItem lpNoPermission, throwExceptionNoPermission))
            {
                result.Add(lpNoPermission);
            }
        }

        var lServer = CreateServer<GDetWflspid>();
        GIxpDatZmena[] parFilteredDokumenty = GWflspidStaticService.FilterIxpsInGroupResult(requestInner.Dokumenty, result);
        var groupResults = lServer.HromadneZruseniSchvaleni(parFilteredDokumenty);

        result.AddRange(groupResults);
        return new GServiceActionResponse<GDokumentZrusitSchvaleniHromadneResponseDto>(
            new GDokumentZrusitSchvaleniHromadneResponseDto(result), null);
    }

    /// <include file="Doc/GWflCommon_GidentificationServer.xml" path='comments/methods/method[@name="Trans_StornovatHromadne"]/*'/>
    public GServiceActionResponse<GDokumentStornovatHromadneResponseDto> Trans_StornovatHromadne(
        GServiceActionRequest<GDokumentStornovatHromadneRequestDto> request, bool throwExceptionNoPermission = false
    )
    {
        #region validate request
        var requestInner = request?.Data;
        if (requestInner == null)
        {
            throw new GArgumentNullException(32150348, 32150001, GThisAssembly.Assembly);
        }
        GDtoValidator.Validate(requestInner);
        #endregion


        var result = new GGroupResult();

        foreach (var item in requestInner.Dokumenty)
        {
            // permission
            if (!GWflspidStaticService.TryPermissionLzeOdSchvalit(item.Ixp, this, out GGroupResultItem lpNoPermission, throwExceptionNoPermission))
            {
                result.Add(lpNoPermission);
            }
        }


        var lServer = CreateServer<GDetWflspid>();
        GIxpDatZmena[] parFilteredDokumenty = GWflspidStaticService.FilterIxpsInGroupResult(requestInner.Dokumenty, result);
        // One Duvod from the request is shared by every document sent to the server.
        var groupResults = lServer.HromadneStornovani(requestInner.Duvod, parFilteredDokumenty);

        result.AddRange(groupResults);
        return new GServiceActionResponse<GDokumentStornovatHromadneResponseDto>(
            new GDokumentStornovatHromadneResponseDto(result), null);
    }

    /// <include file="Doc/GWflCommon_GidentificationServer.xml" path='comments/methods/method[@name="Trans_PridatZmenuDoHistorie"]/*'/>
    public GServiceActionResponse<GDokumentPridatZmenuDoHistorieResponseDto> Trans_PridatZmenuDoHistorie(
        GServiceActionRequest<GDokumentPridatZmenuDoHistorieRequestDto> request, bool throwExceptionNoPermission = false
    )
    {
        #region validate request
        var requestInner = request?.Data;
        if (requestInner == null)
        {
            throw new GArgumentNullException(32150349, 32150001, GThisAssembly.Assembly);
        }
        GDtoValidator.Validate(requestInner);
        #endregion


        // Identifier, change and note are taken from the validated DTO and passed to the server
        // unchanged.
        GString lIxp = requestInner.Ixp;
        var lZmena = requestInner.Zmena;
        GString lPoznamka = requestInner.Poznamka;


        // Unlike every other action in this file, the change goes to a GWflhpis server rather than
        // GDetWflspid.
        var lServer = CreateServer<GWflhpis>();
        lServer.PridejZmenuDoHistorie(lIxp, lZmena, lPoznamka);
        // The response DTO is built empty, so a caller learns of success only from the absence of
        // an exception.
        return new GServiceActionResponse<GDokumentPridatZmenuDoHistorieResponseDto>(
            new GDokumentPridatZmenuDoHistorieResponseDto(), null);
    }

    /// <include file="Doc/GWflCommon_GidentificationServer.xml" path='comments/methods/method[@name="Trans_PridelitDoWfl"]/*'/>
    public GServiceActionResponse<GDokumentPridelitDoWflResponseDto> Trans_PridelitDoWfl(
        GServiceActionRequest<GDokumentPridelitDoWflRequestDto> request, bool throwExceptionNoPermission = false
    )
    {
        #region validate request
        var requestInner = request?.Data;
        if (requestInner == null)
        {
            throw new GArgumentNullException(32150350, 32150001, GThisAssembly.Assembly);
        }
        GDtoValidator.Validate(requestInner);
        #endregion


        GString lIxp = requestInner.Ixp;
        GDateTime lDatZmena = requestInner.DatZmena;
        GString lIxsSuDo = requestInner.IxsSuDo;
        GString lIxsFunDo = requestInner.IxsFunDo;
        // Primo stays a GBoolean here and is converted with GBooleanToBool only at the server
        // call.
        GBoolean lPrimo = requestInner.Primo;


        // permission
        if (!GWflspidStaticService.TryPermissionLzePridelit(lIxp, this, out GGroupResultItem lpNoPermission, throwExceptionNoPermission))
        {
            // A failed check returns an error response before the server exists, as in the other
            // single-document actions.
            return GWflspidStaticService.CreateServiceActionResponseError<GDokumentPridelitDoWflResponseDto>(lpNoPermission);
        }


        var lServer = CreateServer<GDetWflspid>();
        // The server's return value is passed straight into the response DTO.
        var result = lServer.PrideleniDoWfl(lIxp, lDatZmena, lIxsSuDo, lIxsFunDo, GWflspidStaticService.GBooleanToBool(lPrimo));

        return new GServiceActionResponse<GDokumentPridelitDoWflResponseDto>(
            new GDokumentPridelitDoWflResponseDto(result), null);
    }

    /// <include file="Doc/GWflCommon_GidentificationServer.xml" path='comments/methods/method[@name="Trans_PridelitDoWflHromadne"]/*'/>
    public GServiceActionResponse<GDokumentPridelitDoWflHromadneResponseDto> Trans_PridelitDoWflHromadne(
        GServiceActionRequest<GDokumentPridelitDoWflHromadneRequestDto> request, bool throwExceptionNoPermission = false
    )
    {
        #region validate request
        var requestInner = request?.Data;
        if (requestInner == null)
        {
            throw new GArgumentNullException(32150351, 32150001, GThisAssembly.Assembly);
        }
        GDtoValidator.Validate(requestInner);
        #endregion


        var result = new GGroupResult();

        foreach (var item in requestInner.Dokumenty)
        {
            // permission
            if (!GWflspidStaticService.TryPermissionLzePridelit(item.Ixp, this, out GGroupResultItem lpNoPermission, throwExceptionNoPermission))
            {
                result.Add(lpNoPermission);
            }
        }

        var lServer = CreateServer<GDetWflspid>();
        GIxpDatZmena[] parFilteredDocs = GWflspidStaticService.FilterIxpsInGroupResult(requestInner.Dokumenty, result);
        // Target unit, target function and the converted Primo flag are shared by the whole batch.
        var groupResults = lServer.HromadnePrideleniDoWfl(parFilteredDocs, requestInner.IxsSuDo, requestInner.IxsFunDo, GWflspidStaticService.GBooleanToBool(requestInner.Primo));

        result.AddRange(groupResults);
        return new GServiceActionResponse<GDokumentPridelitDoWflHromadneResponseDto>(
            new GDokumentPridelitDoWflHromadneResponseDto(result), null);
    }

    /// <include file="Doc/GWflCommon_GidentificationServer.xml" path='comments/methods/method[@name="Trans_PridelitDoWflPresTempHromadne"]/*'/>
    public GServiceActionResponse<GDokumentPridelitDoWflPresTempHromadneResponseDto> Trans_PridelitDoWflPresTempHromadne(
        GServiceActionRequest<GDokumentPridelitDoWflPresTempHromadneRequestDto> request, bool throwExceptionNoPermission = false
    )
    {
        #region validate request
        var requestInner = request?.Data;
        if (requestInner == null)
        {
            throw new GArgumentNullException(32150352, 32150001, GThisAssembly.Assembly);
        }
        GDtoValidator.Validate(requestInner);
        #endregion


        GString lIxsSuDo = requestInner.IxsSuDo;
        GString lIxsFunDo = requestInner.IxsFunDo;
        // CilStavRedi is kept as GInt16 until the server call, where it is cast to short.
        GInt16 lCilStavRedi = requestInner.CilStavRedi;


        var result = new GGroupResult();

        foreach (var item in requestInner.Dokumenty)
        {
            // permission
            if (!GWflspidStaticService.TryPermissionLzePridelit(item.Ixp, this, out GGroupResultItem lpNoPermission, throwExceptionNoPermission))
            {
                result.Add(lpNoPermission);
            }
        }

        var lServer = CreateServer<GDetWflspid>();
        // The filtered array is typed GWflIxpDatZmena[] here, unlike the GIxpDatZmena[] arrays of
        // the earlier bulk actions, so FilterIxpsInGroupResult resolves to a form that yields this
        // element type.
        GWflIxpDatZmena[] parFilteredDocs = GWflspidStaticService.FilterIxpsInGroupResult(requestInner.Dokumenty, result);
        // The target state goes in as a cast short, and the last argument is always a new GInt16
        // of zero, whatever the request holds.
        var groupResults = lServer.HromadnePredaniPridelenychNeboNerozdelenychWflPresTemp(parFilteredDocs, lIxsSuDo, lIxsFunDo, (short)lCilStavRedi, new GInt16(0)); 

        result.AddRange(groupResults);

        return new GServiceActionResponse<GDokumentPridelitDoWflPresTempHromadneResponseDto>(
            new GDokumentPridelitDoWflPresTempHromadneResponseDto(result), null);
    }

    /// <include file="Doc/GWflCommon_GidentificationServer.xml" path='comments/methods/method[@name="Trans_PrevzitDoWflPresTempHromadne"]/*'/>
    public GServiceActionResponse<GDokumentPrevzitDoWflPresTempHromadneResponseDto> Trans_PrevzitDoWflPresTempHromadne(
        GServiceActionRequest<GDokumentPrevzitDoWflPresTempHromadneRequestDto> request, bool throwExceptionNoPermission = false
    )
    {
        #region validate request
        var requestInner = request?.Data;
        if (requestInner == null)
        {
            throw new GArgumentNullException(32150353, 32150001, GThisAssembly.Assembly);
        }
        GDtoValidator.Validate(requestInner);
        #endregion


        // Taking over uses the source unit and function (Od), not the target ones used when
        // assigning.
        GString lIxsSuOd = requestInner.IxsSuOd;
        GString lIxsFunOd = requestInner.IxsFunOd;
        GInt16 lCilStavRedi = requestInner.CilStavRedi;


        var result = new GGroupResult();

        foreach (var item in requestInner.Dokumenty)
        {
            // permission
            if (!GWflspidStaticService.TryPermissionLzePrevzit(item.Ixp, this, out GGroupResultItem lpNoPermission, throwExceptionNoPermission))
            {
                result.Add(lpNoPermission);
            }
        }

        var lServer = CreateServer<GDetWflspid>();
        GWflIxpDatZmena[] parFilteredDocs = GWflspidStaticService.FilterIxpsInGroupResult(requestInner.Dokumenty, result);
        // Like the previous method, it passes the target state as a cast short and a fixed GInt16
        // of zero, but calls PrevzetiPripravenychPridelenychSsl instead.
        var groupResults = lServer.PrevzetiPripravenychPridelenychSsl(parFilteredDocs, lIxsSuOd, lIxsFunOd, (short)lCilStavRedi, new GInt16(0));

        result.AddRange(groupResults);

        return new GServiceActionResponse<GDokumentPrevzitDoWflPresTempHromadneResponseDto>(
            new GDokumentPrevzitDoWflPresTempHromadneResponseDto(result), null);
    }
}
