namespace Telvovio.Adm.Server
{   
    using System;
    using Telvovio.Adm.Interface;
    using Telvovio.Ginis.DbModel;
    using Telvovio.Support.Database;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;

    ///<summary>
    ///<para>Alfanumerické třídění</para>
    ///</summary>
    public class GSrvstri: GAdmAppLogicDtoGen<GSrvstriDto>, IGDtoControler
    {   
        ///<summary>
        ///     <para>
        ///         Konstruktor objektu.
        ///         Vytvoří instanci objektu a provede alokaci paměti prodruhý člen DTO objektu.
        ///         Vytvoří instanci objektu typu: GSrvstri
        ///     </para>
        ///</summary>
        public GSrvstri()
        {
            GSrvstriInit();
        }
        /// <summary>
        /// Konstruktor objektu přijímající připojení k databázi
        /// </summary>
        /// <param name="database"></param>
        public GSrvstri(GDatabase database)
            : base(database)
        {
            GSrvstriInit();
        }
        /// <summary>
        /// Konstruktor objektu přijímající databázi a ApplicationServer
        /// </summary>
        /// <param name="serverContext"></param>
        /// <param name="database"></param>
        public GSrvstri(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GSrvstriInit();
        }
        private void GSrvstriInit()
        {
           typ_obj = GGincobjEnumShort.Srvstri;
           // Rules are registered per column and run in the order added. ixs_tri is checked for
           // action access, for not being the system-protected undefined key, and for existing in
           // the table.
           ValidationRules.Add("ixs_tri", ValidatorActionAccess, typ_obj);
           ValidationRules.Add("ixs_tri", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Srvstri.IxsNeurceno);
           ValidationRules.Add("ixs_tri", ValidatorIxsIsInDb, GGincobjEnumShort.Srvstri.STabName, "ixs_tri");
           ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
           ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
           ValidationRules.Add("nazev", ValidatorNotNull);
           ValidationRules.Add("rok_od", ValidatorNotNull);
           ValidationRules.Add("rok_do", ValidatorNotNull);
           ValidationRules.Add("aktivita", ValidatorNotNull);
           ValidationRules.Add("dat_zmena", ValidatorNotNull);
           ValidationRules.Add("zmenu_prov", ValidatorNotNull);
           // aktivita must exist in the gincakt code list and zmenu_prov in ginszmp, so a default
           // or stamp value that is not in those lists fails validation.
           ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
           ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");


        }
        ///<inheritdoc/>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            // Trimming runs before the mode is resolved, so the insert and the update paths both
            // work with trimmed text values.
            TrimValues();
            // AutoSave is not a mode of its own: an empty or missing ixs_tri makes it an Insert,
            // any other value makes it an Update.
            if (Rezim == GRezimObjEnum.save)
            {
                // automaticke uklady, tak se chovame stejne jako Save, i kdyz je ixs prazdny...
                if (ixs_tri == null || ixs_tri.IsNullOrEmpty) Rezim = GRezimObjEnum.insert;
                else Rezim = GRezimObjEnum.update;
            }

            bool insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {   // Insert
              insert = true;

              // On insert the steps run in a fixed order. Defaults fill the optional columns
              // first, then the change stamps are set, and only then are the values validated.
              // Mandatory rules such as aktivita or zmenu_prov would fail if validation came
              // earlier.
              SetDefaultValue();
              SetComputeValue(insert);

              // tests ....
              CheckValue(insert);
           
              // Novy globalni ixs - generuje se vzdy 
              ixs_tri = DbGetNewIxs();

              // A new ixs_tri is always generated on insert, after validation and just before the
              // insert. Any key value the caller supplied is overwritten.
              DbInsert();
            }
            else
            {   // UPDATE
                // je zadany ixs, zkusim nacist objekt z DB
             if (!DbTestExists())
               throw new GAppDataException(33000152, 21300029, (string)ixs_tri, "ixs_tri");

             // The original row is loaded before the stamps are recomputed. DbSave_ginhobj later
             // falls back to it for name and activity when the incoming values are null.
             DbLoadOrig();
             // An update also refreshes dat_zmena and zmenu_prov, so every save carries the
             // current time and the session's change author.
             SetComputeValue(insert);

             // aplikacni testy modifikace ...
             CheckValue(insert);

             DbUpdate();
            }

