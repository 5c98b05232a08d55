#pragma warning disable 1591 //disable no comment warning		

using Telvovio.Adm.Interface;
using GWflcdrzDto = Telvovio.Adm.Interface.GWflcdrzDto;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System.Linq;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// GWflcdrz
	/// </summary>
	public class GWflcdrz : GAdmAppLogicDtoGen<GWflcdrzDto>, IGDtoControler
	{
		#region atributy

		/// <summary>
		/// TableName
		/// </summary>
		private static readonly string _TableName = "wflcdrz";
		/// <summary>
		/// Primary Key columns
		/// </summary>
		private static readonly string[] _PkColumn = new string[] { "druh_zas" };
		/// <summary>
		/// Name of columns of primary key and all others columns (without computed columns)
		/// </summary>
		private static readonly string[] _Column   = new string[] { "druh_zas", "druh_zas_txt", "k_v", "k_s", "aktivita", "k_xml", "druh_zas_zkr", "priz_zahr", "priz_doruc", "filtr_format", "povol_sl", "dat_zmena", "zmenu_prov", "ixs_lpc", "druh_zas_rsx" };

		/// <summary>
		/// Type of columns of primary key and all others columns in database
		/// </summary>
		private static readonly string[] _DbColumnType = new string[] { "SMALLINT", "CHAR(50)", "SMALLINT", "CHAR(15)", "SMALLINT", "VARCHAR(254)", "CHAR(5)", "SMALLINT", "SMALLINT", "CHAR(50)", "VARCHAR(100)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(12)", "INTEGER" };
		/// <summary>
		/// Type of columns of primary key and all others columns
		/// </summary>
		private static readonly string[] _ColumnType  = new string[] { "GInt16", "GString", "GInt16", "GString", "GInt16", "GString", "GString", "GInt16", "GInt16", "GString", "GString", "GDateTime", "GString", "GString", "GInt32" };
		/// <summary>
		/// Size of all columns
		/// </summary>
		private static readonly int[] _ColumnSize     = new int[] { 2, 50, 2, 15, 2, 254, 5, 2, 2, 50, 100, 3, 12, 12, 4 };
		/// <summary>
		/// Info which mandatory columns (mandatory in application case)
		/// </summary>
		private static readonly bool[] _ColumnMandatory = new bool[] { true, true, false, false, true, true, false, true, true, false, false, true, true, true, false };

		/// <summary>
		/// Constanats with size of column (value as ushort)
		/// </summary>
		public static class ColumnSize
		{
			/// <summary>
			/// Sizes repeat _ColumnSize entry by entry; change both together. For SMALLINT, INTEGER
			/// and DATETIME columns the figure is the storage size, not a text length.
			/// </summary>
			public static ushort druh_zas = 2;
			public static ushort druh_zas_txt = 50;
			public static ushort k_v = 2;
			public static ushort k_s = 15;
			public static ushort aktivita = 2;
			public static ushort k_xml = 254;
			public static ushort druh_zas_zkr = 5;
			public static ushort priz_zahr = 2;
			public static ushort priz_doruc = 2;
			public static ushort filtr_format = 50;
			public static ushort povol_sl = 100;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
			public static ushort ixs_lpc = 12;
			public static ushort druh_zas_rsx = 4;

		}

		/// <summary>
		/// Columns enum
		/// </summary>
		public enum Column
		{
			/// <summary>
			/// Each enum value is the index of that column in _Column, _DbColumnType, _ColumnType,
			/// _ColumnSize and _ColumnMandatory. Inserting or reordering a column means shifting
			/// every array the same way.
			/// </summary>
			druh_zas = 0,
			druh_zas_txt = 1,
			k_v = 2,
			k_s = 3,
			aktivita = 4,
			k_xml = 5,
			druh_zas_zkr = 6,
			priz_zahr = 7,
			priz_doruc = 8,
			filtr_format = 9,
			povol_sl = 10,
			dat_zmena = 11,
			zmenu_prov = 12,
			ixs_lpc = 13,
			druh_zas_rsx = 14,

		}

		#endregion atr

		#region Constructors

		/// <summary>
		///  Konstruktor GWflcdrz
		/// </summary>
		public GWflcdrz()
			: base()
		{
			GWflcdrzInit();
		}

		/// <summary>
		///  Konstruktor 2
		/// </summary>
		/// <param name="database"></param>
		public GWflcdrz(GDatabase database)
			: base(database)
		{
			GWflcdrzInit();
		}
		/// <summary>
		///  Konstruktor 3
		/// </summary>
		/// <param name="serverContext">GServerContext nebo null, pokud není potřeba</param>
		/// <param name="database">GDatabase nebo null, pokud není potřeba</param>
		public GWflcdrz(GServerContext serverContext, GDatabase database = null)
			: base(serverContext, database)
		{
			GWflcdrzInit();
		}

		/// <summary>
		/// Shared by all constructors, so every instance has the same object type and validation
		/// rules whatever database or context it was built with.
		/// </summary>
		private void GWflcdrzInit()
		{
			typ_obj = GGincobjEnumShort.Wflcdrz;
			//Pridani validacnich pravidel:
			ValidationRules.Add(GWflcdrzDto.Column.druh_zas, ValidatorActionAccess, typ_obj);
			// aktivita carries three rules: the value must be in the enum, must not be null and
			// must exist in the lookup table.
			ValidationRules.Add(GWflcdrzDto.Column.aktivita, ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			
			ValidationRules.Add(GWflcdrzDto.Column.druh_zas_txt, ValidatorNotNull);
			ValidationRules.Add(GWflcdrzDto.Column.aktivita, ValidatorNotNull);
			ValidationRules.Add(GWflcdrzDto.Column.k_xml, ValidatorNotNull);
			ValidationRules.Add(GWflcdrzDto.Column.priz_zahr, ValidatorNotNull);
			ValidationRules.Add(GWflcdrzDto.Column.priz_doruc, ValidatorNotNull);
			ValidationRules.Add(GWflcdrzDto.Column.dat_zmena, ValidatorNotNull);
			ValidationRules.Add(GWflcdrzDto.Column.zmenu_prov, ValidatorNotNull);
			ValidationRules.Add(GWflcdrzDto.Column.ixs_lpc, ValidatorNotNull);
			
			// These lookup checks run on every save, so a referenced code removed from its table
			// makes later saves of this row fail validation even if nothing else changed.
			ValidationRules.Add(GWflcdrzDto.Column.druh_zas_rsx, ValidatorIsInDb, _Ginsrsx.TableName, _Ginsrsx.Pk.druh_zas_rsx);
			ValidationRules.Add(GWflcdrzDto.Column.priz_doruc, ValidatorIsInDb, _Wflcpdo.TableName, _Wflcpdo.Pk.priz_doruc);
			ValidationRules.Add(GWflcdrzDto.Column.priz_zahr, ValidatorIsInDb, _Wflcpza.TableName, _Wflcpza.Pk.priz_zahr);
			ValidationRules.Add(GWflcdrzDto.Column.aktivita, ValidatorIsInDb, _Gincakt.TableName, _Gincakt.Pk.aktivita);
			ValidationRules.Add(GWflcdrzDto.Column.zmenu_prov, ValidatorIsInDb, _Ginszmp.TableName, _Ginszmp.Pk.ixs_zmp);
			ValidationRules.Add(GWflcdrzDto.Column.ixs_lpc, ValidatorIsInDb, _Ginllog.TableName, _Ginllog.Pk.ixs_lpc);


		}
		#endregion

		/// <summary>
		/// Long implementace metody DbSave pro GWflcdrz
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			// Trimming comes before the existence test and validation, so those steps see the
			// trimmed strings.
			Rezim = a_rezim;	// určení režimu uložení

			//Ořezání mezer na hodnotách
			TrimValues();

			// Pokud je objekt v režimu DbSave, pak se dozjistí zda-li je již v db uložen, protože následně musí být nastaven režim na příslušnou operaci (INSERT/UPDATE).
			if (Rezim == GRezimObjEnum.save)
			{
				// A generic save becomes an insert or an update depending on whether the key is
				// already stored. Every branch below reads only the resolved mode.
				if (DbTestExists() == false)
				{
					Rezim = GRezimObjEnum.insert;
				}
				else
				{
					Rezim = GRezimObjEnum.update;
				}
			}

			bool v_insert = false;

			if (Rezim == GRezimObjEnum.insert)
			{
				// On insert, defaults run first because SetDefaultValue may generate the key, and
				// the computed values and checks below need it.
				v_insert = true;

				// Pokud se jedná o nový objekt, pak se nastaví defautlní hodnoty
				SetDefaultValue();

				// Volání doplnění mantadotních hodnot (s defaultem)
				SetComputeValue(v_insert);

				//Kontrola kompletnosti DTO a nastavení MandatoryValue dle Model. Pokud je cokoli v DTO neplatného tak je vyvolána vyjimka                                
				CheckValue(v_insert);

				//DB INSERT (Zde se řeší i primary key a kontrola dat v überkeyi)
				DbInsert(); //metoda v předka
			}
			else //Provádí se UPDATE objektu
			{
				//Kontrola zda-li se objekt již v databázi nachází. Pokud ne, pak je hozena výjimka
				if (DbTestExists() == false)
				{
					// An explicit update of a row that is not stored is rejected rather than
					// turned into an insert.
					throw new GAppDataException(33000076, 21300029, new[] { druh_zas.ToString(), "druh_zas" });
				}

				// Načtení původního objektu
				DbLoadOrig();

				// Volání doplnění mantadotních hodnot (s defaultem)
				SetComputeValue(v_insert);

				//Kontrola kompletnosti DTO a nastavení MandatoryValue dle Model. Pokud je cokoli v DTO neplatného tak je vyvolána vyjimka                                
				CheckValue(v_insert);

				//DB UPDATE
				DbUpdate(); //metoda v předka
			}
			// Service links and the history record are written after the main row, so the key is
			// known on insert. On update the original row has already been loaded for the fallback
			// in DbSave_ginhobj.
			SaveVazbaPostSluzba();
			DbSave_ginhobj(v_insert);

		}

		/// <summary>
		/// Nastaveni defaultnich hodnot a změn hodnot po kontroly, pro tabulky wflcdrz
		/// </summary>
		public override void SetDefaultValue()
		{
			// The key is generated only when the caller gave none; a supplied key is kept as it
			// is.
			if (!druh_zas.HasValue())
			{	////PKEY
				druh_zas = GetDruhZasId();
			}

            if (!aktivita.HasValue())
            {   // default value
                // A new row with no activity given starts as active.
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
        }

		/// <summary>
		/// Nastavení compute atributů, např. dat_zmeny.
		/// </summary>
		/// <param name="a_insert">Příznak, že objekt se bude vkládat do databáze.</param>
		public override void SetComputeValue(bool a_insert)
		{

			// Runs on both insert and update, so change time, changer and log index are always
			// overwritten from the current session, never taken from the caller.
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
			ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;


		}
		/// <summary>
		/// Kontrola hodnot objektu před uložením do databáze.
		/// Metoda kontroluje nově zadané hodnoty. Přidávní pravidel do ValidationRules, kter jsou poté vyhodnocena
		/// </summary>
		/// <param name="a_insert">Příznak, že objekt se bude vkládat do databáze. U update se velká část kontroly nevykonává (není potřeba kontrolovat mandatory atributy)</param>
		public override void CheckValue(bool a_insert)
		{
			// Both checks run; the rule set is evaluated against the whole current row as a
			// dictionary.
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, wflcdrz.ToGDbTypeDictionary(), null);
		}//MetodaTestValue
		/// <summary>
		/// Uloží hodnoty objektu do tabulky InterSxs.
		/// </summary>
		/// <param name="a_insert">Příznak, že objekt se bude vkládat do databáze.</param>
		public override void DbSave_ginhobj(bool a_insert)
		{	// neoznačeno pro ruční úpravu

			GGinhobj v_ginhobj = new GGinhobj();

			// přiřazení hodnot do zvl. proměnných, aby nedocházelo k vkládáni NULL hodnot do číslenikových tabulek, ale aby byly správně naplněny historikovací atributy
			GString v_popis = wflcdrz.druh_zas_txt ?? wflcdrz_orig.druh_zas_txt;
			GInt16 v_aktivita = wflcdrz.aktivita ?? wflcdrz_orig.aktivita;

			// Uložení popisu
			DbSave_ginhobj(a_insert, (short)v_aktivita, (string)v_popis, "");
		}


		/// <summary>
		/// Metoda vrací string s SXS klíči
		/// </summary>
		public override string GetSxs()
		{
			// Example: key 2000 gives "2000#".
			return druh_zas.ToString() + "#";
		}

		private GInt16 GetDruhZasId()
		{
			GInt16 v_druh_zas_red = new GInt16();
			GInt16 v_min_val = new GInt16();
			GInt16 v_max_val = new GInt16();
			// id typu zásílky definuje kultura v rámci které se pracuje
			if ((GGinckulEnum)(short)ServerContext.GetConfiguration().DbCulture == GGinckulEnum.Ceska)
			{
				v_min_val = (GInt16)1999;
				v_max_val = (GInt16)2999;
			}
			else if ((GGinckulEnum)(short)ServerContext.GetConfiguration().DbCulture == GGinckulEnum.Slovenska)
			{
				v_min_val = (GInt16)3499;
				v_max_val = (GInt16)3999;
			}
			else
			{
				v_min_val = (GInt16)5999;
				v_max_val = (GInt16)8999;
			}
			
			// The lower bound is exclusive and the upper bound inclusive, so the minimum itself is
			// never returned by the query.
			Sql.DbSelect(33000069, "SELECT MAX(wflcdrz.druh_zas) as max_druh_zas FROM vas.wflcdrz wflcdrz WHERE wflcdrz.druh_zas > :min_druh_zas AND wflcdrz.druh_zas <= :max_druh_zas",
				new { min_druh_zas = v_min_val, max_druh_zas = v_max_val }, new { max_druh_zas = v_druh_zas_red });
	
			// With no codes in the range yet, counting starts from the minimum, so the first code
			// is min + 1. Example: Czech culture with an empty range gives 1999 + 1 = 2000; if
			// 2010 is the highest Czech code, the next is 2011.
			if (v_druh_zas_red.IsNull)
			{
				v_druh_zas_red = v_min_val;
			}

			// Nutný inkrement při vkládání, aby se nezamykal objekt v případě dotazu na poslední hod.
			v_druh_zas_red = (GInt16)(short)((short)v_druh_zas_red + 1);

			return v_druh_zas_red;
		}

		private System.Collections.Generic.IEnumerable<GWflvdzsDto> ListPovolenePostSluzby()
		{
			// Only links with activity 100 are read, and they are the ones the save below will
			// switch off.
			var v_where = VytvorWhere<GFilterWflvdzs>("wflvdzs",
	new GFilter<GFilterWflvdzs>(GFilterWflvdzs.druh_zas, OperatorEnum.Equals, druh_zas)
	, new GFilter<GFilterWflvdzs>(GFilterWflvdzs.aktivita, OperatorEnum.Equals, new GInt16(100)));

			var v_trans = FillDto<GWflvdzsDto>("SELECT druh_zas, post_sluzba, aktivita, dat_zmena, zmenu_prov FROM vas.wflvdzs WHERE " + v_where.WhereQM, v_where.WhereValues);
			return v_trans;
		}


		private void SaveVazbaPostSluzba()
		{
			// Every active link is set to 900 first, then the links in povol_sl are set back to
			// 100. A service left out of the list therefore stays at 900 after the save.
			var v_seznamovazeb = ListPovolenePostSluzby();

			foreach (GWflvdzsDto v_vazba in v_seznamovazeb)
			{
				v_vazba.aktivita = (GInt16)900;
				v_vazba.dat_zmena = new GDateTime(System.DateTime.Now);
				v_vazba.zmenu_prov = SessionInfo.IxsZmp;
				Sql.DbUpdate(v_vazba);
			}
			// Null or empty povol_sl leaves every link of this type at 900.
			if (povol_sl != "" && !povol_sl.IsNull)
			{
				// povol_sl is a comma-separated list of service codes. Example: "12,15" gives
				// active links to services 12 and 15. A "#" item is skipped; any other item must
				// parse as a short.
				foreach (GString v_sluzba in povol_sl.Split(','))
				{
					if(v_sluzba !="#" )
					{
						GWflvdzsDto v_vazba = new GWflvdzsDto();
						v_vazba.druh_zas = wflcdrz.druh_zas;
						v_vazba.post_sluzba = GInt16.Parse((string)v_sluzba);
						v_vazba.aktivita = (GInt16)100;
						v_vazba.dat_zmena = new GDateTime(System.DateTime.Now);
						v_vazba.zmenu_prov = SessionInfo.IxsZmp;
						// A link row that already exists, even one just set to 900, is updated
						// back to 100 instead of inserted again.
						if( Sql.DbTestExists(v_vazba))
						 Sql.DbUpdate(v_vazba);
						else Sql.DbInsert(v_vazba);

					}
				}
			}
		}

        #region IGDtoControler

        /// <summary>
        /// Dto ve kterém se pracuje
        /// </summary>
        private GWflcdrzDto wflcdrz { get { return (GWflcdrzDto)_dto; } }
		private GWflcdrzDto wflcdrz_orig { get { return (GWflcdrzDto)_dto_orig; } }

        /// <summary>
        /// TableName
        /// </summary>
        public string TableName { get { return _TableName; } }
        /// <summary>
        /// Primary Key columns
        /// </summary>
        public string[] PkColumns { get { return _PkColumn; } }
        /// <summary>
        /// Name of columns from object
        /// </summary>
        public string[] Columns { get { return _Column; } }
        /// <summary>
        /// Vraci typy sloupců v DB
        /// Type of column of PK and all others column
        /// </summary>        
        public string[] DbColumnsType { get { return _DbColumnType; } }

        /// <summary>
        /// Type of columns in back-end
        /// </summary>
        public string[] ColumnsType { get { return _ColumnType; } }

        /// <summary>
        /// Size of columns in object
        /// </summary>
        public int[] ColumnsSize { get { return _ColumnSize; } }

        /// <summary>
        /// Array of column is column mandatory
        /// </summary>
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
		/// <summary>
        /// Set value of dto attribute
        /// </summary>
        public GInt16 druh_zas { get { return wflcdrz.druh_zas; } set { wflcdrz.druh_zas = value; } }
		/// <summary>
        /// Set value of dto attribute
        /// </summary>
        public GString druh_zas_txt { get { return wflcdrz.druh_zas_txt; } set { wflcdrz.druh_zas_txt = value; } }
		/// <summary>
        /// Set value of dto attribute
        /// </summary>
        public GInt16 k_v { get { return wflcdrz.k_v; } set { wflcdrz.k_v = value; } }
		/// <summary>
        /// Set value of dto attribute
        /// </summary>
        public GString k_s { get { return wflcdrz.k_s; } set { wflcdrz.k_s = value; } }
		/// <summary>
        /// Set value of dto attribute
        /// </summary>
        public GInt16 aktivita { get { return wflcdrz.aktivita; } set { wflcdrz.aktivita = value; } }
		/// <summary>
        /// Set value of dto attribute
        /// </summary>
        public GString k_xml { get { return wflcdrz.k_xml; } set { wflcdrz.k_xml = value; } }
		/// <summary>
        /// Set value of dto attribute
        /// </summary>
        public GString druh_zas_zkr { get { return wflcdrz.druh_zas_zkr; } set { wflcdrz.druh_zas_zkr = value; } }
		/// <summary>
        /// Set value of dto attribute
        /// </summary>
        public GInt16 priz_zahr { get { return wflcdrz.priz_zahr; } set { wflcdrz.priz_zahr = value; } }
		/// <summary>
        /// Set value of dto attribute
        /// </summary>
        public GInt16 priz_doruc { get { return wflcdrz.priz_doruc; } set { wflcdrz.priz_doruc = value; } }
		/// <summary>
        /// Set value of dto attribute
        /// </summary>
        public GString filtr_format { get { return wflcdrz.filtr_format; } set { wflcdrz.filtr_format = value; } }
		/// <summary>
        /// Set value of dto attribute
        /// </summary>
        public GString povol_sl { get { return wflcdrz.povol_sl; } set { wflcdrz.povol_sl = value; } }
		/// <summary>
        /// Set value of dto attribute
        /// </summary>
        public GDateTime dat_zmena { get { return wflcdrz.dat_zmena; } set { wflcdrz.dat_zmena = value; } }
		/// <summary>
        /// Set value of dto attribute
        /// </summary>
        public GString zmenu_prov { get { return wflcdrz.zmenu_prov; } set { wflcdrz.zmenu_prov = value; } }
		/// <summary>
        /// Set value of dto attribute
        /// </summary>
        public GString ixs_lpc { get { return wflcdrz.ixs_lpc; } set { wflcdrz.ixs_lpc = value; } }
		/// <summary>
        /// Set value of dto attribute
        /// </summary>
        public GInt32 druh_zas_rsx { get { return wflcdrz.druh_zas_rsx; } set { wflcdrz.druh_zas_rsx = value; } }

		/// <summary>
        /// Set PK to object throut SXS
        /// </summary>
        /// <param name="a_sxs">Object SXS with PK value</param>
        protected override void SetSxsBase(string a_sxs)
        {
            // The key is read back from an SXS string such as the one built by GetSxs.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Return bsae sxs
        /// </summary>
        protected override string GetSxsBase()
        {
            string v_sxs = "";
            // An IXS-type object takes only the first key column and adds no "#". Otherwise each
            // key value is followed by "#", e.g. "2000#".
            if (typ_obj.IsIxsType)
            {                
                string v_pkColumn = PkColumns[0];                               
                IGDbType v_val = GetValue(v_pkColumn);
                v_sxs = v_sxs + Sql.ToUnlString(v_val);

            }
            else
            {
                foreach (string v_pkColumn in PkColumns)
                {                    
                    IGDbType v_val = GetValue(v_pkColumn);
                    v_sxs = v_sxs + Sql.ToUnlString(v_val) + "#";
                }
            }           
            return v_sxs;
        }

        /// <summary>
        /// Metoda provede oříznutí mezer zprava a zleva u hodnot GString
        /// </summary>
        public override void TrimValues()
        {
            // This local variable hides the wflcdrz property but points to the same DTO.
            GWflcdrzDto wflcdrz = (GWflcdrzDto)_dto;
			wflcdrz.druh_zas_txt.DbTrim();
			wflcdrz.k_s.DbTrim();
			wflcdrz.k_xml.DbTrim();
			wflcdrz.druh_zas_zkr.DbTrim();
			wflcdrz.filtr_format.DbTrim();
			wflcdrz.povol_sl.DbTrim();
			wflcdrz.zmenu_prov.DbTrim();
			wflcdrz.ixs_lpc.DbTrim();
		}

		/// <summary>
		/// Only string columns are cut, in place, to their size in _ColumnSize. Example: a
		/// 60-character druh_zas_txt keeps its first 50 characters. Null values and other types are
		/// left untouched.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (int i = 0; i < Columns.Length; i++)
			{
				if (_ColumnType[i] == "GString" &&
					a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull &&
					a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull &&
					_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
				{
					// Oříznutí níže v proměnné s překročenou velikostí
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}

		}
		/// <summary>
		/// Nastaveni Value dle slovnik
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			// When a_not_null_object is true, keys with a null value are skipped and the field
			// keeps its current value.
			foreach (var key in v_hodnoty.Keys)
			{
				if (!(v_hodnoty[key] == null && a_not_null_object))
				{
					SetValue(a_dto, key, v_hodnoty[key], a_truncate);
				}
			}
		}

		/// <summary>
		/// Metoda vrací Values dle dto pomocí reflexe. klíč je pole a value je hodnota
		/// </summary>
		/// <param name="a_not_null_object">Indikuje jestli v navraceném objektu mají být atributy s null. v případě True se právě null hodnoty do seznamu vkládat nebudou. Pokud bude false, pak je zde vložen slovník se stejným seznam atributů (jako je sloupečků), avšak hodnota bude nulová</param>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			// Keys follow the order of Columns. When a_not_null_object is false, every column is
			// present even if its value is null.
			GDbTypeDictionary v_dbdict = new GDbTypeDictionary();

			foreach (string v_key in Columns)
			{
				IGDbType a_value = GetValue(a_dto, v_key);
				if (!(a_value == null && a_not_null_object))
				{
					v_dbdict.Add(v_key, a_value);
				}
			}

			return v_dbdict;
		}

		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool v_setted = false;

			// SetValueExt is tried only for this object's own DTO; a foreign DTO always goes
			// through the switch below.
			if (a_dto == _dto)
			{
				v_setted = SetValueExt(a_val_name, a_value);
			}

			if (!v_setted)
			{
				if (a_dto.GetType() != typeof(GWflcdrzDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflcdrz", typeof(GWflcdrzDto).ToString()));
				}

				// Truncation uses the same column-size rule as TruncateValues, but only for the
				// one named column and only when asked.
				if (a_value != null && !a_value.IsNull && a_truncate)
				{
					for (int i = 0; i < Columns.Length; i++)
					{
						if (a_val_name == _Column[i] &&
							_ColumnType[i] == "GString" &&
							a_value.GetType() == typeof(GString) && !a_value.IsNull &&
							_ColumnSize[i] < ((GString)a_value).Value.Length)
						{
							// Oříznutí níže v proměnné s překročenou velikostí
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}

				var v_dataset = (GWflcdrzDto)a_dto;
				try
				{
					// Integer columns accept wider or narrower integer types and convert them.
					// dat_zmena also accepts a date. Any other type fails the cast.
					switch (a_val_name)
					{
						case GWflcdrzDto.Column.druh_zas:
							if (a_value is GDbTypeNull) { v_dataset.druh_zas = GDbType.GetNull<GInt16>(); }
							else if (a_value is GInt64) { v_dataset.druh_zas = GInt16.Parse((GInt64)a_value); }
							else if (a_value is GInt32) { v_dataset.druh_zas = GInt16.Parse((GInt32)a_value); }
							else v_dataset.druh_zas = (GInt16)a_value;
							break;
						case GWflcdrzDto.Column.druh_zas_txt:
							if (a_value is GDbTypeNull) { v_dataset.druh_zas_txt = GDbType.GetNull<GString>(); }
							else v_dataset.druh_zas_txt = (GString)a_value;
							break;
						case GWflcdrzDto.Column.k_v:
							if (a_value is GDbTypeNull) { v_dataset.k_v = GDbType.GetNull<GInt16>(); }
							else if (a_value is GInt64) { v_dataset.k_v = GInt16.Parse((GInt64)a_value); }
							else if (a_value is GInt32) { v_dataset.k_v = GInt16.Parse((GInt32)a_value); }
							else v_dataset.k_v = (GInt16)a_value;
							break;
						case GWflcdrzDto.Column.k_s:
							if (a_value is GDbTypeNull) { v_dataset.k_s = GDbType.GetNull<GString>(); }
							else v_dataset.k_s = (GString)a_value;
							break;
						case GWflcdrzDto.Column.aktivita:
							if (a_value is GDbTypeNull) { v_dataset.aktivita = GDbType.GetNull<GInt16>(); }
							else if (a_value is GInt64) { v_dataset.aktivita = GInt16.Parse((GInt64)a_value); }
							else if (a_value is GInt32) { v_dataset.aktivita = GInt16.Parse((GInt32)a_value); }
							else v_dataset.aktivita = (GInt16)a_value;
							break;
						case GWflcdrzDto.Column.k_xml:
							if (a_value is GDbTypeNull) { v_dataset.k_xml = GDbType.GetNull<GString>(); }
							else v_dataset.k_xml = (GString)a_value;
							break;
						case GWflcdrzDto.Column.druh_zas_zkr:
							if (a_value is GDbTypeNull) { v_dataset.druh_zas_zkr = GDbType.GetNull<GString>(); }
							else v_dataset.druh_zas_zkr = (GString)a_value;
							break;
						case GWflcdrzDto.Column.priz_zahr:
							if (a_value is GDbTypeNull) { v_dataset.priz_zahr = GDbType.GetNull<GInt16>(); }
							else if (a_value is GInt64) { v_dataset.priz_zahr = GInt16.Parse((GInt64)a_value); }
							else if (a_value is GInt32) { v_dataset.priz_zahr = GInt16.Parse((GInt32)a_value); }
							else v_dataset.priz_zahr = (GInt16)a_value;
							break;
						case GWflcdrzDto.Column.priz_doruc:
							if (a_value is GDbTypeNull) { v_dataset.priz_doruc = GDbType.GetNull<GInt16>(); }
							else if (a_value is GInt64) { v_dataset.priz_doruc = GInt16.Parse((GInt64)a_value); }
							else if (a_value is GInt32) { v_dataset.priz_doruc = GInt16.Parse((GInt32)a_value); }
							else v_dataset.priz_doruc = (GInt16)a_value;
							break;
						case GWflcdrzDto.Column.filtr_format:
							if (a_value is GDbTypeNull) { v_dataset.filtr_format = GDbType.GetNull<GString>(); }
							else v_dataset.filtr_format = (GString)a_value;
							break;
						case GWflcdrzDto.Column.povol_sl:
							if (a_value is GDbTypeNull) { v_dataset.povol_sl = GDbType.GetNull<GString>(); }
							else v_dataset.povol_sl = (GString)a_value;
							break;
						case GWflcdrzDto.Column.dat_zmena:
							if (a_value is GDbTypeNull) { v_dataset.dat_zmena = GDbType.GetNull<GDateTime>(); }
							else if (a_value is GDate) { v_dataset.dat_zmena = new GDateTime((System.DateTime)(GDate)a_value); }
							else v_dataset.dat_zmena = (GDateTime)a_value;
							break;
						case GWflcdrzDto.Column.zmenu_prov:
							if (a_value is GDbTypeNull) { v_dataset.zmenu_prov = GDbType.GetNull<GString>(); }
							else v_dataset.zmenu_prov = (GString)a_value;
							break;
						case GWflcdrzDto.Column.ixs_lpc:
							if (a_value is GDbTypeNull) { v_dataset.ixs_lpc = GDbType.GetNull<GString>(); }
							else v_dataset.ixs_lpc = (GString)a_value;
							break;
						case GWflcdrzDto.Column.druh_zas_rsx:
							if (a_value is GDbTypeNull) { v_dataset.druh_zas_rsx = GDbType.GetNull<GInt32>(); }
							else if (a_value is GInt64) { v_dataset.druh_zas_rsx = GInt32.Parse((GInt64)a_value); }
							else if (a_value is GInt16) { v_dataset.druh_zas_rsx = GInt32.Parse((GInt16)a_value); }
							else v_dataset.druh_zas_rsx = (GInt32)a_value;
							break;
						default:
							// An unknown column name is also caught below, so the caller receives
							// it as InvalidCastException with this exception inside.
							throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflcdrzDto"));
					}
				}
				catch (System.Exception e)
				{
					throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflcdrzDto"), e);
				}
			}
		}

		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{

			// The type must match exactly; a subclass of the DTO is rejected too.
			if (a_dto.GetType() != typeof(GWflcdrzDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflcdrz", typeof(GWflcdrzDto).ToString()));
			}


			var v_dataset = (GWflcdrzDto)a_dto;

			IGDbType v_return = null;
			switch (a_val_name)
			{
				case GWflcdrzDto.Column.druh_zas: v_return = v_dataset.druh_zas; break;
				case GWflcdrzDto.Column.druh_zas_txt: v_return = v_dataset.druh_zas_txt; break;
				case GWflcdrzDto.Column.k_v: v_return = v_dataset.k_v; break;
				case GWflcdrzDto.Column.k_s: v_return = v_dataset.k_s; break;
				case GWflcdrzDto.Column.aktivita: v_return = v_dataset.aktivita; break;
				case GWflcdrzDto.Column.k_xml: v_return = v_dataset.k_xml; break;
				case GWflcdrzDto.Column.druh_zas_zkr: v_return = v_dataset.druh_zas_zkr; break;
				case GWflcdrzDto.Column.priz_zahr: v_return = v_dataset.priz_zahr; break;
				case GWflcdrzDto.Column.priz_doruc: v_return = v_dataset.priz_doruc; break;
				case GWflcdrzDto.Column.filtr_format: v_return = v_dataset.filtr_format; break;
				case GWflcdrzDto.Column.povol_sl: v_return = v_dataset.povol_sl; break;
				case GWflcdrzDto.Column.dat_zmena: v_return = v_dataset.dat_zmena; break;
				case GWflcdrzDto.Column.zmenu_prov: v_return = v_dataset.zmenu_prov; break;
				case GWflcdrzDto.Column.ixs_lpc: v_return = v_dataset.ixs_lpc; break;
				case GWflcdrzDto.Column.druh_zas_rsx: v_return = v_dataset.druh_zas_rsx; break;
			

				// The column name must match one of the names in _Column exactly, or the call
				// throws.
				default: throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}

			return v_return;
		}

		#endregion
    }
}
