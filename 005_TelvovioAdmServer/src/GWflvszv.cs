using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using static Telvovio.General.ApplicationServer.GAdmDataValidationRule;
//using Telvovio.General.Service; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
using Telvovio.Support.Database;
//using Telvovio.Support.Database.Extensions; // namespace declared by no part
//using static Telvovio.General.GDbTypeHelper; // type declared by no part

namespace Telvovio.Adm.Server
{
    /// <summary>Business objekt reprezentujici dtbl wflvszv</summary>
    /// <remarks>
    /// <para><b>Class: GWflvszv</b> - Business objekt reprezentujici dtbl wflvszv</para>
    ///</remarks>
    ///
    public class GWflvszv : GAdmAppLogicDtoGen<GWflvszvDto>, IGDtoControler
    {
        /// <summary>Return a value of the TableName property</summary>
        private static readonly string _TableName = "wflvszv";
        /// <summary>Return a value of the PkColumns, items are Pk columns of view</summary>
        private static readonly string[] _PkColumn = new string[] { "ixs_zpv","operace","typ_ag" };
        /// <summary>Return a value of the Columns, items are columns of view</summary>
        private static readonly string[] _Column = new string[] { "ixs_zpv","operace","typ_ag","ixs_alv_ob_met","ixs_alv_zve","priz_zakon","priz_epk","aktivita","dat_zmena","zmenu_prov","plan_zve","priz_pov_zve" };
        /// <summary>Return a value of the DbColumnsType, items are columns of db type</summary>
        private static readonly string[] _DbColumnType = new string[] { "CHAR(12)","SMALLINT","SMALLINT","CHAR(12)","CHAR(12)","SMALLINT","SMALLINT","SMALLINT","DATETIME YEAR TO FRACTION(3)","CHAR(12)","SMALLINT","SMALLINT" };
        /// <summary>Return a value of the ColumnsType, items are columns of csharp type</summary>
        private static readonly string[] _ColumnType = new string[] { "GString","GInt16","GInt16","GString","GString","GInt16","GInt16","GInt16","GDateTime","GString","GInt16","GInt16" };
        /// <summary>Return a value of the ColumnsSize, items are size of fields columns</summary>
        private static readonly int[] _ColumnSize = new int[] { 12,2,2,12,12,2,2,2,3,12,2,2 };
        /// <summary>Return a value of the ColumnMandatory, items are flags for mandatory columns</summary>
        private static readonly bool[] _ColumnMandatory = new bool[] { true,true,true,false,false,true,true,true,true,true,false,false };
        /// <summary>Constants for counting length of field columns of table 'wflvszv' in Db. Constant column name is case sensitive.</summary>
        public static class ColumnSize
        {
            /// <summary>Max. length of column "ixs_zpv"</summary>
            public static ushort ixs_zpv = 12;
            /// <summary>Max. length of column "operace"</summary>
            public static ushort operace = 2;
            /// <summary>Max. length of column "typ_ag"</summary>
            public static ushort typ_ag = 2;
            /// <summary>Max. length of column "ixs_alv_ob_met"</summary>
            public static ushort ixs_alv_ob_met = 12;
            /// <summary>Max. length of column "ixs_alv_zve"</summary>
            public static ushort ixs_alv_zve = 12;
            /// <summary>Max. length of column "priz_zakon"</summary>
            public static ushort priz_zakon = 2;
            /// <summary>Max. length of column "priz_epk"</summary>
            public static ushort priz_epk = 2;
            /// <summary>Max. length of column "aktivita"</summary>
            public static ushort aktivita = 2;
            /// <summary>Max. length of column "dat_zmena"</summary>
            public static ushort dat_zmena = 3;
            /// <summary>Max. length of column "zmenu_prov"</summary>
            public static ushort zmenu_prov = 12;
            /// <summary>Max. length of column "plan_zve"</summary>
            public static ushort plan_zve = 2;
            /// <summary>Max. length of column "priz_pov_zve"</summary>
            public static ushort priz_pov_zve = 2;
        }
        /// <summary>Poradi sloupcu vs. itemovou collection ve Wherevaluech </summary>
        public enum Column
        {
            /// <summary>Cislo radku pro sloupec ixs_zpv</summary>
            ixs_zpv,
            /// <summary>Cislo radku pro sloupec operace</summary>
            operace,
            /// <summary>Cislo radku pro sloupec typ_ag</summary>
            typ_ag,
            /// <summary>Cislo radku pro sloupec ixs_alv_ob_met</summary>
            ixs_alv_ob_met,
            /// <summary>Cislo radku pro sloupec ixs_alv_zve</summary>
            ixs_alv_zve,
            /// <summary>Cislo radku pro sloupec priz_zakon</summary>
            priz_zakon,
            /// <summary>Cislo radku pro sloupec priz_epk</summary>
            priz_epk,
            /// <summary>Cislo radku pro sloupec aktivita</summary>
            aktivita,
            /// <summary>Cislo radku pro sloupec dat_zmena</summary>
            dat_zmena,
            /// <summary>Cislo radku pro sloupec zmenu_prov</summary>
            zmenu_prov,
            /// <summary>Cislo radku pro sloupec plan_zve</summary>
            plan_zve,
            /// <summary>Cislo radku pro sloupec priz_pov_zve</summary>
            priz_pov_zve,
        };