            // ginhobj
            DbSave_ginhobj(insert);
        }

        ///<inheritdoc/>
        public override void SetDefaultValue()
        {
            // A missing activity defaults to Aktivni.
            if (!aktivita.HasValue()) aktivita = (GInt16)GGincaktEnumShort.Aktivni; 
            // Optional text columns get a single space instead of staying empty, so the stored
            // value is never null.
            if (!poznamka.HasValue()) poznamka = " "; 
            if (!zkratka.HasValue()) zkratka = " ";
        }
        ///<inheritdoc/>
        public override void SetComputeValue(bool a_insert)
        {
            // The same stamp is used for insert and update, so a_insert does not change what is
            // set here.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }
        ///<inheritdoc/>   
        /// <param name="a_insert">Insert rezim</param>
        public override void CheckValue(bool a_insert)
        {
           // The generic validators run first, including the ones registered in GSrvstriInit. The
           // year checks below only run on values that passed them.
           TryValidate(a_insert);
           ValidationRules.Validate(a_insert, srvstri.ToGDbTypeDictionary());
           // Both years must fall in 1900 to 2050 inclusive, and the start may not be later than
           // the end. 1899 fails "ROK OD", 2051 fails "ROK DO", and 2000 to 1999 fails the order
           // check. Equal years, such as 2000 to 2000, are accepted.
           if (rok_od < 1900 || rok_od > 2050)
                       throw new GNonFatalException(33000154, 33000062, "ROK OD");
                   if (rok_do < 1900 || rok_do > 2050)
                       throw new GNonFatalException(33000155, 33000062, "ROK DO");
                   if (rok_od > rok_do)
                       throw new GNonFatalException(33000156, 33000063);

        }
        /// <inheritdoc/>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            DbSaveExtIntVazba(ixs_tri, idExterni, typ_obj.IdSeg);
        }
        /// <inheritdoc/>
        public override void DbSave_ginhobj(bool a_insert)
        {
           GGinhobj p = new GGinhobj();

           // Values not sent with this save are null in the DTO, so the original row supplies
           // them. The registry then always gets a name and activity.
           GString nazev = srvstri.nazev ?? srvstri_orig.nazev;
           GInt16 aktivita = srvstri.aktivita ?? srvstri_orig.aktivita;
           DbSave_ginhobj(a_insert, (short)aktivita, (string)nazev, "");
        }   
  
        /// <summary>
        /// S0predek definující objekt zpracovaný ve třídě GSrvstri= srvstri
        /// </summary>
        private GSrvstriDto srvstri
        {   
            get { return (GSrvstriDto)_dto; }
        }   
        /// <summary>
        /// Pomocný objekt pro jednodušší práci se třídou typu IGDto, definující originál objektu do databáze
        /// </summary>
        private GSrvstriDto srvstri_orig
        {   
            get { return (GSrvstriDto)_dto_orig; }
        }

