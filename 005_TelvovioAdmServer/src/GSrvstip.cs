using System;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;


namespace Telvovio.Adm.Server
{
    /// <summary>Specifikace tisku.</summary>
    public class GSrvstip : GAdmAppLogicDtoGen<GSrvstipDto>, IGDtoControler
    {
        /// <summary>
        /// The table name, column list and the parallel type, size and mandatory arrays below are
        /// read together by index, so an entry added or reordered in one must be matched in all of
        /// them and in the Column enum.
        /// </summary>
        private static readonly string _TableName = "srvstip";
        private static readonly string[] _PkColumn = { "ixs_tip"};
        private static readonly string[] _Column = { "ixs_tip","nazev","aktivita","ixs_typ","dat_zmena","zmenu_prov","k_v","rezim_real","priz_nevyzad","zdroj_dok","typ_spec"};
        private static readonly string[] _DbColumnType = { "CHAR(12)","CHAR(50)","SMALLINT","CHAR(12)","DATETIME YEAR TO FRACTION(3)","CHAR(12)","SMALLINT","SMALLINT","SMALLINT","SMALLINT","SMALLINT"};
        private static readonly string[] _ColumnType = { "GString","GString","GInt16","GString","GDateTime","GString","GInt16","GInt16","GInt16","GInt16","GInt16"};
        /// <summary>
        /// Sizes are the database limits used for truncation: for GString columns the value is the
        /// character length, so a 60 character nazev is cut to its first 50 characters; for other
        /// types the number is not used by the truncation code.
        /// </summary>
        private static readonly int[] _ColumnSize = { 12/*ixs_tip*/,50/*nazev*/,2/*aktivita*/,12/*ixs_typ*/,3/*dat_zmena*/,12/*zmenu_prov*/,2/*k_v*/,2/*rezim_real*/,2/*priz_nevyzad*/,2/*zdroj_dok*/,2/*typ_spec*/};
        /// <summary>
        /// Only k_v is optional here; every other column must be filled before the row can be
        /// written.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = { true,true,true,true,true,true,false,true,true,true,true};

        /// <summary>Definice sloupců s velikostí pro databázovou tabulku srvstip.</summary>
        public static class ColumnSize
        {
            /// <summary>Velikost sloupce ixs_tip v tabulce.</summary>
            public static ushort ixs_tip = 12;
            /// <summary>Velikost sloupce nazev v tabulce.</summary>
            public static ushort nazev = 50;
            /// <summary>Velikost sloupce aktivita v tabulce.</summary>
            public static ushort aktivita = 2;
            /// <summary>Velikost sloupce ixs_typ v tabulce.</summary>
            public static ushort ixs_typ = 12;
            /// <summary>Velikost sloupce dat_zmena v tabulce.</summary>
            public static ushort dat_zmena = 3;
            /// <summary>Velikost sloupce zmenu_prov v tabulce.</summary>
            public static ushort zmenu_prov = 12;
            /// <summary>Velikost sloupce k_v v tabulce.</summary>
            public static ushort k_v = 2;
            /// <summary>Velikost sloupce rezim_real v tabulce.</summary>
            public static ushort rezim_real = 2;
            /// <summary>Velikost sloupce priz_nevyzad v tabulce.</summary>
            public static ushort priz_nevyzad = 2;
            /// <summary>Velikost sloupce zdroj_dok v tabulce.</summary>
            public static ushort zdroj_dok = 2;
            /// <summary>Velikost sloupce typ_spec v tabulce.</summary>
            public static ushort typ_spec = 2;
        }

