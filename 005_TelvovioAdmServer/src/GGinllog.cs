/*
 * Maps one row of the ginllog table onto a GGinllogDto and lets generic code read and write its 36
 * columns by name. The constructor hands a fresh DTO to the GAdmAppLogicDto base. The typed
 * properties then work on that own DTO, while GetValue and SetValue accept any GGinllogDto passed
 * in. Static parallel arrays describe each column's database type, value class, size and mandatory
 * flag in one shared order, and SetValue and TruncateValues use them to cut over-long strings.
 * SetValue also converts NULL markers and neighbouring integer or date types before storing, the
 * key text is built from the single primary key column log_por_cislo, and DbSave always refuses to
 * save.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Server
{
    // automaticky generovaný kod
    public class GGinllog : GAdmAppLogicDto, IGDtoControler
    {
        // konstruktor
        public GGinllog()
            : base(new GGinllogDto())
        {
            // typ_obj matters later: GetSxsBase checks typ_obj.IsIxsType to choose between the
            // single-value key form and the #-joined key form.
            this.typ_obj = GGincobjEnumShort.Ginllog;
        }

        /// <summary>
        /// Every mode passed in ends in the same exception, so no row can be written through DbSave
        /// of this class; the two numeric arguments go to the exception unchanged.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            throw new GOperationAccessDeniedException(21300538, 21300170);
        }

        #region DTO property

        // mena objektu v DTO objektu
        private GGinllogDto ginllog
        {
            // Casts the base's _dto, which the constructor set to a GGinllogDto; all typed
            // properties below go through this cast, so they always act on the object's current
            // own DTO and never on a DTO passed to SetValue or GetValue.
            get { return (GGinllogDto)_dto; }
        }

        // mena prveho stavu objektu v DTO objektu 
        // soubezne s variantou ve SqlSELECT mozne pouzit pro SqlUPDATE
        private GGinllogDto ginllog_orig
        {
            // Typed view of the base's _dto_orig; like ginllog it is a plain cast, so it throws
            // InvalidCastException if that object is not a GGinllogDto.
            get { return (GGinllogDto)_dto_orig; }
        }

        #endregion DTO property

        #region IGDtoControler Members

        /// <summary>
        /// The IGDtoControler getters hand out the static arrays at the end of the class, which are
        /// parallel: index i of Columns, DbColumnsType, ColumnsType, ColumnsSize and
        /// ColumnMandatory all describe the same column, so adding or moving a column means editing
        /// every array at the same position.
        /// </summary>
        public string TableName
        {
            get { return _TableName; }
        }

        /// <summary>
        /// Holds one entry, log_por_cislo; GetSxsBase builds the key text from these columns in
        /// this order.
        /// </summary>
        public string[] PkColumns
        {
            get { return _PkColumn; }
        }

        public string[] Columns
        {
            get { return _Column; }
        }

        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }

        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }

        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }

        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }

        /// <summary>
        /// Each typed property from here on reads or writes the matching field of this object's own
        /// DTO directly, without the type conversion, NULL marker handling or truncation that
        /// SetValue applies.
        /// </summary>
        public GString lic
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.lic;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.lic = value;
            }
        }

        /// <summary>
        /// Sole primary key column, so its value alone forms the key text returned by GetSxsBase.
        /// </summary>
        public GInt32 log_por_cislo
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.log_por_cislo;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.log_por_cislo = value;
            }
        }

        public GString faze
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.faze;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.faze = value;
            }
        }

        /// <summary>
        /// Stored as GInt16 to match the SMALLINT column; a GInt32 is narrowed only on the SetValue
        /// path, while this setter needs a GInt16 already.
        /// </summary>
        public GInt16 verze
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.verze;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.verze = value;
            }
        }

        public GInt16 sub_verze
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.sub_verze;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.sub_verze = value;
            }
        }

        public GString revize
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.revize;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.revize = value;
            }
        }

        /// <summary>
        /// Date-time properties take and return GDateTime; a plain GDate is converted only when it
        /// arrives through SetValue, not through these setters.
        /// </summary>
        public GDateTime dat_login
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.dat_login;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.dat_login = value;
            }
        }

        public GDateTime dat_ping
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.dat_ping;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.dat_ping = value;
            }
        }

        public GDateTime dat_logout
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.dat_logout;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.dat_logout = value;
            }
        }

        public GString ixs_ref
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.ixs_ref;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.ixs_ref = value;
            }
        }

        public GString ip_adr
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.ip_adr;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.ip_adr = value;
            }
        }

        public GString ixs_fun
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.ixs_fun;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.ixs_fun = value;
            }
        }

        public GInt16 rezim
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.rezim;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.rezim = value;
            }
        }

        public GString ixs_ins
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.ixs_ins;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.ixs_ins = value;
            }
        }

        public GString login_uziv
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.login_uziv;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.login_uziv = value;
            }
        }

        public GString login_usr
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.login_usr;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.login_usr = value;
            }
        }

        /// <summary>
        /// Stored as GInt32 for the INTEGER column; SetValue also widens a GInt16 for it, this
        /// setter does not.
        /// </summary>
        public GInt32 sessid
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.sessid;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.sessid = value;
            }
        }

        public GString ixs_zmp
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.ixs_zmp;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.ixs_zmp = value;
            }
        }

        public GString login_win
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.login_win;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.login_win = value;
            }
        }

        public GString comp_name
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.comp_name;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.comp_name = value;
            }
        }

        public GDateTime dat_login_fun
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.dat_login_fun;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.dat_login_fun = value;
            }
        }

        public GString ixs_lpc
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.ixs_lpc;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.ixs_lpc = value;
            }
        }

        public GInt16 sub_verze_db
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.sub_verze_db;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.sub_verze_db = value;
            }
        }

        public GInt16 sub_verze_adz
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.sub_verze_adz;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.sub_verze_adz = value;
            }
        }

        public GInt16 kultura
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.kultura;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.kultura = value;
            }
        }

        public GString ixs_exu
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.ixs_exu;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.ixs_exu = value;
            }
        }

        public GInt32 por_cislo_exu
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.por_cislo_exu;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.por_cislo_exu = value;
            }
        }

        public GString ixs_usr
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.ixs_usr;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.ixs_usr = value;
            }
        }

        public GString ixs_ext
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.ixs_ext;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.ixs_ext = value;
            }
        }

        public GInt16 priz_remote
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.priz_remote;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.priz_remote = value;
            }
        }

        public GInt16 typ_remote
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.typ_remote;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.typ_remote = value;
            }
        }

        public GString login_remote
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.login_remote;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.login_remote = value;
            }
        }

        public GString comp_name_remote
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.comp_name_remote;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.comp_name_remote = value;
            }
        }

        public GString ip_adr_remote
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.ip_adr_remote;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.ip_adr_remote = value;
            }
        }

        public GDateTime dat_login_remote
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.dat_login_remote;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.dat_login_remote = value;
            }
        }

        /// <summary>
        /// Declared CHAR(10) with size 10; it is the last entry of every parallel array and of the
        /// Column enum.
        /// </summary>
        public GString ico
        {
            // vraci velichinu obsazenou v DTO objektu.
            get
            {
                return ginllog.ico;
            }

            // Vkládá velichinu do DTO objektu.
            set
            {
                ginllog.ico = value;
            }
        }

        protected override void SetSxsBase(string a_sxs)
        {
            // Hands the key text straight to the base's SetPkValuesFromSxs; no parsing of the text
            // happens in this class.
            this.SetPkValuesFromSxs(a_sxs);
        }

        protected override string GetSxsBase()
        {
            // Builds the key text from primary key values, each turned into text by
            // Sql.ToUnlString.
            string v_ret = "";

            // je to Ixs index
            if (typ_obj.IsIxsType)
            {
                // For an Ixs-type object only the first primary key column counts and no separator
                // is added, so the result is just that single value's text.
                string v_column_name = PkColumns[0];
                IGDbType v_value = base.GetValue(v_column_name);

                v_ret += Sql.ToUnlString(v_value);
                // Returning here keeps the Ixs form free of the trailing # that the loop below
                // would add.
                return v_ret;
            }

            // je to Pk index
            foreach (string v_column_name in PkColumns)
            {
                // In the other case every primary key column is appended followed by #; with the
                // single key log_por_cislo, if ToUnlString yields 57 the result is 57#, and a
                // second key column would give two #-terminated parts.
                IGDbType v_value = base.GetValue(v_column_name);

                v_ret = v_ret + Sql.ToUnlString(v_value) + "#";
            }

            return v_ret;
        }

        public override void TrimValues()
        {
            // Works on the own DTO only, not on a DTO passed elsewhere.
            GGinllogDto v_dto = (GGinllogDto)_dto;
            // DbTrim is called on each of the 20 GString fields and numeric and date fields are
            // left alone; since these are member calls, every one of these fields must hold an
            // object or that call throws NullReferenceException.
            v_dto.lic.DbTrim();
            v_dto.faze.DbTrim();
            v_dto.revize.DbTrim();
            v_dto.ixs_ref.DbTrim();
            v_dto.ip_adr.DbTrim();
            v_dto.ixs_fun.DbTrim();
            v_dto.ixs_ins.DbTrim();
            v_dto.login_uziv.DbTrim();
            v_dto.login_usr.DbTrim();
            v_dto.ixs_zmp.DbTrim();
            v_dto.login_win.DbTrim();
            v_dto.comp_name.DbTrim();
            v_dto.ixs_lpc.DbTrim();
            v_dto.ixs_exu.DbTrim();
            v_dto.ixs_usr.DbTrim();
            v_dto.ixs_ext.DbTrim();
            v_dto.login_remote.DbTrim();
            v_dto.comp_name_remote.DbTrim();
            v_dto.ip_adr_remote.DbTrim();
            v_dto.ico.DbTrim();
        }

        // naplní se sadou  hodnot, k uložení do připojené databáze
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Walks the parallel arrays by index and cuts values in place inside a_values, so the
            // GString objects in the dictionary, and any other holder of the same objects, see the
            // shorter text.
            for (int i = 0; i < Columns.Length; i++)
            {
                // Only entries whose column is declared GString and that are present, non-null and
                // exactly of type GString are touched; numeric and date entries, absent columns
                // and GString subclasses pass unchanged.
                if ((_ColumnType[i] == "GString")
                    && a_values.ContainsKey(_Column[i])
                    && a_values[_Column[i]] != null
                    && (a_values[_Column[i]].GetType() == typeof(GString)))
                {
                    // The cut keeps the first size characters: a 60-character ip_adr value against
                    // size 50 becomes its first 50 characters, while a value of 50 characters or
                    // fewer is left as it is.
                    if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                    {
                        ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                    }
                }
            }
        }

        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // Feeds each dictionary entry to SetValue in the dictionary's key order; keys must be
            // column names, and an unknown key makes SetValue throw and stops the loop with
            // earlier keys already stored.
            foreach (string v_nazev in v_hodnoty.Keys)
            {
                // With a_not_null_object a C# null entry is skipped so the field keeps its current
                // value; without the flag the null is passed on to SetValue.
                if (v_hodnoty[v_nazev] == null & a_not_null_object)
                {
                    continue;
                }
                // a_truncate is passed through, so each string entry is cut by SetValue rather
                // than by TruncateValues.
                SetValue(a_dto, v_nazev, v_hodnoty[v_nazev], a_truncate);
            }
        }

        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // Always a new dictionary; filling it does not change a_dto.
            GDbTypeDictionary v_values = new GDbTypeDictionary();
            // The result follows _Column order and holds all 36 columns unless a_not_null_object
            // drops those whose field is C# null.
            foreach (string v_colum_name in this.Columns)
            {
                // Every name in Columns has a case in GetValue, so this call does not hit its
                // unknown-name exception.
                IGDbType v_value = GetValue(a_dto, v_colum_name);

                if (v_value == null && a_not_null_object)
                {
                    continue;
                }
                v_values.Add(v_colum_name, v_value);
            }
            return v_values;
        }

        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // pokud se pokousi o zapis do interni promenne
            bool v_setValueExt = false; // priznak setrvani v SetValue 
            // Only when a_dto is the very same object as this._dto does the base hook SetValueExt
            // get first chance; if it returns true the value counts as handled and nothing below
            // runs, neither the type check nor truncation nor the switch.
            if (a_dto == this._dto)
            {
                v_setValueExt = SetValueExt(a_val_name, a_value);
            }

            if (!v_setValueExt)
            {
                // The exact type must match, so a subclass of GGinllogDto is rejected here as
                // well.
                if (a_dto.GetType() != typeof(GGinllogDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinllog", typeof(GGinllogDto).ToString()));
                }

                // Truncation changes a_value itself, so the caller's GString object is shortened
                // too; the loop stops at the first column whose name matches.
                if (a_value != null & a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i]
                            && _ColumnType[i] == "GString"
                            && a_value.GetType() == typeof(GString))
                        {
                            // Same cut as TruncateValues: login_uziv has size 60, so a
                            // 75-character text keeps its first 60 characters.
                            if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                            {
                                ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                            }
                            break;
                        }
                    }
                }

                GGinllogDto v_dto = (GGinllogDto)a_dto;
                try
                {
                    // Each case follows one pattern: a GDbTypeNull becomes the typed NULL value
                    // from GDbType.GetNull, some columns also accept a neighbouring type, and
                    // anything else is cast to the field's type.
                    switch (a_val_name)
                    {
                        case "lic":
                            if (a_value is GDbTypeNull) { v_dto.lic = GDbType.GetNull<GString>(); break; }
                            v_dto.lic = (GString)a_value;
                            break;
                        case "log_por_cislo":
                            // GInt32 columns also accept a GInt16, widened through GInt32.Parse; a
                            // value of any other type fails the cast on the next line.
                            if (a_value is GDbTypeNull) { v_dto.log_por_cislo = GDbType.GetNull<GInt32>(); break; }
                            else if (a_value is GInt16) { v_dto.log_por_cislo = GInt32.Parse((GInt16)a_value); break; }
                            v_dto.log_por_cislo = (GInt32)a_value;
                            break;
                        case "faze":
                            if (a_value is GDbTypeNull) { v_dto.faze = GDbType.GetNull<GString>(); break; }
                            v_dto.faze = (GString)a_value;
                            break;
                        case "verze":
                            // GInt16 columns accept a GInt32 converted by GInt16.Parse; how a
                            // value outside the GInt16 range is treated depends on that Parse
                            // method.
                            if (a_value is GDbTypeNull) { v_dto.verze = GDbType.GetNull<GInt16>(); break; }
                            else if (a_value is GInt32) { v_dto.verze = GInt16.Parse((GInt32)a_value); break; }
                            v_dto.verze = (GInt16)a_value;
                            break;
                        case "sub_verze":
                            if (a_value is GDbTypeNull) { v_dto.sub_verze = GDbType.GetNull<GInt16>(); break; }
                            else if (a_value is GInt32) { v_dto.sub_verze = GInt16.Parse((GInt32)a_value); break; }
                            v_dto.sub_verze = (GInt16)a_value;
                            break;
                        case "revize":
                            if (a_value is GDbTypeNull) { v_dto.revize = GDbType.GetNull<GString>(); break; }
                            v_dto.revize = (GString)a_value;
                            break;
                        case "dat_login":
                            // Date-time columns accept a GDate, wrapped into a new GDateTime;
                            // other types must already be GDateTime.
                            if (a_value is GDbTypeNull) { v_dto.dat_login = GDbType.GetNull<GDateTime>(); break; }
                            else if (a_value is GDate) { v_dto.dat_login = new GDateTime((GDate)a_value); break; }
                            v_dto.dat_login = (GDateTime)a_value;
                            break;
                        case "dat_ping":
                            if (a_value is GDbTypeNull) { v_dto.dat_ping = GDbType.GetNull<GDateTime>(); break; }
                            else if (a_value is GDate) { v_dto.dat_ping = new GDateTime((GDate)a_value); break; }
                            v_dto.dat_ping = (GDateTime)a_value;
                            break;
                        case "dat_logout":
                            if (a_value is GDbTypeNull) { v_dto.dat_logout = GDbType.GetNull<GDateTime>(); break; }
                            else if (a_value is GDate) { v_dto.dat_logout = new GDateTime((GDate)a_value); break; }
                            v_dto.dat_logout = (GDateTime)a_value;
                            break;
                        case "ixs_ref":
                            if (a_value is GDbTypeNull) { v_dto.ixs_ref = GDbType.GetNull<GString>(); break; }
                            v_dto.ixs_ref = (GString)a_value;
                            break;
                        case "ip_adr":
                            if (a_value is GDbTypeNull) { v_dto.ip_adr = GDbType.GetNull<GString>(); break; }
                            v_dto.ip_adr = (GString)a_value;
                            break;
                        case "ixs_fun":
                            if (a_value is GDbTypeNull) { v_dto.ixs_fun = GDbType.GetNull<GString>(); break; }
                            v_dto.ixs_fun = (GString)a_value;
                            break;
                        case "rezim":
                            if (a_value is GDbTypeNull) { v_dto.rezim = GDbType.GetNull<GInt16>(); break; }
                            else if (a_value is GInt32) { v_dto.rezim = GInt16.Parse((GInt32)a_value); break; }
                            v_dto.rezim = (GInt16)a_value;
                            break;
                        case "ixs_ins":
                            if (a_value is GDbTypeNull) { v_dto.ixs_ins = GDbType.GetNull<GString>(); break; }
                            v_dto.ixs_ins = (GString)a_value;
                            break;
                        case "login_uziv":
                            if (a_value is GDbTypeNull) { v_dto.login_uziv = GDbType.GetNull<GString>(); break; }
                            v_dto.login_uziv = (GString)a_value;
                            break;
                        case "login_usr":
                            if (a_value is GDbTypeNull) { v_dto.login_usr = GDbType.GetNull<GString>(); break; }
                            v_dto.login_usr = (GString)a_value;
                            break;
                        case "sessid":
                            if (a_value is GDbTypeNull) { v_dto.sessid = GDbType.GetNull<GInt32>(); break; }
                            else if (a_value is GInt16) { v_dto.sessid = GInt32.Parse((GInt16)a_value); break; }
                            v_dto.sessid = (GInt32)a_value;
                            break;
                        case "ixs_zmp":
                            if (a_value is GDbTypeNull) { v_dto.ixs_zmp = GDbType.GetNull<GString>(); break; }
                            v_dto.ixs_zmp = (GString)a_value;
                            break;
                        case "login_win":
                            if (a_value is GDbTypeNull) { v_dto.login_win = GDbType.GetNull<GString>(); break; }
                            v_dto.login_win = (GString)a_value;
                            break;
                        case "comp_name":
                            if (a_value is GDbTypeNull) { v_dto.comp_name = GDbType.GetNull<GString>(); break; }
                            v_dto.comp_name = (GString)a_value;
                            break;
                        case "dat_login_fun":
                            if (a_value is GDbTypeNull) { v_dto.dat_login_fun = GDbType.GetNull<GDateTime>(); break; }
                            else if (a_value is GDate) { v_dto.dat_login_fun = new GDateTime((GDate)a_value); break; }
                            v_dto.dat_login_fun = (GDateTime)a_value;
                            break;
                        case "ixs_lpc":
                            if (a_value is GDbTypeNull) { v_dto.ixs_lpc = GDbType.GetNull<GString>(); break; }
                            v_dto.ixs_lpc = (GString)a_value;
                            break;
                        case "sub_verze_db":
                            if (a_value is GDbTypeNull) { v_dto.sub_verze_db = GDbType.GetNull<GInt16>(); break; }
                            else if (a_value is GInt32) { v_dto.sub_verze_db = GInt16.Parse((GInt32)a_value); break; }
                            v_dto.sub_verze_db = (GInt16)a_value;
                            break;
                        case "sub_verze_adz":
                            if (a_value is GDbTypeNull) { v_dto.sub_verze_adz = GDbType.GetNull<GInt16>(); break; }
                            else if (a_value is GInt32) { v_dto.sub_verze_adz = GInt16.Parse((GInt32)a_value); break; }
                            v_dto.sub_verze_adz = (GInt16)a_value;
                            break;
                        case "kultura":
                            if (a_value is GDbTypeNull) { v_dto.kultura = GDbType.GetNull<GInt16>(); break; }
                            else if (a_value is GInt32) { v_dto.kultura = GInt16.Parse((GInt32)a_value); break; }
                            v_dto.kultura = (GInt16)a_value;
                            break;
                        case "ixs_exu":
                            if (a_value is GDbTypeNull) { v_dto.ixs_exu = GDbType.GetNull<GString>(); break; }
                            v_dto.ixs_exu = (GString)a_value;
                            break;
                        case "por_cislo_exu":
                            if (a_value is GDbTypeNull) { v_dto.por_cislo_exu = GDbType.GetNull<GInt32>(); break; }
                            else if (a_value is GInt16) { v_dto.por_cislo_exu = GInt32.Parse((GInt16)a_value); break; }
                            v_dto.por_cislo_exu = (GInt32)a_value;
                            break;
                        case "ixs_usr":
                            if (a_value is GDbTypeNull) { v_dto.ixs_usr = GDbType.GetNull<GString>(); break; }
                            v_dto.ixs_usr = (GString)a_value;
                            break;
                        case "ixs_ext":
                            if (a_value is GDbTypeNull) { v_dto.ixs_ext = GDbType.GetNull<GString>(); break; }
                            v_dto.ixs_ext = (GString)a_value;
                            break;
                        case "priz_remote":
                            if (a_value is GDbTypeNull) { v_dto.priz_remote = GDbType.GetNull<GInt16>(); break; }
                            else if (a_value is GInt32) { v_dto.priz_remote = GInt16.Parse((GInt32)a_value); break; }
                            v_dto.priz_remote = (GInt16)a_value;
                            break;
                        case "typ_remote":
                            if (a_value is GDbTypeNull) { v_dto.typ_remote = GDbType.GetNull<GInt16>(); break; }
                            else if (a_value is GInt32) { v_dto.typ_remote = GInt16.Parse((GInt32)a_value); break; }
                            v_dto.typ_remote = (GInt16)a_value;
                            break;
                        case "login_remote":
                            if (a_value is GDbTypeNull) { v_dto.login_remote = GDbType.GetNull<GString>(); break; }
                            v_dto.login_remote = (GString)a_value;
                            break;
                        case "comp_name_remote":
                            if (a_value is GDbTypeNull) { v_dto.comp_name_remote = GDbType.GetNull<GString>(); break; }
                            v_dto.comp_name_remote = (GString)a_value;
                            break;
                        case "ip_adr_remote":
                            if (a_value is GDbTypeNull) { v_dto.ip_adr_remote = GDbType.GetNull<GString>(); break; }
                            v_dto.ip_adr_remote = (GString)a_value;
                            break;
                        case "dat_login_remote":
                            if (a_value is GDbTypeNull) { v_dto.dat_login_remote = GDbType.GetNull<GDateTime>(); break; }
                            else if (a_value is GDate) { v_dto.dat_login_remote = new GDateTime((GDate)a_value); break; }
                            v_dto.dat_login_remote = (GDateTime)a_value;
                            break;
                        case "ico":
                            if (a_value is GDbTypeNull) { v_dto.ico = GDbType.GetNull<GString>(); break; }
                            v_dto.ico = (GString)a_value;
                            break;
                        default:
                            // Unknown names throw here, inside the try, so the catch below turns
                            // this into an InvalidCastException that carries the
                            // NotImplementedException as its inner exception.
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinllogDto"));
                    }
                }
                catch (Exception v_exc)
                {
                    // All failures in the switch, failed casts and unknown names alike, leave as
                    // InvalidCastException naming the value and the DTO type; the first exception
                    // is kept as InnerException, and the field stays unchanged because the
                    // assignment never happens.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinllogDto"), v_exc);
                }
            }
        }

        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Like SetValue this needs the exact GGinllogDto type, and it does no type conversion
            // at all.
            if (a_dto.GetType() != typeof(GGinllogDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinllog", typeof(GGinllogDto).ToString()));
            }
            GGinllogDto v_dto = (GGinllogDto)a_dto;

            IGDbType v_ret = null;
            switch (a_val_name)
            {
                // The field object is returned as it is, so for GString fields the caller gets the
                // object the DTO holds and changing its Value changes the DTO.
                case "lic": v_ret = v_dto.lic; break;
                case "log_por_cislo": v_ret = v_dto.log_por_cislo; break;
                case "faze": v_ret = v_dto.faze; break;
                case "verze": v_ret = v_dto.verze; break;
                case "sub_verze": v_ret = v_dto.sub_verze; break;
                case "revize": v_ret = v_dto.revize; break;
                case "dat_login": v_ret = v_dto.dat_login; break;
                case "dat_ping": v_ret = v_dto.dat_ping; break;
                case "dat_logout": v_ret = v_dto.dat_logout; break;
                case "ixs_ref": v_ret = v_dto.ixs_ref; break;
                case "ip_adr": v_ret = v_dto.ip_adr; break;
                case "ixs_fun": v_ret = v_dto.ixs_fun; break;
                case "rezim": v_ret = v_dto.rezim; break;
                case "ixs_ins": v_ret = v_dto.ixs_ins; break;
                case "login_uziv": v_ret = v_dto.login_uziv; break;
                case "login_usr": v_ret = v_dto.login_usr; break;
                case "sessid": v_ret = v_dto.sessid; break;
                case "ixs_zmp": v_ret = v_dto.ixs_zmp; break;
                case "login_win": v_ret = v_dto.login_win; break;
                case "comp_name": v_ret = v_dto.comp_name; break;
                case "dat_login_fun": v_ret = v_dto.dat_login_fun; break;
                case "ixs_lpc": v_ret = v_dto.ixs_lpc; break;
                case "sub_verze_db": v_ret = v_dto.sub_verze_db; break;
                case "sub_verze_adz": v_ret = v_dto.sub_verze_adz; break;
                case "kultura": v_ret = v_dto.kultura; break;
                case "ixs_exu": v_ret = v_dto.ixs_exu; break;
                case "por_cislo_exu": v_ret = v_dto.por_cislo_exu; break;
                case "ixs_usr": v_ret = v_dto.ixs_usr; break;
                case "ixs_ext": v_ret = v_dto.ixs_ext; break;
                case "priz_remote": v_ret = v_dto.priz_remote; break;
                case "typ_remote": v_ret = v_dto.typ_remote; break;
                case "login_remote": v_ret = v_dto.login_remote; break;
                case "comp_name_remote": v_ret = v_dto.comp_name_remote; break;
                case "ip_adr_remote": v_ret = v_dto.ip_adr_remote; break;
                case "dat_login_remote": v_ret = v_dto.dat_login_remote; break;
                case "ico": v_ret = v_dto.ico; break;
                // Unlike SetValue, an unknown name leaves directly as InvalidOperationException,
                // not wrapped in another exception.
                default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return v_ret;
        }

        /// <summary>
        /// Table name reported by the TableName getter.
        /// </summary>
        static readonly string _TableName = "ginllog";
        /// <summary>
        /// Single-column primary key; GetSxsBase reads its first entry on the Ixs path and every
        /// entry on the other.
        /// </summary>
        static readonly string[] _PkColumn = { "log_por_cislo" };
        /// <summary>
        /// This order sets the order of GetValues output and the index used by every parallel array
        /// below; it holds 36 names.
        /// </summary>
        static readonly string[] _Column = { "lic", "log_por_cislo", "faze", "verze", "sub_verze", "revize", "dat_login", "dat_ping", "dat_logout", "ixs_ref", "ip_adr"
                                             , "ixs_fun", "rezim", "ixs_ins", "login_uziv", "login_usr", "sessid", "ixs_zmp", "login_win", "comp_name", "dat_login_fun", "ixs_lpc", "sub_verze_db"
                                             , "sub_verze_adz", "kultura", "ixs_exu", "por_cislo_exu", "ixs_usr", "ixs_ext", "priz_remote", "typ_remote", "login_remote", "comp_name_remote", "ip_adr_remote"
                                             , "dat_login_remote", "ico" };
        /// <summary>
        /// Declared database types, one per column in _Column order; the DATETIME columns carry
        /// three fractional digits.
        /// </summary>
        static readonly string[] _DbColumnType = { "CHAR(4)", "INTEGER", "CHAR(8)", "SMALLINT", "SMALLINT", "CHAR(30)", "DATETIME YEAR TO FRACTION(3)", "DATETIME YEAR TO FRACTION(3)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(50)"
                                                 , "CHAR(12)", "SMALLINT", "CHAR(12)", "CHAR(60)", "CHAR(60)", "INTEGER", "CHAR(12)", "CHAR(60)", "VARCHAR(254)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT"
                                                 , "SMALLINT", "SMALLINT", "CHAR(12)", "INTEGER", "CHAR(12)", "CHAR(12)", "SMALLINT", "SMALLINT", "VARCHAR(254)", "VARCHAR(254)", "VARCHAR(254)"
                                                 , "DATETIME YEAR TO FRACTION(3)", "CHAR(10)" };
        /// <summary>
        /// Names the value class per column; TruncateValues and SetValue compare it with the text
        /// GString to decide whether a column may be cut, so a typo here silently stops cutting for
        /// that column.
        /// </summary>
        static readonly string[] _ColumnType = { "GString", "GInt32", "GString", "GInt16", "GInt16", "GString", "GDateTime", "GDateTime", "GDateTime", "GString", "GString"
                                                 , "GString", "GInt16", "GString", "GString", "GString", "GInt32", "GString", "GString", "GString", "GDateTime", "GString", "GInt16"
                                                 , "GInt16", "GInt16", "GString", "GInt32", "GString", "GString", "GInt16", "GInt16", "GString", "GString", "GString"
                                                 , "GDateTime", "GString" };
        /// <summary>
        /// For GString columns this is the character limit used for cutting and matches the CHAR or
        /// VARCHAR length, for example 254 for comp_name; for numeric and date columns the cutting
        /// code never reads it.
        /// </summary>
        static readonly int[] _ColumnSize = { 4, 4, 8, 2, 2, 30, 3, 3, 3, 12, 50, 12, 2, 12, 60, 60, 4, 12, 60, 254, 3, 12, 2, 2, 2, 12
                                                 , 4, 12, 12, 2, 2, 254, 254, 254, 3, 10 };
        /// <summary>
        /// Ten columns are marked mandatory: lic, log_por_cislo, faze, dat_login_fun, sub_verze_db,
        /// sub_verze_adz, kultura, ixs_usr, priz_remote and typ_remote; this class only reports the
        /// flags through ColumnMandatory and checks none of them.
        /// </summary>
        static readonly bool[] _ColumnMandatory = { true, true, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, true, true
                                                 , true, false, false, true, false, true, true, false, false, false, false, false };

        /// <summary>
        /// Members follow _Column order, so casting a member to int gives its index in the parallel
        /// arrays, for example Column.ip_adr is 10.
        /// </summary>
        public enum Column
        {
            lic, log_por_cislo, faze, verze, sub_verze, revize, dat_login, dat_ping, dat_logout, ixs_ref, ip_adr, ixs_fun, rezim, ixs_ins, login_uziv, login_usr, sessid, ixs_zmp, login_win, comp_name, dat_login_fun, ixs_lpc, sub_verze_db, sub_verze_adz, kultura, ixs_exu, por_cislo_exu, ixs_usr, ixs_ext, priz_remote, typ_remote, login_remote, comp_name_remote, ip_adr_remote, dat_login_remote, ico, 
        }

        /// <summary>
        /// Per-name copies of the _ColumnSize values; the cutting code reads _ColumnSize, not these
        /// fields, so changing a value here does not change how strings are cut.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort lic = 4;
            public static ushort log_por_cislo = 4;
            public static ushort faze = 8;
            public static ushort verze = 2;
            public static ushort sub_verze = 2;
            public static ushort revize = 30;
            public static ushort dat_login = 3;
            public static ushort dat_ping = 3;
            public static ushort dat_logout = 3;
            public static ushort ixs_ref = 12;
            public static ushort ip_adr = 50;
            public static ushort ixs_fun = 12;
            public static ushort rezim = 2;
            public static ushort ixs_ins = 12;
            public static ushort login_uziv = 60;
            public static ushort login_usr = 60;
            public static ushort sessid = 4;
            public static ushort ixs_zmp = 12;
            public static ushort login_win = 60;
            public static ushort comp_name = 254;
            public static ushort dat_login_fun = 3;
            public static ushort ixs_lpc = 12;
            public static ushort sub_verze_db = 2;
            public static ushort sub_verze_adz = 2;
            public static ushort kultura = 2;
            public static ushort ixs_exu = 12;
            public static ushort por_cislo_exu = 4;
            public static ushort ixs_usr = 12;
            public static ushort ixs_ext = 12;
            public static ushort priz_remote = 2;
            public static ushort typ_remote = 2;
            public static ushort login_remote = 254;
            public static ushort comp_name_remote = 254;
            public static ushort ip_adr_remote = 254;
            public static ushort dat_login_remote = 3;
            public static ushort ico = 10;
        }


        #endregion IGDtoControler Members
    }
}
