/*
 * Maps one wflvsfu row onto the GWflvsfuDto held by the base class. Parallel static arrays
 * describe the columns in one shared order: names, database types, value types, sizes and
 * mandatory flags. Typed properties forward to the DTO, while GetValue and SetValue switch on a
 * column name so callers can read or write fields by string. SetValue first offers a name to
 * SetValueExt when the target is the object's own DTO, then optionally truncates strings to column
 * size and converts date and integer types before storing. GetSxsBase joins primary-key values
 * into one key string, and SetSxsBase passes such a string to SetPkValuesFromSxs.
 */
using Telvovio.Gin.Server;
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin;
using Telvovio.Gin.Interface;
//using Telvovio.Int.Server; // namespace declared by no part
using Telvovio.Support.EvaluationEngine;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
using Telvovio.Adm.Server;

namespace Telvovio.Adm.Server
{
   public partial class GWflvsfu : GAdmAppLogicDto, IGDtoControler
   {
      #region GENERATED CONSTANTS AND ENUMS

      /// <summary>
      /// Members follow the same order as _Column, so a member's numeric value matches the index of
      /// its column in every static array.
      /// </summary>
      public enum Column
      {
         ixs_fun,
         ixs_sro,
         dat_od, 
         dat_do, 
         aktivita, 
         dat_zmena, 
         zmenu_prov,
         priorita, 
      };

      /// <summary>
      /// These values repeat _ColumnSize but are separate fields; TruncateValues and SetValue read
      /// only _ColumnSize, so changing a value here does not change truncation.
      /// </summary>
      public static class ColumnSize
      {
         public static UInt16 ixs_fun = 12;
         public static UInt16 ixs_sro = 12;
         public static UInt16 dat_od = 0;
         public static UInt16 dat_do = 0;
         public static UInt16 aktivita = 2;
         public static UInt16 dat_zmena = 3;
         public static UInt16 zmenu_prov = 12;
         public static UInt16 priorita = 2;
      }
      #endregion

      #region GENERATED STATIC DATA OBJECTS

      private static readonly string _TableName = @"wflvsfu";
      public string TableName { get { return _TableName; } }

      /// <summary>
      /// Key columns in the order GetSxsBase concatenates them; for an Ixs-type object only the
      /// first entry, ixs_fun, goes into the key string.
      /// </summary>
      private static readonly string[] _PkColumn = { "ixs_fun", "ixs_sro", "dat_od" };
      public string[] PkColumns { get { return _PkColumn; } }

      /// <summary>
      /// Index-aligned with _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory;
      /// TruncateValues and SetValue look up type and size by the same index i, so a new column
      /// needs an entry at the same position in every array.
      /// </summary>
      private static readonly string[] _Column = { "ixs_fun", "ixs_sro", "dat_od", "dat_do", "aktivita", "dat_zmena", "zmenu_prov", "priorita" }; 
      public string[] Columns { get { return _Column; } }
      
