using System;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Třída reprezentující tabulku gindevn na úrovni logiky pro práci s objekty
    /// </summary>
    public class GGindevn : GAdmAppLogicDtoGen<GGindevnDto>, IGDtoControler
    {
        /// <summary>
        /// Konstruktor třídy
        /// </summary>
        public GGindevn()
        {
            GGindevnInit();
        }

        /// <summary>
        /// Konstruktor k pouziti v klientske casti.Databazove pripojeni se hleda ve thread datove slote.Pokud nenajde vyhodi vyjimku GDatabaseObjectNull
        /// </summary>
        /// <param name="database">Databazovy objekt.Pokud zadame null tak se toto pripojeni hleda v threadovem datovem slotu.Pokud nenajdeme vyhodi se vyjimka GDatabaseObjectNull</param>
        public GGindevn(GDatabase database): base(database) 
        {
            GGindevnInit();
        }

        /// <summary>
        /// Konstruktor k pouziti v serverove casti.Specialni casti (objekty) v serverovem kontextu (editaci nebo vykonove casti).
        /// Databazove pripojeni se hleda v GDatabaseServer (per server per provoz). Pokud nenajde vyhodi vyjimku GDatabaseObjectNull
        /// </summary>
        /// <param name="serverContext">Server context.Pokud je null tak se vyhodi vyjimka</param>
        /// <param name="database">Databazovy objekt.Pokud zadame null ,tak se toto pripojeni hleda v GDatabaseServer (per server per provoz).Pokud nenajdeme vyhodi se vyjimka GDatabaseObjectNull</param>
        public GGindevn(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) 
        {
            GGindevnInit();
        }

        private void GGindevnInit()
        {
            // Each not-null rule matches a true entry in _ColumnMandatory. Adding or removing a
            // mandatory column needs both places changed.
            typ_obj = GGincobjEnumShort.Gindevn;
            ValidationRules.Add(Column.evn_por_cislo.ToString(), ValidatorNotNull);
            ValidationRules.Add(Column.radek.ToString(), ValidatorNotNull);
            ValidationRules.Add(Column.var_name.ToString(), ValidatorNotNull);
            ValidationRules.Add(Column.var_name_txt.ToString(), ValidatorNotNull);
            ValidationRules.Add(Column.dat_typ.ToString(), ValidatorNotNull);
            ValidationRules.Add(Column.priz_zobr.ToString(), ValidatorNotNull);
        }

        /// <summary>
        /// Ulozeni do database(Insert).Zapne se transakce, provede se insert do databaze a funkci se commitne/rollbackne databazova transakce
        /// </summary>
        /// <param name="a_rezim">rezim objektu t.j Novy/Editace/...</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;

            // Pred ulozenim orezeme pokud je delka atributu delsi nez je mozne (User datatype string with No pattern)
            TrimValues();

            // Only inserting is handled here. Editing an existing row is rejected with an internal
            // exception.
            if (Rezim == GRezimObjEnum.update)
            {
                throw new GInternalException(21300655, 33000113, "GGindevn");
            }

            bool insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // The order matters. Defaults and computed values are filled first, then the row
                // number, and only then the not-null rules are checked. A value filled here
                // therefore counts as present.
                SetDefaultValue();  // Nastavime pri uloženi defaultní hodnoty (Pouze ty které nejsou vyplněné hodnotou)
                SetComputeValue(insert); // Nastavení hodnoty pri insert nebo update a které jsou vypocitávane (v podrizenych vrstvách)t.j dáme na server
                if (!radek.HasValue())
                {
                    // The row number is assigned only when the caller left it empty, so a
                    // caller-supplied value is kept as is. It must come before CheckValue, because
                    // radek has a not-null rule and would otherwise fail validation.
                    radek = DbGetRadekMax(); // + 1 "
                }
                CheckValue(insert);
                DbInsert();
            }
            else
            {
                // Rezim is Unknown
                throw new GInternalException(21300656, 33000113, "GGindevn");
            }
        }

        /// <summary>
        /// Nastavení defaultní hodnoty na hodnotu definovanou v DB schema(strukturálně)
        /// </summary>
		public override void SetDefaultValue()
        {
			// The value falls back to its text form. If both are empty it stays empty, which is
			// allowed because var_value is not mandatory.
			if (!var_value.HasValue())
			{
				var_value = var_value_txt;
			}
			// The name falls back to its text form. var_name_txt has its own not-null rule, so an
			// empty fallback is still caught by CheckValue.
			if (!var_name.HasValue())
			{
				var_name = var_name_txt;
			}
			// The display flag defaults to 1 and the data type to 0. Both are mandatory, so these
			// defaults keep a new row from failing validation when they are left blank.
			if (!priz_zobr.HasValue())
			{
				priz_zobr = (GInt16)1;
			}
			if (!dat_typ.HasValue())
			{
				dat_typ = (GInt16)0;
			}
        }

        /// <summary>
        /// Dopocitani hodnot pri ulozeni na server (podle rezimu - Novy,Editace)
        /// </summary>
        /// <param name="a_insert">Novy rezim(insert),editacni rezim(update)</param>
        public override void SetComputeValue(bool a_insert)
        {
        }

        /// <summary>
        /// Kontrola hodnot v Dto. Pri ulozeni na server v příslušném rezimu se musí nalezat přípustné rozmezí nebo hodnoty 
        /// </summary>
        /// <param name="a_insert">Novy rezim(insert),editacni rezim(update)</param>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);
            // Validation runs against the current DTO values, after all defaults have been
            // applied.
            ValidationRules.Validate(a_insert, gindevn.ToGDbTypeDictionary(), null);
        }

        /// <summary>
        /// SELECT MAX
        /// </summary>
        /// <returns>Nejvyšší hodnota</returns>
        private GInt32  DbGetRadekMax()
        {
            // The value starts empty and stays empty when the query finds no matching row.
            GInt32 w_radek = new GInt32();            

            // Row numbers are counted separately for each evn_por_cislo. The new row gets the
            // highest existing number in that set plus one. For example, existing rows 1, 2 and 5
            // give 6.
            string sql = @"SELECT Max(radek) radek FROM vas.gindevn WHERE evn_por_cislo = :a_evn_por_cislo";

            Sql.DbSelect(21300657, sql,
                new { a_evn_por_cislo = evn_por_cislo },
                new { radek = w_radek });

            // When the set has no rows yet, MAX yields no value and numbering starts at 1.
            if (!w_radek.HasValue())
            {
                w_radek = 1;
            }
            else
            {
                w_radek += 1;
            }

            return w_radek;
        }

        #region dto
        /// <summary>
        /// Both views cast the shared base field. They fail if the base holds a DTO of another
        /// type.
        /// </summary>
        private GGindevnDto gindevn
        {
            get { return (GGindevnDto)_dto; }
        }

        private GGindevnDto gindevn_orig
        {
            get { return (GGindevnDto)_dto_orig; }
        }
        #endregion

        // ----------------------------------------------GEneratedHeaderPart-------------------------------------------------------
        #region GEneratedHeaderPart
		
		/// <summary>
        /// Jméno DB tabulky
        /// </summary>
        private static readonly string _TableName = "gindevn";

        /// <summary>
        /// Pole DB primárních klíčů tabulky
        /// </summary>
        private static readonly string[] _PkColumn = { "evn_por_cislo","radek" };

        /// <summary>
        /// Pole DB atributů
        /// </summary>
        private static readonly string[] _Column = { "evn_por_cislo","radek","var_name","var_name_txt","var_value","var_value_txt","dat_typ","priz_zobr" };

        /// <summary>
        /// Pole DB datových typů atributů tabulky tak jak je jsou v DB
        /// </summary>
        private static readonly string[] _DbColumnType = { "INTEGER","INTEGER","VARCHAR(254)","VARCHAR(254)","VARCHAR(254)","VARCHAR(254)","SMALLINT","SMALLINT" };

        /// <summary>
        /// Pole DB datových typů atributů tabulky
        /// </summary>
        private static readonly string[] _ColumnType = { "GInt32","GInt32","GString","GString","GString","GString","GInt16","GInt16" };

        /// <summary>
        /// Pole Velikosti datovych typů atributů tabulky
        /// </summary>
        private static readonly int[] _ColumnSize = {4,4,254,254,254,254,2,2 };


        /// <summary>
        /// Pole Je povinny do pole atributů tabulky
        /// </summary>
        private static readonly bool[] _ColumnMandatory = { true,true,true,true,false,false,true,true };

        /// <summary>
        /// These sizes repeat _ColumnSize. A change to a column width must be made in both.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort evn_por_cislo = 4;
            public static ushort radek = 4;
            public static ushort var_name = 254;
            public static ushort var_name_txt = 254;
            public static ushort var_value = 254;
            public static ushort var_value_txt = 254;
            public static ushort dat_typ = 2;
            public static ushort priz_zobr = 2;
        }

        /// <summary>
        /// The numbers are positions in the _Column array, so code that indexes the arrays by this
        /// enum depends on that order.
        /// </summary>
        public enum Column
        {
            evn_por_cislo=0,
            radek=1,
            var_name=2,
            var_name_txt=3,
            var_value=4,
            var_value_txt=5,
            dat_typ=6,
            priz_zobr=7,
        }



        /// <summary>
        /// Jméno DB tabulky
        /// </summary>
        public string TableName
        {
            get { return _TableName; }
        }

        /// <summary>
        /// Pole DB primárních klíčů tabulky
        /// </summary>
        public string[] PkColumns
        {
            get { return _PkColumn; }
        }

        /// <summary>
        /// Pole DB názvů atributů
        /// </summary>
        public string[] Columns
        {
            get { return _Column; }
        }

        /// <summary>
        /// Pole DB datových typů atributů tak jak jsou v DB
        /// </summary>
        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }

        /// <summary>
        /// Pole datových typů atributù (jedány pro všechny DB technologie) 
        /// </summary>
        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }

        /// <summary>
        /// Pole Velikosti datovych typů atributů  
        /// </summary>
        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }

        /// <summary>
        /// Je povinný atribut Ano/Ne? 
        /// </summary>
        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }
        #endregion //GEneratedHeaderPart

        // ----------------------------------------------GEneratedVlastniceInterfacePartStart-------------------------------------------------------
        #region GEneratedVlastniceInterfacePartStart

        public GInt32 evn_por_cislo
        {
            get { return gindevn.evn_por_cislo; }
            set { gindevn.evn_por_cislo = value; }
        }

        public GInt32 radek
        {
            get { return gindevn.radek; }
            set { gindevn.radek = value; }
        }

        public GString var_name
        {
            get { return gindevn.var_name; }
            set { gindevn.var_name = value; }
        }

        public GString var_name_txt
        {
            get { return gindevn.var_name_txt; }
            set { gindevn.var_name_txt = value; }
        }

        public GString var_value
        {
            get { return gindevn.var_value; }
            set { gindevn.var_value = value; }
        }

        public GString var_value_txt
        {
            get { return gindevn.var_value_txt; }
            set { gindevn.var_value_txt = value; }
        }

        public GInt16 dat_typ
        {
            get { return gindevn.dat_typ; }
            set { gindevn.dat_typ = value; }
        }

        public GInt16 priz_zobr
        {
            get { return gindevn.priz_zobr; }
            set { gindevn.priz_zobr = value; }
        }
        #endregion //GEneratedVlastniceInterfacePartStart

        // ----------------------------------------------GEneratedBasePartStart-------------------------------------------------------
        #region GEneratedBasePartStart

		/// <summary>
		/// Fce nastaví PrimarniKlic ze stringu
		/// </summary>
		/// <param name="a_sxs">sxs(Substitute For Primary), tedy řetězec nesoucí PK hodnoty</param>
		protected override void SetSxsBase(string a_sxs)
		{
			// The string is read back into evn_por_cislo and radek, so it must keep the layout
			// produced by GetSxsBase.
			this.SetPkValuesFromSxs(a_sxs);      
		}

		protected override string GetSxsBase()
		{
			string w_sxs = "";
			// For Ixs object types, only the first key column is written, with no separator. All
			// other types write every key column, each followed by '#'. For this table that gives
			// two values and two '#' signs.
			if (typ_obj.IsIxsType)
			{ //najdu jenom první pk a to je Ikona
				String w_name = this.PkColumns[0];
				IGDbType w_value = this.GetValue(w_name);
				w_sxs += Sql.ToUnlString(w_value);
			}
			else
			{
				foreach (String pk_name in this.PkColumns)
				{
					IGDbType w_value = this.GetValue(pk_name);
					w_sxs += Sql.ToUnlString(w_value) + "#";
				}
			}

			return w_sxs;
		}
        #endregion //GEneratedBasePartStart

        // ----------------------------------------------GEditaceDtoBasePartStart-------------------------------------------------------
        #region GEditaceDtoBasePartStart
        /// <summary>
        /// Ořeže stringy v Dto podle definice v DB
        /// </summary>
        public override void TrimValues()
        {
			// Only the four string columns are trimmed. The integer columns have no length to cut.
			GGindevnDto w_dto = (GGindevnDto)_dto;
			w_dto.var_name.DbTrim();
			w_dto.var_name_txt.DbTrim();
			w_dto.var_value.DbTrim();
			w_dto.var_value_txt.DbTrim();

		}
        #endregion //GEditaceDtoBasePartStart

        // ----------------------------------------------GEneratedGDtoBasePartStart-------------------------------------------------------
        #region GEneratedGDtoBasePartStart
        /// <summary>
        /// Ořezání hodnot v Dto podle max velikosti sloupců podle DB definice
        /// </summary>
        /// <param name="a_values">Dictionary pro set</param>
			 public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // _Column, _ColumnType and _ColumnSize are read by the same index. They must stay in
            // the same order as the Column enum.
            for (int idx = 0; idx < Columns.Length; idx++)
            {
                // A value is cut only when the column is a string column, its entry exists, is
                // exactly of type GString, is not null and is longer than the column size. For
                // example, a 300-character var_name keeps its first 254 characters. The value is
                // changed in place inside the dictionary passed in.
                if (_ColumnType[idx] == "GString" && a_values.ContainsKey(_Column[idx]) && a_values[_Column[idx]] != null && a_values[_Column[idx]].GetType() == typeof(GString) && !((GString)a_values[_Column[idx]]).IsNull && _ColumnSize[idx] < ((GString)a_values[_Column[idx]]).Value.Length)
                {
                    // Orezani na max velikost DB pole - zde se to muze stat protoze je to ulozene v nejakem interface
                    ((GString)a_values[_Column[idx]]).Value = ((GString)a_values[_Column[idx]]).Value.Substring(0, _ColumnSize[idx]);
                }
            }
        }

		/// <summary>
		/// Nastav hodnoty DTO objektu podle GDictionary
		/// </summary>
		/// <param name="a_dto">GDto objekt</param>
		/// <param name="v_hodnoty">název atributu, hodnota</param>
		/// <param name="a_not_null_object">true=preskoc pokud je hodnota null</param>
		/// <param name="a_truncate">orez hodnotu podle _ColumnSize (pouzito kvuli XML RPC)</param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (String w_name in v_hodnoty.Keys)
			{
				// A null entry is skipped only when a_not_null_object is true. Otherwise it is
				// passed on and clears the field.
				if (!(v_hodnoty[w_name] == null && a_not_null_object))
					SetValue(a_dto, w_name, v_hodnoty[w_name], a_truncate);
			}
		}

		/// <summary>
		/// Ziskej hodnoty z DTO objektu do GDictionary
		/// </summary>
		/// <param name="a_dto">GDto objekt</param>
		/// <param name="a_not_null_object">true=preskoc pokud je hodnota null</param>
		/// <returns>Dictionary s hodnotami</returns>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();

			// The result holds one entry per column, in the order of _Column.
			foreach (String w_name in this.Columns)
			{
				IGDbType w_hodnota = GetValue(a_dto, w_name);
				// With a_not_null_object true, columns whose getter returns null are left out of
				// the dictionary rather than added as null.
				if (!(w_hodnota == null && a_not_null_object))
					v_hodnoty.Add(w_name, w_hodnota);
			}

			return v_hodnoty;
		}

		/// <summary>
		/// Nastav hodnotu DTO objektu.
		/// </summary>
		/// <param name="a_dto">GDto objekt</param>
		/// <param name="a_val_name">název atributu</param>
		/// <param name="a_value">hodnota atributu</param>
		/// <param name="a_truncate">orez hodnotu podle _ColumnSize (pouzito kvuli XML RPC)</param>
		public override void SetValue(IGDto a_dto, String a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool w_fromExt = false;

            // The extension hook is offered only for this object's own DTO. If it reports the
            // value as handled, the generated assignment below is skipped.
            if (a_dto == _dto)
            {
                w_fromExt = SetValueExt(a_val_name, a_value);
            }

            if (!w_fromExt)
            {

                // The exact type is required, so a subclass of GGindevnDto is also rejected.
                if (a_dto.GetType() != typeof(GGindevnDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGindevn), typeof(GGindevnDto).ToString()));
                }


                //Orezani na max velikost DB pole - zde se to muze stat protoze je to ulozene v nejakem interface
                if (a_value != null && a_truncate)
                {
                    for (int idx = 0; idx < Columns.Length; idx++)
                    {
                        if (a_val_name == _Column[idx] && _ColumnType[idx] == "GString" && a_value.GetType() == typeof(GString) && !((GString)a_value).IsNull && _ColumnSize[idx] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[idx]);
                        }
                    }
                }

                GGindevnDto w_dto_ext = (GGindevnDto)a_dto;

                try
                {
                    switch (a_val_name)
                    {
                        case "evn_por_cislo":
                            // Integer columns accept a 16-bit or 64-bit value and convert it to 32
                            // bits. Any other type goes through a direct cast, which throws if it
                            // does not fit.
                            if (a_value is GDbTypeNull)
                                w_dto_ext.evn_por_cislo = GDbType.GetNull<GInt32>();
                            else if (a_value is GInt64)
                                w_dto_ext.evn_por_cislo = GInt32.Parse((GInt64)a_value);//takejchto problémù jsem se zbavil takhle pøi pøidání tøídy GInt32 do tøídy dektorù    
                            else if (a_value is GInt16)
                                w_dto_ext.evn_por_cislo = GInt32.Parse((GInt16)a_value);//takového problému jsem se zbaiv takto
                            else
                                w_dto_ext.evn_por_cislo = (GInt32)a_value;
                            break;

                        case "radek":
                            if (a_value is GDbTypeNull)
                                w_dto_ext.radek = GDbType.GetNull<GInt32>();
                            else if (a_value is GInt64)
                                w_dto_ext.radek = GInt32.Parse((GInt64)a_value);//takejchto problémù jsem se zbavil takhle pøi pøidání tøídy GInt32 do tøídy dektorù    
                            else if (a_value is GInt16)
                                w_dto_ext.radek = GInt32.Parse((GInt16)a_value);//takového problému jsem se zbaiv takto
                            else
                                w_dto_ext.radek = (GInt32)a_value;
                            break;

                        case "var_name":
                            // A GDbTypeNull marker is turned into a typed null of the column's own
                            // type, so the field never holds the generic null object.
                            if (a_value is GDbTypeNull)
                                w_dto_ext.var_name = GDbType.GetNull<GString>();
                            else
                                w_dto_ext.var_name = (GString)a_value;
                            break;

                        case "var_name_txt":
                            if (a_value is GDbTypeNull)
                                w_dto_ext.var_name_txt = GDbType.GetNull<GString>();
                            else
                                w_dto_ext.var_name_txt = (GString)a_value;
                            break;

                        case "var_value":
                            if (a_value is GDbTypeNull)
                                w_dto_ext.var_value = GDbType.GetNull<GString>();
                            else
                                w_dto_ext.var_value = (GString)a_value;
                            break;

                        case "var_value_txt":
                            if (a_value is GDbTypeNull)
                                w_dto_ext.var_value_txt = GDbType.GetNull<GString>();
                            else
                                w_dto_ext.var_value_txt = (GString)a_value;
                            break;

                        case "dat_typ":
                            // The smallint columns accept 32-bit or 64-bit values and convert them
                            // down to 16 bits. A value of any other type must already be GInt16.
                            if (a_value is GDbTypeNull)
                                w_dto_ext.dat_typ = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64)
                                w_dto_ext.dat_typ = GInt16.Parse((GInt64)a_value);//takejchto problémù jsem se zbavil takhle pøi pøidání tøídy GInt32 do tøídy dektorù    
                            else if (a_value is GInt32)
                                w_dto_ext.dat_typ = GInt16.Parse((GInt32)a_value);//takového problému jsem se zbaiv takto
                            else
                                w_dto_ext.dat_typ = (GInt16)a_value;
                            break;

                        case "priz_zobr":
                            if (a_value is GDbTypeNull)
                                w_dto_ext.priz_zobr = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64)
                                w_dto_ext.priz_zobr = GInt16.Parse((GInt64)a_value);//takejchto problémù jsem se zbavil takhle pøi pøidání tøídy GInt32 do tøídy dektorù    
                            else if (a_value is GInt32)
                                w_dto_ext.priz_zobr = GInt16.Parse((GInt32)a_value);//takového problému jsem se zbaiv takto
                            else
                                w_dto_ext.priz_zobr = (GInt16)a_value;
                            break;

                        // An unknown column name throws here. The catch below then wraps this
                        // exception too, so callers see an InvalidCastException with this one as
                        // the inner exception.
                        default:
                            throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(GGindevnDto)));

                    }
                }
                catch (Exception w_e)
                {
                    // Every failure inside the switch, including a bad cast, leaves the DTO field
                    // unchanged and is reported under one exception type that names the column.
                    throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(GGindevnDto)), w_e);
                }
            }
		}

		/// <summary>
		/// Ziskej hodnotu DTO objektu
		/// </summary>
		/// <param name="a_dto">GDto objekt</param>
		/// <param name="a_val_name">název atributu, hodnota</param>
		/// <returns>Hodnota DTO objektu</returns>
		public override IGDbType GetValue(IGDto a_dto, String a_val_name)
		{

			// Reading demands the same exact DTO type as writing.
			if (a_dto.GetType() != typeof(GGindevnDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGindevn), typeof(GGindevnDto).ToString()));
			}

			GGindevnDto w_dto_ext = (GGindevnDto)a_dto;
			IGDbType w_val = null;

			switch (a_val_name)
			{ 
                case "evn_por_cislo":
					w_val = w_dto_ext.evn_por_cislo;
					break;
                case "radek":
					w_val = w_dto_ext.radek;
					break;
                case "var_name":
					w_val = w_dto_ext.var_name;
					break;
                case "var_name_txt":
					w_val = w_dto_ext.var_name_txt;
					break;
                case "var_value":
					w_val = w_dto_ext.var_value;
					break;
                case "var_value_txt":
					w_val = w_dto_ext.var_value_txt;
					break;
                case "dat_typ":
					w_val = w_dto_ext.dat_typ;
					break;
                case "priz_zobr":
					w_val = w_dto_ext.priz_zobr;
					break;

				// Names are matched case-sensitively against the column list. Any other name
				// throws instead of returning null.
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return w_val;
        }
        #endregion //GEneratedGDtoBasePartStart
    }
}