        /// <summary>Enum s názvy prvků pro datovou tabulku srvstip.</summary>
        public enum Column
        {
            /// <summary>Název primárního klíče.</summary>
            ixs_tip,
            /// <summary>Název sloupce pro tabulkou.</summary>
            nazev,
            /// <summary>Název sloupce pro tabulkou.</summary>
            aktivita,
            /// <summary>Název sloupce pro tabulkou.</summary>
            ixs_typ,
            /// <summary>Název sloupce pro tabulkou.</summary>
            dat_zmena,
            /// <summary>Název sloupce pro tabulkou.</summary>
            zmenu_prov,
            /// <summary>Název sloupce pro tabulkou.</summary>
            k_v,
            /// <summary>Název sloupce pro tabulkou.</summary>
            rezim_real,
            /// <summary>Název sloupce pro tabulkou.</summary>
            priz_nevyzad,
            /// <summary>Název sloupce pro tabulkou.</summary>
            zdroj_dok,
            /// <summary>Název sloupce pro tabulkou.</summary>
            typ_spec
        }
        /// <summary>Inicializace objektu</summary>
        public GSrvstip()
        {
            GSrvstipInit();
        }

        /// <summary>Inicializace objektu.</summary>
        public GSrvstip(GDatabase database)
            : base(database)
        {
            GSrvstipInit();
        }

        /// <summary>Inicializace objektu.</summary>
        public GSrvstip(GServerContext serverContext, GDatabase database=null)
            : base(serverContext, database)
        {
            GSrvstipInit();
        }

        /// <summary>Inicializace objektu</summary>
        private void GSrvstipInit()
        {
            // Both checks run before any rule is registered, because they decide whether the
            // optional columns are writable and whether their rules are added at all.
            bool v_zdroj_dok = IsPovolZdrojDok();
            bool v_typ_spec = IsPovolTypSpec();

            //Řízení povolení/zápisu sloupců
            if (!v_zdroj_dok)
            {
                // On a database older than the required version the column is disabled, so it is
                // not written and its validators below are skipped.
                AddDisabledColumn("zdroj_dok");
            }
            if (!v_typ_spec)
            {
                AddDisabledColumn("typ_spec");
            }

            //Povolení prací spojených s DB
            typ_obj = GGincobjEnumShort.Srvstip;

            //Validace objektu dat :  testuje se podle jmena v databáze (klíč pro GDictionary)
            ValidationRules.Add("ixs_tip", ValidatorActionAccess, typ_obj);
            // Rejects the identifier reserved for the undetermined value, so that system record
            // cannot be changed through this object.
            ValidationRules.Add("ixs_tip", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Srvstip.IxsNeurceno);
            ValidationRules.Add("ixs_tip", ValidatorIxsIsInDb, GGincobjEnumShort.Srvstip.STabName, "ixs_tip");
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

            // Rejects empty text as well as null, so a name of only spaces fails once TrimValues
            // has run before validation.
            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);

            //Povinné hodnoty
            ValidationRules.Add("nazev", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("rezim_real", ValidatorNotNull);
            ValidationRules.Add("priz_nevyzad", ValidatorNotNull);
            // The not null and lookup rules for zdroj_dok exist only when the column is enabled;
            // on older databases any value in it is left unchecked.
            if (v_zdroj_dok)
            {
                ValidationRules.Add("zdroj_dok", ValidatorNotNull);
                ValidationRules.Add("zdroj_dok", ValidatorIsInDb, new string[] { "srvczdd", "zdroj_dok" });
            }
            if (v_typ_spec)
            {
                ValidationRules.Add("typ_spec", ValidatorNotNull);
                ValidationRules.Add("typ_spec", ValidatorIsInDb, new string[] { "srvctsp", "typ_spec" });
            }
            //Vazby
            ValidationRules.Add("", ValidatorIsInDb, new string[] { "srvcrre", "" });
            // aktivita must be both a known enum value and present in the gincakt lookup table.
            ValidationRules.Add("aktivita", ValidatorIsInDb, new string[] { "gincakt", "aktivita" });
            // The author written by SetComputeValue must exist in ginszmp, so a session without a
            // valid IxsZmp fails validation.
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, new string[] { "ginszmp", "ixs_zmp" });
        }

