using System;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Tabulka [gintses] - Záznamy o přihlášených spojeních k jednotlivým DB session
	/// </summary>
	public class GGintses : GAdmAppLogicDto, IGDtoControler
	{
		/// <summary>
		/// Pokus o přístup k Dto funkcionalitě 
		/// </summary>
		private GGintsesDto gintses { get { return (GGintsesDto)this._dto; } }

		/// <summary>
		/// Dto funkcionalita před uložením 
		/// </summary>
		private GGintsesDto gintses_orig { get { return (GGintsesDto)this._dto_orig; } }

		#region Privátní konstatny obj.

		/// <summary>
		/// Název DB tabulky
		/// </summary>
		private static readonly string _TableName = "gintses";
		/// <summary>
		/// Názvy sloupců primary key 
		/// </summary>
		private static readonly string[] _PkColumn = new string[] { "sessid" };
		/// <summary>
		/// Názvy všech sloupců 
		/// </summary>
		private static readonly string[] _Column = new string[] { "sessid", "log_por_cislo", "ixs_lpc", "dat_zmena" };
		/// <summary>
		/// DB typy sloupců 
		/// </summary>
		private static readonly string[] _DbColumnType = new string[] { "INTEGER", "INTEGER", "CHAR(12)", "DATETIME YEAR TO FRACTION(3)" };
		/// <summary>
		/// DOT Typy proměnných 
		/// </summary>
		private static readonly string[] _ColumnType = new string[] { "GInt32", "GInt32", "GString", "GDateTime" };
		/// <summary>
		/// Velikost položky pro kontrolu a oříznutí dat 
		/// </summary>
		private static readonly int[] _ColumnSize = new int[] { 4, 4, 12, 3 };
		/// <summary>
		/// Povinností property 
		/// </summary>
		private static readonly bool[] _ColumnMandatory = new bool[] { true, false, false, true };

		#endregion


		#region IGDtoControler property

		/// <summary>
		/// IGDtoControler.TableName
		/// </summary>
		public string TableName { get { return _TableName; } }
		/// <summary>
		/// IGDtoControler.FKColumns
		/// <para>Pole názvů sloupců primary key.</para>
		/// <para>Pro jeden sloupec se vrací pole s 1 položkou.</para>
		/// </summary>
		public string[] PkColumns { get { return _PkColumn; } }
		/// <summary>
		/// IGDtoControler.Columns
		/// <para>Pole názvů všech sloupců v databázové tabulce.</para>
		/// <para>Pole je vždy min. s 1 položkou.</para>
		/// </summary>
		public string[] Columns { get { return _Column; } }
		/// <summary>
		/// IGDtoControler.DbColumnsType
		/// <para>Pole databázových typů všech sloupců v databázové tabulce.</para>
		/// <para>Pole je vždy min. s 1 položkou.</para>
		/// </summary>
		public string[] DbColumnsType { get { return _DbColumnType; } }
		/// <summary>
		/// IGDtoControler.ColumnsType
		/// <para>Pole .NET typů všech sloupců v databázové tabulce.</para>
		/// <para>Pole je vždy min. s 1 položkou.</para>
		/// </summary>
		public string[] ColumnsType { get { return _ColumnType; } }
		/// <summary>
		/// IGDtoControler.ColumnsSize
		/// <para>Pole šířek všech sloupců v databázové tabulce.</para>
		/// <para>Pole je vždy min. s 1 položkou.</para>
		/// </summary>
		public int[] ColumnsSize { get { return _ColumnSize; } }
		/// <summary>
		/// IGDtoControler.ColumnMandatory
		/// </summary>
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

		#endregion


		#region GGintses properties

		/// <summary>
		/// These sizes repeat _ColumnSize and have to change together with it; for the date column
		/// 3 matches FRACTION(3) and is not a byte width.
		/// </summary>
		public static class ColumnSize
		{
public static ushort sessid = 4;
public static ushort log_por_cislo = 4;
public static ushort ixs_lpc = 12;
public static ushort dat_zmena = 3;
		}


		/// <summary>
		/// Sloupec sessid
		/// </summary>
		public GInt32 sessid { 
			get { return gintses.sessid; }
			set { gintses.sessid = value; }
		}
		/// <summary>
		/// Sloupec log_por_cislo
		/// </summary>
		public GInt32 log_por_cislo { 
			get { return gintses.log_por_cislo; }
			set { gintses.log_por_cislo = value; }
		}
		/// <summary>
		/// Sloupec ixs_lpc
		/// </summary>
		public GString ixs_lpc { 
			get { return gintses.ixs_lpc; }
			set { gintses.ixs_lpc = value; }
		}
		/// <summary>
		/// Sloupec dat_zmena
		/// </summary>
		public GDateTime dat_zmena { 
			get { return gintses.dat_zmena; }
			set { gintses.dat_zmena = value; }
		}

		#endregion GGintses properties


		#region GGintses column index enum

		/// <summary>
		///  Pořadové číslo sloupce v tabulce
		/// </summary>
		public enum Column
		{
 			/// <summary> Pořadové číslo sloupce v tabulce sessid </summary>
sessid=0,
 			/// <summary> Pořadové číslo sloupce v tabulce log_por_cislo </summary>
log_por_cislo=1,
 			/// <summary> Pořadové číslo sloupce v tabulce ixs_lpc </summary>
ixs_lpc=2,
 			/// <summary> Pořadové číslo sloupce v tabulce dat_zmena </summary>
dat_zmena=3,
		}

		#endregion GGintses column index enum


		#region Override

		/// <summary>
		/// Nastavení hodnot PK objektu z textového řetězce při načtení dat.
		///	<para>
		///	Metoda vnitřně řeší několik situací:
		///	</para>
		///	<para>
		///	1) Řetězec obsahuje pouze hodnotu SXS_NULL,
		///	v takovém případě nedělá nic, protože objekt je v novém stavu inicializace
		///	(po buildu nebo delete) a vždy zůstane jako inicalizovaný.
		///	</para>
		///	<para>
		///	2) Lze narazit na situaci,že v textu postrádá PK při příchodu od klienta do serveru.
		///	Co v tomto stavu ? Necháme zpracovat dál, protože chybovou informaci
		///	musí dostat na klienta.
		///	</para>
		///	<para>
		///	3) Pro případ, že se jedná o objekt typem TypeReference nastavíme
		///	hodnoty nikoliv z PK ale z celé texové struktury. PK v tomto případě
		///	obsahuje jen část Ixs obj.
		///	</para>
		///	<para>
		///	4) Pokud se jedná o technolgicky o jednosloupou PK, nastavíme PK z celé textové
		///	struktury. Důvodem je to, že před timto příklad chci někde pracovat
		///	s objektem před uložním a není možné, aby něrktý například frw pracoval
		///	s textoví strukturou PK.
		///	</para>
		///	<para>
		///	5) Pro všechny ostatní případy (vícesloupcové PK) nastavím PK ze SXS objektu.
		///	</para>
		/// </summary>
		/// <param name="a_sxs">textový řetězec s hodnotami PK</param>
		protected override void SetSxsBase(
			string a_sxs
			)
		{
			// The loading of the key from the text is fully left to SetPkValuesFromSxs.
			this.SetPkValuesFromSxs(a_sxs);
		}


		/// <summary>
		/// Překrývaná metoda GAdmAppLogicDto.GetSxs()
		///	<para>
		///	- Metoda vrací celou textovou strukturu PK .Pokud je objekt typu Ixs
		///	vrací pouze část struktury až po znak |.
		///	Pokud se jedná o jednosloupovou primary key vrací textový řetězec bez databasového
		///	ukončovače v tomto případě znaku #
		///	</para>
		/// </summary>
		protected override string GetSxsBase()
		{
			string sxs_base = "";
	
			// For an Ixs-type object only the first key column is written, without the "#"
			// terminator.
			if(this.typ_obj.IsIxsType)
			{
				string column_name = this.PkColumns[0];

				IGDbType hodnota = this.GetValue(column_name);
				sxs_base += this.Sql.ToUnlString(hodnota);
			}
			else
			{
				// Each key value is followed by "#". Example: sessid 17 gives "17#" with this
				// one-column key.
				foreach(string column_name in this.PkColumns)
				{
					IGDbType hodnota = this.GetValue(column_name);
					sxs_base += this.Sql.ToUnlString(hodnota) + "#";
				}
			}
		
			return sxs_base;
		}


		/// <summary>
		/// Ořez hodnot
		///	<para>
		///	Metoda nextchá oříznout hodnoty sloupců slzder GString, zda se do nich vejdou.
		///	Pokud ne, oříznou se na maximjání možný řetězec.
		///	</para>
		/// </summary>
		public override void TrimValues()
		{
			// Only ixs_lpc is cut here, since it is the only GString column.
			this.ixs_lpc.DbTrim();

		}


		/// <summary>
		/// Truncate / oříznutí hodnot obj podle datových typů DB
		/// </summary>
		public override void TruncateValues(
		GDbTypeDictionary a_values
		)
		{

			for (int i = 0; i< this.Columns.Length; i++)
			{
				// A string column is cut only when its key is present, its value is not null and
				// is exactly GString, and the text exceeds _ColumnSize; the value is shortened in
				// place inside the dictionary. Other columns are left untouched.
				if(_ColumnType[i] == "GString"
					&& a_values.ContainsKey(this.Columns[i]) 
					&& a_values[this.Columns[i]] != null
					&& a_values[this.Columns[i]].GetType() == typeof(GString)
					&& ( _ColumnSize[i] < ((GString)	a_values[this.Columns[i]]).Value.Length)
					)
				{
					((GString)a_values[this.Columns[i]]).Value = ((GString)a_values[this.Columns[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}

		/// <summary>
		/// <para>Překrývaná metoda Adm.GAdmAppLogicDto.SetValues()</para>
		/// Nastavení více hodnot z dictionary do předaného DTO objektu.
		///	<para>
		///	Při implementovaní konkrétní třídy je nutné v překryté metodě zajistit volání
		///	metody z GAdmAppLogicDto.SetValues()  
		///	</para>
		///	<para>
		///	base.SetValues(a_dto, v_hodnoty, a_not_null_object, a_truncate);
		///	</para>
		/// </summary> 
		/// <param name="a_dto">Cílový DTO objekt se správným typem</param>
		/// <param name="v_hodnoty">Hodnoty k přenesení do objektu @a_dto </param>
		/// <param name="a_not_null_object">Při přenesení hodnoty neprovádět do objektu @a_dto </param>
		public override void SetValues(
				IGDto a_dto,
				GDbTypeDictionary v_hodnoty,
				bool a_not_null_object,
				bool a_truncate
				)
		{
			// Keys are taken from the dictionary, so a name that is not a column ends in the
			// exception thrown from SetValue.
			foreach(string val_name in v_hodnoty.Keys)
			{
				// With a_not_null_object set, null entries are skipped and the DTO keeps its
				// current value; without it, nulls are passed to SetValue.
				if (v_hodnoty[val_name] != null ||  a_not_null_object == false )
				{					
					this.SetValue(a_dto,val_name,v_hodnoty[val_name], a_truncate);
				}
			}
		}
	
		
		/// <summary>
		/// <para>Překrývaná metoda Adm.GAdmAppLogicDto.GetValues()</para>
		/// Získání hodnot z objektu do Dictionary.
		/// </summary> 
		/// <param name="a_dto">Zdrojový DTO objekt se správným typem</param>
		/// <returns>Slovník hodnot sloupců</returns>
		/// <param name="a_not_null_object">Nepřenášet hodnoty null</param>
		public override GDbTypeDictionary GetValues(
				IGDto a_dto,
				bool a_not_null_object
				)
		{
			GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
			
			// Values are collected in column order; a null value is left out only when
			// a_not_null_object is set.
			foreach(string val_name in this.Columns )
			{
				IGDbType ival =  this.GetValue(a_dto,val_name);
				
				if( ival != null ||  a_not_null_object == false )
				{

					v_hodnoty.Add(val_name, ival);
				}
			}

			
			return v_hodnoty;
		}

		/// <summary>
		/// <para>Překrývaná metoda Adm.GAdmAppLogicDto.SetValue()</para>
		/// Nastavení hodnoty z objektu do předaného Dto objektu.
		///	<para>
		///	Při implementovaní konkrétní třídy je nutné v překryté metodě zajistit volání
		///	metody z GAdmAppLogicDto.SetValue() a v případě návratu "false" provést
		///	vykolání metody z objektu.
		///	</para>
		///	<para>
		///	if (base.SetValueExt(a_val_name, a_value))
		///	return;
		///	</para>
		///	<para>
		///	V případě uložení hodnot do Dto objektu, který není objekt daného typu (DTO objekt)
		///	implementujte toto v overridni metodě.
		///	</para>
		/// </summary> 
		/// <param name="a_dto">Cílový Dto objekt</param>
		/// <param name="a_val_name">Název proměnné</param>
		/// <param name="a_value">Nastavovaná hodnota</param> 
		public override void SetValue(
			IGDto a_dto, 
			string a_val_name, 
			IGDbType a_value,
			bool a_truncate)
		{	
			bool val_ready = false;

			// The base handler is tried only when the target is this object's own DTO; for any
			// other DTO the switch below does the work.
			if(a_dto == this._dto)
			{
				val_ready = this.SetValueExt(a_val_name, a_value);
			}

			// A true result from SetValueExt means the base already stored the value and nothing
			// below runs.
			if( val_ready == false)
			{	
	
				/** pokud je a_dto jiného typu než je očekávaný typ DTO objektu 
					*  vyhodit chybu v aplikaci. */
				if(a_dto.GetType() != typeof(GGintsesDto))
				{
					throw new GArgumentException(
					String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", 
					"GGintses",
					typeof(GGintsesDto).ToString()
					));
				}

				/** pokud je nastavovaná hodnota a jedná se o string
					*  kontrolovat velikost hodnoty podle deklarované velikosti sloupce
					*  a oříznout data*/
				if(a_value != null && a_truncate)
				{
					for (int col_idx = 0; col_idx< this.Columns.Length; col_idx++)
					{
						// Only a GString bound for a GString column is cut; the value object is
						// changed in place, so the caller's instance is shortened too. Example:
						// "ABCDEFGHIJKLMNO" (15 chars) for ixs_lpc becomes "ABCDEFGHIJKL" (12).
						if(a_val_name == _Column[col_idx]
							&& _ColumnType[col_idx] == "GString"
							&& a_value.GetType() == typeof(GString)
							&& ( _ColumnSize[col_idx] < ((GString)	a_value).Value.Length )
							)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[col_idx]);
						}
					}
				}

				GGintsesDto dto = (GGintsesDto)a_dto;
				
				try
				{
					switch(a_val_name) 
					{
						case "sessid":
						// A database null is stored as the typed null of the column rather than as
						// a plain null reference.
						if(a_value is GDbTypeNull)
						{
							dto.sessid = GDbType.GetNull<GInt32>();
						}
						else
						{
							// A GInt16 cannot be cast straight to GInt32, so it is parsed into a
							// GInt32 first; any other type is cast directly and an unexpected type
							// fails the cast.
							if(a_value is GInt16)
							{
								dto.sessid = GInt32.Parse((GInt16)a_value);
							}
							else
							{
							   dto.sessid = (GInt32)a_value;
							}
						}
						break;

						case "log_por_cislo":
						if(a_value is GDbTypeNull)
						{
							dto.log_por_cislo = GDbType.GetNull<GInt32>();
						}
						else
						{
							if(a_value is GInt16)
							{
								dto.log_por_cislo = GInt32.Parse((GInt16)a_value);
							}
							else
							{
							   dto.log_por_cislo = (GInt32)a_value;
							}
						}
						break;

						case "ixs_lpc":
						if(a_value is GDbTypeNull)
						{
							dto.ixs_lpc = GDbType.GetNull<GString>();
						}
						else
						{
					
							dto.ixs_lpc = (GString)a_value;
						}
						break;

						case "dat_zmena":
						if(a_value is GDbTypeNull)
						{
							dto.dat_zmena = GDbType.GetNull<GDateTime>();
						}
						else
						{
							// A GDate is widened to GDateTime through DateTime; any other non-null
							// value has to be a GDateTime already.
							if(a_value is GDate)
							{
								dto.dat_zmena = new GDateTime((DateTime)((GDate)a_value));
							}
							else
							{
							   dto.dat_zmena = (GDateTime)a_value;
							}
						}
						break;

						default:
						throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",a_val_name, "GGintsesDto"));
						}
				}
				catch (Exception ex)
				{
					// Every failure inside the switch, including a wrong cast and the
					// NotImplementedException for an unknown name, is rethrown as
					// InvalidCastException with the column name; the original exception is kept as
					// the inner one.
					throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",a_val_name, "GGintsesDto"),ex);
				}			
			}
		}
	

		/// <summary>
		/// <para>Překrývaná metoda Adm.GAdmAppLogicDto.GetValue()</para>
		/// Nastavení hodnoty z objektu do předaného Dto objektu.
		///	<para>
		///	Při implementovaní konkrétní třídy je nutné v překryté metodě zajistit volání
		///	metody z ancestora a v případě návratu "null" provést
		///	vykolání metody z objektu.
		///	</para>
		///	<para>
		///	IGDbType d = base.GetValue(a_dto,a_val_name);
		///	if(d != null) return d;
		///	</para>
		/// </summary> 
		/// <param name="a_dto">Cílový Dto objekt</param>
		/// <param name="a_val_name">Název proměnné</param> 
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// As in SetValue, only an exact GGintsesDto is accepted.
			if(a_dto.GetType() != typeof(GGintsesDto))
			{
				throw new GArgumentException(
					String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", 
					"GGintses",
					typeof(GGintsesDto).ToString()
					));
			}
			GGintsesDto dto = (GGintsesDto)a_dto;
			IGDbType d = null;

			switch (a_val_name)
			{
				case "sessid":
				d = dto.sessid;
				break;

				case "log_por_cislo":
				d = dto.log_por_cislo;
				break;

				case "ixs_lpc":
				d = dto.ixs_lpc;
				break;

				case "dat_zmena":
				d = dto.dat_zmena;
				break;

			// An unknown column name fails here and is not returned as null.
			default:
				throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return d;
		}

		#endregion Overrid




		/// <summary>
		/// Constructor
		/// </summary>
		public GGintses()
			: base(
				new GGintsesDto()
				)
		{
			// The type code set here decides whether GetSxsBase builds the Ixs form of the key.
			this.typ_obj = GGincobjEnumShort.Gintses;
		}
	}
}
