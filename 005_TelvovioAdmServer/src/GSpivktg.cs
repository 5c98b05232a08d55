/*
 * Wraps one row of the vas spivktg table, which links a spisspi record (ixs_spi) to a ginckat
 * category (ktg_typ), in the shared DTO-based application-logic layer. Field values live in a
 * GSpivktgDto reached through the spivktg and spivktg_orig properties. Two extra display texts,
 * the spisspi name and the category text, are kept outside the DTO and are filled by DbLoad.
 * DbSave resolves the save mode, then applies defaults, computed audit values and validation
 * before inserting or updating. The static parallel column arrays drive generic truncation, key
 * building and the name-based SetValue and GetValue access.
 */
using System;
using System.Linq;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.Support.AdtEvaluationEngine;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
using Telvovio.Gin.Server;

namespace Telvovio.Adm.Server
{
   /// <summary>
   /// Implements IGDtoControler by exposing the static column metadata, and the GetValue and
   /// SetValue switches, over the typed DTO.
   /// </summary>
   public class GSpivktg : GAdmAppLogicDtoGen<GSpivktgDto>, IGDtoControler
   {
      /// <summary>
      /// Holds the spisspi name for ixs_spi; it is not a table column, so GetValues and the update
      /// path ignore it.
      /// </summary>
      private GString _ixs_spi_txt;

      private GString _ktg_typ_txt;


      /// <summary>
      /// The setter goes through SetValue by name rather than assigning the field, so the value is
      /// routed like any other named value; reads return the cached field directly.
      /// </summary>
      public GString ixs_spi_txt
      {
         get { return this._ixs_spi_txt; }
         set { this.SetValue("ixs_spi_txt", value); }
      }
      
      public GString ktg_typ_txt
      {
         get { return this._ktg_typ_txt; }
         set { this.SetValue("ktg_typ_txt", value); }
      }
      
