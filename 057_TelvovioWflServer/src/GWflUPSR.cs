/*
 * Reads and changes a mailbox's folders and messages on UPVS through the GPsrEks service: it
 * downloads one folder's messages by filter, lists the folders, and moves or deletes single
 * messages. ZjistiIDFolderDorucenychZprav ties the folder methods together. It reads the mailbox's
 * active folder rows from the database and makes sure a type-0 download folder exists. It then
 * fills in any missing UPVS folder IDs by matching folder names against the UPVS folder list and
 * saving them, and finally sorts the rows by typ_slo_upvs into a GSpravaSlozekDto. Service
 * failures are rethrown as GWflServerException wrapping the original exception, while a missing
 * folder raises GException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

using Telvovio.Adm.Interface;
using Telvovio.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Psr.Interface;
// using Telvovio.Rss; (a namespace no part holds)
// using Telvovio.Rss.Interface; (a namespace no part holds)
using Telvovio.Security.Service;
using Telvovio.Wfl.Interface;
// using Telvovio.Report.Server; (a namespace no part holds)
// using Telvovio.Adm.Server; (a namespace no part holds)
using Telvovio.Gin.Server;
//using static Telvovio.General.GConsts; // namespace declared by no part
using Telvovio.Documents;
using Telvovio.Psr.Server;
using Telvovio.Psr.Interface.UPVSRefEKSService;

namespace Telvovio.Wfl.Server
{
    public partial class GWflUPSR : GAppLogic, IGWflUPSR
    {
        private GInt16 m_nPostaStat;
        private GString m_sPostaPsc;
        #region UPSR
        /// <summary>
        /// Asks UPVS for the messages of one folder of the given mailbox and returns the first
        /// page, starting at index 0. The two date bounds are sent only when their flag is set;
        /// otherwise a_dt_min and a_dt_max have no effect. When the service returns no data, the
        /// result is an empty ArrayResultOfMessage3PnOaN_Pm rather than null.
        /// </summary>
        public ArrayResultOfMessage3PnOaN_Pm UPSRStahniObalky(int idFolder, string mailbox, DateTime a_dt_min, bool useMinTimeFilter, DateTime a_dt_max, bool useMaxTimeFilter)
        {
            Log.Debug("UPSRStahniObalky - Start | idFolder :" + idFolder + " | mailbox:" + mailbox);

            ArrayResultOfMessage3PnOaN_Pm uPsrResponse = new ArrayResultOfMessage3PnOaN_Pm();
            if (a_dt_min < DateTime.MinValue) a_dt_min = DateTime.MinValue;

            try
            {
                int limit = Convert.ToInt32(0);

                // Caps the page size with the database parameter pod_upsr_limit, using 1000 as the
                // default passed in. Because StartIndex is fixed at 0, messages beyond this count
                // are not fetched by this call.
                limit = Configuration.GetDatabaseParameter("pod_upsr_limit", 1000);

                GPsrEks psrEks = new GPsrEks();

                List<FilterItem> filterItems = new List<FilterItem>();
                // The folder filter is always sent; the other filters only narrow it by delivery
                // time.
                filterItems.Add(new FilterItem()
                {
                    Name = "IdFolder",
                    Value = idFolder.ToString()
                });

                // Dates go out day first with milliseconds, in the pattern dd.MM.yyyy
                // HH:mm:ss.fff, once for the lower bound and once for the upper bound.
                if (useMinTimeFilter)
                    filterItems.Add(new FilterItem()
                    {
                        Name = "DateDeliveryFrom",
                        Value = a_dt_min.ToString("dd.MM.yyyy HH:mm:ss.fff")
                    });

                if (useMaxTimeFilter)
                    filterItems.Add(new FilterItem()
                    {
                        Name = "DateDeliveryTo",
                        Value = a_dt_max.ToString("dd.MM.yyyy HH:mm:ss.fff")
                    });

                GServiceActionRequest<GPsrRequestDto<GPsrEksGetMessagesByFilterDto>> request = new GServiceActionRequest<GPsrRequestDto<GPsrEksGetMessagesByFilterDto>>(
                    new GPsrRequestDto<GPsrEksGetMessagesByFilterDto>
                    {
                        UPsrRequest = new GPsrEksGetMessagesByFilterDto
                        {
                            Count = limit,
                            StartIndex = 0,
                            Filter = new Filter
                            {
                                Items = filterItems.ToArray()
                            }
                        },
                        Configuration = new PsrConfiguration
                        {
                            Ws_Mailbox = mailbox
                        }
                    });

                GServiceActionResponse<GPsrResponseDto<ArrayResultOfMessage3PnOaN_Pm>> response = psrEks.GetMessagesByFilter(request);
                Log.Debug("Ok zprávy z UPSR staženy");
                // If any link in the response chain is missing, the empty object created above is
                // returned unchanged.
                if (response?.Result?.Data?.UPsrResponse != null)
                {
                    // Pokud se da doručit 
                    uPsrResponse = response.Result.Data.UPsrResponse;

                }
                // Values can be null on that empty object, so the null-conditional keeps the log
                // line from throwing and prints an empty count.
                Log.Debug("počet: " + uPsrResponse.Values?.Length);

            }
            catch (Exception exc)
            {
                // The try block also covers the configuration read, so a failure there is wrapped
                // into the same GWflServerException, with the original exception kept inside.
                throw new GWflServerException(31958001, 23421331, exc);
            }

            Log.Debug("End");
            return uPsrResponse;
        }
        #endregion
        /// <summary>
        /// The order of steps matters. The Inbox row must exist before the ID check, so that a
        /// newly created row gets its UPVS ID in the same pass. AktualizujIDSlozek writes the IDs
        /// into the DTO objects of listSlozek itself, so its return value is not needed here: the
        /// same objects, now holding their IDs, reach VyplnSlozkyKeZpracovani. The result is built
        /// only if every folder row has a namesake on UPVS and a type-10 row exists; otherwise a
        /// GException propagates to the caller.
        /// </summary>
        public GSpravaSlozekDto ZjistiIDFolderDorucenychZprav(GString mailbox)
        {
            Log.Debug("ZjistiIDFolderDorucenychZprav - Start | mailbox:{0}", mailbox);

            List<GWflssskDto> listSlozek = NactiZDBRadkyZWflsssk(mailbox);

            //Pokud neexistuje záznam pro vyzvedávané zprávy (typ_slo_upvs==0), tak se založí.
            listSlozek = PokudNeniCoStahovatZalozimInbox(mailbox, listSlozek);

            //Pokud některá ze složeke nemá doplněné ID, tak se je pokuší zjistit z UPVS a aktualizovat je v db
            if (ZkontrolujZdaJsouDotazeneIDSlozek(listSlozek))
                AktualizujIDSlozek(mailbox, listSlozek);

            //Podle typu složky (pokud jsou dostupné všechny složky) složky doplním do struktury, která se použije dále pro stahování a přesuny
            return VyplnSlozkyKeZpracovani(listSlozek);
        }

        /// <summary>
        /// Returns the list unchanged when a type-0 row exists. Otherwise it creates the row and
        /// reads the list again, so the new row is included for the later steps.
        /// </summary>
        private List<GWflssskDto> PokudNeniCoStahovatZalozimInbox(GString mailbox, List<GWflssskDto> listSlozek)
        {
            Log.Debug("PokudNeniCoStahovatZalozimInbox - Start | mailbox:{0}", mailbox);

            // Counts the rows of type 0, the folders to download from; zero of them triggers the
            // creation.
            if (listSlozek.Where(item => item.typ_slo_upvs.Value == 0).ToList().Count == 0)
            {
                Log.Debug("PokudNeniCoStahovatZalozimInbox - zakládám");

                ZalozitInbox(mailbox);

                listSlozek = NactiZDBRadkyZWflsssk(mailbox);
            }
            else
            {
                Log.Debug("PokudNeniCoStahovatZalozimInbox - je co stathovat");
            }
            return listSlozek;
        }

        /// <summary>
        /// Inserts a type-0 row named Inbox with aktivita 100, the same value
        /// Trans_NactiZDBRadkyZWflsssk filters on, so that query picks the row up. id_upvs is left
        /// unset, so ZkontrolujZdaJsouDotazeneIDSlozek reports it as missing and its ID is then
        /// looked up on UPVS under the name Inbox.
        /// </summary>
        [GTransaction(GTransactionLogicEnum.Begin)]
        private void Trans_Commit_ZalozitInbox(GString mailbox)
        {
            new GWflsssk()
            {
                nazev = "Inbox",
                poznamka = "Automaticky založeno",
                mailbox = mailbox,
                typ_slo_upvs = 0,
                aktivita = 100,
            }.DbSave(GRezimObjEnum.insert);
        }

        /// <summary>
        /// Matches each database folder to a UPVS folder by exact name, copies the UPVS IdFolder
        /// into the DTO and saves the IDs. When no list is passed, the rows are read from the
        /// database first. The DTOs of the passed list are changed in place, and the same list is
        /// returned.
        /// </summary>
        public List<GWflssskDto> AktualizujIDSlozek(GString mailbox, List<GWflssskDto> slozkyZDB = null)
        {
            Log.Debug("AktualizujIDSlozek - start | mailbox:{0}", mailbox);
            if (slozkyZDB == null)
            {
                slozkyZDB = NactiZDBRadkyZWflsssk(mailbox);
            }

            //Najdi složky
            ArrayResultOfFolder3PnOaN_Pm listFoldersFromUPVS = GetFoldersFromUPVS(mailbox);

            //Aktualizuj v DB
            foreach (GWflssskDto slozkaZDB in slozkyZDB)
            {
                Boolean nenalezenoUPVS = true;
                // The loop does not stop at the first match, so if UPVS has two folders with the
                // same name, the ID of the later one wins.
                for (int i = 0; i < listFoldersFromUPVS.Values.Length; i++)
                {
                    Folder folderFromUPVS = listFoldersFromUPVS.Values[i];
                    if (slozkaZDB.nazev == folderFromUPVS.Name)
                    {
                        slozkaZDB.id_upvs = folderFromUPVS.IdFolder;
                        Log.Debug("AktualizujIDSlozek -  složka nalezena | slozkaZDB.nazev :" + slozkaZDB.nazev + " | slozkaZDB.id_upvs: " + (slozkaZDB.id_upvs != null && !slozkaZDB.id_upvs.IsNull ? slozkaZDB.id_upvs : new GInt32(0))   );
                        nenalezenoUPVS = false;
                    }
                }

                // Throws at the first database folder that has no namesake on UPVS. This happens
                // before UlozIDDoDB, so no ID is stored for any folder in that case, although DTOs
                // handled earlier in the loop already hold their new IDs in memory.
                if(nenalezenoUPVS)
                {
                    Log.Debug("AktualizujIDSlozek -  Nastavenou složku  doručených zpráv se nepodařilo na UPVS dohledat | slozkaZDB.nazev :{0}", slozkaZDB.nazev);
                    throw new GException(31958042, 31956032, slozkaZDB.nazev);
                }

            }
            //Uloží do DB
            UlozIDDoDB(slozkyZDB);

            return slozkyZDB;
        }

        /// <summary>
        /// Fetches the mailbox's folder list from UPVS. If the response chain lacks data, it
        /// returns an empty ArrayResultOfFolder3PnOaN_Pm, not null, and wraps any exception into
        /// GWflServerException.
        /// </summary>
        private ArrayResultOfFolder3PnOaN_Pm GetFoldersFromUPVS(GString mailbox)
        {
            Log.Debug("GetFoldersFromUPVS - start | mailbox:{0}", mailbox);
            ArrayResultOfFolder3PnOaN_Pm folders = new ArrayResultOfFolder3PnOaN_Pm();
            GPsrEks psrEks = new GPsrEks();
            try
            {
                GServiceActionRequest<GPsrRequestBaseDto> getFolders = new GServiceActionRequest<GPsrRequestBaseDto>(
                    new GPsrRequestBaseDto()
                    {
                        Configuration = new PsrConfiguration()
                        {
                            Ws_Mailbox = mailbox,
                        }
                    });

                GServiceActionResponse<GPsrResponseDto<ArrayResultOfFolder3PnOaN_Pm>> foldersAction = psrEks.GetFolders(getFolders);

                if (foldersAction != null &&
                    foldersAction.Result != null &&
                    foldersAction.Result.Data != null &&
                    foldersAction.Result.Data.UPsrResponse != null)
                {
                    // Pokud se da doručit 
                    folders = foldersAction.Result.Data.UPsrResponse;
                }
                return folders;
            }
            catch (Exception exc)
            {
                throw new GWflServerException(31958002, 31956011, exc);
            }
        }

        /// <summary>
        /// Reads every column of the folder rows of this mailbox, but only those with aktivita 100;
        /// rows with any other aktivita value are invisible to the rest of this logic.
        /// </summary>
        [GTransaction(GTransactionLogicEnum.Begin)]
        private List<GWflssskDto> Trans_NactiZDBRadkyZWflsssk(GString mailbox)
        {
            var query2 = new GSelectBuilder<GWflssskDto>().AddAll().FromDtoTable();
            query2.Where("mailbox", OperatorEnum.Equals, mailbox);
            query2.Where("aktivita", OperatorEnum.Equals, new GInt16(100));
            return new List<GWflssskDto>(query2.Execute<GWflssskDto>(this));
        }

        /// <summary>
        /// Updates each row by its key ixs_slo, setting only id_upvs, so the other columns are left
        /// as they are. The result is true once the loop has gone through every folder.
        /// </summary>
        [GTransaction(GTransactionLogicEnum.Begin)]
        private Boolean Trans_Commit_UlozIDDoDB(List<GWflssskDto> slozky)
        {
            Boolean succeed = true;
            foreach (var slozka in slozky)
            {
                new GWflsssk()
                {
                    ixs_slo = slozka.ixs_slo,
                    id_upvs = slozka.id_upvs,
                }.DbSave(GRezimObjEnum.update);
            }

            return succeed;
        }

        /// <summary>
        /// Maps rows to roles by typ_slo_upvs: 0 are the folders to download, 10 the processed
        /// folder, 20 receipts, 30 processing errors, 40 technical errors, 50 others and 60 user
        /// folders. Type 10 is required, and types 20 to 50 fall back to it when absent.
        /// </summary>
        private GSpravaSlozekDto VyplnSlozkyKeZpracovani(List<GWflssskDto> slozkyZDB)
        {
            GSpravaSlozekDto sslozkyKeZpracovani = new GSpravaSlozekDto();

            Log.Debug("VyplnSlozkyKeZpracovani - start");

            sslozkyKeZpracovani.KeStazeni = new List<GWflssskDto>();

            // Several type-0 rows are allowed, and every one of them is added to KeStazeni.
            var stazeni = slozkyZDB.Where(item => item.typ_slo_upvs.Value == 0).ToList();
            if (stazeni.Count > 0)
            {
                foreach (var item in stazeni)
                {
                    sslozkyKeZpracovani.KeStazeni.Add(item);
                    Log.Debug("VyplnSlozkyKeZpracovani - KeStazeni | item.nazev:" + item.nazev + " | item.id_upvs:" + (item.id_upvs != null && !item.id_upvs.IsNull ? item.id_upvs : new GInt32(0)));
                }
            }
            else
            {
                Log.Debug("VyplnSlozkyKeZpracovani - KeStazeni | Defaultně zvolen: Inbox");
                // This placeholder carries only the name Inbox and no id_upvs.
                sslozkyKeZpracovani.KeStazeni.Add(new GWflssskDto { nazev = "Inbox" });
            }

            // SingleOrDefault throws InvalidOperationException when two rows share type 10; the
            // same holds for types 20, 30, 40 and 50 below. A missing type-10 row raises
            // GException, since the fallbacks below need it.
            var zpracovane = slozkyZDB.SingleOrDefault(item => item.typ_slo_upvs.Value == 10);
            if (zpracovane != null)
            {
                sslozkyKeZpracovani.Zpracovane = zpracovane;
                Log.Debug("VyplnSlozkyKeZpracovani - Zpracovane | zpracovane.nazev:" + zpracovane.nazev + " | zpracovane.id_upvs:" + (zpracovane.id_upvs != null && !zpracovane.id_upvs.IsNull ? zpracovane.id_upvs : new GInt32(0)));
            }
            else
            {
                throw new GException(31958040, 31956031);
            }

            // Example: if only rows of types 0 and 10 exist, Zpracovane_dorucenky,
            // Zpracovane_error, Zpracovane_technicke and Ostatni all point to that same type-10
            // row.
            var dorucenky = slozkyZDB.SingleOrDefault(item => item.typ_slo_upvs.Value == 20);
            if (dorucenky != null)
            {
                sslozkyKeZpracovani.Zpracovane_dorucenky = dorucenky;
                Log.Debug("VyplnSlozkyKeZpracovani - Dorucenky | Dorucenky.nazev:" + dorucenky.nazev + " | Dorucenky.id_upvs:" + (dorucenky.id_upvs != null && !dorucenky.id_upvs.IsNull ? dorucenky.id_upvs : new GInt32(0)));
            }
            else
            {
                //Pokud je null, tak to inicializuji na Zpracovane
                sslozkyKeZpracovani.Zpracovane_dorucenky = sslozkyKeZpracovani.Zpracovane;
                Log.Debug("VyplnSlozkyKeZpracovani - Dorucenky | zpracovane.nazev:" + zpracovane.nazev + " | zpracovane.id_upvs:" + (zpracovane.id_upvs != null && !zpracovane.id_upvs.IsNull ? zpracovane.id_upvs : new GInt32(0)));
            }

            var zpracovaneCHyby = slozkyZDB.SingleOrDefault(item => item.typ_slo_upvs.Value == 30);
            if (zpracovaneCHyby != null)
            {
                sslozkyKeZpracovani.Zpracovane_error = zpracovaneCHyby;
                Log.Debug("VyplnSlozkyKeZpracovani - Zpracovane_error | ZpracChyby.nazev:" + zpracovaneCHyby.nazev + " | ZpracChyby.id_upvs:" + (zpracovaneCHyby.id_upvs != null && !zpracovaneCHyby.id_upvs.IsNull ? zpracovaneCHyby.id_upvs : new GInt32(0)));
            }
            else
            {
                //Pokud je null, tak to inicializuji na Zpracovane
                sslozkyKeZpracovani.Zpracovane_error = sslozkyKeZpracovani.Zpracovane;
                Log.Debug("VyplnSlozkyKeZpracovani - Zpracovane_error | zpracovane.nazev:" + zpracovane.nazev + " | zpracovane.id_upvs:" + (zpracovane.id_upvs != null && !zpracovane.id_upvs.IsNull ? zpracovane.id_upvs : new GInt32(0)));
            }

            var zpracovaneTechnCHyby = slozkyZDB.SingleOrDefault(item => item.typ_slo_upvs.Value == 40);
            if (zpracovaneTechnCHyby != null)
            {
                sslozkyKeZpracovani.Zpracovane_technicke = zpracovaneTechnCHyby;
                Log.Debug("VyplnSlozkyKeZpracovani - Zpracovane_technicke | ZpracTechnic.nazev:" + zpracovaneTechnCHyby.nazev + " | ZpracTechnic.id_upvs:" + (zpracovaneTechnCHyby.id_upvs != null && !zpracovaneTechnCHyby.id_upvs.IsNull ? zpracovaneTechnCHyby.id_upvs : new GInt32(0)));
            }
            else
            {
                //Pokud je null, tak to inicializuji na Zpracovane
                sslozkyKeZpracovani.Zpracovane_technicke = sslozkyKeZpracovani.Zpracovane;
                Log.Debug("VyplnSlozkyKeZpracovani - Zpracovane_technicke | zpracovane.nazev:" + zpracovane.nazev + " | zpracovane.id_upvs:" + (zpracovane.id_upvs != null && !zpracovane.id_upvs.IsNull ? zpracovane.id_upvs : new GInt32(0)));
            }

            var ostatni = slozkyZDB.SingleOrDefault(item => item.typ_slo_upvs.Value == 50);
            if (ostatni != null)
            {
                sslozkyKeZpracovani.Ostatni = ostatni;
                Log.Debug("VyplnSlozkyKeZpracovani - Ostatni | Ostatni.nazev:" + ostatni.nazev + " | Ostatni.id_upvs:" + (ostatni.id_upvs != null && !ostatni.id_upvs.IsNull ? ostatni.id_upvs : new GInt32(0)));
            }
            else
            {
                //Pokud je null, tak to inicializuji na Zpracovane
                sslozkyKeZpracovani.Ostatni = sslozkyKeZpracovani.Zpracovane;
                Log.Debug("VyplnSlozkyKeZpracovani - Ostatni | Ostatni.nazev:" + zpracovane.nazev + " | Ostatni.id_upvs:" + (zpracovane.id_upvs != null && !zpracovane.id_upvs.IsNull ? zpracovane.id_upvs : new GInt32(0)));
            }

            // Any number of type-60 rows is allowed. Uzivatelske is assigned only when at least
            // one exists; otherwise it keeps the value GSpravaSlozekDto starts with.
            var ostatniSloz = slozkyZDB.Where(item => item.typ_slo_upvs.Value == 60);
            if (ostatniSloz != null && ostatniSloz.Count() > 0)
            {
                sslozkyKeZpracovani.Uzivatelske = new List<GWflssskDto>();
                foreach (var item in ostatniSloz)
                {
                    Log.Debug("VyplnSlozkyKeZpracovani - Uzivatelske | Uzivatelske.nazev:" + item.nazev + " | Uzivatelske.id_upvs:" + (item.id_upvs != null && !item.id_upvs.IsNull ? item.id_upvs : new GInt32(0)));
                    sslozkyKeZpracovani.Uzivatelske.Add(item);
                }
            }
            return sslozkyKeZpracovani;
        }

        /// <summary>
        /// Returns true when at least one folder lacks a UPVS ID, that is, when its id_upvs is
        /// null, SQL-null or 0; in that case the IDs must be looked up. Example: IDs 12 and null
        /// give true, and an empty list gives false.
        /// </summary>
        public Boolean ZkontrolujZdaJsouDotazeneIDSlozek(List<GWflssskDto> ListSlozek)
        {
            Boolean jsouNastavene = false;
            for (int i = 0; i < ListSlozek.Count; i++)
            {
                GWflssskDto slozkaZDB = ListSlozek[i];
                if (slozkaZDB.id_upvs == null || slozkaZDB.id_upvs.IsNull || slozkaZDB.id_upvs == 0)
                {
                    jsouNastavene = true;
                }
            }
            return jsouNastavene;
        }

        /// <summary>
        /// Moves one message to the target UPVS folder. It counts as done only when the response
        /// has Data and that Data's UPsrResponse is null; a missing Result or Data, or any non-null
        /// payload, returns false. Exceptions are wrapped into GWflServerException.
        /// </summary>
        public bool MoveMessageOnUPVS(GString mailbox, Int64 IdMessage, GInt32 CiloveIdFolder)
        {
            Boolean uspěšně = false;
            Log.Debug("MoveMessageOnUPVS - start | mailbox:" + mailbox + "| IdMessage:" + IdMessage + "| CiloveIdFolder:" + CiloveIdFolder);
            GPsrEks psrEks = new GPsrEks();
            try
            {
                GServiceActionRequest<GPsrRequestDto<GPsrEksMoveMessageDto>> moveMessage = new GServiceActionRequest<GPsrRequestDto<GPsrEksMoveMessageDto>>(
                    new GPsrRequestDto<GPsrEksMoveMessageDto>
                    {
                        UPsrRequest = new GPsrEksMoveMessageDto
                        {
                            IdMessage = IdMessage,
                            CiloveIdFolder = CiloveIdFolder
                        },
                        Configuration = new PsrConfiguration()
                        {
                            Ws_Mailbox = mailbox,
                        }
                    });

                GServiceActionResponse<GPsrResponseDto<object>> messageAction = psrEks.MoveMessage(moveMessage);

                if (messageAction != null &&
                    messageAction.Result != null &&
                    messageAction.Result.Data != null &&
                    messageAction.Result.Data.UPsrResponse == null)
                {
                    // Pokud se da doručit 
                    uspěšně = true;
                }
                return uspěšně;
            }
            catch (Exception exc)
            {
                throw new GWflServerException(31958043, 31956033, exc);
            }
        }

        #region UPSR.T03
        /// <summary>
        /// Deletes one message from the mailbox on UPVS. It returns true only when the service's
        /// Boolean payload is true; a missing Result or Data, or a false payload, returns false,
        /// and exceptions are wrapped into GWflServerException.
        /// </summary>
        public bool DeleteMessageOnUPVS(GString mailbox, Int64 IdMessage)
        {
            bool uspěšně = false;
            Log.Debug($"DeleteMessageOnUPVS - start | mailbox: {mailbox} | IdMessage:{IdMessage}");
            GPsrEks psrEks = new GPsrEks();
            try
            {
                GServiceActionRequest<GPsrRequestDto<GPsrEksDeleteMessageDto>> deleteMessage = new GServiceActionRequest<GPsrRequestDto<GPsrEksDeleteMessageDto>>(
                    new GPsrRequestDto<GPsrEksDeleteMessageDto>
                    {
                        UPsrRequest = new GPsrEksDeleteMessageDto
                        {
                            IdMessage = IdMessage,
                        },
                        Configuration = new PsrConfiguration()
                        {
                            Ws_Mailbox = mailbox,
                        }
                    });

                GServiceActionResponse<GPsrResponseDto<Boolean>> messageAction = psrEks.DeleteMessage(deleteMessage);

                if (messageAction != null &&
                    messageAction.Result != null &&
                    messageAction.Result.Data != null &&
                    messageAction.Result.Data.UPsrResponse == true)
                {
                    // Pokud se da doručit 
                    uspěšně = true;
                }
                return uspěšně;
            }
            catch (Exception exc)
            {
                throw new GWflServerException(31958088, 31956061, exc);
            }
        }
        #endregion
    }
}