        /// <summary>Return a value of the TableName property</summary>
        public string TableName
        {
            get
            {
                return _TableName;
            }
        }
        /// <summary>Return a value of the PkColumns, items are primary key columns of view</summary>
        public string[] PkColumns
        {
            get
            {
                return _PkColumn;
            }
        }
        /// <summary>Return a value of the Columns, items are columns of view</summary>
        public string[] Columns
        {
            get
            {
                return _Column;
            }
        }
        /// <summary>Return a value of the DbColumnsType, items are columns of db type</summary>
        public string[] DbColumnsType
        {
            get
            {
                return _DbColumnType;
            }
        }
        /// <summary>Return a value of the ColumnsType, items are columns of csharp type</summary>
        public string[] ColumnsType
        {
            get
            {
                return _ColumnType;
            }
        }
        /// <summary>Return a value of the ColumnsSize, items are size of fields columns</summary>
        public int[] ColumnsSize
        {
            get
            {
                return _ColumnSize;
            }
        }
        /// <summary>Return a value of the ColumnMandatory, items are flags for mandatory columns</summary>
        public bool[] ColumnMandatory
        {
            get
            {
                return _ColumnMandatory;
            }
        }
        /// <summary>Klic k tabulce zpv</summary>
        /// <value>Gets and sets a value of the 'ixs_zpv' column</value>
        /// <remarks>
        /// Primary key
        /// </remarks>
        public GString ixs_zpv
        {
            get { return wflvszv.ixs_zpv; }
            set { wflvszv.ixs_zpv = value; }
        }
        /// <summary>Operace - prevzato z eSubdict</summary>
        /// <value>Gets and sets a value of the 'operace' column</value>
        /// <remarks>
        /// Primary key
        /// </remarks>
        public GInt16 operace
        {
            get { return wflvszv.operace; }
            set { wflvszv.operace = value; }
        }
        /// <summary>Typ ag prevzato z eSubdict</summary>
        /// <value>Gets and sets a value of the 'typ_ag' column</value>
        /// <remarks>
        /// Primary key
        /// </remarks>
        public GInt16 typ_ag
        {
            get { return wflvszv.typ_ag; }
            set { wflvszv.typ_ag = value; }
        }
        /// <summary>Alveolator na objektivni metodu</summary>
        /// <value>Gets and sets a value of the 'ixs_alv_ob_met' column</value>
        public GString ixs_alv_ob_met
        {
            get { return wflvszv.ixs_alv_ob_met; }
            set { wflvszv.ixs_alv_ob_met = value; }
        }
        /// <summary>Alveolator na zvlastni zasady posuzovani</summary>
        /// <value>Gets and sets a value of the 'ixs_alv_zve' column</value>
        public GString ixs_alv_zve
        {
            get { return wflvszv.ixs_alv_zve; }
            set { wflvszv.ixs_alv_zve = value; }
        }
        /// <summary>Pozadavek na priznaky ochrany zakonem</summary>
        /// <value>Gets and sets a value of the 'priz_zakon' column</value>
        /// <remarks>
        /// Mandatory
        ///</remarks>
        public GInt16 priz_zakon
        {
            get { return wflvszv.priz_zakon; }
            set { wflvszv.priz_zakon = value; }
        }
        /// <summary>Pozadavek na potvrzeni externim pozadavkem</summary>
        /// <value>Gets and sets a value of the 'priz_epk' column</value>
        /// <remarks>
        /// Mandatory
        ///</remarks>
        public GInt16 priz_epk
        {
            get { return wflvszv.priz_epk; }
            set { wflvszv.priz_epk = value; }
        }
        /// <summary>Aktivita 1-Platna/ 0-Zrusena/2-Inaktivni</summary>
        /// <value>Gets and sets a value of the 'aktivita' column</value>
        /// <remarks>
        /// Mandatory
        ///</remarks>
        public GInt16 aktivita
        {
            get { return wflvszv.aktivita; }
            set { wflvszv.aktivita = value; }
        }
        /// <summary>Datum zmeny</summary>
        /// <value>Gets and sets a value of the 'dat_zmena' column</value>
        /// <remarks>
        /// Mandatory
        ///</remarks>
        public GDateTime dat_zmena
        {
            get { return wflvszv.dat_zmena; }
            set { wflvszv.dat_zmena = value; }
        }
        /// <summary>Id proveditele zmeny</summary>
        /// <value>Gets and sets a value of the 'zmenu_prov' column</value>
        /// <remarks>
        /// Mandatory
        ///</remarks>
        public GString zmenu_prov
        {
            get { return wflvszv.zmenu_prov; }
            set { wflvszv.zmenu_prov = value; }
        }
        /// <summary>Priznak pocatecniho zadani o konec planovani</summary>
        /// <value>Gets and sets a value of the 'plan_zve' column</value>
        public GInt16 plan_zve
        {
            get { return wflvszv.plan_zve; }
            set { wflvszv.plan_zve = value; }
        }
        /// <summary>Priznak povinneho konce planovani</summary>
        /// <value>Gets and sets a value of the 'priz_pov_zve' column</value>
        public GInt16 priz_pov_zve
        {
            get { return wflvszv.priz_pov_zve; }
            set { wflvszv.priz_pov_zve = value; }
        }

