using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;


namespace Telvovio.Adm.Server
{
    /// -----------------------------------------------------------------------------------------
    /// <summary>
    /// Odpovídá objektu databáze v2k Urovně vadit přidělovaných úkonům - GINVADI 
    /// </summary>    
    /// -----------------------------------------------------------------------------------------
    public class GGinvadi : GAdmAppLogicDtoGen<GGinvadiDto> , IGDtoControler
    {
        // Column names, as the detail pieces name the fields.
        public const string rectkey_aktivita = "aktivita";
        public const string rectkey_dat_zmena = "dat_zmena";
        public const string rectkey_ico = "ico";
        public const string rectkey_ixs_fun = "ixs_fun";
        public const string rectkey_ixs_fun_txt = "ixs_fun_txt";
        public const string rectkey_zmenu_prov = "zmenu_prov";

        /// <summary>
        /// Holds the function name read from ginsfun. It is not in Columns, so it is never written
        /// to ginvadi and reaches callers only through GetValuesExt and GetValueExt.
        /// </summary>
        private GString _ixs_fun_txt;
        /// <summary>
        /// Reprezentuje složku DTO: [GINVADI.IXS_FUN]
        /// </summary>
        public GString ixs_fun_txt
        {
            get
            {
                return _ixs_fun_txt;
            }

            set
            {
                _ixs_fun_txt = value;
            }
        }




