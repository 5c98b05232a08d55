/*
 * Declares the contracts of the electronic storage, each tagged with ActivatedObject and the name
 * of a server class. File upload and copy-out sit in IGEle. Configuration, verification counts and
 * test transfers sit in IGEleAdm. Checking single documents or batches sits in the two engine
 * interfaces. The last two interfaces use the generic GService request and response types.
 */
using System;
using System.Data;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using static Telvovio.Ele.Interface.GAdmEngSupport;

namespace Telvovio.Ele.Interface
{
    /// <summary>
    /// The electronic file storage: uploading files (each upload files the record in the database
    /// and stores the file on the storage server of its place), publishing documents and copying
    /// stored files out.
    /// </summary>
    [ActivatedObject("Telvovio.Ele.Server.GEle")]
    public interface IGEle : IGAppLogic, IGObject
    {
        /// <summary>
        /// Each overload adds parameters to the one before: DownloadTest, then KovTypSoub, then
        /// SourceFilePath with IxsUloNad and PrizMulti, then SrcDocSHA1InHexa. All of them return
        /// two keys through out parameters, NewIxb and NewIxsUlo.
        /// </summary>
        void UploadFile(Stream sourcestream, GString OrigFileName, GString Ixb, GString Popis, GString PopisDms, GString IxsTyp, GString Ix, GString Ixp, out GString NewIxb, out GString NewIxsUlo);
        void UploadFile(Stream sourcestream, GString OrigFileName, GString Ixb, GString Popis, GString PopisDms, GString IxsTyp, GString Ix, GString Ixp, bool DownloadTest, out GString NewIxb, out GString NewIxsUlo);
        void UploadFile(Stream sourcestream, GString OrigFileName, GString Ixb, GString Popis, GString PopisDms, GString IxsTyp, GString Ix, GString Ixp, GString KovTypSoub, bool DownloadTest, out GString NewIxb, out GString NewIxsUlo);
        void UploadFile(Stream sourcestream, GString OrigFileName, GString SourceFilePath, GString Ixb, GString Popis, GString PopisDms, GString IxsTyp, GString Ix, GString Ixp, GString KovTypSoub, GString IxsUloNad, GInt16 PrizMulti, bool DownloadTest, out GString NewIxb, out GString NewIxsUlo);
        void UploadFile(Stream sourcestream, GString OrigFileName, GString SourceFilePath, GString Ixb, GString Popis, GString PopisDms, GString IxsTyp, GString Ix, GString Ixp, GString KovTypSoub, GString IxsUloNad, GInt16 PrizMulti, GString SrcDocSHA1InHexa, bool DownloadTest, out GString NewIxb, out GString NewIxsUlo);
        /// <summary>
        /// Takes its options in one GELEUploadFileParams object instead of a positional list, so a
        /// new option needs no new overload.
        /// </summary>
        void UploadFileNT(Stream SourceFileStream, GELEUploadFileParams EleUplPrms, out GString NewIxb, out GString NewIxsUlo);

        /// <summary>
        /// Returns a string; the period is given by the two GDate bounds DatFrom and DatTo, and
        /// IxbAttach carries several keys as an array.
        /// </summary>
        string PublicateDocuments(GString Ixp, GString Ixb, GString Owner, GString IxsUlz, GString KtgDms, GDate DatFrom, GDate DatTo, GString Title, GString[] IxbAttach);
        /// <summary>
        /// DestFile is ref, so the caller passes a value in and must read it back after the call,
        /// since it may have changed.
        /// </summary>
        void CopyToUD(GString ixs_ulo, GInt32 por_cislo, ref GString DestFile);
        /// <summary>
        /// Also returns, through ref parameters, where the file is held: ref_ixs_ulz, the physical
        /// server and disk names, ref_ldb, ref_pdb and ref_typ_srv. The next overload adds
        /// DestFilePrefix.
        /// </summary>
        void CopyTo_UD(GString ixs_ulo, GInt32 por_cislo, ref GString DestFile, ref GString ref_ixs_ulz, ref GString ref_server_name_fyz, ref GString ref_disk_name_fyz, ref GString ref_ldb, ref GString ref_pdb, ref GInt16 ref_typ_srv);
        void CopyTo_UD(GString ixs_ulo, GInt32 por_cislo, GString DestFilePrefix, ref GString DestFile, ref GString ref_ixs_ulz, ref GString ref_server_name_fyz, ref GString ref_disk_name_fyz, ref GString ref_ldb, ref GString ref_pdb, ref GInt16 ref_typ_srv);
    }

