/*
 * Keeps one row of the srvsobl table, keyed by ico, rok, id_tzd, id_vyb and id_eds, in a
 * GSrvsoblDto held by the base class in _dto, with a second DTO in _dto_orig. DbSave trims the
 * strings and turns a plain save into an insert or an update by testing whether the key exists. On
 * insert it also fills the aktivita default. It then stamps dat_zmena and zmenu_prov, validates,
 * writes the row and records a ginhobj entry. DbLoad reads the row, then fills four display-only
 * text fields from the srvsxpf, srvsvyb and srvstzd lookup tables. SetValueExt and GetValueExt
 * handle these fields. SetValue tries them first when it targets this object's own DTO. Parallel
 * static arrays describe the columns in one fixed order, which TruncateValues and SetValue index
 * by position.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;


namespace Telvovio.Adm.Server
{
   /// <summary>
   /// Objekt 
   ///    Systém                      : Směrnice pro účetnictví
   ///    Skupina subSystemů          : ADMINISTRACE
   ///    Subsystém                   : Správa účetních jednotek
   ///    Název objektu               : GSrvsobl
   ///    Typ objektu                 : synchronizační => srvsobl
   ///    Popis objektu               : Synchronizační tabulka obsažených položek výkazu.
   /// </summary>
   public class GSrvsobl : GAdmAppLogicDtoGen<GSrvsoblDto>, IGDtoControler
   {
      #region Implementace specifických interních proměnných
      // For DataSource member
      public GString uroven
      {
         // Display-only level copied from srvsxpf.uroven in DbLoad. It is not in Columns, so
         // GetValues never returns it and it is not part of the stored row.
         get { return _uroven;}
         set { SetValue("uroven", value); }
      }
      /// <summary>
      /// Holds the nazev of the srvsxpf row whose xpf_pf equals id_eds, filled in DbLoad.
      /// </summary>
      public GString id_eds_txt
      {
         get { return _id_eds_txt;}
         set { SetValue("id_eds_txt", value); }
      }
      /// <summary>
      /// Holds the nazev of the srvsvyb row matched on both id_vyb and ico, so the same id_vyb
      /// under another ico gives a different text.
      /// </summary>
      public GString id_vyb_txt
      {
         get { return _id_vyb_txt;}
         set { SetValue("id_vyb_txt", value); }
      }
      /// <summary>
      /// Holds the nazev of the srvstzd row matched on id_tzd alone.
      /// </summary>
      public GString id_tzd_txt
      {
         get { return _id_tzd_txt;}
         set { SetValue("id_tzd_txt", value); }
      }
   

      /// <summary>
      /// The text fields start as GString.Null. DbLoad overwrites them only when the lookup key is
      /// filled and a row is found, so otherwise they keep their current value.
      /// </summary>
      private GString _uroven = GString.Null;
      private GString _id_eds_txt = GString.Null;
      private GString _id_vyb_txt = GString.Null;
      private GString _id_tzd_txt = GString.Null;
      #endregion
      /// <summary>
      /// Each constructor only passes its arguments to the base and then runs GSrvsoblInit, so
      /// typ_obj and the validation rules are set however the object is created.
      /// </summary>
      public GSrvsobl() : base()
      {
         GSrvsoblInit();
      }
      public GSrvsobl(GDatabase database) : base(database)
      {
         GSrvsoblInit();
      }
      public GSrvsobl(GServerContext serverContext, GDatabase database = null) : base(serverContext,database)
      {
         GSrvsoblInit();
      }
      
      private void GSrvsoblInit()
      {
         // typ_obj must be set before the rules are added, because the access rule on ico is
         // registered with typ_obj as its argument.
         typ_obj = GGincobjEnumShort.Srvsobl;
         
         // Validační pravidla
         ValidationRules.Add("ico", new GAdmDataValidationRule.ValidacniFunkce(ValidatorActionAccess), typ_obj);
         // aktivita gets three rules in all: it must be a GGincaktEnumShort value, must not be
         // null and must exist in gincakt.
         ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIsInIGDbEnumShort), typeof(GGincaktEnumShort));
         ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
         // dat_zmena and zmenu_prov must not be null. SetComputeValue always assigns both just
         // before CheckValue runs these rules.
         ValidationRules.Add("dat_zmena", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
         ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
         // Lookup-style checks: each listed column must match a row in the named table and column.
         // For example, the pair ico,id_vyb must exist together in srvsvyb, and zmenu_prov is
         // looked up in ginszmp.ixs_zmp.
         ValidationRules.Add("id_tzd", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb),"srvstzd","id_tzd");
         ValidationRules.Add("ico,id_vyb", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb),"srvsvyb","ico,id_vyb");
         ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb),"gincakt","aktivita");
         ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb),"ginszmp","ixs_zmp");
         ValidationRules.Add("ico", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb),"ekosico","ico");
      }

      /// <summary>
      /// Uložení dat
      /// </summary>
      /// <param name="a_rezim">Režim uložení</param>
      public override void DbSave(GRezimObjEnum a_rezim)
      {
         // inicializace
         Rezim = a_rezim;

         // Ořezání problemantických znaků v aplikaci
         TrimValues();

         // Zjištění defaultního režimu
         if (Rezim == GRezimObjEnum.save)
         {
            // The existence test runs after TrimValues, so it sees the trimmed key values.
            if (DbTestExists()) Rezim = GRezimObjEnum.update;
            else Rezim = GRezimObjEnum.insert;
         }

         // Uložení dat
         bool a_insert = false;
         // The insert path is the only one that calls SetDefaultValue. Defaults come before
         // SetComputeValue and CheckValue, so a defaulted aktivita is validated like a supplied
         // one.
         if (Rezim == GRezimObjEnum.insert)
         {
            a_insert = true;

            SetDefaultValue();
            SetComputeValue(a_insert);
            CheckValue(a_insert);
            DbInsert();
         }
         else
         {
            // Kontrola platných dat v databázi
            if (!DbTestExists())
            {
               // An explicit update of a key that is not in the table fails here. The message
               // arguments are the object's key string from GetSxs and the key column names joined
               // by commas, for example "ico,rok,id_tzd,id_vyb,id_eds".
               throw new GAppDataException(33000903, 21300029, GetSxs(), string.Join(",", PkColumns));
            }

            // Dohledání dat pro UPDATE
            DbLoadOrig();

            // The update path skips SetDefaultValue, so a missing aktivita is not filled here.
            // DbSave_ginhobj later falls back to srvsobl_orig.aktivita for its own record.
            SetComputeValue(a_insert);
            CheckValue(a_insert);
            DbUpdate() ;
         }

         // Uložení ginhobj
         DbSave_ginhobj(a_insert);
      }
      
      /// <summary>
      /// Načíst data
      /// </summary>
      public override void DbLoad()
      {
         // Načtení definovaného objektu
         base.DbLoad();

         // GetSrvsxpf returns null both for a blank id_eds and for a key with no matching row. In
         // either case uroven and id_eds_txt are left as they were.
         var ldto = GetSrvsxpf();
         if (!(ldto is null))
         {
            // Assigns the backing fields directly rather than through the property setters, so no
            // SetValue call is made while loading.
            _uroven = ldto.uroven;
            _id_eds_txt = ldto.nazev;
         }

         // GetSrvsvyb needs id_vyb to be filled and matches on ico as well, so this text depends
         // on two key parts.
         var lvto = GetSrvsvyb();
         if (!(lvto is null))
         {
            _id_vyb_txt = lvto.nazev;
         }
         var ltto = GetSrvstzd();
         if (!(ltto is null))
         {
            _id_tzd_txt = ltto.nazev;
         }
      }


      #region Speciální funkce
      #region IGDto
      /// <summary>
      /// Copies the four display fields into the caller's dictionary and returns that same
      /// instance. The dictionary must already exist, since Set is called on it.
      /// </summary>
      public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values )
      {
        // Standardní
        IGDbType a_value;
        this.GetValueExt("uroven", out a_value);
        values.Set("uroven", a_value);
        this.GetValueExt("id_eds_txt", out a_value);
        values.Set("id_eds_txt", a_value);
        this.GetValueExt("id_vyb_txt", out a_value);
        values.Set("id_vyb_txt", a_value);
        this.GetValueExt("id_tzd_txt", out a_value);
        values.Set("id_tzd_txt", a_value);
        return values;
      }
      /// <summary>
      /// Funkce pro nastavení specifických polí definovaném objektu
      /// </summary>
      /// <param name="a_var_name">Jméno proměnné</param>
      /// <param name="a_value">Hodnota proměnné</param>
      public override bool SetValueExt(string a_var_name, IGDbType a_value)
      {
         // Returns true only when the name is one of the four display fields and the value is a
         // GString. Any other case returns false, and SetValue then goes on to the DTO switch.
         // There the four names hit the default branch and end in an InvalidCastException.
         bool prideleno = false;
         switch (a_var_name)
         {
            case "uroven":
               // Standardní
               if (a_value is GString )
               {
                  _uroven = (GString)a_value;
                  prideleno = true;
               }
               break;
            case "id_eds_txt":
               // Standardní
               if (a_value is GString )
               {
                  _id_eds_txt = (GString)a_value;
                  prideleno = true;
               }
               break;
            case "id_vyb_txt":
               // Standardní
               if (a_value is GString )
               {
                  _id_vyb_txt = (GString)a_value;
                  prideleno = true;
               }
               break;
            case "id_tzd_txt":
               // Standardní
               if (a_value is GString )
               {
                  _id_tzd_txt = (GString)a_value;
                  prideleno = true;
               }
               break;
           default:
               break;
         }
         return prideleno;
      }

      /// <summary>
      /// Funkce pro získání specifických polí definovaném objektu
      /// </summary>
      /// <param name="a_var_name">Jméno proměnné</param>
      /// <param name="a_value">Vrácená hodnota proměnné</param>
      public override bool GetValueExt(string a_var_name, out IGDbType a_value)
      {
         // Reads through the public properties. An unknown name yields null and false, so callers
         // must check the result before using the value.
         switch(a_var_name)
         {
            case "uroven":
               // Standardní
              a_value = uroven;
               return true;
            case "id_eds_txt":
               // Standardní
              a_value = id_eds_txt;
               return true;
            case "id_vyb_txt":
               // Standardní
              a_value = id_vyb_txt;
               return true;
            case "id_tzd_txt":
               // Standardní
              a_value = id_tzd_txt;
               return true;
            default:
               a_value = null;
               return false;
         }
      }
      #endregion
      #endregion



      #region Private funkce
      /// <summary>
      /// Naplnění výchozími hodnotami
      /// </summary>
      public override void SetDefaultValue()
      {
         // Fills aktivita only when it has no value, so an explicit value from the caller wins.
         // Runs only on the insert path of DbSave.
         if (!aktivita.HasValue()) aktivita = (GInt16)GGincaktEnumShort.Aktivni;
      }

      /// <summary>
      /// Poavení hodnot ve sloupců vypočítávaných hodnot
      /// </summary>
      /// <param name="a_insert">True = Insert</param>
      public override void SetComputeValue(bool a_insert)
      {
         // Nastavení posledních provedených změn
         dat_zmena = new GDateTimeCurrent();
         // Both fields are set on every save, insert or update, and a_insert is not used. The
         // change author comes from the current session's IxsZmp.
         zmenu_prov = ServerContext.GetSessionInfo().IxsZmp ;
      }

      /// <summary>
      /// Kontrola platnosti dat objektu
      /// </summary>
      /// <param name="a_insert">True = Insert</param>
      public override void CheckValue(bool a_insert)
      {
         // Validace pomocí validčního modelu        
         TryValidate(a_insert);
         // Validates the DTO converted to a dictionary against all rules registered in
         // GSrvsoblInit, passing whether this is an insert.
         ValidationRules.Validate(a_insert, srvsobl.ToGDbTypeDictionary());

         // These checks use Rezim, which DbSave has already resolved to insert or update, so they
         // never run on updates.
         if (Rezim == GRezimObjEnum.insert)
         {
            // The bounds are inclusive: 1900 and 2100 pass, while 1899 or 2101 throws.
            if (!(rok >= 1900 && rok <= 2100))
            {
               throw new GNonFatalException(33000912, 33000287);  
            }
            // On insert, id_eds must name an existing srvsxpf row whose ico equals this row's ico
            // after trimming both. For example, "12345678  " and "12345678" count as equal.
            var ldtoE = GetSrvsxpf();
            if (ldtoE is null)
            {
               throw new GNonFatalException(33000907, 33000283);
            }
            else if (ldtoE.ico.Trim() != ico.Trim())
            {
               throw new GNonFatalException(33000908, 33000284);
            }   
         }
      }


   

      /// <summary>
      /// Uložení identifikátoru objektu do ginodj
      /// </summary>
      /// <param name="a_insert">True = Insert</param>
      public override void DbSave_ginhobj(bool a_insert)
      {
         // Writes the ginhobj entry only when ExistIdObjektu reports true.
         if (ExistIdObjektu())
         {
            // Vytvoření dědiče
            GGinhobj lginhobj = new GGinhobj();
            // Builds the description from the key values joined with " - ", for example "A1 - 2020
            // - T1 - V1 - E1".
            var ltxt = $"{srvsobl.ico} - {srvsobl.rok} - {srvsobl.id_tzd} - {srvsobl.id_vyb} - {srvsobl.id_eds}";
            // Uses the new aktivita, or the one from srvsobl_orig when the new value is a null
            // reference.
            GInt16 a_aktivita = srvsobl.aktivita ?? srvsobl_orig.aktivita;
            DbSave_ginhobj(a_insert, (Int16)a_aktivita, ltxt);
         }
      }

      private GSrvsxpfDto GetSrvsxpf()
      {
         // A null, empty or blank id_eds returns null without querying.
         if (id_eds.IsNullOrEmptyOrWhiteSpaceValue())
         {
            return null;
         }
         else
         {
            // Selects from vas.srvsxpf by xpf_pf equal to id_eds. If several rows match, only the
            // first one returned is used.
            var ltto = FillDto<GSrvsxpfDto>(
                  new GSelectBuilder()
                     .Add("srvsxpf.xpf_pf")
                     .Add("srvsxpf.uroven")
                     .Add("srvsxpf.nazev")
                     .Add("srvsxpf.ico")
                     .From("vas.srvsxpf srvsxpf")
                     .Where(new GWhere("srvsxpf.xpf_pf", OperatorEnum.Equals, id_eds)));
            if (ltto.Count() > 0)
               return ltto[0];
            else
               return null;
         }
      }

      private GSrvsvybDto GetSrvsvyb()
      {
         if (id_vyb.IsNullOrEmptyOrWhiteSpaceValue())
         {
            return null;
         }
         else
         {
            // Filters on both id_vyb and ico. A blank id_vyb returns null without querying, but a
            // blank ico still runs the query.
            var ltto = FillDto<GSrvsvybDto>(
                  new GSelectBuilder()
                     .Add("srvsvyb.ico")
                     .Add("srvsvyb.id_vyb")
                     .Add("srvsvyb.nazev")
                     .From("vas.srvsvyb srvsvyb")
                     .Where(new GWhereBuilder(
                                new GWhere("srvsvyb.id_vyb", OperatorEnum.Equals, id_vyb),
                                new GWhere("srvsvyb.ico", OperatorEnum.Equals, ico))
                           ));
            if (ltto.Count() > 0)
               return ltto[0];
            else
               return null;
         }
      }

      private GSrvstzdDto GetSrvstzd()
      {
         if (id_tzd.IsNullOrEmptyOrWhiteSpaceValue())
         {
            return null;
         }
         else
         {
            // Filters only on id_tzd and returns the first matching row, or null when none
            // matches.
            var ltto = FillDto<GSrvstzdDto>(
                  new GSelectBuilder()
                     .Add("srvstzd.id_tzd")
                     .Add("srvstzd.nazev")
                     .From("vas.srvstzd srvstzd")
                     .Where(new GWhereBuilder(
                                new GWhere("srvstzd.id_tzd", OperatorEnum.Equals, id_tzd)
                                )
                           ));
            if (ltto.Count() > 0)
               return ltto[0];
            else
               return null;
         }
      }

      /// <summary>
      /// Typed view of the base _dto. Every column property below reads and writes through it, so
      /// they share one DTO.
      /// </summary>
      private GSrvsoblDto srvsobl
      {
         get { return (GSrvsoblDto)_dto; }
      }

      /// <summary>
      /// Typed view of _dto_orig. It is read only in DbSave_ginhobj, as the aktivita fallback.
      /// </summary>
      private GSrvsoblDto srvsobl_orig
      {
         get { return (GSrvsoblDto)_dto_orig; }
      }

      #endregion


      #region IGDtoControler
      /// <summary>
      /// Metadata required by IGDtoControler, exposing the static arrays below.
      /// </summary>
      public string TableName => _TableName;
      public string[] PkColumns => _PkColumn;
      public string[] Columns => _Column;
      public string[] DbColumnsType => _DbColumnType;
      public string[] ColumnsType => _ColumnType;
      public int[] ColumnsSize => _ColumnSize;
      public bool[] ColumnMandatory => _ColumnMandatory;

      /// <summary>
      /// The column arrays are parallel: index i in _Column, _DbColumnType, _ColumnType,
      /// _ColumnSize and _ColumnMandatory describes the same column, matching the Column enum.
      /// Adding or moving a column means changing every array in step.
      /// </summary>
      private static readonly string _TableName = "srvsobl";
      /// <summary>
      /// The order of the key columns also sets the order of values in the key string built by
      /// GetSxsBase.
      /// </summary>
      private static readonly string[] _PkColumn = {"ico", "rok", "id_tzd", "id_vyb", "id_eds"};
      private static readonly string[] _Column = {"ico", "rok", "id_tzd", "id_vyb", "id_eds", "aktivita", "dat_zmena", "zmenu_prov"};
      private static readonly string[] _DbColumnType = {"CHAR(10)", "SMALLINT", "CHAR(20)", "CHAR(20)", "VARCHAR(63)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)"};
      private static readonly string[] _ColumnType = {"GString", "GInt16", "GString", "GString", "GString", "GInt16", "GDateTime", "GString"};
      /// <summary>
      /// Sizes are only used for truncation when the column type is "GString". The values for
      /// SMALLINT and DATETIME columns never affect data.
      /// </summary>
      private static readonly int[] _ColumnSize = {10, 2, 20, 20, 63, 2, 3, 12};
      private static readonly bool[] _ColumnMandatory = {true, true, true, true, true, true, true, true};

      /// <summary>
      /// Repeats _ColumnSize by name, so a size change must be made in both places.
      /// </summary>
      public static class ColumnSize
      {
        public static UInt16 ico = 10;
        public static UInt16 rok = 2;
        public static UInt16 id_tzd = 20;
        public static UInt16 id_vyb = 20;
        public static UInt16 id_eds = 63;
        public static UInt16 aktivita = 2;
        public static UInt16 dat_zmena = 3;
        public static UInt16 zmenu_prov = 12;
      }

      /// <summary>
      /// Indexer na definici sloupců v tabulce
      /// [0] ico          
      /// [1] rok          
      /// [2] id_tzd       
      /// [3] id_vyb       
      /// [4] id_eds       
      /// [5] aktivita     
      /// [6] dat_zmena    
      /// [7] zmenu_prov   
      /// </summary>
      public enum Column
      {
        /// <summary>
        /// Enum values are the indexes into the parallel column arrays above.
        /// </summary>
        ico = 0,
        rok = 1,
        id_tzd = 2,
        id_vyb = 3,
        id_eds = 4,
        aktivita = 5,
        dat_zmena = 6,
        zmenu_prov = 7
      }

      /// <summary>
      /// The column properties pass straight to the DTO. Unlike SetValue, they do no truncation,
      /// null mapping or conversion.
      /// </summary>
      public GString ico
      {
        get { return srvsobl.ico; }
        set { srvsobl.ico = value; }
        }
      public GInt16 rok
      {
        get { return srvsobl.rok; }
        set { srvsobl.rok = value; }
        }
      public GString id_tzd
      {
        get { return srvsobl.id_tzd; }
        set { srvsobl.id_tzd = value; }
        }
      public GString id_vyb
      {
        get { return srvsobl.id_vyb; }
        set { srvsobl.id_vyb = value; }
        }
      public GString id_eds
      {
        get { return srvsobl.id_eds; }
        set { srvsobl.id_eds = value; }
        }
      public GInt16 aktivita
      {
        get { return srvsobl.aktivita; }
        set { srvsobl.aktivita = value; }
        }
      public GDateTime dat_zmena
      {
        get { return srvsobl.dat_zmena; }
        set { srvsobl.dat_zmena = value; }
        }
      public GString zmenu_prov
      {
        get { return srvsobl.zmenu_prov; }
        set { srvsobl.zmenu_prov = value; }
        }      
      #endregion


      #region SXS
      protected override void SetSxsBase(string a_sxs)
      {
         // Parses the key string back into the key column values.
         this.SetPkValuesFromSxs(a_sxs);
      }

      protected override string GetSxsBase()
      {
         // Builds the key string from the key values, each formatted by Sql.ToUnlString. For an
         // Ixs type only the first key column (ico) is used, with no separator. Otherwise every
         // key value is followed by "#", so five key values give five "#", including a trailing
         // one.
         string ldata_sxs = "";
         // Složitá logika speciálních objektů Ročníky, Účty
         if (typ_obj.IsIxsType)
         {
            string colName = PkColumns[0];
            var val = GetValue(colName);
            ldata_sxs += Sql.ToUnlString(val);
         }
         else
         {
            foreach (string item in PkColumns)
            {
               var val = GetValue(item);
               ldata_sxs = ldata_sxs + Sql.ToUnlString(val) + "#";
            }
         }
         return ldata_sxs;
      }
      #endregion


      #region IGDtoControler implementace
      public override void TrimValues()
      {
         GSrvsoblDto ldto = (GSrvsoblDto)_dto;
         // Trims only the string columns. TrimValues runs first in DbSave, before the existence
         // test and validation.
         ico.DbTrim();
         id_tzd.DbTrim();
         id_vyb.DbTrim();
         id_eds.DbTrim();
         zmenu_prov.DbTrim();      
      }

      public override void TruncateValues(GDbTypeDictionary a_values)
      {
         // For each GString column present with a non-null value longer than its size, the GString
         // in the dictionary is shortened in place. For example, a 25-character id_tzd becomes its
         // first 20 characters.
         for (int i = 0; i < Columns.Length; i++)
         {
            if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull)
            {
               if (a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
               {
                  ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
               }
            }
         }
      }


      /// <summary>
      /// Nastavit hodnoty do DTO objektu
      /// </summary>
      /// <param name="dto">DTO objekt</param>
      /// <param name="v_hodnoty">Dictionary<string, object> hodnota</param>
      public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
      {
         foreach (string key in v_hodnoty.Keys)
         {
            // When a_not_null_object is set, keys holding a null reference are skipped. Every
            // other key goes to SetValue, which throws for names it does not know.
            if((v_hodnoty[key] == null & a_not_null_object)) 
               continue ;

            SetValue(a_dto, key, v_hodnoty[key], a_truncate);
         }
      }

      public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
      {
         GDbTypeDictionary vrat = new GDbTypeDictionary();
         // Walks Columns in table order, so the result holds only the eight table columns and
         // never the display fields.
         foreach (string item in Columns)
         {
            var val = GetValue(a_dto, item);
            // When a_not_null_object is set, null references are left out. A typed null value
            // still counts as a value and is included.
            if (!(val == null & a_not_null_object))
            {
               vrat.Add(item, val);
            }
         }
      
         return vrat;
      }


      /// <summary>
      /// Naplnění dta objektu
      /// </summary>
      /// <param name="a_dto">Data objektu</param>
      /// <param name="a_val_name">Název vlastnosti</param>
      /// <param name="a_value">Hodnota vlastnosti</param>
      public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
      {
         // data Dto objektu
         if (ReferenceEquals(a_dto, _dto))
         {
            // Only for this object's own DTO are the display fields tried first. For any other
            // DTO, those names reach the switch and fail.
            var prideleno = SetValueExt(a_val_name, a_value);
            if (prideleno) return;
         }

         // Requires exactly GSrvsoblDto. Any other DTO type is rejected before anything is
         // assigned.
         if(a_dto.GetType() != typeof(GSrvsoblDto)) 
         {
            throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                    "GSrvsobl", typeof(GSrvsoblDto).ToString()));
         }

         // Ořezání pole podle velikosti
         if (a_value is not null && !a_value.IsNull && a_truncate)
         {
            // Truncation changes the passed GString itself, so the caller's object is shortened
            // too. For example, a 12-character ico keeps its first 10 characters.
            for (int i = 0; i < Columns.Length; i++)
            {
               if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
               {
                  ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
               }
            }
         }

         GSrvsoblDto ldto = (GSrvsoblDto)a_dto;
         try
         {
            switch(a_val_name)
            {
               case "ico":
                 // A GDbTypeNull becomes a typed null of the column's own type.
                 if (a_value is GDbTypeNull)
                 {
                     ldto.ico = GDbType.GetNull<GString>();
                    }
                 else
                 {
                     // Any value that is not a GString makes this cast throw. The catch below
                     // turns that into an InvalidCastException naming the field.
                     ldto.ico = (GString)a_value;
                 }
                  break;
              case "rok":
                 if (a_value is GDbTypeNull)
                 {
                     ldto.rok = GDbType.GetNull<GInt16>();
                    }
                 else
                 {
                    // rok takes a GInt16 as is. Any other value is passed to GInt16Converter, and
                    // a failed conversion ends in the catch below.
                    GInt16 value = a_value as GInt16;
                    if (value != null)
                    {
                        ldto.rok = value;
                    }
                    else
                    {
                        GInt16Converter converter = new GInt16Converter();
                        ldto.rok = (GInt16)converter.ConvertFrom(a_value);
                    }
                 }
                  break;
              case "id_tzd":
                 if (a_value is GDbTypeNull)
                 {
                     ldto.id_tzd = GDbType.GetNull<GString>();
                    }
                 else
                 {
                     ldto.id_tzd = (GString)a_value;
                 }
                  break;
              case "id_vyb":
                 if (a_value is GDbTypeNull)
                 {
                     ldto.id_vyb = GDbType.GetNull<GString>();
                    }
                 else
                 {
                     ldto.id_vyb = (GString)a_value;
                 }
                  break;
              case "id_eds":
                 if (a_value is GDbTypeNull)
                 {
                     ldto.id_eds = GDbType.GetNull<GString>();
                    }
                 else
                 {
                     ldto.id_eds = (GString)a_value;
                 }
                  break;
              case "aktivita":
                 if (a_value is GDbTypeNull)
                 {
                     ldto.aktivita = GDbType.GetNull<GInt16>();
                    }
                 else
                 {
                    GInt16 value = a_value as GInt16;
                    if (value != null)
                    {
                        ldto.aktivita = value;
                    }
                    else
                    {
                        GInt16Converter converter = new GInt16Converter();
                        ldto.aktivita = (GInt16)converter.ConvertFrom(a_value);
                    }
                 }
                  break;
              case "dat_zmena":
                 if (a_value is GDbTypeNull)
                 {
                     ldto.dat_zmena = GDbType.GetNull<GDateTime>();
                    }
                 else if (a_value is GDate)
                    {
                        // A GDate is widened to a GDateTime through DateTime. Other non-null
                        // values must already be GDateTime.
                        ldto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                 }
                 else
                 {
                     ldto.dat_zmena = (GDateTime)a_value;
                 }
                  break;
              case "zmenu_prov":
                 if (a_value is GDbTypeNull)
                 {
                     ldto.zmenu_prov = GDbType.GetNull<GString>();
                    }
                 else
                 {
                     ldto.zmenu_prov = (GString)a_value;
                 }
                  break;
               default:
                  // An unknown name throws here, but the catch below rewraps it, so callers see an
                  // InvalidCastException with this exception as the inner one.
                  throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                                                                a_val_name, "GSrvsoblDto")); 
            }
         }
         catch (Exception e)
         {
            // Every failure in the switch surfaces as InvalidCastException, with the original
            // exception kept as the inner exception.
            throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                                                         a_val_name, "GSrvsoblDto"), e); 
         }
      
      }

      public override IGDbType GetValue(IGDto a_dto, string a_val_name)
      {
         // Like SetValue, requires exactly a GSrvsoblDto.
         if(a_dto.GetType() != typeof(GSrvsoblDto)) 
         {
            throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                    "GSrvsobl", typeof(GSrvsoblDto).ToString()));
         }
      
         GSrvsoblDto ldto = (GSrvsoblDto)a_dto;
         IGDbType retval = null;

         switch(a_val_name)
         {
            case "ico":
               retval = ldto.ico;
               break;
            case "rok":
               retval = ldto.rok;
               break;
            case "id_tzd":
               retval = ldto.id_tzd;
               break;
            case "id_vyb":
               retval = ldto.id_vyb;
               break;
            case "id_eds":
               retval = ldto.id_eds;
               break;
            case "aktivita":
               retval = ldto.aktivita;
               break;
            case "dat_zmena":
               retval = ldto.dat_zmena;
               break;
            case "zmenu_prov":
               retval = ldto.zmenu_prov;
               break;
            default:
               // Only the eight table columns are known here. The display fields are served by
               // GetValueExt instead.
               throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
         }
         return retval;
      }
      #endregion
   }
}
