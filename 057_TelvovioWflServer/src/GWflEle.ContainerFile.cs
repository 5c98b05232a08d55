/*
 * Reads stored signature-verification records and file-link rows for the files of a container
 * identified by ixs_ulo, and turns them into sign-info and file-info DTO trees, plus helpers that
 * check file names and rename a file. File rows come from GWflssouService, parent-to-child links
 * from GWflvsouService (soubor_hash512_1 is the parent hash, soubor_hash512_2 the child), and
 * verification rows from GWflhsopService keyed by soubor_orig_hash. GetVerifyInfoContainerFile is
 * the shared core: the sign-info and file-info builders call it per file, then walk the link rows
 * to build the nested Vnorene entries. ChangeFileName validates the new name before any update
 * and, when it owns the transaction, commits, rolls back and disconnects itself.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Security.Service;
using System.Data;
#pragma warning disable 1591 // missing XML comments
#pragma warning disable 1574 // XML comment ... has cref attribute ... that could not be resolved

namespace Telvovio.Wfl.Server
{
    public partial class GWflEle : GWflCommon
    {
        /// <summary>
        /// Returns sign info for the top-level files of the container only when vcetneVnorenych is
        /// true; with the default false the list comes back empty. A file counts as top-level when
        /// IsVnorenyPrvniUrovne finds no link row naming it as a child. Each entry is built by the
        /// one-argument GetSignInfoContainerFile, so it carries FileName but no nested list.
        /// </summary>
        [GTransactionException(23900807, 23920002)]
        private List<Telvovio.Wfl.Interface.GSignInfoDto> Trans_GetSignInfoContainerFile(GString _ixsUlo, bool vcetneVnorenych = false)
        {
            var fileVerifyInfos = new List<Telvovio.Wfl.Interface.GSignInfoDto>();

            if (vcetneVnorenych == true)
            {
                foreach (var item in GetListContainerFile(_ixsUlo))
                {
                    // Example: files A, B and C where one link row has A as parent and B as child;
                    // only A and C pass, and B appears nowhere in this list.
                    if (IsVnorenyPrvniUrovne(_ixsUlo, item.soubor_hash512))
                        fileVerifyInfos.Add(GetSignInfoContainerFile(item));
                }
            }

            return fileVerifyInfos;

        }


        /// <summary>
        /// Builds sign info for one file when a hash is given, or an unnamed root covering every
        /// file of the container when it is not; vcetneVnorenych decides whether link rows are
        /// followed.
        /// </summary>
        [GTransactionException(23900803, 23920002)]
        private Telvovio.Wfl.Interface.GSignInfoDto Trans_GetSignInfoContainerFile(GString _ixsUlo, GString _soubor_hash512, bool vcetneVnorenych = false)
        {
            if (_soubor_hash512 == null && _soubor_hash512.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900808);
            }
            var fileVerifyInfos = new List<Telvovio.Wfl.Interface.GWflOverInfoItem>();

            // A non-empty hash selects the single-file path; a null or empty hash falls to the
            // overload that covers every file row of ixs_ulo.
            if (_soubor_hash512 != null && !_soubor_hash512.IsNullOrEmpty)
            {
                return GetFileSignInfoInternal(_ixsUlo, _soubor_hash512, vcetneVnorenych);
            }
            else
            {
                return GetFileSignInfoInternal(_ixsUlo, vcetneVnorenych);
            }
        }

        /// <summary>
        /// Builds the DTO from the file's verification items via IGWflCommon.GetSignInfo; unlike
        /// GetSignInfoContainerFile it does not set FileName. With _vcetneVnorenych true it reads
        /// the link rows whose parent is this hash and fills Vnorene from their child hashes.
        /// </summary>
        private Telvovio.Wfl.Interface.GSignInfoDto GetFileSignInfoInternal(GString _ixsUlo, GString _soubor_hash512, bool _vcetneVnorenych)
        {
            var fileVerifyInfos = new List<Telvovio.Wfl.Interface.GWflOverInfoItem>();
            var signInfoDto = Telvovio.Wfl.Interface.IGWflCommon.GetSignInfo(GetVerifyInfoContainerFile(_ixsUlo, _soubor_hash512).ToArray());
            if (_vcetneVnorenych == true)
            {
                var lst = GetVazbyInfoContainerFile(_ixsUlo, _soubor_hash512);
                signInfoDto.Vnorene = GetFileSignInfoListlnternal(lst, _vcetneVnorenych);
            }

            return signInfoDto;
        }

        /// <summary>
        /// Returns an empty DTO when _vcetneVnorenych is false. Otherwise Vnorene gets one entry
        /// per file row of the container, each built by the hash overload, which also follows
        /// links; a file that is listed and is also the child of another listed file therefore
        /// appears twice, once at top level and once nested.
        /// </summary>
        private Telvovio.Wfl.Interface.GSignInfoDto GetFileSignInfoInternal(GString _ixsUlo, bool _vcetneVnorenych)
        {
            var signInfoDto = new Telvovio.Wfl.Interface.GSignInfoDto();
            var fileVerifyInfos = new List<Telvovio.Wfl.Interface.GWflOverInfoItem>();
            if (_vcetneVnorenych == true)
            {
                var fileInfo = GetListContainerFile(_ixsUlo);
                signInfoDto.Vnorene = new List<Telvovio.Wfl.Interface.GSignInfoDto>();
                foreach (var item in fileInfo)
                {
                    signInfoDto.Vnorene.Add(GetFileSignInfoInternal(_ixsUlo, item.soubor_hash512, _vcetneVnorenych));
                }
            }
            return signInfoDto;
        }

        /// <summary>
        /// Flattens child results into one list: for each link row it asks for sign info of the
        /// child hash (soubor_hash512_2) under that row's own ixs_ulo and appends every item
        /// returned, so the output length need not equal the number of link rows.
        /// </summary>
        private List<Telvovio.Wfl.Interface.GSignInfoDto> GetFileSignInfoListlnternal(IList<Telvovio.Wfl.Interface.GWflvsouDto> _list, bool _vcetneVnorenych)
        {
            var listsDTO = new List<Telvovio.Wfl.Interface.GSignInfoDto>();
            foreach (var item in _list)
            {
                var dto = GetSignInfoContainerFile(item.ixs_ulo, item.soubor_hash512_2, _vcetneVnorenych);
                listsDTO.AddRange(dto);
            }
            return listsDTO;
        }

        /// <summary>
        /// Sign info for one file with neither FileName nor nested entries filled.
        /// </summary>
        private Telvovio.Wfl.Interface.GSignInfoDto GetFileSignInfoDto(GString _ixsUlo, GString _souborHash512)
        {

            return Telvovio.Wfl.Interface.IGWflCommon.GetSignInfo(GetVerifyInfoContainerFile(_ixsUlo, _souborHash512).ToArray());
        }

        [GTransactionException(23900805, 23920002)]
        private List<Telvovio.Wfl.Interface.GSignInfoDto> Trans_GetSignInfoContainerFile(GString _ixsUlo, GString _soubor_hash512)
        {
            var fileVerifyInfos = new List<Telvovio.Wfl.Interface.GSignInfoDto>();
            var containerFile = GetListContainerFile(_ixsUlo);
            var fileHashAndName = new Dictionary<GString, GString>();
            foreach (var item in containerFile)
            {
                fileHashAndName.Add(item.soubor_hash512, item.soubor);
            }

            return fileVerifyInfos;
        }

        /// <summary>
        /// Lists the link rows within ixs_ulo in which the given hash is the parent
        /// (soubor_hash512_1); each row's soubor_hash512_2 names a directly nested file.
        /// </summary>
        private IList<Telvovio.Wfl.Interface.GWflvsouDto> GetVazbyInfoContainerFile(GString _ixsUlo, GString _soubor_hash512)
        {

            GWflvsouService dao = CreateServer<GWflvsouService>();

            GServiceListRequest<Wfl.Interface.FilterWflvsou> req = new GServiceListRequest<Wfl.Interface.FilterWflvsou>(
                new List<GFilter<Wfl.Interface.FilterWflvsou>>() {
                        new GFilter<Wfl.Interface.FilterWflvsou>(Wfl.Interface.FilterWflvsou.ixs_ulo,  OperatorEnum.Equals, _ixsUlo ),
                        new GFilter<Wfl.Interface.FilterWflvsou>(Wfl.Interface.FilterWflvsou.soubor_hash512_1,  OperatorEnum.Equals, _soubor_hash512 )
                }.ToArray()
            );

            return dao.ListWflvsou(req, false).Data;
        }

        /// <summary>
        /// Returns true when no link row in ixs_ulo has this hash as its child (soubor_hash512_2),
        /// so the file is nested in nothing; a null Data counts the same as an empty one.
        /// </summary>
        private bool IsVnorenyPrvniUrovne(GString _ixsUlo, GString _soubor_hash512)
        {
            GWflvsouService dao = CreateServer<GWflvsouService>();

            GServiceListRequest<Wfl.Interface.FilterWflvsou> req = new GServiceListRequest<Wfl.Interface.FilterWflvsou>(
                new List<GFilter<Wfl.Interface.FilterWflvsou>>() {
                        new GFilter<Wfl.Interface.FilterWflvsou>(Wfl.Interface.FilterWflvsou.ixs_ulo,  OperatorEnum.Equals, _ixsUlo ),
                        new GFilter<Wfl.Interface.FilterWflvsou>(Wfl.Interface.FilterWflvsou.soubor_hash512_2,  OperatorEnum.Equals, _soubor_hash512 )
                }.ToArray()
            );
            var fileVazby = dao.ListWflvsou(req, false).Data;
            if (fileVazby == null || fileVazby.Count == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the file row only when the filters match exactly one row, else null. When
        /// _soubor_hash512 IsNull only ixs_ulo is filtered, so a container with one file returns
        /// that file and one with two or more returns null.
        /// </summary>
        private Telvovio.Wfl.Interface.GWflssouDto GetInfoContainerFile(GString _ixsUlo, GString _soubor_hash512)
        {
            GWflssouService dao = CreateServer<GWflssouService>();
            List<GFilter<Wfl.Interface.FilterWflssou>> filters = new List<GFilter<Wfl.Interface.FilterWflssou>>();

            filters.Add(new GFilter<Wfl.Interface.FilterWflssou>(Wfl.Interface.FilterWflssou.ixs_ulo, OperatorEnum.Equals, _ixsUlo));
            if (!_soubor_hash512.IsNull)
            {
                filters.Add(new GFilter<Wfl.Interface.FilterWflssou>(Wfl.Interface.FilterWflssou.soubor_hash512, OperatorEnum.Equals, _soubor_hash512));
            }

            GServiceListRequest<Wfl.Interface.FilterWflssou> req = new GServiceListRequest<Wfl.Interface.FilterWflssou>(
                filters.ToArray()
            );

            var fileResult = dao.ListWflssou(req, false).Data;
            if (fileResult.Count != 1)
            {
                return null;
            }
            else
            {
                return fileResult[0];
            }

        }

        /// <summary>
        /// Lists file rows of the container; the hash filter is added only for a non-null,
        /// non-empty string, so leaving soubor_hash512 at its default returns every file row of
        /// ixs_ulo.
        /// </summary>
        private IList<Telvovio.Wfl.Interface.GWflssouDto> GetListContainerFile(GString _ixsUlo, string soubor_hash512 = "")
        {
            GWflssouService dao = CreateServer<GWflssouService>();
            List<GFilter<Wfl.Interface.FilterWflssou>> filters = new List<GFilter<Wfl.Interface.FilterWflssou>>();

            filters.Add(new GFilter<Wfl.Interface.FilterWflssou>(Wfl.Interface.FilterWflssou.ixs_ulo, OperatorEnum.Equals, _ixsUlo));
            if (soubor_hash512 != null && soubor_hash512 != "")
            {
                filters.Add(new GFilter<Wfl.Interface.FilterWflssou>(Wfl.Interface.FilterWflssou.soubor_hash512, OperatorEnum.Equals, (GString)soubor_hash512));
            }

            GServiceListRequest<Wfl.Interface.FilterWflssou> req = new GServiceListRequest<Wfl.Interface.FilterWflssou>(
                filters.ToArray()
            );

            var fileResult = dao.ListWflssou(req, false).Data;
            return fileResult;
        }

        /// <summary>
        /// Builds the full file-info tree for one file. The pair must match exactly one row:
        /// otherwise GetInfoContainerFile returns null and the private overload reads its fields
        /// directly, which throws NullReferenceException.
        /// </summary>
        public Telvovio.Wfl.Interface.GEleFileInfoDto GetEleFileInfoContainerFile(GString _ixsUlo, GString _soubor_hash512)
        {
            var infoContainerFile = GetInfoContainerFile(_ixsUlo, _soubor_hash512);
            return GetEleFileInfoContainerFile(infoContainerFile);
        }

        /// <summary>
        /// Fills name, row and all verification items of the file, then recurses through the public
        /// overload for each child hash from the link rows, so the whole subtree is loaded and each
        /// level issues its own queries. The walk stops only at files with no link rows, so the
        /// links must contain no cycle. Vnorene is assigned only when at least one child exists and
        /// otherwise stays as the new DTO has it.
        /// </summary>
        private Telvovio.Wfl.Interface.GEleFileInfoDto GetEleFileInfoContainerFile(Wfl.Interface.GWflssouDto _itemFile)
        {
            var fileEleInfo = new Telvovio.Wfl.Interface.GEleFileInfoDto();
            fileEleInfo.FileName = _itemFile.soubor;
            fileEleInfo.FileInfo = _itemFile;
            fileEleInfo.AllSignatureInfos = GetVerifyInfoContainerFile(_itemFile.ixs_ulo, _itemFile.soubor_hash512).ToArray();

            var lst = GetVazbyInfoContainerFile(_itemFile.ixs_ulo, _itemFile.soubor_hash512);
            var vnoreneFiles = new List<Telvovio.Wfl.Interface.GEleFileInfoDto>();
            foreach (var item in lst)
            {
                var underVerifyObject = GetEleFileInfoContainerFile(item.ixs_ulo, item.soubor_hash512_2);
                vnoreneFiles.Add(underVerifyObject);
            }
            if (vnoreneFiles.Count > 0)
            {
                fileEleInfo.Vnorene = vnoreneFiles.ToArray();
            }
            return fileEleInfo;
        }

        /// <summary>
        /// Sign info named after the file row; with _vcetneVnorenych true, Vnorene comes from the
        /// link rows whose parent is this file, flattened by GetFileSignInfoListlnternal.
        /// </summary>
        private Telvovio.Wfl.Interface.GSignInfoDto GetSignInfoContainerFile(Telvovio.Wfl.Interface.GWflssouDto _itemFile, bool _vcetneVnorenych)
        {
            var signInfoDto = Telvovio.Wfl.Interface.IGWflCommon.GetSignInfo(GetVerifyInfoContainerFile(_itemFile.ixs_ulo, _itemFile.soubor_hash512).ToArray());
            signInfoDto.FileName = _itemFile.soubor;
            if (_vcetneVnorenych == true)
            {
                var lst = GetVazbyInfoContainerFile(_itemFile.ixs_ulo, _itemFile.soubor_hash512);
                signInfoDto.Vnorene = GetFileSignInfoListlnternal(lst, _vcetneVnorenych);
            }

            return signInfoDto;
        }

        /// <summary>
        /// Sign info named after the file row, with no nested entries.
        /// </summary>
        private Telvovio.Wfl.Interface.GSignInfoDto GetSignInfoContainerFile(Telvovio.Wfl.Interface.GWflssouDto _itemFile)
        {
            var signInfoDto = Telvovio.Wfl.Interface.IGWflCommon.GetSignInfo(GetVerifyInfoContainerFile(_itemFile.ixs_ulo, _itemFile.soubor_hash512).ToArray());
            signInfoDto.FileName = _itemFile.soubor;
            var lst = GetVazbyInfoContainerFile(_itemFile.ixs_ulo, _itemFile.soubor_hash512);
            var listsDTO = new List<Telvovio.Wfl.Interface.GSignInfoDto>();

            return signInfoDto;
        }

        /// <summary>
        /// Returns only the children of the given file, not the file itself, each as a full
        /// recursive file-info tree built by the public GetEleFileInfoContainerFile.
        /// </summary>
        private List<Telvovio.Wfl.Interface.GEleFileInfoDto> GetListEleFileInfoContainerFile(Telvovio.Wfl.Interface.GWflssouDto _itemFile)
        {
            var listsDTO = new List<Telvovio.Wfl.Interface.GEleFileInfoDto>();
            var lst = GetVazbyInfoContainerFile(_itemFile.ixs_ulo, _itemFile.soubor_hash512);
            var vnoreneFiles = new List<Telvovio.Wfl.Interface.GEleFileInfoDto>();
            foreach (var item in lst)
            {
                var underVerifyObject = GetEleFileInfoContainerFile(item.ixs_ulo, item.soubor_hash512_2);
                listsDTO.Add(underVerifyObject);
            }
            return listsDTO;
        }

        private List<Telvovio.Wfl.Interface.GSignInfoDto> GetListSignInfoContainerFile(GString _ixsUlo, GString _souborHash512)
        {
            var listsDTO = new List<Telvovio.Wfl.Interface.GSignInfoDto>();
            var lst = GetVazbyInfoContainerFile(_ixsUlo, _souborHash512);
            var vnoreneFiles = new List<Telvovio.Wfl.Interface.GSignInfoDto>();
            foreach (var item in lst)
            {

            }
            return listsDTO;
        }

        /// <summary>
        /// Loads the verification rows of one file (ixs_ulo plus soubor_orig_hash) and turns each
        /// into a GWflOverInfoItem with certificate and revocation details. Rows with a positive
        /// por_cislo_hver_nad are held apart, the rest are grouped by ChangeDate, then each held
        /// row is attached as a Child of grouped items whose PorCisHver equals its PorCisHverNad.
        /// Only items passing IsHlavniPodpis are returned; since the groups hold the same objects,
        /// children attached after the main loop are still visible on the returned items. A null
        /// response yields an empty list.
        /// </summary>
        private List<Wfl.Interface.GWflOverInfoItem> GetVerifyInfoContainerFile(GString _ixsUlo, GString _souborHash512)
        {
            List<Wfl.Interface.GWflOverInfoItem> processInfoDto = new List<Wfl.Interface.GWflOverInfoItem>(); //vstup
            GWflSecurity security = CreateServer<GWflSecurity>();

            GWflhsopService dao = CreateServer<GWflhsopService>();
            List<GFilter<Wfl.Interface.FilterWflhsop>> filters = new List<GFilter<Wfl.Interface.FilterWflhsop>>();
            filters.Add(new GFilter<Wfl.Interface.FilterWflhsop>(Wfl.Interface.FilterWflhsop.ixs_ulo, OperatorEnum.Equals, _ixsUlo));
            filters.Add(new GFilter<Wfl.Interface.FilterWflhsop>(Wfl.Interface.FilterWflhsop.soubor_orig_hash, OperatorEnum.Equals, _souborHash512));

            GServiceListResponse<Telvovio.Wfl.Interface.GWflhsopDto> responseData = dao.ListWflhsop(new GServiceListRequest<Wfl.Interface.FilterWflhsop>(
                filters.ToArray()
            ), false);
            if (responseData != null)
            {
                List<List<Wfl.Interface.GWflOverInfoItem>> verifyList = new List<List<Wfl.Interface.GWflOverInfoItem>>(); //kolecko zpracovani informaci na sebe 
                List<Wfl.Interface.GWflOverInfoItem> podpisySCasovymRazitkem = new List<Wfl.Interface.GWflOverInfoItem>(); //kolecko zpracovani informaci na sebe 
                foreach (Wfl.Interface.GWflhsopDto item in responseData.Data)
                {
                    var singleItem = new Wfl.Interface.GWflOverInfoItem(item);
                    string asn = "";
                    bool? isTrustedAuthority;
                    bool? isTrustedAuthorityEu;
                    isTrustedAuthority = isTrustedAuthorityEu = null;
                    // When ixs_cer is "-1" no lookup is made: a placeholder certificate whose
                    // subject is a resource text is used, and asn and both trust flags stay at
                    // their initial values.
                    if (item.ixs_cer != "-1")
                    {
                        // Any failure of the lookup is swallowed and replaced by a placeholder
                        // certificate with another resource text, so one bad certificate does not
                        // stop the remaining rows; the out variables keep whatever they held when
                        // the call threw.
                        try
                        {
                            singleItem.Certificate = security.GetCertificateInfo(item.ixs_cer, out asn, out isTrustedAuthority, out isTrustedAuthorityEu);
                        }
                        catch
                        {
                            singleItem.Certificate = new GCertificateInfoDTO();
                            singleItem.Certificate.SubjectSimpleName = GResources.GetResourceText(23100120);
                        }
                    }
                    else
                    {
                        singleItem.Certificate = new GCertificateInfoDTO();
                        singleItem.Certificate.SubjectSimpleName = GResources.GetResourceText(29550382);
                    }
                    // Every item's certificate, placeholder or not, is marked as signing.
                    singleItem.Certificate.Signing = true;
                    singleItem.VerifiedBy = item.zmenu_prov;
                    var certValidities = new List<GCertificateValidationInfo>();
                    GCertificateValidationInfo certificateValidity = new GCertificateValidationInfo
                    {
                        CertificateInfo = singleItem.Certificate,
                        CertValidityText = item.poznamka,
                        IssuerIsTrusted = isTrustedAuthority,
                        IssuerIsEuTrusted = isTrustedAuthorityEu,
                        IssuerThumbprint = asn
                    };

                    // int.Parse throws on a non-numeric id_crl, and nothing here catches it, so it
                    // leaves the whole method.
                    if (!item.id_crl.IsNullOrEmpty)
                    {
                        certificateValidity.CrlId = int.Parse(item.id_crl);
                    }

                    if (!item.dat_crl.IsNullOrEmptyValue())
                    {
                        certificateValidity.KnownCrlDate = item.dat_crl;
                    }

                    // An embedded OCSP date (dat_ocsp_in) takes precedence over dat_ocsp and marks
                    // the revocation info as embedded.
                    if (!item.dat_ocsp_in.IsNull)
                    {
                        certificateValidity.IsRevocationInfoEmbedded = true;
                        certificateValidity.VerifyToOcspDate = item.dat_ocsp_in;
                    }
                    else if (!item.dat_ocsp.IsNull)
                    {
                        certificateValidity.VerifyToOcspDate = item.dat_ocsp;
                    }


                    // Runs after the dat_crl assignment above, so when id_crl_in is set the
                    // embedded date dat_crl_in replaces dat_crl and the revocation info is marked
                    // embedded.
                    if (!item.id_crl_in.IsNull)
                    {
                        certificateValidity.IsRevocationInfoEmbedded = true;
                        certificateValidity.KnownCrlDate = item.dat_crl_in;
                    }

                    certValidities.Add(certificateValidity);

                    singleItem.CertsToVerifyValidationInfo = certValidities.ToArray();

                    // Rows held apart here are attached under another row after the loop; rows
                    // with zero, negative or null por_cislo_hver_nad go into the date groups.
                    if (!item.por_cislo_hver_nad.IsNull && item.por_cislo_hver_nad > 0)//hodnota nad nulou je podpis casovym razitkem
                    {
                        podpisySCasovymRazitkem.Add(singleItem);
                    }
                    else//normální podpis
                    {
                        if (verifyList.Count == 0)
                        {
                            verifyList.Add(new List<Wfl.Interface.GWflOverInfoItem>() { singleItem });
                        }
                        else
                        {
                            // An item joins the first group holding any item whose ChangeDate is
                            // less than 3 seconds away, otherwise it starts a new group. Example:
                            // with a group at 10:00:00, an item at 10:00:02 joins it (2 s), while
                            // one at 10:00:03 does not (3 s is not below 3) and opens a new group.
                            // Because the loop breaks on the first hit, an item lands in at most
                            // one group.
                            bool find = false;
                            foreach (var itemlist in verifyList)
                            {
                                foreach (var itemOfItem in itemlist)
                                {
                                    var diff = itemOfItem.ChangeDate.BaseValue.Subtract(singleItem.ChangeDate.BaseValue);
                                    if (Math.Abs(diff.TotalSeconds) < 3)
                                        find = true;
                                }
                                if (find) { itemlist.Add(singleItem); break; }
                            }
                            if (!find)
                                verifyList.Add(new List<Wfl.Interface.GWflOverInfoItem>() { singleItem });

                        }
                    }
                    // The result is filled in row order as rows are read; grouping only decides
                    // where held rows get attached.
                    if (IsHlavniPodpis(singleItem))
                    {
                        processInfoDto.Add(singleItem);
                    }
                }
                // For each held row, every group is searched and the first item in that group with
                // a matching PorCisHver gets it as a Child, so one held row can sit under items in
                // several groups; a row with no match is attached nowhere and is absent from the
                // result.
                foreach (var subItem in podpisySCasovymRazitkem)
                {
                    {
                        foreach (var it in verifyList)
                        {
                            var dr = it.Find(item => item.PorCisHver == subItem.PorCisHverNad);
                            if (dr != null)
                            {
                                dr.Child.Add(subItem);
                            }
                        }
                    }
                }

                foreach (var it in verifyList)
                {
                    GWflOverInfo overInfo = new GWflOverInfo();
                    overInfo.Signatures.AddRange(it.OrderByDescending(item => item.SignDate));
                }
            }
            return processInfoDto;
        }

        /// <summary>
        /// An item is main when PorCisHverNad is null or not positive; for example 0 and -1 count
        /// as main, 2 does not.
        /// </summary>
        private static bool IsHlavniPodpis(Wfl.Interface.GWflOverInfoItem _item)
        {
            return (_item.PorCisHverNad.IsNull || _item.PorCisHverNad <= 0);
        }

        /// <summary>
        /// Returns true when at least one file row exists for ixs_ulo, false for none or for a null
        /// response. GException passes through unchanged; any other exception is wrapped in a
        /// GException carrying this method's codes.
        /// </summary>
        public bool HasContainerFiles(Telvovio.General.GString ixs_ulo)
        {
            try
            {
                var files = new List<Telvovio.Wfl.Interface.GEleFileInfoDto>();

                GWflssouService dao = new GWflssouService();
                GServiceListRequest<Telvovio.Wfl.Interface.FilterWflssou> req = new GServiceListRequest<Telvovio.Wfl.Interface.FilterWflssou>(
                    new Telvovio.General.GFilter<Telvovio.Wfl.Interface.FilterWflssou>[]
                   {
                        new GFilter<Telvovio.Wfl.Interface.FilterWflssou>(Telvovio.Wfl.Interface.FilterWflssou.ixs_ulo,  OperatorEnum.Equals, ixs_ulo ),
                   });
                var fileEntity = dao.ListWflssou(req, false);
                if (fileEntity != null && fileEntity.Data != null && fileEntity.Data.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Telvovio.General.GException((int)23900667, (int)23920099, ex);
            }
        }

        /// <summary>
        /// Runs the same query as HasContainerFiles and gives the same answer; only the codes of
        /// the wrapping GException differ.
        /// </summary>
        public bool HasContainerFilesOverInfo(Telvovio.General.GString ixs_ulo)
        {
            try
            {
                var files = new List<Telvovio.Wfl.Interface.GEleFileInfoDto>();

                GWflssouService dao = new GWflssouService();
                GServiceListRequest<Telvovio.Wfl.Interface.FilterWflssou> req = new GServiceListRequest<Telvovio.Wfl.Interface.FilterWflssou>(
                    new Telvovio.General.GFilter<Telvovio.Wfl.Interface.FilterWflssou>[]
                   {
                        new GFilter<Telvovio.Wfl.Interface.FilterWflssou>(Telvovio.Wfl.Interface.FilterWflssou.ixs_ulo,  OperatorEnum.Equals, ixs_ulo ),
                   });
                var fileEntity = dao.ListWflssou(req, false);
                if (fileEntity != null && fileEntity.Data != null && fileEntity.Data.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Telvovio.General.GException((int)23900668, (int)23920100, ex);
            }
        }

        /// <summary>
        /// Checks each character of fileName against the characters of database parameter
        /// gin_ele_nepozn (trimmed, empty default) and, when kontrolaWindows is true, against the
        /// characters Windows rejects in file names. Every offending occurrence is logged with its
        /// index and collected, duplicates included, and chyba gets a resource message listing
        /// them. Example: "a:b?c" with Windows checks on and an empty parameter collects ":" and
        /// "?", returns false and builds chyba from ":?". An empty name returns true.
        /// </summary>
        public bool KontrolaNepovolenychZnaku(string fileName, bool kontrolaWindows, out string chyba)
        {
            chyba = "";

            Gin.Server.GWflLog logFile = new Gin.Server.GWflLog();
            string niepoznatelneZnaky = Configuration.GetDatabaseParameter("gin_ele_nepozn", "").Trim();
            var zakazaneZnaky = niepoznatelneZnaky.ToCharArray();

            int pozice = -1;
            var chybneZnaky = new List<string>();

            logFile.Log("Jmeno souboru pro kontrolu znaku: " + fileName);
            logFile.Log("Nepovolene znaky: " + niepoznatelneZnaky);
            char[] windowsForbidden = { '<', '>', ':', '"', '/', '\\', '|', '?', '*' };

            for (int i = 0; i < fileName.Length; i++) //pro normalni i jako pokud je znak se kterym neumim pracovat
            {
                pozice = i;
                // The configured set is tested first, so a character found in both sets is
                // recorded once.
                if (niepoznatelneZnaky.Contains(fileName[i]))
                {
                    logFile.Log("Nalezen nepovoleny znak na pozici: " + pozice.ToString());
                    chybneZnaky.Add(fileName[i].ToString());
                }
                else if (kontrolaWindows && windowsForbidden.Contains(fileName[i]))
                {
                    logFile.Log("Nalezen nepovoleny znak na pozici: " + pozice.ToString());
                    chybneZnaky.Add(fileName[i].ToString());
                }
            }

            if (chybneZnaky.Count > 0)
            {
                logFile.Log(msg: $"Nalezene neplatne znaky: '{String.Join("", chybneZnaky)}'");
                chyba = GResources.GetResourceText(29550254, String.Join("", chybneZnaky));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Zmena jmena souboru - nutno používat platné znaky
        /// </summary>
        /// <param name="ixp">IXP</param>
        /// <param name="ixb">IXB</param>
        /// <param name="name">Nove jmeno souboru</param>
        public void ChangeFileName(GString ixp, GString ixb, GString name)
        {
            // Passes newTransaction true, so the private overload reinitialises the server
            // context, commits on success, rolls back on failure and disconnects at the end.
            ChangeFileName(ixp, ixb, name, true);

        }

        /// <summary>
        /// Renames the file of ixb: validates the name with the Windows check, sets soubor in
        /// vas.wflsixb and in the vas.wflhixb row of the latest version, then writes a history
        /// entry for ixp. Validation comes before any UPDATE, so a rejected name leaves the data
        /// untouched. With newTransaction false the caller's transaction is used and nothing is
        /// committed, rolled back or disconnected here.
        /// </summary>
        private void ChangeFileName(Telvovio.General.GString ixp, Telvovio.General.GString ixb, Telvovio.General.GString name, bool newTransaction)
        {

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                string chyba = "";
                // A rejected name surfaces as GNonFatalException carrying the message from
                // KontrolaNepovolenychZnaku; the catch below rethrows it unchanged instead of
                // wrapping it.
                if (!KontrolaNepovolenychZnaku(name, true, out chyba))
                {
                    throw new GNonFatalException(29500717, 29550255, new object[] { chyba });
                }

                // The latest version number is read before the updates and limits the second
                // UPDATE to that version's row; rows of older versions keep their old name.
                GInt32 psv = PosledniVerzeEDokumentu(ixb:ixb, newTransaction: false);
                string sql = "UPDATE vas.wflsixb SET soubor = ? WHERE ixb = ?";
                Database.SQL.Execute(sql, name, ixb);

                string sql2 = "UPDATE vas.wflhixb SET soubor = ? WHERE ixb = ? AND ser_cislo = ?";
                Database.SQL.Execute(sql2, name, ixb, psv);

                // Only types 0 and 20 get a history entry; for 20 the text also includes the value
                // from GetPorCisloPrilohy. Texts are cut to 254 characters with GString.Left. Any
                // other type renames without a history entry.
                GInt16 typ = GetTypElpDleIxb(ixp, ixb, false);
                if (typ == 0)
                {
                    GWflhpis hpis = new GWflhpis();
                    hpis.PridejZmenuDoHistorie(ixp, 368, 368, GString.Left(GResources.GetResourceText(29550257, name), 254), false);
                }
                else if (typ == 20)
                {
                    GWflspri spr = new GWflspri();

                    GInt32 pcp = spr.GetPorCisloPrilohy(ixp, ixb, false);
                    GWflhpis hpis = new GWflhpis();
                    hpis.PridejZmenuDoHistorie(ixp, 368, 368, GString.Left(GResources.GetResourceText(29550256, pcp, name), 254), false);
                }
                if (newTransaction)
                {
                    Commit();
                }


            }
            catch (GNonFatalException)
            {
                if (newTransaction)
                {
                    Rollback();

                }
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure is rolled back when owned and wrapped in a GException with a
                // resource text.
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(GResources.GetResourceText(29550253), ex);
            }
            finally
            {
                // Disconnect runs on every exit path, but only when this call owns the
                // transaction.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }

            }

        }
    }
}