      /// <summary>
      /// Every constructor ends in GSpivktgInit, so the object type and validation rules are
      /// present however the object is created.
      /// </summary>
      public GSpivktg() : base() { GSpivktgInit(); }
      public GSpivktg(GDatabase database) : base(database) { GSpivktgInit(); }
      public GSpivktg(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GSpivktgInit(); }
      void GSpivktgInit()
      {
         this.typ_obj = GGincobjEnumShort.Spivktg;
         // aktivita gets three rules: it must be a GGincaktEnumShort value, it must not be null,
         // and it must exist in gincakt. ixs_spi and zmenu_prov are likewise checked against their
         // lookup tables.
         this.ValidationRules.Add(nameof(ixs_spi), ValidatorActionAccess, GGincobjEnumShort.Spisspi);
         this.ValidationRules.Add(nameof(aktivita), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
         this.ValidationRules.Add(nameof(aktivita), ValidatorNotNull);
         this.ValidationRules.Add(nameof(dat_zmena), ValidatorNotNull);
         this.ValidationRules.Add(nameof(zmenu_prov), ValidatorNotNull);
         this.ValidationRules.Add(nameof(ixs_spi), ValidatorIsInDb, "spisspi", "ixs_spi");
         this.ValidationRules.Add(nameof(ktg_typ), ValidatorIsInDb, "ginckat", "ktg_typ");
         this.ValidationRules.Add(nameof(aktivita), ValidatorIsInDb, "gincakt", "aktivita");
         this.ValidationRules.Add(nameof(zmenu_prov), ValidatorIsInDb, "ginszmp", "ixs_zmp");
      }


      /// <summary>
      /// The base load fills the DTO first; the two text lookups depend on the ixs_spi and ktg_typ
      /// values just loaded.
      /// </summary>
      public override void DbLoad()
      {
         base.DbLoad();
         this._ixs_spi_txt = this.DbLoad_spisspi();
         this._ktg_typ_txt = this.DbLoad_ginckat();
      }


      /// <summary>
      /// Trims the string keys before anything else, so the existence test and the key lookups
      /// compare trimmed values.
      /// </summary>
      public override void DbSave(GRezimObjEnum a_rezim)
      {
         this.Rezim = a_rezim;
         this.TrimValues();

         // A plain save becomes an insert when no row with the current key exists, otherwise an
         // update. The update branch then tests existence a second time.
         if (this.Rezim == GRezimObjEnum.save)
         {
            if (this.DbTestExists() == false)
               this.Rezim = GRezimObjEnum.insert;
            else
               this.Rezim = GRezimObjEnum.update;
         }

         bool v_insert = false;
         if (this.Rezim == GRezimObjEnum.insert)
         {
            v_insert = true;

            this.SetDefaultValue();
            this.SetComputeValue(v_insert);
            this.CheckValue(v_insert);
            this.DbInsert();
         }
         else
         {
            // An explicit update of a missing row fails with GAppDataException, which carries the
            // sxs key and the key column names.
            if (this.DbTestExists() == false)
               throw new GAppDataException(33000449, 21300029, this.GetSxs(), string.Join(",", this.PkColumns));

            // Loading the original row matters for DbSave_ginhobj, which falls back to the
            // original aktivita when the current DTO has none.
            this.DbLoadOrig();

            this.SetComputeValue(v_insert);
            this.CheckValue(v_insert);
            this.DbUpdate();
         }

         // Runs after both insert and update, with v_insert telling the callee which one happened.
         this.DbSave_ginhobj(v_insert);
      }


      /// <summary>
      /// Returns true only for the two text names, which tells SetValue that the name was consumed
      /// and must not reach the DTO switch. A GDbTypeNull becomes GString.Null, and any type other
      /// than GString throws GNotImplementedException.
      /// </summary>
      public override Boolean SetValueExt(string a_var_name, IGDbType a_value)
      {
         bool v_used = false;

         if (a_var_name == "ixs_spi_txt")
         {
            if (a_value is GDbTypeNull)
               this._ixs_spi_txt = GString.Null;
            else if (a_value is GString)
               this._ixs_spi_txt = (GString)a_value;
            else
               throw new GNotImplementedException(33000446, 21300152, a_value.GetType().ToString());

            v_used = true;
         }
         
         if (a_var_name == "ktg_typ_txt")
         {
            if (a_value is GDbTypeNull)
               this._ktg_typ_txt = GString.Null;
            else if (a_value is GString)
               this._ktg_typ_txt = (GString)a_value;
            else
               throw new GNotImplementedException(33000447, 21300152, a_value.GetType().ToString());

            v_used = true;
         }
         
         return v_used;
      }


      /// <summary>
      /// Adds both text values to the dictionary the caller passes in, overwriting any existing
      /// keys, and returns that same dictionary.
      /// </summary>
      public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
      {
         this.GetValueExt("ixs_spi_txt", out IGDbType var_ixs_spi_txt);  values.Set("ixs_spi_txt", var_ixs_spi_txt);
         this.GetValueExt("ktg_typ_txt", out IGDbType var_ktg_typ_txt);  values.Set("ktg_typ_txt", var_ktg_typ_txt);

         return values;
      }


      public override Boolean GetValueExt(string a_var_name, out IGDbType a_value)
      {
         a_value = null;
         
         if (a_var_name == "ixs_spi_txt")
         {
            a_value = this.ixs_spi_txt;
            return true;
         }
         
         if (a_var_name == "ktg_typ_txt")
         {
            a_value = this.ktg_typ_txt;
            return true;
         }
         
         return false;
      }


      /// <summary>
      /// Called only on insert. An unset aktivita becomes Aktivni, so a new row always passes the
      /// aktivita not-null rule unless the caller sets it to null afterwards.
      /// </summary>
      public override void SetDefaultValue()
      {
         if (this.aktivita.HasValue() == false)
            this.aktivita = GGincaktEnumShort.Aktivni;
      }

      /// <summary>
      /// Runs on both insert and update and overwrites any caller-supplied dat_zmena and zmenu_prov
      /// with the current time and the session's IxsZmp.
      /// </summary>
      public override void SetComputeValue(bool a_insert)
      {
         this.dat_zmena = new GDateTimeCurrent();
         this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
      }

      /// <summary>
      /// Base validation runs first; the column rules then check a dictionary built from the
      /// current DTO.
      /// </summary>
      public override void CheckValue(bool a_insert)
      {
         base.TryValidate(a_insert);
         this.ValidationRules.Validate(a_insert, this.spivktg.ToGDbTypeDictionary());
      }



      public override void DbSave_ginhobj(bool a_insert)
      {
        // The history record is written only when the server context's minimum database-version
        // test passes; otherwise the save skips it.
        if (this.ServerContext.TestMinDbVersion(390, 04, 013, 390, 05, 2))
         {
            GGinhobj o_ginhobj = new GGinhobj();
            string a_oc_nazev = string.Format("{0} x {1}", this.DbLoad_spisspi(), this.DbLoad_ginckat());
            // On update, the DTO may lack aktivita, and the value then comes from the original row
            // loaded by DbLoadOrig.
            GInt16 a_aktivita = this.spivktg.aktivita ?? this.spivktg_orig.aktivita;
            base.DbSave_ginhobj(a_insert, (short)a_aktivita, a_oc_nazev);
         }

      }


      
      /// <summary>
      /// Returns an empty GString when ixs_spi is null or empty; otherwise DbSelect binds :ixs_spi
      /// from the DTO and writes the selected nazev into v_val.
      /// </summary>
      GString DbLoad_spisspi()
      {
         GString v_val = new GString("");

         if (this.ixs_spi.IsNullOrEmpty == false)
            base.Sql.DbSelect(33000444, @"SELECT nazev FROM vas.spisspi WHERE ixs_spi = :ixs_spi", this.spivktg, new { nazev = v_val });

         return v_val;
      }
      
      GString DbLoad_ginckat()
      {
         GString v_val = new GString("");

         if (this.ktg_typ.HasNullOrEmptyValue() == false)
            base.Sql.DbSelect(33000445, @"SELECT ktg_typ_txt FROM vas.ginckat WHERE ktg_typ = :ktg_typ", this.spivktg, new { ktg_typ_txt = v_val });

         return v_val;
      }
      

      /// <summary>
      /// Casts the base DTO to the concrete type; SetValue and GetValue reject any other DTO type
      /// before casting.
      /// </summary>
      private GSpivktgDto spivktg { get { return (GSpivktgDto)_dto; } } 

      private GSpivktgDto spivktg_orig { get { return (GSpivktgDto)_dto_orig; } } 


     
      public string TableName { get { return _TableName; } }

      public string[] PkColumns { get { return _PkColumn; } }

      public string[] Columns { get { return _Column; } }

      public string[] DbColumnsType { get { return _DbColumnType; } }

      public string[] ColumnsType { get { return _ColumnType; } }

      public int[] ColumnsSize { get { return _ColumnSize; } }

      public bool[] ColumnMandatory { get { return _ColumnMandatory; } }


      /// <summary>
      /// Each value is the index of that column in the parallel static arrays, such as _Column,
      /// _ColumnType and _ColumnSize, so the enum order and the array order must match.
      /// </summary>
      public enum Column : int
      {
         ixs_spi = 0,

         ktg_typ = 1,

         aktivita = 2,

         dat_zmena = 3,

         zmenu_prov = 4,

      };



      /// <summary>
      /// Repeats the values of _ColumnSize per column name; TruncateValues and SetValue read the
      /// array, so both must be kept equal.
      /// </summary>
      public static class ColumnSize
      {
         public static ushort ixs_spi = 12;

         public static ushort ktg_typ = 2;

         public static ushort aktivita = 2;

         public static ushort dat_zmena = 3;

         public static ushort zmenu_prov = 12;

      };


      public GString ixs_spi { get { return this.spivktg.ixs_spi; } set { this.spivktg.ixs_spi = value; } } 

      public GInt16 ktg_typ { get { return this.spivktg.ktg_typ; } set { this.spivktg.ktg_typ = value; } } 

      public GInt16 aktivita { get { return this.spivktg.aktivita; } set { this.spivktg.aktivita = value; } } 

      public GDateTime dat_zmena { get { return this.spivktg.dat_zmena; } set { this.spivktg.dat_zmena = value; } } 

      public GString zmenu_prov { get { return this.spivktg.zmenu_prov; } set { this.spivktg.zmenu_prov = value; } } 



      protected override void SetSxsBase(string a_sxs)
      {
         this.SetPkValuesFromSxs(a_sxs);
      }
      protected override String GetSxsBase()
      {
         string v_sxs = "";
         // An ixs-type object uses only the first key column without a separator; otherwise each
         // key value is followed by '#', so the two keys here give two '#'-terminated parts.
         if (this.typ_obj.IsIxsType == true)
         {
            string s_col = this.PkColumns[0];
            IGDbType o_t = this.GetValue(s_col);
            v_sxs += this.Sql.ToUnlString(o_t);
         }
         else
         {
            foreach (string s_col in this.PkColumns)
            {
               IGDbType o_t = this.GetValue(s_col);
               v_sxs += this.Sql.ToUnlString(o_t) + "#";
            }
         }

         return v_sxs;
      }


      /// <summary>
      /// Only the two CHAR(12) columns are trimmed; the numeric and date columns are left as they
      /// are.
      /// </summary>
      public override void TrimValues()
      {
         GSpivktgDto c_obj = (GSpivktgDto)this._dto;
         c_obj.ixs_spi.DbTrim();
         c_obj.zmenu_prov.DbTrim();
      }

      /// <summary>
      /// Walks the columns by index and truncates, in place, each GString value longer than the
      /// column size. For example, a 15-character ixs_spi keeps its first 12 characters. Missing
      /// keys, null entries and non-GString values are left untouched.
      /// </summary>
      public override void TruncateValues(GDbTypeDictionary a_values)
      {
         string t;
         int i;
         int j;

         for (j = 0; j < this.Columns.Length; j++)
         {
            t = _ColumnType[j];
            if (t == "GString")
            {

               if (a_values.ContainsKey(_Column[j])
                   && a_values[_Column[j]] != null
                   && a_values[_Column[j]].IsNull == false
                   && typeof(GString) == a_values[_Column[j]].GetType()
                   && ((GString)a_values[_Column[j]]).IsNull == false
                   && _ColumnSize[j] < ((GString)a_values[_Column[j]]).Value.Length)
               {
                  i = _ColumnSize[j];
                  ((GString)a_values[_Column[j]]).Value = ((GString)a_values[_Column[j]]).Value.Substring(0, i);
               }
            }
         }

      }


      public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
      {
         //... !(A && B) === (!A || !B) === (A => !B)    ...          
         foreach (string s in v_hodnoty.Keys)
            if (!(v_hodnoty[s] == null && a_not_null_object == true))
               SetValue(a_dto, s, v_hodnoty[s], a_truncate);
      }

      /// <summary>
      /// Reads only the five table columns, in _Column order; the text fields come from
      /// GetValuesExt. Null values are omitted when a_not_null_object is true.
      /// </summary>
      public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
      {
         GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();

         foreach (string s_col in this.Columns)
         {
            IGDbType o = GetValue(a_dto, s_col);
            if (!(o == null && a_not_null_object == true))
               v_hodnoty.Add(s_col, o);
         }

         return v_hodnoty;
      }

      public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
      {
         bool od = false;
         // The text fields are tried only when writing this object's own DTO; a foreign DTO goes
         // straight to the type check.
         if(a_dto == this._dto)
            od = SetValueExt(a_val_name, a_value);
         
         if (od == false)
         {
            if (a_dto.GetType() != typeof(GSpivktgDto))
            {
               GArgumentException n_e = new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSpivktg", typeof(GSpivktgDto).ToString()));
               throw n_e;
            }


            #region Oříznutí hodnot na jejich maximální možnou délku
            // Truncation runs only when asked and only for a non-null GString whose name matches a
            // GString column, using that column's size from _ColumnSize.
            if (a_value != null && a_value.IsNull == false && a_truncate == true)
            {
               int j;

               for (j = 0; j < this.Columns.Length; j++)
                  if (a_val_name == _Column[j])
                  {
                     if (_ColumnType[j] == "GString"
                         && typeof(GString) == a_value.GetType()
                         && ((GString)a_value).IsNull == false
                         && _ColumnSize[j] < ((GString)a_value).Value.Length)
                     {
                        ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[j]);
                     }
                  }
            }
            #endregion Oříznutí hodnot na jejich maximální možnou délku
            

            GSpivktgDto o_dto = (GSpivktgDto)a_dto;
            try
            {
               switch (a_val_name)
               {  
                  case "ixs_spi": // GString
                     if (a_value is GDbTypeNull)
                        o_dto.ixs_spi = GDbType.GetNull<GString>();
                     else
                        o_dto.ixs_spi = (GString)a_value;
                     break;


                  // A GInt16 is stored as it is; any other non-null type, such as a GString
                  // holding digits, is passed to GInt16Converter, and a failed conversion ends up
                  // in the catch below.
                  case "ktg_typ": // GInt16
                     if (a_value is GDbTypeNull)
                        o_dto.ktg_typ = GDbType.GetNull<GInt16>();
                     else
                        if (a_value is GInt16)
                        o_dto.ktg_typ = (GInt16)a_value;
                     // pokusím se konvertovat číselné hodnoty, které přicházejí v GString objektu
                     else
                     {
                        GInt16Converter o_converter = new GInt16Converter();
                        o_dto.ktg_typ = ((GInt16)(o_converter.ConvertFrom(a_value)));
                     }
                     break;


                  case "aktivita": // GInt16
                     if (a_value is GDbTypeNull)
                        o_dto.aktivita = GDbType.GetNull<GInt16>();
                     else
                        if (a_value is GInt16)
                        o_dto.aktivita = (GInt16)a_value;
                     // pokusím se konvertovat číselné hodnoty, které přicházejí v GString objektu
                     else
                     {
                        GInt16Converter o_converter = new GInt16Converter();
                        o_dto.aktivita = ((GInt16)(o_converter.ConvertFrom(a_value)));
                     }
                     break;


                  // A GDate is widened to GDateTime; any other non-null value is cast directly,
                  // and a cast failure is caught below.
                  case "dat_zmena": // GDateTime
                     if (a_value is GDbTypeNull)
                        o_dto.dat_zmena = GDbType.GetNull<GDateTime>();
                     else
                        if(a_value is GDate)
                        o_dto.dat_zmena = new GDateTime((DateTime)((GDate)a_value));
                     else
                        o_dto.dat_zmena = (GDateTime)a_value;
                     break;


                  case "zmenu_prov": // GString
                     if (a_value is GDbTypeNull)
                        o_dto.zmenu_prov = GDbType.GetNull<GString>();
                     else
                        o_dto.zmenu_prov = (GString)a_value;
                     break;


                  // This exception is also caught below, so an unknown name reaches the caller as
                  // an InvalidCastException that wraps it.
                  default:
                     throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSpivktgDto"));
               }
            }
            catch (Exception e)
            {
               // Wraps every failure in the switch, including failed casts and conversions, and
               // keeps the original exception as the inner exception.
               throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSpivktgDto"), e);
            }
         }
      }