        #region Konstruktory

        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Konstruktor
        /// </summary>    
        /// -----------------------------------------------------------------------------------------
        public GGinvadi() : base()
        {
            GGinvadiInit();
        }

        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Konstruktor
        /// </summary>  
        /// <param name="database">Instance třídy GDatabase.</param> 
        /// -----------------------------------------------------------------------------------------
        public GGinvadi(GDatabase database) : base(database)
        {
            GGinvadiInit();
        }

        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Konstruktor
        /// </summary>   
        /// <param name="serverContext">Kontext a metodami aplikačního serveru</param> 
        /// <param name="database">Instance databáze</param> 
        /// -----------------------------------------------------------------------------------------
        public GGinvadi(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GGinvadiInit();
        }

        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Metoda zajišťující základní inicializaci třídy. Všechny konstruktory ji volají.
        /// </summary>  
        /// -----------------------------------------------------------------------------------------
        private void GGinvadiInit()
        {
			// Every constructor runs this, so the object type and validation rules exist however
			// the object is created.
			typ_obj=GGincobjEnumShort.Ginvadi;
			_Enums.Add("aktivita", new[] { typeof(GGincaktEnumShort) });
            // aktivita gets three rules: it must be a GGincaktEnumShort value, it must not be
            // null, and it must exist in gincakt.
            ValidationRules.Add("aktivita",  ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("urpri_fico",  ValidatorNotNull);
            ValidationRules.Add("aktivita",  ValidatorNotNull);
            // dat_zmena and zmenu_prov never come from the client. They pass these not-null rules
            // because SetComputeValue fills them before CheckValue runs.
            ValidationRules.Add("dat_zmena",  ValidatorNotNull);
            ValidationRules.Add("zmenu_prov",  ValidatorNotNull);
        
  ValidationRules.Add("ico", ValidatorIsInDb, "ginsico", "ico");
            ValidationRules.Add("ixs_fun", ValidatorIsInDb, "ginsfun", "ixs_fun");
            ValidationRules.Add("urpri_fico", ValidatorIsInDb, "gincadi", "urpri_fico");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            // The session's change-user value is checked against the ixs_zmp column of ginszmp,
            // not a column with the same name.
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
        }


        #endregion



        #region Procedury a funkce pracující s databází

        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Funkce načte objekt z databáze. 
        /// Data jsou uložena do stejnojmenných polí tohoto objektu.
        /// </summary>    
        /// -----------------------------------------------------------------------------------------
        public override void DbLoad()
        {
            base.DbLoad();
            // This runs after base.DbLoad because the query binds :ixs_fun from the loaded DTO. If
            // the function has no row in ginsfun, the name stays an empty GString.
            _ixs_fun_txt = GinsfunTxt();
        }




        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Procedura provede uložení objektu do databáze
        /// </summary> 
        /// <param name="a_rezim">Rezim provozu obejktu - vkládání,aktualizace,samo}innûak}de</param>
        /// -----------------------------------------------------------------------------------------
        public override void DbSave(GRezimObjEnum a_rezim)
        {

            // The requested mode is stored first. Auto is replaced below by Insert or Update, and
            // the later steps branch on that resolved value.
            Rezim = a_rezim;

            //Na poèátku trimne textové hodnoty
            TrimValues();

            //Pokud je nastaven na AUTO - musí se rozhodnout.
            if (Rezim == GRezimObjEnum.save)
            {
                // Auto is resolved before the permission check because the rejection raises a
                // different error for insert than for update.
                if (DbTestExists()==false)
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            //Kontrola oprávnìní
            if(SessionInfo.IxsFun!="0000SF00002P"){
               // Any session whose function differs from the one administrator code compared here
               // is refused before anything is written. Only the error numbers differ between the
               // two modes.
               if(Rezim == GRezimObjEnum.insert){
                  throw new GNonFatalException(33000971, 21300040);
               }else{
                  throw new GNonFatalException(33000972, 21300041);
               }            
            }

            //Pokud je natavený na INSERT, provede INSERT
            bool Alldata=false;
            if (Rezim==GRezimObjEnum.insert)
            {
                Alldata = true;  //Insert je vdy nad vechnama hodnotama
                // Defaults come before the computed values and validation, so a missing aktivita
                // or poznamka does not fail the not-null rules. The order is defaults, then
                // computed values, then checks, then the insert.
                SetDefaultValue();
                SetComputeValue(Alldata);
                CheckValue(Alldata);
                DbInsert();

                //Pokud je natavený na UPDATE, musí záznam v databázi existovat a provede UPDATE
            }
            else
            {
                // Existence is tested again even after Auto chose Update. An explicit Update call
                // reaches this point without the earlier test, and a missing row raises an error
                // that lists the key columns.
                if (DbTestExists()==false)
                {
                    throw new GAppDataException(33000968, 21300029, GetSxs(),string.Join(",",PkColumns));
                }
                // The stored row is loaded as the original so the history entry can fall back to
                // its aktivita when the update leaves aktivita unset.
                DbLoadOrig();
                // Alldata stays false on update, so validation covers only the values being
                // changed, not the whole row.
                SetComputeValue(Alldata);
                CheckValue(Alldata);
                DbUpdate();
            }

            //Pøídání objektu do gin_hobj..
            DbSave_ginhobj(Alldata);
        }




        #endregion




        #region GetValues SetValues GetValue SetValue

        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Provede kopii polí, která nejsou mapována do stejojmenných datových položek třídy DTO, do prvků zadaného slovníku.
        /// </summary>   
        /// <param name="values">Slovník pøijímající datové hodnoty polí</param> 
        /// -----------------------------------------------------------------------------------------
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType l_result2;

            // This copies only the name field. The mapped columns are filled elsewhere from
            // Columns.
            GetValueExt("ixs_fun_txt", out l_result2);
            values.Set("ixs_fun_txt", l_result2);


            //Vrátí GDbTypeDictionary
            return values;
        }

        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Metoda nastavuje prvky objektu DTO ze slovníku a vrací hodnotu true v připadě úspěchu.
        /// </summary>   
        /// <param name="a_var_name">Request string identifikující prvek.</param>
        /// <param name="a_value">Nastavovaná hodnota prvku.</param>
        /// <returns>Bool</returns>   
        /// -----------------------------------------------------------------------------------------
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {

           //Inicializace návratové promìnné
           bool l_result = false;

           //Promìnné nejsou mapovány do stejnojmenných složek objektu DTO

           switch (a_var_name)
           {
              case "ixs_fun_txt":
                 // A value of any other type returns false. SetValue then reaches its switch,
                 // finds no case for this name and throws.
                 if(a_value is GString)
                 {
                    ixs_fun_txt=(GString)a_value;
                    l_result=true;
                 }
                 break;

           }
           //Vrátí true, pokud byl úspìch
           return l_result;
		}

        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Metoda vrací prvky objektu DTO od tøídy, které nekoresponunui se jménmy stejnojmenných sloupcù v databázi
        /// </summary>   
        /// <param name="a_var_name">Request string identifikující prvek.</param>
        /// <param name="a_value">Výstupní hodnota</param>
        /// <returns>true</returns> 
        /// -----------------------------------------------------------------------------------------
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {

           //Promìnné nejsou mapovány do stejnojmenných složek objektu DTO
           if(a_var_name=="ixs_fun_txt")
           {
              a_value=ixs_fun_txt;
              return true;
           }
           // An unknown name gives false and a null value rather than an exception.
           a_value=null;
           return false;
		}

		#endregion

		#region MetodyTridyGINCOBJ

        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Procedura nastaví implicitní hodnoty instance třídy
        /// </summary>    
        /// -----------------------------------------------------------------------------------------
        public override void SetDefaultValue()
        {
            // The default is applied only when no value was supplied. An explicit value supplied
            // by the caller is kept.
            if (aktivita.HasValue()==false){ aktivita = (GInt16)GGincaktEnumShort.Aktivni; }
            // The note defaults to a single space, not null, so the stored column always has
            // content after an insert.
            if (poznamka.HasValue()==false){ poznamka = " "; }
            // This is assigned without a HasValue test. Every insert therefore stores 20, whatever
            // the caller sent.
            urpri_fico = 20;
        }

        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Procedura vyplní položky, které nejsou vytvoøeny uživateli
        /// </summary>  
        /// <param name="a_insert">true - Jsou vyplòovany všechny prvky, false - pouze ty UPDATE</param> 
        /// -----------------------------------------------------------------------------------------
        public override void SetComputeValue(bool a_insert)
        {
            // The timestamp and the session's change user overwrite any client value on both
            // insert and update.
            dat_zmena = new GDateTimeCurrent() ;
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Procedura a_kontroluje platnost hodnot ve tøídì. Pokud je nìco chybnì je vyvolána vyjímka.
        /// </summary>  
        /// <param name="a_insert">true - Jsou vyplòovany všechny prvky, false - pouze ty UPDATE</param> 
        /// -----------------------------------------------------------------------------------------
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first. The rule list from GGinvadiInit is then applied to the
            // current DTO values, with a_insert choosing full or partial checking.
            TryValidate(a_insert);

            ValidationRules.Validate(a_insert, ginvadi.ToGDbTypeDictionary());
        }

        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Zápis zažnamu do tabulky gin_hobj.
        /// </summary>   
        /// <param name="a_insert">true - Jsou vyplòovany všechny prvky, false - pouze ty UPDATE</param>
        /// -----------------------------------------------------------------------------------------
        public override void DbSave_ginhobj(bool a_insert)
        {
            // History is written only when ExistIdObjektu is true. Otherwise the save leaves no
            // gin_hobj entry.
            if (ExistIdObjektu())
            {
               GGinhobj l_ginhobj = new GGinhobj();
               // The title joins the function name and ico, for example a name "Evidence" and ico
               // "12345678" give "Evidence - 12345678". The name is filled only by DbLoad, so on a
               // save without a load that part is empty.
               string l_long_title=string.Format("{0} - {1}",ixs_fun_txt, ico);
               // In an update that does not send aktivita, the current value is null and the
               // original row's value is used instead.
               GInt16 l_aktivita=ginvadi.aktivita ?? ginvadi_orig.aktivita;
               DbSave_ginhobj(a_insert,(short)l_aktivita, l_long_title,"");
            }
        }



        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Funkce načte metodu programu do objektu z databáze.
        /// </summary>    
        /// -----------------------------------------------------------------------------------------
        private  GString GinsfunTxt()
        {
            GString l_result = new GString();

            // The function name comes from nazev_rf of the ginsfun row matching this record's
            // ixs_fun.
            Sql.DbSelect(33000970, 
            @"SELECT nazev_rf FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", ginvadi, new GOutput<GString>(l_result));

            return l_result;
        }

        #endregion

		
        #region Zkrácené Properties pro vnitøní objekty

private GGinvadiDto ginvadi
{
    get {
       // Both shortcuts cast the base DTO fields. They assume the base class always holds
       // GGinvadiDto instances for this controller.
       return (Telvovio.Adm.Interface.GGinvadiDto)_dto;
    }
}

       private GGinvadiDto ginvadi_orig
        {
            get {
            return (GGinvadiDto)_dto_orig;}
        }

        #endregion

        #region INTERFACE IGDtoControler


        #region Array

        private static readonly string _TableName="ginvadi";

        /// <summary>
        /// Popisuje název tabulky v databázi.
        /// </summary>
        public string TableName
        {
            get { return _TableName; }
        }

        /// <summary>
        /// The key is ixs_fun plus ico, in that order. GetSxsBase joins the values in this order
        /// and the missing-row error lists these names.
        /// </summary>
        private static readonly string[] _PkColumn = new string[]{"ixs_fun", "ico"};

        /// <summary>
        /// Popisuje sloupce tabulky v databázi, kterı obsahují hodnoty nesoucí informaci o jednoznaènosti dat. Jedná se zejména o hodnoty, kterı tvoøí primární klíè tabulky v DB.
        /// </summary>
        public string[] PkColumns
        {
            get { return _PkColumn; }
        }

        /// <summary>
        /// Columns, DbColumnsType, ColumnsType, ColumnsSize and ColumnMandatory are parallel
        /// arrays. Index i describes the same column in each, and the Column enum gives those
        /// indexes, so a column added or moved must change all of them together.
        /// </summary>
        private static readonly string[] _Column=new string[]{"ixs_fun", "ico", "urpri_fico", "poznamka",  "aktivita", "dat_zmena",  "zmenu_prov"};

        /// <summary>
        /// Popisuje sloupce tabulky v databázi.
        /// </summary>
        public string[] Columns
        {
            get { return _Column; }
        }


        private static readonly string[] _DbColumnType=new string[]{"CHAR(12)","CHAR(10)","SMALLINT","VARCHAR(254)","SMALLINT","DATETIME YEAR TO FRACTION(3)","CHAR(12)"};

        /// <summary>
        /// Popisuje datové typy sloupcù v databázi.
        /// </summary>
        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }


