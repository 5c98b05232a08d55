/*
 * Maps one row of table ginqsbu onto a DTO held by the base class, keyed by acckey, ico,
 * budova_kod and segment_kod. The typed properties read and write that DTO directly. DbSave trims
 * keys and turns "save" into insert or update by testing whether the row exists. It then fills
 * defaults and audit values, runs the rules registered in GGinqsbuInit and writes the row. DbLoad
 * also fetches two display texts from lookup tables, which live in fields outside the DTO and are
 * reached through SetValueExt/GetValueExt. Parallel static column arrays drive string truncation,
 * the generic value accessors and the SXS key string.
 */
using System;
using System.Data;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

/* T A B L E  TABLE  ginqsbu  */

namespace Telvovio.Adm.Server
{
    public partial class GGinqsbu : GAdmAppLogicDtoGen<GGinqsbuDto>, IGDtoControler
    {
        /// <summary>
        /// The column properties pass straight through to the DTO returned by the private ginqsbu
        /// property, so they show whatever _dto holds at the moment; setting one runs no
        /// validation.
        /// </summary>
        public GString acckey
        {
            get { return ginqsbu.acckey; }
            set { ginqsbu.acckey = value; }
        }


        public GString ico
        {
            get { return ginqsbu.ico; }
            set { ginqsbu.ico = value; }
        }


        public GString budova_kod
        {
            get { return ginqsbu.budova_kod; }
            set { ginqsbu.budova_kod = value; }
        }


        public GString segment_kod
        {
            get { return ginqsbu.segment_kod; }
            set { ginqsbu.segment_kod = value; }
        }


        public GInt16 aktivita
        {
            get { return ginqsbu.aktivita; }
            set { ginqsbu.aktivita = value; }
        }


        public GDateTime dat_zmena
        {
            get { return ginqsbu.dat_zmena; }
            set { ginqsbu.dat_zmena = value; }
        }


        public GString zmenu_prov
        {
            get { return ginqsbu.zmenu_prov; }
            set { ginqsbu.zmenu_prov = value; }
        }

        #region ExtValues
      
        /// <summary>
        /// Not a column of ginqsbu: DbLoad fills it from ginskey.nazev, and the backing field is
        /// assigned directly only in DbLoad and SetValueExt.
        /// </summary>
        public GString acckey_txt
        {
            get { return _acckey_txt; }
            set { SetValue("acckey_txt", value); }
        }
        private GString _acckey_txt;


        /// <summary>
        /// Display text from ginssbu.segment_naz, looked up by the ico/budova_kod/segment_kod
        /// triple; like acckey_txt it is never written to ginqsbu.
        /// </summary>
        public GString segment_nazev
        {
            get { return _segment_nazev; }
            set { SetValue("segment_nazev", value); }
        }
        private GString _segment_nazev;


        #endregion
        #region Konstruktory

        /// <summary>
        /// Every constructor calls GGinqsbuInit, so the object type and validation rules are set
        /// however the object is created.
        /// </summary>
        public GGinqsbu()
        {
            GGinqsbuInit();
        }

        public GGinqsbu(GDatabase database) : base(database)
        {
            GGinqsbuInit();
        }

        public GGinqsbu(GServerContext serverContext, GDatabase database = null)
            :base(serverContext, database)
        {
            GGinqsbuInit();
        }

        /// <summary>
        /// aktivita gets three rules (enum membership, not null, existence in gincakt). The
        /// three-column rule checks ico, budova_kod and segment_kod together as one row of ginssbu,
        /// and ico is also checked on its own against ekosico.
        /// </summary>
        private void GGinqsbuInit()
        {
            this.typ_obj = GGincobjEnumShort.Ginqsbu;
            ValidationRules.Add("aktivita",ValidatorIsInIGDbEnumShort,typeof(GGincaktEnumShort));	
            ValidationRules.Add("aktivita", ValidatorNotNull);	
            ValidationRules.Add("dat_zmena", ValidatorNotNull);	
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);	
            ValidationRules.Add("acckey",ValidatorIsInDb,"ginskey","acckey");
            ValidationRules.Add("ico,budova_kod,segment_kod",ValidatorIsInDb,"ginssbu","ico,budova_kod,segment_kod");
            ValidationRules.Add("aktivita",ValidatorIsInDb,"gincakt","aktivita");
            ValidationRules.Add("zmenu_prov",ValidatorIsInDb,"ginszmp","ixs_zmp");
            ValidationRules.Add("ico",ValidatorIsInDb,"ekosico","ico");
        }
        #endregion
        
