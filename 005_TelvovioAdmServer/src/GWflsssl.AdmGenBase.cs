/*
 * Describes the wflsssl table for GWflsssl and moves values between column names and the typed DTO
 * fields. The static arrays are index-aligned: entry i of each describes the column Columns[i].
 * The typed properties forward to the current DTO held in _dto. GetValue and SetValue map a column
 * name to a DTO field through a switch, and SetValues, GetValues and TruncateValues loop over them
 * or over the arrays. GetSxsBase builds the object's identifier string from the key values.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface; using Telvovio.Adm.Server;
using Telvovio.General.ApplicationInterface;

using Telvovio.Support.Database;



namespace Telvovio.Adm.Server
{
	public partial class GWflsssl : GAdmAppLogicDtoGen<GWflssslDto>
	{
		/// <summary>
		/// Both accessors cast the base class's stored DTOs, so they throw if another DTO type was
		/// placed there.
		/// </summary>
		private GWflssslDto wflsssl { get { return (GWflssslDto)_dto; } }
		private GWflssslDto wflsssl_orig { get { return (GWflssslDto)_dto_orig; } }
		#region tabulkove konstanty

		private static readonly string _TableName = "wflsssl";
        /// <summary>
        /// Key order matters, because GetSxsBase uses PkColumns[0] alone for ixs-type objects and
        /// all keys in this order otherwise.
        /// </summary>
        private static readonly string[] _PkColumn = { "druh_zas", "sablona_sluzeb"  };
        /// <summary>
        /// Example of the alignment: index 3 is zkratka, CHAR(16), GString, size 16, not mandatory.
        /// Adding a column means changing every array, the Column enum, ColumnSize and both
        /// switches.
        /// </summary>
        private static readonly string[] _Column = { "druh_zas", "sablona_sluzeb", "sablona_sluzeb_txt", "zkratka", "nazev", "aktivita", "dat_zmena", "zmenu_prov", "filtr_format", "soubor_obr_m", "soubor_obr_v" };
		private static readonly string[] _DbColumnType = { "SMALLINT", "VARCHAR(100)", "VARCHAR(254)", "CHAR(16)", "CHAR(50)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(50)", "VARCHAR(254)", "VARCHAR(254)" };
		private static readonly string[] _ColumnType = { "GInt16", "GString", "GString", "GString", "GString", "GInt16", "GDateTime", "GString", "GString", "GString", "GString" };
		/// <summary>
		/// Truncation uses these sizes only for columns typed GString, so the numeric and date
		/// entries are never used to cut values.
		/// </summary>
		private static readonly int[] _ColumnSize = { 2, 100, 254, 16, 50, 2, 3, 12, 50, 254, 254 };
		private static readonly bool[] _ColumnMandatory = { true, true, true, false, true, true, true, true, false, false, false };
		
		public string TableName { get { return _TableName; } }
		public string[] PkColumns { get { return _PkColumn; } }
		public string[] Columns { get { return _Column; } }
		public string[] DbColumnsType { get { return _DbColumnType; } }
		public string[] ColumnsType { get { return _ColumnType; } }
		public int[] ColumnsSize { get { return _ColumnSize; } }
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

		#region konstanty nazvu sloupcu

		/// <summary>
		/// Member order matches _Column.
		/// </summary>
		public enum Column
		{
			druh_zas,
			sablona_sluzeb,
			sablona_sluzeb_txt,
			zkratka,
			nazev,
			aktivita,
			dat_zmena,
			zmenu_prov,
			filtr_format,
			soubor_obr_m,
			soubor_obr_v,		}
		#endregion


		#region konstanty pro velikost sloupcu

		public static class ColumnSize
		{
			/// <summary>
			/// These values copy _ColumnSize but are separate fields, so changing one set does not
			/// change the other.
			/// </summary>
			public static UInt16 druh_zas = 2;
			public static UInt16 sablona_sluzeb = 100;
			public static UInt16 sablona_sluzeb_txt = 254;
			public static UInt16 zkratka = 16;
			public static UInt16 nazev = 50;
			public static UInt16 aktivita = 2;
			public static UInt16 dat_zmena = 3;
			public static UInt16 zmenu_prov = 12;
			public static UInt16 filtr_format = 50;
			public static UInt16 soubor_obr_m = 254;
			public static UInt16 soubor_obr_v = 254;
		}
		#endregion
		#endregion

		#region vlastnosti tabulky
        public GInt16 druh_zas
        {
            // Each property reads or writes the current DTO directly, so setting druh_zas here
            // changes the key that DbSave and the link queries use.
            get { return wflsssl.druh_zas; }
            set { wflsssl.druh_zas = value; }
        }
        public GString sablona_sluzeb
        {
            get { return wflsssl.sablona_sluzeb; }
            set { wflsssl.sablona_sluzeb = value; }
        }
        public GString sablona_sluzeb_txt
        {
            get { return wflsssl.sablona_sluzeb_txt; }
            set { wflsssl.sablona_sluzeb_txt = value; }
        }
        public GString zkratka
        {
            get { return wflsssl.zkratka; }
            set { wflsssl.zkratka = value; }
        }
        public GString nazev
        {
            get { return wflsssl.nazev; }
            set { wflsssl.nazev = value; }
        }
        public GInt16 aktivita
        {
            get { return wflsssl.aktivita; }
            set { wflsssl.aktivita = value; }
        }
        public GDateTime dat_zmena
        {
            get { return wflsssl.dat_zmena; }
            set { wflsssl.dat_zmena = value; }
        }
        public GString zmenu_prov
        {
            get { return wflsssl.zmenu_prov; }
            set { wflsssl.zmenu_prov = value; }
        }
        public GString filtr_format
        {
            get { return wflsssl.filtr_format; }
            set { wflsssl.filtr_format = value; }
        }
        public GString soubor_obr_m
        {
            get { return wflsssl.soubor_obr_m; }
            set { wflsssl.soubor_obr_m = value; }
        }
        public GString soubor_obr_v
        {
            get { return wflsssl.soubor_obr_v; }
            set { wflsssl.soubor_obr_v = value; }
        }
		#endregion

		protected override void SetSxsBase(string a_sxs)
		{
			// Filling the key values from an sxs string is left to SetPkValuesFromSxs.
			this.SetPkValuesFromSxs(a_sxs);
		}

		protected override string GetSxsBase()
		{
			string l_result = "";
			// For ixs types the result is the first key value alone, with no separator.
			if (typ_obj.IsIxsType)
			{
				string l_pk = PkColumns[0];
				IGDbType l_hod = GetValue(l_pk);
				l_result += Sql.ToUnlString(l_hod);
			}
			else
			{
				// Otherwise each key value gets a trailing "#", so this table's two keys give
				// value1#value2#.
				foreach (string l_pk in PkColumns)
				{
					IGDbType l_hod = GetValue(l_pk);
					l_result += Sql.ToUnlString(l_hod) + "#";
				}
			}
			return l_result;
		}

		#region Nastavovani a getovaní hodnot v DtoObjektu

		public override void TrimValues()
		{
			GWflssslDto l_dto = (GWflssslDto)_dto;
			// Only the string columns are trimmed; druh_zas, aktivita and dat_zmena are left
			// unchanged.
			l_dto.sablona_sluzeb.DbTrim();
			l_dto.sablona_sluzeb_txt.DbTrim();
			l_dto.zkratka.DbTrim();
			l_dto.nazev.DbTrim();
			l_dto.zmenu_prov.DbTrim();
			l_dto.filtr_format.DbTrim();
			l_dto.soubor_obr_m.DbTrim();
			l_dto.soubor_obr_v.DbTrim();
		}

		/// <summary>
		/// Kontroluje a ořezává textové hodnoty na maximální délku podle Dto objektu.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (int i = 0; i < Columns.Length; i++)
			{
				// An entry is cut only if its key is a column declared GString and its value is a
				// non-null object of exactly type GString. The GString is changed in place, so a
				// 20-character zkratka ends up as its first 16 characters.
				if (ColumnsType[i] == "GString" && a_values.ContainsKey(Columns[i]) && a_values[Columns[i]] != null && a_values[Columns[i]].IsNull == false && a_values[Columns[i]].GetType() == typeof(GString) && ((GString)a_values[Columns[i]]).IsNull == false)
				{
					//Pokud je hodnota delsi nez sloupec, je oriznuta
					if (ColumnsSize[i] < ((GString)a_values[Columns[i]]).Value.Length) { ((GString)a_values[Columns[i]]).Value = ((GString)a_values[Columns[i]]).Value.Substring(0, ColumnsSize[i]); }
				}
			}
		}

		/// <summary>
		/// Nastaví hodnoty z column vector to c# objektu. Bez kontroly ohromeni datovych hondot.
		/// </summary>
		/// <param name="a_dto">Dto objekt</param>
		/// <param name="v_hodnoty">hodnoty</param>
		/// <param name="a_truncate">Kontroluje a ořezává textové hodnoty na maximální délku podle Dto objektu</param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (string l_nazev_prom in v_hodnoty.Keys)
			{
				// When a_not_null_object is set, only null references are skipped; a GDbTypeNull
				// value still goes to SetValue. A key that is not a column makes SetValue throw.
				if (!(v_hodnoty[l_nazev_prom] == null && a_not_null_object))
				{
					SetValue(a_dto, l_nazev_prom, v_hodnoty[l_nazev_prom], a_truncate);
				}
			}
		}


		/// <summary>
		/// Vrati slovnik hodnot
		/// </summary>
		/// <param name="a_dto">Dto objekt</param>
		/// <returns>Slovník</returns>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary l_hodnoty = new GDbTypeDictionary();
			// Entries are added in Columns order.
			foreach (var col in Columns)
			{
				var hod = GetValue(a_dto, col);
				if (!(hod == null && a_not_null_object))
				{
					l_hodnoty.Add(col, hod);
				}
			}

			return l_hodnoty;
		}

		/// <summary>
		/// Nastaví hodnotu v c# objektu.
		/// </summary>
		/// <param name="a_dto">DTO objekt</param>
		/// <param name="a_val_name">Identifikátor hodnoty</param>
		/// <param name="a_value">Hodnota</param>
		/// <param name="a_truncate">Kontroluje a ořezává textové hodnoty na maximální délku podle Dto objektu</param>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool l_bylo_nastaveno = false;

			// For this object's own DTO, SetValueExt gets the first chance to handle the name; the
			// switch below runs only if it did not.
			if (a_dto == _dto)
			{
				l_bylo_nastaveno = SetValueExt(a_val_name, a_value);
			}

			if (!l_bylo_nastaveno)
			{
				// The check compares exact types, so a subclass of GWflssslDto is rejected.
				if (a_dto.GetType() != typeof(GWflssslDto))
				{
					throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflsssl", typeof(GWflssslDto).ToString()));
				}

				//[A_Truncate] Kontroluje a ořezává textové hodnoty na maximální délku podle Dto objektu
				if (a_value != null && a_value.IsNull == false && a_truncate == true)
				{
					//ma slouzit k oriznuti privelkych dat
					for (int i = 0; i < Columns.Length; i++)
					{
						// Truncation changes the caller's GString object itself rather than a copy
						// made here.
						if (a_val_name == Columns[i] && ColumnsType[i] == "GString" && a_value.GetType() == typeof(GString) && a_value.IsNull == false)
						{
							//Pokud je hodnota delsi nez sloupec, je oriznuta
							if (ColumnsSize[i] < ((GString)a_value).Value.Length) { ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, ColumnsSize[i]); }
						}
					}
				}

				// Integer columns also accept GInt64 or GInt32 through GInt16.Parse, dat_zmena
				// also accepts GDate, and GDbTypeNull becomes a typed null.
				var dto = (GWflssslDto)a_dto;
				try
				{
					switch (a_val_name)
					{
						case "druh_zas":
							if (a_value is GDbTypeNull) { dto.druh_zas = GDbType.GetNull<GInt16>(); }
							else if (a_value is GInt64) { dto.druh_zas = GInt16.Parse((GInt64)a_value); }
							else if (a_value is GInt32) { dto.druh_zas = GInt16.Parse((GInt32)a_value); }
							else { dto.druh_zas = (GInt16)a_value; }
							break;
						case "sablona_sluzeb":
							if (a_value is GDbTypeNull) { dto.sablona_sluzeb = GDbType.GetNull<GString>(); }
							else { dto.sablona_sluzeb = (GString)a_value; }
							break;
						case "sablona_sluzeb_txt":
							if (a_value is GDbTypeNull) { dto.sablona_sluzeb_txt = GDbType.GetNull<GString>(); }
							else { dto.sablona_sluzeb_txt = (GString)a_value; }
							break;
						case "zkratka":
							if (a_value is GDbTypeNull) { dto.zkratka = GDbType.GetNull<GString>(); }
							else { dto.zkratka = (GString)a_value; }
							break;
						case "nazev":
							if (a_value is GDbTypeNull) { dto.nazev = GDbType.GetNull<GString>(); }
							else { dto.nazev = (GString)a_value; }
							break;
						case "aktivita":
							if (a_value is GDbTypeNull) { dto.aktivita = GDbType.GetNull<GInt16>(); }
							else if (a_value is GInt64) { dto.aktivita = GInt16.Parse((GInt64)a_value); }
							else if (a_value is GInt32) { dto.aktivita = GInt16.Parse((GInt32)a_value); }
							else { dto.aktivita = (GInt16)a_value; }
							break;
						case "dat_zmena":
							if (a_value is GDbTypeNull) { dto.dat_zmena = GDbType.GetNull<GDateTime>(); }
							else if (a_value is GDate) { dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value); }
							else { dto.dat_zmena = (GDateTime)a_value; }
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull) { dto.zmenu_prov = GDbType.GetNull<GString>(); }
							else { dto.zmenu_prov = (GString)a_value; }
							break;
						case "filtr_format":
							if (a_value is GDbTypeNull) { dto.filtr_format = GDbType.GetNull<GString>(); }
							else { dto.filtr_format = (GString)a_value; }
							break;
						case "soubor_obr_m":
							if (a_value is GDbTypeNull) { dto.soubor_obr_m = GDbType.GetNull<GString>(); }
							else { dto.soubor_obr_m = (GString)a_value; }
							break;
						case "soubor_obr_v":
							if (a_value is GDbTypeNull) { dto.soubor_obr_v = GDbType.GetNull<GString>(); }
							else { dto.soubor_obr_v = (GString)a_value; }
							break;
						default: throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflssslDto"));
					}
				}
				catch (System.Exception ex)
				{
					// Every failure inside the switch, including the NotImplementedException for
					// an unknown name, reaches the caller as InvalidCastException with the
					// original as the inner exception.
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflssslDto"), ex);
				}
			}
		}

		/// <summary>
		/// Vrací hodnotu datového typu z c# objektu.
		/// </summary>
		/// <param name="a_dto">Dto objekt</param>
		/// <param name="a_val_name">Hodnota</param>
		/// <returns>IGDbType</returns>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// Unlike SetValue, there is no SetValueExt step here. An unknown name throws
			// InvalidOperationException unwrapped, and a field holding a null reference is
			// returned as null.
			if (a_dto.GetType() != typeof(GWflssslDto))
			{
				throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflsssl", typeof(GWflssslDto).ToString()));
			}

			GWflssslDto l_dto = (GWflssslDto)a_dto;
			IGDbType l_hod = null;
			switch (a_val_name)
			{
				case "druh_zas":
					l_hod = l_dto.druh_zas;
					break;
				case "sablona_sluzeb":
					l_hod = l_dto.sablona_sluzeb;
					break;
				case "sablona_sluzeb_txt":
					l_hod = l_dto.sablona_sluzeb_txt;
					break;
				case "zkratka":
					l_hod = l_dto.zkratka;
					break;
				case "nazev":
					l_hod = l_dto.nazev;
					break;
				case "aktivita":
					l_hod = l_dto.aktivita;
					break;
				case "dat_zmena":
					l_hod = l_dto.dat_zmena;
					break;
				case "zmenu_prov":
					l_hod = l_dto.zmenu_prov;
					break;
				case "filtr_format":
					l_hod = l_dto.filtr_format;
					break;
				case "soubor_obr_m":
					l_hod = l_dto.soubor_obr_m;
					break;
				case "soubor_obr_v":
					l_hod = l_dto.soubor_obr_v;
					break;
				default:
					throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}

			return l_hod;
		}
		#endregion
	}
}