        /// <summary>
        /// Hodnota datového sloupce: ixs_tri
        /// </summary>
        public GString ixs_tri
        {
            get { return srvstri.ixs_tri; }
            set { srvstri.ixs_tri = value; }
        }
        /// <summary>
        /// Hodnota datového sloupce: nazev
        /// </summary>
        public GString nazev
        {
            get { return srvstri.nazev; }
            set { srvstri.nazev = value; }
        }
        /// <summary>
        /// Hodnota datového sloupce: zkratka
        /// </summary>
        public GString zkratka
        {
            get { return srvstri.zkratka; }
            set { srvstri.zkratka = value; }
        }
        /// <summary>
        /// Hodnota datového sloupce: poznamka
        /// </summary>
        public GString poznamka
        {
            get { return srvstri.poznamka; }
            set { srvstri.poznamka = value; }
        }
        /// <summary>
        /// Hodnota datového sloupce: rok_od
        /// </summary>
        public GInt16 rok_od
        {
            get { return srvstri.rok_od; }
            set { srvstri.rok_od = value; }
        }
        /// <summary>
        /// Hodnota datového sloupce: rok_do
        /// </summary>
        public GInt16 rok_do
        {
            get { return srvstri.rok_do; }
            set { srvstri.rok_do = value; }
        }
        /// <summary>
        /// Hodnota datového sloupce: aktivita
        /// </summary>
        public GInt16 aktivita
        {
            get { return srvstri.aktivita; }
            set { srvstri.aktivita = value; }
        }
        /// <summary>
        /// Hodnota datového sloupce: dat_zmena
        /// </summary>
        public GDateTime dat_zmena
        {
            get { return srvstri.dat_zmena; }
            set { srvstri.dat_zmena = value; }
        }
        /// <summary>
        /// Hodnota datového sloupce: zmenu_prov
        /// </summary>
        public GString zmenu_prov
        {
            get { return srvstri.zmenu_prov; }
            set { srvstri.zmenu_prov = value; }
        }

        /// <inheritdoc />
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <inheritdoc />
        protected override string GetSxsBase()
        {
            string sxs = "";
            // An ixs-type object uses its single key value with no separator. Otherwise every key
            // value is followed by "#": keys A and B give "A#B#".
            if (typ_obj.IsIxsType)
            {
                IGDbType pkValue = GetValue(PkColumns[0]);
                sxs += Sql.ToUnlString(pkValue);
            }
            else
            {
                foreach (string pkColumn in PkColumns)
                {
                    IGDbType pkValue = GetValue(pkColumn);
                    sxs = sxs + Sql.ToUnlString(pkValue) + "#";
                }
            }
            return sxs;
        }