        /// <summary>Metoda provádí uložení dat odpovídajícího objektu nebo jeho dto (dle typu objektu.) do databáze podle zvoleného módu.</summary>
        /// <param name="a_rezim">Zvolený režim pro uložení.</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // The requested mode is stored first because later steps and the base class read
            // Rezim, not the parameter.
            Rezim = a_rezim;

            //odmazání "mezer"
            TrimValues();

            //automatika
            if (Rezim == GRezimObjEnum.save)
            {
                // In Auto mode a null or empty key means a new record and anything else an update;
                // a caller who passes a key for a record that does not exist gets the exception
                // below instead of an insert.
                Rezim = (ixs_tip == null || ixs_tip.IsNullOrEmpty) ? GRezimObjEnum.insert : GRezimObjEnum.update;
            }

            bool v_insert=false;
            if (Rezim == GRezimObjEnum.insert)
            {
                v_insert=true;
                // Defaults are applied only on insert, so an update never replaces a value the
                // caller left empty.
                SetDefaultValue();
                SetComputeValue(v_insert);
                // Validation runs before the new key is generated, so the key checks see the
                // caller's key value, not the generated one.
                CheckValue(v_insert);

                // Any key sent by the caller is replaced by a newly generated one just before the
                // insert.
                ixs_tip = DbGetNewIxs();
                DbInsert();
            }
            else
            {
                // An update of a missing record stops here with an application error carrying the
                // key value and the column name.
                if (!DbTestExists()) { throw new GAppDataException(33000049, 21300029, new string[] { (string)this.ixs_tip, "ixs_tip" }); }
                // The stored row is loaded before validation so the original values are available
                // to the steps that follow, including the register fallback in DbSave_ginhobj.
                DbLoadOrig();

                SetComputeValue(v_insert);
                CheckValue(v_insert);

                DbUpdate();
            }