    /// <summary>
    /// Administration of the storage: its configuration, the verification state of the stored
    /// files, test uploads and downloads on each server and disk, document details.
    /// </summary>
    [ActivatedObject("Telvovio.Ele.Server.GEleAdm")]
    public interface IGEleAdm : IGAppLogic, IGObject
    {
        /// <summary>
        /// Returns the dataset whose rows the test methods below take: WFLSSER and WFLSDIS rows for
        /// the plain variants, and WFLSSEZ and WFLSDIZ rows for the Alt variants.
        /// </summary>
        GEleAdmGorDatasetDataSet GetAdmDataset();
        GDataTable GetPthInfo(GString ServerName, GString DiskName);
        DataTable GetErrTableDates();
        DataTable GetErrTableContent(GDateTime date, Boolean UndeletedOnly);
        void DeleteErrosTableByDate(GDateTime date);
        DataTable GetDocContentTable(GString ser, GString dis, GString pat, GELEConst.VerifStatusEnum statusfilter);
        DataTable GetDeletedDocTable(GString ser, GString dis, Boolean getDeleted, Boolean getFyzicallyDeleted, Boolean getAll);
        DataTable SearchDocById(GString IxsUlo, GString Ixp, GString Ixs);
        /// <summary>
        /// Returns every count of GetVerifStatus plus DbNewVersion. It also returns each of the
        /// five status counts again with a P suffix and again with an A suffix.
        /// </summary>
        void GetVerifStatusNew(GString ServerName, GString DiskName, GString PathName, out Boolean DbNewVersion, out int total, out int notverif, out int toverif, out int neververif, out int verified, out int errors, out int notverifP, out int toverifP, out int neververifP, out int verifiedP, out int errorsP, out int notverifA, out int toverifA, out int neververifA, out int verifiedA, out int errorsA, out int primarlocation, out int alternativlocation);
        void GetVerifStatus(GString ServerName, GString DiskName, GString PathName, out int total, out int notverif, out int toverif, out int neververif, out int verified, out int errors, out int primarlocation, out int alternativlocation);
        /// <summary>
        /// Reports its outcome as a Boolean together with the two out strings ErrorMsg and
        /// ErrorText, as do SetVerifStatusPrimAlt and SetLocation.
        /// </summary>
        Boolean SetVerifStatus(GString ServerName, GString DiskName, GString PathName, GInt16 VerifStatus, Boolean bErrDobuments, out String ErrorMsg, out String ErrorText);
        Boolean SetVerifStatusPrimAlt(GString ServerName, GString DiskName, GString PathName, GInt16 VerifStatus, Boolean bPrimary, Boolean bErrDobuments, out String ErrorMsg, out String ErrorText);
        Boolean SetLocation(GString ServerName, GString DiskName, GString PathName, Boolean SetToPrimary, out String ErrorMsg, out String ErrorText);
        void DocumentDetail(GString ixs_ulo, out GString soubor, out GInt64 velikost, out GDateTime dat_zmena, out GInt16 typ_duv_del, out GString typ_srv_txt, out GString server_name_fyz, out GString disk_name_fyz, out GString path_name, out GInt16 primary_dms, out GInt16 altern_dms, out GString A_typ_srv_txt, out GString A_server_name_fyz, out GString A_disk_name_fyz, out GString[] WflInfo, out GString[] SubjInfo, out GInt16 typ_ag_del, out GDateTime dat_del, out GString zmenu_prov_del, out GString typ_duv_del_text);
        DataTable GetDocVerifData(GString Server, GString Disk, GString Path, GInt32 DosageLen, out Boolean Error, String ErrorText);
        /// <summary>
        /// PodInfo is ref, so it may come back changed alongside the returned GEleFileInfo.
        /// </summary>
        GEleFileInfo TestPodani(ref GElePodInfo PodInfo);
        /// <summary>
        /// The Data variants take the bytes to store in data. All four return the stored name, its
        /// hash and a FileDmsID, and that FileDmsID is what TestDownload and TestDownloadAlt take
        /// back.
        /// </summary>
        Boolean TestUpload(GEleAdmGorDatasetDataSet.WFLSSERRow ServerRow, GEleAdmGorDatasetDataSet.WFLSDISRow DiskRow, out String strFilename, out String strHash, out String FileDmsID, out String ErrorMessage, out String ErrorText);
        Boolean TestUploadData(GEleAdmGorDatasetDataSet.WFLSSERRow ServerRow, GEleAdmGorDatasetDataSet.WFLSDISRow DiskRow, Byte[] data, out String strFilename, out String strHash, out String FileDmsID, out String ErrorMessage, out String ErrorText);
        Boolean TestUploadAlt(GEleAdmGorDatasetDataSet.WFLSSEZRow ServerRow, GEleAdmGorDatasetDataSet.WFLSDIZRow DiskRow, out String strFilename, out String strHash, out String FileDmsID, out String ErrorMessage, out String ErrorText);
        Boolean TestUploadAltData(GEleAdmGorDatasetDataSet.WFLSSEZRow ServerRow, GEleAdmGorDatasetDataSet.WFLSDIZRow DiskRow, Byte[] data, out String strFilename, out String strHash, out String FileDmsID, out String ErrorMessage, out String ErrorText);
        /// <summary>
        /// Takes the server, disk, path and database names as plain strings rather than admin rows,
        /// so it needs no dataset from GetAdmDataset.
        /// </summary>
        Boolean Upload(Int32 TypSrv, Byte[] SourceData, String ldb, String pdb, String serverName, String diskName, String pathName, String fileExtension, Boolean fileCompression, String fileID, Boolean IsAlternative, out String FileDmsID, out String ErrorMessage, out String ErrorText);
        Boolean TestDownload(GEleAdmGorDatasetDataSet.WFLSSERRow ServerRow, GEleAdmGorDatasetDataSet.WFLSDISRow DiskRow, String sDestFile, String FileDmsID, out AdmEngFileInfo finfo, out String ErrorMessage, out String ErrorText);
        Boolean TestDownloadAlt(GEleAdmGorDatasetDataSet.WFLSSEZRow ServerRow, GEleAdmGorDatasetDataSet.WFLSDIZRow DiskRow, String sDestFile, String FileDmsID, out AdmEngFileInfo finfo, out String ErrorMessage, out String ErrorText);
        /// <summary>
        /// TryNoExtensionOnError is taken by Download, by both DownloadDocument methods and by
        /// every document-processing method of the engines.
        /// </summary>
        Boolean Download(Int32 TypSrv, String ServerName, String DiskName, String Ldb, String Pdb, String ServerNameFyz, String DiskNameFyz, String ServerPath, String FileDmsID, String ServerDoc, String DocExtension, Boolean Zipped, Boolean IsAlternative, Boolean TryNoExtensionOnError, out Byte[] DownloadedData, out String strHash, out String ErrorMessage, out String ErrorText);
        /// <summary>
        /// Both methods take the key IxsUlo and the flag FromAlternativeStore. One returns the
        /// content as a Stream, the other returns a String.
        /// </summary>
        Stream DownloadDocument(GString IxsUlo, Boolean FromAlternativeStore, Boolean TryNoExtensionOnError);
        String DownloadDocumentToFile(GString IxsUlo, Boolean FromAlternativeStore, Boolean TryNoExtensionOnError);
    }

