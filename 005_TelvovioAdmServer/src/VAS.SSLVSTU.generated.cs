using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;


namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Lomítková aplikační logika pro tabulku <b>vas.sslvstu</b> určená ke generování databázových operací.
	/// </summary>
	/// <remarks>
	/// Tento kód je kód vygenerovaný generátorem souboru GAdmGeneratorSrvAppLogic.GhpPublisher. Proto je nutné provádět změny v aplikační logice v souboru VAS.SSLVSTU.cs. A soubor VAS.SSLVSTU.generated.cs generovat znovu.
	/// </remarks>
	public class GSslvstu: GAdmAppLogicDtoGen<GSslvstuDto>, IGDtoControler
	{
                /// <summary>
                /// Interní atribut uchovávající název daného záznamu
                /// </summary>
                private GString _st_utaj_id_txt;

#pragma warning disable 1591
		// název tabulky v databázi
		private static readonly string      _TableName =   "sslvstu";
		// seznam primární klíče
		private static readonly string[]    _PkColumn = 
			new string[] {"sslden",  "st_utaj_id",  };
		// seznam všech sloupců
		private static readonly string[]    _Column = 
			new string[] {"sslden",  "st_utaj_id",  "aktivita",  "dat_zmena",  "zmenu_prov",  };
		// databázové typy sloupců
		private static readonly string[]    _DbColumnType = 
			new string[] {"CHAR(7)",  "SMALLINT",  "SMALLINT",  "DATETIME YEAR TO FRACTION(3)",  "CHAR(12)",  };
		// .NET typy sloupců
		private static readonly string[]    _ColumnType = 
			new string[] {"GString",  "GInt16",  "GInt16",  "GDateTime",  "GString",  };
		// délka typu
		private static readonly int[]       _ColumnSize = 
			new int[] {7,  2,  2,  3,  12,  };
		// povinost zadání z hlediska DBS
		private static readonly bool[]      _ColumnMandatory = 
			new bool[] {true,  true,  true,  true,  true,  };
		
		// maximální délka sloupců tabulky

		public static class ColumnSize { 

			/// <summary>
			/// The sizes match the CHAR and SMALLINT lengths in _ColumnSize, and only the string
			/// lengths are used for shortening.
			/// </summary>
			public static ushort sslden = 7; 

			public static ushort st_utaj_id = 2; 

			public static ushort aktivita = 2; 

			public static ushort dat_zmena = 3; 

			public static ushort zmenu_prov = 12; 
 		}
		public enum Column
		{
			sslden,			st_utaj_id,			aktivita,			dat_zmena,			zmenu_prov,		}
#pragma warning restore 1591


		public GSslvstu() 
		{
			GSslvstuInit();
		}

		public GSslvstu(GDatabase database)
			: base(database)
		{
			GSslvstuInit();
		}

		public GSslvstu(GServerContext serverContext, GDatabase database = null)
			: base(serverContext, database)
		{
		    GSslvstuInit();
		}


				/// <summary>
				/// Textový popis hodnoty st_utaj_id
				/// </summary>
				public GString st_utaj_id_txt 
				{ 
					get{ return _st_utaj_id_txt; }
					set	
					{
                        _st_utaj_id_txt = value;
                    }
				}






		private void GSslvstuInit()
		{
			// typ_obj decides how GetSxsBase builds the key string.
			typ_obj = GGincobjEnumShort.Sslvstu;

			// deklarace validačních funkcí 
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, new Type[] {typeof(GGincaktEnumShort)});
			ValidationRules.Add("sslden", ValidatorNotNull);
			ValidationRules.Add("st_utaj_id", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("sslden", ValidatorIsInDb, new object[] {"sslsden", "sslden"});
			ValidationRules.Add("st_utaj_id", ValidatorIsInDb, new object[] {"gincstu", "st_utaj_id"});
			ValidationRules.Add("aktivita", ValidatorIsInDb, new object[] {"gincakt", "aktivita"});
			// zmenu_prov is checked against ginszmp.ixs_zmp, so the session's IxsZmp has to exist
			// there.
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, new object[] {"ginszmp", "ixs_zmp"});
		}
		
		
		public override void DbLoad()
		{
			base.DbLoad();
			
			// Načtení hodnot do interních proměnných
			if (!st_utaj_id.IsNull)
			{
				// The text is loaded only when st_utaj_id has a value, otherwise the previous text
				// stays in place.
				this._st_utaj_id_txt= DbLoad_gincstu();
			}
        }

		/// <summary>
		/// T-SQL interface pro uložení záznamu do databáze.
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			// The requested mode is stored first because the steps below read Rezim, and Default
			// is replaced by a concrete mode before any write happens.
			Rezim = a_rezim; 
			// Trimming comes before the existence test and validation, so both work on the trimmed
			// values of sslden and zmenu_prov.
			TrimValues();

			// In Default mode the row's existence picks the path: a missing key inserts and an
			// existing key updates.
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

			
		    bool bInsert = false;
            if (Rezim == GRezimObjEnum.insert)
			{
				bInsert = true;
		        // Defaults are filled before validation, so an insert with no aktivita gets
		        // Aktivni and passes the NotNull rule on aktivita.
		        SetDefaultValue();
				// The audit columns are computed before CheckValue because the NotNull rules on
				// dat_zmena and zmenu_prov would otherwise fail.
				SetComputeValue(bInsert);
		        CheckValue(bInsert);
				DbInsert();
			}
			else
			{
			    // An explicit update of a key that is not in the table throws GAppDataException
			    // with the record's SXS and the key column names, and nothing is written.
			    if (!DbTestExists())
				{
					throw new GAppDataException(33000286, 21300029, 
						this.GetSxs(), String.Join(",",PkColumns));
				}
				
				// načtení staré hodnoty dat v DB
				DbLoadOrig();
				// The original row is loaded just above this line, so DbSave_ginhobj can fall back
				// to the stored aktivita.
				SetComputeValue(bInsert);
		        CheckValue(bInsert);
				DbUpdate();
			}
			
			// The object registration is saved after every insert or update, so it follows the
			// row's current name and activity.
			DbSave_ginhobj(bInsert);
		}


		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType value;

            // načtení hodnot rozšířujících DTO
            GetValueExt("st_utaj_id_txt", out value);
            values.Set("st_utaj_id_txt", value);
            return values;
        }

		/// <summary>
		/// Funkce zajišťuje získaní hodnoty pro úpravu dependencí. Jedna se o pseudo vlastnost, kde getter vraci pozadovanou hodnotu.
		/// </summary>
		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			// st_utaj_id_txt is the only extension value. Any other name returns false with a null
			// value.
			if (a_var_name == "st_utaj_id_txt")
			{
                a_value = this.st_utaj_id_txt;
                return true;
			}
			
			a_value = null;
			return false;
		}

		/// <summary>
		/// implementace nastavení hodnot radku DTO při vkládání dat pri DbInsert
		/// </summary>
		public override void SetDefaultValue()
		{
            //IG - defaultní hodnoty pro nenastavené objekty
            //aktivita
			if(!aktivita.HasValue())
            {
				aktivita = GGincaktEnumShort.Aktivni;
	        }
		}

		/// <summary>
		/// Metoda slouží pro doplnění automaticky vypočítavaných sloupců.
		/// </summary>
		/// <param name="a_insert">Pokud je true, tak se vykonává insert. Pokud false, tak se provadí update.</param>
		public override void SetComputeValue(Boolean a_insert)
		{
			this.dat_zmena = new GDateTimeCurrent();
			// zmenu_prov is always overwritten with the session's IxsZmp, on insert and on update
			// alike, so a caller's value never reaches the table.
			this.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}

		/// <summary>
		/// implementace kontrol před vkládáním dat pri DbInsert
		/// </summary>
		public override void CheckValue(Boolean a_insert)
		{
            TryValidate(a_insert);
			// Rules run on the DTO values after defaults and computed columns are filled, so the
			// audit fields are already present.
			ValidationRules.Validate(a_insert, GDtoInterfaceExtensions.ToGDbTypeDictionary(this.sslvstu));
		}

		
		/// <summary>
		/// Uložení objektu Gincobj
		/// </summary>
		/// <param name="a_insert">True, pokud se jedná o vkládání</param>
		public override void DbSave_ginhobj(bool a_insert)
		{

			GGinhobj hobj = new GGinhobj();
			GString st_utaj_id_txt = this.DbLoad_gincstu();
			GString sslden = this.DbLoad_sslsden();
			// The registration name joins the sslsden name and the secrecy text, for example
			// "Name1" and "T" give "Name1 x T".
			string objekt_nazev = string.Format("{0} x {1}", sslden , st_utaj_id_txt);
			// When the DTO's aktivita is null, the value from the original row loaded by
			// DbLoadOrig is used.
			GInt16 aktivitaj = this.sslvstu.aktivita ?? this.sslvstu_orig.aktivita;

			DbSave_ginhobj(a_insert, (short)aktivitaj, objekt_nazev, "");
		}

		private GString DbLoad_sslsden()
		{
		    GString nazev = new GString();
			
			// :sslden is bound from the DTO. If no row matches, the new, empty GString is
			// returned.
			this.Sql.DbSelect( 33000388, 
                "SELECT nazev FROM vas.sslsden WHERE sslden = :sslden",
				this.sslvstu,
				new { nazev });

			return nazev;
		}

		private GString DbLoad_gincstu()
		{
			GString st_utaj_id_txt = new GString();
			
			// :st_utaj_id is bound from the DTO. If no row matches, the new, empty GString is
			// returned.
			this.Sql.DbSelect( 33000285, 
                "SELECT st_utaj_id_txt FROM vas.gincstu WHERE st_utaj_id = :st_utaj_id",
				this.sslvstu,
                new { st_utaj_id_txt });

			return st_utaj_id_txt;
		}



        private GSslvstuDto sslvstu { get { return (GSslvstuDto)_dto; } }
        private GSslvstuDto sslvstu_orig { get { return (GSslvstuDto)_dto_orig; } }
        /***************************************
		 ** IMPLEMENTACE ROZHRANÍ IGDtoControler
		 ***************************************/

		/// <summary>
		/// Vrací název tabulky.
		/// </summary>
		public string              TableName                { get { return _TableName; } }

		/// <summary>
		/// Pole nazvů atributů, které jsou v DTO objektu současti primárního klíce.
		/// </summary>
		public string[]     PkColumns   { get { return _PkColumn; } }

		/// <summary>
		/// Pole názvů atributů, které jsou v DTO objektu.
		/// </summary>
		public string[]     Columns   { get { return _Column; } }

		/// <summary>
		/// Pole názvů databázových typů atributů, které jsou v DTO objektu.
		/// </summary>
		public string[]     DbColumnsType   { get { return _DbColumnType; } }

		/// <summary>
		/// Pole názvů tříd atributů, které jsou v DTO objektu.
		/// </summary>
		public string[]     ColumnsType   { get { return _ColumnType; } }

		/// <summary>
		/// Pole celých čísel s velikostmi jednotlivých atributů.
		/// </summary>
		public int[]     ColumnsSize   { get { return _ColumnSize; } }

		/// <summary>
		/// Pole logických informací o povinosti zadání dat.
		/// </summary>
		public bool[]      ColumnMandatory                { get { return _ColumnMandatory; } }


		// Vlastnosti mapující hodnoty v interním DTO
								/// <summary>
				/// Kód záznamu z číselníku sslsden
				/// </summary>
				public GString sslden 
				{ 
					get{ return sslvstu.sslden; }
					set	
					{
                        sslvstu.sslden = value;
                    }
				}
								/// <summary>
				/// Identifikátor záznamu z číselníku gincstu
				/// </summary>
				public GInt16 st_utaj_id 
				{ 
					get{ return sslvstu.st_utaj_id; }
					set	
					{
                        sslvstu.st_utaj_id = value;
                    }
				}
								/// <summary>
				/// Stav aktivity
				/// </summary>
				public GInt16 aktivita 
				{ 
					get{ return sslvstu.aktivita; }
					set	
					{
                        sslvstu.aktivita = value;
                    }
				}
								/// <summary>
				/// Datum a čas aktualizace záznamu
				/// </summary>
				public GDateTime dat_zmena 
				{ 
					get{ return sslvstu.dat_zmena; }
					set	
					{
                        sslvstu.dat_zmena = value;
                    }
				}
								/// <summary>
				/// Identifikátor (ixs_zmp) toho, kdo naposledy provedl změnu
				/// </summary>
				public GString zmenu_prov 
				{ 
					get{ return sslvstu.zmenu_prov; }
					set	
					{
                        sslvstu.zmenu_prov = value;
                    }
				}
				
				
		//Funkce pro nastavení primárního klíče z SXS vypočítaného funkci GetSxs
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        //Funkce pro výpočet SXS z hodnot primárního klíče
        protected override string GetSxsBase()
        {
            string ret = "";
            // For IXS object types only the first key column, sslden, makes up the SXS.
            if (typ_obj.IsIxsType)
            {
                string pkColumnName = this.PkColumns[0];
                IGDbType pkColumnValue = this.GetValue(pkColumnName);
                ret = ret + this.Sql.ToUnlString(pkColumnValue);
            }
            else
            {
                // Otherwise every key value is followed by '#', for example sslden "A" and
                // st_utaj_id 3 give "A#3#", each value rendered by ToUnlString.
                foreach (String pkColumnName in this.PkColumns)
                {
                    IGDbType pkColumnValue = this.GetValue(pkColumnName);
                    ret = ret + this.Sql.ToUnlString(pkColumnValue) + "#";
                }
            }
            return ret;
        }

		/// <summary>
		/// AL_SERVER - Funkce zajišťí upravení textových hodnot v objektu.
		/// </summary>
		public override void TrimValues()
        {
            // Only the two string columns are trimmed, and the change is made on the DTO directly.
            GSslvstuDto s = (GSslvstuDto)this._dto;
						s.sslden.DbTrim();
						s.zmenu_prov.DbTrim();
		}
		
		/// <summary>
		/// AL_SERVER - Sada zkrácení atribut ů tabulka na delku povolenou databází.
		/// </summary>
		/// <param name="a_values">Hodnoty pole.</param>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (int i=0; i<this.Columns.Length; i++)
			{
				// Only GString columns are shortened, for example a 9-character sslden keeps its
				// first 7 characters. The sizes of other columns are not applied here.
				if (_ColumnType[i]=="GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i]<((GString)a_values[_Column[i]]).Value.Length)
				{
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0,_ColumnSize[i]);
				}
			}
		}

        #region Funkce rozhraní IGAppLogicDto
		/// <summary>
		/// Funkce pro hromadné nastavení hodnot do DTO dané GAppLogic třídy. V hodnotách nesmí být jiný interní DTO objekt jak ten, který patří do dané GAppLogic.
		/// </summary>
		/// <param name="a_dto">Interní DTO objekt GAppLogicDto.</param>
		/// <param name="v_hodnoty">Hodnoty, které se mají do DTO nastavit.</param>
		/// <param name="a_not_null_object">True my je, že se nemá v hodnotách dát vztah na objekt.</param>
		/// <param name="a_truncate">True znamená, že se mají data upravit na délku pro DB.</param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach(String column_name in v_hodnoty.Keys)
			{                
                // A null entry is skipped only when a_not_null_object is true. Otherwise it is
                // passed on to SetValue.
                if (!(v_hodnoty[column_name] == null && a_not_null_object))
				{
					SetValue(a_dto, column_name, v_hodnoty[column_name], a_truncate);
				}
			}
		}
		
		/// <summary>
		/// Funkce pro hromadné získaní hodnot z DTO dané GAppLogic třídy. V hodnotách nesmí být jiný interní DTO objekt jak ten, který patří do dané GAppLogic.
		/// </summary>
		/// <param name="a_dto">Interní DTO objekt GAppLogicDto.</param>
		/// <param name="a_not_null_object">True my je, že se nemá v hodnotách dát vztah na objekt.</param>
		/// <returns>Row s hodnotami.</returns>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary v_row = new GDbTypeDictionary();
			foreach(String column_name in this.Columns)
			{
				IGDbType value = GetValue(a_dto, column_name);

				if (!(value == null && a_not_null_object))
				{
					v_row.Add(column_name, value);
				}
			}
			return v_row;
		}

		/// <summary>
		/// Nastaví hodnoty do DTO na dané ose.
		/// </summary>
		/// <param name="a_dto">Interní DTO objekt GAppLogicDto.</param>
		/// <param name="a_val_name">Název property.</param>
		/// <param name="a_value">Hodnota objektu.</param>
		/// <param name="a_truncate">True znamená, že se mají data upravit na délku pro DB.</param>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool is_ext = false;

			// Extension values such as st_utaj_id_txt are looked for only when the target is this
			// object's own DTO.
			if(a_dto == this._dto)
			{
				is_ext = this.SetValueExt(a_val_name, a_value);
			}
			
			if (!is_ext)
			{
				// A DTO of any other type is rejected before any value is written.
				if (a_dto.GetType() != typeof(GSslvstuDto))
				{
					throw new GArgumentException(
						string.Format(
						"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", 
						"GSslvstu",
						typeof(GSslvstuDto).ToString()) );
				}


                // Shortening changes the Value of the GString that was passed in, so the caller's
                // object is shortened as well.
                if(a_value != null && !a_value.IsNull && a_truncate)
                {
                    for(int i=0; i<this.Columns.Length; i++)
                    {
                        if(a_val_name == _Column[i] 
                            && _ColumnType[i]=="GString" 
                            && a_value.GetType() == typeof(GString) 
                            && !a_value.IsNull 
                            && _ColumnSize[i]<((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0,_ColumnSize[i]);
                        }
                    }
                }

		
				GSslvstuDto _dto1 = (GSslvstuDto)a_dto;
				try
				{
					switch (a_val_name)
					{
										case "sslden":
							// A GDbTypeNull becomes a null of the column's own type rather than a
							// failed cast.
							_dto1.sslden = a_value is GDbTypeNull ?
								GDbType.GetNull<GString>() :
								(GString) a_value;
							break;
										case "st_utaj_id":
							// Values that are not GInt16 go through GInt16Converter, and a value
							// it cannot convert ends up in the catch below.
							_dto1.st_utaj_id = a_value is GDbTypeNull ?
								GDbType.GetNull<GInt16>() :
								a_value is GInt16
								? (GInt16) a_value
								: (GInt16) new GInt16Converter().ConvertFrom(a_value);
							break;
										case "aktivita":
							_dto1.aktivita = a_value is GDbTypeNull ?
								GDbType.GetNull<GInt16>() :
								a_value is GInt16
								? (GInt16) a_value
								: (GInt16) new GInt16Converter().ConvertFrom(a_value);
							break;
										case "dat_zmena":
							// A GDate is widened to a GDateTime. Any other non-null value must
							// already be a GDateTime.
							_dto1.dat_zmena = a_value is GDbTypeNull ?
								GDbType.GetNull<GDateTime>() :
								a_value is GDate
								? new GDateTime((DateTime)(GDate)a_value)
								: (GDateTime) a_value;
							break;
										case "zmenu_prov":
							_dto1.zmenu_prov = a_value is GDbTypeNull ?
								GDbType.GetNull<GString>() :
								(GString) a_value;
							break;
					default: 
					    throw new NotImplementedException(
					        string.Format(
					        "Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
					        a_val_name,
					        "GSslvstuDto"));
					}
				}
				catch (Exception e)
				{
					// Every failure, including the NotImplementedException for an unknown column,
					// is rethrown as InvalidCastException with the original exception inside.
					throw new InvalidCastException(
						string.Format(
						"Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
						a_val_name,
						"GSslvstuDto"), 
						e);
				}
			}
		}
		
		
		/// <summary>
		/// Najde odpovídající hodnotu v DTO.
		/// </summary>
		/// <remarks>
		/// V normalnim pripade by se mela jednat o nezpůsobilý task, neboť se do funkce NEMUZE dostat null. 0 kontroly jsou na vyšších úrovních rozhranní.
		/// </remarks>
		/// <param name="a_dto">Interní DTO objekt GAppLogicDto.</param>
		/// <param name="a_val_name">Název property.</param>
		/// <returns>Row s hodnotami.</returns>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// The DTO type is checked before the cast, so a foreign DTO gives GArgumentException
			// rather than InvalidCastException.
			if (a_dto.GetType() != typeof(GSslvstuDto))
			{
				throw new GArgumentException(
					string.Format(
					"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", 
					"GSslvstu",
					typeof(GSslvstuDto).ToString()) );
			}

			// This local variable hides the _dto field, so the lookup reads the DTO that was
			// passed in.
			GSslvstuDto _dto = (GSslvstuDto)a_dto;
			IGDbType _value = null;
			
			switch(a_val_name)
			{
								case "sslden":
					_value = _dto.sslden;
					break;
								case "st_utaj_id":
					_value = _dto.st_utaj_id;
					break;
								case "aktivita":
					_value = _dto.aktivita;
					break;
								case "dat_zmena":
					_value = _dto.dat_zmena;
					break;
								case "zmenu_prov":
					_value = _dto.zmenu_prov;
					break;
				default:
				    // An unknown column name throws here instead of returning null.
				    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return _value;
		}
		#endregion

	}
}
