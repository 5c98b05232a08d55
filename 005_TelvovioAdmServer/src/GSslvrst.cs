using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Generated wrapper for objects: SSLVRST
    /// </summary>
    public class GSslvrst : GAdmAppLogicDtoGen<GSslvrstDto>, IGDtoControler
    {
        // Column names, as the detail pieces name the fields.
        public const string JmAktivita = "aktivita";
        public const string JmDatZmena = "dat_zmena";
        public const string JmSpisDen = "sslden";
        public const string JmStrukturaTreDs = "ixs_tre";
        public const string JmSubrada = "subrada";
        public const string JmZmenuProv = "zmenu_prov";
        #region Properties and Variables

        /// <summary>
        /// Vywolani Dto
        /// </summary>
        private GSslvrstDto sslvrst => _dto as GSslvrstDto;
        private GSslvrstDto sslvrst_orig => _dto_orig as GSslvrstDto;
        public enum Column {
            ixs_tre,
            sslden,
            subrada,
            aktivita,
            dat_od,
            dat_do,
            dat_zmena,
            zmenu_prov
        }

        /// <summary>
        /// Nazev databaze
        /// </summary>
        private static readonly string _TableName = "sslvrst";
        public string TableName => _TableName;
        /// <summary>
        /// Primary key field
        /// </summary>
        private static readonly string[] _PkColumn = new string[] { "ixs_tre", "sslden", "subrada" };
        public string[] PkColumns => _PkColumn;
        /// <summary>
        /// Fields - pole jmen atributů
        /// </summary>			
        private static readonly string[] _Column = new string[] {"ixs_tre", "sslden", "subrada", "aktivita", "dat_od", "dat_do", "dat_zmena", "zmenu_prov" };
        public string[] Columns => _Column;
        private static readonly string[] _DbColumnType = new string[] {"CHAR(12)", "CHAR(7)", "INTEGER", "SMALLINT", "DATE", "DATE", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
        public string[] DbColumnsType => _DbColumnType;
        /// <summary>
        /// GType jmena ve struktue dto, 
        /// </summary>			
        private static readonly  string[] _ColumnType = new string[] {"GString", "GString", "GInt32", "GInt16", "GDate", "GDate", "GDateTime", "GString" };
        public string[] ColumnsType => _ColumnType;

        /// <summary>
        /// Sizes follow the order of _Column; for strings the size is the character limit used by
        /// truncation, while for other types it is not a string length, for example 4 for INTEGER
        /// and 3 for the fraction digits of the DATETIME.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] { 12, 7, 4, 2, 0, 0, 3, 12 };
        public int[] ColumnsSize => _ColumnSize;
        /// <summary>
        /// Order matches _Column; dat_od and dat_do are not mandatory here because SetDefaultValue
        /// fills them on insert, yet ValidationRules still require them.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool [] { true, true, true, true, false, false, true, true };
		public bool[] ColumnMandatory => _ColumnMandatory;

        /// <summary>
        /// These values must stay equal to _ColumnSize and to the CHAR lengths in _DbColumnType.
        /// </summary>
        public static class ColumnSize
        {
            public static  ushort ixs_tre = 12;
            public static  ushort sslden = 7;
            public static  ushort subrada = 4;
            public static  ushort aktivita = 2;
            public static  ushort dat_od = 0;
            public static  ushort dat_do = 0;
            public static  ushort dat_zmena = 3;
            public static  ushort zmenu_prov = 12;
        }
        public GString ixs_tre
        {
            get {
              return  sslvrst.ixs_tre;}
             set {
              sslvrst.ixs_tre = value;}
        }
        public GString sslden
        {
            get {
              return  sslvrst.sslden;}
             set {
              sslvrst.sslden = value;}
        }
        public GInt32 subrada
        {
            get {
              return  sslvrst.subrada;}
             set {
              sslvrst.subrada = value;}
        }
        public GInt16 aktivita
        {
            get {
              return  sslvrst.aktivita;}
             set {
              sslvrst.aktivita = value;}
        }
        public GDate dat_od
        {
            get {
              return  sslvrst.dat_od;}
             set {
              sslvrst.dat_od = value;}
        }
        public GDate dat_do
        {
            get {
              return  sslvrst.dat_do;}
             set {
              sslvrst.dat_do = value;}
        }
        public GDateTime dat_zmena
        {
            get {
              return  sslvrst.dat_zmena;}
             set {
              sslvrst.dat_zmena = value;}
        }
        public GString zmenu_prov
        {
            get {
              return  sslvrst.zmenu_prov;}
             set {
              sslvrst.zmenu_prov = value;}
        }



        protected override void SetSxsBase(String a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }
        #endregion Properties

        /// <summary>
        /// Funkce vraci řetěcový klíč objektu
        /// </summary>
        protected override String GetSxsBase()
        {
            // With an ixs-type object the key is the value of the first primary-key column alone;
            // otherwise every key column is written followed by "#", so ixs_tre, sslden and
            // subrada give a key like "A#B#1#" with a trailing separator.
            String v_sxs = "";
            if (typ_obj.IsIxsType)
            {
                String v_column = PkColumns[0];
                IGDbType v_val = GetValue(v_column);
                v_sxs += Sql.ToUnlString(v_val);
            }
            else
            {
                foreach (String v_column in PkColumns)
                {
                    IGDbType v_val = GetValue(v_column);
                    v_sxs += Sql.ToUnlString(v_val) + "#";
                }
            }
            return v_sxs;
        }
         /// <summary>
        /// Funkce provádí truncation hodnot pro parametry typu String podle deklarace v DTO
        /// </summary>
        public override void TrimValues()
        {
            // vstupni parametry
            GSslvrstDto v_dto = _dto as GSslvrstDto;

            v_dto.ixs_tre.DbTrim();
            v_dto.sslden.DbTrim();
            v_dto.zmenu_prov.DbTrim();

        }
        /// <summary>
        /// Funkce provádí truncation pro předaný set hodnot podle informací v OSL
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                // Only a non-null GString value longer than its declared size is cut, in place, to
                // the first ColumnsSize characters; for example a 15-character ixs_tre becomes its
                // first 12 characters. Non-string columns and keys missing from the dictionary are
                // left alone.
                if (ColumnsType[i] == "GString" && a_values.ContainsKey(Columns[i]) && a_values[Columns[i]] != null && !a_values[Columns[i]].IsNull && a_values[Columns[i]].GetType() == typeof(GString) && !((GString)a_values[Columns[i]]).IsNull && ColumnsSize[i] < ((GString)a_values[Columns[i]]).Value.Length)
                {
                    ((GString)a_values[Columns[i]]).Value = ((GString)a_values[Columns[i]]).Value.Substring(0, ColumnsSize[i]);
                }
            }
        }

        /// <summary>
        /// Funkce provádí setování hodnot na DTO podle informací v OSL.
        /// Nedojde k truncation hodnot pro parametry typu String podle deklarace v DTO
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (String v_column in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[v_column] == null && a_not_null_object)) SetValue(a_dto, v_column, v_hodnoty[v_column], a_truncate);
            }
        }
        /// <summary>
        /// Funkce provádí načtení hodnot z DTO objektu podle informací v OSL.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
            foreach (String v_column in Columns)
            {
                IGDbType v_value = GetValue(a_dto, v_column);
                if (!(v_value == null && a_not_null_object)) v_hodnoty.Add(v_column, v_value);
            }
            return v_hodnoty;
        }

        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool v_exit = false;
            // SetValueExt gets the first chance only when the target is this object's own DTO; if
            // it returns true the value counts as handled and the generic switch below is skipped.
            if (ReferenceEquals(a_dto, _dto))
            {
                v_exit = SetValueExt(a_val_name, a_value);
            }
            if (!v_exit)
            {
                // The check compares exact types, so a subclass of GSslvrstDto is rejected as
                // well.
                if (a_dto.GetType() != typeof(GSslvrstDto)) throw new GArgumentException($"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {"GSslvrst"} je očekáván DTO objekt typu {typeof(GSslvrstDto).ToString()} ");

                // darkuji osetreni v pripade ze nebude zadana hodnota ale presto se pokusi volat vlozeni, takove osetreni zakomponuji do cele generace
                if (!(a_value == null || a_value.IsNull) && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        // The string is cut in place, so the caller's GString instance is changed
                        // too, not only the DTO.
                        if (a_val_name == Columns[i] && ColumnsType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && ColumnsSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, ColumnsSize[i]);
                        }
                    }
                }

                // vlastni kod
                GSslvrstDto v_dto = a_dto as GSslvrstDto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_tre":
                            // NULL hodnota v OSL nebyla, ale i tak ještě jednou kontrola
                            if (a_value is GDbTypeNull) v_dto.ixs_tre = GDbType.GetNull<GString>();
                            else v_dto.ixs_tre = (GString)a_value;
                            break;
                        case "sslden":
                            // NULL hodnota v OSL nebyla, ale i tak ještě jednou kontrola
                            if (a_value is GDbTypeNull) v_dto.sslden = GDbType.GetNull<GString>();
                            else v_dto.sslden = (GString)a_value;
                            break;
                        case "subrada":
                            // NULL hodnota v OSL nebyla, ale i tak ještě jednou kontrola
                            if (a_value is GDbTypeNull) v_dto.subrada = GDbType.GetNull<GInt32>();
                            else if (a_value is GInt64) v_dto.subrada = GInt32.Parse((GInt64)a_value);
                            else if (a_value is GInt16) v_dto.subrada = GInt32.Parse((GInt16)a_value);
                            else v_dto.subrada = (GInt32)a_value;
                            break;
                        case "aktivita":
                            // NULL hodnota v OSL nebyla, ale i tak ještě jednou kontrola
                            if (a_value is GDbTypeNull) v_dto.aktivita = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64) v_dto.aktivita = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32) v_dto.aktivita = GInt16.Parse((GInt32)a_value);
                            else v_dto.aktivita = (GInt16)a_value;
                            break;
                        case "dat_od":
                            // NULL hodnota v OSL nebyla, ale i tak ještě jednou kontrola
                            if (a_value is GDbTypeNull) v_dto.dat_od = GDbType.GetNull<GDate>();
                            else if (a_value is GDateTime) v_dto.dat_od = new GDate((DateTime)(GDateTime)a_value);
                            else v_dto.dat_od = (GDate)a_value;
                            break;
                        case "dat_do":
                            // NULL hodnota v OSL nebyla, ale i tak ještě jednou kontrola
                            if (a_value is GDbTypeNull) v_dto.dat_do = GDbType.GetNull<GDate>();
                            else if (a_value is GDateTime) v_dto.dat_do = new GDate((DateTime)(GDateTime)a_value);
                            else v_dto.dat_do = (GDate)a_value;
                            break;
                        case "dat_zmena":
                            // NULL hodnota v OSL nebyla, ale i tak ještě jednou kontrola
                            if (a_value is GDbTypeNull) v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate) v_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            else v_dto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            // NULL hodnota v OSL nebyla, ale i tak ještě jednou kontrola
                            if (a_value is GDbTypeNull) v_dto.zmenu_prov = GDbType.GetNull<GString>();
                            else v_dto.zmenu_prov = (GString)a_value;
                            break;
                        default: throw new NotImplementedException($"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GSslvrstDto"}] funcí [SetValue]");
                    }
                }
                catch (Exception ex)
                {
                    // Every failure in the switch, including a cast of the wrong type and the
                    // unknown column name from default, reaches the caller as an
                    // InvalidCastException with the original exception inside.
                    throw new InvalidCastException($"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GSslvrstDto"}] funcí [SetValue]", ex);
                }
            }
        }
        /// <summary>
        /// Funkce vraci hodnotu GDbType vlastnosti DTO
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GSslvrstDto)) throw new GArgumentException($"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {"GSslvrst"} je očekáván DTO objekt typu {typeof(GSslvrstDto).ToString()} ");
            GSslvrstDto v_dto = a_dto as GSslvrstDto;
            IGDbType v_value = null;
            switch (a_val_name)
            {
                case "ixs_tre":
                    v_value = v_dto.ixs_tre;
                    break;
                case "sslden":
                    v_value = v_dto.sslden;
                    break;
                case "subrada":
                    v_value = v_dto.subrada;
                    break;
                case "aktivita":
                    v_value = v_dto.aktivita;
                    break;
                case "dat_od":
                    v_value = v_dto.dat_od;
                    break;
                case "dat_do":
                    v_value = v_dto.dat_do;
                    break;
                case "dat_zmena":
                    v_value = v_dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    v_value = v_dto.zmenu_prov;
                    break;
                default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return v_value;
        }

        /// <summary>
        /// Konsturktor
        /// </summary>
        public GSslvrst() : base() { GSslvrstInit(); }
        /// <summary>
        /// Konsturktor s predanou instanci databaze
        /// </summary>
        public GSslvrst(GDatabase database) : base(database) { GSslvrstInit(); }
        /// <summary>
        /// Konsturktor s predanim serverContextu
        /// </summary>
        public GSslvrst(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GSslvrstInit(); }

        private void GSslvrstInit()
        {
            typ_obj = GGincobjEnumShort.Sslvrst;

            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("dat_od", ValidatorNotNull);
            ValidationRules.Add("dat_do", ValidatorNotNull);
            // The order rule compares dat_od with dat_do, so the default validity span of today to
            // today plus 100 years always passes.
            ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            // These rules check that each linked key exists in its code table; zmenu_prov is
            // looked up against ixs_zmp, not a column of the same name.
            ValidationRules.Add("ixs_tre", ValidatorIsInDb, "ginstre", "ixs_tre");
            ValidationRules.Add("sslden", ValidatorIsInDb, "sslsden", "sslden");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
            
        }

        /// <summary>
        /// Funkce pro uložení objektu na základě aktuního režimu. Metoda se samostatně stará o případnou aktualizaci objektu GINHOBJ.
        /// </summary>
        /// <param name="a_rezim">předvolený režim objektu</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // nastavení režimu objektu
            Rezim = a_rezim;

            TrimValues();

            // Zjistit is resolved into insert or update by an existence test on the primary key
            // before any other step.
            if (Rezim == GRezimObjEnum.save)
            {
                if (!DbTestExists()) Rezim = GRezimObjEnum.insert;
                else Rezim = GRezimObjEnum.update;
            }

            Boolean v_insert = false;

            if (Rezim == GRezimObjEnum.insert)
            {
                // indikace vkladani
                v_insert = true;

                // nastaveni default hodnot pro sloupce
                SetDefaultValue();

                // nastaveni hodnot ktere nelze editovat
                SetComputeValue(v_insert);

                // Kontrola korektnosti hodnot
                ((GAppLogicDto)this).CheckValue(v_insert);

                DbInsert();
            }
            else
            {
                // otestuji existenci objektu
                if (!DbTestExists()) throw new GAppDataException(21300799, 21300029, GetSxs(), String.Join(",", PkColumns));

                // nacteni existujiciho objektu
                DbLoadOrig();

                // nastaveni hodnot ktere nelze editovat
                SetComputeValue(v_insert);

                // kontrola values
                ((GAppLogicDto)this).CheckValue(v_insert);

                DbUpdate();
            }

            // Doplneni tabulky GINHOBJ
            DbSave_ginhobj(v_insert);
        }


        /// <summary>
        /// Funkce nastavuje v pripade not null a neni zadana value hodnotu odpovidajici "default".
        /// </summary>
        public override void SetDefaultValue()
        {
            GGinscas v_tmp = new GGinscas();

		// Each default fills only an empty value, so values supplied by the caller are kept.
		if (!subrada.HasValue()) subrada = 1;
		if (!aktivita.HasValue()) aktivita = (GInt16)GGincaktEnumShort.Aktivni;
		// Validity dates come from the server clock, not the client; for example a start of today
		// gives an end of the same day one hundred years later.
		if (!dat_od.HasValue()) dat_od = (GDate)v_tmp.GetServerDateTime(false);
		if (!dat_do.HasValue()) dat_do = (GDate)v_tmp.GetServerDateTime(false).BaseValue.AddYears(100);
        }

        /// <summary>
        /// Funkce nastavuje hodnoty na rezim nelze editovat popis v interni funkci
        /// </summary>
        /// <param name="a_insert">Rezim objektu se kterym se nastavuje hodnota pro interní sloupec</param>
        public override void SetComputeValue(Boolean a_insert)
        {
            /* Pro tabulku SSLVRST je dat_zmena generovano dle prikladu */

            dat_zmena = new GDateTimeCurrent();

            /* Pro tabulku SSLVRST je zmenu_prov generovano dle prikladu */

            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;


        }

        /// <summary>
        /// Funkce kontroluje obsah jednotlivych hodnot v Dto vuci metadatum vygenerovanem z aktualiho stavu v database
        /// </summary>
        /// <param name="a_insert">Rezim objektu se kterym se nastavuje hodnota pro interní sloupec</param>
        public override void CheckValue(Boolean a_insert)
        {
            // Kontrola zda dana veta objektu existuje
            TryValidate(a_insert);

            // Kontrola not-null values
            ValidationRules.Validate(a_insert, sslvrst.ToGDbTypeDictionary());
        }

        /// <summary>
        /// Funkce pro uložení objektu na základě aktuního režimu. Metoda se samostatně stará o aktualizaci objektu GINHOBJ.
        /// </summary>
        public override void DbSave_ginhobj(Boolean a_insert)
        {
            GGinhobj v_ginhobj = new GGinhobj();

            //Specifikum GINIS Vyjimky v nazvu databaze
            GString v_zpr_ref_nazev;
            GString v_sou_prp_nazev;

            //  Nacti jednotlive zkratky a urci nazev objektu
            v_zpr_ref_nazev = DbLoad_ginstre();
            v_sou_prp_nazev = DbLoad_sslsden();
            // The object name joins both linked names, for example "Tree A x Den B"; if a lookup
            // finds no row the GString stays empty.
            string v_column_val = string.Format("{0} x {1}", v_zpr_ref_nazev, v_sou_prp_nazev);

            // If aktivita was cleared on this object, the value from the loaded original is used
            // instead; on insert there is no original.
            GInt16 v_aktivita = sslvrst.aktivita ?? sslvrst_orig.aktivita;
            DbSave_ginhobj(a_insert, v_aktivita, v_column_val);
        }

        private GString DbLoad_ginstre()
        {
            GString v_toReturn = new GString();

            // Both lookups take their parameters from the current DTO, so ixs_tre and sslden must
            // be set before the GINHOBJ record is saved.
            Sql.DbSelect(33000282,
            @"SELECT nazev FROM vas.ginstre WHERE ixs_tre = :ixs_tre"
            , sslvrst,
            new GOutput<GString>(v_toReturn));

            return v_toReturn;
        }
        private GString DbLoad_sslsden()
        {
            GString v_toReturn = new GString();

            Sql.DbSelect(33000283,
            @"SELECT nazev FROM vas.sslsden WHERE sslden = :sslden"
            , sslvrst,
            new GOutput<GString>(v_toReturn));

            return v_toReturn;
        }

    }
}