        private static readonly string _TableName = "srvstri";
        private static readonly string[] _PkColumn = { "ixs_tri" };
        /// <summary>
        /// These arrays are parallel and indexed together with the Column enum. Adding, removing or
        /// reordering a column means changing every array in the same order.
        /// </summary>
        private static readonly string[] _Column = { "ixs_tri", "nazev", "zkratka", "poznamka", "rok_od", "rok_do", "aktivita", "dat_zmena", "zmenu_prov" };
        private static readonly string[] _DbColumnType = { "CHAR(12)", "CHAR(100)", "CHAR(16)", "VARCHAR(254)", "SMALLINT", "SMALLINT", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
        private static readonly string[] _ColumnType = { "GString", "GString", "GString", "GString", "GInt16", "GInt16", "GInt16", "GDateTime", "GString" };
        /// <summary>
        /// Only the GString entries are used as character limits for truncation. The numeric sizes
        /// are storage sizes, and 3 for dat_zmena is the fraction precision, not a length.
        /// </summary>
        private static readonly int[] _ColumnSize = { 12, 100, 16, 254, 2, 2, 2, 3, 12 };
        private static readonly bool[] _ColumnMandatory = { true, true, false, false, true, true, true, true, true };

        /// <summary>
        /// Výčet datového schementu sloupců ve třídě GSrvstri
        /// </summary>
        public enum Column
        {
           /// <summary>
           /// Název datového sloupce v datebázi: ixs_tri<br />
           /// DB Type: CHAR(12)<br />
           /// Properties: <br />
           /// </summary>
           ixs_tri,
           /// <summary>
           /// Název datového sloupce v datebázi: nazev<br />
           /// DB Type: CHAR(100)<br />
           /// Properties: Mandatory<br />
           /// </summary>
           nazev,
           /// <summary>
           /// Název datového sloupce v datebázi: zkratka<br />
           /// DB Type: CHAR(16)<br />
           /// Properties: <br />
           /// </summary>
           zkratka,
           /// <summary>
           /// Název datového sloupce v datebázi: poznamka<br />
           /// DB Type: VARCHAR(254)<br />
           /// Properties: <br />
           /// </summary>
           poznamka,
           /// <summary>
           /// Název datového sloupce v datebázi: rok_od<br />
           /// DB Type: SMALLINT<br />
           /// Properties: Mandatory<br />
           /// </summary>
           rok_od,
           /// <summary>
           /// Název datového sloupce v datebázi: rok_do<br />
           /// DB Type: SMALLINT<br />
           /// Properties: Mandatory<br />
           /// </summary>
           rok_do,
           /// <summary>
           /// Název datového sloupce v datebázi: aktivita<br />
           /// DB Type: SMALLINT<br />
           /// Properties: Mandatory<br />
           /// </summary>
           aktivita,
           /// <summary>
           /// Název datového sloupce v datebázi: dat_zmena<br />
           /// DB Type: DATETIME YEAR TO FRACTION(3)<br />
           /// Properties: Mandatory<br />
           /// </summary>
           dat_zmena,
           /// <summary>
           /// Název datového sloupce v datebázi: zmenu_prov<br />
           /// DB Type: CHAR(12)<br />
           /// Properties: Mandatory<br />
           /// </summary>
           zmenu_prov
        }
      /// <inheritdoc />
      public override void TrimValues()
        {
            var dto = (GSrvstriDto)_dto;
            dto.ixs_tri.DbTrim();
            dto.nazev.DbTrim();
            dto.zkratka.DbTrim();
            dto.poznamka.DbTrim();
            dto.zmenu_prov.DbTrim();
        }
        /// <inheritdoc />
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                // Only non-null GString values longer than their column are cut, in place: a
                // 120-character nazev keeps its first 100 characters. Numeric and date values pass
                // through unchanged.
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null &&
                    !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) &&
                    !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
            }
        }

        /// <inheritdoc />
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
           foreach (string key in v_hodnoty.Keys)
           {
               // A C# null entry is skipped only when a_not_null_object is set. A GDbTypeNull
               // value is still passed on and clears the column.
               if (((v_hodnoty[key] == null) && a_not_null_object) == false)
                  SetValue(a_dto, key, v_hodnoty[key], a_truncate);  
           }
        }

        /// <inheritdoc /> 
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
           GDbTypeDictionary ret = new GDbTypeDictionary();
           // The result follows the Columns order, not the order of the DTO's properties.
           foreach (string key in Columns)
           {
               IGDbType value = GetValue(a_dto, key);
               // With a_not_null_object set, columns whose value is a C# null are left out of the
               // result instead of being added as null entries.
               if (((value == null) && a_not_null_object) == false)
                   ret.Add(key, value);
           }
           return ret;
        }

       /// <inheritdoc />
       /// <exception cref="GArgumentException">Pokud DTO objekt není stejný jako třída GSrvstri</exception>
       /// <exception cref="InvalidCastException">Pokud hodnota nemá povolený typ nebo nelze na daný typ převést, nebo název sloupce je mimo rozsah povolených hodnot</exception>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {   
            var lok_set = false;
            // For this object's own DTO, SetValueExt may handle the column first. The typed
            // assignment below only runs when it did not.
            if (a_dto == _dto) lok_set = SetValueExt(a_val_name, a_value);
            if (!lok_set)
            {
               // Any other DTO type is rejected before anything is changed.
               if (a_dto.GetType() != typeof(GSrvstriDto)) 
                  throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",     
                      "GSrvstri",typeof(GSrvstriDto).ToString()));

               // probehne osekani, jestli klice nejsou typy Gstring a neprekrocuje povoleny rozsah
               if (a_value != null && !a_value.IsNull && a_truncate)
               {
                   // Truncation only happens when a_truncate is set. It changes the passed GString
                   // itself, so the caller's instance is shortened as well.
                   for (int i = 0; i < Columns.Length; i++)
                   {
                       if(a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) &&
                           !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                           ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                   }
               }
           
               // nastaveni hodnot   
               GSrvstriDto dto = a_dto as GSrvstriDto; 
               try  
               {
                   switch (a_val_name)
                   {
                        case "ixs_tri":
                           // A GDbTypeNull becomes the typed null of the column, so a null can be
                           // stored without a cast failing.
                           if (a_value is GDbTypeNull) dto.ixs_tri = GDbType.GetNull<GString>();
                           else dto.ixs_tri = (GString)a_value;
                           break;
                        case "nazev":
                           if (a_value is GDbTypeNull) dto.nazev = GDbType.GetNull<GString>();
                           else dto.nazev = (GString)a_value;
                           break;
                        case "zkratka":
                           if (a_value is GDbTypeNull) dto.zkratka = GDbType.GetNull<GString>();
                           else dto.zkratka = (GString)a_value;
                           break;
                        case "poznamka":
                           if (a_value is GDbTypeNull) dto.poznamka = GDbType.GetNull<GString>();
                           else dto.poznamka = (GString)a_value;
                           break;
                        case "rok_od":
                           // Integer values from 64- or 32-bit sources are narrowed with
                           // GInt16.Parse. Any other type is cast directly and fails if it is not
                           // a GInt16.
                           if (a_value is GDbTypeNull) dto.rok_od = GDbType.GetNull<GInt16>();
                           else if (a_value is GInt64) dto.rok_od = GInt16.Parse((GInt64) a_value);
                           else if (a_value is GInt32) dto.rok_od = GInt16.Parse((GInt32) a_value);
                           else dto.rok_od = (GInt16)a_value;
                           break;
                        case "rok_do":
                           if (a_value is GDbTypeNull) dto.rok_do = GDbType.GetNull<GInt16>();
                           else if (a_value is GInt64) dto.rok_do = GInt16.Parse((GInt64) a_value);
                           else if (a_value is GInt32) dto.rok_do = GInt16.Parse((GInt32) a_value);
                           else dto.rok_do = (GInt16)a_value;
                           break;
                        case "aktivita":
                           if (a_value is GDbTypeNull) dto.aktivita = GDbType.GetNull<GInt16>();
                           else if (a_value is GInt64) dto.aktivita = GInt16.Parse((GInt64) a_value);
                           else if (a_value is GInt32) dto.aktivita = GInt16.Parse((GInt32) a_value);
                           else dto.aktivita = (GInt16)a_value;
                           break;
                        case "dat_zmena":
                           if (a_value is GDbTypeNull) dto.dat_zmena = GDbType.GetNull<GDateTime>();
                           else if (a_value is GDate) dto.dat_zmena =  new GDateTime((DateTime)(GDate) a_value);
                           else dto.dat_zmena = (GDateTime)a_value;
                           break;
                        case "zmenu_prov":
                           if (a_value is GDbTypeNull) dto.zmenu_prov = GDbType.GetNull<GString>();
                           else dto.zmenu_prov = (GString)a_value;
                           break;
                        default:
                            // This exception is raised inside the try, so the catch below rewraps
                            // it. The caller therefore sees an unknown column name as an
                            // InvalidCastException.
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO " +
                                 "na objektu: [{1}] funcí [SetValue]",a_val_name, "GSrvstriDto"));
                   } 
               }                
               catch (Exception Ex)
               {
                       // Every failure in the assignment is rethrown as InvalidCastException with
                       // the column name, and the original exception is kept as the inner one.
                       throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO " +
                           "na objektu: [{1}] funcí [SetValue]",a_val_name, "GSrvstriDto"), Ex);
               }

            }
        }
       
       /// <inheritdoc />
       public override IGDbType GetValue(IGDto a_dto, string a_val_name)
       {  
          // Reads are only allowed from a GSrvstriDto. Other DTO types are rejected before any
          // column is looked up.
          if (a_dto.GetType() != typeof(GSrvstriDto))
              throw new GArgumentException(String.Format("Interní chyba aplikace." +
                   "Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                   "GSrvstri", typeof(GSrvstriDto).ToString()));

          GSrvstriDto dto = a_dto as GSrvstriDto;
          IGDbType ret = null;
          switch (a_val_name)
          {
             case "ixs_tri":
                 ret = dto.ixs_tri;
                 break;
             case "nazev":
                 ret = dto.nazev;
                 break;
             case "zkratka":
                 ret = dto.zkratka;
                 break;
             case "poznamka":
                 ret = dto.poznamka;
                 break;
             case "rok_od":
                 ret = dto.rok_od;
                 break;
             case "rok_do":
                 ret = dto.rok_do;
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
             default:
                 // Reading an unknown column name throws here instead of returning null.
                 throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
          }
          return ret;
       }
       /// <summary>
        /// Jmeno datového objektu
        /// </summary>
       public string TableName { get { return _TableName; } }
       /// <summary>
        /// Pole obsahující jména primárního(PK) klíče
        /// </summary>
       public string[] PkColumns { get { return _PkColumn; } }
       /// <summary>
        /// Pole definující datové sloupce
        /// </summary>
       public string[] Columns { get { return _Column; } }
       /// <summary>
        /// Pole definující typy databázových sloupců
        /// </summary>
       public string[] DbColumnsType { get { return _DbColumnType; } }
       /// <summary>
        /// Pole definující typy databázových sloupců převedené na typ GType
        /// </summary>
       public string[] ColumnsType { get { return _ColumnType; } }
       /// <summary>
        /// Pole definující velikosti databázových sloupců
        /// </summary>
       public int[] ColumnsSize { get { return _ColumnSize; } }
       /// <summary>
        /// Pole je mandatory bool
        /// </summary>
       public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

       /// <summary>
        /// Třída definující velikosti sloupců v databázi
        /// </summary>
       public static class ColumnSize
       {
           /// <summary>
            /// Název datového sloupce v datebázi: ixs_tri<br />
            /// DB Type: CHAR(12)<br />
            /// Size: 12
            /// </summary>
           public static ushort ixs_tri = 12;
           /// <summary>
            /// Název datového sloupce v datebázi: nazev<br />
            /// DB Type: CHAR(100)<br />
            /// Size: 100
            /// </summary>
           public static ushort nazev = 100;
           /// <summary>
            /// Název datového sloupce v datebázi: zkratka<br />
            /// DB Type: CHAR(16)<br />
            /// Size: 16
            /// </summary>
           public static ushort zkratka = 16;
           /// <summary>
            /// Název datového sloupce v datebázi: poznamka<br />
            /// DB Type: VARCHAR(254)<br />
            /// Size: 254
            /// </summary>
           public static ushort poznamka = 254;
           /// <summary>
            /// Název datového sloupce v datebázi: rok_od<br />
            /// DB Type: SMALLINT<br />
            /// Size: 2
            /// </summary>
           public static ushort rok_od = 2;
           /// <summary>
            /// Název datového sloupce v datebázi: rok_do<br />
            /// DB Type: SMALLINT<br />
            /// Size: 2
            /// </summary>
           public static ushort rok_do = 2;
           /// <summary>
            /// Název datového sloupce v datebázi: aktivita<br />
            /// DB Type: SMALLINT<br />
            /// Size: 2
            /// </summary>
           public static ushort aktivita = 2;
           /// <summary>
            /// Název datového sloupce v datebázi: dat_zmena<br />
            /// DB Type: DATETIME YEAR TO FRACTION(3)<br />
            /// Size: 3
            /// </summary>
           public static ushort dat_zmena = 3;
           /// <summary>
            /// Název datového sloupce v datebázi: zmenu_prov<br />
            /// DB Type: CHAR(12)<br />
            /// Size: 12
            /// </summary>
           public static ushort zmenu_prov = 12;
       }
   }
} 
