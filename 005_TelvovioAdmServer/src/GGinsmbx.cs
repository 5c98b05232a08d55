/*
 * Maps one row of the vas.ginsmbx table onto a GGinsmbxDto and wraps it in server-side logic that
 * loads, derives, validates and saves mailbox records for the GinsmbxMail, GinsmbxDs and
 * GinsmbxGex object types. Column properties pass straight through to the DTO. SetValue and
 * GetValue give name-based access with type conversion and optional truncation, driven by the
 * parallel static column arrays at the end. Extra values that are not table columns (ico,
 * ixs_su_main, login, passwd, zpusob_ulozeni_hesla) go through SetValueExt and GetValueExt, with
 * login and passwd stored in ldb and pdb. DbLoad turns the pdb prefix into a storage mode and
 * loads ixs_su_main from vas.ginvmbx. DbSave runs TrimValues, defaults on insert, SetComputeValue,
 * CheckValue, the insert or update, and then the vas.ginvmbx and ginhobj writes, in that order.
 */
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System;
using static Telvovio.General.ApplicationServer.GAdmDataValidationRule;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// One instance wraps one DTO held in the base _dto, with _dto_orig as the stored state used
    /// for comparisons. The object type fixed in the constructor decides which validation rules
    /// apply. The IGDtoControler members expose this class's static column metadata.
    /// </summary>
    public class GGinsmbx : GAdmAppLogicDtoGen<GGinsmbxDto>, IGDtoControler
    {

        /// <summary>
        /// Typed view of the base _dto. The cast runs on every access, so if _dto ever held another
        /// DTO type, every column property would throw InvalidCastException.
        /// </summary>
        private GGinsmbxDto ginsmbx => (GGinsmbxDto)_dto;

        /// <summary>
        /// Typed view of _dto_orig. CheckValue and DbSave_ginhobj read it, and on the update path
        /// DbSave calls DbLoadOrig before either of them runs.
        /// </summary>
        private GGinsmbxDto ginsmbx_orig => (GGinsmbxDto)_dto_orig;

        /// <summary>
        /// These interface members return the static arrays themselves rather than copies, so a
        /// caller that writes into one changes the column metadata for every GGinsmbx instance in
        /// the process.
        /// </summary>
        public string TableName { get { return _TableName; } }

        /// <summary>
        /// Only "mailbox" is a key column, so the non-ixs branch of GetSxsBase emits exactly one
        /// value followed by "#".
        /// </summary>
        public string[] PkColumns { get { return _PkColumn; } }

        public string[] Columns { get { return _Column; } }

        public string[] DbColumnsType { get { return _DbColumnType; } }

        public string[] ColumnsType { get { return _ColumnType; } }

        /// <summary>
        /// Sizes line up by index with Columns. For GString columns they are character lengths,
        /// which TruncateValues and SetValue use to cut strings. For numeric and date columns the
        /// numbers are carried but not read by the code here.
        /// </summary>
        public int[] ColumnsSize { get { return _ColumnSize; } }

        /// <summary>
        /// Mandatory flags line up by index with Columns. Nothing in this class reads them; the
        /// rules that actually reject empty values are registered separately in GGinsmbxInit.
        /// </summary>
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

        #region Columns
        /// <summary>
        /// Each column property reads or writes the matching field of the current DTO directly,
        /// with no type conversion, trimming or truncation. Go through SetValue when a value must
        /// be converted from another numeric or date type or cut to the column size.
        /// </summary>
        public GString mailbox {
            get { return ginsmbx.mailbox; }
            set { ginsmbx.mailbox = value; }
        }
        public GString ixs_su {
            get { return ginsmbx.ixs_su; }
            set { ginsmbx.ixs_su = value; }
        }
        public GInt16 typ_mbx {
            get { return ginsmbx.typ_mbx; }
            set { ginsmbx.typ_mbx = value; }
        }
        public GString server_name {
            get { return ginsmbx.server_name; }
            set { ginsmbx.server_name = value; }
        }
        public GInt16 port {
            get { return ginsmbx.port; }
            set { ginsmbx.port = value; }
        }
        /// <summary>
        /// ldb holds the login in its stored form. The login property returns it after
        /// GWin32.Uncover, and SetValueExt writes a new login here after GWin32.Cover.
        /// </summary>
        public GString ldb {
            get { return ginsmbx.ldb; }
            set { ginsmbx.ldb = value; }
        }
        /// <summary>
        /// pdb holds the password as stored. After DbLoad a "~V~" prefix has been removed, or the
        /// field has been emptied for "~D~". SetComputeValue rebuilds the stored form before a save
        /// when the password was set through passwd.
        /// </summary>
        public GString pdb {
            get { return ginsmbx.pdb; }
            set { ginsmbx.pdb = value; }
        }
        public GInt16 priz_ba {
            get { return ginsmbx.priz_ba; }
            set { ginsmbx.priz_ba = value; }
        }
        /// <summary>
        /// SetDefaultValue defaults aktivita to Aktivni, and db_test_priz_findbx compares it with
        /// GGincaktEnum.Aktivni. The SQL in this class filters active rows with the literal 100.
        /// </summary>
        public GInt16 aktivita {
            get { return ginsmbx.aktivita; }
            set { ginsmbx.aktivita = value; }
        }
        /// <summary>
        /// dat_zmena and zmenu_prov are overwritten by SetComputeValue on every save, so values
        /// assigned here before DbSave do not reach the database.
        /// </summary>
        public GDateTime dat_zmena {
            get { return ginsmbx.dat_zmena; }
            set { ginsmbx.dat_zmena = value; }
        }
        public GString zmenu_prov {
            get { return ginsmbx.zmenu_prov; }
            set { ginsmbx.zmenu_prov = value; }
        }
        public GString nazev {
            get { return ginsmbx.nazev; }
            set { ginsmbx.nazev = value; }
        }
        public GString poznamka {
            get { return ginsmbx.poznamka; }
            set { ginsmbx.poznamka = value; }
        }
        public GDateTime dat_start {
            get { return ginsmbx.dat_start; }
            set { ginsmbx.dat_start = value; }
        }
        public GDateTime dat_stop {
            get { return ginsmbx.dat_stop; }
            set { ginsmbx.dat_stop = value; }
        }
        public GInt16 krok_inb {
            get { return ginsmbx.krok_inb; }
            set { ginsmbx.krok_inb = value; }
        }
        public GInt32 gor_err {
            get { return ginsmbx.gor_err; }
            set { ginsmbx.gor_err = value; }
        }
        public GInt32 db_err {
            get { return ginsmbx.db_err; }
            set { ginsmbx.db_err = value; }
        }
        public GDateTime dat_err {
            get { return ginsmbx.dat_err; }
            set { ginsmbx.dat_err = value; }
        }
        public GString txt_err {
            get { return ginsmbx.txt_err; }
            set { ginsmbx.txt_err = value; }
        }
        public GString lok_err {
            get { return ginsmbx.lok_err; }
            set { ginsmbx.lok_err = value; }
        }
        public GString txt_err_uziv {
            get { return ginsmbx.txt_err_uziv; }
            set { ginsmbx.txt_err_uziv = value; }
        }
        public GInt16 priz_automat {
            get { return ginsmbx.priz_automat; }
            set { ginsmbx.priz_automat = value; }
        }
        public GString ixs_cer {
            get { return ginsmbx.ixs_cer; }
            set { ginsmbx.ixs_cer = value; }
        }
        /// <summary>
        /// priz_main controls the handling of ixs_su_main. Only the GNordinary value makes DbLoad
        /// load it, makes CheckValue and DbSave_ginvmbx require it, and makes DbSave_ginvmbx insert
        /// a missing vas.ginvmbx row.
        /// </summary>
        public GInt16 priz_main {
            get { return ginsmbx.priz_main; }
            set { ginsmbx.priz_main = value; }
        }
        /// <summary>
        /// In SetComputeValue, typ_aute 20 or 30 takes dates from vas.wflscer through ixs_cer, and
        /// typ_aute 0 makes dat_exp follow dat_chpasswd by 90 days.
        /// </summary>
        public GInt16 typ_aute {
            get { return ginsmbx.typ_aute; }
            set { ginsmbx.typ_aute = value; }
        }
        /// <summary>
        /// On an active mailbox, a priz_findbx other than GNo makes db_test_priz_findbx reject the
        /// save if another active mailbox of the same typ_mbx already has priz_findbx = 1.
        /// </summary>
        public GInt16 priz_findbx {
            get { return ginsmbx.priz_findbx; }
            set { ginsmbx.priz_findbx = value; }
        }
        public GInt16 priz_send_only {
            get { return ginsmbx.priz_send_only; }
            set { ginsmbx.priz_send_only = value; }
        }
        public GInt16 priz_master {
            get { return ginsmbx.priz_master; }
            set { ginsmbx.priz_master = value; }
        }
        /// <summary>
        /// typ_db, db_name and servername32 are recomputed by SetComputeValue on every save from
        /// the active database setup and vas.ginscfd, so values set here do not survive DbSave.
        /// </summary>
        public GString typ_db {
            get { return ginsmbx.typ_db; }
            set { ginsmbx.typ_db = value; }
        }
        public GString db_name {
            get { return ginsmbx.db_name; }
            set { ginsmbx.db_name = value; }
        }
        public GString servername32 {
            get { return ginsmbx.servername32; }
            set { ginsmbx.servername32 = value; }
        }
        public GString pds_ldb {
            get { return ginsmbx.pds_ldb; }
            set { ginsmbx.pds_ldb = value; }
        }
        public GString pds_pdb {
            get { return ginsmbx.pds_pdb; }
            set { ginsmbx.pds_pdb = value; }
        }
        public GString pds_url {
            get { return ginsmbx.pds_url; }
            set { ginsmbx.pds_url = value; }
        }
        public GString id_uzemi {
            get { return ginsmbx.id_uzemi; }
            set { ginsmbx.id_uzemi = value; }
        }
        public GString typ_isds {
            get { return ginsmbx.typ_isds; }
            set { ginsmbx.typ_isds = value; }
        }
        /// <summary>
        /// dat_chpasswd and the three expiry fields below are rederived in SetComputeValue from the
        /// password, typ_aute and vas.wflscer.
        /// </summary>
        public GDateTime dat_chpasswd {
            get { return ginsmbx.dat_chpasswd; }
            set { ginsmbx.dat_chpasswd = value; }
        }
        public GDateTime dat_exp_warn1 {
            get { return ginsmbx.dat_exp_warn1; }
            set { ginsmbx.dat_exp_warn1 = value; }
        }
        public GDateTime dat_exp_warn2 {
            get { return ginsmbx.dat_exp_warn2; }
            set { ginsmbx.dat_exp_warn2 = value; }
        }
        public GDateTime dat_exp {
            get { return ginsmbx.dat_exp; }
            set { ginsmbx.dat_exp = value; }
        }
        public GInt16 priz_read {
            get { return ginsmbx.priz_read; }
            set { ginsmbx.priz_read = value; }
        }
        public GInt16 priz_write {
            get { return ginsmbx.priz_write; }
            set { ginsmbx.priz_write = value; }
        }
        public GInt16 priz_find {
            get { return ginsmbx.priz_find; }
            set { ginsmbx.priz_find = value; }
        }
        public GInt16 priz_work {
            get { return ginsmbx.priz_work; }
            set { ginsmbx.priz_work = value; }
        }
        public GString faze_krok_inb {
            get { return ginsmbx.faze_krok_inb; }
            set { ginsmbx.faze_krok_inb = value; }
        }
        /// <summary>
        /// When ixs_su has a value, db_load_ixs_isu overwrites ixs_isu during SetComputeValue, so a
        /// value set here only survives a save if ixs_su is empty.
        /// </summary>
        public GString ixs_isu {
            get { return ginsmbx.ixs_isu; }
            set { ginsmbx.ixs_isu = value; }
        }
        public GString ixs_zmp_start {
            get { return ginsmbx.ixs_zmp_start; }
            set { ginsmbx.ixs_zmp_start = value; }
        }
        public GString ixs_zmp_stop {
            get { return ginsmbx.ixs_zmp_stop; }
            set { ginsmbx.ixs_zmp_stop = value; }
        }
        public GInt16 priz_ssl {
            get { return ginsmbx.priz_ssl; }
            set { ginsmbx.priz_ssl = value; }
        }
        public GDateTime dat_posl_stazeni {
            get { return ginsmbx.dat_posl_stazeni; }
            set {
                ginsmbx.dat_posl_stazeni = value;
            }
        }
        /// <summary>
        /// ixs_oap is registered as a disabled column by GGinsmbxInit when the minimum database
        /// version test fails.
        /// </summary>
        public GString ixs_oap {
            get { return ginsmbx.ixs_oap; }
            set { ginsmbx.ixs_oap = value; }
        }
        #endregion Columns
        #region GDto

        /// <summary>
        /// These values live beside the DTO and are not columns of vas.ginsmbx. _ixs_su_main is
        /// read from and written to vas.ginvmbx, and _ico is the cache behind the ico property.
        /// </summary>
        GString _ixs_su_main, _ico;
        /// <summary>
        /// Holds the storage mode that DbLoad derives from the pdb prefix. SetComputeValue reads it
        /// to rebuild pdb, and the passwd getter reads it to decide whether to apply Uncover.
        /// </summary>
        GInt16 _zpusob_ulozeni_hesla;

        /// <summary>
        /// Hands the parsing of the sxs string into key column values to SetPkValuesFromSxs.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Builds the string form of the key from the current key column values, using
        /// Sql.ToUnlString for each value.
        /// </summary>
        protected override string GetSxsBase()
        {
            string _sxs = "";
            // For ixs-typed objects only the first key column is used, and no separator is added.
            if (typ_obj.IsIxsType)
            {
                string pkColumn = this.PkColumns[0];
                IGDbType iGDbType = GetValue(pkColumn);
                _sxs += Sql.ToUnlString(iGDbType);
            }
            else
            {
                // Otherwise every key column is appended with a trailing "#". With the single key
                // mailbox, a value rendered as m gives m#.
                foreach (string columnName in this.PkColumns)
                {
                    IGDbType iGDbType = GetValue(columnName);
                    _sxs = _sxs + Sql.ToUnlString(iGDbType) + "#";
                }
            }
            return _sxs;
        }

        #region Trim a Truncate

        /// <summary>
        /// Calls DbTrim in place on every string column of the DTO; numeric and date columns are
        /// left alone. DbSave runs this first, so the existence test, validation and the
        /// duplicate-key count all see trimmed values. A new string column must be added here by
        /// hand.
        /// </summary>
        public override void TrimValues()
        {
            GGinsmbxDto dto = (GGinsmbxDto)_dto;
            dto.mailbox.DbTrim();
            dto.ixs_su.DbTrim();
            dto.server_name.DbTrim();
            dto.ldb.DbTrim();
            dto.pdb.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.nazev.DbTrim();
            dto.poznamka.DbTrim();
            dto.txt_err.DbTrim();
            dto.lok_err.DbTrim();
            dto.txt_err_uziv.DbTrim();
            dto.ixs_cer.DbTrim();
            dto.typ_db.DbTrim();
            dto.db_name.DbTrim();
            dto.servername32.DbTrim();
            dto.pds_ldb.DbTrim();
            dto.pds_pdb.DbTrim();
            dto.pds_url.DbTrim();
            dto.id_uzemi.DbTrim();
            dto.typ_isds.DbTrim();
            dto.faze_krok_inb.DbTrim();
            dto.ixs_isu.DbTrim();
            dto.ixs_zmp_start.DbTrim();
            dto.ixs_zmp_stop.DbTrim();
            dto.ixs_oap.DbTrim();
        }


        /// <summary>
        /// Shortens, in place, every string value in a_values that is longer than its column size
        /// from _ColumnSize. The GString objects in the dictionary are changed rather than
        /// replaced, so the caller's objects are cut as well. Missing keys, null entries, values
        /// reporting IsNull and non-GString values are skipped. Example: a 120-character value
        /// under "mailbox" (size 100) keeps its first 100 characters, while a 40-character "nazev"
        /// (size 50) stays as it is.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < this.Columns.Length; i++)
            {
                // The loop index i ties _Column, _ColumnType and _ColumnSize together, so the
                // three arrays must keep the same order. Only columns declared "GString" by exact
                // string match are considered.
                if (_ColumnType[i] == "GString")
                {
                    if (a_values.ContainsKey(_Column[i]))
                    {
                        if (a_values[_Column[i]] != null)
                        {
                            if (!a_values[_Column[i]].IsNull)
                            {
                                // The check is for the exact type, so a value whose runtime type
                                // derives from GString is not shortened.
                                if (a_values[_Column[i]].GetType() == typeof(GString))
                                {
                                    if (!((GString)a_values[_Column[i]]).IsNull)
                                    {
                                        if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                                        {
                                            //predpokladam ze pro ginsera je truncate v poradku protoze database to podporuje!!!

                                            ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Nastaví všechna pole DTO najednou z values.
        /// </summary>
        /// <param name="a_dto">objekt na kterém bude prováděna operace</param>
        /// <param name="v_hodnoty">kolekce hodnot</param>
        /// <param name="a_not_null_object">znamena ze nedovolinme hodnotu null pri pokusu o kopirovani je tudiz null odfiltrovana.</param>
        /// <param name="a_truncate">pokud je true pokus o přiřazení větší délky stringu do DTO než je povolena tak je takový string zkrácen na povolenou délku</param>
        /// <exception cref="System.ArgumentException">kdyz je nejaka hodnota nepovolena</exception>
        /// <exception cref="System.InvalidCastException">pokud je prevod mezi typy nemozny</exception>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // Walks the keys of v_hodnoty in dictionary order and forwards each one to SetValue
            // with the same truncate flag. With a_not_null_object, entries that are a C# null are
            // skipped, while a GDbTypeNull entry still clears its column. The first key that
            // throws stops the loop, and the keys before it stay applied.
            foreach (string column in v_hodnoty.Keys)
            {
                if (v_hodnoty[column] == null && a_not_null_object) continue;
                this.SetValue(a_dto, column, v_hodnoty[column], a_truncate);
            }
        }

        /// <summary>
        /// získání hodnot DTO podle seznamu jmen sloupců
        /// </summary>
        /// <param name="a_dto">zdrojové DTO z kterého se cita</param>
        /// <param name="a_not_null_object">pokud je true, hodnoty null se do vysledku nedavaji</param>
        /// <returns>Vyplnene hodnoty DTO</returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // Collects every table column through GetValue in _Column order. Extension values such
            // as ico or login are not included; GetValuesExt adds those. With a_not_null_object,
            // only entries whose reference is null are dropped, so a value that reports IsNull is
            // still added.
            GDbTypeDictionary ret = new GDbTypeDictionary();
            foreach (string sColumn in this.Columns)
            {
                IGDbType value = this.GetValue(a_dto, sColumn);
                if (value == null && a_not_null_object) continue;
                ret.Add(sColumn, value);
            }
            return ret;
        }

        /// <summary>
        /// Nastaví konkrétní proměnnou DTO (nastaví hodnotu)
        /// </summary>
        /// <param name="a_dto">DTO objekt - hodnota bude nastavena v novém DTO objektu a proto není v parametru ref</param>
        /// <param name="a_val_name">jméno hodnoty, která se nastavuje</param>
        /// <param name="a_value">samotná hodnota</param>
        /// <param name="a_truncate">pokud je true pokus o přiřazení větší délky stringu do DTO než je povolena tak je takový string zkrácen na povolenou délku</param>
        /// <exception cref="System.ArgumentException">kdyz je nejaka hodnota nepovolena</exception>
        /// <exception cref="System.InvalidCastException">pokud je prevod mezi typy nemozny</exception>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // Set to true when SetValueExt has consumed the name. In that case the DTO type check,
            // truncation and column switch below are all skipped. SetValueExt is only consulted
            // when a_dto is this instance's own _dto.
            bool propertyIsSet = false;

            // Test zda DTO je interni DTO tridy
            if ((object)a_dto == this._dto)
            {
                // Nastavuji ulozene parametry, pokud jsou jeste pristupne v DTO tridy
                propertyIsSet = SetValueExt(a_val_name, a_value);
            }
            // Names that SetValueExt does not handle, and every name when a_dto is another DTO, go
            // through the column switch. An extension name such as login aimed at a foreign DTO
            // therefore ends in the default case.
            if (!propertyIsSet)
            {
                // Exact type check. The GArgumentException is thrown outside the try block below,
                // so it reaches the caller unwrapped.
                if (a_dto.GetType() != typeof(GGinsmbxDto))
                {
                    throw new GArgumentException(
                        $"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {nameof(GGinsmbx)} " +
                        $"je očekáván DTO objekt typu {typeof(GGinsmbxDto).ToString()} ");
                }

                // Truncation only applies when the named column is declared GString and the value
                // is a GString, and it cuts the caller's object in place before it is stored. A
                // GString sent to port is not cut here; it fails the cast in the switch instead.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int i = 0; i < this.Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i])
                        {
                            if (_ColumnType[i] == "GString")
                            {

                                if (a_value.GetType() == typeof(GString))
                                {
                                    if (!a_value.IsNull)
                                    {
                                        if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                                        {
                                            //predpokladam ze pro ginsera je truncate v poradku protoze database to podporuje!!!
                                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The exact-type check above guarantees that this cast succeeds.
                GGinsmbxDto dto = (GGinsmbxDto)a_dto;

                // Any exception raised inside, including a failed cast or the
                // NotImplementedException from the default case, is rethrown as
                // InvalidCastException naming the column, with the original as inner exception.
                try
                {
                    switch (a_val_name)
                    {
                        case "mailbox":
                            // String columns accept GDbTypeNull, stored as GString.Null, or a
                            // GString. Any other IGDbType fails the cast and is rewrapped by the
                            // catch below.
                            if (a_value is GDbTypeNull)
                            {
                                dto.mailbox = GString.Null;
                            }
                            else
                            {
                                dto.mailbox = (GString)a_value;
                            }
                            break;
                        case "ixs_su":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ixs_su = GString.Null;
                            }
                            else
                            {
                                dto.ixs_su = (GString)a_value;
                            }
                            break;
                        // GInt16 columns also accept GInt64 and GInt32 by narrowing through
                        // GInt16.Parse; a GInt16 is stored as given. Whatever Parse throws for an
                        // out-of-range number surfaces as the wrapping InvalidCastException.
                        case "typ_mbx":
                            if (a_value is GDbTypeNull)
                            {
                                dto.typ_mbx = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.typ_mbx = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.typ_mbx = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.typ_mbx = (GInt16)a_value;
                            }
                            break;
                        case "server_name":
                            if (a_value is GDbTypeNull)
                            {
                                dto.server_name = GString.Null;
                            }
                            else
                            {
                                dto.server_name = (GString)a_value;
                            }
                            break;
                        // port follows the same GInt16 rules as typ_mbx, so the conversion of a
                        // wider integer is left to GInt16.Parse.
                        case "port":
                            if (a_value is GDbTypeNull)
                            {
                                dto.port = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.port = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.port = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.port = (GInt16)a_value;
                            }
                            break;
                        case "ldb":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ldb = GString.Null;
                            }
                            else
                            {
                                dto.ldb = (GString)a_value;
                            }
                            break;
                        case "pdb":
                            if (a_value is GDbTypeNull)
                            {
                                dto.pdb = GString.Null;
                            }
                            else
                            {
                                dto.pdb = (GString)a_value;
                            }
                            break;
                        case "priz_ba":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_ba = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.priz_ba = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.priz_ba = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.priz_ba = (GInt16)a_value;
                            }
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                dto.aktivita = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.aktivita = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.aktivita = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.aktivita = (GInt16)a_value;
                            }
                            break;
                        // Date columns accept GDbTypeNull, a GDate widened with new
                        // GDateTime(GDate), or a GDateTime. Any other value type fails the cast.
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_zmena = GDateTime.Null;
                            }
                            else if (a_value is GDate)
                            {
                                dto.dat_zmena = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                dto.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                dto.zmenu_prov = GString.Null;
                            }
                            else
                            {
                                dto.zmenu_prov = (GString)a_value;
                            }
                            break;
                        case "nazev":
                            if (a_value is GDbTypeNull)
                            {
                                dto.nazev = GString.Null;
                            }
                            else
                            {
                                dto.nazev = (GString)a_value;
                            }
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull)
                            {
                                dto.poznamka = GString.Null;
                            }
                            else
                            {
                                dto.poznamka = (GString)a_value;
                            }
                            break;
                        case "dat_start":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_start = GDateTime.Null;
                            }
                            else if (a_value is GDate)
                            {
                                dto.dat_start = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                dto.dat_start = (GDateTime)a_value;
                            }
                            break;
                        case "dat_stop":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_stop = GDateTime.Null;
                            }
                            else if (a_value is GDate)
                            {
                                dto.dat_stop = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                dto.dat_stop = (GDateTime)a_value;
                            }
                            break;
                        case "krok_inb":
                            if (a_value is GDbTypeNull)
                            {
                                dto.krok_inb = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.krok_inb = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.krok_inb = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.krok_inb = (GInt16)a_value;
                            }
                            break;
                        // GInt32 columns accept GInt64 through GInt32.Parse and widen a GInt16 the
                        // same way. A GInt32 is stored without conversion.
                        case "gor_err":
                            if (a_value is GDbTypeNull)
                            {
                                dto.gor_err = GInt32.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.gor_err = GInt32.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt16)
                            {
                                dto.gor_err = GInt32.Parse((GInt16)a_value);
                            }
                            else
                            {
                                dto.gor_err = (GInt32)a_value;
                            }
                            break;
                        case "db_err":
                            if (a_value is GDbTypeNull)
                            {
                                dto.db_err = GInt32.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.db_err = GInt32.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt16)
                            {
                                dto.db_err = GInt32.Parse((GInt16)a_value);
                            }
                            else
                            {
                                dto.db_err = (GInt32)a_value;
                            }
                            break;
                        case "dat_err":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_err = GDateTime.Null;
                            }
                            else if (a_value is GDate)
                            {
                                dto.dat_err = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                dto.dat_err = (GDateTime)a_value;
                            }
                            break;
                        case "txt_err":
                            if (a_value is GDbTypeNull)
                            {
                                dto.txt_err = GString.Null;
                            }
                            else
                            {
                                dto.txt_err = (GString)a_value;
                            }
                            break;
                        case "lok_err":
                            if (a_value is GDbTypeNull)
                            {
                                dto.lok_err = GString.Null;
                            }
                            else
                            {
                                dto.lok_err = (GString)a_value;
                            }
                            break;
                        case "txt_err_uziv":
                            if (a_value is GDbTypeNull)
                            {
                                dto.txt_err_uziv = GString.Null;
                            }
                            else
                            {
                                dto.txt_err_uziv = (GString)a_value;
                            }
                            break;
                        case "priz_automat":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_automat = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.priz_automat = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.priz_automat = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.priz_automat = (GInt16)a_value;
                            }
                            break;
                        case "ixs_cer":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ixs_cer = GString.Null;
                            }
                            else
                            {
                                dto.ixs_cer = (GString)a_value;
                            }
                            break;
                        case "priz_main":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_main = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.priz_main = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.priz_main = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.priz_main = (GInt16)a_value;
                            }
                            break;
                        case "typ_aute":
                            if (a_value is GDbTypeNull)
                            {
                                dto.typ_aute = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.typ_aute = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.typ_aute = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.typ_aute = (GInt16)a_value;
                            }
                            break;
                        case "priz_findbx":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_findbx = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.priz_findbx = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.priz_findbx = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.priz_findbx = (GInt16)a_value;
                            }
                            break;
                        case "priz_send_only":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_send_only = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.priz_send_only = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.priz_send_only = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.priz_send_only = (GInt16)a_value;
                            }
                            break;
                        case "priz_master":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_master = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.priz_master = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.priz_master = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.priz_master = (GInt16)a_value;
                            }
                            break;
                        case "typ_db":
                            if (a_value is GDbTypeNull)
                            {
                                dto.typ_db = GString.Null;
                            }
                            else
                            {
                                dto.typ_db = (GString)a_value;
                            }
                            break;
                        case "db_name":
                            if (a_value is GDbTypeNull)
                            {
                                dto.db_name = GString.Null;
                            }
                            else
                            {
                                dto.db_name = (GString)a_value;
                            }
                            break;
                        case "servername32":
                            if (a_value is GDbTypeNull)
                            {
                                dto.servername32 = GString.Null;
                            }
                            else
                            {
                                dto.servername32 = (GString)a_value;
                            }
                            break;
                        case "pds_ldb":
                            if (a_value is GDbTypeNull)
                            {
                                dto.pds_ldb = GString.Null;
                            }
                            else
                            {
                                dto.pds_ldb = (GString)a_value;
                            }
                            break;
                        case "pds_pdb":
                            if (a_value is GDbTypeNull)
                            {
                                dto.pds_pdb = GString.Null;
                            }
                            else
                            {
                                dto.pds_pdb = (GString)a_value;
                            }
                            break;
                        case "pds_url":
                            if (a_value is GDbTypeNull)
                            {
                                dto.pds_url = GString.Null;
                            }
                            else
                            {
                                dto.pds_url = (GString)a_value;
                            }
                            break;
                        case "id_uzemi":
                            if (a_value is GDbTypeNull)
                            {
                                dto.id_uzemi = GString.Null;
                            }
                            else
                            {
                                dto.id_uzemi = (GString)a_value;
                            }
                            break;
                        case "typ_isds":
                            if (a_value is GDbTypeNull)
                            {
                                dto.typ_isds = GString.Null;
                            }
                            else
                            {
                                dto.typ_isds = (GString)a_value;
                            }
                            break;
                        case "dat_chpasswd":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_chpasswd = GDateTime.Null;
                            }
                            else if (a_value is GDate)
                            {
                                dto.dat_chpasswd = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                dto.dat_chpasswd = (GDateTime)a_value;
                            }
                            break;
                        case "dat_exp_warn1":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_exp_warn1 = GDateTime.Null;
                            }
                            else if (a_value is GDate)
                            {
                                dto.dat_exp_warn1 = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                dto.dat_exp_warn1 = (GDateTime)a_value;
                            }
                            break;
                        case "dat_exp_warn2":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_exp_warn2 = GDateTime.Null;
                            }
                            else if (a_value is GDate)
                            {
                                dto.dat_exp_warn2 = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                dto.dat_exp_warn2 = (GDateTime)a_value;
                            }
                            break;
                        case "dat_exp":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_exp = GDateTime.Null;
                            }
                            else if (a_value is GDate)
                            {
                                dto.dat_exp = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                dto.dat_exp = (GDateTime)a_value;
                            }
                            break;
                        case "priz_read":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_read = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.priz_read = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.priz_read = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.priz_read = (GInt16)a_value;
                            }
                            break;
                        case "priz_write":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_write = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.priz_write = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.priz_write = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.priz_write = (GInt16)a_value;
                            }
                            break;
                        case "priz_find":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_find = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.priz_find = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.priz_find = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.priz_find = (GInt16)a_value;
                            }
                            break;
                        case "priz_work":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_work = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.priz_work = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.priz_work = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.priz_work = (GInt16)a_value;
                            }
                            break;
                        case "faze_krok_inb":
                            if (a_value is GDbTypeNull)
                            {
                                dto.faze_krok_inb = GString.Null;
                            }
                            else
                            {
                                dto.faze_krok_inb = (GString)a_value;
                            }
                            break;
                        case "ixs_isu":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ixs_isu = GString.Null;
                            }
                            else
                            {
                                dto.ixs_isu = (GString)a_value;
                            }
                            break;
                        case "ixs_zmp_start":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ixs_zmp_start = GString.Null;
                            }
                            else
                            {
                                dto.ixs_zmp_start = (GString)a_value;
                            }
                            break;
                        case "ixs_zmp_stop":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ixs_zmp_stop = GString.Null;
                            }
                            else
                            {
                                dto.ixs_zmp_stop = (GString)a_value;
                            }
                            break;
                        case "priz_ssl":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_ssl = GInt16.Null;
                            }
                            else if (a_value is GInt64)
                            {
                                dto.priz_ssl = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.priz_ssl = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.priz_ssl = (GInt16)a_value;
                            }
                            break;
                        // dat_posl_stazeni follows the same date rules as the other GDateTime
                        // columns.
                        case "dat_posl_stazeni":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_posl_stazeni = GDateTime.Null;
                            }
                            else if (a_value is GDate)
                            {
                                dto.dat_posl_stazeni = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                dto.dat_posl_stazeni = (GDateTime)a_value;
                            }
                            break;
                        case "ixs_oap":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ixs_oap = GString.Null;
                            }
                            else
                            {
                                dto.ixs_oap = (GString)a_value;
                            }
                            break;

                        // Reached for any name outside the 52 table columns. The catch below turns
                        // the NotImplementedException into an InvalidCastException.
                        default:
                            throw new NotImplementedException($"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] " +
                                    $"DTO na objektu: [{nameof(GGinsmbxDto)}] funcí [SetValue]");
                    }
                }
                catch (Exception ex)
                {
                    // The column name appears in the message, and the inner exception keeps the
                    // original cause, such as the failed cast or the unknown name.
                    throw new InvalidCastException($"Chyba při nastavení interní proměnné[{a_val_name}] " +
                        $"DTO na objektu: [{nameof(GGinsmbxDto)}] funcí [SetValue]", ex);
                }
            }
        }

        /// <summary>
        /// Vraci hodnotu z pozadovaneho pole DTO
        /// </summary>
        /// <param name="a_dto">DTO ve kterem se ma hledat</param>
        /// <param name="a_val_name">nazev hledane promenne</param>
        /// <returns>Hodnota promenne</returns>
        /// <exception cref="System.InvalidOperationException">Neošetřená hodnota</exception>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Unlike SetValue, this override never consults GetValueExt, so extension names such
            // as login or ico reach the default case and throw.
            if (a_dto.GetType() != typeof(GGinsmbxDto))
            {
                throw new GArgumentException(
                    $"Interní chyba aplikace." +
                    $"Pro volání funkce GetValue() na objektu {nameof(GGinsmbx)} " +
                    $"je očekáván DTO objekt typu {typeof(GGinsmbxDto).ToString()} ");
            }

            GGinsmbxDto dto = (GGinsmbxDto)a_dto;

            // Stays a C# null only if the matching DTO field is itself null. GetValues then drops
            // that entry when a_not_null_object is set.
            IGDbType ret = null;

            switch (a_val_name)
            {
                case "mailbox":
                    ret = dto.mailbox;
                    break;
                case "ixs_su":
                    ret = dto.ixs_su;
                    break;
                case "typ_mbx":
                    ret = dto.typ_mbx;
                    break;
                case "server_name":
                    ret = dto.server_name;
                    break;
                case "port":
                    ret = dto.port;
                    break;
                case "ldb":
                    ret = dto.ldb;
                    break;
                case "pdb":
                    ret = dto.pdb;
                    break;
                case "priz_ba":
                    ret = dto.priz_ba;
                    break;
                case "aktivita":
                    ret = dto.aktivita;
                    break;
                case "dat_zmena":
                    ret = dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    ret = dto.zmenu_prov;
                    break;
                case "nazev":
                    ret = dto.nazev;
                    break;
                case "poznamka":
                    ret = dto.poznamka;
                    break;
                case "dat_start":
                    ret = dto.dat_start;
                    break;
                case "dat_stop":
                    ret = dto.dat_stop;
                    break;
                case "krok_inb":
                    ret = dto.krok_inb;
                    break;
                case "gor_err":
                    ret = dto.gor_err;
                    break;
                case "db_err":
                    ret = dto.db_err;
                    break;
                case "dat_err":
                    ret = dto.dat_err;
                    break;
                case "txt_err":
                    ret = dto.txt_err;
                    break;
                case "lok_err":
                    ret = dto.lok_err;
                    break;
                case "txt_err_uziv":
                    ret = dto.txt_err_uziv;
                    break;
                case "priz_automat":
                    ret = dto.priz_automat;
                    break;
                case "ixs_cer":
                    ret = dto.ixs_cer;
                    break;
                case "priz_main":
                    ret = dto.priz_main;
                    break;
                case "typ_aute":
                    ret = dto.typ_aute;
                    break;
                case "priz_findbx":
                    ret = dto.priz_findbx;
                    break;
                case "priz_send_only":
                    ret = dto.priz_send_only;
                    break;
                case "priz_master":
                    ret = dto.priz_master;
                    break;
                case "typ_db":
                    ret = dto.typ_db;
                    break;
                case "db_name":
                    ret = dto.db_name;
                    break;
                case "servername32":
                    ret = dto.servername32;
                    break;
                case "pds_ldb":
                    ret = dto.pds_ldb;
                    break;
                case "pds_pdb":
                    ret = dto.pds_pdb;
                    break;
                case "pds_url":
                    ret = dto.pds_url;
                    break;
                case "id_uzemi":
                    ret = dto.id_uzemi;
                    break;
                case "typ_isds":
                    ret = dto.typ_isds;
                    break;
                case "dat_chpasswd":
                    ret = dto.dat_chpasswd;
                    break;
                case "dat_exp_warn1":
                    ret = dto.dat_exp_warn1;
                    break;
                case "dat_exp_warn2":
                    ret = dto.dat_exp_warn2;
                    break;
                case "dat_exp":
                    ret = dto.dat_exp;
                    break;
                case "priz_read":
                    ret = dto.priz_read;
                    break;
                case "priz_write":
                    ret = dto.priz_write;
                    break;
                case "priz_find":
                    ret = dto.priz_find;
                    break;
                case "priz_work":
                    ret = dto.priz_work;
                    break;
                case "faze_krok_inb":
                    ret = dto.faze_krok_inb;
                    break;
                case "ixs_isu":
                    ret = dto.ixs_isu;
                    break;
                case "ixs_zmp_start":
                    ret = dto.ixs_zmp_start;
                    break;
                case "ixs_zmp_stop":
                    ret = dto.ixs_zmp_stop;
                    break;
                case "priz_ssl":
                    ret = dto.priz_ssl;
                    break;
                case "dat_posl_stazeni":
                    ret = dto.dat_posl_stazeni;
                    break;
                case "ixs_oap":
                    ret = dto.ixs_oap;
                    break;
                default:
                    // An unknown name is reported here as InvalidOperationException, while
                    // SetValue reports the same mistake as InvalidCastException.
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return ret;

        }
        #endregion
        #region ValueExt

        /// <summary>
        /// Becomes true only when a GString password arrives through SetValueExt. SetComputeValue
        /// then rewrites pdb into its stored form. The code here never sets it back to false.
        /// </summary>
        GBoolean _aktualizovat_heslo = false;


        /// <summary>
        /// The first read loads the value through DbLoadIco when the cache has no value, so reading
        /// ico can query the database. An empty result is not cached, so every later read retries
        /// the query. Writing stores the value in _ico and passes it to SetValue, where SetValueExt
        /// accepts "ico" without touching the DTO.
        /// </summary>
        public GString ico
        {
            get
            {
                if (!_ico.HasValue())
                {
                    _ico = DbLoadIco();
                }

                return _ico;
            }
            set
            {
                _ico = value;
                SetValue("ico", _ico);
            }
        }

        /// <summary>
        /// The getter returns the field as it is. The setter goes through SetValue to SetValueExt,
        /// which accepts only a GString or GDbTypeNull. If the field is still empty and ixs_su is
        /// set, SetComputeValue fills it from ixs_su.
        /// </summary>
        public GString ixs_su_main
        {
            get
            {
                return _ixs_su_main;
            }
            set
            {
                SetValue("ixs_su_main", value);
            }
        }

        /// <summary>
        /// Returns ldb after GWin32.Uncover, or GString.Null when ldb has no value. A write goes
        /// through SetValue to SetValueExt, which applies Cover before storing the result in ldb.
        /// </summary>
        public GString login
        {
            get
            {
                if (ldb.HasValue())
                {
                    string login = (string)ldb;
                    GWin32 code = new GWin32();

                    login = code.Uncover(login);

                    return login;
                }

                return GString.Null;
            }
            set
            {
                SetValue("login", value);
            }
        }

        /// <summary>
        /// When pdb has a value, it is returned through GWin32.Uncover, unless the mode is
        /// GPasswordDecodeE or GPasswordDecode; in those two modes pdb is returned as stored.
        /// Example: after DbLoad reads "~V~abc", pdb is "abc" with mode GPasswordDecode, so passwd
        /// returns "abc". A pdb with neither prefix gets mode GPasswordEncode and is returned
        /// through Uncover.
        /// </summary>
        public GString passwd
        {
            get
            {
                if (pdb.HasValue())
                {
                    string passwd = (string)pdb;
                    GWin32 code = new GWin32();

                    if (zpusob_ulozeni_hesla != GInt16Enum.GPasswordDecodeE)
                    {
                        if (zpusob_ulozeni_hesla != GInt16Enum.GPasswordDecode)
                        {
                            passwd = code.Uncover(passwd);
                        }
                    }

                    return passwd;
                }

                return GString.Null;
            }
            set
            {
                SetValue("passwd", value);
            }
        }

        /// <summary>
        /// Set by DbLoad from the pdb prefix, or through SetValueExt, which accepts only GInt16 or
        /// GDbTypeNull. It decides both how passwd reads pdb and how SetComputeValue rewrites it.
        /// </summary>
        public GInt16 zpusob_ulozeni_hesla
        {
            get
            {
                return _zpusob_ulozeni_hesla;
            }
            set
            {
                SetValue("zpusob_ulozeni_hesla", value);
            }
        }

        #endregion
        #region AppLogic

        /// <summary>
        /// a_typ_obj is cast to GGincobjEnumShort. An unsupported type makes the constructor throw,
        /// so no instance is created for it.
        /// </summary>
        public GGinsmbx(int a_typ_obj)
        {
            GGinsmbxInit(a_typ_obj);
        }

        /// <summary>
        /// Fixes the object type, applies the version-dependent column restriction, rejects
        /// unsupported types and registers the validation rules that CheckValue later runs.
        /// </summary>
        private void GGinsmbxInit(int a_typ_obj)
        {
            this.typ_obj = (GGincobjEnumShort)a_typ_obj;


            // The ixs_oap column is disabled only when ServerContext.TestMinDbVersion returns
            // false, and this happens before the type check below.
            if (!ServerContext.TestMinDbVersion(388, 3, 41))   // modifikace 206 testovaci 41 - DS 3.8.2 + 2026xyz (bude spesne)
            {
                AddDisabledColumn("ixs_oap");
            }

            // Only GinsmbxMail, GinsmbxDs and GinsmbxGex are accepted. Any other type throws
            // GNotImplementedException carrying the type's ValueTxt and the class name.
            if (this.typ_obj != GGincobjEnumShort.GinsmbxMail && this.typ_obj != GGincobjEnumShort.GinsmbxDs && this.typ_obj != GGincobjEnumShort.GinsmbxGex)
            {
                throw new GNotImplementedException(21300432, 21300079, ((GDbEnumShort)this.typ_obj).ValueTxt, nameof(GGinsmbx));
            }

            // mailbox must be non-empty and must pass ValidatorActionAccess for this object type.
            // These rules run in CheckValue through ValidationRules.Validate.
            this.ValidationRules.Add(nameof(this.mailbox), ValidatorNotNullOrEmpty);
            this.ValidationRules.Add(nameof(this.mailbox), ValidatorActionAccess, this.typ_obj);

            // ixs_su must be non-empty and must pass ValidatorIxsIsInDb, which receives the table
            // name ginspod and the column ixs_su.
            this.ValidationRules.Add(nameof(this.ixs_su), ValidatorNotNullOrEmpty);
            this.ValidationRules.Add(nameof(this.ixs_su), ValidatorIxsIsInDb, "ginspod", nameof(this.ixs_su));


            // Ds mailboxes also need nazev and ixs_isu, and ixs_isu is checked against ginsisu and
            // ixs_esu. SetComputeValue fills ixs_isu before CheckValue runs, so the rule checks
            // the derived value, not a caller's input.
            if (this.typ_obj == GGincobjEnumShort.GinsmbxDs)
            {
                this.ValidationRules.Add(nameof(this.nazev), ValidatorNotNullOrEmpty);
                this.ValidationRules.Add(nameof(this.ixs_isu), ValidatorNotNullOrEmpty);
                this.ValidationRules.Add(nameof(this.ixs_isu), ValidatorIxsIsInDb, "ginsisu", "ixs_esu");
            }
        }

        /// <summary>
        /// Loads the row through the base class, then derives the password storage mode from pdb
        /// and loads ixs_su_main. Both fields are reset first, so nothing from an earlier load on
        /// the same instance carries over.
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();

            _zpusob_ulozeni_hesla = GInt16.Null;

            // A pdb starting with "~D~" sets mode GPasswordDecodeE and empties pdb. A "~V~" prefix
            // sets GPasswordDecode and the three prefix characters are removed. Anything else
            // counts as GPasswordEncode. Example: "~V~abc" leaves pdb as "abc", and
            // SetComputeValue adds the prefix back only if a new password is set.
            if (this.pdb.ToString().StartsWith("~D~"))
            {
                _zpusob_ulozeni_hesla = GInt16Enum.GPasswordDecodeE;
                pdb = "";
            }
            else if (this.pdb.ToString().StartsWith("~V~"))
            {
                _zpusob_ulozeni_hesla = GInt16Enum.GPasswordDecode;
                pdb = this.pdb.ToString().Remove(0, 3);
            }
            else
            {
                _zpusob_ulozeni_hesla = GInt16Enum.GPasswordEncode;
            }

            // ixs_su_main starts as null. It is filled only for GNordinary mailboxes, and only
            // when vas.ginvmbx has exactly one active row with this ixs_su and typ_mbx; zero or
            // several matching rows leave it null.
            _ixs_su_main = GString.Null;

            if (priz_main == GInt16Enum.GNordinary && Sql.DbSelectCount(21300435,
                                                @"SELECT Count(*) 
                            FROM vas.ginvmbx 
                           WHERE ixs_su = :ixs_su 
                             AND aktivita = 100 
                             AND typ_mbx = :typ_mbx", ginsmbx) == 1)
            {
                // Output buffer sized to GixsEnum.IxsGin.Size. The select below fills it through
                // GOutput, and it becomes _ixs_su_main.
                GString ixs_su_main = new GString(GixsEnum.IxsGin.Size);

                Sql.DbSelect(21300356,
                        @"SELECT ixs_su_main
                            FROM vas.ginvmbx
                           WHERE ixs_su			= :ixs_su
                             AND aktivita		= 100
                             AND typ_mbx		= :typ_mbx",
                        new { ginsmbx.ixs_su, ginsmbx.typ_mbx },
                        new GOutput<GString>(ixs_su_main));

                _ixs_su_main = ixs_su_main;
            }
        }

        /// <summary>
        /// Saves in the requested mode. The save mode is resolved to update or insert by
        /// DbTestExists, and a mailbox with no value throws GAppDataException before anything is
        /// written.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            // Trimming first means the existence test, the checks and the stored row all use the
            // same trimmed key.
            this.TrimValues();

            if (Rezim == GRezimObjEnum.save)
            {
                if (mailbox.HasValue())
                {
                    if (DbTestExists())
                    {
                        Rezim = GRezimObjEnum.update;
                    }
                    else
                    {
                        Rezim = GRezimObjEnum.insert;
                    }
                }
                else
                {
                    throw new GAppDataException(21300444, 21300158, "mailbox");
                }
            }

            // a_insert carries the resolved mode into SetComputeValue, CheckValue and both
            // follow-up saves, so they all agree on insert versus update.
            bool a_insert = false;

            if (Rezim == GRezimObjEnum.insert)
            {
                a_insert = true;

                // Insert order is defaults, then computed values, then checks. This lets
                // validation see defaults such as aktivita and the derived ixs_isu.
                this.SetDefaultValue();
                this.SetComputeValue(a_insert);
                CheckValue(a_insert);
                DbInsert();
            }
            else
            {
                // An explicit update of a mailbox that is not stored throws GAppDataException with
                // the mailbox value; it does not fall back to insert.
                if (!DbTestExists())
                {
                    throw new GAppDataException(21300434, 21300029, (string)this.mailbox, nameof(this.mailbox));
                }

                // DbLoadOrig runs before the checks, so that CheckValue can compare ixs_su with
                // ginsmbx_orig and DbSave_ginhobj can fall back to the stored values.
                DbLoadOrig();

                this.SetComputeValue(a_insert);
                CheckValue(a_insert);
                DbUpdate();
            }

            // The vas.ginvmbx and ginhobj writes run after the main row has been inserted or
            // updated, and both receive the resolved insert flag.
            DbSave_ginvmbx(a_insert);
            DbSave_ginhobj(a_insert);
        }

        /// <summary>
        /// Metoda, ktera nastavuje konkretni property dane GAppLogic tridy
        /// Nemela by se zde implementovat zmena interni DTO tridy, GAppLogic tridy, ale pouze cteni/zapis pomocnych property.
        /// Pokud toto property znamena cism etouto operaci muze v DTO zmenu vyvolat.
        /// </summary>
        /// <param name="a_var_name">Jméno property,které se nastavuje</param>
        /// <param name="a_value">Hodnota,která se nastavuje</param>
        /// <returns>Zda se ma nastavit hodnota v DTO (protoze nastaveno nebylo)</returns>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            // Returns true for the names it consumes, so SetValue skips the DTO column switch.
            // Each name accepts GDbTypeNull or exactly one value type and throws for anything
            // else.
            bool ret = false;

            // ixs_su_main is kept only in the field. It reaches the database later through
            // DbSave_ginvmbx.
            if (a_var_name == nameof(ixs_su_main))
            {
                if (a_value is GDbTypeNull)
                {
                    _ixs_su_main = GString.Null;
                }
                else if (a_value is GString)
                {
                    _ixs_su_main = (GString)a_value;
                }
                else
                {
                    throw new GNotImplementedException(21300439, 21300152, a_value.GetType().ToString());
                }
                ret = true;
            }
            // The login goes into ldb after GWin32.Cover, through the column property. The DTO
            // therefore changes even though SetValue's column switch is skipped.
            if (a_var_name == nameof(login))
            {
                if (a_value is GDbTypeNull)
                {
                    ldb = GString.Null;
                }
                else if (a_value is GString)
                {
                    string login = (string)(GString)a_value;
                    GWin32 code = new GWin32();

                    ldb = code.Cover(login);
                }
                else
                {
                    throw new GNotImplementedException(21300441, 21300152, a_value.GetType().ToString());
                }
                ret = true;
            }
            // A GString password is put into pdb as given and raises _aktualizovat_heslo, leaving
            // SetComputeValue to add the prefix or apply Cover before the save. Clearing it with
            // GDbTypeNull does not raise the flag.
            if (a_var_name == nameof(passwd))
            {
                if (a_value is GDbTypeNull)
                {
                    pdb = GString.Null;
                }
                else if (a_value is GString)
                {
                    pdb = (GString)a_value;
                    _aktualizovat_heslo = true;
                }
                else
                {
                    throw new GNotImplementedException(21300440, 21300152, a_value.GetType().ToString());
                }
                ret = true;
            }

            // A wrong value type here throws GNonFatalException, while the other names throw
            // GNotImplementedException.
            if (a_var_name == nameof(zpusob_ulozeni_hesla))
            {
                if (a_value is GDbTypeNull)
                {
                    _zpusob_ulozeni_hesla = GInt16.Null;
                }
                else if (a_value is GInt16)
                {
                    _zpusob_ulozeni_hesla = (GInt16)a_value;
                }
                else
                {
                    throw new GNonFatalException(33000290,
                                21300152,
                                a_value.GetType().ToString());
                }
                ret = true;
            }
            else if (a_var_name == nameof(ico))
            {
                // ico is acknowledged without storing anything, because the ico property setter
                // has already placed the value in _ico before calling SetValue.
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Adds ixs_su_main, login, ico and zpusob_ulozeni_hesla to the given dictionary through
        /// GetValueExt and returns that same dictionary; passwd is not added. Reading ico here can
        /// trigger DbLoadIco.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType val;
            this.GetValueExt(nameof(ixs_su_main), out val);
            values.Set(nameof(ixs_su_main), val);
            this.GetValueExt(nameof(login), out val);
            values.Set(nameof(login), val);
            this.GetValueExt(nameof(ico), out val);
            values.Set(nameof(ico), val);
            this.GetValueExt(nameof(zpusob_ulozeni_hesla), out val);
            values.Set(nameof(zpusob_ulozeni_hesla), val);

            return values;
        }

        /// <summary>
        /// Answers ico, ixs_su_main, login and zpusob_ulozeni_hesla, each through its property or
        /// field. Any other name, passwd included, sets a_value to null and returns false.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {

            if (a_var_name == nameof(ico))
            {
                a_value = ico;

                return true;
            }
            if (a_var_name == nameof(ixs_su_main))
            {
                a_value = ixs_su_main;

                return true;
            }
            if (a_var_name == nameof(login))
            {
                // Wraps the result of GWin32.Uncover on ldb in a new GString, which produces a
                // plain login for callers such as GetValuesExt.
                string login = (string)ldb;
                GWin32 code = new GWin32();

                login = code.Uncover(login);

                a_value = new GString(login);

                return true;
            }

            if (a_var_name == nameof(zpusob_ulozeni_hesla))
            {
                a_value = zpusob_ulozeni_hesla;

                return true;
            }

            a_value = null;

            return false;
        }

        /// <summary>
        /// Funkce naplni defaultni hodnoty pro specificky objekt
        /// </summary>
        /// <param name="setDefaultType">Globální nastavení pro tento objekt (zda se má doplnit i datum, uživatel, pouze ty, které jsou důležité pro Insert a nebo nic), využívá se v GAutomatic objektech vs. přímé manipulaci z GUI</param>
        /// <param name="a_pozadavek">(volitelny parametr) - pokud je dodan, nektere defaulty muzou byt zkopirovany z hlavniho objektu (pouze v pripade ginmbx, ginsisu a ginssgl)</param>
        public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
        {
            // Only BeforeShowNewWindow seeds ico from GetCurrentIco, an empty mailbox, typ_mbx
            // Mail and typ_aute 0. The defaults after that run in every mode and only fill fields
            // that have no value.
            if (setDefaultType == SetDefaultTypeEnum.BeforeShowNewWindow)
            {
                ico = this.GetCurrentIco();
                mailbox = "";
                typ_mbx = GInt16Enum.Mail;
                typ_aute = new GInt16(0);
            }

            // priz_ba defaults to 0 when it has no value.
            if (!priz_ba.HasValue())
            {
                priz_ba = 0;
            }

            if (!ixs_oap.HasValue())
            {
                // An ixs_oap without a value is set explicitly to GString.Null.
                ixs_oap = GString.Null;
            }

            if (!aktivita.HasValue())
            {
                // aktivita defaults to Aktivni, the value db_test_priz_findbx compares against.
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }

            if (!poznamka.HasValue())
            {
                // A poznamka with no value becomes a single space.
                poznamka = " ";
            }

            // A password present at this point stamps dat_chpasswd with GDateCurrent.
            // SetComputeValue can later replace it with the current time or with dat_od from
            // vas.wflscer.
            if (pdb.HasValue())
            {
                dat_chpasswd = new GDateCurrent();
            }
        }

        /// <summary>
        /// Funkce naplni dopocitavane hodnoty pro specificky objekt, nikdy se neukladaji, pouziva se i pro ControlValue
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            // Fills the derived values on every save: typ_db, db_name, servername32, the
            // ixs_su_main default, the stored password form, the change stamp, the password and
            // expiry dates, and finally ixs_isu. Apart from ixs_su_main, all of these are columns
            // listed in _Column.
            switch (Database.Setup.ActiveDatabase)
            {
                // Informix maps to INF, Oracle to ORA and MSSQL to MSS, each fitting typ_db's
                // CHAR(3). Any other active database type throws, so the save stops here.
                case GDBCommon.DatabaseType.Informix:
                    typ_db = "INF";
                    break;
                case GDBCommon.DatabaseType.Oracle:
                    typ_db = "ORA";
                    break;
                case GDBCommon.DatabaseType.MSSQL:
                    typ_db = "MSS";
                    break;
                default:
                    throw new GNotImplementedException(21300442, 21300156, Database.Setup.ActiveDatabase.ToString());
            }

            db_name = this.Database.Setup.Database;

            // servername32 comes from vas.ginscfd through DbLoad_ServerName, so every save reads
            // that table once.
            servername32 = DbLoad_ServerName();

            // When ixs_su is set and no ixs_su_main is known, the mailbox becomes its own main.
            // This runs before CheckValue, so the GNordinary check there only fails when ixs_su is
            // empty as well.
            if (ixs_su.HasValue())
            {
                if (_ixs_su_main.HasNullOrEmptyValue())
                {
                    _ixs_su_main = ixs_su;
                }
            }

            // Rebuilds the stored form only after a new password arrived through SetValueExt.
            // GPasswordDecodeE replaces pdb with "~D~", GPasswordDecode prefixes it, and any other
            // mode applies GWin32.Cover. Example: mode GPasswordDecode with a new password "xyz"
            // stores "~V~xyz".
            if (_aktualizovat_heslo == ((GBoolean)true))
            {
                if (zpusob_ulozeni_hesla == GInt16Enum.GPasswordDecodeE)
                {
                    pdb = "~D~";
                }
                else if (zpusob_ulozeni_hesla == GInt16Enum.GPasswordDecode)
                {
                    pdb = String.Format("~V~{0}", pdb);
                }
                else
                {
                    GWin32 code = new GWin32();

                    pdb = code.Cover((string)pdb);
                }
            }

            // The change stamp is always the current time plus the session's IxsZmp, whatever the
            // caller assigned.
            ginsmbx.dat_zmena = new GDateTimeCurrent();
            ginsmbx.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;

            // A non-blank passwd restamps dat_chpasswd with the current time. The property reads
            // pdb as it stands after the rewrite above.
            if (!string.IsNullOrWhiteSpace((string)passwd))
            {
                dat_chpasswd = new GDateTimeCurrent();
            }

            // The DTO from GetNewDto supplies typ_aute and ixs_cer for the checks below, while the
            // date fields are assigned to the current DTO through the properties.
            GGinsmbxDto dto = (GGinsmbxDto)this.GetNewDto();

            if (!ixs_cer.HasNullOrEmptyValue())
            {
                // For typ_aute 20 or 30, the password date and expiry come from dat_od and dat_do
                // of the vas.wflscer row, with warnings 14 and 7 days before dat_do. Example:
                // dat_do on day 365 gives warn1 on day 351 and warn2 on day 358.
                if (dto.typ_aute == new GInt16(20) || dto.typ_aute == new GInt16(30))
                {
                    GDateTime dat_od = new GDateTime();
                    GDateTime dat_do = new GDateTime();

                    Database.DbSelect(21300446,
                                @"SELECT dat_od,
                                     dat_do
                                FROM vas.wflscer
                               WHERE ixs_cer = :ixs_cer",
                                dto.ixs_cer,
                                dat_od, dat_do);

                    dat_chpasswd = dat_od;
                    dat_exp = dat_do;

                    dat_exp_warn1 = dat_do.AddDays(-14);
                    dat_exp_warn2 = dat_do.AddDays(-7);
                }
            }

            // With no dat_chpasswd, dat_exp and both warnings get the fixed GDateTime built below.
            // With typ_aute 0, expiry follows dat_chpasswd by 90 days, with warnings at 76 and 83
            // days, that is 14 and 7 days before expiry. Other typ_aute values keep the dates set
            // earlier, such as those read from vas.wflscer.
            if (dat_chpasswd != null && dat_chpasswd.IsNull)
            {
                dat_exp = new GDateTime(2999, 12, 31);
                dat_exp_warn1 = new GDateTime(2999, 12, 31);
                dat_exp_warn2 = new GDateTime(2999, 12, 31);
            }
            else if (dat_chpasswd.HasValue() && dto.typ_aute == new GInt16(0))
            {
                dat_exp = dat_chpasswd.AddDays(90);
                dat_exp_warn1 = dat_chpasswd.AddDays(76);
                dat_exp_warn2 = dat_chpasswd.AddDays(83);
            }
            // ixs_isu is derived last from ixs_su. It overwrites any caller value whenever ixs_su
            // is set.
            db_load_ixs_isu();
        }

        /// <summary>
        /// Funkce provede kontroly pouze pro specificky objekt (control lze obejit funkci Control False)
        /// Vsechny kontroly, které zavisi na konkretnich hodnotach property tridy vcetne DTO.
        /// Pokud kontrolujeme vztahy k jinym objektum v databazi, defenujeme spolu s DB strukturami ve strukture GDB.
        /// </summary>
        /// <param name="a_insert"></param>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate and the rules registered in GGinsmbxInit run first, on a dictionary
            // built from the current DTO, before the database checks below.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, this.ginsmbx.ToGDbTypeDictionary());
            //Kontroly konkretniho objektu

            //Kontrola unik klice INSERT
            if (a_insert && Sql.DbSelectCount(21300387, "SELECT Count(*) FROM vas.ginsmbx WHERE mailbox = :mailbox", ginsmbx) == 1)
            {
                // On insert, an existing row with the same mailbox rejects the save. The count
                // must be exactly 1 to trigger, which matches a single-column key.
                throw new GAppDataException(21300443, 21300157);
            }

            // Rejects a second active mailbox of the same typ_mbx that carries priz_findbx.
            if (db_test_priz_findbx())
            {
                throw new GAppDataException(21300449, 21300159);
            }

            if (priz_main.HasValue())
            {
                // A GNordinary mailbox needs an ixs_su_main. After SetComputeValue this only
                // happens when ixs_su was empty.
                if (priz_main == GInt16Enum.GNordinary && _ixs_su_main.HasNullOrEmptyValue())
                {
                    throw new GAppDataException(21300457, 21300160);
                }
            }

            //Kontroly, omezeni pro rejstrikare


            if (!GAdmUtils.IsAdmFaze(ServerContext))
            {
                // Outside the admin phase, mail-type mailboxes are tied to the session. An insert
                // must use the session's IxsSu, and an update must keep the ixs_su loaded into
                // ginsmbx_orig by DbLoadOrig. Both reject the save with GNonFatalException.
                if (this.typ_obj == GGincobjEnumShort.GinsmbxMail)
                {
                    if (Rezim == GRezimObjEnum.insert)
                    {
                        if (ixs_su.Trim() != SessionInfo.IxsSu.Trim())
                        {
                            throw new GNonFatalException(33001198, 33000434);
                        }
                    }
                    else
                    {
                        if (ixs_su.Trim() != ginsmbx_orig.ixs_su)
                        {
                            throw new GNonFatalException(33001199, 33000435);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty GString when ixs_su has no value. Otherwise it returns the result of
        /// GAppLogicDto.DbLoadIcoForIxsSu, trimmed when it has a value. The ico property calls this
        /// lazily.
        /// </summary>
        public GString DbLoadIco()
        {
            GString ico = new GString();
            if (ixs_su.HasValue())
            {
                ico = GAppLogicDto.DbLoadIcoForIxsSu(this.Database, ixs_su);

                if (ico.HasValue())
                {
                    ico = ico.Trimmed;
                }
            }
            return ico;
        }

        /// <summary>
        /// Returns true when saving would produce a second active mailbox with priz_findbx set for
        /// the same typ_mbx. It only checks when this mailbox itself is active with priz_findbx
        /// other than GNo, and it excludes this mailbox by name.
        /// </summary>
        private bool db_test_priz_findbx()
        {
            bool ret = false;
            GGinsmbxDto dto = (GGinsmbxDto)this.GetNewDto();
            if (dto.priz_findbx != GInt16Enum.GNo && dto.aktivita == GGincaktEnum.Aktivni)
            {
                // When the database parameter adm_rp_ginstre is set, the conflict search is
                // limited to mailboxes whose ixs_su shares this mailbox's ixs_tre in vas.ginspod.
                // Otherwise it covers every mailbox.
                if (Configuration.GetDatabaseParameter("adm_rp_ginstre", false))
                {
                    GString ixs_tre = new GString(GixsEnum.IxsTre.Size);
                    Sql.DbSelect(33000340, @"SELECT ixs_tre 
                                FROM vas.ginspod 
                               WHERE ixs_su = :ixs_su", new { dto.ixs_su }, new GOutput<GString>(ixs_tre));
                    // Any count above zero is a conflict. The filter uses literal 100 for active
                    // and 1 for priz_findbx.
                    if (Sql.DbSelectCount(21300447,
                                @"SELECT count(*) 
	                            FROM vas.ginsmbx
                                WHERE	ixs_su			IN ( SELECT ixs_su FROM vas.ginspod WHERE ixs_tre = :ixs_tre )
	                                AND aktivita		= 100
	                                AND NOT mailbox		= :mailbox
	                                AND priz_findbx		= 1
	                                AND typ_mbx			= :typ_mbx",
                                new { dto.mailbox, dto.typ_mbx, ixs_tre }) > 0)
                    {
                        ret = true;
                    }
                }
                else
                {
                    if (Sql.DbSelectCount(21300448,
                                @"SELECT count(*) 
                            FROM vas.ginsmbx
                           WHERE aktivita = 100
                             AND NOT mailbox = :mailbox
                             AND priz_findbx = 1
                             AND typ_mbx = :typ_mbx",
                                new { dto.mailbox, dto.typ_mbx }) > 0)
                    {
                        ret = true;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Derives ixs_isu in two steps: ixs_su to ixs_tre through vas.ginspod, then ixs_tre to
        /// ixs_isu through vas.ginstre. Nothing happens when ixs_su has no value.
        /// </summary>
        private void db_load_ixs_isu()
        {
            //resim ixs_isu na zakladu ixs_su

            if (ixs_su.HasValue())
            {
                GString ixs_tre = new GString(GixsEnum.IxsTre.Size);

                Sql.DbSelect(21300451, @"SELECT ixs_tre 
                                FROM vas.ginspod 
                               WHERE ixs_su = :ixs_su", new { ginsmbx.ixs_su }, new GOutput<GString>(ixs_tre));

                GString ixs_isu = new GString(GixsEnum.IxsIsu.Size);

                Sql.DbSelect(21300450,
                                            @"SELECT ixs_isu
				            FROM vas.ginstre 
				           WHERE ixs_tre = :ixs_tre",
                                            new { ixs_tre },
                                            new GOutput<GString>(ixs_isu));

                // An empty lookup result falls back to Ginsisu's IxsNeurceno, so ixs_isu always
                // has a value after this runs with ixs_su set.
                if (ixs_isu.HasNullOrEmptyValue())
                {
                    ginsmbx.ixs_isu = (GString)GGincobjEnumShort.Ginsisu.IxsNeurceno;
                }
                else
                {
                    ginsmbx.ixs_isu = ixs_isu;
                }
            }
        }

        /// <summary>
        /// Keeps vas.ginvmbx in step with priz_main for this ixs_su and typ_mbx. The GNordinary
        /// value needs an ixs_su_main, and nothing is written when priz_main has no value.
        /// </summary>
        public void DbSave_ginvmbx(bool a_insert)
        {
            GGinsmbxDto dto = (GGinsmbxDto)this.GetNewDto();

            if (priz_main.HasValue())
            {
                if (priz_main == GInt16Enum.GNordinary && _ixs_su_main.HasNullOrEmptyValue())
                {
                    throw new GAppDataException(21300456, 21300160);
                }

                // Updates only when exactly one vas.ginvmbx row matches ixs_su and typ_mbx. Zero
                // or several rows take the insert path.
                if (Sql.DbSelectCount(21300452,
                                    @"SELECT Count(*) 
	                FROM vas.ginvmbx
	                WHERE ixs_su	= :ixs_su
	                AND typ_mbx	= :typ_mbx",
                                    new { dto.ixs_su, dto.typ_mbx }) == 1)
                {
                    GGincaktEnum aktivita;

                    // GNordinary marks the row Aktivni. Any other priz_main marks it Zrusen and
                    // makes the mailbox its own main first.
                    if (priz_main == GInt16Enum.GNordinary)
                    {
                        aktivita = GGincaktEnum.Aktivni;
                    }
                    else
                    {
                        aktivita = GGincaktEnum.Zrusen;
                        // The field keeps this value after the save, so a later GetValueExt
                        // returns ixs_su as ixs_su_main.
                        _ixs_su_main = ixs_su;
                    }

                    Sql.DbCommand(21300453,
                                        @"UPDATE vas.ginvmbx
                             SET aktivita = :aktivita,
								 dat_zmena = :v_dat_zmena,
								 zmenu_prov = :v_zmenu_prov,
								 ixs_su_main = :ixs_su_main
                           WHERE ixs_su = :ixs_su
                             AND typ_mbx = :typ_mbx",
                                        new { aktivita,
                                                            v_dat_zmena = new GDateTimeCurrent(),
                                                            v_zmenu_prov = dto.zmenu_prov,
                                                            ixs_su_main = _ixs_su_main,
                                                            dto.ixs_su,
                                                            dto.typ_mbx });
                }
                else
                {
                    // Without a single matching row, a new row is inserted only for GNordinary,
                    // using the DTO's poznamka and aktivita. Other priz_main values write nothing.
                    if (priz_main == GInt16Enum.GNordinary)
                    {
                        Sql.DbCommand(21300455,
                                             @"INSERT INTO vas.ginvmbx(
                                    ixs_su_main,
                                    ixs_su,
                                    poznamka,
                                    aktivita,
                                    dat_zmena,
                                    zmenu_prov,
                                    typ_mbx
                                ) VALUES( 
								        :ixs_su_main,
								        :ixs_su,
								        :poznamka,
								        :aktivita,
								        :dat_zmena,
								        :zmenu_prov,
								        :typ_mbx
                                )",
                                        new { ixs_su_main = _ixs_su_main,
                                                            dto.ixs_su,
                                                            dto.poznamka,
                                                            dto.aktivita,
                                                            dat_zmena = new GDateTimeCurrent(),
                                                            dto.zmenu_prov,
                                                            dto.typ_mbx });
                    }
                }
            }
        }

        /// <summary>
        /// Reads servername from the single vas.ginscfd row selected by jeden = 0. SetComputeValue
        /// stores the result in servername32.
        /// </summary>
        public GString DbLoad_ServerName()
        {
            return Database.DbSelectGStringQm(33000509,
                                "SELECT servername FROM vas.ginscfd WHERE jeden = ?",
                                new GInt16(0));
        }

        /// <summary>
        /// For typ_aute 20 or 30 with an ixs_cer, copies dat_od and dat_do from vas.wflscer into
        /// vas.gindmbx for this mailbox and ixs_cer. It updates when exactly one row matches and
        /// inserts an active row otherwise.
        /// </summary>
        public void DbSave_gindmbx(bool a_insert)
        {
            GGinsmbxDto dto = (GGinsmbxDto)this.GetNewDto();

            if (ixs_cer.HasValue())
            {
                if (dto.typ_aute == new GInt16(20) || dto.typ_aute == new GInt16(30))
                {
                    GDateTime dat_od = new GDateTime();
                    GDateTime dat_do = new GDateTime();

                    Database.DbSelect(21300459,
                                @"SELECT dat_od,
                                     dat_do
                                FROM vas.wflscer
                               WHERE ixs_cer = :ixs_cer",
                                dto.ixs_cer,
                                dat_od, dat_do);

                    // Exactly one matching row means update, which also sets aktivita back to 100.
                    // Zero or several matching rows lead to the insert below.
                    if (Sql.DbSelectCount(21300458,
                            @"SELECT count(*) 
                           FROM vas.gindmbx
                          WHERE mailbox = :mailbox
                            AND ixs_cer = :ixs_cer",
                        new { mailbox, ixs_cer }) == 1)
                    {
                        Sql.DbCommand(21300460,
                                    @"UPDATE vas.gindmbx
                                 SET dat_od = :SgnValidFrom,
									dat_do = :SgnValidTo,
									aktivita = 100,
									dat_zmena = :dat_zmena,
									zmenu_prov = :zmenu_prov
                               WHERE mailbox = :mailbox
                                 AND ixs_cer = :ixs_cer",
                                new { SgnValidFrom = dat_od, SgnValidTo = dat_do, dat_zmena = new GDateTimeCurrent(), dto.zmenu_prov, mailbox, ixs_cer });
                    }
                    else
                    {
                        Sql.DbCommand(21300461,
                                     @"INSERT INTO vas.gindmbx
                                    (
                                    mailbox,
                                    ixs_cer,
                                    dat_od,
                                    dat_do,
                                    aktivita,
                                    dat_zmena,
                                    zmenu_prov
                                ) VALUES(
									    :mailbox,
									    :ixs_cer,
									    :SgnValidFrom,
									    :SgnValidTo,
									    100,
									    :dat_zmena,
									    :zmenu_prov
                                )",
                                new { mailbox, ixs_cer, SgnValidFrom = dat_od, SgnValidTo = dat_do, dat_zmena = new GDateTimeCurrent(), dto.zmenu_prov });
                    }
                }
            }
        }

        /// <summary>
        /// Ulozi originalni GIncis, odchyceni vazby
        /// </summary>
        /// <param name="idExterni">Identifikátor GIncis, ginmbx.mailbox</param>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            // Passes mailbox as the internal key, together with the external id and this object
            // type's IdSeg, to the base overload.
            this.DbSaveExtIntVazba(this.mailbox, idExterni, this.typ_obj.IdSeg);
        }
        /// <summary>
        /// Takes mailbox and aktivita from the current DTO. When a current field is a C# null it
        /// falls back to ginsmbx_orig, then passes both with an empty string to the base overload.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();
            GString val31 = ginsmbx.mailbox ?? (GString)ginsmbx_orig.mailbox;
            GInt16 val21 = ginsmbx.aktivita ?? (GInt16)ginsmbx_orig.aktivita;
            this.DbSave_ginhobj(a_insert, (short)val21, (string)val31, "");
        }

        /// <summary>
        /// Returns the mailbox value itself, without the "#" separator that GetSxsBase adds for
        /// non-ixs types.
        /// </summary>
        public override string GetSxs()
        {
            return ginsmbx.mailbox;
        }
        #endregion

        #region base
        /// <summary>
        /// The table name returned through TableName, which the IGDtoControler interface exposes.
        /// </summary>
        private static readonly string _TableName = "ginsmbx";

        /// <summary>
        /// The single key column returned through PkColumns. GetSxsBase iterates it, and DbSave
        /// requires this column to have a value.
        /// </summary>
        private static readonly string[] _PkColumn = new string[] { "mailbox" };

        /// <summary>
        /// Column names in the order shared by _DbColumnType, _ColumnType, _ColumnSize,
        /// _ColumnMandatory and the Column enum. A column that is added or moved must change in all
        /// of them at the same position, and also in TrimValues and both switch statements.
        /// </summary>
        private static readonly string[] _Column = new string[]
         {
         "mailbox",
             "ixs_su",
             "typ_mbx",
             "server_name",
             "port",
             "ldb",
             "pdb",
             "priz_ba",
             "aktivita",
             "dat_zmena",
             "zmenu_prov",
             "nazev",
             "poznamka",
             "dat_start",
             "dat_stop",
             "krok_inb",
             "gor_err",
             "db_err",
             "dat_err",
             "txt_err",
             "lok_err",
             "txt_err_uziv",
             "priz_automat",
             "ixs_cer",
             "priz_main",
             "typ_aute",
             "priz_findbx",
             "priz_send_only",
             "priz_master",
             "typ_db",
             "db_name",
             "servername32",
             "pds_ldb",
             "pds_pdb",
             "pds_url",
             "id_uzemi",
             "typ_isds",
             "dat_chpasswd",
             "dat_exp_warn1",
             "dat_exp_warn2",
             "dat_exp",
             "priz_read",
             "priz_write",
             "priz_find",
             "priz_work",
             "faze_krok_inb",
             "ixs_isu",
             "ixs_zmp_start",
             "ixs_zmp_stop",
             "priz_ssl",
             "dat_posl_stazeni",
             "ixs_oap"
         };

        /// <summary>
        /// Database column declarations by index. SetValue and TruncateValues do not read them. For
        /// CHAR and VARCHAR entries the length equals the _ColumnSize value, for example mailbox
        /// VARCHAR(100) with size 100.
        /// </summary>
        private static readonly string[] _DbColumnType = new string[]
         {
         "VARCHAR(100)",
             "CHAR(12)",
             "SMALLINT",
             "CHAR(50)",
             "SMALLINT",
             "VARCHAR(254)",
             "VARCHAR(254)",
             "SMALLINT",
             "SMALLINT",
             "DATETIME YEAR TO FRACTION(3)",
             "CHAR(12)",
             "CHAR(50)",
             "CHAR(50)",
             "DATETIME YEAR TO FRACTION(3)",
             "DATETIME YEAR TO FRACTION(3)",
             "SMALLINT",
             "INTEGER",
             "INTEGER",
             "DATETIME YEAR TO FRACTION(3)",
             "VARCHAR(254)",
             "VARCHAR(254)",
             "VARCHAR(254)",
             "SMALLINT",
             "CHAR(12)",
             "SMALLINT",
             "SMALLINT",
             "SMALLINT",
             "SMALLINT",
             "SMALLINT",
             "CHAR(3)",
             "VARCHAR(100)",
             "VARCHAR(100)",
             "VARCHAR(254)",
             "VARCHAR(254)",
             "VARCHAR(254)",
             "VARCHAR(100)",
             "VARCHAR(100)",
             "DATETIME YEAR TO FRACTION(3)",
             "DATETIME YEAR TO FRACTION(3)",
             "DATETIME YEAR TO FRACTION(3)",
             "DATETIME YEAR TO FRACTION(3)",
             "SMALLINT",
             "SMALLINT",
             "SMALLINT",
             "SMALLINT",
             "CHAR(8)",
             "CHAR(12)",
             "CHAR(12)",
             "CHAR(12)",
             "SMALLINT",
             "DATETIME YEAR TO FRACTION(3)",
             "CHAR(12)"
         };

        /// <summary>
        /// Type names by index, compared as strings with "GString" by the truncation code. A
        /// misspelled entry therefore turns off truncation for that column without any error.
        /// </summary>
        private static readonly string[] _ColumnType = new string[]
         {
         "GString",
             "GString",
             "GInt16",
             "GString",
             "GInt16",
             "GString",
             "GString",
             "GInt16",
             "GInt16",
             "GDateTime",
             "GString",
             "GString",
             "GString",
             "GDateTime",
             "GDateTime",
             "GInt16",
             "GInt32",
             "GInt32",
             "GDateTime",
             "GString",
             "GString",
             "GString",
             "GInt16",
             "GString",
             "GInt16",
             "GInt16",
             "GInt16",
             "GInt16",
             "GInt16",
             "GString",
             "GString",
             "GString",
             "GString",
             "GString",
             "GString",
             "GString",
             "GString",
             "GDateTime",
             "GDateTime",
             "GDateTime",
             "GDateTime",
             "GInt16",
             "GInt16",
             "GInt16",
             "GInt16",
             "GString",
             "GString",
             "GString",
             "GString",
             "GInt16",
             "GDateTime",
             "GString"
         };

        /// <summary>
        /// Sizes by index, in step with _Column. For string columns they are the truncation limits,
        /// for example nazev 50, ixs_su 12 and faze_krok_inb 8.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] {
            100,
             12,
             2,
             50,
             2,
             254,
             254,
             2,
             2,
             3,
             12,
             50,
             50,
             3,
             3,
             2,
             4,
             4,
             3,
             254,
             254,
             254,
             2,
             12,
             2,
             2,
             2,
             2,
             2,
             3,
             100,
             100,
             254,
             254,
             254,
             100,
             100,
             3,
             3,
             3,
             3,
             2,
             2,
             2,
             2,
             8,
             12,
             12,
             12,
             2,
             3,
             12
         };

        /// <summary>
        /// Mandatory flags by index, in step with _Column, returned through ColumnMandatory.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[] { true,
             false,
             true,
             false,
             false,
             false,
             false,
             true,
             true,
             true,
             true,
             false,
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
             false,
             true,
             true,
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
             true,
             true,
             true,
             true,
             false,
             false,
             false,
             false,
             true,
             false,
             false };
        #endregion

        #region ColumnInfo



        /// <summary>
        /// Member order mirrors _Column, so (int)Column.ixs_su is 1, its index in the parallel
        /// arrays. The enum has to follow any reordering of those arrays.
        /// </summary>
        public enum Column
        {
            mailbox,
            ixs_su,
            typ_mbx,
            server_name,
            port,
            ldb,
            pdb,
            priz_ba,
            aktivita,
            dat_zmena,
            zmenu_prov,
            nazev,
            poznamka,
            dat_start,
            dat_stop,
            krok_inb,
            gor_err,
            db_err,
            dat_err,
            txt_err,
            lok_err,
            txt_err_uziv,
            priz_automat,
            ixs_cer,
            priz_main,
            typ_aute,
            priz_findbx,
            priz_send_only,
            priz_master,
            typ_db,
            db_name,
            servername32,
            pds_ldb,
            pds_pdb,
            pds_url,
            id_uzemi,
            typ_isds,
            dat_chpasswd,
            dat_exp_warn1,
            dat_exp_warn2,
            dat_exp,
            priz_read,
            priz_write,
            priz_find,
            priz_work,
            faze_krok_inb,
            ixs_isu,
            ixs_zmp_start,
            ixs_zmp_stop,
            priz_ssl,
            dat_posl_stazeni,
            ixs_oap,
        }



        /// <summary>
        /// Per-column sizes by name, repeating the values in _ColumnSize. The fields are static but
        /// neither const nor readonly, so any code can change them, and such a change does not
        /// reach _ColumnSize, which the truncation code reads.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort mailbox = 100;
            public static ushort ixs_su = 12;
            public static ushort typ_mbx = 2;
            public static ushort server_name = 50;
            public static ushort port = 2;
            public static ushort ldb = 254;
            public static ushort pdb = 254;
            public static ushort priz_ba = 2;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort nazev = 50;
            public static ushort poznamka = 50;
            public static ushort dat_start = 3;
            public static ushort dat_stop = 3;
            public static ushort krok_inb = 2;
            public static ushort gor_err = 4;
            public static ushort db_err = 4;
            public static ushort dat_err = 3;
            public static ushort txt_err = 254;
            public static ushort lok_err = 254;
            public static ushort txt_err_uziv = 254;
            public static ushort priz_automat = 2;
            public static ushort ixs_cer = 12;
            public static ushort priz_main = 2;
            public static ushort typ_aute = 2;
            public static ushort priz_findbx = 2;
            public static ushort priz_send_only = 2;
            public static ushort priz_master = 2;
            public static ushort typ_db = 3;
            public static ushort db_name = 100;
            public static ushort servername32 = 100;
            public static ushort pds_ldb = 254;
            public static ushort pds_pdb = 254;
            public static ushort pds_url = 254;
            public static ushort id_uzemi = 100;
            public static ushort typ_isds = 100;
            public static ushort dat_chpasswd = 3;
            public static ushort dat_exp_warn1 = 3;
            public static ushort dat_exp_warn2 = 3;
            public static ushort dat_exp = 3;
            public static ushort priz_read = 2;
            public static ushort priz_write = 2;
            public static ushort priz_find = 2;
            public static ushort priz_work = 2;
            public static ushort faze_krok_inb = 8;
            public static ushort ixs_isu = 12;
            public static ushort ixs_zmp_start = 12;
            public static ushort ixs_zmp_stop = 12;
            public static ushort priz_ssl = 2;
            public static ushort dat_posl_stazeni = 3;
            public static ushort ixs_oap = 12;
        }

        #endregion
    }
}