      /// <summary>
      /// Unlike SetValue, this does not consult the text fields, so asking for ixs_spi_txt here
      /// throws InvalidOperationException; GetValueExt serves those names.
      /// </summary>
      public override IGDbType GetValue(IGDto a_dto, string a_val_name)
      {
         if (a_dto.GetType() != typeof(GSpivktgDto))
         {
            GArgumentException n_e = new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSpivktg", typeof(GSpivktgDto).ToString()));
            throw n_e;
         }

         GSpivktgDto o_dto = (GSpivktgDto)a_dto;
         IGDbType n_value = null;

         switch (a_val_name)
         {
            case "ixs_spi": // GString
               n_value = o_dto.ixs_spi;
               break;

            case "ktg_typ": // GInt16
               n_value = o_dto.ktg_typ;
               break;

            case "aktivita": // GInt16
               n_value = o_dto.aktivita;
               break;

            case "dat_zmena": // GDateTime
               n_value = o_dto.dat_zmena;
               break;

            case "zmenu_prov": // GString
               n_value = o_dto.zmenu_prov;
               break;


            default:
               throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
         }

         return n_value;
      }


      /// <summary>
      /// The table name without the vas schema prefix used in the lookup queries.
      /// </summary>
      static readonly string _TableName = "spivktg";

