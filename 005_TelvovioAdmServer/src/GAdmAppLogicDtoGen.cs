/*
 * Adds typed access to a DTO's data states on top of the base application logic, along with
 * validation entry points, lookup queries, external-identifier storage and transaction-protocol
 * writing. Original loads lazily from the database in update or view mode, while Current, Future
 * and Changed cast the base class's DTO states. Each CheckValue overload runs field validation
 * first and then the form's validation rules, which see both old.* and new.* values.
 * SaveToTransakcniProtokol and DbCheckLic05 turn value differences or stored-procedure outputs
 * into GTransactionProtocol entries. Any table or column name built into SQL text passes through
 * CheckSqlIdentifier, and values are bound as parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Trida GAdmAppLogicDto - Logika pro komunikaci s databazi
    /// </summary>
    public class GAdmAppLogicDtoGen<TDto> : GAdmAppLogicDto where TDto: class, IGDto, new()
    {
        /// <summary>The enum types of a column's values, by column (GGinvadi names aktivita's).</summary>
        protected readonly Dictionary<string, Type[]> _Enums = new Dictionary<string, Type[]>();

        /// <summary>
        /// Prazdny konstruktor kvuli kodu generovanemu T4,
        /// </summary>
        protected GAdmAppLogicDtoGen()
            : base(new TDto())
        {
        }

        /// <summary>
        /// konstruktor bez vazby na aplikacni server (pouziti - pro testy)
        /// </summary>
        public GAdmAppLogicDtoGen(GDatabase database)
            : base(new TDto(), database)
        {
        }

        /// <summary>
        /// Konstruktor volany z aplikacniho serveru
        /// </summary>
        public GAdmAppLogicDtoGen(GServerContext serverContext, GDatabase database = null)
            : base(new TDto(), serverContext, database)
        {
        }

        /// <summary>
        /// Konstruktor volany z logiky tohoto serveru (parent logic)
        /// </summary>
        public GAdmAppLogicDtoGen(GAppLogic parentServer)
            : base(new TDto(), parentServer)
        {
        }

        /// <summary>
        /// Konstruktor se specialni tridou v paremetru.
        /// Pouziva se na request inbound, request outbound, apod.
        /// </summary>
        protected GAdmAppLogicDtoGen(TDto a_dto)
            : base(a_dto)
        {
        }

        /// <summary>
        /// konstruktor se specialni tridou v paremetru.
        /// Pouziva se na request inbound, request outbound, apod.
        /// </summary>
        public GAdmAppLogicDtoGen(TDto a_dto, GDatabase database)
            : base(a_dto, database)
        {
        }

        /// <summary>
        /// konstruktor se specialni tridou v paremetru.
        /// Pouziva se na request inbound, request outbound, apod
        /// </summary>
        public GAdmAppLogicDtoGen(TDto a_dto, GServerContext serverContext, GDatabase database = null)
            : base(a_dto, serverContext, database)
        {
        }

        /// <summary>
        /// Implicitni konverze na aktualni (puvodni) data (Original)
        /// </summary>
        public static implicit operator GAdmAppLogicDtoGen<TDto>(TDto a_dto) => new GAdmAppLogicDtoGen<TDto>(a_dto); 

        /// <summary>
        /// Puvodni (originalni) data
        /// </summary>
        /// <value></value>
        public TDto Original
        {
            // The row loads at most once per instance: a later access finds _dto_orig non-null and
            // skips the load.
            get
            {
                // The load runs only in update or view mode. In any other mode, insert included,
                // the cast returns _dto_orig as it is, null included.
                if (_dto_orig == null && (this.Rezim == GRezimObjEnum.update || this.Rezim == GRezimObjEnum.view))
                    this.DbLoadOrig();
                // Callers must expect null here, as ValidateValidationRules does.
                return (TDto) _dto_orig;
            }
        }
        
        /// <summary>
        /// Alias for DataTransferObject - dto
        /// </summary>
        public TDto Current => (TDto) _dto;

        /// <summary>
        /// Future (new) values from Editor
        /// </summary>
        public TDto Future => (TDto) GetNewDto();

        /// <summary>
        /// Pouze zmenene sloupce v predavanem objektu (Edit).
        /// </summary>
        public TDto Changed => (TDto) GetChangedDto();

        /// <summary>
        /// Validace podminky v definici formulare ve validacnim pravidle.
        /// </summary>
        /// <param name="a_ValidationErrorCode">Chybova promenna, pokud je null, berou se hodnoty z validacniho pravidla.</param>
        /// <param name="a_insert">Rezim predavaneho objektu true Insert / false Edit.</param>
        public void ValidateValidationRules(int? a_ValidationErrorCode, Boolean a_insert)
        {
            // Builds the variable set for rule evaluation. A column nazev, for example, yields
            // old.nazev from the original and new.nazev from the future values.
            GDbTypeDictionary values = new GDbTypeDictionary();

            // With no original, such as in insert mode where Original never loads, only new.*
            // entries go in.
            if (this.Original != null)
                foreach (var pair in this.Original.GetValues())
                    values.Add("old." + pair.Key, pair.Value);
            // Future calls GetNewDto on every access, so it is read once here and the same
            // dictionary feeds both the prefixed copies and the bare value set.
            GDbTypeDictionary values2 = this.Future.GetValues();
            foreach (var pair1 in values2)
                values.Add("new." + pair1.Key, pair1.Value);
            // The rules get the bare future values and the combined old./new. set, so a rule can
            // compare a column before and after the edit.
            ValidationRules.Validate(a_ValidationErrorCode, a_insert, values2, values);
        }

        /// <summary>
        /// Leaves the error code null, so each rule's own code is used.
        /// </summary>
        public void ValidateValidationRules(Boolean a_insert)
        {
            ValidateValidationRules(null, a_insert);
        }

        public void ValidateValidationRules()
        {
            // Only insert counts as insert; update, view and any other mode validate as an edit.
            var insert = this.Rezim == GRezimObjEnum.insert;
            ValidateValidationRules(insert);
        }

        /// <summary>
        /// Keeps the caller's error code and derives the mode from Rezim.
        /// </summary>
        public void ValidateValidationRules(int? a_ValidationErrorCode)
        {
            var insert = this.Rezim == GRezimObjEnum.insert;
            ValidateValidationRules(a_ValidationErrorCode, insert);
        }

        /// <summary>
        /// Obecna kontrola hodnot v objektu z klienta.
        /// </summary>
        /// <param name="a_insert">Rezim predavaneho objektu true Insert / false Edit.</param>
        public override void CheckValue(Boolean a_insert)
        {
            // Field-level validation of the DTO runs before the form's validation rules.
            this.TryValidate(a_insert);
            this.ValidateValidationRules();
        }
        /// <summary>
        /// Obecna kontrola hodnot v objektu z klienta.
        /// </summary>
        /// <param name="a_ValidationErrorCode">Chybova promenna, pokud je null, berou se hodnoty z validacniho pravidla.</param>
        /// <param name="a_insert">Rezim predavaneho objektu true Insert / false Edit.</param>
        public override void CheckValue(int? a_ValidationErrorCode, Boolean a_insert)
        {
            // Same order as the other override, with the caller's error code passed on to the rule
            // check.
            this.TryValidate(a_insert);
            this.ValidateValidationRules(a_ValidationErrorCode);
        }

        /// <summary>
        /// Obecna kontrola hodnot v objektu z klienta.
        /// </summary>
        public virtual void CheckValue()
        {
            // CheckValue(bool) is an override and is virtually dispatched, so a subclass that
            // overrides it also changes this path.
            var insert = this.Rezim == GRezimObjEnum.insert;
            this.CheckValue(insert);
        }

        /// <summary>
        /// Obecna kontrola hodnot v objektu z klienta.
        /// </summary>
        /// <param name="a_ValidationErrorCode">Chybova promenna, pokud je null, berou se hodnoty z validacniho pravidla.</param>
        public virtual void CheckValue(int? a_ValidationErrorCode)
        {
            // Derives insert from Rezim and dispatches to the two-argument override.
            var insert = this.Rezim == GRezimObjEnum.insert;
            this.CheckValue(a_ValidationErrorCode, insert);
        }

        /// <summary>
        /// Delegates to the current DTO. Original and Future are not touched.
        /// </summary>
        public virtual void TruncateValues()
        {
            _dto.TruncateValues();
        }

        /// <summary>
        /// Reads nazev_rf from vas.ginsfun for the key. A null, empty or whitespace key skips the
        /// query and returns an empty string, not GString.Null.
        /// </summary>
        protected GString GetGinsfunTxt(GString ixs)
        {
            string res = "";
            if (!ixs.IsNullOrEmptyOrWhiteSpaceValue())
                res = this.Database.DbSelectGString(33000990,"SELECT nazev_rf FROM vas.ginsfun WHERE ixs_fun = :ixs_fun"
                                                    ,new {ixs_fun =  ixs}); 
            return res;
        }
        /// <summary>
        /// The table and key-column names are spliced into the SQL text only after
        /// CheckSqlIdentifier accepts them. The key value is bound to the ? placeholder.
        /// </summary>
        protected GString GetIcoObj(GString ixs, GString tableName, GString ixsName)
        {
            GString res = this.Database.DbSelectGStringQm(33000490,
                                                    $"SELECT ico FROM vas.{CheckSqlIdentifier(tableName)} WHERE {CheckSqlIdentifier(ixsName)} = ?", 
                                                    new IGDbType[] { ixs });
            // A found value is trimmed, so "  ABC " becomes "ABC". GString.Null becomes an empty
            // GString, so callers never get Null.
            if (!(res == GString.Null))
                return res.Trim();
            return new GString("");
        }
        /// <summary>
        /// Returns true when vas.gincobj has at least one row for the given object type, or for
        /// this logic's own typ_obj when none is given.
        /// </summary>
        protected GBoolean ExistIdObjektu(GGincobjEnumShort typObj = null)
        {
            int result = 0;
            if (typObj == null)
            {
                // Both branches run the same SQL with their own query identifier. Only the source
                // of the bound type differs.
                result = this.Database.DbSelectCount(33000909,
                                                    "SELECT COUNT(typ_obj) FROM vas.gincobj WHERE typ_obj = :typ_obj", 
                                                    new { typ_obj = this.typ_obj.Value  }); 
            }
            else
            {
                result = this.Database.DbSelectCount(33050047,
                                                    "SELECT COUNT(typ_obj) FROM vas.gincobj WHERE typ_obj = :typ_obj", 
                                                    new { typ_obj = typObj.Value   }); 
            }

            // When no row exists, an info message names the value and table name of whichever type
            // was checked.
            if (result == 0) 
                this.Log.Info(true, GResources.GetResourceText(33000285), typObj == null ? this.typ_obj.Value : typObj.Value, typObj == null ? this.typ_obj.STabName : typObj.STabName);
            return result > 0;
        }
        /// <summary>
        /// Runs the license-check stored procedure inside a Ginis scope and an SP transaction. Its
        /// output flags decide whether a protocol entry is written and whether a non-fatal error is
        /// raised; the error comes only after the protocol write.
        /// </summary>
        protected void DbCheckLic05(GString ixs_usr, GString nazev)
        {
            using (GGinisScope scope = this.GetGinisScope())
            {
                GDatabase db = scope.Database;
                gspg_admchecklic05 sp = new gspg_admchecklic05(db);
                try {
                    // The transaction is opened with the session's log number and a fixed
                    // transaction name. Disposal at the end of the using block ends it on every
                    // path.
                    using (GDbSpTr transaction = new GDbSpTr(db, this.SessionInfo.LogPorCislo, "tordafen_admchecklic05"))
                    {
                        // The procedure takes a constant 1 and the user key as inputs.
                        sp.SetInParams((GInt16)1, ixs_usr);
                        sp.Execute();
                        GNonFatalException nonFatalException = null;
                        string transactionResourceName = null;
                        int transactionPocetZmenaChange = -1;
                        // Violation, count changed and a positive delta: the non-fatal error
                        // carries both the violation text and the count-change text.
                        if (sp.o_je_poruseni == (GInt32)1 && sp.o_byla_zmena_poctu == (GInt32)1 && sp.o_delta > (GInt32)0)
                        {
                            nonFatalException = new GNonFatalException(33000815, 33000243, sp.o_poruseni_txt, sp.o_zmena_poctu_txt);
                            transactionResourceName = GResources.GetResourceText(33000245);
                            transactionPocetZmenaChange = -1;
                        }
                        else if (sp.o_je_poruseni == (GInt32)1 && sp.o_delta >= (GInt32)0)
                        {
                            // Reached for any remaining violation with delta zero or above, for
                            // example violation, no count change and delta 5. Only the violation
                            // text is reported.
                            nonFatalException = new GNonFatalException(33000816, 33000244, sp.o_poruseni_txt);
                            transactionResourceName = GResources.GetResourceText(33000245);
                            transactionPocetZmenaChange = -1;
                        }
                        else if (sp.o_je_poruseni == (GInt32)1 && sp.o_byla_zmena_poctu == (GInt32)1 && sp.o_delta < (GInt32)0)
                        {
                            // Violation with count change and a negative delta: no exception, and
                            // the protocol change value becomes 0.
                            transactionResourceName = GResources.GetResourceText(33000246);
                            transactionPocetZmenaChange = 0;
                        }
                        else if (sp.o_byla_zmena_poctu == (GInt32)1)
                        {
                            // Count change without violation: the change value 1 later also
                            // selects the alternate transaction name.
                            transactionResourceName = GResources.GetResourceText(33000247);
                            transactionPocetZmenaChange = 1;
                        }
                        // The default name holds unless the change value is 1. A violation with a
                        // negative delta and no count change matches no branch, so the resource
                        // name stays null and the change value stays -1.
                        string nameTransaction = GResources.GetResourceText(33000248);
                        if (transactionPocetZmenaChange == 1)
                            nameTransaction = GResources.GetResourceText(33000249);
                        // The protocol is written whenever the count changed or a violation
                        // occurred, including that unmatched combination.
                        if (sp.o_byla_zmena_poctu == (GInt32)1 || sp.o_je_poruseni == (GInt32)1)
                        {
                            // The first three items hold the license source with the chosen
                            // resource text, the object type with type code 2, and the object's
                            // key with the supplied name.
                            List<GTransactionProtocolItem> items = new List<GTransactionProtocolItem>()
                            {
                                new GTransactionProtocolItem((GString)"vas.ginslic.load()",(GString)GResources.GetResourceText(33000250),(GString)transactionResourceName,(GString)transactionResourceName
                                ),
                                new GTransactionProtocolItem((GString)"subj_editace",(GString)GResources.GetResourceText(33000251),(GString)(this.typ_obj.Value.ToString()),(GString)this.typ_obj.ValueTxt,(GInt16)2),
                                new GTransactionProtocolItem((GString)"subj_editace",(GString)GResources.GetResourceText(33000252),(GString)this.GetSxs(),nazev)
                            };
                            // o_zmena_poctu_txt is split on single spaces and blank pieces are
                            // dropped, so one item's text cannot contain a space.
                            GTransactionProtocolItem[] zmenaPoctuPole = sp.o_zmena_poctu_txt.BaseValue.Split(' ')
                                                                  .Where(c => !String.IsNullOrWhiteSpace(c)).Select(item =>
                                                                  {
                                                                      // Each token is read as an 8-character prefix, one
                                                                      // separator character and a text ending in one extra
                                                                      // character. "AAAAAAAA-xyz;" gives the prefix
                                                                      // "AAAAAAAA" and the text "xyz".
                                                                      string datum = item.Substring(0, 8);
                                                                      string txt = item.Substring(9);
                                                                      // A token shorter than 10 characters makes Substring
                                                                      // or Remove throw. The generic catch then wraps that
                                                                      // as a GException with code 33000802.
                                                                      txt = txt.Remove(txt.Length - 1, 1);
                                                                      // The item key embeds the 8-character prefix, as in
                                                                      // vas.gincfaz.faze[AAAAAAAA].
                                                                      return new GTransactionProtocolItem((GString)("vas.gincfaz.faze[" + datum + "]"), (GString)datum, (GString)txt,
                                                                             (GString)txt);
                                                                  }).ToArray();
                            foreach (var pole in zmenaPoctuPole)
                            {
                                items.Add(pole);
                            }
                            // The entry uses a fixed event name and category 13501, together with
                            // the change value worked out above.
                            GTransactionProtocol serverTransactionProtocol = CreateServer<GTransactionProtocol>();
                            serverTransactionProtocol.Write(new GString("Gin.gincfaz.pocet_adm.changed"), new GString(nameTransaction), 13501, (GInt16)0, new GInt16(transactionPocetZmenaChange), this.typ_obj.Value, this.GetSxs(), new GString(""), items.ToArray(), true
                                );
                        }

                        // The non-fatal error is thrown only after the protocol write, so the
                        // violation is recorded before the caller sees it. scope.Complete is then
                        // skipped.
                        if (nonFatalException != null)
                        {
                            throw nonFatalException;
                        }
                    }
                }                    
                catch (Telvovio.General.GNonFatalException) { throw; }
                catch (Telvovio.Support.Database.GDBException) { throw; }
                catch (Exception e) when (Telvovio.Support.Database.GDBException.IsSqlError(e)) { throw new Telvovio.Support.Database.GDBException(33000800, 21300300, e, e.Message); }
                catch (Exception x)
                {
                    // Non-fatal and database exceptions pass through unchanged, and SQL errors
                    // become GDBException. Anything else lands here: a GNonFatalSplException is
                    // wrapped with its user error text, and any other exception with its message.
                    GException exception;
                    GNonFatalSplException nonFatalSplException = x as GNonFatalSplException;
                    if (nonFatalSplException != null)
                    {
                        exception = new GException(33000801, 21300300, nonFatalSplException, nonFatalSplException.UserErrorText);
                    }
                    else
                    {
                        exception = new GException(33000802, 21300300, x, x.Message);
                    }

                    throw exception;
                }

                // Reached only when nothing was thrown, so an error path never completes the
                // scope.
                scope.Complete();
            }
        }
        /// <summary>
        /// Metoda pro naplneni externich identifikatoru.
        /// </summary>
        /// <param name="ixs_int">Interní identifikátor.</param>
        /// <returns>Seznam nactenych externich identifikatoru.</returns>
        public GExterniIdentifikaceDto[] GetExterniIdentifikace(GString ixs_int)
        {
            // External identifiers are stored per segment, so a type without IdSeg is rejected
            // before any query.
            if (typ_obj.IdSeg.IsNullOrWhiteSpace())
                throw new GNonFatalException(33000899, 33000278);

            // Matches the internal key and segment and leaves out rows with aktivita 900, the
            // value SetExterniIdentifikace writes when it deactivates rows.
            GWhereBuilder whereBuilder = new GWhereBuilder(
                new GWhere("intddav.id_int", OperatorEnum.Equals, ixs_int),
                new GWhere("intddav.id_seg", OperatorEnum.Equals, new GString(typ_obj.IdSeg)),
                new GWhere("intddav.aktivita", OperatorEnum.Different, new GInt16(900))
                );

            // For object type 130, rows with either of the two listed ixs_ext values are also left
            // out.
            if (typ_obj.Value == 130)
            {
                whereBuilder.Add(new GWhere("intddav.ixs_ext", OperatorEnum.Different, new GString("0000AIE000BN")));
                whereBuilder.Add(new GWhere("intddav.ixs_ext", OperatorEnum.Different, new GString("0000AIE000AS")));
            }

            // Both joins are left joins, so a row with no name in intsext or no text in gincakt
            // still comes back, with those columns null.
            GSelectBuilder selectBuilder = new GSelectBuilder()
                .Add("intddav.ixs_ext")
                .Add("intsext.nazev", "ixs_ext_txt")
                .Add("intddav.id_seg")
                .Add("intddav.id_ext")
                .Add("intddav.id_int")
                .Add("intddav.aktivita")
                .Add("gincakt.aktivita_txt", "aktivita_txt")

                .From("vas.intddav intddav")
                .LeftJoin("vas.intsext intsext", "intddav.ixs_ext = intsext.ixs_ext")
                .LeftJoin("vas.gincakt gincakt", "intddav.aktivita = gincakt.aktivita")
                .Where(whereBuilder);

            // The aliases give the joined columns the names ixs_ext_txt and aktivita_txt in the
            // result.
            var externiIdentifikatory = FillDto<GExterniIdentifikaceDto>(selectBuilder);
            return externiIdentifikatory.ToArray();
        }

        /// <summary>
        /// Metoda pro zaznamenani externich identifikatoru.
        /// </summary>
        /// <param name="externiIdentifikatory">Externí identifikátory.</param>
        /// <param name="ixs_int">Interní identifikátor.</param>
        public void SetExterniIdentifikace(GExterniIdentifikaceDto[] externiIdentifikatory, GString ixs_int, bool automaticSave = false)
        {
            // Writes happen only when the database parameter adm_rp_ediextid is 1 or when
            // automaticSave is true. Otherwise only an info message is logged and nothing changes.
            if (this.ServerContext.GetConfiguration().GetDatabaseParameter("adm_rp_ediextid", 0) == 1 || automaticSave)
            {
                // Checked before any write, as in GetExterniIdentifikace.
                if (typ_obj.IdSeg.IsNullOrWhiteSpace())
                    throw new GNonFatalException(33000898, 33000278);

                // A duplicate ixs_ext in the input rejects the whole call before any row changes.
                if (externiIdentifikatory != null && GAdmUtils.IsDuplicitiesOnList(externiIdentifikatory.Select(item => item.ixs_ext).ToList()))
                    throw new GNonFatalException(33000901, 33000280);

                // A null array leaves every stored row untouched. An empty array still deactivates
                // all rows for the object and inserts nothing.
                if (externiIdentifikatory != null)
                {
                    // Sets aktivita to 900 on every row of this object and segment. For type 130,
                    // rows with ixs_ext "0000AIE000BN" keep their activity, and the upserts below
                    // then reactivate the listed ones.
                    if (typ_obj.Value == 130)
                        this.Sql.DbCommand(33000897,
                                            "UPDATE vas.intddav SET aktivita = :aktivita WHERE id_int = :id_int AND id_seg = :id_seg AND ixs_ext <> :ixs_ext",
                                            new { aktivita = 900, id_seg = typ_obj.IdSeg, id_int = ixs_int, ixs_ext = "0000AIE000BN" }
                                          );
                    else
                        this.Sql.DbCommand(33000941,
                                                "UPDATE vas.intddav SET aktivita = :aktivita WHERE id_int = :id_int AND id_seg = :id_seg",
                                                new { aktivita = 900, id_seg = typ_obj.IdSeg, id_int = ixs_int }
                                              );

                    // Each listed identifier is looked up by internal key, segment and ixs_ext so
                    // that an existing row's s_gener and priz_log survive the upsert.
                    foreach (var externiIdentifikator in externiIdentifikatory)
                    {
                        var intddav = FillDto<GIntddavDto>(new GSelectBuilder()
                            .Add("ixs_ext")
                            .Add("id_seg")
                            .Add("id_ext")
                            .Add("id_int")
                            .Add("s_gener")
                            .Add("priz_log")
                            .From("vas.intddav")
                            .Where(
                                new GWhereBuilder(
                                            new GWhere("intddav.id_int", OperatorEnum.Equals, ixs_int),
                                            new GWhere("intddav.id_seg", OperatorEnum.Equals, new GString(typ_obj.IdSeg)),
                                            new GWhere("intddav.ixs_ext", OperatorEnum.Equals, externiIdentifikator.ixs_ext)
                                            )
                                    )
                         );
                        // A row that does not exist yet gets 0 for both s_gener and priz_log.
                        GInt16 s_gener = 0, priz_log = 0;
                        if (intddav.Count > 0)
                        {
                            s_gener = intddav[0].s_gener;
                            priz_log = intddav[0].priz_log;
                        }

                        // The upsert keys on ixs_ext, id_seg and id_ext. A missing aktivita
                        // becomes 100, so listed rows deactivated above come back active, while
                        // unlisted ones stay at 900.
                        new GInsertUpdateBuilder()
                                                    .AddKey("ixs_ext"       , externiIdentifikator.ixs_ext)
                                                    .AddKey("id_seg"        , new GString(typ_obj.IdSeg))
                                                    .AddKey("id_ext"        , externiIdentifikator.id_ext)
                                                    .Add("id_int"           , ixs_int)
                                                    .Add("s_gener"          , s_gener)
                                                    .Add("priz_log"         , priz_log)
                                                    .Add("aktivita"         , externiIdentifikator.aktivita ?? (GInt16)(short)100)
                                                    .RunInsertOrUpdate(this.Database, "vas.intddav", true);
                    }
                }
            }
            else
            {
                Log.Info("Nemáte oprávnění editovat externí identifikace.");
            }
        }

        /// <summary>
        /// Writes one protocol entry for the current insert or update, but only when event category
        /// ktg_evn exists. Otherwise it logs and writes nothing.
        /// </summary>
        public void SaveToTransakcniProtokol(GDbTypeDictionary newItem, GDbTypeDictionary origItem, GInt32 ktg_evn, params string[] nazev)
        {
            if (this.CheckExistKtgEvn(ktg_evn) == true)
            {
                List<GTransactionProtocolItem> items = new List<GTransactionProtocolItem>();
                Dictionary<string, string> names = new Dictionary<string, string>();
                Dictionary<string, string> namesClone = new Dictionary<string, string>();
                // The caller's dictionaries get an added aktivita_txt entry, and origItem gets it
                // only in update mode. An aktivita outside 100, 300, 500, 600 and 900 makes the
                // Dictionary indexer throw KeyNotFoundException.
                Dictionary<int, string> slovnikAktivita = GetSlovnikAktivita();
                if (newItem.ContainsKey("aktivita"))
                    newItem.Add("aktivita_txt", slovnikAktivita[(GInt16)newItem["aktivita"]]);
                if (this.Rezim == GRezimObjEnum.update && origItem.ContainsKey("aktivita"))
                    origItem.Add("aktivita_txt", slovnikAktivita[(GInt16)origItem["aktivita"]]);

                // Makes sure that, in update mode, the first entry of newItem in enumeration order
                // is logged exactly once.
                bool isPk = false;
                foreach (var item in newItem)
                {
                    // A label is looked up per key using the table name. The first label seen for
                    // each key is cached in namesClone, with " (txt)" appended for keys ending in
                    // _txt.
                    string name = GDataFieldResx.GetResxText(item.Key, names, "", this.typ_obj.STabName);
                    if (!namesClone.ContainsKey(item.Key))
                    {
                        if (item.Key.EndsWith("_txt"))
                            name += " (txt)";
                        namesClone.Add(item.Key, name);
                    }
                    // Insert logs every column with its current value, except zmenu_prov and
                    // dat_zmena.
                    if (this.Rezim == GRezimObjEnum.insert)
                    {
                        if (item.Key != "zmenu_prov" && item.Key != "dat_zmena")
                            items.Add(new GTransactionProtocolItem((GString)item.Key,
                                                                    (GString)namesClone[item.Key], (GString)item.Value.ToString(),
                                                                      GetValueTxt(item.Value), GetGincdat(item.Value)
                                                                  )
                                      );
                    }
                    else
                    {
                        // The first enumerated entry is logged whether or not it changed.
                        if (!isPk)
                        {
                            this.GetPkValues();
                            items.Add(new GTransactionProtocolItem((GString)item.Key,
                                                              (GString)namesClone[item.Key], (GString)item.Value.ToString(),
                                                              GetValueTxt(item.Value), GetGincdat(item.Value)
                                                          )
                                      );
                            isPk = true;
                        }

                        // Keys listed in nazev are logged with their current value in every update
                        // entry, changed or not.
                        if (nazev.Contains(item.Key))
                        {
                            items.Add(new GTransactionProtocolItem((GString)item.Key,
                                                              (GString)namesClone[item.Key], (GString)item.Value.ToString(),
                                                              GetValueTxt(item.Value), GetGincdat(item.Value)));
                        }


                        // zmenu_prov_txt is skipped only here, in the update branch.
                        if (item.Key != "zmenu_prov" && item.Key != "dat_zmena" && item.Key != "zmenu_prov_txt")
                        {
                            // Values compare as trimmed strings, and a key missing from origItem
                            // compares as "". New "abc " against original "abc" logs nothing,
                            // while new "5" against a missing original logs a pair.
                            if ((new GString(item.Value.ToString().Trim())
                                != new GString(((origItem.GetValueOrDefault(item.Key))?.ToString() ?? "").Trim())
                                    )
                                )
                            {
                                // The _old item holds the original value and its label gets a
                                // resource suffix in brackets. Its type code comes from the new
                                // value, as for the _new item.
                                items.Add(new GTransactionProtocolItem((GString)(item.Key + "_old")
                                    , (GString)(namesClone[item.Key] + " [" + GResources.GetResourceText(33000302)
                                        + "]"), (GString)((origItem.GetValueOrDefault(item.Key))?.ToString() ?? "")
                                    , GetValueTxt((origItem.GetValueOrDefault(item.Key)) ?? new GString("")), GetGincdat(item.Value)
                                  ));
                                items.Add(new GTransactionProtocolItem((GString)(item.Key + "_new")
                                          , (GString)namesClone[item.Key], (GString)item.Value.ToString()
                                          ,GetValueTxt(item.Value), GetGincdat(item.Value)
                                          ));
                            }
                        }
                    }
                }
                // The entry is written even when no item was collected. Its title combines the
                // type's text with the insert or update resource text.
                GTransactionProtocol serverTransactionProtocol = CreateServer<GTransactionProtocol>();
                serverTransactionProtocol.Write(new GString(this.GetSxs()), new GString(this.typ_obj.ValueTxt + " - "
                    + GResources.GetResourceText(this.Rezim == GRezimObjEnum.insert ? 33000303 : 33000304)), ktg_evn, (GInt16)0, (GInt16)1, this.typ_obj.Value, this.GetSxs(),
                    this.typ_obj.STabName, items.ToArray());
            }
            else
                this.Log.Info(true,
                    "Nenalezena kategorie události [{0}], nebylo zapsáno do transakčního protokolu.", ktg_evn);
        }

        /// <summary>
        /// Built fresh on every call. It maps the five activity codes to resource texts.
        /// </summary>
        private Dictionary<int, string> GetSlovnikAktivita()
        {
            return new Dictionary<int, string>()
            {
                {
                   100,
                   GResources.GetResourceText(33000297)
                },
                {
                   300,
                   GResources.GetResourceText(33000298)
                },
                {
                   500,
                   GResources.GetResourceText(33000299)
                },
                {
                   600,
                   GResources.GetResourceText(33000300)
                },
                {
                   900,
                   GResources.GetResourceText(33000301)
                }
            };
        }

        /// <summary>
        /// True when vas.gincevn has at least one row for the category.
        /// </summary>
        protected GBoolean CheckExistKtgEvn(GInt32 ktg_evn)
        {
            return this.Database.DbSelectCount(33000932,
                "SELECT COUNT(ktg_evn) FROM vas.gincevn WHERE ktg_evn = :ktg_evn", new { ktg_evn }
                ) > 0;
        }

        /// <summary>
        /// Same lookup shape as GetGinsfunTxt, but a blank key returns GString.Null instead of an
        /// empty string.
        /// </summary>
        protected GString GetZmenuProvTxt(GString ixs_zmp)
        {
            if (!ixs_zmp.IsNullOrEmptyOrWhiteSpaceValue())
                return this.Database.DbSelectGString(33000933,
                        "SELECT nazev_rf FROM vas.ginszmp WHERE ixs_zmp = :ixs_zmp",
                        new { ixs_zmp }
                        );
            return GString.Null;
        }

        /// <summary>
        /// Dates print day first, such as 31.12.2000 for a GDate. Every other type uses its own
        /// ToString, so a null value would throw, which is why missing originals are passed as an
        /// empty GString.
        /// </summary>
        private GString GetValueTxt(IGDbType value)
        {
            if (value is GDateTime)
                return (GString)((GDateTime)value).ToString("dd.MM.yyyy HH:mm:ss");
            if (value is GDate)
                return (GString)((GDate)value).ToString("dd.MM.yyyy");
            return (GString)value.ToString();
        }

        /// <summary>
        /// Gives the type code stored with each protocol item: 1 for text, 2 for any integer width,
        /// 3 for date-time, 4 for date, 5 for decimal and 0 for anything else.
        /// </summary>
        private GInt16 GetGincdat(IGDbType value)
        {
            if (value is GString)
                return (GInt16)1;
            if (value is GInt16 ||
                value is GInt32 ||
                value is GInt64
                )
                return (GInt16)2;
            if (value is GDateTime)
                return (GInt16)3;
            if (value is GDate)
                return (GInt16)4;
            if (value is GDecimal)
                return (GInt16)5;
            return (GInt16)0;
        }

        /// <summary>
        /// Reads a text column from any vas table by a key column. All three names pass
        /// CheckSqlIdentifier and the value is bound. A blank value returns an empty GString
        /// without a query.
        /// </summary>
        protected GString GetHodnotaZCiselniku(GString selectColumnTxt, GString selectColumn, GString tableName, IGDbType value)
        {
            if (!value.IsNullOrEmptyOrWhiteSpaceValue())
                return this.Database.DbSelectGStringQm(33050005, $"SELECT {CheckSqlIdentifier(selectColumnTxt)} FROM vas.{CheckSqlIdentifier(tableName)} WHERE {CheckSqlIdentifier(selectColumn)} = ?"
                        , new IGDbType[] { value }
                        );
            return new GString("");
        }

        /// <summary>
        /// Accepts a letter or underscore followed by letters, digits, underscores or dots, so
        /// "tab_1.col" passes while "1tab" or a name with a space throws ArgumentException. Empty
        /// text fails too, because the pattern needs at least one character.
        /// </summary>
        private static string CheckSqlIdentifier(GString identifier)
        {
            string text = Convert.ToString(identifier);
            if (text == null || !Regex.IsMatch(text, @"^[A-Za-z_][A-Za-z0-9_.]*$"))
                throw new ArgumentException("Invalid SQL identifier.", nameof(identifier));
            return text;
        }

        /// <summary>
        /// Returns a_value cast to T only when its runtime type equals that of nullValue exactly; a
        /// subtype does not match and throws GNotImplementedException. Both arguments must be
        /// non-null, since GetType is called on each.
        /// </summary>
        protected T SetValueExtProperty<T>(IGDbType a_value, T nullValue) where T : IGDbType
        {
            T result = nullValue;
            if (a_value.GetType() == result.GetType())
                result = (T)a_value;
            else
                throw new GNotImplementedException(33050007, 21300152, a_value.GetType().ToString());
            return result;
        }

        /// <summary>
        /// Reads the named property through GetValueExt and stores it under the same name with Set,
        /// so an existing entry is overwritten rather than duplicated.
        /// </summary>
        protected void GetValueExtSpecial(string propertyName, GDbTypeDictionary values)
        {
            IGDbType a_value = null, value;
            this.GetValueExt(propertyName, out a_value);
            value = a_value;
            values.Set(propertyName, value);
        }
    }
}
