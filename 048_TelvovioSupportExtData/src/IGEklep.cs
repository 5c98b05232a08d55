/*
 * An interface of sixteen operations, one per remote call. Each operation takes its own request
 * type and returns its own response type, and its name matches one of the CompletedEventArgs types
 * in the Eklep namespace. The implementing class is named by a plain string in the attribute, so
 * the compiler does not check it against a real type; renaming that class requires editing the
 * string.
 */
namespace Telvovio.Support.ExtData
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    
    /// <summary>
    /// Rozhraní objektu <see cref="N:Telvovio.Support.ExtData.GEklep" /> (eKLEP).
    /// </summary>
    [ActivatedObject("Telvovio.Support.ExtData.GEklep")]
    public interface IGEklep : IGAppLogicExternal
    {
        /// <summary>
        /// Every operation has exactly one request parameter. Adding an input therefore means
        /// extending the request type, which leaves this signature and all callers of the interface
        /// unchanged.
        /// </summary>
        GEklepGetSecondaryDocumentResponse GetSecondaryDocument(GEklepGetSecondaryDocumentRequest rq);
        
        GEklepGetPrimaryDocumentResponse GetPrimaryDocument(GEklepGetPrimaryDocumentRequest rq);
        
        GEklepGetCatalogueChangesFromResponse GetCatalogueChangesFrom(GEklepGetCatalogueChangesFromRequest rq);
        
        GEklepGetCatalogueChangesFromTillResponse GetCatalogueChangesFromTill(GEklepGetCatalogueChangesFromTillRequest rq);
        
        GEklepGetDocumentsForGovMeetingFromResponse GetDocumentsForGovMeetingFrom(GEklepGetDocumentsForGovMeetingFromRequest rq);
        
        GEklepGetCatalogueChanges4OrgFromResponse GetCatalogueChanges4OrgFrom(GEklepGetCatalogueChanges4OrgFromRequest rq);
        
        GEklepgetCatalogueChanges4UVFromResponse GetCatalogueChanges4UVFrom(GEklepgetCatalogueChanges4UVFromRequest rq);
        
        GEklepGetCatalogueChanges4OrgFromTillResponse GetCatalogueChanges4OrgFromTill(GEklepGetCatalogueChanges4OrgFromTillRequest rq);
        
        GEklepGetCatalogueCancelationsFromResponse GetCatalogueCancelationsFrom(GEklepGetCatalogueCancelationsFromRequest rq);
        
        GEklepGetCatalogueCancelations4OrgFromResponse GetCatalogueCancelations4OrgFrom(GEklepGetCatalogueCancelations4OrgFromRequest rq);
        
        GEklepGetSubjectEntriesResponse GetSubjectEntries(GEklepGetSubjectEntriesRequest rq);
        
        GEklepAddSecondaryDocumentResponse AddSecondaryDocument(GEklepAddSecondaryDocumentRequest rq);
        
        GEklepAddPrimaryDocumentResponse AddPrimaryDocument(GEklepAddPrimaryDocumentRequest rq);
        
        GEklepRemovePrimaryDocumentResponse RemovePrimaryDocument(GEklepRemovePrimaryDocumentRequest rq);
        
        GEklepGetCatalogueForReviewProcessResponse GetCatalogueForReviewProcess(GEklepGetCatalogueForReviewProcessRequest rq);
        
        GEklepConfirmResponse Confirm(GEklepConfirmRequest rq);
    }
}