      /// <summary>
      /// The composite key is ixs_spi plus ktg_typ; GetSxsBase and the update error message both
      /// iterate this array.
      /// </summary>
      static readonly string[] _PkColumn = new string[] {
         "ixs_spi",

         "ktg_typ"
      };

      /// <summary>
      /// Index order matches the Column enum and every other static array below.
      /// </summary>
      static readonly string[] _Column = new string[] {
         "ixs_spi",

         "ktg_typ",

         "aktivita",

         "dat_zmena",

         "zmenu_prov"
      };

      static readonly string[] _DbColumnType = new string[] {
         "CHAR(12)",

         "SMALLINT",

         "SMALLINT",

         "DATETIME YEAR TO FRACTION(3)",

         "CHAR(12)"
      };

      static readonly string[] _ColumnType = new string[] {
         "GString",

         "GInt16",

         "GInt16",

         "GDateTime",

         "GString"
      };

      /// <summary>
      /// GString lengths are compared with these values during truncation; for GString columns they
      /// match the CHAR sizes in _DbColumnType.
      /// </summary>
      static readonly int[] _ColumnSize = new int[] {
         12,

         2,

         2,

         3,

         12
      };

      /// <summary>
      /// Each of the five columns is marked mandatory, which agrees with the key and not-null
      /// validation rules set in GSpivktgInit.
      /// </summary>
      static readonly bool[] _ColumnMandatory = new bool[] {
         true,

         true,

         true,

         true,

         true
      };
   }
}
