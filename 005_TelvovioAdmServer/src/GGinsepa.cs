// GGinsepa.cs
// GENERUJ CS VERZE 2.0.2.2
// Úvod- GGinsepa generovaný objekt pro tabulku GINSEPA
using System;

using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Server;
using Telvovio.Security.Service;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;


namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Wraps one row of the ginsepa table held in a GGinsepaDto, validates it and saves it through
    /// the base application-logic class. Each constructor ends in GGinsepaInit, which registers the
    /// validation rules; some of them query the database or the server version at that moment.
    /// DbSave is the entry point. It trims strings, turns save into insert or update depending on
    /// whether ixs_epa is filled, fills defaults and computed columns, validates, writes the row
    /// and then the ginhobj record. The typed properties, SetValue and GetValue all read and write
    /// the same _dto, and the static arrays describe the columns in one shared order given by the
    /// Column enum.
    /// </summary>
    public class GGinsepa : GAdmAppLogicDtoGen<GGinsepaDto>, IGDtoControler
    {
        // Konstruktor.
        public GGinsepa(GString mailbox = null)
        {
            // The mailbox is stored before GGinsepaInit runs because that method at once queries
            // the mailbox's type for the access rule. A null argument leaves whatever the DTO
            // already holds.
            if (mailbox != null)
                this.mailbox = mailbox;
            GGinsepaInit();
        }

        public GGinsepa(GDatabase database) : base(database)
        {
            GGinsepaInit();
        }

        public GGinsepa(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GGinsepaInit();
        }

        // inicializace pravidel validace dat
        private void GGinsepaInit()
        {
            // When IsPovolIxsFsk is false, ixs_fsk is passed to AddDisabledColumn here and the
            // wflsfsk lookup rule further down is not added. Both depend on the same version
            // check, which is evaluated twice during init.
            if (!IsPovolIxsFsk())
                AddDisabledColumn(Column.ixs_fsk.ToString());
            
            // typ_obj selects the object type. DbSaveExtIntVazba later uses it for its segment id,
            // and GetSxsBase uses it to choose the key format.
            typ_obj = GGincobjEnumShort.Ginsepa;
            // Validace aktivity mailboxu, Smí se aktivovat pouze systémový mailbox, případně, kdy nebude mít nastavenou adresu odesílání
            ValidationRules.Add(nameof(ixs_epa), ValidatorActionAccess, GetNadrazenyObjekt()); ;
            ValidationRules.Add(nameof(ixs_epa), ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ginsepa.IxsNeurceno);
            ValidationRules.Add(nameof(ixs_epa), ValidatorIxsIsInDb, GGincobjEnumShort.Ginsepa.STabName, nameof(ixs_epa));          // Je-li již s IXS [ixs_epa] záznam v databázi - insert a update
            ValidationRules.Add(nameof(aktivita), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));  // Is in aktivita validita enum objektu
            ValidationRules.Add(nameof(nazev), ValidatorNotNullOrEmpty);         // Not null prázdný nazev.
            ValidationRules.Add(nameof(nazev), ValidatorNotNull);                // Not null nazev.
            ValidationRules.Add(nameof(mailbox), ValidatorNotNull);              // Not null mailbox.
            ValidationRules.Add(nameof(aktivita), ValidatorNotNull);             // Not null aktivita.
            ValidationRules.Add(nameof(dat_zmena), ValidatorNotNull);            // Not null dat_zmena.
            ValidationRules.Add(nameof(zmenu_prov), ValidatorNotNull);           // Not null zmenu_prov.
            ValidationRules.Add(nameof(poradi), ValidatorNotNull);               // Not null poradi.
            if (IsPovolIxsFsk())
            {
                ValidationRules.Add(nameof(ixs_fsk), ValidatorIsInDb, "wflsfsk", nameof(ixs_fsk));
            }
            ValidationRules.Add(nameof(ixs_typ), ValidatorIsInDb, "sslstyp", nameof(ixs_typ));            // Je v databazi ixs_typ
            ValidationRules.Add(nameof(zpusob_dor), ValidatorIsInDb, "wflczpd", nameof(zpusob_dor));    // Je v databazi zpusob_dor
            ValidationRules.Add(nameof(aktivita), ValidatorIsInDb, "gincakt", nameof(aktivita));           // Je v databazi aktivita
            // zmenu_prov is checked against the ixs_zmp column of ginszmp, whose name differs from
            // the property. The other lookups pass the property name itself as the column name.
            ValidationRules.Add(nameof(zmenu_prov), ValidatorIsInDb, "ginszmp", "ixs_zmp");        // Je v databazi zmenu_prov
            ValidationRules.Add(nameof(mailbox), ValidatorIsInDb, "ginsmbx", nameof(mailbox));              // Je v databazi mailbox
        }

        #region DbSave
        // Save Insert Update Delete
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Rezim is stored on the object first because the rest of the save, including the
            // resolution of save mode below, reads it from there.
            Rezim = a_rezim;
            // Trimming runs before the key test and before validation, so both see the trimmed
            // string values.
            TrimValues();
            if (Rezim == GRezimObjEnum.save)
            {
                // Example: in save mode, a DTO with ixs_epa null or empty becomes an insert and
                // later receives a fresh IXS. A filled ixs_epa becomes an update of that row.
                if (ixs_epa == null || ixs_epa.IsNullOrEmpty)
                    Rezim = GRezimObjEnum.insert;
                else
                    Rezim = GRezimObjEnum.update;
            }
            // Every mode other than insert takes the update path. On that path the row must exist
            // (DbTestExists), and its stored values are loaded by DbLoadOrig before computing and
            // validating. A missing row raises GAppDataException carrying the ixs_epa value.
            bool l_insert = false;
            // Rezim new
            if (Rezim == GRezimObjEnum.insert)
            {
                // On insert the order matters. Defaults come before computed values and
                // validation, so aktivita and poznamka are filled when the rules run. DbGetNewIxs
                // is called only after CheckValue passes, so a failed validation never reaches key
                // generation or DbInsert.
                l_insert = true;
                // nastavení default value
                SetDefaultValue();
                // provedení compute akce na datech
                SetComputeValue(l_insert);
                // kontrola dat
                CheckValue(l_insert);
                // Vygenerování záznamu IXS nebo inicializace pro text Ixs (32 místů) / Pokud hodnota není zadaná 
                ixs_epa = DbGetNewIxs();
                // Provedení insertu
                DbInsert();
            }
            else
            if (DbTestExists())
            {
                // Načítání historických hodnot pro validaci dat
                DbLoadOrig();
                // provedení compute akce
                SetComputeValue(l_insert);
                // kontrola dat
                CheckValue(l_insert);
                // Provedení updatu
                DbUpdate();
            }
            else
                throw new GAppDataException(33000577, 21300029, (string)ixs_epa, nameof(ixs_epa));            // Nelze provést modifikaci "Neprovedena operace s :XXXXX,YYYYY".  Objekt  v databázi neexistuje 
            // Runs after both the insert and the update path, with l_insert telling the ginhobj
            // save which of the two happened.
            DbSave_ginhobj(l_insert);
        }
        #endregion

        // Nastavení defaultních hodnot
        public override void SetDefaultValue()
        {
            // Fills only columns that have no value: aktivita becomes Aktivni and an absent
            // poznamka becomes a single space. Values set by the caller are kept. DbSave calls
            // this only on the insert path.
            if (!aktivita.HasValue())
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            if (!poznamka.HasValue())
                poznamka = (GString)" ";
        }

        // Nastavení compute hodnot
        public override void SetComputeValue(bool a_insert)
        {
            // Both insert and update stamp the current time and the session user's IxsZmp,
            // overwriting anything the caller put into dat_zmena or zmenu_prov. Because this runs
            // before CheckValue, these two mandatory columns are filled when their not-null rules
            // are checked.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        // Kontrola dat proti modelu
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first. Then the rules registered in GGinsepaInit are checked
            // against a dictionary built from the current DTO, with a_insert passed to both so the
            // checks can tell insert from update.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, ginsepa.ToGDbTypeDictionary());
        }

        // Vytvoří objektovou vazbu na objekt
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            // Links this row's ixs_epa to the external identifier, using the segment id of the
            // object type set in GGinsepaInit.
            DbSaveExtIntVazba(ixs_epa, idExterni, typ_obj.IdSeg);
        }

        // Save na tabulku ginhobj
        public override void DbSave_ginhobj(bool a_insert)
        {
            // Each value falls back to the row loaded by DbLoadOrig only when the current DTO
            // field is a null reference. The pair is then cast to short and string for the
            // overload that writes ginhobj, with an empty last argument.
            GString p_nazev = ginsepa.nazev ?? ginsepa_orig.nazev;
            GInt16 p_aktivita = ginsepa.aktivita ?? ginsepa_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)p_aktivita, (string)p_nazev, "");
        }

        // Vrátí typ nadřazeného mailboxu
        public GGincobjEnumShort GetNadrazenyObjekt()
        {
            GInt16 a_typMbx;
            // Looks up typ_mbx for the current mailbox in vas.ginsmbx. The result alone decides
            // which parent type is returned.
            a_typMbx = Database.DbSelectGInt16(33000576, "SELECT typ_mbx FROM vas.ginsmbx WHERE mailbox = :mailbox", new { mailbox });


            // Example: typ_mbx 30 or 50 gives GinsmbxDs, and any other value, such as 40, gives
            // GinsmbxMail.
            if (a_typMbx == (GInt16)30 || a_typMbx == (GInt16)50)
            {
                return GGincobjEnumShort.GinsmbxDs;
            }
            else
            {
                return GGincobjEnumShort.GinsmbxMail;
            }
        }

        /// <summary>
        /// Je povolen ixs_fsk
        /// </summary>
        /// <returns></returns>
        public bool IsPovolIxsFsk()
        {
            // The result comes only from the server context's minimum database-version test with
            // the arguments shown. GGinsepaInit uses it to enable or disable ixs_fsk.
            return ServerContext.TestMinDbVersion(390, 4, 34, 390, 5, 11); // pokud je true povol ixs_fsk
        }

        #region Gets - Interface
        // ginsepa dto reference
        private GGinsepaDto ginsepa
        {
            // Casts the shared _dto to the concrete DTO type. Every typed property below reads and
            // writes through it, so the properties hold no state of their own.
            get { return (GGinsepaDto)_dto; }
        }

        // ginsepa dto reference orig
        private GGinsepaDto ginsepa_orig
        {
            // Holds the values loaded by DbLoadOrig on the update path; DbSave_ginhobj reads it as
            // a fallback.
            get { return (GGinsepaDto)_dto_orig; }
        }

        // Tabulka objektu
        public new string TableName
        {
            // These members are declared with new, so they hide the base members only when reached
            // through a GGinsepa-typed reference. Each returns one of the static arrays at the end
            // of the class, which all share one column order.
            get { return _TableName; }

        }

        // Primární klíč objektu
        public new string[] PkColumns
        {
            get { return _PkColumn; }
        }

        // Všechny sloupce vztahujíxí se k danému DTO
        public new string[] Columns
        {
            get { return _Column; }
        }

        // Databázové vyjádření typu sloupců (VCHAR,INT etc.)
        public new string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }

        // Typ DB typu sloupců (GString, GInt etc.)
        public new string[] ColumnsType
        {
            get { return _ColumnType; }
        }

        // Délka sloupce
        public new int[] ColumnsSize
        {
            // For string columns these are the lengths that TruncateValues and the truncating path
            // of SetValue cut values down to.
            get { return _ColumnSize; }
        }

        // Povinnost sloupce
        public new bool[] ColumnMandatory
        {
            // The true entries are the key ixs_epa and the six columns given ValidatorNotNull in
            // GGinsepaInit: nazev, mailbox, aktivita, dat_zmena, zmenu_prov and poradi.
            get { return _ColumnMandatory; }
        }
        #endregion

        #region Vlastnosti
        // ixs_epa - IXS - E-POSTOVNÍ ADRESÁŘ
        public GString ixs_epa
        {
            // Primary key. DbSave treats an empty value as an insert, and the insert path replaces
            // it with the result of DbGetNewIxs.
            get { return ginsepa.ixs_epa; }
            set { ginsepa.ixs_epa = value; }
        }

        // nazev - Název
        public GString nazev
        {
            get { return ginsepa.nazev; }
            set { ginsepa.nazev = value; }
        }

        // mailbox - Text-ID schránky
        public GString mailbox
        {
            get { return ginsepa.mailbox; }
            set { ginsepa.mailbox = value; }
        }

        // adr_odes - Adresa pro odeslání
        public GString adr_odes
        {
            get { return ginsepa.adr_odes; }
            set { ginsepa.adr_odes = value; }
        }

        // subj_start - Počáteční text předmětu
        public GString subj_start
        {
            get { return ginsepa.subj_start; }
            set { ginsepa.subj_start = value; }
        }

        // subj_obsah - Text předmětu
        public GString subj_obsah
        {
            get { return ginsepa.subj_obsah; }
            set { ginsepa.subj_obsah = value; }
        }

        // poznamka - Poznámka
        public GString poznamka
        {
            get { return ginsepa.poznamka; }
            set { ginsepa.poznamka = value; }
        }

        // aktivita - Aktivita
        public GInt16 aktivita
        {
            // Must exist in gincakt and fit GGincaktEnumShort. It is defaulted to Aktivni on
            // insert when it has no value.
            get { return ginsepa.aktivita; }
            set { ginsepa.aktivita = value; }
        }

        // dat_zmena - Poslední provedená změna
        public GDateTime dat_zmena
        {
            // Overwritten with the current time by SetComputeValue on every save.
            get { return ginsepa.dat_zmena; }
            set { ginsepa.dat_zmena = value; }
        }

        // zmenu_prov - IXS - ZMĚNU PROVEDL UŽIVATEL
        public GString zmenu_prov
        {
            // Overwritten with the session user's IxsZmp by SetComputeValue on every save.
            get { return ginsepa.zmenu_prov; }
            set { ginsepa.zmenu_prov = value; }
        }

        // poradi - Pořadí
        public GInt16 poradi
        {
            get { return ginsepa.poradi; }
            set { ginsepa.poradi = value; }
        }

        // ixs_typ - IXS - TYP SCHRÁNKY
        public GString ixs_typ
        {
            get { return ginsepa.ixs_typ; }
            set { ginsepa.ixs_typ = value; }
        }

        // zpusob_dor - IXS - ZPŮSOB DORUČENÍ
        public GInt16 zpusob_dor
        {
            get { return ginsepa.zpusob_dor; }
            set { ginsepa.zpusob_dor = value; }
        }

        // ixs_fsk - IXS - IXS FSK
        public GString ixs_fsk
        {
            // Validated against wflsfsk only when IsPovolIxsFsk is true; otherwise it is
            // registered as a disabled column.
            get { return ginsepa.ixs_fsk; }
            set { ginsepa.ixs_fsk = value; }
        }
        #endregion

        #region Public metody

        /// <summary>
        /// SetSxs - nastavení primárního klíče z řetězce
        /// </summary>
        /// <param name="sxs">SXS klíč</param>
        protected override void SetSxsBase(string sxs)
        {
            // Goes through the IGDtoControler reference so that the interface's SetPkValuesFromSxs
            // receives the key string.
            IGDtoControler c = this;
            c.SetPkValuesFromSxs(sxs);
        }

        /// <summary>
        /// GetSxs - získání primárního klíče jako řetězec (pro databázové operace)
        /// </summary>
        /// <returns>SXS klíč</returns>
        protected override string GetSxsBase()
        {
            string result = "";
            // Example: with ixs_epa set to ABC, an IXS object type gives Sql.ToUnlString of ABC
            // alone. Another type loops over all key columns and appends '#' after each, so the
            // single key here yields that string followed by '#'.
            if (typ_obj.IsIxsType)
            {
                string column = PkColumns[0];
                IGDbType v = GetValue(column);
                result = result + Sql.ToUnlString(v);
            }
            else
            {
                foreach (string column in PkColumns)
                {
                    IGDbType v = GetValue(column);
                    result = result + Sql.ToUnlString(v) + "#";
                }
            }
            return result;
        }
        #endregion

        #region Generické metody

        /// <summary>
        /// Oříznutí všech řetězců o trailing mezery
        /// </summary>
        public override void TrimValues()
        {
            // Each GString is fetched and DbTrim is called on it without assigning anything back,
            // so the DTO changes only through DbTrim acting on that same instance. All ten string
            // columns are covered, and none of the numeric or date ones.
            GGinsepaDto ginsepa_src = (GGinsepaDto)_dto;

            GString src_ixs_epa = ginsepa_src.ixs_epa;
            src_ixs_epa.DbTrim();
            GString src_nazev = ginsepa_src.nazev;
            src_nazev.DbTrim();
            GString src_mailbox = ginsepa_src.mailbox;
            src_mailbox.DbTrim();
            GString src_adr_odes = ginsepa_src.adr_odes;
            src_adr_odes.DbTrim();
            GString src_subj_start = ginsepa_src.subj_start;
            src_subj_start.DbTrim();
            GString src_subj_obsah = ginsepa_src.subj_obsah;
            src_subj_obsah.DbTrim();
            GString src_poznamka = ginsepa_src.poznamka;
            src_poznamka.DbTrim();
            GString src_zmenu_prov = ginsepa_src.zmenu_prov;
            src_zmenu_prov.DbTrim();
            GString src_ixs_typ = ginsepa_src.ixs_typ;
            src_ixs_typ.DbTrim();
            GString src_ixs_fsk = ginsepa_src.ixs_fsk;
            src_ixs_fsk.DbTrim();
        }

        /// <summary>
        /// Ořez všech hodnot, které nevyhovují db sloupci
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Walks the columns by position, using the same index into _ColumnType and
            // _ColumnSize. Only non-null GString values longer than the column size are cut.
            // Example: a 130-character nazev is cut to its first 100 characters. Numeric and date
            // columns fail the type test, so their sizes 2 and 3 never take part.
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == nameof(GString) && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        /// <summary>
        /// Naplní interní proměnné dto hodnotami ze slovníku
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // When a_not_null_object is true, dictionary entries holding a null reference are
            // skipped and those fields keep their current values. Otherwise every entry, null
            // included, is passed to SetValue.
            foreach (string key in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[key] == null && a_not_null_object))
                {
                    SetValue(a_dto, key, v_hodnoty[key], a_truncate);
                }
            }
        }
        /// <summary>
        /// Slovník naplněný hodnotami z  interních proměnných dto
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary result = new GDbTypeDictionary();
            // Keys are added in the Columns order. With a_not_null_object true, columns whose
            // field is a null reference are left out of the result.
            foreach (string val_name in Columns)
            {
                IGDbType val = GetValue(a_dto, val_name);
                if (!(val == null && a_not_null_object))
                {
                    result.Add(val_name, val);
                }
            }
            return result;
        }

        /// <summary>
        /// Naplní interní proměnnou předaného dto daným jménem a danou hodnotou
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // When the target is this object's own DTO, SetValueExt may handle the column first.
            // The generic path below runs only if it reports false, and that path also accepts
            // DTOs that belong to other instances.
            bool handled = false;
            // Pro rychlé proběhnutí tridata kontroluji instanci vlastního dto
            if (a_dto == _dto)
            {
                handled = SetValueExt(a_val_name, a_value);
            }
            if (!handled)
            {
                // The check compares exact types, so a class derived from GGinsepaDto is rejected
                // as well.
                if (a_dto.GetType() != typeof(GGinsepaDto))
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinsepa), typeof(GGinsepaDto).ToString()));
                // Truncation happens only when a_truncate is set and the value is not null. The
                // loop finds the column by name and cuts an over-long GString to the column size,
                // the same rule TruncateValues applies.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == nameof(GString) && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }
                GGinsepaDto ginsepa_local = (GGinsepaDto)a_dto;
                // Any exception inside the switch is rethrown as InvalidCastException with the
                // original as inner exception. This covers the NotImplementedException for an
                // unknown column name as well as a failed cast or conversion.
                try
                {
                    // Pokus provést automatické castování hodnot
                    switch (a_val_name)
                    {
                        case nameof(ixs_epa) :
                            // A GDbTypeNull marker is stored as GDbType.GetNull of the column's
                            // own type; every case below handles null the same way.
                            if (a_value is GDbTypeNull)
                            {
                                ginsepa_local.ixs_epa = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ginsepa_local.ixs_epa = (GString)a_value;
                            }
                            break;

                        case nameof(nazev) :
                            if (a_value is GDbTypeNull)
                            {
                                ginsepa_local.nazev = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ginsepa_local.nazev = (GString)a_value;
                            }
                            break;

                        case nameof(mailbox) :
                            if (a_value is GDbTypeNull)
                            {
                                ginsepa_local.mailbox = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ginsepa_local.mailbox = (GString)a_value;
                            }
                            break;

                        case nameof(adr_odes) :
                            if (a_value is GDbTypeNull)
                            {
                                ginsepa_local.adr_odes = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ginsepa_local.adr_odes = (GString)a_value;
                            }
                            break;

                        case nameof(subj_start) :
                            if (a_value is GDbTypeNull)
                            {
                                ginsepa_local.subj_start = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ginsepa_local.subj_start = (GString)a_value;
                            }
                            break;

                        case nameof(subj_obsah) :
                            if (a_value is GDbTypeNull)
                            {
                                ginsepa_local.subj_obsah = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ginsepa_local.subj_obsah = (GString)a_value;
                            }
                            break;

                        case nameof(poznamka) :
                            if (a_value is GDbTypeNull)
                            {
                                ginsepa_local.poznamka = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ginsepa_local.poznamka = (GString)a_value;
                            }
                            break;

                        case nameof(aktivita) :
                            if (a_value is GDbTypeNull)
                            {
                                ginsepa_local.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                // GInt16 columns take a GInt16 as it is, and any other value goes
                                // through GInt16Converter. A failed conversion ends in the
                                // InvalidCastException below. The poradi and zpusob_dor cases
                                // follow the same pattern.
                                GInt16 test = a_value as GInt16;
                                if ((object)test != null)
                                {
                                    ginsepa_local.aktivita = (GInt16)a_value;
                                }
                                else
                                {
                                    GInt16Converter converter = new GInt16Converter();
                                    ginsepa_local.aktivita = (GInt16)converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case nameof(dat_zmena) :
                            if (a_value is GDbTypeNull)
                            {
                                ginsepa_local.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                // A GDate is turned into a new GDateTime through its DateTime
                                // value. Any other non-null value must already be a GDateTime for
                                // the cast to succeed.
                                ginsepa_local.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            }
                            else
                            {
                                ginsepa_local.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case nameof(zmenu_prov) :
                            if (a_value is GDbTypeNull)
                            {
                                ginsepa_local.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ginsepa_local.zmenu_prov = (GString)a_value;
                            }
                            break;

                        case nameof(poradi) :
                            if (a_value is GDbTypeNull)
                            {
                                ginsepa_local.poradi = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 test = a_value as GInt16;
                                if ((object)test != null)
                                {
                                    ginsepa_local.poradi = (GInt16)a_value;
                                }
                                else
                                {
                                    GInt16Converter converter = new GInt16Converter();
                                    ginsepa_local.poradi = (GInt16)converter.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case nameof(ixs_typ) :
                            if (a_value is GDbTypeNull)
                            {
                                ginsepa_local.ixs_typ = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ginsepa_local.ixs_typ = (GString)a_value;
                            }
                            break;
                        case nameof(zpusob_dor) :
                            if (a_value is GDbTypeNull)
                            {
                                ginsepa_local.zpusob_dor = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 test = a_value as GInt16;
                                if ((object)test != null)
                                {
                                    ginsepa_local.zpusob_dor = (GInt16)a_value;
                                }
                                else
                                {
                                    GInt16Converter converter = new GInt16Converter();
                                    ginsepa_local.zpusob_dor = (GInt16)converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case nameof(ixs_fsk) :
                            if (a_value is GDbTypeNull)
                            {
                                ginsepa_local.ixs_fsk = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ginsepa_local.ixs_fsk = (GString)a_value;
                            }
                            break;

                        default :
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(GGinsepaDto)));
                    }
                }
                catch (Exception e)
                {
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(GGinsepaDto)), e);
                }
            }
        }

        /// <summary>
        /// Načte daný sloupec z daného DTO objektu
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Uses the same exact-type check as SetValue. The field is returned without
            // conversion, and a name outside the fourteen columns throws
            // InvalidOperationException.
            if (a_dto.GetType() != typeof(GGinsepaDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinsepa), typeof(GGinsepaDto).ToString()));
            GGinsepaDto ginsepa_local = (GGinsepaDto)a_dto;
            IGDbType result = null;
            switch (a_val_name)
            {
                case nameof(ixs_epa):
                    result = ginsepa_local.ixs_epa;
                    break;

                case nameof(nazev):
                    result = ginsepa_local.nazev;
                    break;

                case nameof(mailbox):
                    result = ginsepa_local.mailbox;
                    break;

                case nameof(adr_odes):
                    result = ginsepa_local.adr_odes;
                    break;

                case nameof(subj_start):
                    result = ginsepa_local.subj_start;
                    break;

                case nameof(subj_obsah):
                    result = ginsepa_local.subj_obsah;
                    break;

                case nameof(poznamka):
                    result = ginsepa_local.poznamka;
                    break;

                case nameof(aktivita):
                    result = ginsepa_local.aktivita;
                    break;

                case nameof(dat_zmena):
                    result = ginsepa_local.dat_zmena;
                    break;

                case nameof(zmenu_prov):
                    result = ginsepa_local.zmenu_prov;
                    break;

                case nameof(poradi):
                    result = ginsepa_local.poradi;
                    break;

                case nameof(ixs_typ):
                    result = ginsepa_local.ixs_typ;
                    break;

                case nameof(zpusob_dor):
                    result = ginsepa_local.zpusob_dor;
                    break;

                case nameof(ixs_fsk):
                    result = ginsepa_local.ixs_fsk;
                    break;

                default :
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return result;
        }

        #endregion

        #region Definice tabulky
        // Název tabulky
        private static readonly string _TableName = "ginsepa";

        // Sloupce primárního klíče
        private static readonly string[] _PkColumn = new string[] { "ixs_epa" };

        // Sloupce tabulky
        private static readonly string[] _Column = new string[]
        {
            "ixs_epa", "nazev", "mailbox", "adr_odes", "subj_start", "subj_obsah", "poznamka",
            "aktivita", "dat_zmena", "zmenu_prov", "poradi", "ixs_typ", "zpusob_dor", "ixs_fsk"
        };

        // Databázové typy sloupců
        private static readonly string[] _DbColumnType = new string[]
        {
            "CHAR(12)", "VARCHAR(100)", "VARCHAR(100)", "VARCHAR(254)", "VARCHAR(254)", "VARCHAR(254)", "VARCHAR(254)",
            "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "CHAR(12)", "SMALLINT", "CHAR(12)"
        };

        // Typy sloupců
        private static readonly string[] _ColumnType = new string[]
        {
            "GString", "GString", "GString", "GString", "GString", "GString", "GString",
            "GInt16", "GDateTime", "GString", "GInt16", "GString", "GInt16", "GString"
        };

        // Délky sloupců
        private static readonly int[] _ColumnSize = new int[] { 12, 100, 100, 254, 254, 254, 254, 2, 3, 12, 2, 12, 2, 12 };

        // Povinnost sloupců
        private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, false, false, false, false, true, true, true, true, false, false, false };

        // Délky jednotlivých sloupců
        public static class ColumnSize
        {
            /// <summary>
            /// These sizes mirror the _ColumnSize array entry for entry. Truncation in this class
            /// applies only to GString columns, so the numeric and date sizes are not used for
            /// cutting.
            /// </summary>
            public static ushort ixs_epa = 12;
            public static ushort nazev = 100;
            public static ushort mailbox = 100;
            public static ushort adr_odes = 254;
            public static ushort subj_start = 254;
            public static ushort subj_obsah = 254;
            public static ushort poznamka = 254;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort poradi = 2;
            public static ushort ixs_typ = 12;
            public static ushort zpusob_dor = 2;
            public static ushort ixs_fsk = 12;
        }

        // Pořadí sloupců
        public enum Column : int
        {
            /// <summary>
            /// The values give each column's position in _Column and the other parallel arrays.
            /// GGinsepaInit uses Column.ixs_fsk.ToString() as a column name, so the member names
            /// must match the column strings exactly.
            /// </summary>
            ixs_epa = 0,
            nazev = 1,
            mailbox = 2,
            adr_odes = 3,
            subj_start = 4,
            subj_obsah = 5,
            poznamka = 6,
            aktivita = 7,
            dat_zmena = 8,
            zmenu_prov = 9,
            poradi = 10,
            ixs_typ = 11,
            zpusob_dor = 12,
            ixs_fsk = 13,
        }
        #endregion
    }
}
