/*
 * Maps one wflsfsk row onto a GWflsfskDto and saves it. DbSave trims the values and picks insert
 * or update from whether ixs_fsk is empty. It then fills defaults and audit fields, validates,
 * writes the row, and mirrors it into ginsfor and ginhobj. The constructor registers validation
 * rules and disables optional columns when the database version checks fail; the same checks later
 * decide which columns the item methods read and write. Further methods replace the form's items
 * in gindfor and its mapped rows in ssldfor and gindpro, and read both back, all keyed by the
 * current ixs_fsk. The rest is a column catalogue in parallel static arrays, plus name-based
 * get/set switches that move values in and out of the DTO.
 */
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Business object for one wflsfsk row. The typed properties below read and write the DTO held
    /// by the base class, and the IGDtoControler members expose the static column catalogue that
    /// the generic truncation and value-copy code walks by index.
    /// </summary>
    public class GWflsfsk : GAdmAppLogicDtoGen<GWflsfskDto>, IGDtoControler
    {
        /// <summary>
        /// Casts the base class's _dto on every access, so all typed properties share that single
        /// DTO instance. A DTO of any other type would make the cast throw.
        /// </summary>
        private GWflsfskDto wflsfsk
        {
            get { return (GWflsfskDto)_dto; }
        }

        /// <summary>
        /// Original-value DTO from the base class. DbSave_ginhobj falls back to it when a current
        /// field is a null reference; on the update path DbSave calls DbLoadOrig before that point.
        /// </summary>
        private GWflsfskDto wflsfsk_orig
        {
            get { return (GWflsfskDto)_dto_orig; }
        }

        /// <summary>
        /// Vytvoří novou instanci GWflsfsk
        /// </summary>
        public GWflsfsk()
        {
            // Each optional column whose version check fails goes to AddDisabledColumn. The same
            // three checks gate the reference rules at the end of this constructor, so a disabled
            // column also gets no reference validation.
            if (IsPovolenaSlozka() == false)
            {
                AddDisabledColumn("ixs_slo");
            }
            if (IsPovolenaDolozka() == false)
            {
                AddDisabledColumn("ixs_fsk_do");
            }
            if (IsPovolenaPrilohaXml() == false)
            {
                AddDisabledColumn("priz_xml_pril_pod");
            }
            // typ_obj must be assigned before the rules below, because the first rule takes it as
            // its argument. DbSaveExtIntVazba later passes its IdSeg.
            typ_obj = GGincobjEnumShort.Wflsfsk;
            // validace
            ValidationRules.Add("ixs_fsk", ValidatorActionAccess, new object[] { typ_obj });
            ValidationRules.Add("ixs_fsk", ValidatorIxsNotSystemProtected, new object[] { GGincobjEnumShort.Wflsfsk.IxsNeurceno });
            // ixs_fsk is checked against the ixs_fsk column of the table named by the object
            // type's STabName.
            ValidationRules.Add("ixs_fsk", ValidatorIxsIsInDb, new object[] { GGincobjEnumShort.Wflsfsk.STabName, "ixs_fsk" });
            // aktivita gets two rules: it must belong to GGincaktEnumShort here and must be
            // non-null below. SetDefaultValue fills it on insert before validation runs.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, new object[] { typeof(GGincaktEnumShort) });
            ValidationRules.Add("typ_zarazeni", ValidatorNotNull, new object[] { });
            ValidationRules.Add("aktivita", ValidatorNotNull, new object[] { });
            // typ_zarazeni must be non-null and must exist as typ_zarazeni in wflcfsk.
            ValidationRules.Add("typ_zarazeni", ValidatorIsInDb, new object[] { "wflcfsk", "typ_zarazeni" });
            if (IsPovolenaSlozka())
            {
                // ixs_slo must exist in wflsssk.ixs_slo. This rule is registered only when
                // IsPovolenaSlozka passes, which is also the case where the column was not
                // disabled above.
                ValidationRules.Add("ixs_slo", ValidatorIsInDb, new object[] { "wflsssk", "ixs_slo" });
            }
            if (IsPovolenaDolozka())
            {
                // ixs_fsk_do must match an existing ixs_fsk in wflsfsk itself, so one record of
                // this kind refers to another record of the same kind.
                ValidationRules.Add("ixs_fsk_do", ValidatorIsInDb, new object[] { "wflsfsk", "ixs_fsk" });
            }
        }

        /// <summary>
        /// Uloží do databáze informace o formuláři
        /// </summary>
        /// <param name="a_rezim"></param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Rezim is stored on the object before anything else, so the helpers called below see
            // the mode chosen for this save.
            Rezim = a_rezim;
            // Trimming runs before the key test, so the insert/update decision and the later
            // validation both work on trimmed values.
            TrimValues();

            // Save mode resolves itself from the key. For example, a null or empty ixs_fsk becomes
            // insert and gets a freshly generated key, while any other value becomes update of
            // that row.
            if (Rezim == GRezimObjEnum.save)
            {
                if (ixs_fsk == null || ixs_fsk.IsNullOrEmpty)
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }
            // This flag is forwarded to SetComputeValue, CheckValue and DbSave_ginhobj so that
            // they know which path is running.
            bool insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // Defaults run only on insert, and they clear the key columns first, so a
                // caller-supplied ixs_fsk never survives into an insert.
                SetDefaultValue();
                SetComputeValue(insert);
                CheckValue(insert);
                // A new key is requested only after CheckValue returns, and it is assigned before
                // DbInsert and before the ginsfor/ginhobj writes that copy it.
                ixs_fsk = DbGetNewIxs();
                DbInsert();
            }
            else
            {
                // An update needs an existing row. Otherwise a GAppDataException is raised,
                // carrying the key value and the column name as message arguments.
                if (!DbTestExists())
                    throw new GAppDataException(21300606, 21300029, new string[] { (string)ixs_fsk, "ixs_fsk" });
                // The original row is loaded before the update, so DbSave_ginhobj can take nazev
                // and aktivita from it when the current DTO lacks them.
                DbLoadOrig();
                SetComputeValue(insert);
                CheckValue(insert);
                // On update the DTO keeps its ixs_fsk, and only computed audit fields change
                // before writing.
                DbUpdate();
            }
            // The companion rows are written after the main row and use the final ixs_fsk. An
            // exception in either comes after the wflsfsk row has already been written by this
            // method.
            DbSave_ginsfor();
            DbSave_ginhobj(insert);
        }


        /// <summary>
        /// Nastavi defaultni hodnoty polozek
        /// </summary>
        public override void SetDefaultValue()
        {
            // Empties the primary-key columns, so ixs_fsk is null or empty until DbSave assigns a
            // generated key.
            ClearValues(PkColumns);
            // Defaults apply only to fields without a value, so caller-supplied aktivita or
            // priz_xml_pril_pod values are kept.
            if (!aktivita.HasValue())
            {
                aktivita = GGincaktEnumShort.Aktivni;
            }
            // priz_xml_pril_pod is defaulted to 0 even when IsPovolenaPrilohaXml failed and the
            // column is disabled.
            if (!priz_xml_pril_pod.HasValue())
            {
                priz_xml_pril_pod = 0;
            }
        }

        /// <summary>
        /// Nastavi hodnoty polozek dopocitane
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            // Both audit fields are overwritten on every insert and update regardless of a_insert.
            // The change time is the current time and the changing user comes from the session's
            // IxsZmp.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// Provede kontrolni overeni hodnot na spravnost
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first. Then the rules registered in the constructor run against the
            // current column values from Future.GetValues(), with a_insert telling them which path
            // is active.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, Future.GetValues());
        }

        /// <summary>
        /// Vloží externí vazbu k formuláři od zadaného externího systému
        /// </summary>
        /// <param name="idExterni">id externího systému</param>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            // Delegates to the base overload with this record's key and the segment id of typ_obj.
            // On a new record ixs_fsk is only set after DbSave, so this is meaningful after a save
            // or load.
            DbSaveExtIntVazba(ixs_fsk, idExterni, typ_obj.IdSeg);
        }

        /// <summary>
        /// Vloží zápis do ginhobj
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            var ginhobj = new GGinhobj();
            // The ?? fallback applies per field. For example, an update whose DTO has a null nazev
            // but a set aktivita uses the stored name and the new activity.
            GString nazev = wflsfsk.nazev ?? wflsfsk_orig.nazev;
            GInt16 aktivita = wflsfsk.aktivita ?? wflsfsk_orig.aktivita;
            // aktivita is converted explicitly to short for the base overload, and the last
            // argument is an empty string.
            DbSave_ginhobj(a_insert, (short)aktivita, nazev, "");
        }

        /// <summary>
        /// Vloží záznam do ginsfor
        /// </summary>
        private void DbSave_ginsfor()
        {
            // The ginsfor row shares this record's key as ixs_for, uses a fixed typ_form of 20,
            // and copies form id, version, aktivita and nazev.
            GGinsforDto ginsforDto = new GGinsforDto
            {
                ixs_for = ixs_fsk,
                typ_form = new GInt16(20),
                form_id = eform_id,
                form_ver = eformversion,
                aktivita = aktivita,
                nazev = nazev
            };
            var ginsfor = new GGinsfor();
            ginsfor.SetValues(ginsforDto.ToGDbTypeDictionary());
            // Saved in save mode, so GGinsfor itself chooses insert or update for the shared key.
            ginsfor.DbSave(GRezimObjEnum.save);
        }

        /// <summary>
        /// Replaces every gindfor row of this form: existing rows are deleted, then each passed
        /// item is inserted. With an empty ixs_fsk nothing happens, and with an empty array the
        /// form ends up with no items.
        /// </summary>
        public void DbSavePolozkyFormulare(GGindforDto[] polozky)
        {
            if (!ixs_fsk.IsNullOrEmpty)
            {
                // The delete runs before any insert. If an item fails below, the rows already
                // deleted and inserted stay as they are; this method does no rollback of its own.
                Database.DbCommand(33000297, "DELETE FROM vas.gindfor WHERE ixs_for = :ixs_for", new { ixs_for = ixs_fsk });
                foreach (GGindforDto polozka in polozky)
                {
                    // Each item is bound to this form's key, overriding any ixs_for the caller
                    // set.
                    polozka.ixs_for = ixs_fsk;
                    // sloupec is trimmed and then must consist only of ASCII letters, digits,
                    // underscore or hyphen. For example, "col_1" passes and "col 1" throws. The *
                    // quantifier also lets an empty string pass.
                    polozka.sloupec = polozka.sloupec.Trim();
                    if (!Regex.IsMatch(polozka.sloupec, "^[A-Za-z0-9_-]*$"))
                    {
                        throw new GNonFatalException(33000300, 33000098, new object[] { polozka.sloupec });
                    }
                    // Because this form's old rows were deleted above, a hit here comes from data
                    // written after the delete, such as an earlier item of the same array matching
                    // this one.
                    if (Sql.DbTestExists(polozka))
                    {
                        throw new GNonFatalException(33000299, 33000097);
                    }
                    // Audit fields are set per item from the session and the current time, not
                    // taken from the caller.
                    polozka.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
                    polozka.dat_zmena = new GDateTimeCurrent();
                    // typ_mapovani is derived from pevna_hodnota: blank or whitespace gives 0,
                    // anything else gives 10. For example, " " gives 0 and "A" gives 10.
                    polozka.typ_mapovani = (GInt16)(polozka.pevna_hodnota.IsNullOrEmptyOrWhiteSpaceValue() ? 0 : 10);
                    // ukaz_hodnota is capped. Blank becomes an empty string, up to 254 characters
                    // is kept as is, and longer values become the first 250 characters plus "...".
                    // For example, 300 characters become 253.
                    polozka.ukaz_hodnota = polozka.ukaz_hodnota.IsNullOrEmptyOrWhiteSpaceValue()
                        ? new GString("")
                        : (polozka.ukaz_hodnota.BaseValue.Length > 254 ? new GString(polozka.ukaz_hodnota.BaseValue.Substring(0, 250) + "...") : polozka.ukaz_hodnota);
                    // When IsPovolenaPevnaHodnota fails, the column names typ_mapovani and
                    // pevna_hodnota are passed as the last argument. DbLoadPolozkyFormulare reads
                    // pevna_hodnota only under the same check.
                    Sql.DbInsert(33000298, polozka, null, IsPovolenaPevnaHodnota() ? null : "typ_mapovani,pevna_hodnota");
                }
            }
        }
        /// <summary>
        /// Rewrites the mapped items of this form. Existing ssldfor rows of the form and gindpro
        /// rows of its ixs_pro are set to aktivita 900, then each item with a matching ginsvla row
        /// is written back with aktivita 100. DbLoadMapovanePolozky reads only aktivita 100, so
        /// items not sent again drop out of the loaded list while their rows stay.
        /// </summary>
        public void DbSaveMapovanePolozky(GFormularMapovanaPolozka[] polozky)
        {
            if (!ixs_fsk.IsNullOrEmpty)
            {
                // The form must have a ginspro row. The check comes before both updates, so a
                // missing row throws before anything is changed.
                GString ixsPro = Database.DbSelectGString(33000301, "SELECT ixs_pro FROM vas.ginspro WHERE ixs_for = :ixs_for", new { ixs_for = ixs_fsk });
                if (ixsPro.IsNullOrEmpty)
                {
                    throw new GNonFatalException(33000302, 33000099);
                }
                // Existing mapping rows of this form are marked with aktivita 900 and fresh audit
                // values, not deleted.
                Database.DbCommand(33000303, "UPDATE vas.ssldfor SET dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov, aktivita = :aktivita WHERE ixs_for = :ixs_for",
                  new { dat_zmena = new GDateTimeCurrent(), zmenu_prov = ServerContext.GetSessionInfo().IxsZmp, aktivita = 900, ixs_for = ixs_fsk });
                // The gindpro rows of the same ixs_pro get the same treatment, so both tables
                // start this pass marked 900.
                Database.DbCommand(33000304, "UPDATE vas.gindpro SET dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov, aktivita = :aktivita WHERE ixs_pro = :ixs_pro",
                  new { dat_zmena = new GDateTimeCurrent(), zmenu_prov = ServerContext.GetSessionInfo().IxsZmp, aktivita = 900, ixs_pro = ixsPro });
                // Each element is cast to GSsldforDto in the foreach. An item whose ixs_vla
                // matches no ginsvla row is skipped without error and stays at 900 if it existed
                // before.
                foreach (GSsldforDto polozka in polozky)
                {
                    // Only the first matching ginsvla row is used, and only its kod_form is taken
                    // over.
                    IList<GGinsvlaDto> ginsvlaS = FillDto<GGinsvlaDto>(new GSelectBuilder()
                      .Add("ginsvla.ixs_vla")
                      .Add("ginsvla.nazev")
                      .Add("ginsvla.kod_form")
                      .From("vas.ginsvla").Where(new GWhere("ixs_vla", OperatorEnum.Equals, polozka.ixs_vla)));
                    if (ginsvlaS.Count > 0)
                    {
                        // The item's ixs_vla fills both ixs_stv and nazev. Saved in save mode, so
                        // a row marked 900 above can be written back with aktivita 100.
                        GGindproDto gindporDto = new GGindproDto
                        {
                            ixs_pro = ixsPro,
                            ixs_stv = polozka.ixs_vla,
                            nazev = polozka.ixs_vla,
                            kod_form = ginsvlaS[0].kod_form,
                            aktivita = new GInt16(100),
                            dat_zmena = new GDateTimeCurrent(),
                            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp
                        };
                        var gindpro = new GGindpro();
                        gindpro.SetValues(gindporDto.ToGDbTypeDictionary());
                        gindpro.DbSave(GRezimObjEnum.save);
                        // ssldfor is keyed by form, ixs_pro, ixs_stv and ixs_vla, with ixs_stv
                        // again taken from ixs_vla. priz_expr is fixed at 0, while vyraz and
                        // poznamka come from the item.
                        GInsertUpdateBuilder insertupdate = new GInsertUpdateBuilder()
                          .AddKey("ixs_for", ixs_fsk)
                          .AddKey("ixs_pro", ixsPro)
                          .AddKey("ixs_stv", polozka.ixs_vla)
                          .AddKey("ixs_vla", polozka.ixs_vla)
                          .Add("priz_expr", new GInt16(0))
                          .Add("vyraz", polozka.vyraz)
                          .Add("poznamka", polozka.poznamka);
                        // Od verze 8.3 se přidaly sloupce. Zde je zajištěno vložení do tabulky,
                        // i když databáze ještě není upgradována a sloupce nebudou k dispozici.
                        if (ServerContext.TestMinDbVersion(390, 3, 27, 390, 4, 6))
                        {
                            // This is the same version range under which DbLoadMapovanePolozky
                            // reads priz_import and priz_export, so writes and reads stay in step.
                            insertupdate
                                // invalidním hodnotám nastavíme defaultně true
                                .Add("priz_import", polozka.priz_import.IsNullOrEmptyOrWhiteSpaceValue() ? new GInt16(1) : polozka.priz_import)
                                .Add("priz_export", polozka.priz_export.IsNullOrEmptyOrWhiteSpaceValue() ? new GInt16(1) : polozka.priz_export);
                        }

                        // Runs an insert or update on ssldfor with the key columns added above,
                        // after adding a value of 100 through AddDZ.
                        insertupdate.AddDZ(new GInt16(100)).RunInsertOrUpdate(Database, "vas.ssldfor", true);
                    }
                }
            }
        }

        /// <summary>
        /// Reads this form's ssldfor rows with aktivita 100, which excludes rows that
        /// DbSaveMapovanePolozky left at 900. Each row is joined to ginsvla for its name and code.
        /// </summary>
        public GFormularMapovanaPolozka[] DbLoadMapovanePolozky()
        {
            GSelectBuilder<GFormularMapovanaPolozka> builder = new GSelectBuilder<GFormularMapovanaPolozka>()
              .Add("ssldfor.ixs_for")
              .Add("ssldfor.ixs_pro")
              .Add("ssldfor.ixs_stv")
              .Add("ssldfor.ixs_vla");

            // priz_import and priz_export are selected only when the database version check
            // passes, matching the write side.
            if (ServerContext.TestMinDbVersion(390, 3, 27, 390, 4, 6))
            {
                builder
                    .Add("ssldfor.priz_import")
                    .Add("ssldfor.priz_export");
            }

            builder
                .Add("ssldfor.vyraz")
                .Add("ssldfor.priz_expr")
                .Add("ssldfor.aktivita")
                .Add("ssldfor.poznamka")
                .Add("ginsvla.nazev", "ixs_vla_txt")
                .Add("ginsvla.kod")
                .From("vas.ssldfor ssldfor").LeftJoin("vas.ginsvla ginsvla", "ssldfor.ixs_vla = ginsvla.ixs_vla")
                .Where(new GWhere("ssldfor.ixs_for", OperatorEnum.Equals, ixs_fsk))
                .Where(new GWhere("ssldfor.aktivita", OperatorEnum.Equals, new GInt16(100)))
                .OrderBy("ixs_vla_txt ASC");

            return FillDto<GFormularMapovanaPolozka>(builder).ToArray();
        }

        /// <summary>
        /// Reads all gindfor rows of this form with display texts from three lookup tables. There
        /// is no aktivita filter and no ORDER BY, so the database decides the row order.
        /// </summary>
        public GFormularPolozkaDto[] DbLoadPolozkyFormulare()
        {
            GSelectBuilder<GFormularPolozkaDto> builder = new GSelectBuilder<GFormularPolozkaDto>()
              .Add("gindfor.ixs_for")
              .Add("gindfor.sloupec")
              .Add("gindfor.poznamka")
              .Add("gindfor.nazev")
              .Add("gindfor.popis")
              .Add("gindfor.priz_pouz")
              .Add("gindfor.druh_pole")
              .Add("gindfor.ukaz_hodnota")
              .Add("gindfor.priz_pole")
              .Add("gindfor.dat_typ")
              .Add("gindfor.velikost")
              .Add("gindfor.kod_form")
              .Add("gindfor.xml_xpath")
              .Add("gincdpo.druh_pole_txt")
              .Add("gincpol.priz_pole_txt")
              .Add("gincdat.dat_typ_txt");

            // pevna_hodnota is read under the same check that governs whether it is written in
            // DbSavePolozkyFormulare.
            if (IsPovolenaPevnaHodnota())
            {
                builder.Add("gindfor.pevna_hodnota");
            }
            // All lookups are left joins, so an item whose code has no lookup row is still
            // returned, with a null text.
            builder.From("vas.gindfor gindfor")
                .LeftJoin("vas.gincdpo gincdpo", "gindfor.druh_pole = gincdpo.druh_pole")
                .LeftJoin("vas.gincpol gincpol", "gindfor.priz_pole = gincpol.priz_pole")
                .LeftJoin("vas.gincdat gincdat", "gindfor.dat_typ = gincdat.dat_typ")
                .Where(new GWhere("gindfor.ixs_for", OperatorEnum.Equals, ixs_fsk));
            return FillDto<GFormularPolozkaDto>(builder).ToArray();
        }

        /// <summary>
        /// Verze serveru podporuje nastavení pevné hodnoty na položce (sloupcem pevna_hodnota)
        /// </summary>
        /// <returns>true, pokud je čas povolit převod sloupců</returns>
        private bool IsPovolenaPevnaHodnota()
        {
            // Gates pevna_hodnota and typ_mapovani in item insert and load. The result comes
            // straight from TestMinDbVersion with fixed arguments.
            return ServerContext.TestMinDbVersion(390, 3, 31, 390, 4, 7);
        }

        /// <summary>
        /// Verze serveru je minimálně 3.30 podporující složky v EF
        /// </summary>
        public bool IsPovolenaSlozka()
        {
            // Gates ixs_slo: when false, the constructor disables the column and skips its wflsssk
            // reference rule.
            return ServerContext.TestMinDbVersion(390, 3, 30, 390, 4, 7);
        }

        /// <summary>
        /// Verze serveru podporuje doložky formulářů
        /// </summary>
        public bool IsPovolenaDolozka()
        {
            // Gates ixs_fsk_do: when false, the column is disabled and its self-reference rule is
            // not registered.
            return ServerContext.TestMinDbVersion(390, 4, 35, 390, 5, 11);
        }

        /// <summary>
        /// Verze serveru je minimálně 3.58 podporující vytvoření příloh z xml dokumentu
        /// </summary>
        public bool IsPovolenaPrilohaXml()
        {
            // Gates priz_xml_pril_pod, which the constructor disables when this returns false.
            return ServerContext.TestMinDbVersion(524, 2, 72, 524, 3, 58);
        }

        #region interface IGDtoControler
        /// <summary>
        /// The IGDtoControler members return the static arrays themselves, not copies. Writing into
        /// a returned array changes it for every instance.
        /// </summary>
        public string TableName
        {
            get { return _TableName; }
        }

        /// <summary>
        /// The key consists of ixs_fsk only. GetSxsBase relies on PkColumns[0] when the object type
        /// is an ixs type.
        /// </summary>
        public string[] PkColumns
        {
            get { return _PkColumn; }
        }

        /// <summary>
        /// Column order here defines the indexes used against _ColumnType, _ColumnSize and
        /// _ColumnMandatory, and it fixes the key order returned by GetValues.
        /// </summary>
        public string[] Columns
        {
            get { return _Column; }
        }

        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }

        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }

        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }

        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }

        /// <summary>
        /// The typed properties read and write DTO fields directly. Unlike SetValue, they do no
        /// truncation and no type conversion.
        /// </summary>
        public GString ixs_fsk
        {
            get
            {
                return wflsfsk.ixs_fsk;
            }
            set
            {
                wflsfsk.ixs_fsk = value;
            }
        }

        public GString eform_id
        {
            get
            {
                return wflsfsk.eform_id;
            }
            set
            {
                wflsfsk.eform_id = value;
            }
        }

        public GString eformversion
        {
            get
            {
                return wflsfsk.eformversion;
            }
            set
            {
                wflsfsk.eformversion = value;
            }
        }

        public GString nazev
        {
            get
            {
                return wflsfsk.nazev;
            }
            set
            {
                wflsfsk.nazev = value;
            }
        }

        public GInt16 typ_zarazeni
        {
            get
            {
                return wflsfsk.typ_zarazeni;
            }
            set
            {
                wflsfsk.typ_zarazeni = value;
            }
        }

        public GString ixb_xslt_default
        {
            get
            {
                return wflsfsk.ixb_xslt_default;
            }
            set
            {
                wflsfsk.ixb_xslt_default = value;
            }
        }

        public GString ixb_xslt_ro
        {
            get
            {
                return wflsfsk.ixb_xslt_ro;
            }
            set
            {
                wflsfsk.ixb_xslt_ro = value;
            }
        }

        public GString ixb_xml_edoc
        {
            get
            {
                return wflsfsk.ixb_xml_edoc;
            }
            set
            {
                wflsfsk.ixb_xml_edoc = value;
            }
        }

        public GString ixb_xslt_html
        {
            get
            {
                return wflsfsk.ixb_xslt_html;
            }
            set
            {
                wflsfsk.ixb_xslt_html = value;
            }
        }

        public GString ixb_xsl_fo
        {
            get
            {
                return wflsfsk.ixb_xsl_fo;
            }
            set
            {
                wflsfsk.ixb_xsl_fo = value;
            }
        }

        public GString ixb_posp
        {
            get
            {
                return wflsfsk.ixb_posp;
            }
            set
            {
                wflsfsk.ixb_posp = value;
            }
        }

        /// <summary>
        /// aktivita must be non-null and in GGincaktEnumShort at validation time. SetDefaultValue
        /// fills it on insert when unset.
        /// </summary>
        public GInt16 aktivita
        {
            get
            {
                return wflsfsk.aktivita;
            }
            set
            {
                wflsfsk.aktivita = value;
            }
        }

        /// <summary>
        /// Any value set here is replaced by SetComputeValue on every save.
        /// </summary>
        public GDateTime dat_zmena
        {
            get
            {
                return wflsfsk.dat_zmena;
            }
            set
            {
                wflsfsk.dat_zmena = value;
            }
        }

        /// <summary>
        /// Replaced by the session's IxsZmp on every save.
        /// </summary>
        public GString zmenu_prov
        {
            get
            {
                return wflsfsk.zmenu_prov;
            }
            set
            {
                wflsfsk.zmenu_prov = value;
            }
        }

        public GString ixb_xml_dct
        {
            get
            {
                return wflsfsk.ixb_xml_dct;
            }
            set
            {
                wflsfsk.ixb_xml_dct = value;
            }
        }

        public GString ixb_xml_nat
        {
            get
            {
                return wflsfsk.ixb_xml_nat;
            }
            set
            {
                wflsfsk.ixb_xml_nat = value;
            }
        }

        public GString ixb_xsd_nat
        {
            get
            {
                return wflsfsk.ixb_xsd_nat;
            }
            set
            {
                wflsfsk.ixb_xsd_nat = value;
            }
        }

        public GString ixb_xml_mtd
        {
            get
            {
                return wflsfsk.ixb_xml_mtd;
            }
            set
            {
                wflsfsk.ixb_xml_mtd = value;
            }
        }

        public GString ixb_html_form
        {
            get
            {
                return wflsfsk.ixb_html_form;
            }
            set
            {
                wflsfsk.ixb_html_form = value;
            }
        }

        public GString ixb_xslt_sb
        {
            get
            {
                return wflsfsk.ixb_xslt_sb;
            }
            set
            {
                wflsfsk.ixb_xslt_sb = value;
            }
        }

        public GString ixb_xsd_edoc
        {
            get
            {
                return wflsfsk.ixb_xsd_edoc;
            }
            set
            {
                wflsfsk.ixb_xsd_edoc = value;
            }
        }

        public GString ixb_xslt_nat_edoc
        {
            get
            {
                return wflsfsk.ixb_xslt_nat_edoc;
            }
            set
            {
                wflsfsk.ixb_xslt_nat_edoc = value;
            }
        }

        public GString ixb_xslt_edoc_nat
        {
            get
            {
                return wflsfsk.ixb_xslt_edoc_nat;
            }
            set
            {
                wflsfsk.ixb_xslt_edoc_nat = value;
            }
        }

        public GString ixb_xml_map
        {
            get
            {
                return wflsfsk.ixb_xml_map;
            }
            set
            {
                wflsfsk.ixb_xml_map = value;
            }
        }

        public GString ixb_xml_edd
        {
            get
            {
                return wflsfsk.ixb_xml_edd;
            }
            set
            {
                wflsfsk.ixb_xml_edd = value;
            }
        }

        /// <summary>
        /// ixs_slo is validated against wflsssk only when IsPovolenaSlozka passes.
        /// </summary>
        public GString ixs_slo
        {
            get
            {
                return wflsfsk.ixs_slo;
            }
            set
            {
                wflsfsk.ixs_slo = value;
            }
        }

        /// <summary>
        /// ixs_fsk_do must name an existing wflsfsk key when IsPovolenaDolozka passes.
        /// </summary>
        public GString ixs_fsk_do
        {
            get
            {
                return wflsfsk.ixs_fsk_do;
            }
            set
            {
                wflsfsk.ixs_fsk_do = value;
            }
        }

        /// <summary>
        /// Defaults to 0 on insert when unset, whatever IsPovolenaPrilohaXml returns.
        /// </summary>
        public GInt16 priz_xml_pril_pod
        {
            get
            {
                return wflsfsk.priz_xml_pril_pod;
            }
            set
            {
                wflsfsk.priz_xml_pril_pod = value;
            }
        }

        protected override void SetSxsBase(string a_sxs)
        {
            // Fills the key columns from an sxs string, the counterpart of GetSxsBase.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Builds the sxs key string. For ixs types it is the single value of PkColumns[0];
        /// otherwise each key value is followed by '#'. For example, ixs_fsk "ABC" gives "ABC" in
        /// the first case and "ABC#" in the second.
        /// </summary>
        protected override string GetSxsBase()
        {
            string sxs = "";
            if (typ_obj.IsIxsType)
            {
                string column = PkColumns[0];
                IGDbType value = GetValue(column);
                sxs += Sql.ToUnlString(value);
            }
            else
            {
                foreach (string column in PkColumns)
                {
                    IGDbType value = GetValue(column);
                    sxs += Sql.ToUnlString(value) + "#";
                }
            }

            return sxs;
        }

        public override void TrimValues()
        {
            // DbTrim is called on every GString column, 24 of the 28. typ_zarazeni, aktivita,
            // dat_zmena and priz_xml_pril_pod are not touched. A new string column has to be added
            // here by hand.
            GWflsfskDto dto = ((GWflsfskDto)_dto);
            dto.ixs_fsk.DbTrim();
            dto.eform_id.DbTrim();
            dto.eformversion.DbTrim();
            dto.nazev.DbTrim();
            dto.ixb_xslt_default.DbTrim();
            dto.ixb_xslt_ro.DbTrim();
            dto.ixb_xml_edoc.DbTrim();
            dto.ixb_xslt_html.DbTrim();
            dto.ixb_xsl_fo.DbTrim();
            dto.ixb_posp.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.ixb_xml_dct.DbTrim();
            dto.ixb_xml_nat.DbTrim();
            dto.ixb_xsd_nat.DbTrim();
            dto.ixb_xml_mtd.DbTrim();
            dto.ixb_html_form.DbTrim();
            dto.ixb_xslt_sb.DbTrim();
            dto.ixb_xsd_edoc.DbTrim();
            dto.ixb_xslt_nat_edoc.DbTrim();
            dto.ixb_xslt_edoc_nat.DbTrim();
            dto.ixb_xml_map.DbTrim();
            dto.ixb_xml_edd.DbTrim();
            dto.ixs_slo.DbTrim();
            dto.ixs_fsk_do.DbTrim();
        }

        /// <summary>
        /// Cuts each GString column in the dictionary to its _ColumnSize. For example, a
        /// 300-character nazev becomes 254 characters and a 15-character ixs_fsk becomes 12. The
        /// GString objects are changed in place, so the caller's objects see the change.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                // Missing keys, null entries, DB nulls and values whose runtime type is not
                // exactly GString are left alone. Only catalogue entries typed "GString" are
                // considered.
                if ((_ColumnType[i] == "GString")
                    && a_values.ContainsKey(_Column[i])
                    && a_values[_Column[i]] != null
                    && !a_values[_Column[i]].IsNull
                    && a_values[_Column[i]].GetType() == typeof(GString)
                    && !((GString)a_values[_Column[i]]).IsNull
                    && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // A null entry is skipped only when a_not_null_object is true. Otherwise SetValue
            // receives the null, which the switch then casts into the field.
            foreach (string key in v_hodnoty.Keys)
            {
                // The non-short-circuit & on two bools gives the same result as &&.
                if (!(v_hodnoty[key] == null & a_not_null_object))
                {
                    SetValue(a_dto, key, v_hodnoty[key], a_truncate);
                }
            }
        }

        /// <summary>
        /// Returns the values of the given DTO keyed by column, in catalogue order. With
        /// a_not_null_object set, null references are omitted, but DB-null values are still
        /// included.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary val = new GDbTypeDictionary();
            foreach (string column in Columns)
            {
                IGDbType value = GetValue(a_dto, column);
                if (!(value == null & a_not_null_object))
                {
                    val.Add(column, value);
                }
            }

            return val;
        }

        /// <summary>
        /// For the object's own DTO, SetValueExt is tried first, and a true result ends the call.
        /// For any other DTO, or when it returns false, the name-based switch below runs.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool ok = false;
            if (a_dto == _dto)
            {
                ok = SetValueExt(a_val_name, a_value);
            }
            if (!ok)
            {
                // Exact type match, so a subclass of GWflsfskDto is rejected with
                // GArgumentException before any field changes.
                if (a_dto.GetType() != typeof(GWflsfskDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflsfsk", typeof(GWflsfskDto).ToString()));
                }
                // Truncation changes the passed GString in place, using the size of the catalogue
                // entry with the same name. Non-string values and DB nulls pass unchanged.
                if (a_value != null && a_value.IsNull == false && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                GWflsfskDto dto = (GWflsfskDto)a_dto;
                // Failures inside the switch, including bad casts, converter errors and the
                // unknown-name case, are rethrown as InvalidCastException naming the column, with
                // the original as inner exception.
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_fsk":
                            {
                                // A GDbTypeNull becomes a typed null GString. Any other value is
                                // cast directly, so a non-GString value for a string column fails
                                // and is wrapped.
                                if (a_value is GDbTypeNull)
                                    dto.ixs_fsk = GDbType.GetNull<GString>();
                                else
                                    dto.ixs_fsk = (GString)a_value;
                                break;
                            }
                            ;
                        case "eform_id":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.eform_id = GDbType.GetNull<GString>();
                                else
                                    dto.eform_id = (GString)a_value;
                                break;
                            }
                            ;
                        case "eformversion":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.eformversion = GDbType.GetNull<GString>();
                                else
                                    dto.eformversion = (GString)a_value;
                                break;
                            }
                            ;
                        case "nazev":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.nazev = GDbType.GetNull<GString>();
                                else
                                    dto.nazev = (GString)a_value;
                                break;
                            }
                            ;
                        case "typ_zarazeni":
                            {
                                // GInt16 columns also accept other value types through
                                // GInt16Converter.ConvertFrom. aktivita and priz_xml_pril_pod
                                // follow the same pattern.
                                if (a_value is GDbTypeNull)
                                    dto.typ_zarazeni = GDbType.GetNull<GInt16>();
                                else if (a_value is GInt16)
                                    dto.typ_zarazeni = (GInt16)a_value;
                                else
                                {
                                    var converter = new GInt16Converter();
                                    dto.typ_zarazeni = (GInt16)converter.ConvertFrom(a_value);
                                }
                                break;
                            }
                            ;
                        case "ixb_xslt_default":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_xslt_default = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_xslt_default = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_xslt_ro":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_xslt_ro = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_xslt_ro = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_xml_edoc":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_xml_edoc = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_xml_edoc = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_xslt_html":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_xslt_html = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_xslt_html = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_xsl_fo":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_xsl_fo = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_xsl_fo = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_posp":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_posp = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_posp = (GString)a_value;
                                break;
                            }
                            ;
                        case "aktivita":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.aktivita = GDbType.GetNull<GInt16>();
                                else if (a_value is GInt16)
                                    dto.aktivita = (GInt16)a_value;
                                else
                                {
                                    var converter = new GInt16Converter();
                                    dto.aktivita = (GInt16)converter.ConvertFrom(a_value);
                                }
                                break;
                            }
                            ;
                        case "dat_zmena":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.dat_zmena = GDbType.GetNull<GDateTime>();
                                else if (a_value is GDate)
                                    dto.dat_zmena = new GDateTime((GDate)a_value);
                                else
                                    dto.dat_zmena = (GDateTime)a_value;
                                break;
                            }
                            ;
                        case "zmenu_prov":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.zmenu_prov = GDbType.GetNull<GString>();
                                else
                                    dto.zmenu_prov = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_xml_dct":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_xml_dct = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_xml_dct = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_xml_nat":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_xml_nat = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_xml_nat = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_xsd_nat":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_xsd_nat = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_xsd_nat = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_xml_mtd":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_xml_mtd = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_xml_mtd = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_html_form":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_html_form = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_html_form = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_xslt_sb":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_xslt_sb = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_xslt_sb = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_xsd_edoc":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_xsd_edoc = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_xsd_edoc = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_xslt_nat_edoc":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_xslt_nat_edoc = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_xslt_nat_edoc = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_xslt_edoc_nat":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_xslt_edoc_nat = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_xslt_edoc_nat = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_xml_map":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_xml_map = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_xml_map = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixb_xml_edd":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixb_xml_edd = GDbType.GetNull<GString>();
                                else
                                    dto.ixb_xml_edd = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixs_slo":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixs_slo = GDbType.GetNull<GString>();
                                else
                                    dto.ixs_slo = (GString)a_value;
                                break;
                            }
                            ;
                        case "ixs_fsk_do":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.ixs_fsk_do = GDbType.GetNull<GString>();
                                else
                                    dto.ixs_fsk_do = (GString)a_value;
                                break;
                            }
                            ;
                        case "priz_xml_pril_pod":
                            {
                                if (a_value is GDbTypeNull)
                                    dto.priz_xml_pril_pod = GDbType.GetNull<GInt16>();
                                else if (a_value is GInt16)
                                    dto.priz_xml_pril_pod = (GInt16)a_value;
                                else
                                {
                                    var converter = new GInt16Converter();
                                    dto.priz_xml_pril_pod = (GInt16)converter.ConvertFrom(a_value);
                                }
                                break;
                            }
                            ;
                        default:
                            {
                                // An unknown column name raises NotImplementedException, which the
                                // catch below turns into InvalidCastException.
                                throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflsfskDto"));
                            }
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflsfskDto"), ex);
                }
            }
        }

        /// <summary>
        /// Reads one column from the given DTO. It uses the same exact-type check as SetValue, but
        /// an unknown name here throws InvalidOperationException directly, without wrapping.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GWflsfskDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflsfsk", typeof(GWflsfskDto).ToString()));
            }
            GWflsfskDto dto = (GWflsfskDto)a_dto;
            // Every listed case assigns the DTO field, so a null result means the field itself is
            // a null reference.
            IGDbType result = null;
            switch (a_val_name)
            {
                case "ixs_fsk":
                    result = dto.ixs_fsk;
                    break;
                case "eform_id":
                    result = dto.eform_id;
                    break;
                case "eformversion":
                    result = dto.eformversion;
                    break;
                case "nazev":
                    result = dto.nazev;
                    break;
                case "typ_zarazeni":
                    result = dto.typ_zarazeni;
                    break;
                case "ixb_xslt_default":
                    result = dto.ixb_xslt_default;
                    break;
                case "ixb_xslt_ro":
                    result = dto.ixb_xslt_ro;
                    break;
                case "ixb_xml_edoc":
                    result = dto.ixb_xml_edoc;
                    break;
                case "ixb_xslt_html":
                    result = dto.ixb_xslt_html;
                    break;
                case "ixb_xsl_fo":
                    result = dto.ixb_xsl_fo;
                    break;
                case "ixb_posp":
                    result = dto.ixb_posp;
                    break;
                case "aktivita":
                    result = dto.aktivita;
                    break;
                case "dat_zmena":
                    result = dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    result = dto.zmenu_prov;
                    break;
                case "ixb_xml_dct":
                    result = dto.ixb_xml_dct;
                    break;
                case "ixb_xml_nat":
                    result = dto.ixb_xml_nat;
                    break;
                case "ixb_xsd_nat":
                    result = dto.ixb_xsd_nat;
                    break;
                case "ixb_xml_mtd":
                    result = dto.ixb_xml_mtd;
                    break;
                case "ixb_html_form":
                    result = dto.ixb_html_form;
                    break;
                case "ixb_xslt_sb":
                    result = dto.ixb_xslt_sb;
                    break;
                case "ixb_xsd_edoc":
                    result = dto.ixb_xsd_edoc;
                    break;
                case "ixb_xslt_nat_edoc":
                    result = dto.ixb_xslt_nat_edoc;
                    break;
                case "ixb_xslt_edoc_nat":
                    result = dto.ixb_xslt_edoc_nat;
                    break;
                case "ixb_xml_map":
                    result = dto.ixb_xml_map;
                    break;
                case "ixb_xml_edd":
                    result = dto.ixb_xml_edd;
                    break;
                case "ixs_slo":
                    result = dto.ixs_slo;
                    break;
                case "ixs_fsk_do":
                    result = dto.ixs_fsk_do;
                    break;
                case "priz_xml_pril_pod":
                    result = dto.priz_xml_pril_pod;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return result;
        }

        private static readonly string _TableName = "wflsfsk";

        /// <summary>
        /// The single key column, shared by ClearValues in SetDefaultValue and by GetSxsBase.
        /// </summary>
        private static readonly string[] _PkColumn = new string[] {
      "ixs_fsk"
    };

        /// <summary>
        /// The 28 names must keep the same order and count as _DbColumnType, _ColumnType,
        /// _ColumnSize, _ColumnMandatory and the Column enum, because the truncation code indexes
        /// them together.
        /// </summary>
        private static readonly string[] _Column = new string[] {
      "ixs_fsk",
      "eform_id",
      "eformversion",
      "nazev",
      "typ_zarazeni",
      "ixb_xslt_default",
      "ixb_xslt_ro",
      "ixb_xml_edoc",
      "ixb_xslt_html",
      "ixb_xsl_fo",
      "ixb_posp",
      "aktivita",
      "dat_zmena",
      "zmenu_prov",
      "ixb_xml_dct",
      "ixb_xml_nat",
      "ixb_xsd_nat",
      "ixb_xml_mtd",
      "ixb_html_form",
      "ixb_xslt_sb",
      "ixb_xsd_edoc",
      "ixb_xslt_nat_edoc",
      "ixb_xslt_edoc_nat",
      "ixb_xml_map",
      "ixb_xml_edd",
      "ixs_slo",
      "ixs_fsk_do",
      "priz_xml_pril_pod"
    };

        /// <summary>
        /// Database type text per column, in catalogue order. The sizes in _ColumnSize repeat the
        /// CHAR and VARCHAR lengths given here.
        /// </summary>
        private static readonly string[] _DbColumnType = new string[] {
      "CHAR(12)",
      "VARCHAR(254)",
      "VARCHAR(100)",
      "VARCHAR(254)",
      "SMALLINT",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "SMALLINT",
      "DATETIME YEAR TO FRACTION(3)",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(12)",
      "SMALLINT"
    };

        /// <summary>
        /// Type names are compared as strings in TruncateValues and SetValue, and only entries
        /// equal to "GString" are ever truncated.
        /// </summary>
        private static readonly string[] _ColumnType = new string[] {
      "GString",
      "GString",
      "GString",
      "GString",
      "GInt16",
      "GString",
      "GString",
      "GString",
      "GString",
      "GString",
      "GString",
      "GInt16",
      "GDateTime",
      "GString",
      "GString",
      "GString",
      "GString",
      "GString",
      "GString",
      "GString",
      "GString",
      "GString",
      "GString",
      "GString",
      "GString",
      "GString",
      "GString",
      "GInt16"
    };

        /// <summary>
        /// For GString columns these are character limits used for truncation, such as 12 for
        /// CHAR(12) keys and 254 for nazev. The values 2 and 3 on the numeric and date columns are
        /// never used for truncation, because those columns are not typed GString.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] {
      12,
      254,
      100,
      254,
      2,
      12,
      12,
      12,
      12,
      12,
      12,
      2,
      3,
      12,
      12,
      12,
      12,
      12,
      12,
      12,
      12,
      12,
      12,
      12,
      12,
      12,
      12,
      2
    };

        /// <summary>
        /// Six columns are flagged mandatory: ixs_fsk, typ_zarazeni, aktivita, dat_zmena,
        /// zmenu_prov and priz_xml_pril_pod.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[] {
      true,
      false,
      false,
      false,
      true,
      false,
      false,
      false,
      false,
      false,
      false,
      true,
      true,
      true,
      false,
      false,
      false,
      false,
      false,
      false,
      false,
      false,
      false,
      false,
      false,
      false,
      false,
      true
    };

        /// <summary>
        /// Each value is the index of its column in the parallel catalogue arrays.
        /// </summary>
        public enum Column
        {
            ixs_fsk = 0,
            eform_id = 1,
            eformversion = 2,
            nazev = 3,
            typ_zarazeni = 4,
            ixb_xslt_default = 5,
            ixb_xslt_ro = 6,
            ixb_xml_edoc = 7,
            ixb_xslt_html = 8,
            ixb_xsl_fo = 9,
            ixb_posp = 10,
            aktivita = 11,
            dat_zmena = 12,
            zmenu_prov = 13,
            ixb_xml_dct = 14,
            ixb_xml_nat = 15,
            ixb_xsd_nat = 16,
            ixb_xml_mtd = 17,
            ixb_html_form = 18,
            ixb_xslt_sb = 19,
            ixb_xsd_edoc = 20,
            ixb_xslt_nat_edoc = 21,
            ixb_xslt_edoc_nat = 22,
            ixb_xml_map = 23,
            ixb_xml_edd = 24,
            ixs_slo = 25,
            ixs_fsk_do = 26,
            priz_xml_pril_pod = 27
        }

        /// <summary>
        /// Public copies of the sizes in _ColumnSize. The fields are static but not readonly, and
        /// changing them does not affect the truncation code, which reads _ColumnSize.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_fsk = 12;
            public static ushort eform_id = 254;
            public static ushort eformversion = 100;
            public static ushort nazev = 254;
            public static ushort typ_zarazeni = 2;
            public static ushort ixb_xslt_default = 12;
            public static ushort ixb_xslt_ro = 12;
            public static ushort ixb_xml_edoc = 12;
            public static ushort ixb_xslt_html = 12;
            public static ushort ixb_xsl_fo = 12;
            public static ushort ixb_posp = 12;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort ixb_xml_dct = 12;
            public static ushort ixb_xml_nat = 12;
            public static ushort ixb_xsd_nat = 12;
            public static ushort ixb_xml_mtd = 12;
            public static ushort ixb_html_form = 12;
            public static ushort ixb_xslt_sb = 12;
            public static ushort ixb_xsd_edoc = 12;
            public static ushort ixb_xslt_nat_edoc = 12;
            public static ushort ixb_xslt_edoc_nat = 12;
            public static ushort ixb_xml_map = 12;
            public static ushort ixb_xml_edd = 12;
            public static ushort ixs_slo = 12;
            public static ushort ixs_fsk_do = 12;
            public static ushort priz_xml_pril_pod = 2;
        }
        #endregion

    }
}