        private static readonly string[] _ColumnType= new string[]{"GString","GString","GInt16","GString","GInt16","GDateTime","GString"};

        /// <summary>
        /// Popisuje datové typy sloupcù v objektu DTO.
        /// </summary>
        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }



        /// <summary>
        /// Only entries whose ColumnsType is GString are used for truncation. The sizes given for
        /// numeric and date columns are never applied.
        /// </summary>
        private static readonly int[] _ColumnSize = new []{12,10,2,254,2,3,12};
        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Popisuje délky textovıch sloupcù sloupcù v databázi.  Pouze pro Dto z Dt
        /// </summary>
        /// -----------------------------------------------------------------------------------------
        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }
		
		
		
		/// <summary>
		/// These constants repeat _ColumnSize value for value. A change to one list must be made in
		/// the other as well.
		/// </summary>
		public static class ColumnSize
        {
            
            public static ushort ixs_fun=12;
            
            public static ushort ico=10;
            
            public static ushort urpri_fico=2;
            
            public static ushort poznamka=254;
            
            public static ushort aktivita=2;
            
            public static ushort dat_zmena=3;
            
            public static ushort zmenu_prov=12;
            
        }


        /// <summary>
        /// poznamka is the only optional column. All others must be present.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new[]{true,true,true,false,true,true,true};

        /// <summary>
        /// Popisuje zda je sloupec a_povinnı pro DTO.
        /// </summary>
        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }


        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Pøedpokládá se použití enumerátoru namísto konstantních øetìzcù
        /// </summary>
        /// -----------------------------------------------------------------------------------------
        public enum Column
        {
          /// <summary>
          /// Each value is the column's index into the parallel arrays above.
          /// </summary>
          ixs_fun=0,
          ico=1,
          urpri_fico=2,
          poznamka=3,
          aktivita=4,
          dat_zmena=5,
          zmenu_prov=6
        }


        #endregion

        #region GGINCADI DTO Properties

        /// <summary>
        /// Reprezentuje složku DTO: [GINVADI.IXS_FUN]
        /// </summary>
        public GString ixs_fun
        {
            get
            {
                return ginvadi.ixs_fun;
            }

            set
            {
                ginvadi.ixs_fun = value;
            }
        }

        /// <summary>
        /// Reprezentuje složku DTO: [GINVADI.ICO]
        /// </summary>
        public GString ico
        {
            get
            {
                return ginvadi.ico;
            }

            set
            {
                ginvadi.ico = value;
            }
        }

        /// <summary>
        /// Reprezentuje složku DTO: [GINVADI.URPRI_FICO]
        /// </summary>
        public GInt16 urpri_fico
        {
            get
            {
                return ginvadi.urpri_fico;
            }

            set
            {
                ginvadi.urpri_fico = value;
            }
        }

        /// <summary>
        /// Reprezentuje složku DTO: [GINVADI.POZNAMKA]
        /// </summary>
        public GString poznamka
        {
            get
            {
                return ginvadi.poznamka;
            }

            set
            {
                ginvadi.poznamka = value;
            }
        }

        /// <summary>
        /// Reprezentuje složku DTO: [GINVADI.AKTIVITA]
        /// </summary>
        public GInt16 aktivita
        {
            get
            {
                return ginvadi.aktivita;
            }

            set
            {
                ginvadi.aktivita = value;
            }
        }

        /// <summary>
        /// Reprezentuje složku DTO: [GINVADI.DAT_ZMENA]
        /// </summary>
        public GDateTime dat_zmena
        {
            get
            {
                return ginvadi.dat_zmena;
            }

            set
            {
                ginvadi.dat_zmena = value;
            }
        }

        /// <summary>
        /// Reprezentuje složku DTO: [GINVADI.ZMENU_PROV]
        /// </summary>
        public GString zmenu_prov
        {
            get
            {
                return ginvadi.zmenu_prov;
            }

            set
            {
                ginvadi.zmenu_prov = value;
            }
        }
        #endregion


        #region Metody

        /// <summary>
        /// V pøípadì pomocného SXS tvoøí hodnoty PK složek na základì zadaného SXS
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            // This is the reverse of GetSxsBase: the key fields are filled from an SXS string.
            this.SetPkValuesFromSxs(a_sxs);
        }


        /// <summary>
        /// GetSxs(objekt implementující rozhraní IGDtoControler má pro vìtšinu použití nenulových hodnot DTO objektu ve složkách odpovídajících primárnímu klíèi. Vrací tedy prakticky totéž, co GetValues). Metoda však musí zajistit korektní pøevod složek na øetìzec i v pøípadì, že daná složka je NULL (pøevod na platné SQL control, nebo federativní øetìzec).
        /// </summary>
        protected override string GetSxsBase()
        {
            string result = "";

            //Pokud jde o primární klíè typu IXS_XXXX, vrací hodnotu složky bez oddìlovacího znaku
            if (typ_obj.IsIxsType)
            {
                // For an IXS-type object only the first key column, ixs_fun, is used and no
                // separator is added.
                string l_PkColumn = PkColumns[0];

                IGDbType l_DbTypeValue = GetValue(l_PkColumn);
                result += this.Sql.ToUnlString(l_DbTypeValue);
            }
            else
            {
                //Pokud nejde o standardní IXS PK, procházím všechny složky PK, skládám je do øetìzce. Skladba odpovídá federativnímu klíèi (jednotlivé složky jsou odOddìleny znakem #)
                foreach (string l_PkColumn in PkColumns)
                {
                    IGDbType l_DbTypeValue = GetValue(l_PkColumn);
                    // Otherwise every key part is followed by '#', so the string also ends with
                    // one. For example the parts "A" and "B" give "A#B#", with each part taken as
                    // ToUnlString returns it.
                    result = result + this.Sql.ToUnlString(l_DbTypeValue) + "#";
                }
            }
            return result;
        }

        /// <summary>
        /// Odstraò pøebyteèné mezery na vstupu
        /// </summary>
        public override void TrimValues()
        {
           // Trimming changes the DTO in place before the existence test, so the key lookup uses
           // the trimmed values.
           GGinvadiDto l_dto = (GGinvadiDto)(this._dto);
           l_dto.ixs_fun.DbTrim();
           l_dto.ico.DbTrim();
           l_dto.poznamka.DbTrim();
           l_dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Zkrátí hodnoty v slovníku podle metadat v této tøídì
        /// </summary>
        /// <param name="a_values">Slovník obsahující hodnoty.</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // This changes the GString objects inside the dictionary in place. For example, a
            // 300-character poznamka is cut to its first 254 characters, and non-string columns
            // are skipped.
            for (int i = 0; i < Columns.Length; i++)
            {
                if (ColumnsType[i] == "GString" && a_values.ContainsKey(Columns[i]) && a_values[Columns[i]] != null && !a_values[Columns[i]].IsNull && a_values[Columns[i]].GetType()==typeof(GString))
                {
                    if (!((GString)a_values[Columns[i]]).IsNull && ColumnsSize[i] < ((GString)a_values[Columns[i]]).Value.Length)
                    {
                        ((GString)a_values[Columns[i]]).Value = ((GString)a_values[Columns[i]]).Value.Substring(0, ColumnsSize[i]);
                    }
                }
            }
        }


        /// -----------------------------------------------------------------------------------------
        /// <summary>
        /// Metoda provede kopii hodnot slovníku do aktuálního DTO
        /// </summary>
        /// <param name="a_dto">DTO objekt požadovaný k nastavení.</param>
        /// <param name="v_hodnoty">Slovník s hodnotami. Klíèem je název sloupce DB, tedy složka DTO.</param>
        /// <param name="a_not_null_object">Pokud je zadáno false, pak oèekávám správnost vstupních dat - Poloky musí existovat v DTO. Pokud true, pak oèekávám, že ne všechny složky DTO jsou pøítomny.</param>
        /// <param name="a_truncate">Ø etìzce jež jsou delší než cílová složka budou ořezány</param> 
        /// -----------------------------------------------------------------------------------------

        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string var_name in v_hodnoty.Keys)
            {
                // A null entry is skipped only when a_not_null_object is true. Otherwise the null
                // is passed on to SetValue.
                if (!(v_hodnoty[var_name] == null && a_not_null_object))
                {
                    this.SetValue(a_dto, var_name, v_hodnoty[var_name], a_truncate);
                }
            }
        }


        /// <summary>
        /// Metoda naplò slovník hodnotami z DTO objektu a_dto
        /// </summary>
        /// <param name="a_dto">DTO objekt požadovaný ro čtení.</param>
        /// <param name="a_not_null_object">Pokud je zadáno false, pak oèekávám správnost vstupních dat - Poloky musí existovat v DTO. Pokud true, pak ne všechny složky DTO jsou pøítomny a přenech mi pak jen ty naplnìné</param>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary l_result = new GDbTypeDictionary();
            foreach (string var_name in Columns)
            {
                IGDbType v_vratka_hodnota = GetValue(a_dto, var_name);
                // Every column is read. A null column is left out only when a_not_null_object is
                // true.
                if (!(v_vratka_hodnota == null && a_not_null_object))
                {
                    l_result.Add(var_name, v_vratka_hodnota);
                }
            }
            return l_result;
        }

        /// <summary>
        /// Metoda provede nastavení metody v jednom objektu DTO podle NVC
        /// </summary>
        /// <param name="a_dto">DTO objekt požadovaný k nastavení.</param>
        /// <param name="a_val_name">Název složky v DTO objeku.</param>
        /// <param name="a_value">IDbType prvek</param>
        /// <param name="a_truncate">Ø etìzce jež jsou delší než cílová složka budou ořezány</param> 

        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool l_validated=false;
            // The extra name field is tried only when the target is this object's own DTO. For any
            // other DTO, only the real columns apply.
            if (a_dto == this._dto)
            {
                l_validated=this.SetValueExt(a_val_name, a_value);
            }
            if (!l_validated )
            {
                    //Kontrola typu objektu a_dto
                if(a_dto.GetType()!=typeof(GGinvadiDto)){
                    throw new GArgumentException(string.Format(@"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} "
                                  , "GGinvadi", typeof(Telvovio.Adm.Interface.GGinvadiDto).ToString()) );
                }
                

                //Tato metoda mi slouží i pro agregované objekty - v takovém pøípadì ořezat
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    // Truncation cuts the incoming GString in place, so the caller's object is
                    // shortened too.
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == Columns[i] && ColumnsType[i] == "GString" && a_value.GetType()==typeof(GString))
                        {
                            if (!a_value.IsNull && ColumnsSize[i] < ((GString)a_value).Value.Length)
                            {
                                ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, ColumnsSize[i]);
                            }
                        }
                    }
                }

                //Pøi nastavování prostøednictvím SetValue nezkoušej setovat null
                GGinvadiDto v_object = (GGinvadiDto)a_dto;
                try
                {
                  switch (a_val_name)
                  {

                     case "ixs_fun":
                        // A GDbTypeNull becomes a typed null of the column's own type, so the
                        // field never holds the untyped null marker.
                        if(a_value is GDbTypeNull){ v_object.ixs_fun=GDbType.GetNull<GString>();}
                        else{ v_object.ixs_fun = (GString)a_value;} break;
                     case "ico":
                        if(a_value is GDbTypeNull){ v_object.ico=GDbType.GetNull<GString>();}
                        else{ v_object.ico = (GString)a_value;} break;
                     case "urpri_fico":
                        if(a_value is GDbTypeNull){ v_object.urpri_fico=GDbType.GetNull<GInt16>();}
                        else{ if(a_value is GInt16 a_tmp_urpri_fico){ v_object.urpri_fico = a_tmp_urpri_fico;}else{v_object.urpri_fico = (GInt16)new GInt16Converter().ConvertFrom(a_value);}} break;
                     case "poznamka":
                        if(a_value is GDbTypeNull){ v_object.poznamka=GDbType.GetNull<GString>();}
                        else{ v_object.poznamka = (GString)a_value;} break;
                     case "aktivita":
                        if(a_value is GDbTypeNull){ v_object.aktivita=GDbType.GetNull<GInt16>();}
                        else{ if(a_value is GInt16 a_tmp_aktivita){ v_object.aktivita = a_tmp_aktivita;}else{v_object.aktivita = (GInt16)new GInt16Converter().ConvertFrom(a_value);}} break;
                     case "dat_zmena":
                        if(a_value is GDbTypeNull){ v_object.dat_zmena=GDbType.GetNull<GDateTime>();}
                        else{ if(a_value is GDate){v_object.dat_zmena = new GDateTime((DateTime)(GDate)a_value);}else{ v_object.dat_zmena = (GDateTime)a_value;}} break;
                     case "zmenu_prov":
                        if(a_value is GDbTypeNull){ v_object.zmenu_prov=GDbType.GetNull<GString>();}
                        else{ v_object.zmenu_prov = (GString)a_value;} break;
                     default: throw new System.NotImplementedException(string.Format(@"Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]"
                                    , a_val_name, "GGinvadiDto"));
                  }
                }
                catch (System.Exception ex)
                {
                    // Every failure here, including an unknown column name, reaches the caller as
                    // an InvalidCastException that keeps the original error as its inner
                    // exception.
                    throw new System.InvalidCastException(string.Format(@"Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]"
                                    , a_val_name, "GGinvadiDto"), ex);
                }

            }
        }



        /// <summary>
        /// Metoda vytahuje složku z DTO objektu do IDbType podle zadaného DTO objektu a názvu složky (podle NVC)
        /// </summary>
        /// <param name="a_dto">DTO objekt požadovaný pro ètení.</param>
        /// <param name="a_val_name">Název složky v DTO objeku.</param>
        /// <returns>Složka DTO převedena na IDbType</returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            //Kontrola typu objektu a_dto
            if(a_dto.GetType()!=typeof(GGinvadiDto)){
                throw new GArgumentException(string.Format(@"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} "
                              , "GGinvadi", typeof(Telvovio.Adm.Interface.GGinvadiDto).ToString()) );
            }
            
       GGinvadiDto v_object = (GGinvadiDto)a_dto;
       IGDbType l_result = null;
       switch (a_val_name)
       {
          case "ixs_fun":
             l_result = v_object.ixs_fun; break;
          case "ico":
             l_result = v_object.ico; break;
          case "urpri_fico":
             l_result = v_object.urpri_fico; break;
          case "poznamka":
             l_result = v_object.poznamka; break;
          case "aktivita":
             l_result = v_object.aktivita; break;
          case "dat_zmena":
             l_result = v_object.dat_zmena; break;
          case "zmenu_prov":
             l_result = v_object.zmenu_prov; break;
        default:
        // An unknown name is an error here, while GetValueExt returns false for the same case.
        throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
        }
            return l_result;
        }

        #endregion
        #endregion

    }
}