        /// <summary>Dto for GWflvszv </summary>
        ///
        /// <remarks>
        /// <para>Název  Business objektu: <b>GWflvszv</b></para>
        /// <para>System: Ref na záznamy ve wflsozv</para>
        /// <para>jehož <b>Filenum</b> je: 4402</para>
        /// <para>Testovací třída: <b>TestGWflvszv</b></para>
        /// <para>Datová třída je: <b>wflvszv</b></para>
        /// <para>Verze třídy je: <b>6.1902.0.0</b></para>
        /// </remarks>
        private GWflvszvDto wflvszv
        {
            get
            {
                return (GWflvszvDto)_dto;
            }
        }
        /// <summary>Dto for GWflvszv with original values</summary>
        private GWflvszvDto wflvszv_orig
        {
            get
            {
                return (GWflvszvDto)_dto_orig;
            }
        }
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        private GString _ixs_zpv_txt;
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        private GString _operace_txt;
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        private GString _typ_ag_txt;
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        private GString _ixs_alv_ob_met_txt;
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        private GString _ixs_alv_zve_txt;
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        private GString _priz_zakon_txt;
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        private GString _priz_epk_txt;
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        private GString _plan_zve_txt;
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        private GString _priz_pov_zve_txt;
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        private GString _zmenu_prov_txt;

        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        /// <value>Gets value</value>
        public GString ixs_zpv_txt
        {
            get { return _ixs_zpv_txt; }
            set { SetValue("ixs_zpv_txt", value); }
        }
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        /// <value>Gets value</value>
        public GString operace_txt
        {
            get { return _operace_txt; }
            set { SetValue("operace_txt", value); }
        }
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        /// <value>Gets value</value>
        public GString typ_ag_txt
        {
            get { return _typ_ag_txt; }
            set { SetValue("typ_ag_txt", value); }
        }
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        /// <value>Gets value</value>
        public GString ixs_alv_ob_met_txt
        {
            get { return _ixs_alv_ob_met_txt; }
            set { SetValue("ixs_alv_ob_met_txt", value); }
        }
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        /// <value>Gets value</value>
        public GString ixs_alv_zve_txt
        {
            get { return _ixs_alv_zve_txt; }
            set { SetValue("ixs_alv_zve_txt", value); }
        }
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        /// <value>Gets value</value>
        public GString priz_zakon_txt
        {
            get { return _priz_zakon_txt; }
            set { SetValue("priz_zakon_txt", value); }
        }
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        /// <value>Gets value</value>
        public GString priz_epk_txt
        {
            get { return _priz_epk_txt; }
            set { SetValue("priz_epk_txt", value); }
        }
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        /// <value>Gets value</value>
        public GString plan_zve_txt
        {
            get { return _plan_zve_txt; }
            set { SetValue("plan_zve_txt", value); }
        }
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        /// <value>Gets value</value>
        public GString priz_pov_zve_txt
        {
            get { return _priz_pov_zve_txt; }
            set { SetValue("priz_pov_zve_txt", value); }
        }
        /// <summary>Text z ciselniku/referencni hodnoty</summary>
        /// <value>Gets value</value>
        public GString zmenu_prov_txt
        {
            get { return _zmenu_prov_txt; }
            set { SetValue("zmenu_prov_txt", value); }
        }

        /// <summary>Inicialization of business data class with default db connection</summary>
        public GWflvszv() : base()
        {
            // Every constructor ends in GWflvszvInit, so the object type and validation rules are
            // set however the object is created.
            GWflvszvInit();
        }

        /// <summary>Inicialization of business data class</summary>
        /// <param name="database">Db connection class</param>
        public GWflvszv(GDatabase database) : base(database)
        {
            GWflvszvInit();
        }

        /// <summary>Inicialization of business data class</summary>
        /// <param name="serverContext">A class for providing information about the connection(a_login), the call logging, etc</param>
        /// <param name="database">Db connection class</param>
        public GWflvszv(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GWflvszvInit();
        }