        #region DB upd & save
       
        /// <summary>
        /// Resolves the mode, prepares values and writes. For example, with a_rezim = save and an
        /// existing row, Rezim becomes update; DbTestExists runs again on that path, then the
        /// original values are loaded, computed and checked, and DbUpdate runs.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            // Trimming runs before the existence test, so the key values tested and written are
            // the trimmed ones.
            TrimValues();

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
            
            // ins is passed on to SetComputeValue, CheckValue and DbSave_ginhobj so each knows
            // whether this is an insert.
            bool ins = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                ins = true;
                // Defaults are applied only on insert, so an update that leaves aktivita empty is
                // not given a value and fails the not-null rule instead.
                SetDefaultValue();
                SetComputeValue(ins);
                CheckValue(ins);
                DbInsert();
            }
            else
            {
                if (!DbTestExists())
                {
                   // A missing row on update is an error, not a fallback to insert; the message
                   // gets the SXS and the key names joined as "acckey,ico,budova_kod,segment_kod".
                   throw new GAppDataException(33000693, 21300029, new string[] { GetSxs(), String.Join( ",", PkColumns )});
                }
               
                // DbLoadOrig runs before SetComputeValue overwrites dat_zmena and zmenu_prov.
                DbLoadOrig();
                SetComputeValue(ins);
                CheckValue(ins);
                DbUpdate();
            }
            // DbSave_ginhobj has an empty body in this class, so this call does nothing here.
            DbSave_ginhobj(ins);
        }

        public override void DbLoad()
        {
            // The base load runs first so the key values the two lookups below depend on are
            // already in the DTO.
            base.DbLoad();
            this._acckey_txt = this.GetGinskeyTxt();
            this._segment_nazev = this.GetGinssbuTxt();
        }

        public override void SetDefaultValue()
        {
            // An explicitly given aktivita is kept; only a missing one becomes Aktivni.
            if (!aktivita.HasValue())
            {
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
        }

        /// <summary>
        /// On both insert and update, dat_zmena becomes the current time and zmenu_prov comes from
        /// the session, so caller-supplied values for these two are always replaced; this is what
        /// satisfies their not-null rules.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            this.dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        public override void CheckValue(bool a_insert)
        {
            // The rule set is validated against the DTO's own columns only; acckey_txt and
            // segment_nazev are not in that dictionary.
            TryValidate( a_insert);
            ValidationRules.Validate(a_insert, ginqsbu.ToGDbTypeDictionary(), null);
        }
        #endregion

        #region getters & setters
        /// <summary>
        /// Adds the two display values to the dictionary passed in and returns that same instance.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
           IGDbType tmpValue;
           GetValueExt("segment_nazev", out tmpValue);
           values.Set("segment_nazev", tmpValue);
           GetValueExt("acckey_txt", out tmpValue);
           values.Set("acckey_txt", tmpValue);
           return values;
        }

        /// <summary>
        /// Returns false for any other name, or for a value that is not a GString, so SetValue
        /// falls through to the table columns. A non-GString value for one of these two names
        /// therefore reaches that switch and ends in its default branch.
        /// </summary>
        public override Boolean SetValueExt(string a_var_name, IGDbType a_value)
        {
            Boolean setted = false;       
            if (a_var_name == "segment_nazev" && a_value is GString)
            {
                this._segment_nazev = (GString)a_value; setted = true;
            }           
            if (a_var_name == "acckey_txt" && a_value is GString)
            {
                this._acckey_txt = (GString)a_value; setted = true;
            }
            return setted;
        }

        /// <summary>
        /// Only the two display names are served here; a_value is null and the result false for
        /// every other name.
        /// </summary>
        public override Boolean GetValueExt(string a_var_name, out IGDbType a_value)
        {           
            if (a_var_name == "acckey_txt")
            {
                a_value = this.acckey_txt; return true;
            }
            if (a_var_name == "segment_nazev")
            {
                a_value = this.segment_nazev; return true;
            }
            a_value = null;
            return false;
        }

        public override void DbSave_ginhobj(bool a_insert)
        {
        }
        #endregion

        #region Interní funkce
        /// <summary>
        /// A blank acckey returns "" without querying; otherwise the nazev for that key is selected
        /// from ginskey.
        /// </summary>
        private GString GetGinskeyTxt()
        {
            if (!acckey.IsNullOrEmptyOrWhiteSpaceValue())
            {
                return this.Database.DbSelectGString(33000685,"SELECT nazev FROM vas.ginskey WHERE acckey = :acckey", new { acckey });
            }
            else
            {
                return "";
            }        
        }

        /// <summary>
        /// All three key parts must be non-blank, otherwise "" is returned without querying.
        /// </summary>
        private GString GetGinssbuTxt()
        {
            if (!ico.IsNullOrEmptyOrWhiteSpaceValue() && !budova_kod.IsNullOrEmptyOrWhiteSpaceValue() && !segment_kod.IsNullOrEmptyOrWhiteSpaceValue())
            {
                return this.Database.DbSelectGString(33000686,"SELECT segment_naz FROM vas.ginssbu WHERE ico = :ico AND budova_kod = :budova_kod AND segment_kod = :segment_kod", new { ico, budova_kod, segment_kod });
            }
            else
            {
                return "";
            }
        }
        #endregion

        #region inner properties

        /// <summary>
        /// Typed views of the base class's _dto and _dto_orig; every column property depends on
        /// _dto being a GGinqsbuDto.
        /// </summary>
        private GGinqsbuDto ginqsbu { get { return (GGinqsbuDto)this._dto; } }
        private GGinqsbuDto ginqsbu_orig { get { return (GGinqsbuDto)this._dto_orig; } }

        #endregion
    }

    public partial class GGinqsbu
    {
        /// <summary>
        /// Same order as _Column, so a member's numeric value matches the index into the parallel
        /// arrays.
        /// </summary>
        public enum Column
        {
            acckey,
            ico,
            budova_kod,
            segment_kod,
            aktivita,
            dat_zmena,
            zmenu_prov
        }

    
        private static readonly string _TableName = "ginqsbu";
        /// <summary>
        /// The first four columns form the key; their order sets the order of parts in the SXS
        /// string and in the error message from DbSave.
        /// </summary>
        private static readonly string[] _PkColumn = new String[]
        {
"acckey",
"ico",
"budova_kod",
"segment_kod",
        };

           /// <summary>
           /// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel:
           /// index i in each describes the same column, so a column added or moved in one array
           /// must change in all of them.
           /// </summary>
           private static readonly string[] _Column = new String[]
        {
"acckey",
"ico",
"budova_kod",
"segment_kod",
"aktivita",
"dat_zmena",
"zmenu_prov",
        };

        private static readonly string[] _DbColumnType = new String[]
        {
"CHAR(12)",
"CHAR(10)",
"CHAR(8)",
"CHAR(8)",
"SMALLINT",
"DATETIME YEAR TO FRACTION(3)",
"CHAR(12)",
        };

  private static readonly string[] _ColumnType = new String[]
        {
"GString",
"GString",
"GString",
"GString",
"GInt16",
"GDateTime",
"GString",
        };      
      
  /// <summary>
  /// For GString columns this is the character limit used by truncation; the sizes for aktivita and
  /// dat_zmena are never used, because truncation only applies to GString columns.
  /// </summary>
  private static readonly int[] _ColumnSize = new int[]
        {
12,
10,
8,
8,
2,
3,
12,
        };

  private static readonly bool[] _ColumnMandatory = new bool[]
        {
true,
true,
true,
true,
true,
true,
true,
        };

        #region Properties

        public string TableName { get { return _TableName; } }
        public string[] PkColumns { get { return _PkColumn; } }

        public string[] Columns { get { return _Column; } }
        public string[] DbColumnsType { get { return _DbColumnType; } }
        public string[] ColumnsType { get { return _ColumnType; } }
        public int[] ColumnsSize { get { return _ColumnSize; } }
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

      
        #endregion
    }

    public partial class GGinqsbu
    {
        /// <summary>
        /// An SXS string is turned back into key values by SetPkValuesFromSxs, the reverse of
        /// GetSxsBase.
        /// </summary>
        protected override void SetSxsBase(String a_sxs)
        {
             this.SetPkValuesFromSxs(a_sxs);
        }

        protected override String GetSxsBase()
        {
            String sxs = "";
            // An IXS-type object uses only the first key column with no separator. Otherwise each
            // key value is followed by "#", so four keys A, B, C, D give "A#B#C#D#" with a
            // trailing "#".
            if (this.typ_obj.IsIxsType) // Pridame k SXS TYP objektu pouze v pripade, ze je v databazi typu IXS, v jinem pripade nemuze byt jednoznacne sestaven                         
            {
                string pkColumn = PkColumns[0];
                var IXSValue = this.GetValue(pkColumn);
                sxs += Sql.ToUnlString(IXSValue);
            }
            else
            {
                foreach (string pkColumn in PkColumns)
                {
                    var pkValue = this.GetValue(pkColumn);
                    sxs = sxs + Sql.ToUnlString(pkValue) + "#";
                }
            }
            return sxs;
        }

        public override void TrimValues()
        {
            // Every GString column is trimmed in place on the DTO; aktivita and dat_zmena are not
            // strings and are left alone.
            var dtoValues =  (GGinqsbuDto)this._dto;
            dtoValues.acckey    . DbTrim();
            dtoValues.ico       . DbTrim();
            dtoValues.budova_kod.DbTrim();
            dtoValues.segment_kod.DbTrim();
            dtoValues.zmenu_prov. DbTrim();
        }

        /// <summary>
        /// Changes the dictionary's GString values in place. For example, an 11-character ico is
        /// cut to its first 10 characters, while null values, non-GString values and values within
        /// the limit are untouched.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
           for (int i =0; i < this.Columns.Length;  i++)
            {
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString)
                      && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
            return;
        }

        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, Boolean a_not_null_object, Boolean a_truncate)
        {
            // With a_not_null_object set, null entries are skipped; without it they are passed on
            // to SetValue.
            foreach (string col in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[col] == null && a_not_null_object))
                {
                    this.SetValue(a_dto, col, v_hodnoty[col], a_truncate);
                }
            }
        }

        public override GDbTypeDictionary GetValues(IGDto a_dto, Boolean a_not_null_object)
        {
            GDbTypeDictionary hodnoty = new GDbTypeDictionary();
            // Only the seven table columns are collected; the display values need GetValuesExt.
            foreach (string col in this.Columns)
            {
                IGDbType value = this.GetValue(a_dto, col);
                if (!(value == null && a_not_null_object))
                {
                    hodnoty.Add(col, value);
                }
            }
            return hodnoty;
        }

        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            Boolean setted = false;
            // The display values are tried first, and only when the target is this object's own
            // DTO; for any other DTO every name goes to the column switch.
            if (a_dto == this._dto) setted = this.SetValueExt(a_val_name, a_value);                              
            if (!setted)
            {                
                if (a_dto.GetType() != typeof(GGinqsbuDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinqsbu", typeof(GGinqsbuDto).ToString()));
                }   
                // Truncation runs only when asked for and only on a non-null GString whose name
                // matches a string column longer than its limit.
                if (!(a_value == null || a_value.IsNull) && a_truncate)
                {
                    for (int i = 0; i < this.Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString)
                            && !((GString)a_value).IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }
                var dto = (GGinqsbuDto)a_dto;            
                // Any exception in the switch, including the NotImplementedException for an
                // unknown name and a failed cast, is rethrown as InvalidCastException with the
                // original as the inner exception.
                try
                {
                    switch (a_val_name)
                    {
                        case  "acckey":
                            if (a_value is GDbTypeNull)  
                            { 
                                dto.acckey = GDbType.GetNull<GString>();
                            }                        
                            else 
                            { 
                                dto.acckey = (GString)a_value; 
                            }
                            break;
                        case  "ico":
                            if (a_value is GDbTypeNull)  
                            { 
                                dto.ico = GDbType.GetNull<GString>();
                            }                        
                            else 
                            { 
                                dto.ico = (GString)a_value; 
                            }
                            break;
                        case  "budova_kod":
                            if (a_value is GDbTypeNull)  
                            { 
                                dto.budova_kod = GDbType.GetNull<GString>();
                            }                        
                            else 
                            { 
                                dto.budova_kod = (GString)a_value; 
                            }
                            break;
                        case  "segment_kod":
                            if (a_value is GDbTypeNull)  
                            { 
                                dto.segment_kod = GDbType.GetNull<GString>();
                            }                        
                            else 
                            { 
                                dto.segment_kod = (GString)a_value; 
                            }
                            break;
                        case  "aktivita":
                            // GDbTypeNull becomes a typed null of the column's type, so a DTO
                            // field is never left holding the untyped null value.
                            if (a_value is GDbTypeNull)  
                            { 
                                dto.aktivita = GDbType.GetNull<GInt16>();
                            }                        
                            else if (a_value is GInt16) 
                            { 
                                dto.aktivita = (GInt16)a_value; 
                            } 
                            else 
                            { 
                                // Values that are not GInt16, such as another numeric type, are
                                // converted by GInt16Converter; a conversion failure surfaces
                                // through the catch below.
                                var converter = new GInt16Converter(); 
                                dto.aktivita = (GInt16)converter.ConvertFrom(a_value); 
                            }
                            break;
                        case  "dat_zmena":
                            if (a_value is GDbTypeNull)  
                            { 
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            }                        
                            else if (a_value is GDate) 
                            {
                                // A date-only GDate is widened to a GDateTime; every other value
                                // must already be a GDateTime.
                                dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            }
                            else 
                            { 
                                dto.dat_zmena = (GDateTime)a_value; 
                            }
                            break;
                        case  "zmenu_prov":
                            if (a_value is GDbTypeNull)  
                            { 
                                dto.zmenu_prov = GDbType.GetNull<GString>();
                            }                        
                            else 
                            { 
                                dto.zmenu_prov = (GString)a_value; 
                            }
                            break;
                        default:
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinqsbuDto"));
                    }
                } catch (Exception e) 
                {
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinqsbuDto"), e);
                }
            }            
        }

        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Only a GGinqsbuDto is accepted; the display names are not served here, so asking for
            // them throws InvalidOperationException.
            if (a_dto.GetType() != typeof(GGinqsbuDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinqsbu", typeof(GGinqsbuDto).ToString()));
            }  
            var    dto = (GGinqsbuDto)a_dto;
            IGDbType _return_value = null;
            switch (a_val_name)
            {
                case "acckey":
                    _return_value = dto.acckey; break;
                case "ico":
                    _return_value = dto.ico; break;
                case "budova_kod":
                    _return_value = dto.budova_kod; break;
                case "segment_kod":
                    _return_value = dto.segment_kod; break;
                case "aktivita":
                    _return_value = dto.aktivita; break;
                case "dat_zmena":
                    _return_value = dto.dat_zmena; break;
                case "zmenu_prov":
                    _return_value = dto.zmenu_prov; break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return _return_value;
        }
    }
    #region Partial funkce třídy pro generování SQL

    public partial class GGinqsbu
     {
        /// <summary>
        /// Třída obsahuje délky textovych polí v tabulce
        /// </summary>
        public static class ColumnSize
        {
          
            /// <summary>
            /// Mirrors _ColumnSize by column name.
            /// </summary>
            public static ushort acckey = 12;
            public static ushort ico = 10;
            public static ushort budova_kod = 8;
            public static ushort segment_kod = 8;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
        }
     }
    #endregion
}