      private static readonly string[] _DbColumnType = { "CHAR(12)", "CHAR(12)", "DATE", "DATE", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT" };
      public string[] DbColumnsType { get { return _DbColumnType; } }

      private static readonly string[] _ColumnType = { "GString", "GString", "GDate", "GDate", "GInt16", "GDateTime", "GString", "GInt16" }; 
      public string[] ColumnsType { get { return _ColumnType; } }
      
      /// <summary>
      /// For GString columns this is the maximum number of characters kept by truncation, so a
      /// 15-character ixs_fun is cut to its first 12; sizes of non-string columns are not used by
      /// truncation here.
      /// </summary>
      private static readonly int[] _ColumnSize = { 12, 12, 0, 0, 2, 3, 12, 2 };
      public int[] ColumnsSize { get { return _ColumnSize; } }

      private static readonly bool[] _ColumnMandatory = { true, true, true, true, true, true, true, true };
      public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
      #endregion

      #region ADM GENERATED COLUMNS

      /// <summary>
      /// Each property reads and writes the field on the DTO that wflvsfu returns, so it reflects
      /// whatever _dto currently holds.
      /// </summary>
      public GString ixs_fun { 
        get { return wflvsfu.ixs_fun; } 
        set { wflvsfu.ixs_fun = value; } }
      public GString ixs_sro { 
        get { return wflvsfu.ixs_sro; } 
        set { wflvsfu.ixs_sro = value; } }
      public GDate dat_od { 
        get { return wflvsfu.dat_od; } 
        set { wflvsfu.dat_od = value; } }
      public GDate dat_do { 
        get { return wflvsfu.dat_do; } 
        set { wflvsfu.dat_do = value; } }
      public GInt16 aktivita { 
        get { return wflvsfu.aktivita; } 
        set { wflvsfu.aktivita = value; } }
      public GDateTime dat_zmena { 
        get { return wflvsfu.dat_zmena; } 
        set { wflvsfu.dat_zmena = value; } }
      public GString zmenu_prov { 
        get { return wflvsfu.zmenu_prov; } 
        set { wflvsfu.zmenu_prov = value; } }
      public GInt16 priorita { 
        get { return wflvsfu.priorita; } 
        set { wflvsfu.priorita = value; } }
      #endregion

      #region GENERATED PROPERTIES

      /// <summary>
      /// Casts the base _dto on every access; if _dto is not a GWflvsfuDto the cast throws
      /// InvalidCastException.
      /// </summary>
      private Telvovio.Adm.Interface.GWflvsfuDto wflvsfu
      {
         get { return (GWflvsfuDto)_dto; }
      }

      /// <summary>
      /// Same view over _dto_orig; DbSave_ginhobj falls back to its aktivita when the current value
      /// is null.
      /// </summary>
      private Telvovio.Adm.Interface.GWflvsfuDto wflvsfu_orig
      {
         get { return (GWflvsfuDto)_dto_orig; }
      }

      #endregion

      #region INTERFACE FUNCTIONS

      protected override void SetSxsBase(string a_sxs)
      {
         this.SetPkValuesFromSxs(a_sxs);
      }

      protected override string GetSxsBase()
      {
         string GetSxsBase = "";
         // An Ixs-type object uses only the first key value with no separator; otherwise each key
         // value is followed by '#', so key parts F, S and D give "F#S#D#", each part formatted by
         // Sql.ToUnlString.
         if (typ_obj.IsIxsType)
         {
             string pk_val = PkColumns[0];
             IGDbType pk_data = GetValue(pk_val);
             GetSxsBase += Sql.ToUnlString(pk_data);
         }
         else
         {
             foreach (string pk_val in PkColumns)
             {
                 IGDbType pk_data = GetValue(pk_val);
                 GetSxsBase += Sql.ToUnlString(pk_data) + "#";
             }
         }

         return GetSxsBase;
      }

      /// <summary>
      /// Only the three GString columns are trimmed; DbSave calls this before checking existence,
      /// so the lookup uses trimmed key values.
      /// </summary>
      public override void TrimValues()
      {
         GWflvsfuDto dto = (GWflvsfuDto)_dto;
         dto.ixs_fun.DbTrim();
         dto.ixs_sro.DbTrim();
         dto.zmenu_prov.DbTrim();

      }

      public override void TruncateValues(GDbTypeDictionary a_values)
      {
         for (int i = 0; i < Columns.Length; i++)
         {
            // A value is shortened only if its column is GString, the key is present, the entry is
            // exactly of type GString, not DB-null and longer than the column size; the GString
            // object in the dictionary is changed in place.
            if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && a_values[_Column[i]].GetType() == typeof(GString) && !(((GString)a_values[_Column[i]]).IsNull) && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
            {
               ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
            }
         }
      }

      /// <summary>
      /// With a_not_null_object true, keys whose entry is a null reference are skipped; otherwise
      /// every key, null or not, is passed on to SetValue.
      /// </summary>
      public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
      {
         foreach (string key in v_hodnoty.Keys)
         {
            if ((v_hodnoty[key] != null) || !a_not_null_object)
            {
               SetValue(a_dto, key, v_hodnoty[key], a_truncate);
            }
         }
      }

      /// <summary>
      /// Walks Columns in order, so the result holds at most the eight table columns; ixs_fun_txt
      /// and ixs_sro_txt are added separately by GetValuesExt.
      /// </summary>
      public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
      {
         GDbTypeDictionary return_values = new GDbTypeDictionary();

         foreach (string key in Columns)
         {
            IGDbType value = this.GetValue(a_dto, key);
            if (value != null || !a_not_null_object)
            {
               return_values.Add(key, value);
            }
         }

         return return_values;
      }

      public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
      {
         bool okey = false;

         // SetValueExt is tried only when a_dto is this object's own DTO by reference; for any
         // other DTO, names such as ixs_fun_txt reach the switch default and throw.
         if (a_dto == _dto)
         {
            //Zkusi se nastavit pozadovana hodnota pres rozsiruji fci SetValueExt
            okey = SetValueExt(a_val_name, a_value);
         }

         if (!okey)
         {
            if (a_dto.GetType() != typeof(GWflvsfuDto))
            {
               throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", @"GWflvsfu", typeof(GWflvsfuDto).ToString()));
            }

            // Truncation shortens the caller's GString object in place, so the caller sees the
            // shortened value too.
            if (a_value != null && a_truncate)
            {
               for (int i = 0; i < Columns.Length; i++)
               {
                  if (a_val_name == _Column[i]) {
                     if (_ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !(a_value.IsNull) && _ColumnSize[i] < ((GString)a_value).Value.Length)
                     {
                        ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                     }
                  }
               }
            }

            GWflvsfuDto dto = (GWflvsfuDto)a_dto;

            // Any exception from the switch, including invalid casts and the
            // NotImplementedException from the default branch, is rethrown as InvalidCastException
            // with the original as inner exception.
            try
            {
               switch (a_val_name)
               {
                   case @"ixs_fun":
                      {
                         if (a_value is GDbTypeNull) dto.ixs_fun = GDbType.GetNull<GString>();
                         else dto.ixs_fun = (GString)a_value;
                         break;
                      }
                  case @"ixs_sro":
                      {
                         if (a_value is GDbTypeNull) dto.ixs_sro = GDbType.GetNull<GString>();
                         else dto.ixs_sro = (GString)a_value;
                         break;
                      }
                  case @"dat_od":
                      {
                         // A GDateTime is accepted for a date column and converted through
                         // DateTime to GDate.
                         if (a_value is GDbTypeNull) dto.dat_od = GDbType.GetNull<GDate>();
                         else if(a_value is GDateTime) dto.dat_od = new GDate((DateTime)((GDateTime)a_value));
                         else dto.dat_od = (GDate)a_value;
                         break;
                      }
                  case @"dat_do":
                      {
                         if (a_value is GDbTypeNull) dto.dat_do = GDbType.GetNull<GDate>();
                         else if (a_value is GDateTime) dto.dat_do = new GDate((DateTime)((GDateTime)a_value));
                         else dto.dat_do = (GDate)a_value;
                         break;
                      }
                  case @"aktivita":
                      {
                         // A GInt32 is narrowed through GInt16.Parse; if that throws, the catch
                         // below wraps it.
                         if (a_value is GDbTypeNull) dto.aktivita = GDbType.GetNull<GInt16>();
                         else if(a_value is GInt32) dto.aktivita = GInt16.Parse((GInt32)a_value);
                         else dto.aktivita = (GInt16)a_value;
                         break;
                      }
                  case @"dat_zmena":
                      {
                         // The reverse direction of the date columns: a GDate is widened to
                         // GDateTime for this column.
                         if (a_value is GDbTypeNull) dto.dat_zmena = GDbType.GetNull<GDateTime>();
                         else if (a_value is GDate) dto.dat_zmena = new GDateTime((DateTime)((GDate)a_value));
                         else dto.dat_zmena = (GDateTime)a_value;
                         break;
                      }
                  case @"zmenu_prov":
                      {
                         if (a_value is GDbTypeNull) dto.zmenu_prov = GDbType.GetNull<GString>();
                         else dto.zmenu_prov = (GString)a_value;
                         break;
                      }
                  case @"priorita":
                      {
                         if (a_value is GDbTypeNull) dto.priorita = GDbType.GetNull<GInt16>();
                         else if (a_value is GInt32) dto.priorita = GInt16.Parse((GInt32)a_value);
                         else dto.priorita = (GInt16)a_value;
                         break;
                      }
                  default:
                     throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, @"GWflvsfuDto"));
               }
            }
            catch (Exception e)
            {
               throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, @"GWflvsfuDto"), e);
            }
         }
      }

      public override IGDbType GetValue(IGDto a_dto, string a_val_name)
      {
         // The type check is exact, so a subclass of GWflvsfuDto is rejected; unlike SetValue
         // there is no SetValueExt lookup, and an unknown name throws InvalidOperationException
         // without wrapping.
         if (a_dto.GetType() != typeof(GWflvsfuDto))
         {
            throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", @"GWflvsfu", typeof(GWflvsfuDto).ToString()));
         }

         GWflvsfuDto dto = (GWflvsfuDto)a_dto;
         IGDbType GetValue = null;

         switch (a_val_name)
         {
            case @"ixs_fun":
               GetValue = dto.ixs_fun;
               break;
            case @"ixs_sro":
               GetValue = dto.ixs_sro;
               break;
            case @"dat_od":
               GetValue = dto.dat_od;
               break;
            case @"dat_do":
               GetValue = dto.dat_do;
               break;
            case @"aktivita":
               GetValue = dto.aktivita;
               break;
            case @"dat_zmena":
               GetValue = dto.dat_zmena;
               break;
            case @"zmenu_prov":
               GetValue = dto.zmenu_prov;
               break;
            case @"priorita":
               GetValue = dto.priorita;
               break;

            default:
               throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
         }

         return GetValue;
      }
      #endregion
   }
}