        /// <summary>Priv init class</summary>
        private void GWflvszvInit()
        {
            //Nastavení typu objektu pro hodnotu OBJ_SXS
            typ_obj = GGincobjEnumShort.Wflvszv;

            // aktivita has three rules registered: membership in GGincaktEnumShort, a not-null
            // check and existence in gincakt. Each rule can fail on its own.
            ValidationRules.Add("aktivita", new ValidacniFunkce(ValidatorIsInIGDbEnumShort), typeof(GGincaktEnumShort));
            // ixs_zpv is additionally checked for action access against the Wflsozv object type.
            ValidationRules.Add("ixs_zpv", new ValidacniFunkce(ValidatorActionAccess), GGincobjEnumShort.Wflsozv);

            // validace uvedenych sloupcu -> not null
            ValidationRules.Add("priz_zakon", new ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("priz_epk", new ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("aktivita", new ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("dat_zmena", new ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("zmenu_prov", new ValidacniFunkce(ValidatorNotNull));
            // validace existence hodnoty ve vazane tabulce

            ValidationRules.Add("plan_zve", new ValidacniFunkceMulti(ValidatorIsInDb), "wflcplz", "plan_zve");
            ValidationRules.Add("priz_epk", new ValidacniFunkceMulti(ValidatorIsInDb), "sslcepk", "priz_epk");
            ValidationRules.Add("priz_pov_zve", new ValidacniFunkceMulti(ValidatorIsInDb), "wflcppz", "priz_pov_zve");
            ValidationRules.Add("priz_zakon", new ValidacniFunkceMulti(ValidatorIsInDb), "wflcpzz", "priz_zakon");
            ValidationRules.Add("typ_ag", new ValidacniFunkceMulti(ValidatorIsInDb), "ginctag", "typ_ag");
            // operace is validated only together with ixs_zpv, as a pair that must exist in
            // wflsozv. A valid operace under a different ixs_zpv is rejected.
            ValidationRules.Add("ixs_zpv,operace", new ValidacniFunkceMulti(ValidatorIsInDb), "wflsozv", "ixs_zpv,operace");
            ValidationRules.Add("aktivita", new ValidacniFunkceMulti(ValidatorIsInDb), "gincakt", "aktivita");
            // Both alveolator columns are checked against the same column, ginsalv.ixs_alv.
            ValidationRules.Add("ixs_alv_ob_met", new ValidacniFunkceMulti(ValidatorIsInDb), "ginsalv", "ixs_alv");
            ValidationRules.Add("ixs_alv_zve", new ValidacniFunkceMulti(ValidatorIsInDb), "ginsalv", "ixs_alv");
            // zmenu_prov must exist in ginszmp as ixs_zmp. The value stamped from the session must
            // therefore be a known ixs_zmp.
            ValidationRules.Add("zmenu_prov", new ValidacniFunkceMulti(ValidatorIsInDb), "ginszmp", "ixs_zmp");
        }

        /// <summary>Virtualni metoda pro dorvnani values</summary>
        public override void TrimValues()
        {
            // Only the CHAR key and reference columns are trimmed, because they are used in
            // lookups, validation and WHERE or ORDER clauses. Padding would make equal keys
            // compare as different.
            GWflvszvDto dto = (GWflvszvDto)_dto;
            // nejprve je treba oriznout leve i prave prazdne znaky u hodnot, na kter se bude validovat nebo sestavovat index (WHERE,ORDER,...)
            dto.ixs_zpv.DbTrim();
            dto.ixs_alv_ob_met.DbTrim();
            dto.ixs_alv_zve.DbTrim();
            dto.zmenu_prov.DbTrim();
        }

        /// <summary>Orizne textove hodnoty na maximalni delku sloupce</summary>
        /// <param name="a_values">hodnoty pod jmeny kolonek v databazi</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // The column arrays are parallel and indexed alike, so _Column[i], _ColumnType[i] and
            // _ColumnSize[i] describe the same column. The Column enum follows the same order.
            // Reordering one array without the others breaks truncation and typing.
            for (int i = 0; i < this.Columns.Length; i++)
            {
                // Only GString columns that are present in the dictionary are touched. Integer and
                // date columns are never shortened, so the size 3 for dat_zmena has no effect
                // here.
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]))
                {
                    IGDbType value = a_values[_Column[i]];
                    // Null entries, DB nulls and values whose runtime type is not exactly GString
                    // are left alone. The value is shortened in place inside the dictionary.
                    if (value != null && !value.IsNull && value.GetType() == typeof(GString) && _ColumnSize[i] < ((GString)value).Value.Length)
                    {
                        ((GString)value).Value = ((GString)value).Value.Substring(0, _ColumnSize[i]);
                    }
                }
            }
        }

        /// <summary>Set dto with collection of values. Names of valus are column names in db</summary>
        /// <param name="a_dto">dto</param>
        /// <param name="v_hodnoty">hodnota</param>
        /// <param name="a_not_null_object">not null objekt telvovio</param>
        /// <param name="a_truncate">true = odriznout prebytecne znaky, false = nech tak bude throw exception</param>
        /// <returns></returns>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string col_name in v_hodnoty.Keys)
            {
                // Null entries are skipped only when a_not_null_object is true. Otherwise they are
                // passed on to SetValue.
                if (v_hodnoty[col_name] == null && a_not_null_object == true)
                {
                    continue;
                }
                SetValue(a_dto, col_name, v_hodnoty[col_name], a_truncate);
            }
        }

        /// <summary>Get values as dictionary from dto. Names of values are column names in db.</summary>
        /// <remarks>Vraci vsechny hodnoty pod jmeny kolonek v databazi</remarks>
        /// <param name="a_dto">dto</param>
        /// <param name="a_not_null_object">not null objekt</param>
        /// <returns></returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();

            // Keys follow the Columns order. A null value is left out only when a_not_null_object
            // is true.
            foreach (string val_name in Columns)
            {
                IGDbType value = GetValue(a_dto, val_name);
                if (value == null && a_not_null_object == true)
                {
                    continue;
                }
                v_hodnoty.Add(val_name, value);
            }

