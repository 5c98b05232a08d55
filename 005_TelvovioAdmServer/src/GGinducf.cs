/*
 * Maps rows of the "ginducf" table onto a DTO object held by the base class and converts values
 * between that DTO and name-keyed value dictionaries. Static parallel arrays describe the twenty
 * columns (name, database type, value type, size, mandatory flag) in one shared order, and typed
 * properties forward each column to the DTO. SetValue and GetValue dispatch on the column name,
 * and SetValues and GetValues loop over a dictionary or the column list and call them once per
 * column. String values can be cut to their column size, either one at a time in SetValue or for a
 * whole dictionary in TruncateValues. The object's key string is built from the primary key
 * columns in GetSxsBase.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Server;

using Telvovio.Ginis.DbModel;
using Telvovio.Support.AdtScriptEngine;

using Interface_PrgObj = Telvovio.Adm.Interface.GGinducfDto;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;

namespace Telvovio.Adm.Server
{
   /// <summary>
   /// Logic object for one ginducf row; the column data lives in the DTO passed to the base
   /// constructor, and this class only describes and reads or writes it.
   /// </summary>
   public class GGinducf : GAdmAppLogicDto, IGDtoControler
   {
      /// <summary>
      /// Each instance owns a fresh, empty DTO, so property access works straight after
      /// construction without loading anything first.
      /// </summary>
      public GGinducf()
         : base(new Interface_PrgObj())
      {
         // The object type set here decides through IsIxsType which key format GetSxsBase builds.
         base.typ_obj = GGincobjEnumShort.Ginducf;
      }

      #region ######################################################## SQLVARS ######################################################     
      #region T_VAR DTO OBJECT

      /// <summary>
      /// Typed view of the base class's _dto; the cast throws InvalidCastException if the base ever
      /// holds a DTO of another type.
      /// </summary>
      Interface_PrgObj ginducf
      {
         // A plain cast with no copy, so writes through this property change the shared _dto
         // itself.
         get { return (Interface_PrgObj)_dto; }
      }

      /// <summary>
      /// Typed view of the base class's _dto_orig, cast the same way as ginducf.
      /// </summary>
      Interface_PrgObj ginducf_orig
      {
         // Plain cast of _dto_orig, so it refers to the same object the base holds and is not a
         // copy.
         get { return (Interface_PrgObj)_dto_orig; }
      }

      #endregion T_VAR DTO OBJECT


      /// <summary>
      /// Nazev Tabulky pro objekt GGinducf
      /// </summary>
      public String TableName { get { return _TableName; } }

      /// <summary>
      /// Název Fieldu Identity objektu GGinducf
      /// </summary>
      /// <returns>string[] názvů Identity fieldů</returns>
      public String[] PkColumns { get { return _PkColumn; } }

      /// <summary>
      /// Název Fieldu Columns objektu GGinducf
      /// </summary>
      /// <returns>string[] názvů Columns</returns>
      public String[] Columns { get { return _Column; } }

      /// <summary>
      /// Database DB typ Fieldu Columns pro objekt GGinducf
      /// </summary>
      public String[] DbColumnsType { get { return _DbColumnType; } }

      /// <summary>
      /// Typ Fieldu Columns pro objekt GGinducf
      /// </summary>
      public String[] ColumnsType { get { return _ColumnType; } }
      /// <summary>
      /// Velikost Fieldu Columns pro objekt GGinducf
      /// </summary>
      public Int32[] ColumnsSize { get { return _ColumnSize; } }

      /// <summary>
      /// Priznakz zda je field MANDATORY pro objekt GGinducf
      /// </summary>
      public Boolean[] ColumnMandatory { get { return _ColumnMandatory; } }
      #endregion ######################################################## SQLVARS ######################################################    

      #region ####################################################### READONLY STATIC VAR   ####################################################
      // #### DATABASE ####
      static readonly String _TableName = "ginducf";
      /// <summary>
      /// Key columns in the order used to build the key string; when the object type is an IXS type
      /// only the first entry, ixs_ucf, is used.
      /// </summary>
      static readonly String[] _PkColumn = new string[]{ "ixs_ucf","page_id","varianta_ucf","field_id"};
      /// <summary>
      /// Master column order: index i here matches index i in every array below, and TruncateValues
      /// and SetValue look up type and size by that index, so a new column needs an entry at the
      /// same position in each array, in ColumnSize, in the Column enum and in both switch
      /// statements.
      /// </summary>
      static readonly String[] _Column = new string[]{ "ixs_ucf","page_id","varianta_ucf","field_id","priz_zobr","priz_pov","por_cislo","priz_edit","field_label","field_descr","priz_system","field_eval","field_verif","aktivita","dat_zmena","zmenu_prov","priz_disable","field_default","priz_new","priz_save"};
      /// <summary>
      /// Database types in _Column order; the trailing comma is allowed by C# and adds no element,
      /// so the array still has twenty entries.
      /// </summary>
      static readonly String[] _DbColumnType = new String[]{"CHAR(12)","VARCHAR(120)","SMALLINT","VARCHAR(120)","VARCHAR(254)","VARCHAR(254)","SMALLINT","VARCHAR(254)","VARCHAR(254)","VARCHAR(254)","SMALLINT","VARCHAR(254)","VARCHAR(254)","SMALLINT","DATETIME YEAR TO FRACTION(3)","CHAR(12)","VARCHAR(254)","VARCHAR(254)","VARCHAR(254)","VARCHAR(254)",};
      /// <summary>
      /// Value type names compared as plain strings; only entries equal to "GString" are ever
      /// truncated, so a misspelled name silently turns truncation off for that column.
      /// </summary>
      static readonly String[] _ColumnType = new String[]{"GString","GString","GInt16","GString","GString","GString","GInt16","GString","GString","GString","GInt16","GString","GString","GInt16","GDateTime","GString","GString","GString","GString","GString",};
      /// <summary>
      /// For string columns this is the maximum character count used by Substring, e.g. a
      /// 130-character page_id is cut to its first 120; the SMALLINT value 2 and the DATETIME value
      /// 3 are never used as lengths because those columns are not "GString".
      /// </summary>
      static readonly Int32[] _ColumnSize = new Int32[]{12,120,2,120,254,254,2,254,254,254,2,254,254,2,3,12,254,254,254,254,};
      /// <summary>
      /// Mandatory flags in _Column order; the four key columns plus priz_system, aktivita,
      /// dat_zmena and zmenu_prov are marked true.
      /// </summary>
      static readonly Boolean[] _ColumnMandatory = new Boolean[]{true,true,true,true,false,false,false,false,false,false,true,false,false,true,true,true,false,false,false,false,};
      #endregion ####################################################### READONLY STATIC VAR    ####################################################
      /// <summary>
      /// Per-column sizes as named UInt16 fields; the values repeat _ColumnSize entry for entry and
      /// have to be kept in step with it by hand.
      /// </summary>
      public static class ColumnSize
      {
         public static UInt16 ixs_ucf = 12;
         public static UInt16 page_id = 120;
         public static UInt16 varianta_ucf = 2;
         public static UInt16 field_id = 120;
         public static UInt16 priz_zobr = 254;
         public static UInt16 priz_pov = 254;
         public static UInt16 por_cislo = 2;
         public static UInt16 priz_edit = 254;
         public static UInt16 field_label = 254;
         public static UInt16 field_descr = 254;
         public static UInt16 priz_system = 2;
         public static UInt16 field_eval = 254;
         public static UInt16 field_verif = 254;
         public static UInt16 aktivita = 2;
         public static UInt16 dat_zmena = 3;
         public static UInt16 zmenu_prov = 12;
         public static UInt16 priz_disable = 254;
         public static UInt16 field_default = 254;
         public static UInt16 priz_new = 254;
         public static UInt16 priz_save = 254;
      }

   	#region SQLCOLUMNDTO 

      /// <summary>
      /// Member order matches _Column, so each member's integer value equals that column's index in
      /// the parallel arrays, e.g. Column.field_label is 8.
      /// </summary>
      public enum Column
      { 
         ixs_ucf,
         page_id,
         varianta_ucf,
         field_id,
         priz_zobr,
         priz_pov,
         por_cislo,
         priz_edit,
         field_label,
         field_descr,
         priz_system,
         field_eval,
         field_verif,
         aktivita,
         dat_zmena,
         zmenu_prov,
         priz_disable,
         field_default,
         priz_new,
         priz_save,
      };


      #endregion SQLCOLUMNDTO

      #region StrukturaSloupcu


      /// <summary>
      /// Hodnota IXS_UCF objektu GGinducf
      /// </summary>
      public GString ixs_ucf { get { return ginducf.ixs_ucf; } set { ginducf.ixs_ucf = value; } }

      /// <summary>
      /// Hodnota PAGE_ID objektu GGinducf
      /// </summary>
      public GString page_id { get { return ginducf.page_id; } set { ginducf.page_id = value; } }

      /// <summary>
      /// Hodnota VARIANTA_UCF objektu GGinducf
      /// </summary>
      public GInt16 varianta_ucf { get { return ginducf.varianta_ucf; } set { ginducf.varianta_ucf = value; } }

      /// <summary>
      /// Hodnota FIELD_ID objektu GGinducf
      /// </summary>
      public GString field_id { get { return ginducf.field_id; } set { ginducf.field_id = value; } }

      /// <summary>
      /// Hodnota PRIZ_ZOBR objektu GGinducf
      /// </summary>
      public GString priz_zobr { get { return ginducf.priz_zobr; } set { ginducf.priz_zobr = value; } }

      /// <summary>
      /// Hodnota PRIZ_POV objektu GGinducf
      /// </summary>
      public GString priz_pov { get { return ginducf.priz_pov; } set { ginducf.priz_pov = value; } }

      /// <summary>
      /// Hodnota POR_CISLO objektu GGinducf
      /// </summary>
      public GInt16 por_cislo { get { return ginducf.por_cislo; } set { ginducf.por_cislo = value; } }

      /// <summary>
      /// Hodnota PRIZ_EDIT objektu GGinducf
      /// </summary>
      public GString priz_edit { get { return ginducf.priz_edit; } set { ginducf.priz_edit = value; } }

      /// <summary>
      /// Hodnota FIELD_LABEL objektu GGinducf
      /// </summary>
      public GString field_label { get { return ginducf.field_label; } set { ginducf.field_label = value; } }

      /// <summary>
      /// Hodnota FIELD_DESCR objektu GGinducf
      /// </summary>
      public GString field_descr { get { return ginducf.field_descr; } set { ginducf.field_descr = value; } }

      /// <summary>
      /// Hodnota PRIZ_SYSTEM objektu GGinducf
      /// </summary>
      public GInt16 priz_system { get { return ginducf.priz_system; } set { ginducf.priz_system = value; } }

      /// <summary>
      /// Hodnota FIELD_EVAL objektu GGinducf
      /// </summary>
      public GString field_eval { get { return ginducf.field_eval; } set { ginducf.field_eval = value; } }

      /// <summary>
      /// Hodnota FIELD_VERIF objektu GGinducf
      /// </summary>
      public GString field_verif { get { return ginducf.field_verif; } set { ginducf.field_verif = value; } }

      /// <summary>
      /// Hodnota AKTIVITA objektu GGinducf
      /// </summary>
      public GInt16 aktivita { get { return ginducf.aktivita; } set { ginducf.aktivita = value; } }

      /// <summary>
      /// Hodnota DAT_ZMENA objektu GGinducf
      /// </summary>
      public GDateTime dat_zmena { get { return ginducf.dat_zmena; } set { ginducf.dat_zmena = value; } }

      /// <summary>
      /// Hodnota ZMENU_PROV objektu GGinducf
      /// </summary>
      public GString zmenu_prov { get { return ginducf.zmenu_prov; } set { ginducf.zmenu_prov = value; } }

      /// <summary>
      /// Hodnota PRIZ_DISABLE objektu GGinducf
      /// </summary>
      public GString priz_disable { get { return ginducf.priz_disable; } set { ginducf.priz_disable = value; } }

      /// <summary>
      /// Hodnota FIELD_DEFAULT objektu GGinducf
      /// </summary>
      public GString field_default { get { return ginducf.field_default; } set { ginducf.field_default = value; } }

      /// <summary>
      /// Hodnota PRIZ_NEW objektu GGinducf
      /// </summary>
      public GString priz_new { get { return ginducf.priz_new; } set { ginducf.priz_new = value; } }

      /// <summary>
      /// Hodnota PRIZ_SAVE objektu GGinducf
      /// </summary>
      public GString priz_save { get { return ginducf.priz_save; } set { ginducf.priz_save = value; } }

      #endregion StrukturaSloupcu

      #region SxsKey

      /// <summary>
      /// Funkce pro nastaveni identity objektu z SXS aktualniho objektu 
      /// </summary>
      protected override void SetSxsBase(String a_sxs)
      {
         // Restores the key columns from a key string, the reverse of GetSxsBase; the parsing is
         // done by the base method.
         this.SetPkValuesFromSxs(a_sxs);
      }

      /// <summary>
      /// Funkce pro zjisteni SXS  hodnoty aktualniho objektu 
      /// </summary>
      protected override string GetSxsBase()
      {
         // Starts empty, so with an empty key column list the result would be an empty string.
         String v_sxs = "";

         // IXS types use only the first key column with no separator; all other types join every
         // key column in _PkColumn order.
         if (this.typ_obj.IsIxsType)
         {
            // This one-argument GetValue comes from the base class and reads from this object's
            // own DTO.
            IGDbType val = this.GetValue(PkColumns[0]);
            v_sxs += Sql.ToUnlString(val);
         }
         else
         {
            foreach (String col in PkColumns)
            {
               IGDbType val = GetValue(col);
               // Every value is followed by "#", including the last, e.g. if ToUnlString gives
               // "A", "P", "1" and "F" the key is "A#P#1#F#".
               v_sxs += Sql.ToUnlString(val) + "#";
            }

         }
         // Callers rely on the same column order and separators when the key is parsed back
         // through SetSxsBase.
         return v_sxs;
      }

      #endregion SxsKey

      #region DatabaseTruncate

      /// <summary>
      /// Funkce provadi trim na retezcovych sloupcich  proti vstupu 
      /// </summary>
      public override void TrimValues()
      {
         // Works directly on the live DTO, so trimmed values replace the current ones in place.
         Interface_PrgObj val = (Interface_PrgObj)_dto;

		 // Trims the fifteen string columns; varianta_ucf, por_cislo, priz_system, aktivita and
		 // dat_zmena are not strings and are left as they are.
		 val.ixs_ucf.DbTrim();
		 val.page_id.DbTrim();
		 val.field_id.DbTrim();
		 val.priz_zobr.DbTrim();
		 val.priz_pov.DbTrim();
		 val.priz_edit.DbTrim();
		 val.field_label.DbTrim();
		 val.field_descr.DbTrim();
		 val.field_eval.DbTrim();
		 val.field_verif.DbTrim();
		 val.zmenu_prov.DbTrim();
		 val.priz_disable.DbTrim();
		 val.field_default.DbTrim();
		 val.priz_new.DbTrim();
		 val.priz_save.DbTrim();
      }


      /// <summary>
      /// Funkce provadi doplneni max delky retezce proti cilove delce sloupce 
      /// </summary>
      /// <param name="a_values">Upravovane hodnoty</param>
      public override void TruncateValues(GDbTypeDictionary a_values)
      {
         // Walks every column by index so that type and size can be read from the parallel arrays
         // at the same position.
         for (int i = 0; i < Columns.Length; i++)
         {
            // Only string columns are candidates, and among them only keys present in the
            // dictionary with a non-null value.
            if (_ColumnType[i] == "GString")
            {
               if (a_values.ContainsKey(_Column[i]))
               {
                  if (a_values[_Column[i]] != null)
                  {
                     // An exact type test, so a subclass of GString stored in the dictionary is
                     // not truncated.
                     if (a_values[_Column[i]].GetType() == typeof(GString))
                     {
                        // Cuts to the column size by assigning Value on the object already in the
                        // dictionary, so any other holder of that object sees the shorter string
                        // too; e.g. a 300-character field_descr keeps its first 254 characters.
                        if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                        {
                           ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                        }
                     }
                  }
               }
            }
         }
      }

      #endregion DatabaseTruncate

      #region DboSetGetValues

      /// <summary>
      /// Copies each dictionary entry into a_dto through SetValue, so unknown names and bad types
      /// fail the same way as in a single SetValue call.
      /// </summary>
      public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, Boolean a_not_null_object, Boolean a_truncate)
      {
         foreach (String key in v_hodnoty.Keys)
         {
            // With a_not_null_object set, null entries are skipped and the DTO keeps its existing
            // values for those keys; without it the null is passed on to SetValue.
            if (!(v_hodnoty[key] == null && a_not_null_object)) this.SetValue(a_dto, key, v_hodnoty[key], a_truncate);
         }
      }

      /// <summary>
      /// Builds a new dictionary in _Column order by reading each column through GetValue(a_dto,
      /// col).
      /// </summary>
      public override GDbTypeDictionary GetValues(IGDto a_dto, Boolean a_not_null_object)
      {
         GDbTypeDictionary val = new GDbTypeDictionary();

         foreach (String col in Columns)
         {
            IGDbType v_val = this.GetValue(a_dto, col);
            // With a_not_null_object set, columns whose value is null are left out, so the result
            // may hold fewer than twenty keys.
            if (!(v_val == null && a_not_null_object)) val.Add(col, v_val);
         }

         return val;
      }

      public override void SetValue(IGDto a_dto, String a_val_name, IGDbType a_value, Boolean a_truncate)
      {
         // Stays false unless SetValueExt reports that it already handled the value.
         Boolean v_setted_ext = false;

         // SetValueExt is tried only when the target is this object's own DTO; for any other DTO
         // the generic switch below always runs.
         if (a_dto == _dto)
         {
            v_setted_ext = SetValueExt(a_val_name, a_value);
         }

         if (!v_setted_ext)
         {
            // Exact type match is required, so a DTO of a derived type is rejected too.
            if (a_dto.GetType() != typeof(Interface_PrgObj))
            {
               throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinducf", typeof(Interface_PrgObj).ToString()));
            }

            Interface_PrgObj a_dto_obj;
            // Truncation needs both a non-null value and the a_truncate flag; it changes the
            // passed value object in place, so the caller's instance gets shorter as well.
            if (a_value != null && a_truncate)
            {
               for (int i = 0; i < Columns.Length; i++)
               {
                  // The loop finds the column by name and applies the size of that same index,
                  // e.g. field_label is index 8 with size 254.
                  if (a_val_name == _Column[i] && _ColumnType[i] == "GString")
                  {
                    if (a_value.GetType() == typeof(GString))
                    {
                      if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                      {
                        ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                      }
                    }
                  }
               }
            }


            // The type check above guarantees this cast succeeds.
            a_dto_obj = (Interface_PrgObj)a_dto;
            try
            {
               // Each case maps the database null marker GDbTypeNull to a typed null of the
               // column's own type, and otherwise casts the value to that type; a wrong type fails
               // the cast and is rewrapped by the catch below.
               switch (a_val_name)
               {

                  case "ixs_ucf":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.ixs_ucf = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        a_dto_obj.ixs_ucf = (GString)a_value;
                     }
                     break;

                  case "page_id":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.page_id = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        a_dto_obj.page_id = (GString)a_value;
                     }
                     break;

                  case "varianta_ucf":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.varianta_ucf = GDbType.GetNull<GInt16>();
                     }
                     else if (a_value is GInt32)
                     {
                        // Accepts a GInt32 for this SMALLINT column by converting it with
                        // GInt16.Parse; other integer columns follow the same pattern.
                        a_dto_obj.varianta_ucf = GInt16.Parse((GInt32)a_value);
                     }
                     else
                     {
                        a_dto_obj.varianta_ucf = (GInt16)a_value;
                     }
                     break;

                  case "field_id":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.field_id = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        a_dto_obj.field_id = (GString)a_value;
                     }
                     break;

                  case "priz_zobr":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.priz_zobr = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        a_dto_obj.priz_zobr = (GString)a_value;
                     }
                     break;

                  case "priz_pov":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.priz_pov = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        a_dto_obj.priz_pov = (GString)a_value;
                     }
                     break;

                  case "por_cislo":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.por_cislo = GDbType.GetNull<GInt16>();
                     }
                     else if (a_value is GInt32)
                     {
                        // Same GInt32 to GInt16 conversion as for varianta_ucf.
                        a_dto_obj.por_cislo = GInt16.Parse((GInt32)a_value);
                     }
                     else
                     {
                        a_dto_obj.por_cislo = (GInt16)a_value;
                     }
                     break;

                  case "priz_edit":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.priz_edit = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        a_dto_obj.priz_edit = (GString)a_value;
                     }
                     break;

                  case "field_label":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.field_label = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        a_dto_obj.field_label = (GString)a_value;
                     }
                     break;

                  case "field_descr":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.field_descr = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        a_dto_obj.field_descr = (GString)a_value;
                     }
                     break;

                  case "priz_system":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.priz_system = GDbType.GetNull<GInt16>();
                     }
                     else if (a_value is GInt32)
                     {
                        // Same GInt32 to GInt16 conversion as for varianta_ucf.
                        a_dto_obj.priz_system = GInt16.Parse((GInt32)a_value);
                     }
                     else
                     {
                        a_dto_obj.priz_system = (GInt16)a_value;
                     }
                     break;

                  case "field_eval":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.field_eval = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        a_dto_obj.field_eval = (GString)a_value;
                     }
                     break;

                  case "field_verif":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.field_verif = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        a_dto_obj.field_verif = (GString)a_value;
                     }
                     break;

                  case "aktivita":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.aktivita = GDbType.GetNull<GInt16>();
                     }
                     else if (a_value is GInt32)
                     {
                        // Same GInt32 to GInt16 conversion as for varianta_ucf.
                        a_dto_obj.aktivita = GInt16.Parse((GInt32)a_value);
                     }
                     else
                     {
                        a_dto_obj.aktivita = (GInt16)a_value;
                     }
                     break;

                  case "dat_zmena":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.dat_zmena = GDbType.GetNull<GDateTime>();
                     }
                     else if (a_value is GDate)
                     {
                        // A date-only GDate is turned into a GDateTime by way of DateTime, so the
                        // stored value carries whatever time part that conversion produces.
                        a_dto_obj.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                     }
                     else
                     {
                        a_dto_obj.dat_zmena = (GDateTime)a_value;
                     }
                     break;

                  case "zmenu_prov":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.zmenu_prov = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        a_dto_obj.zmenu_prov = (GString)a_value;
                     }
                     break;

                  case "priz_disable":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.priz_disable = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        a_dto_obj.priz_disable = (GString)a_value;
                     }
                     break;

                  case "field_default":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.field_default = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        a_dto_obj.field_default = (GString)a_value;
                     }
                     break;

                  case "priz_new":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.priz_new = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        a_dto_obj.priz_new = (GString)a_value;
                     }
                     break;

                  case "priz_save":
                     if (a_value is GDbTypeNull)
                     {
                        a_dto_obj.priz_save = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        a_dto_obj.priz_save = (GString)a_value;
                     }
                     break;

                  default:
                     // An unknown column name throws here, but the catch below rewraps it, so
                     // callers of SetValue see InvalidCastException rather than
                     // NotImplementedException.
                     throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinducfDto"));
               }
            }
            catch (Exception ex)
            {
               // Any failure inside the switch, from a bad cast or an unknown name, becomes an
               // InvalidCastException that names the column and keeps the original exception as
               // its inner exception.
               throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinducfDto"), ex);
            }

         }
      }

      /// <summary>
      /// Reads one column from a_dto by name and returns the stored value object as it is.
      /// </summary>
      public override IGDbType GetValue(IGDto a_dto, String a_val_name)
      {
         // Same exact DTO type check as SetValue, so both directions reject the same wrong DTO
         // types.
         if (a_dto.GetType() != typeof(Interface_PrgObj))
         {
            throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinducf", typeof(Interface_PrgObj).ToString()));
         }
         Interface_PrgObj a_dto_obj = (Interface_PrgObj)a_dto;
         // Every case assigns this before returning, and the default throws, so null is returned
         // only when the stored field itself is null.
         IGDbType vysl = null;

         // The cases cover the twenty names in _Column, so GetValues, which passes only those
         // names, never reaches the default.
         switch (a_val_name)
         {

            case "ixs_ucf":
               vysl = a_dto_obj.ixs_ucf;
               break;

            case "page_id":
               vysl = a_dto_obj.page_id;
               break;

            case "varianta_ucf":
               vysl = a_dto_obj.varianta_ucf;
               break;

            case "field_id":
               vysl = a_dto_obj.field_id;
               break;

            case "priz_zobr":
               vysl = a_dto_obj.priz_zobr;
               break;

            case "priz_pov":
               vysl = a_dto_obj.priz_pov;
               break;

            case "por_cislo":
               vysl = a_dto_obj.por_cislo;
               break;

            case "priz_edit":
               vysl = a_dto_obj.priz_edit;
               break;

            case "field_label":
               vysl = a_dto_obj.field_label;
               break;

            case "field_descr":
               vysl = a_dto_obj.field_descr;
               break;

            case "priz_system":
               vysl = a_dto_obj.priz_system;
               break;

            case "field_eval":
               vysl = a_dto_obj.field_eval;
               break;

            case "field_verif":
               vysl = a_dto_obj.field_verif;
               break;

            case "aktivita":
               vysl = a_dto_obj.aktivita;
               break;

            case "dat_zmena":
               vysl = a_dto_obj.dat_zmena;
               break;

            case "zmenu_prov":
               vysl = a_dto_obj.zmenu_prov;
               break;

            case "priz_disable":
               vysl = a_dto_obj.priz_disable;
               break;

            case "field_default":
               vysl = a_dto_obj.field_default;
               break;

            case "priz_new":
               vysl = a_dto_obj.priz_new;
               break;

            case "priz_save":
               vysl = a_dto_obj.priz_save;
               break;

            default:
               // Unlike SetValue, an unknown name here is not rewrapped and reaches the caller as
               // InvalidOperationException.
               throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
         }

         // Returns the field reference itself, so changing the returned object changes the DTO.
         return vysl;
      }

      #endregion DboSetGetValues



	}
}
