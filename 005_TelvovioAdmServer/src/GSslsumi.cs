/*
 * Holds the server-side logic for one row of table sslsumi, keyed by ixs_su and umisteni, and
 * works on a GSslsumiDto held by the base class. Each constructor registers the same validation
 * rules. DbSave trims text and turns a generic save into an insert or an update by checking
 * whether the key already exists. It then fills defaults (insert only) and computed audit values,
 * validates, writes the row, and can also write a ginhobj record. Values move in and out by column
 * name through SetValue and GetValue, which, like the truncation helpers, rely on the parallel
 * static column arrays at the end staying in the same order.
 */
using System;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;

using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;



namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Logika pro transformaci dat dle požadavků aplikace a nastavení výchozích hodnot pro DTO objekt GSslsumi
    /// </summary>
    public class GSslsumi : GAdmAppLogicDtoGen<GSslsumiDto> ,IGDtoControler
    {

        #region  Konstruktor a Pravidla validace


        /// <summary>
        /// Konstruktor obecný. Voláno z editChain-u.
        ///
        /// </summary>
        public GSslsumi()
            :base()
        {
            // Every constructor ends in GSslsumiInit, so the object type and rule set are
            // identical however the object was created.
            GSslsumiInit();
        }


        /// <summary>
        /// Passes the database to the base class and then registers the same rules as the
        /// parameterless constructor.
        /// </summary>
        public GSslsumi(GDatabase database)
          : base(database)
        {
            GSslsumiInit();
        }

              /// <summary>
        /// 
        /// </summary>
        /// <param name="serverContext"></param>
        /// <param name="database"></param>
        public GSslsumi(GServerContext serverContext, GDatabase database = null)
             : base(serverContext, database)
        {
            GSslsumiInit();
        }


        /// <summary>
        /// Sets the object type and fills ValidationRules; CheckValue runs these rules against the
        /// DTO's values on every insert and update.
        /// </summary>
        private void GSslsumiInit()
        {
            // typ_obj must be set before the rules are added, because the access rule for umisteni
            // registers the current typ_obj value as its argument.
            typ_obj = GGincobjEnumShort.Sslsumi;



            // pravidlo pro práci aktivity objektu
            // Test práce s libovolným objektem
            ValidationRules.Add("umisteni", ValidatorActionAccess, typ_obj);
            // Test práce, která není zakázána
            ValidationRules.Add("umisteni", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Sslsump.IxsNeurceno);

            // pravidlo pro kódový seznam aktivity

            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            // aktivita has two rules: it must be a member of GGincaktEnumShort and it must not be
            // null. On insert, SetDefaultValue fills it with Aktivni before validation, so the
            // not-null rule only fails when a caller explicitly clears it on update.
            ValidationRules.Add("aktivita",ValidatorNotNull);

            // pravidlo not null
            ValidationRules.Add("dat_zmena",ValidatorNotNull);

            // pravidlo not null
            ValidationRules.Add("zmenu_prov",ValidatorNotNull);

            // pravidlo not null
            ValidationRules.Add("priz_oper",ValidatorNotNull);

            // pravidlo cizí klíče
            ValidationRules.Add("ixs_su", ValidatorIsInDb, "ginspod", "ixs_su");
            // Foreign-key rules: ixs_su must exist as ixs_su in ginspod, and umisteni must exist
            // as umisteni in sslsump, which is the same row SetComputeValue copies parent data
            // from on insert.
            ValidationRules.Add("umisteni", ValidatorIsInDb, "sslsump", "umisteni");
        }

        #endregion

        #region DbSave

        /// <summary>
        /// Single entry point for writing the row. The order is trim, resolve the mode, set
        /// defaults (insert only), compute, validate, write, then optionally write ginhobj;
        /// validation always runs after the computed fields are filled.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            // Trimming comes before DbTestExists so that the key values used for the existence
            // lookup and for the write are already trimmed.
            TrimValues();
            // A generic save is decided by the database. For example, if the key pair is not found
            // the mode becomes insert, otherwise update, and Rezim keeps that resolved value
            // afterwards.
            if (Rezim == GRezimObjEnum.save)
            {
                if (!DbTestExists())
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

          // Stays false for every mode except insert, and is passed on to the compute, check and
          // ginhobj steps so they can tell the two cases apart.
          Boolean insert=false;

            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;

                // Defaults are applied only on insert; an update keeps whatever aktivita and
                // poznamka the caller or database supplied.
                SetDefaultValue();
                SetComputeValue(insert);

                // Validation happens after defaults and computed values are set, so the not-null
                // rules for dat_zmena and zmenu_prov are satisfied by SetComputeValue rather than
                // by the caller.
                CheckValue(insert);

                DbInsert();
            }
            else
            {

                // Test existece
                if (!DbTestExists())
                {
                    // Any mode other than insert, including an explicit update, requires the row
                    // to exist. Otherwise an error is raised carrying the object's sxs key string
                    // and the primary key column names joined by commas.
                    throw new GAppDataException(21300829, 21300029, GetSxs(), String.Join(",", PkColumns));
                }

                // načítání dat uložených v databázi
                DbLoadOrig();

                // On update only the audit fields are recomputed; the parent-location copy in
                // SetComputeValue runs only when insert is true.
                SetComputeValue(insert);

                // kontrola pravidel
                CheckValue(insert);

                DbUpdate();
            }

           

            // The ginhobj write runs after the main insert or update and receives the same insert
            // flag.
            if (PrizSaveGinhobj) //pokud vynucovaný zápis do GINHOBJ
            {
                DbSave_ginhobj(insert); 
            }

        }

        #endregion

        #region SetDefault a SetCompute
        /// <summary>
        /// Nastaví výchozí hodnoty po jejich kontrole, v rámci editační vrstvy, na příslušné form principu provádí newObject
        ///
        /// Nastaví default hodnoty pro insert nebo update,  update volat pouze na přechodně uložených položkách, nikoliv v reálu
        /// </summary>
        public override void SetDefaultValue()
        {
            
            // nastavení výchozí hodnoty u textového pole aktivity
            if (!aktivita.HasValue())
            {
                // A missing aktivita becomes the Aktivni enum value, cast to GInt16 because the
                // column is SMALLINT.
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }

            if (!poznamka.HasValue())
            {
                // An empty note is replaced by a single space instead of being left without a
                // value.
                poznamka = " ";
            }

        }

        /// 
        /// <summary>
        /// Vypočte a nastaví hodnoty v případě insertu nebo  Update. Nevolat v případě, že uložení je vynucováno automaticky
        /// Viz: Popis lifecycle v AppDataContextu
        /// Lifecycle: Update
        /// </summary>
        public override void SetComputeValue(Boolean a_insert)
        {
           

            // kopírování dat umístění nadřazeného symbolu
            if (a_insert)
            {
                // On insert, looks up the sslsump row with the same umisteni. If it exists, five
                // of its fields overwrite the corresponding values in this DTO, replacing anything
                // the caller set for them.
                var nadUmisteni = new GSslsump();
                nadUmisteni.umisteni = umisteni;

                //Test existence nadřízeného symbolu
                if (nadUmisteni.DbTestExists())
                {
                    nadUmisteni.DbLoad();
                    // The copy goes straight into the DTO fields; if no sslsump row is found,
                    // these fields keep the caller's values.
                    sslsumi.umisteni_nad = nadUmisteni.umisteni_nad;
                    sslsumi.poznamka = nadUmisteni.poznamka;
                    sslsumi.umisteni_txt = nadUmisteni.umisteni_txt;
                    sslsumi.priz_oper = nadUmisteni.priz_oper;
                    sslsumi.ixs_fun_zodp = nadUmisteni.ixs_fun_zodp;
                }
            }

           
            
            // The change timestamp and operator are set on both insert and update, so any value
            // supplied by a caller is always replaced.
            dat_zmena = new GDateTimeCurrent();
            
            // kopírování identifikátoru operátora
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            
        }



        #endregion

        #region CheckValue
        /// <summary>
        /// Kontrola pro update nebo insert management.
        /// Preferencí je system cheking, kontrola podle pravidel je pouze co se specifikuje, proto je první volána systémová check.
        /// </summary>
        public override void CheckValue(Boolean a_insert)
        {
            // The base-class check runs first, and the rules registered in GSslsumiInit are
            // evaluated afterwards.
            TryValidate(a_insert);

            // The rules see the DTO as a column-name dictionary; the third argument is passed as
            // null here.
            ValidationRules.Validate(a_insert, sslsumi.ToGDbTypeDictionary(), null);

        }

        #endregion


        /// <summary>
        /// Přidání nebo úprava adresáře v tabulce ginhobj
        /// </summary>
        public override void DbSave_ginhobj(Boolean a_insert)
        {
    			// Buffers sized from the column definitions: the location text uses the sslsump
    			// column size and the name uses the ginspod column size.
    			var umisteni_txt = new GString(GSslsump.ColumnSize.umisteni_txt);
			    var nazev = new GString(GGinspod.ColumnSize.nazev);

            // Reads the name of the ginspod row whose ixs_su matches this DTO, taking the bind
            // parameter from sslsumi. The next call reads the location text from the sslsump row
            // with the same umisteni.
            Sql.DbSelect(21300523, "SELECT nazev FROM vas.ginspod WHERE ixs_su = :ixs_su", sslsumi, new { nazev });  
       Sql.DbSelect(21300524, "SELECT umisteni_txt FROM vas.sslsump WHERE umisteni = :umisteni", sslsumi, new { umisteni_txt });  
            // The ginhobj text joins the two looked-up values with " x ", e.g. a location text L
            // and a name N give "L x N".
            string adr_txt = string.Format("{0} x {1}", umisteni_txt, nazev);

            GInt16 aktivita_v = sslsumi.aktivita ?? sslsumi.aktivita;


            // Delegates to the base overload with the activity as short, the composed text and an
            // empty string as the last argument.
            DbSave_ginhobj(a_insert, (short) aktivita_v, adr_txt, "");
        }
  


        #region Vlastnosti Dto objektu
       /// <summary>
       /// Typed view of the base class _dto; every public column property below reads and writes
       /// through it.
       /// </summary>
       private GSslsumiDto sslsumi
        {
            get
            {
                return (GSslsumiDto)_dto;
            }
        }

        /// <summary>
        /// Typed view of the stored original values held in _dto_orig, which DbLoadOrig fills
        /// before an update.
        /// </summary>
        private GSslsumiDto sslsumi_orig
        {
            get
            {
                return (GSslsumiDto)_dto_orig;
            }
        }
        #endregion


        #region Interface IGDtoControler
          /// <summary>
          /// The IGDtoControler properties return the shared static arrays themselves. readonly
          /// only fixes the reference, so any change to an element would be seen by every instance.
          /// </summary>
          public string TableName

        {
            get
            {
                return _TableName;
            }
        }
          public string[] PkColumns
        {
            get
            {
                return _PkColumn;
            }
        }
          public string[] Columns
        {
            get
            {
                return _Column;
            }
        }
          public string[] DbColumnsType
        {
            get
            {
                return _DbColumnType;
            }
        }
          public string[] ColumnsType
        {
            get
            {
                return _ColumnType;
            }
        }
          public int[] ColumnsSize
        {
            get
            {
                return _ColumnSize;
            }
        }
          public bool[] ColumnMandatory
        {
            get
            {
                return _ColumnMandatory;
            }
        }
         #endregion

        #region Vlastnosti Dto objektu pro VS
        /// <summary>
        /// The column properties pass values straight to and from the DTO without trimming,
        /// truncation or validation; those steps happen only in DbSave and SetValue.
        /// </summary>
        public GString  ixs_su
        {
            get
            {
                return sslsumi.ixs_su;
            }
            set
            {
            sslsumi.ixs_su = value;
            }
        }
        public GString  umisteni
        {
            get
            {
                return sslsumi.umisteni;
            }
            set
            {
            sslsumi.umisteni = value;
            }
        }
        public GString  umisteni_nad
        {
            get
            {
                return sslsumi.umisteni_nad;
            }
            set
            {
            sslsumi.umisteni_nad = value;
            }
        }
        public GInt16  aktivita
        {
            get
            {
                return sslsumi.aktivita;
            }
            set
            {
            sslsumi.aktivita = value;
            }
        }
        public GString  poznamka
        {
            get
            {
                return sslsumi.poznamka;
            }
            set
            {
            sslsumi.poznamka = value;
            }
        }
        public GDateTime  dat_zmena
        {
            get
            {
                return sslsumi.dat_zmena;
            }
            set
            {
            sslsumi.dat_zmena = value;
            }
        }
        public GString  zmenu_prov
        {
            get
            {
                return sslsumi.zmenu_prov;
            }
            set
            {
            sslsumi.zmenu_prov = value;
            }
        }
        public GString  umisteni_txt
        {
            get
            {
                return sslsumi.umisteni_txt;
            }
            set
            {
            sslsumi.umisteni_txt = value;
            }
        }
        public GInt16  priz_oper
        {
            get
            {
                return sslsumi.priz_oper;
            }
            set
            {
            sslsumi.priz_oper = value;
            }
        }
        public GString  ixs_fun_zodp
        {
            get
            {
                return sslsumi.ixs_fun_zodp;
            }
            set
            {
            sslsumi.ixs_fun_zodp = value;
            }
        }
        #endregion

          #region Práce s PK columns


        /// <summary>
        /// Zjištění sxs z dto objektu
        /// </summary>
        /// <returns></returns>
        protected override string GetSxsBase()
        {

            string sxs = "";

            // Builds the object key string. For an ixs-type object only the first key column,
            // ixs_su, is used, with no separator.
            if (typ_obj.IsIxsType)
            {
                string pkCol = PkColumns[0];
                IGDbType value = GetValue(pkCol);
                sxs += Sql.ToUnlString(value);
            }
            else
            {
                // Otherwise every key column in _PkColumn order is written followed by "#". For
                // example, values A and B give "A#B#", including a trailing separator.
                foreach (string pkCol in PkColumns)
                {
                    IGDbType value = GetValue(pkCol);
                    sxs += Sql.ToUnlString(value) + "#";
                }
            }

            return sxs;
        }

        protected override void SetSxsBase(String a_sxs)
        {

            // Parsing the key string back into the ixs_su and umisteni properties is left to the
            // base helper.
            this.SetPkValuesFromSxs(a_sxs);
        }
        #endregion

        #region metody pro práci s daty

        /// <summary>
        /// prace s vlastnimi daty
        /// </summary>
        public override void TrimValues()
        {
            // Trims each of the seven GString columns in place; the numeric columns and dat_zmena
            // are left unchanged.
            GSslsumiDto V = (GSslsumiDto)_dto;

            V.ixs_su.DbTrim();
            V.umisteni.DbTrim();
            V.umisteni_nad.DbTrim();
            V.poznamka.DbTrim();
            V.zmenu_prov.DbTrim();
            V.umisteni_txt.DbTrim();
            V.ixs_fun_zodp.DbTrim();

		}

        /// <summary>
        /// Shortens over-long text values in the given dictionary in place, using the parallel
        /// arrays by index. For example, a 300-character poznamka is cut to its first 254
        /// characters, and a 10-character ixs_su is left as is.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Zkrácení textových hodnot nad rámec jejich velikosti
            for (int i = 0; i < Columns.Length; i++)
            {
                // A value is cut only when the column is declared GString, the key is present, the
                // value is non-null and not a null value, its runtime type is exactly GString, and
                // it is longer than the declared size. Anything else is skipped silently.
                if (
                    _ColumnType[i] == "GString"
                    && a_values.ContainsKey(_Column[i])
                    && a_values[_Column[i]] != null
                    && !a_values[_Column[i]].IsNull
                    && a_values[_Column[i]].GetType() == typeof(GString)
                    && ((GString)a_values[_Column[i]]).IsNull == false
                    && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length
                    )
                    ((GString)a_values[_Column[i]]).Value =
                       ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
            }
        }

        /// <summary>
        /// Copies each dictionary entry into the DTO through SetValue. When a_not_null_object is
        /// true, entries whose value is a C# null are skipped and leave the existing field
        /// unchanged.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, Boolean a_not_null_object, Boolean a_truncate)
        {
            foreach (string nazev_sloupce in v_hodnoty.Keys)
            {
                // Only a C# null is skipped here; a GDbTypeNull value still goes through and
                // becomes a null field in SetValue.
                if (!((v_hodnoty[nazev_sloupce] == null) && a_not_null_object))
                {
                    SetValue(a_dto, nazev_sloupce, v_hodnoty[nazev_sloupce], a_truncate);
                }
            }
        }

        /// <summary>
        /// Returns values in the order of _Column. With a_not_null_object set, columns whose getter
        /// returns a C# null are left out of the result.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, Boolean a_not_null_object)
        {
            var result = new GDbTypeDictionary();

            foreach (string nazev_sloupce in Columns)
            {
                IGDbType hodnota = GetValue(a_dto, nazev_sloupce);

                if (!((hodnota == null) && a_not_null_object))
                {
                    result.Add(nazev_sloupce, hodnota);
                }
            }
            return result;
        }

        /// <summary>
        /// Nastavení vlastnosti
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, Boolean a_truncate)
        {
            Boolean is_custom_value = false;
            // Only when writing to this object's own DTO is SetValueExt consulted first; if it
            // reports that it handled the name, the generic assignment below is skipped.
            if (a_dto == (IGDto)_dto)
            {
                is_custom_value = SetValueExt(a_val_name, a_value);
            }

            // The exact runtime type is required, so a subclass of GSslsumiDto is rejected as
            // well.
            if (is_custom_value == false)
            {

                // assert typu
                if (a_dto.GetType() != typeof(GSslsumiDto))
                {
                    throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslsumi", typeof(GSslsumiDto).ToString()));
                }

                // zkraceni textovych hodnot
                if (a_value != null
                    && !a_value.IsNull
                    && a_truncate
                    )
                {
                    // With a_truncate set, a GString value longer than its column is cut to the
                    // column size before assignment. This changes the caller's GString object
                    // itself, not a copy.
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i]
                          && _ColumnType[i] == "GString"
                          && a_value.GetType() == typeof(GString)
                          && a_value.IsNull == false
                          && _ColumnSize[i] < ((GString)a_value).Value.Length
                            )
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                    }
                }

                GSslsumiDto dto = (GSslsumiDto)a_dto;
                // Set procedura pro objekt GSslsumi hodnota id:21300520
                try
                {
                    // Each case turns GDbTypeNull into a typed null of the field's type; otherwise
                    // the value is cast to the field type. An incompatible type fails the cast and
                    // is reported by the catch below.
                    switch (a_val_name)
                    {
                        case "ixs_su":
                            if (a_value is GDbTypeNull)
                                dto.ixs_su = GDbType.GetNull<GString>();
                            else 
                                dto.ixs_su = (GString)a_value;
                            break;
                        case "umisteni":
                            if (a_value is GDbTypeNull)
                                dto.umisteni = GDbType.GetNull<GString>();
                            else 
                                dto.umisteni = (GString)a_value;
                            break;
                        case "umisteni_nad":
                            if (a_value is GDbTypeNull)
                                dto.umisteni_nad = GDbType.GetNull<GString>();
                            else 
                                dto.umisteni_nad = (GString)a_value;
                            break;
                        // aktivita and priz_oper also accept non-GInt16 values by passing them
                        // through GInt16Converter; a GInt16 is assigned directly.
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                                dto.aktivita = GDbType.GetNull<GInt16>();
                            else if ( a_value is GInt16)
                                dto.aktivita = (GInt16)a_value;
                            else
                            {
                                GInt16Converter converter= new GInt16Converter();
                                dto.aktivita =(GInt16)converter.ConvertFrom(a_value);
                            }
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull)
                                dto.poznamka = GDbType.GetNull<GString>();
                            else 
                                dto.poznamka = (GString)a_value;
                            break;
                        // A GDate is widened into a GDateTime through DateTime; any other value
                        // must already be a GDateTime.
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                                dto.dat_zmena =  GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate)
                                dto.dat_zmena =  new GDateTime((DateTime)(GDate)a_value);
                            else
                                dto.dat_zmena = (GDateTime)a_value;
                            
                            
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                                dto.zmenu_prov = GDbType.GetNull<GString>();
                            else 
                                dto.zmenu_prov = (GString)a_value;
                            break;
                        case "umisteni_txt":
                            if (a_value is GDbTypeNull)
                                dto.umisteni_txt = GDbType.GetNull<GString>();
                            else 
                                dto.umisteni_txt = (GString)a_value;
                            break;
                        case "priz_oper":
                            if (a_value is GDbTypeNull)
                                dto.priz_oper = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                dto.priz_oper = (GInt16)a_value;
                            else
                            {
                                GInt16Converter converter = new GInt16Converter();
                                dto.priz_oper = (GInt16)converter.ConvertFrom(a_value);
                            }
                            break;
                        case "ixs_fun_zodp":
                            if (a_value is GDbTypeNull)
                                dto.ixs_fun_zodp = GDbType.GetNull<GString>();
                            else 
                                dto.ixs_fun_zodp = (GString)a_value;
                            break;
                        // An unknown column name throws here, but because it is inside the try
                        // block it reaches the caller wrapped in the InvalidCastException below.
                        default:
                            throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslsumiDto"));

                    }
                }
                catch (Exception e)
                {
                    // Every failure during assignment, including an unknown name, is rethrown as
                    // InvalidCastException naming the column, with the original exception kept as
                    // the inner exception.
                    throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslsumiDto"), e);
                }
            }
        }
        /// <summary>
        /// Získání vlastnosti.
        /// Umět číst i privátní proměnné pro výpis
        /// </summary>
        /// <param name="a_dto">objekt ze kterého se bere hodnota</param>
        /// <param name="a_val_name">název hodnoty</param>
        /// <returns>hodnota vlastnosti</returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {


            // Same exact-type requirement as SetValue; GetSxsBase relies on this method for the
            // key columns.
            if (a_dto.GetType() != typeof(GSslsumiDto))
            {
                throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslsumi", typeof(GSslsumiDto).ToString()));
            }

            // přetypuje objekt na DTO
            GSslsumiDto dto = (GSslsumiDto)a_dto;
            IGDbType result = null;

            // Case - Hodnota vlastnosti objektu 21300502
            switch (a_val_name)
            {
                case "ixs_su":
                    result = dto.ixs_su;
                    break;

                case "umisteni":
                    result = dto.umisteni;
                    break;

                case "umisteni_nad":
                    result = dto.umisteni_nad;
                    break;

                case "aktivita":
                    result = dto.aktivita;
                    break;

                case "poznamka":
                    result = dto.poznamka;
                    break;

                case "dat_zmena":
                    result = dto.dat_zmena;
                    break;

                case "zmenu_prov":
                    result = dto.zmenu_prov;
                    break;

                case "umisteni_txt":
                    result = dto.umisteni_txt;
                    break;

                case "priz_oper":
                    result = dto.priz_oper;
                    break;

                case "ixs_fun_zodp":
                    result = dto.ixs_fun_zodp;
                    break;
            // Unlike SetValue, an unknown name here is reported directly as
            // InvalidOperationException without wrapping.
            default:
                    throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
              
            }
            return result;
        }



        #endregion

        #region statická třída se vlastnostmi

        /// <summary>
        /// Načtení vlastností objektu, přímé uložení do struktury;
        /// 
        /// colTypes - obsahuje objekt , 
        ///            pokud je v pomocné tabulce hodnota tbl '(n)' string '[n]' ,csetype ČSE_SYMBOL_...
        ///            
        /// </summary>
        private static readonly string _TableName = "sslsumi";
		/// <summary>
		/// Key column order matters: GetSxsBase uses index 0 for ixs-type objects and this order
		/// for the "#"-separated string.
		/// </summary>
		private static readonly string[] _PkColumn = new string[]{"ixs_su","umisteni"};
		/// <summary>
		/// The arrays from here to _ColumnMandatory are parallel: index i in each describes the
		/// same column, and all have ten entries. Adding or reordering a column means changing all
		/// of them together.
		/// </summary>
		private static readonly string[] _Column = new string[]{"ixs_su","umisteni","umisteni_nad","aktivita","poznamka","dat_zmena","zmenu_prov","umisteni_txt","priz_oper","ixs_fun_zodp"};
		private static readonly string[] _DbColumnType = new string[]{"CHAR(12)","CHAR(20)","CHAR(20)","SMALLINT","VARCHAR(254)","DATETIME YEAR TO FRACTION(3)","CHAR(12)","CHAR(50)","SMALLINT","CHAR(12)"};

		private static readonly string[] _ColumnType = new string[]{"GString","GString","GString","GInt16","GString","GDateTime","GString","GString","GInt16","GString"};
       
		/// <summary>
		/// For text columns the size is the character limit used by truncation, matching the
		/// CHAR/VARCHAR lengths; for the two SMALLINT columns it is 2.
		/// </summary>
		private static readonly Int32[] _ColumnSize = new Int32[] {12,20,20,2,254,3,12,50,2,12};
        /// <summary>
        /// Marks ixs_su, umisteni, aktivita, dat_zmena, zmenu_prov and priz_oper as mandatory,
        /// which matches the key columns plus the not-null rules in GSslsumiInit.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[] {true,true,false,true,false,true,true,false,true,false};

        /// <summary>
        /// Named copies of the sizes in _ColumnSize for use from other code, as DbSave_ginhobj does
        /// with the sslsump and ginspod equivalents. They are public static fields and are not
        /// readonly.
        /// </summary>
        public static class ColumnSize
        {
            public static UInt16 ixs_su = (UInt16)12;
            public static UInt16 umisteni = (UInt16)20;
            public static UInt16 umisteni_nad = (UInt16)20;
            public static UInt16 aktivita = (UInt16)2;
            public static UInt16 poznamka = (UInt16)254;
            public static UInt16 dat_zmena = (UInt16)3;
            public static UInt16 zmenu_prov = (UInt16)12;
            public static UInt16 umisteni_txt = (UInt16)50;
            public static UInt16 priz_oper = (UInt16)2;
            public static UInt16 ixs_fun_zodp = (UInt16)12;
        }

        /// <summary>
        /// Each member takes its numeric value from GSslsumiDto.Column, so the two enums stay
        /// interchangeable by casting.
        /// </summary>
        public enum Column
        {
            ixs_su =          GSslsumiDto.Column.ixs_su,
            umisteni =        GSslsumiDto.Column.umisteni,
            umisteni_nad =    GSslsumiDto.Column.umisteni_nad,
            aktivita =        GSslsumiDto.Column.aktivita,
            poznamka =        GSslsumiDto.Column.poznamka,
            dat_zmena =       GSslsumiDto.Column.dat_zmena,
            zmenu_prov =      GSslsumiDto.Column.zmenu_prov,
            umisteni_txt =    GSslsumiDto.Column.umisteni_txt,
            priz_oper =       GSslsumiDto.Column.priz_oper,
            ixs_fun_zodp =    GSslsumiDto.Column.ixs_fun_zodp,
        }
        #endregion






    }
}