            return v_hodnoty;
        }

        /// <summary>Vrátí hodnotu interní proměnné DTO na objektu</summary>
        /// <param name="a_dto">DTO objekt</param>
        /// <param name="a_val_name">Název interní proměnné</param>
        /// <returns></returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // The exact-type check guards the cast below. Any other DTO type throws
            // GArgumentException.
            if (a_dto.GetType() != typeof(GWflvszvDto))
                throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflvszv", typeof(GWflvszvDto).ToString()));

            GWflvszvDto dto = (GWflvszvDto)a_dto;
            IGDbType value = null;

            switch (a_val_name)
            {
                case "ixs_zpv":
                    value = dto.ixs_zpv;
                    break;
                case "operace":
                    value = dto.operace;
                    break;
                case "typ_ag":
                    value = dto.typ_ag;
                    break;
                case "ixs_alv_ob_met":
                    value = dto.ixs_alv_ob_met;
                    break;
                case "ixs_alv_zve":
                    value = dto.ixs_alv_zve;
                    break;
                case "priz_zakon":
                    value = dto.priz_zakon;
                    break;
                case "priz_epk":
                    value = dto.priz_epk;
                    break;
                case "aktivita":
                    value = dto.aktivita;
                    break;
                case "dat_zmena":
                    value = dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    value = dto.zmenu_prov;
                    break;
                case "plan_zve":
                    value = dto.plan_zve;
                    break;
                case "priz_pov_zve":
                    value = dto.priz_pov_zve;
                    break;

                // A name that is not a column of this table throws. The _txt helper names are read
                // through GetValueExt instead.
                default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return value;
        }

        /// <summary>Nastavi hodnotu interní proměnné DTO na objektu</summary>
        /// <param name="a_dto">Dto objekt</param>
        /// <param name="a_val_name">Název interní proměnné</param>
        /// <param name="a_value">Hodnota</param>
        /// <param name="a_truncate">true = odriznout prebytecne znaky, false = nech tak bude throw exception</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool posti = false;

            // The _txt helper names are handled only when the DTO is this object's own _dto. For
            // any other DTO such a name falls through to the switch below, reaches default and
            // throws.
            if (a_dto == _dto)
                posti = SetValueExt(a_val_name, a_value);

            if (posti == false)
            {
                // Only the exact type GWflvszvDto is accepted; a derived type is rejected as well.
                if (a_dto.GetType() != typeof(GWflvszvDto))
                    throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflvszv", typeof(GWflvszvDto).ToString()));

                // Truncation happens only when a_truncate is true and the value is non-null. It
                // changes the caller's GString object in place instead of working on a copy.
                if (a_value != null && !a_value.IsNull && a_truncate == true) // autoodriznutí
                {
                    for (int i = 0; i < this.Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i])
                        {
                            // Only GString columns are shortened, to their _ColumnSize entry. A
                            // 15-character ixs_zpv, for example, keeps its first 12 characters.
                            if (_ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                            {
                                ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                            }
                        }
                    }
                }

                GWflvszvDto dto = (GWflvszvDto)a_dto;
                // Any failure in the switch, including a wrong cast or the default case for an
                // unknown name, is rethrown as InvalidCastException with the original exception as
                // the inner one.
                try
                { // metoda ValidatorGetNullable zrejme neni pouzita - zmeneno z BoSpravaValidations
                    switch (a_val_name)
                    {
                        case "ixs_zpv":
                            // konverze z base typu (nemusi se jednat o spravny base typ)
                            if (a_value is GDbTypeNull)
                            {
                                dto.ixs_zpv = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                // A direct cast is used: a value that is not a GString throws, and
                                // the catch rewraps it.
                                dto.ixs_zpv = (GString)a_value;
                            }
                            break;
                        case "operace":
                            // konverze z base typu (nemusi se jednat o spravny base typ)
                            if (a_value is GDbTypeNull)
                            {
                                dto.operace = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                // The value is taken as it stands if it is already a GInt16. Any
                                // other type goes through GInt16Converter, which is the step that
                                // can fail and end up in the catch.
                                GInt16 a_value_cast = (GInt16)(a_value as GInt16);
                                if (a_value_cast != null)
                                {
                                    dto.operace = (GInt16)a_value_cast;
                                }
                                else
                                {
                                    GInt16Converter convertor = new GInt16Converter();
                                    dto.operace = (GInt16)convertor.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "typ_ag":
                            // konverze z base typu (nemusi se jednat o spravny base typ)
                            if (a_value is GDbTypeNull)
                            {
                                dto.typ_ag = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 a_value_cast = (GInt16)(a_value as GInt16);
                                if (a_value_cast != null)
                                {
                                    dto.typ_ag = (GInt16)a_value_cast;
                                }
                                else
                                {
                                    GInt16Converter convertor = new GInt16Converter();
                                    dto.typ_ag = (GInt16)convertor.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "ixs_alv_ob_met":
                            // konverze z base typu (nemusi se jednat o spravny base typ)
                            if (a_value is GDbTypeNull)
                            {
                                dto.ixs_alv_ob_met = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.ixs_alv_ob_met = (GString)a_value;
                            }
                            break;
                        case "ixs_alv_zve":
                            // konverze z base typu (nemusi se jednat o spravny base typ)
                            if (a_value is GDbTypeNull)
                            {
                                dto.ixs_alv_zve = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.ixs_alv_zve = (GString)a_value;
                            }
                            break;
                        case "priz_zakon":
                            // konverze z base typu (nemusi se jednat o spravny base typ)
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_zakon = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 a_value_cast = (GInt16)(a_value as GInt16);
                                if (a_value_cast != null)
                                {
                                    dto.priz_zakon = (GInt16)a_value_cast;
                                }
                                else
                                {
                                    GInt16Converter convertor = new GInt16Converter();
                                    dto.priz_zakon = (GInt16)convertor.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "priz_epk":
                            // konverze z base typu (nemusi se jednat o spravny base typ)
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_epk = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 a_value_cast = (GInt16)(a_value as GInt16);
                                if (a_value_cast != null)
                                {
                                    dto.priz_epk = (GInt16)a_value_cast;
                                }
                                else
                                {
                                    GInt16Converter convertor = new GInt16Converter();
                                    dto.priz_epk = (GInt16)convertor.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "aktivita":
                            // konverze z base typu (nemusi se jednat o spravny base typ)
                            if (a_value is GDbTypeNull)
                            {
                                dto.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 a_value_cast = (GInt16)(a_value as GInt16);
                                if (a_value_cast != null)
                                {
                                    dto.aktivita = (GInt16)a_value_cast;
                                }
                                else
                                {
                                    GInt16Converter convertor = new GInt16Converter();
                                    dto.aktivita = (GInt16)convertor.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "dat_zmena":
                            // konverze z base typu (nemusi se jednat o spravny base typ)
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                dto.dat_zmena = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                dto.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case "zmenu_prov":
                            // konverze z base typu (nemusi se jednat o spravny base typ)
                            if (a_value is GDbTypeNull)
                            {
                                dto.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.zmenu_prov = (GString)a_value;
                            }
                            break;
                        case "plan_zve":
                            // konverze z base typu (nemusi se jednat o spravny base typ)
                            if (a_value is GDbTypeNull)
                            {
                                dto.plan_zve = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 a_value_cast = (GInt16)(a_value as GInt16);
                                if (a_value_cast != null)
                                {
                                    dto.plan_zve = (GInt16)a_value_cast;
                                }
                                else
                                {
                                    GInt16Converter convertor = new GInt16Converter();
                                    dto.plan_zve = (GInt16)convertor.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "priz_pov_zve":
                            // konverze z base typu (nemusi se jednat o spravny base typ)
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_pov_zve = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 a_value_cast = (GInt16)(a_value as GInt16);
                                if (a_value_cast != null)
                                {
                                    dto.priz_pov_zve = (GInt16)a_value_cast;
                                }
                                else
                                {
                                    GInt16Converter convertor = new GInt16Converter();
                                    dto.priz_pov_zve = (GInt16)convertor.ConvertFrom(a_value);
                                }
                            }
                            break;

                        default:
                            // An unknown column name is an error here, unlike SetValueExt, which
                            // simply returns false.
                            throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflvszvDto"));
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflvszvDto"), ex);
                }
            }
        }

        /// <summary>Nastavi hodnotu vlastni interni proměnné kódu</summary>
        /// <param name="a_var_name">Nazev interni promenne</param>
        /// <param name="a_value">Hodnota</param>
        /// <returns></returns>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            // Returns true only for the ten _txt names. SetValue relies on false to mean the name
            // is a real column.
            bool posti = false;

            switch (a_var_name)
            {
                case "ixs_zpv_txt":
                    // SetValueExtProperty receives GString.Null as the fallback for each helper
                    // text.
                    _ixs_zpv_txt = SetValueExtProperty(a_value, GString.Null);
                    posti = true;
                    break;
                case "operace_txt":
                    _operace_txt = SetValueExtProperty(a_value, GString.Null);
                    posti = true;
                    break;
                case "typ_ag_txt":
                    _typ_ag_txt = SetValueExtProperty(a_value, GString.Null);
                    posti = true;
                    break;
                case "ixs_alv_ob_met_txt":
                    _ixs_alv_ob_met_txt = SetValueExtProperty(a_value, GString.Null);
                    posti = true;
                    break;
                case "ixs_alv_zve_txt":
                    _ixs_alv_zve_txt = SetValueExtProperty(a_value, GString.Null);
                    posti = true;
                    break;
                case "priz_zakon_txt":
                    _priz_zakon_txt = SetValueExtProperty(a_value, GString.Null);
                    posti = true;
                    break;
                case "priz_epk_txt":
                    _priz_epk_txt = SetValueExtProperty(a_value, GString.Null);
                    posti = true;
                    break;
                case "plan_zve_txt":
                    _plan_zve_txt = SetValueExtProperty(a_value, GString.Null);
                    posti = true;
                    break;
                case "priz_pov_zve_txt":
                    _priz_pov_zve_txt = SetValueExtProperty(a_value, GString.Null);
                    posti = true;
                    break;
                case "zmenu_prov_txt":
                    _zmenu_prov_txt = SetValueExtProperty(a_value, GString.Null);
                    posti = true;
                    break;
            }

            return posti;
        }

        /// <summary>Naplneni hodnot interni archiv. promenne obj.</summary>
        /// <param name="values">Dictionary do ktereho se doplni dodatecne hodnoty (txt)</param>
        /// <returns></returns>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            // Adds the ten helper texts to the given dictionary, mutating and returning the same
            // dictionary instance.
            GetValueExtSpecial("operace_txt", values);
            GetValueExtSpecial("ixs_zpv_txt", values);
            GetValueExtSpecial("typ_ag_txt", values);
            GetValueExtSpecial("ixs_alv_ob_met_txt", values);
            GetValueExtSpecial("ixs_alv_zve_txt", values);
            GetValueExtSpecial("priz_zakon_txt", values);
            GetValueExtSpecial("priz_epk_txt", values);
            GetValueExtSpecial("plan_zve_txt", values);
            GetValueExtSpecial("priz_pov_zve_txt", values);
            GetValueExtSpecial("zmenu_prov_txt", values);
            return values;
        }

        /// <summary>Vrátí hodnotu interní proměnné obj.- která neni zobrazena na formulari (viz. defaultController.GetValueExt)</summary>
        /// <param name="a_var_name">Název interní proměnné</param>
        /// <param name="a_value">hodnota interní proměnné</param>
        /// <returns></returns>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            switch (a_var_name)
            {
                case "ixs_zpv_txt":
                    a_value = ixs_zpv_txt;
                    return true;
                case "operace_txt":
                    a_value = operace_txt;
                    return true;
                case "typ_ag_txt":
                    a_value = typ_ag_txt;
                    return true;
                case "ixs_alv_ob_met_txt":
                    a_value = ixs_alv_ob_met_txt;
                    return true;
                case "ixs_alv_zve_txt":
                    a_value = ixs_alv_zve_txt;
                    return true;
                case "priz_zakon_txt":
                    a_value = priz_zakon_txt;
                    return true;
                case "priz_epk_txt":
                    a_value = priz_epk_txt;
                    return true;
                case "plan_zve_txt":
                    a_value = plan_zve_txt;
                    return true;
                case "priz_pov_zve_txt":
                    a_value = priz_pov_zve_txt;
                    return true;
                case "zmenu_prov_txt":
                    a_value = zmenu_prov_txt;
                    return true;
            }
            // Names other than the ten _txt helpers return false with a null out value, which
            // leaves the caller to handle the name.
            a_value = null;
            return false;
        }

        /// <summary>Nastaveni hodnot interni archiv. promenne obj.</summary>
        /// <remarks>
        /// Tato funkce je v Business objektu pouzita jako Referenced
        /// </remarks>
        public override void SetDefaultValue()
        {
            // zjisteni, zda je datovy obj. ve vychozim stavu
            // neni-li platna z ciselniku, pak je nastavena jako platna (1)
            if (!aktivita.HasValue())
            {
                // Applied only when aktivita has no value, so a value that was supplied explicitly
                // is never overwritten.
                aktivita = GGincaktEnumShort.Aktivni;
            }
        }

        /// <summary>Nastaveni hodnot interni archiv. promenne obj.</summary>
        /// <remarks>
        /// Tato funkce je v Business objektu pouzita jako Referenced
        /// </remarks>
        /// <param name="a_insert"></param>
        public override void SetComputeValue(Boolean a_insert)
        {
            // Both inserts and updates stamp the current time and the session's IxsZmp.
            // Caller-supplied values for these two columns are always replaced.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>Kontrola hodnot interni archiv. promenne obj.</summary>
        /// <remarks>
        /// Tato funkce je v Business objektu pouzita jako Referenced
        /// </remarks>
        public override void CheckValue(Boolean a_insert)
        {
            // TryValidate runs first. The registered rules then see the DTO as a dictionary that
            // already includes the stamped values.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, wflvszv.ToGDbTypeDictionary());
        }

        /// <summary>Zapis hodnoty do ginhobj</summary>
        /// <remarks>
        /// Tato funkce je v Business objektu pouzita jako Referenced
        /// </remarks>
        public override void DbSave_ginhobj(Boolean a_insert)
        {
            // Nothing is recorded in ginhobj unless ExistIdObjektu reports true.
            if (ExistIdObjektu() == true)
            {
                GGinhobj ginhobj = new GGinhobj();
                // The lookup texts are fetched again here, so the history description reflects the
                // key values actually saved, not texts left over from an earlier load.
                if (!ixs_zpv.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    this._ixs_zpv_txt = GetHodnotaZCiselniku("nazev", "ixs_zpv", "wflszpv", ixs_zpv);
                }
                if (!operace.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    this._operace_txt = GetHodnotaZCiselniku("operace_txt", "operace", "wflcozv", operace);
                }
                if (!typ_ag.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    this._typ_ag_txt = GetHodnotaZCiselniku("typ_ag_txt", "typ_ag", "ginctag", typ_ag);
                }
                // The description joins the ixs_zpv text, the raw operace number and the typ_ag
                // text. For example, texts "A" and "B" with operace 3 give "A - 3 - B". When a
                // lookup was skipped, the text is whatever the field held before.
                string c_popis = string.Format("{0} - {1} - {2}", ixs_zpv_txt, operace, typ_ag_txt);
                // The current aktivita is used when it is not null. Otherwise the value from
                // wflvszv_orig is used.
                GInt16 c_aktivita = wflvszv.aktivita ?? wflvszv_orig.aktivita;
                DbSave_ginhobj(a_insert, (short)c_aktivita, c_popis, "");
            }
        }

        /// <summary>Uloží do tabulky</summary>
        /// <param name="a_rezim"></param>
        /// <returns></returns>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Saving runs in a fixed order: trim, resolve the mode, stamp the row, validate it,
            // write it, then record history. Trimming comes before the existence test so that the
            // primary key lookup uses the same ixs_zpv value that will be written.
            Rezim = a_rezim;
            TrimValues();
            // AutoInsUpd becomes Insert or Update here, depending on whether a row with the
            // current primary key exists. Every later branch sees only Insert or Update.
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

            bool a_insert = false;

            if (Rezim == GRezimObjEnum.insert)
            {
                a_insert = true;
                // Defaults are applied only on insert. An update keeps whatever aktivita the
                // caller supplied, even a null one.
                SetDefaultValue();
                // SetComputeValue must run before CheckValue. It fills dat_zmena and zmenu_prov,
                // and both have not-null rules, so validating first would reject every row that
                // arrives without them.
                SetComputeValue(a_insert);
                CheckValue(a_insert);
                DbInsert();
            }
            else
            {
                // On update the row must already exist. If it doesn't, the save stops with an
                // application exception before anything is written.
                if (!DbTestExists())
                {
                    throw new GAppDataException(33050051, 21300029, GetSxs(), String.Join(",", PkColumns)); // 33050051: Nelze zjistit, zda záznam na gin...
                }
                // The original values are loaded here so that wflvszv_orig is filled.
                // DbSave_ginhobj falls back to the original aktivita when the current one is null.
                DbLoadOrig();
                SetComputeValue(a_insert);
                CheckValue(a_insert);
                DbUpdate();
            }

            // History is written only after the insert or update has run, for both modes.
            DbSave_ginhobj(a_insert);
        }

        /// <summary>Funkce pro naplneni DTO modelu hodnotami z DB</summary>
        /// <remarks>
        /// Tato funkce je v Business objektu pouzita jako Referenced
        /// </remarks>
        public override void DbLoad()
        {
            // The lookup texts below are filled only after base.DbLoad has loaded the key and
            // reference values.
            base.DbLoad();

            // A lookup runs only when its source value is non-empty. Otherwise the text field
            // keeps its previous content and is not cleared.
            if (!ixs_zpv.IsNullOrEmptyOrWhiteSpaceValue())
            {
                this._ixs_zpv_txt = GetHodnotaZCiselniku("nazev", "ixs_zpv", "wflszpv", ixs_zpv);
            }
            if (!operace.IsNullOrEmptyOrWhiteSpaceValue())
            {
                this._operace_txt = GetHodnotaZCiselniku("operace_txt", "operace", "wflcozv", operace);
            }
            if (!typ_ag.IsNullOrEmptyOrWhiteSpaceValue())
            {
                this._typ_ag_txt = GetHodnotaZCiselniku("typ_ag_txt", "typ_ag", "ginctag", typ_ag);
            }
            if (!ixs_alv_ob_met.IsNullOrEmptyOrWhiteSpaceValue())
            {
                // Both alveolator texts come from the same ginsalv.nazev, each keyed by its own
                // column value.
                this._ixs_alv_ob_met_txt = GetHodnotaZCiselniku("nazev", "ixs_alv", "ginsalv", ixs_alv_ob_met);
            }
            if (!ixs_alv_zve.IsNullOrEmptyOrWhiteSpaceValue())
            {
                this._ixs_alv_zve_txt = GetHodnotaZCiselniku("nazev", "ixs_alv", "ginsalv", ixs_alv_zve);
            }
            if (!priz_zakon.IsNullOrEmptyOrWhiteSpaceValue())
            {
                this._priz_zakon_txt = GetHodnotaZCiselniku("priz_zakon_txt", "priz_zakon", "wflcpzz", priz_zakon);
            }
            if (!priz_epk.IsNullOrEmptyOrWhiteSpaceValue())
            {
                this._priz_epk_txt = GetHodnotaZCiselniku("priz_epk_txt", "priz_epk", "sslcepk", priz_epk);
            }
            if (!plan_zve.IsNullOrEmptyOrWhiteSpaceValue())
            {
                this._plan_zve_txt = GetHodnotaZCiselniku("plan_zve_txt", "plan_zve", "wflcplz", plan_zve);
            }
            if (!priz_pov_zve.IsNullOrEmptyOrWhiteSpaceValue())
            {
                this._priz_pov_zve_txt = GetHodnotaZCiselniku("priz_pov_zve_txt", "priz_pov_zve", "wflcppz", priz_pov_zve);
            }

            // The text for zmenu_prov is always fetched, with no empty check, through
            // GetZmenuProvTxt.
            this._zmenu_prov_txt = GetZmenuProvTxt(zmenu_prov);
        }

        /// <summary>Naplni DTO modelu hodnotami z DB</summary>
        protected override void SetSxsBase(string a_sxs)
        {
            // This is the reverse of GetSxsBase: the primary key values are set from the
            // identifier string.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>Vrati SXS objektu</summary>
        /// <returns>jednoznačný identifikátor objektu vázané tabulky</returns>
        protected override string GetSxsBase()
        {
            // Builds the object identifier from the primary key values in PkColumns order.
            string sxs = "";
            if (typ_obj.IsIxsType) // v případe IXS objektu vratit pouze id
            {
                // For IXS objects only the first key column is used, with no separator.
                string val_name = this.PkColumns[0];//v pripade IXS objektu ma PkColumns pouze jednu polozku
                IGDbType value = this.GetValue(val_name);
                sxs += this.Sql.ToUnlString(value);
            }
            else
            {
                // Every key value is followed by "#", including the last one. Three values v1, v2,
                // v3 become "v1#v2#v3#". Each value is first formatted by Sql.ToUnlString.
                foreach (string val_name in this.PkColumns)
                {
                    IGDbType value = this.GetValue(val_name);
                    sxs += this.Sql.ToUnlString(value) + "#";
                }
            }

            return sxs;
        }
    }
}