    /// <summary>
    /// The check of the stored files: downloads a file from its primary and alternative storage,
    /// compares the copies and their hashes with the database and repairs a bad copy.
    /// </summary>
    [ActivatedObject("Telvovio.Ele.Server.GEleAdmEngine")]
    public interface IGEleAdmEngine
    {
        /// <summary>
        /// Takes one DataRow of a batch with a TestStartedAt shared by the run, and returns a bool
        /// plus details in ProcRes. ProcessSpecificDoc takes a single IxsUlo instead, and its
        /// second overload adds DisableDeleteDoc.
        /// </summary>
        bool ProcessNextDoc(DateTime TestStartedAt, DataRow r, TestTypeEnum TestType, bool FromNewToOld, bool TryNoExtensionOnError, out ProcessDocResult ProcRes);
        void ProcessSpecificDoc(GString IxsUlo, TestTypeEnum TestType, bool FromNewToOld, bool TryNoExtensionOnError, out ProcessDocResult ProcRes);
        void ProcessSpecificDoc(GString IxsUlo, TestTypeEnum TestType, bool DisableDeleteDoc, bool FromNewToOld, bool TryNoExtensionOnError, out ProcessDocResult ProcRes);
        DataTable GetDiskSerTable();
    }

    /// <summary>
    /// The batch check of the stored files (newer engine): the server and disk pairs, the
    /// documents of one batch and the check of one document.
    /// </summary>
    [ActivatedObject("Telvovio.Ele.Server.GEleAdmEngineNT")]
    public interface IGEleAdmEngineNT
    {
        /// <summary>
        /// orderCfg is optional and defaults to null, so callers may leave it out.
        /// </summary>
        DataTable GetDiskSerTable(GString IxsUlo, OrderCfgEnum? orderCfg = default(OrderCfgEnum?));
        DataTable GetDiskSerTableForOneServer(GString Server);
        /// <summary>
        /// Two of the overloads add ProcToVerifOnly and StatusType, and one of each pair also
        /// returns usedselect. DocCount is an out parameter, so it comes back whether
        /// DoSelectDocCount is set or not.
        /// </summary>
        DataTable GetDocTableForProc(GString Server, GString Disk, OrderCfgEnum OrderCfg, TestTypeEnum TestType, int batchLen, int OlderThanMin, bool DoSelectDocCount, out int DocCount);
        DataTable GetDocTableForProc(GString Server, GString Disk, OrderCfgEnum OrderCfg, TestTypeEnum TestType, int batchLen, int OlderThanMin, bool DoSelectDocCount, out int DocCount, out string usedselect);
        DataTable GetDocTableForProc(GString Server, GString Disk, OrderCfgEnum OrderCfg, TestTypeEnum TestType, int batchLen, int OlderThanMin, bool DoSelectDocCount, bool ProcToVerifOnly, StatusTypeEnum StatusType, out int DocCount);
        DataTable GetDocTableForProc(GString Server, GString Disk, OrderCfgEnum OrderCfg, TestTypeEnum TestType, int batchLen, int OlderThanMin, bool DoSelectDocCount, bool ProcToVerifOnly, StatusTypeEnum StatusType, out int DocCount, out string usedselect);
        /// <summary>
        /// Handles one document by IxsUlo; UpdateDB and DisableDeleteDoc are separate flags the
        /// caller sets for each call.
        /// </summary>
        void ProcessDocument(GString IxsUlo, TestTypeEnum TestType, DateTime TestStartedAt, bool UpdateDB, bool DisableDeleteDoc, bool TryNoExtensionOnError, out ProcessDocResult ProcRes);
    }