            // The shared object register is written after the table row in both modes, so a failed
            // insert or update leaves the register untouched.
            DbSave_ginhobj(v_insert);
        }

        /// <summary>Metoda provádí nastavení výchozí hodnoty na objektu.</summary>
        public override void SetDefaultValue()
        {
            // Only missing values get a default; a value sent by the caller is kept.
            if (!srvstip.aktivita.HasValue())
                srvstip.aktivita=GGincaktEnumShort.Aktivni;
            if (!srvstip.ixs_typ.HasValue())
                srvstip.ixs_typ = GGincobjEnumShort.Srvstyp.IxsVse;
            // rezim_real, zdroj_dok and typ_spec default to 0, which meets their not null rules
            // without the caller setting them.
            if (!srvstip.rezim_real.HasValue())
                srvstip.rezim_real=(Int16)0;
            if (!srvstip.zdroj_dok.HasValue())
                srvstip.zdroj_dok=(Int16)0;
            if (!srvstip.typ_spec.HasValue())
                srvstip.typ_spec=(Int16)0;
        }

        /// <summary>Metoda provádí nastavení vypočtené hodnoty na objektu.</summary>
        /// <param name="a_insert">True pokud je daný dto objekt vkládán, false je-li aktualizován.</param>
        public override void SetComputeValue(bool a_insert)
        {
            // Change date and author are always overwritten, so values sent by the caller for
            // these columns are ignored.
            srvstip.dat_zmena = new GDateTimeCurrent();
            srvstip.zmenu_prov =ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>Metoda provede kontrolu dat nastavovaných do objektu</summary>
        /// <param name="a_insert">true pokud se jedná o vkládání dat false pokud o jejich aktualizaci</param>
        public override void CheckValue(bool a_insert)
        {
            // The base validation runs first and then the rules registered in GSrvstipInit over
            // all current DTO values.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, this.srvstip.ToGDbTypeDictionary(), null);
        }


        /// <summary>Uloží do ginhobj vazbu na externi id.</summary>
        /// <param name="idExterni">Externi id ze servicebusu.</param>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            // The link uses the current key, so on a new record it is valid only after DbSave has
            // assigned the generated key.
            DbSaveExtIntVazba(this.ixs_tip, idExterni, typ_obj.IdSeg);
        }

        /// <summary>Metoda provede uložení hodnot potřebných pro uložení do tabulky GINHOBJ</summary>
        /// <param name="a_insert">Pokud je true, tak se přidá nový záznam. Pokud je false, tak se aktualizuje existující záznam.</param>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj v_ginhobj = new GGinhobj();
            // When a field was not sent the original value is used, so the register keeps the
            // stored name and activity during a partial update.
            GString v_popis = this.srvstip.nazev == null ? this.srvstip_orig.nazev : this.srvstip.nazev;
            GInt16 v_aktivita = this.srvstip.aktivita == null ? this.srvstip_orig.aktivita : this.srvstip.aktivita;
            // The cast expects an activity value to be present after the fallback above.
            DbSave_ginhobj(a_insert, (short)v_aktivita, (string)v_popis, "");
        }

        /// <summary>Metoda provede test verze DB, pro povolení fixu</summary>
        /// <returns>True - je vyžadována verze s fixem</returns>
        public bool IsPovolZdrojDok()
        {
            // The arguments are two version triples; zdroj_dok is enabled only when the database
            // meets this test.
            return ServerContext.TestMinDbVersion(524, 1, 17, 524, 2, 13);
        }
        /// <summary>Metoda provede test verze DB, pro povolení fixu</summary>
        /// <returns>True - je vyžadována verze s fixem</returns>
        public bool IsPovolTypSpec()
        {
            return ServerContext.TestMinDbVersion(524, 2, 54, 524, 3, 39);
        }

        #region GDtoControler members

        /// <summary>Korektní práce s DTO objektem</summary>
        private GSrvstipDto srvstip { get { return (GSrvstipDto)_dto; } }
        private GSrvstipDto srvstip_orig { get { return (GSrvstipDto)_dto_orig; } }


        /// <summary>Property, vrací název tabulky - GDataAccess.</summary>
        public string TableName { get { return _TableName; } }

        /// <summary>Property, vrací primární klíč - GDataAccess.</summary>
        public string[] PkColumns { get { return _PkColumn; } }

        /// <summary>Property, vrací názvy sloupců- GDataAccess.</summary>
        public string[] Columns { get { return _Column; } }

        /// <summary>Property, vrací typy dat - GDataAccess.</summary>
        public string[] DbColumnsType { get { return _DbColumnType; } }

        /// <summary>Property, vrací typy sloupců - GDataAccess.</summary>
        public string[] ColumnsType { get { return _ColumnType; } }

        /// <summary>Property, vrací velikosti sloupců - GDataAccess.</summary>
        public int[] ColumnsSize { get { return _ColumnSize; } }

        /// <summary>Property, vrací povinnost sloupců v datové tabulce - GDataAccess.</summary>
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

        /// <summary>Identifikátor specifikace tisku.</summary>
        public GString ixs_tip { get { return srvstip.ixs_tip; } set { srvstip.ixs_tip = value; } }
        /// <summary>Popis specifikace tisku.</summary>
        public GString nazev { get { return srvstip.nazev; } set { srvstip.nazev = value; } }
        /// <summary>Aktivnost záznamu.</summary>
        public GInt16 aktivita { get { return srvstip.aktivita; } set { srvstip.aktivita = value; } }
        /// <summary>Identifikátor typu objektu, pro který je specifikace platná.</summary>
        public GString ixs_typ { get { return srvstip.ixs_typ; } set { srvstip.ixs_typ = value; } }
        /// <summary>Datum poslední změny záznamu.</summary>
        public GDateTime dat_zmena { get { return srvstip.dat_zmena; } set { srvstip.dat_zmena = value; } }
        /// <summary>Poslední změna.</summary>
        public GString zmenu_prov { get { return srvstip.zmenu_prov; } set { srvstip.zmenu_prov = value; } }
        /// <summary>Číslo verze daného záznamu.</summary>
        public GInt16 k_v { get { return srvstip.k_v; } set { srvstip.k_v = value; } }
        /// <summary>Příznak v reálném prostředí.</summary>
        public GInt16 rezim_real { get { return srvstip.rezim_real; } set { srvstip.rezim_real = value; } }
        /// <summary>Omezuje uživatele na spouštění dané sestavy pouze na vybrané uživatele.</summary>
        public GInt16 priz_nevyzad { get { return srvstip.priz_nevyzad; } set { srvstip.priz_nevyzad = value; } }
        /// <summary>Zdroj dat.</summary>
        public GInt16 zdroj_dok { get { return srvstip.zdroj_dok; } set { srvstip.zdroj_dok = value; } }
        /// <summary>Typ specifikace.</summary>
        public GInt16 typ_spec { get { return srvstip.typ_spec; } set { srvstip.typ_spec = value; } }
        #endregion GDtoControler members

        #region GDataAccessDtoGen members

        /// <summary>
        /// The text key is split back into primary key values.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        protected override string GetSxsBase()
        {
            string v_sxs = "";
            // For this object type the key text is the single key value; otherwise each key value
            // is followed by a # separator, so one key "A" gives "A#".
            if (typ_obj.IsIxsType)
            {
                string v_key = PkColumns[0];
                IGDbType v_value = GetValue(v_key);
                v_sxs += Sql.ToUnlString(v_value);
            }
            else
            {
                foreach (string v_key in PkColumns)
                {
                    IGDbType v_value = GetValue(v_key);
                    v_sxs += Sql.ToUnlString(v_value) + "#";
                }
            }

            return v_sxs;
        }

        /// <summary>Rutina provádí odstranění "mezer" ke konci u string hodnot</summary>
        public override void TrimValues()
        {
            GSrvstipDto v_dto = ((GSrvstipDto)_dto);

            // Only the text columns are trimmed; the numeric and date columns are left as they
            // are.
            v_dto.ixs_tip.DbTrim();
            v_dto.nazev.DbTrim();
            v_dto.ixs_typ.DbTrim();
            v_dto.zmenu_prov.DbTrim();
        }

        /// <summary>Rutina provádí ořezání hodnot na maximální délku dle databáze</summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (Int32 i = 0; i < Columns.Length; i++)
            {
                // Only non null GString values in GString columns that are longer than their
                // column size are cut; other entries and keys missing from the dictionary are left
                // alone.
                if (_ColumnType[i] == "GString" &&
                    a_values.ContainsKey(_Column[i])
                    && a_values[_Column[i]] != null
                    && !a_values[_Column[i]].IsNull
                    && a_values[_Column[i]].GetType() == typeof(GString)
                    && !((GString)a_values[_Column[i]]).IsNull
                    && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length
                    )
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }
        /// <summary>Test, zda a_name_value existuje v dictionary. Pokud ano, jsou přiřazeny hodnoty.</summary>
        /// <param name="a_dto">Parametr vyžaduje typ dto objektu předaného z aplikační části</param>
        /// <param name="v_hodnoty">Hodnoty pro nastavení.</param>
        /// <param name="a_not_null_object">Nenastavovat hodnoty null.</param>
        /// <param name="a_truncate">Pokud true, jsou hodnoty ořezány omezením z databázové tabulky(Default=true)</param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string v_name in v_hodnoty.Keys)
            {
                // With a_not_null_object set, null entries are skipped so they do not clear values
                // already on the DTO.
                if (v_hodnoty[v_name] == null && a_not_null_object)
                    continue;
                SetValue(a_dto, v_name, v_hodnoty[v_name], a_truncate);
            }
        }

        /// <summary>Získání a_val_name z dto objektu v podobě GDbTypeDictionary v a_dto poslaném parametrem.</summary>
        /// <param name="a_dto">Libovolné dto - je očekáván typ GSrvstipDto.</param>
        /// <param name="a_not_null_object">Nezadávat out hodnota null.</param>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();

            foreach (string v_name in Columns)
            {
                IGDbType v_value = GetValue(a_dto, v_name);
                // With a_not_null_object set, a column whose value is null is left out of the
                // result instead of being added with null.
                if (v_value == null && a_not_null_object)
                    continue;
                v_hodnoty.Add(v_name, v_value);
            }

            return v_hodnoty;
        }



        /// <summary>Metoda provádí naplnění atributu dat (POJO - plain old java object) s názvem a_val_name v dto a_dto hodnotou a_value.</summary>
        /// <param name="a_dto">Objekt, který obsahuje data pro nastavení property odpovídající sloupce s názvem a_val_name.</param>
        /// <param name="a_val_name">Název sloupce pro naplnění v a_dto dle a_value.</param>
        /// <param name="a_value">Hodnota pro naplnění atributu a_val_name v a_dto.</param>
        /// <param name="a_truncate">Pokud true, jsou hodnoty ořezány omezením z databázové tabulky</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool v_is_exit=false;

            // The extension hook is tried only for this object's own DTO; when it handles the
            // value the type check, truncation and assignment below are skipped.
            if (a_dto == _dto)
            {
                v_is_exit = SetValueExt(a_val_name, a_value);
            }
            if (!v_is_exit)
            {
                // Only the exact GSrvstipDto type is accepted, not a subclass.
                if (a_dto.GetType() != typeof(GSrvstipDto))
                {
                    throw new GArgumentException(String.Format(
                        "Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                        "GSrvstip", typeof(GSrvstipDto).ToString()));
                }

                //pokud je hodnota zadaná a je nastaveno truncate, pak to proběhne
                if ((a_value != null && !a_value.IsNull) && a_truncate)
                {
                    for (Int32 i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] &&
                            _ColumnType[i] == "GString" &&
                            a_value.GetType() == typeof(GString)
                            && !a_value.IsNull
                            && _ColumnSize[i] < ((GString)a_value).Value.Length
                            )
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                GSrvstipDto v_dto = (GSrvstipDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_tip":
                            // A GDbTypeNull input becomes a typed null of the column's type, so
                            // the DTO never holds the untyped null object.
                            if (a_value is GDbTypeNull)
                            {
                                v_dto.ixs_tip = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_dto.ixs_tip = (GString)a_value;
                            }
                            break;
                        case "nazev":
                            if (a_value is GDbTypeNull)
                            {
                                v_dto.nazev = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_dto.nazev = (GString)a_value;
                            }
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                v_dto.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                // A value of another type is passed to GInt16Converter; if it
                                // cannot be converted, the exception is wrapped below.
                                GInt16 v_data = a_value as GInt16;
                                if (v_data != null)
                                {
                                    v_dto.aktivita = v_data;
                                }
                                else
                                {
                                    GInt16Converter v_converter = new GInt16Converter();
                                    v_dto.aktivita = (GInt16)v_converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "ixs_typ":
                            if (a_value is GDbTypeNull)
                            {
                                v_dto.ixs_typ = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_dto.ixs_typ = (GString)a_value;
                            }
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                v_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            }
                            else
                            {
                                v_dto.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                v_dto.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_dto.zmenu_prov = (GString)a_value;
                            }
                            break;
                        case "k_v":
                            if (a_value is GDbTypeNull)
                            {
                                v_dto.k_v = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v_data = a_value as GInt16;
                                if (v_data != null)
                                {
                                    v_dto.k_v = v_data;
                                }
                                else
                                {
                                    GInt16Converter v_converter = new GInt16Converter();
                                    v_dto.k_v = (GInt16)v_converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "rezim_real":
                            if (a_value is GDbTypeNull)
                            {
                                v_dto.rezim_real = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v_data = a_value as GInt16;
                                if (v_data != null)
                                {
                                    v_dto.rezim_real = v_data;
                                }
                                else
                                {
                                    GInt16Converter v_converter = new GInt16Converter();
                                    v_dto.rezim_real = (GInt16)v_converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "priz_nevyzad":
                            if (a_value is GDbTypeNull)
                            {
                                v_dto.priz_nevyzad = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v_data = a_value as GInt16;
                                if (v_data != null)
                                {
                                    v_dto.priz_nevyzad = v_data;
                                }
                                else
                                {
                                    GInt16Converter v_converter = new GInt16Converter();
                                    v_dto.priz_nevyzad = (GInt16)v_converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "zdroj_dok":
                            if (a_value is GDbTypeNull)
                            {
                                v_dto.zdroj_dok = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v_data = a_value as GInt16;
                                if (v_data != null)
                                {
                                    v_dto.zdroj_dok = v_data;
                                }
                                else
                                {
                                    GInt16Converter v_converter = new GInt16Converter();
                                    v_dto.zdroj_dok = (GInt16)v_converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "typ_spec":
                            if (a_value is GDbTypeNull)
                            {
                                v_dto.typ_spec = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v_data = a_value as GInt16;
                                if (v_data != null)
                                {
                                    v_dto.typ_spec = v_data;
                                }
                                else
                                {
                                    GInt16Converter v_converter = new GInt16Converter();
                                    v_dto.typ_spec = (GInt16)v_converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        default:
                            // An unknown column name is also caught below and rethrown as
                            // InvalidCastException with the original exception inside.
                            throw new NotImplementedException(
                                String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                                a_val_name, "GSrvstipDto"));
                    }
                }
                catch (Exception e)
                {
                    // Every failure in the switch, including bad casts and unknown names, reaches
                    // the caller as InvalidCastException naming the column.
                    throw new InvalidCastException(
                        String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSrvstipDto"), e);
                }
            }
        }

        /// <summary>Získání hodnot čí props. pro nastavení do nového dto objektu.</summary>
        /// <param name="a_dto">Libovolné dto - je očekáván typ GSrvstipDto.</param>
        /// <param name="a_val_name">Název sloupce z databáze.</param>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Only the exact GSrvstipDto type is accepted; any other DTO is an internal error.
            if (a_dto.GetType() != typeof(GSrvstipDto))
            {
                throw new GArgumentException(String.Format(
                    "Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                    "GSrvstip", typeof(GSrvstipDto).ToString()));
            }

            IGDbType v_value = null;
            GSrvstipDto v_dto = (GSrvstipDto)a_dto;

            switch (a_val_name)
            {
                case "ixs_tip":
                    v_value = v_dto.ixs_tip;
                    break;
                case "nazev":
                    v_value = v_dto.nazev;
                    break;
                case "aktivita":
                    v_value = v_dto.aktivita;
                    break;
                case "ixs_typ":
                    v_value = v_dto.ixs_typ;
                    break;
                case "dat_zmena":
                    v_value = v_dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    v_value = v_dto.zmenu_prov;
                    break;
                case "k_v":
                    v_value = v_dto.k_v;
                    break;
                case "rezim_real":
                    v_value = v_dto.rezim_real;
                    break;
                case "priz_nevyzad":
                    v_value = v_dto.priz_nevyzad;
                    break;
                case "zdroj_dok":
                    v_value = v_dto.zdroj_dok;
                    break;
                case "typ_spec":
                    v_value = v_dto.typ_spec;
                    break;
                default:
                    // Unlike SetValue, an unknown name is thrown here directly without wrapping.
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return v_value;
        }
        #endregion GDataAccessDtoGen members
    }
}