    /// <summary>The storage servers with their disks, for the administration.</summary>
    [ActivatedObject("Telvovio.Ele.Server.GEleAdmServerDiskSvc")]
    public interface IGEleAdmServerDisk : IGAppLogic
    {
        /// <summary>
        /// Takes a GServiceListRequest over GEleServerDiskFilter and returns a GServiceListResponse
        /// of GEleAdmServerDiskDto items.
        /// </summary>
        GServiceListResponse<GEleAdmServerDiskDto> List(GServiceListRequest<GEleServerDiskFilter> rq);
    }

    /// <summary>
    /// The stored files: repair of their hashes, one batch a call (the DTO carries the state to
    /// the next call).
    /// </summary>
    [ActivatedObject("Telvovio.Ele.Server.GEleSouborSvc")]
    public interface IGEleSoubor : IGAppLogic
    {
        /// <summary>
        /// Request and response carry the same DTO type, so the DTO in one response can be sent as
        /// the next request.
        /// </summary>
        GServiceActionResponse<GOpravHashByErrorDto> OpravHashByErrorIterace(GServiceActionRequest<GOpravHashByErrorDto> rq);
        GServiceActionResponse<GOpravHashDto> OpravHashIterace(GServiceActionRequest<GOpravHashDto> rq);
    }
}
