/*
 * Maps named column values between a GGinsvlaDto and generic IGDbType values, builds the record's
 * string key, and trims or truncates string values. The static arrays at the end run in parallel:
 * index i in _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory describes the
 * same column, and the Column enum gives those indexes. TruncateValues and SetValue look up column
 * types and sizes through these arrays. SetValue first offers each name to SetValueExt, so names
 * that are not DTO columns, such as priz_pov, can be stored on the object instead. GetValues reads
 * each listed column through GetValue, which returns kod trimmed.
 */
using Telvovio.General;

namespace Telvovio.Adm.Server
{
public partial class GGinsvla
{
    #region Metody pro práci s DTO a reflexí

    /// <summary>
    /// Fills the key columns from a key string; the parsing is left to the shared
    /// SetPkValuesFromSxs extension, which works through this object's IGDtoControler members.
    /// </summary>
    protected override void SetSxsBase(string a_sxs)
    {
        Telvovio.General.ApplicationInterface.GDtoControlerInterfaceExtensions.SetPkValuesFromSxs(this, a_sxs);
    }

    /// <summary>
    /// Builds the key string from the key columns, each value converted with Sql.ToUnlString. With
    /// the single key column ixs_vla and a value X, this gives "X" when typ_obj is an ixs type, and
    /// "X#" otherwise.
    /// </summary>
    protected override string GetSxsBase()
    {
        string v_sxs = "";
        // For ixs types only PkColumns[0] is used and no separator is added, so any later key
        // column would be ignored in that branch.
        if (typ_obj.IsIxsType)
        {
            string v_column = PkColumns[0];
            Telvovio.General.IGDbType v_value = base.GetValue(v_column);
            v_sxs += Sql.ToUnlString(v_value);
        }
        else
        {
            // Each key value is followed by "#", including the last, so a two-column key with
            // values A and B gives "A#B#".
            foreach (string v_column in PkColumns)
            {
                Telvovio.General.IGDbType v_value = base.GetValue(v_column);
                v_sxs = v_sxs + Sql.ToUnlString(v_value) + "#";
            }
        }
        return v_sxs;
    }

    /// <summary>
    /// Calls DbTrim on every string field of the current DTO. The results are not assigned, so any
    /// trimming has to happen on the held values themselves. DbSave calls this before it tests
    /// whether ixs_vla is empty, so the insert-or-update choice sees the trimmed key.
    /// </summary>
    public override void TrimValues()
    {
        Telvovio.Adm.Interface.GGinsvlaDto v_dto = (Telvovio.Adm.Interface.GGinsvlaDto)_dto;
        v_dto.ixs_vla.DbTrim();
        v_dto.nazev.DbTrim();
        v_dto.zkratka.DbTrim();
        v_dto.maska.DbTrim();
        v_dto.zmenu_prov.DbTrim();
        v_dto.kod.DbTrim();
        v_dto.ixs_cis.DbTrim();
        v_dto.hovla.DbTrim();
        v_dto.hovla_txt.DbTrim();
        v_dto.kod_form.DbTrim();
        v_dto.barva.DbTrim();
        v_dto.ixs_rpp.DbTrim();
        v_dto.rpp_colname.DbTrim();

    }

    /// <summary>
    /// Cuts over-long strings in a value dictionary down to the column sizes in _ColumnSize,
    /// editing the GString objects in the dictionary in place. Only columns whose _ColumnType is
    /// "GString" are checked, so the sizes 2 and 3 of the number and date columns never take part.
    /// </summary>
    public override void TruncateValues(Telvovio.General.GDbTypeDictionary a_values)
    {
        for (int i_temp1 = 0; i_temp1 < Columns.Length; i_temp1++)
        {
            if (_ColumnType[i_temp1] == "GString")
            {
                // A value is cut only if its key is present, it is neither a null reference nor
                // IsNull, its runtime type is exactly GString, and it is longer than the limit.
                // For example, a 60-character nazev (size 50) keeps its first 50 characters, and a
                // kod "ABCDEFGH" (size 6) becomes "ABCDEF".
                if (a_values.ContainsKey(_Column[i_temp1]) && a_values[_Column[i_temp1]] != null && !a_values[_Column[i_temp1]].IsNull && a_values[_Column[i_temp1]].GetType() == typeof(Telvovio.General.GString) && !((Telvovio.General.GString)a_values[_Column[i_temp1]]).IsNull && _ColumnSize[i_temp1] < ((Telvovio.General.GString)a_values[_Column[i_temp1]]).Value.Length)
                {
                    ((Telvovio.General.GString)a_values[_Column[i_temp1]]).Value = ((Telvovio.General.GString)a_values[_Column[i_temp1]]).Value.Substring(0, (_ColumnSize[i_temp1]));
                }

            }

        }
    }

    /// <summary>
    /// Copies each dictionary entry into the given DTO through SetValue, passing a_truncate on. The
    /// entries are applied in the dictionary's key order.
    /// </summary>
    public override void SetValues(Telvovio.General.IGDto a_dto, Telvovio.General.GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
        foreach (string v_key in v_hodnoty.Keys)
        {
            // A null entry is skipped only when a_not_null_object is true; when it is false, the
            // null goes on to SetValue, where the truncation step ignores it.
            if (!(v_hodnoty[v_key] == null && a_not_null_object))
            {
                SetValue(a_dto, v_key, v_hodnoty[v_key], a_truncate);
            }
        }
    }

    /// <summary>
    /// Reads every column named in _Column from the given DTO into a new dictionary, in the same
    /// column order.
    /// </summary>
    public override Telvovio.General.GDbTypeDictionary GetValues(Telvovio.General.IGDto a_dto, bool a_not_null_object)
    {
        Telvovio.General.GDbTypeDictionary v_hodnoty = new Telvovio.General.GDbTypeDictionary();
        foreach (string a_columnName in Columns)
        {
            Telvovio.General.IGDbType v_value = GetValue(a_dto, a_columnName);
            // A null read is left out only when a_not_null_object is true. Every name in _Column
            // has a case in GetValue, so this loop never reaches its exception.
            if (!(v_value == null && a_not_null_object))
            {
                v_hodnoty.Add(a_columnName, v_value);
            }
        }
        return v_hodnoty;
    }

    /// <summary>
    /// Writes one named value into a DTO, which must be exactly a GGinsvlaDto. When a_truncate is
    /// set, long strings are first cut to the column size. The GString passed in is changed in
    /// place, so the caller's object is shortened as well.
    /// </summary>
    public override void SetValue(Telvovio.General.IGDto a_dto, string a_val_name, Telvovio.General.IGDbType a_value, bool a_truncate)
    {
        bool localled = false;
        // The object casts compare references, so SetValueExt is asked only when the target is
        // this object's own current DTO. Values written into another DTO, such as the
        // original-values copy, always go to the DTO fields.
        if ((object)a_dto == (object)_dto)
        {
            // SetValueExt returns true for names it keeps on the object itself, priz_pov being
            // one; those values never reach the DTO, and the rest of the method is skipped.
            localled = SetValueExt(a_val_name, a_value);
        }

        if (!localled)
        {
            // The type test is exact, so a DTO of a derived type is also rejected with
            // GArgumentException.
            if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GGinsvlaDto))
            {
                throw new Telvovio.General.GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsvla", (typeof(Telvovio.Adm.Interface.GGinsvlaDto)).ToString()));
            }
            // The truncation loop looks for the column whose name matches a_val_name and uses that
            // column's size; only GString values of GString columns are shortened.
            if (a_value != null && !a_value.IsNull && a_truncate)
            {
                for (int i_tmp1 = 0; i_tmp1 < Columns.Length; i_tmp1++)
                {
                    if ((a_val_name == _Column[i_tmp1]) && (_ColumnType[i_tmp1] == "GString"))
                    {
                        if (a_value.GetType() == typeof(Telvovio.General.GString) && !a_value.IsNull && _ColumnSize[i_tmp1] < ((Telvovio.General.GString)a_value).Value.Length)
                        {
                            ((Telvovio.General.GString)a_value).Value = ((Telvovio.General.GString)a_value).Value.Substring(0, (_ColumnSize[i_tmp1]));
                        }
                    }
                }
            }

            // Each case maps a GDbTypeNull marker to a typed null from GDbType.GetNull, so the DTO
            // field keeps its own type rather than holding the generic null marker.
            Telvovio.Adm.Interface.GGinsvlaDto v_dto = (Telvovio.Adm.Interface.GGinsvlaDto)a_dto;

            try
            {
                switch (a_val_name)
                {
                    case "ixs_vla":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.ixs_vla = Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
                        else
                            v_dto.ixs_vla = (Telvovio.General.GString)a_value;
                        break;

                    case "nazev":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.nazev = Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
                        else
                            v_dto.nazev = (Telvovio.General.GString)a_value;
                        break;

                    case "zkratka":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.zkratka = Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
                        else
                            v_dto.zkratka = (Telvovio.General.GString)a_value;
                        break;

                    case "aktivita":
                        // The small-integer columns also accept GInt64 and GInt32 values and
                        // convert them with GInt16.Parse, so wider integers read from the database
                        // or computed elsewhere can be stored. Any other type is cast directly to
                        // GInt16.
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.aktivita = Telvovio.General.GDbType.GetNull<Telvovio.General.GInt16>();
                        else if (a_value is Telvovio.General.GInt64)
                            v_dto.aktivita = Telvovio.General.GInt16.Parse((Telvovio.General.GInt64)a_value);
                        else if (a_value is Telvovio.General.GInt32)
                            v_dto.aktivita = Telvovio.General.GInt16.Parse((Telvovio.General.GInt32)a_value);
                        else
                            v_dto.aktivita = (Telvovio.General.GInt16)a_value;
                        break;

                    case "priz_edit":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.priz_edit = Telvovio.General.GDbType.GetNull<Telvovio.General.GInt16>();
                        else if (a_value is Telvovio.General.GInt64)
                            v_dto.priz_edit = Telvovio.General.GInt16.Parse((Telvovio.General.GInt64)a_value);
                        else if (a_value is Telvovio.General.GInt32)
                            v_dto.priz_edit = Telvovio.General.GInt16.Parse((Telvovio.General.GInt32)a_value);
                        else
                            v_dto.priz_edit = (Telvovio.General.GInt16)a_value;
                        break;

                    case "priz_add":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.priz_add = Telvovio.General.GDbType.GetNull<Telvovio.General.GInt16>();
                        else if (a_value is Telvovio.General.GInt64)
                            v_dto.priz_add = Telvovio.General.GInt16.Parse((Telvovio.General.GInt64)a_value);
                        else if (a_value is Telvovio.General.GInt32)
                            v_dto.priz_add = Telvovio.General.GInt16.Parse((Telvovio.General.GInt32)a_value);
                        else
                            v_dto.priz_add = (Telvovio.General.GInt16)a_value;
                        break;

                    case "typ_vla":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.typ_vla = Telvovio.General.GDbType.GetNull<Telvovio.General.GInt16>();
                        else if (a_value is Telvovio.General.GInt64)
                            v_dto.typ_vla = Telvovio.General.GInt16.Parse((Telvovio.General.GInt64)a_value);
                        else if (a_value is Telvovio.General.GInt32)
                            v_dto.typ_vla = Telvovio.General.GInt16.Parse((Telvovio.General.GInt32)a_value);
                        else
                            v_dto.typ_vla = (Telvovio.General.GInt16)a_value;
                        break;

                    case "dat_typ":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.dat_typ = Telvovio.General.GDbType.GetNull<Telvovio.General.GInt16>();
                        else if (a_value is Telvovio.General.GInt64)
                            v_dto.dat_typ = Telvovio.General.GInt16.Parse((Telvovio.General.GInt64)a_value);
                        else if (a_value is Telvovio.General.GInt32)
                            v_dto.dat_typ = Telvovio.General.GInt16.Parse((Telvovio.General.GInt32)a_value);
                        else
                            v_dto.dat_typ = (Telvovio.General.GInt16)a_value;
                        break;

                    case "velikost":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.velikost = Telvovio.General.GDbType.GetNull<Telvovio.General.GInt16>();
                        else if (a_value is Telvovio.General.GInt64)
                            v_dto.velikost = Telvovio.General.GInt16.Parse((Telvovio.General.GInt64)a_value);
                        else if (a_value is Telvovio.General.GInt32)
                            v_dto.velikost = Telvovio.General.GInt16.Parse((Telvovio.General.GInt32)a_value);
                        else
                            v_dto.velikost = (Telvovio.General.GInt16)a_value;
                        break;

                    case "maska":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.maska = Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
                        else
                            v_dto.maska = (Telvovio.General.GString)a_value;
                        break;

                    case "dat_zmena":
                        // dat_zmena also accepts a GDate, which is turned into a GDateTime through
                        // System.DateTime; any other value is cast directly.
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.dat_zmena = Telvovio.General.GDbType.GetNull<Telvovio.General.GDateTime>();
                        else if (a_value is Telvovio.General.GDate)
                            v_dto.dat_zmena = new Telvovio.General.GDateTime((System.DateTime)(Telvovio.General.GDate)a_value);
                        else
                            v_dto.dat_zmena = (Telvovio.General.GDateTime)a_value;
                        break;

                    case "zmenu_prov":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.zmenu_prov = Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
                        else
                            v_dto.zmenu_prov = (Telvovio.General.GString)a_value;
                        break;

                    case "kod":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.kod = Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
                        else
                            v_dto.kod = (Telvovio.General.GString)a_value;
                        break;

                    case "ixs_cis":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.ixs_cis = Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
                        else
                            v_dto.ixs_cis = (Telvovio.General.GString)a_value;
                        break;

                    case "hovla":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.hovla = Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
                        else
                            v_dto.hovla = (Telvovio.General.GString)a_value;
                        break;

                    case "hovla_txt":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.hovla_txt = Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
                        else
                            v_dto.hovla_txt = (Telvovio.General.GString)a_value;
                        break;

                    case "priz_del":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.priz_del = Telvovio.General.GDbType.GetNull<Telvovio.General.GInt16>();
                        else if (a_value is Telvovio.General.GInt64)
                            v_dto.priz_del = Telvovio.General.GInt16.Parse((Telvovio.General.GInt64)a_value);
                        else if (a_value is Telvovio.General.GInt32)
                            v_dto.priz_del = Telvovio.General.GInt16.Parse((Telvovio.General.GInt32)a_value);
                        else
                            v_dto.priz_del = (Telvovio.General.GInt16)a_value;
                        break;

                    case "kod_form":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.kod_form = Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
                        else
                            v_dto.kod_form = (Telvovio.General.GString)a_value;
                        break;

                    case "uroven_vla":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.uroven_vla = Telvovio.General.GDbType.GetNull<Telvovio.General.GInt16>();
                        else if (a_value is Telvovio.General.GInt64)
                            v_dto.uroven_vla = Telvovio.General.GInt16.Parse((Telvovio.General.GInt64)a_value);
                        else if (a_value is Telvovio.General.GInt32)
                            v_dto.uroven_vla = Telvovio.General.GInt16.Parse((Telvovio.General.GInt32)a_value);
                        else
                            v_dto.uroven_vla = (Telvovio.General.GInt16)a_value;
                        break;

                    case "barva":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.barva = Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
                        else
                            v_dto.barva = (Telvovio.General.GString)a_value;
                        break;

                    case "s_view_detail":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.s_view_detail = Telvovio.General.GDbType.GetNull<Telvovio.General.GInt16>();
                        else if (a_value is Telvovio.General.GInt64)
                            v_dto.s_view_detail = Telvovio.General.GInt16.Parse((Telvovio.General.GInt64)a_value);
                        else if (a_value is Telvovio.General.GInt32)
                            v_dto.s_view_detail = Telvovio.General.GInt16.Parse((Telvovio.General.GInt32)a_value);
                        else
                            v_dto.s_view_detail = (Telvovio.General.GInt16)a_value;
                        break;

                    case "ixs_rpp":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.ixs_rpp = Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
                        else
                            v_dto.ixs_rpp = (Telvovio.General.GString)a_value;
                        break;

                    case "rpp_colname":
                        if (a_value is Telvovio.General.GDbTypeNull)
                            v_dto.rpp_colname = Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
                        else
                            v_dto.rpp_colname = (Telvovio.General.GString)a_value;
                        break;

                    // An unknown name throws NotImplementedException, but the catch below turns it
                    // into InvalidCastException, so callers see InvalidCastException for both bad
                    // names and bad types.
                    default: throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsvlaDto"));
                }
            }
            catch (System.Exception a_e)
            {
                // The original exception is kept as the inner exception, so its type and message
                // are still available for diagnosis.
                throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsvlaDto"), a_e);
            }
        }
    }

    /// <summary>
    /// Returns one named column from a GGinsvlaDto as an IGDbType. The DTO type is checked the same
    /// way SetValue checks it, and an unknown name throws InvalidOperationException without being
    /// wrapped.
    /// </summary>
    public override Telvovio.General.IGDbType GetValue(Telvovio.General.IGDto a_dto, string a_val_name)
    {
        if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GGinsvlaDto))
        {
            throw new Telvovio.General.GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsvla", (typeof(Telvovio.Adm.Interface.GGinsvlaDto)).ToString()));
        }

        Telvovio.Adm.Interface.GGinsvlaDto v_dto = (Telvovio.Adm.Interface.GGinsvlaDto)a_dto;
        // Each case sets this value, so a null comes back only when the DTO field itself is null.
        Telvovio.General.IGDbType v_hodnota = null;

        switch (a_val_name)
        {
            case "ixs_vla":
                v_hodnota = v_dto.ixs_vla;
         
                break;

            case "nazev":
                v_hodnota = v_dto.nazev;
         
                break;

            case "zkratka":
                v_hodnota = v_dto.zkratka;
         
                break;

            case "aktivita":
                v_hodnota = v_dto.aktivita;
         
                break;

            case "priz_edit":
                v_hodnota = v_dto.priz_edit;
         
                break;

            case "priz_add":
                v_hodnota = v_dto.priz_add;
         
                break;

            case "typ_vla":
                v_hodnota = v_dto.typ_vla;
         
                break;

            case "dat_typ":
                v_hodnota = v_dto.dat_typ;
         
                break;

            case "velikost":
                v_hodnota = v_dto.velikost;
         
                break;

            case "maska":
                v_hodnota = v_dto.maska;
         
                break;

            case "dat_zmena":
                v_hodnota = v_dto.dat_zmena;
         
                break;

            case "zmenu_prov":
                v_hodnota = v_dto.zmenu_prov;
         
                break;

            case "kod":
                // kod is the one column returned trimmed, and the null-conditional keeps a null
                // kod null. Anything built on GetValue or GetValues, including the key string when
                // kod would be a key, therefore sees kod without padding.
                v_hodnota = v_dto.kod?.Trim();
         
                break;

            case "ixs_cis":
                v_hodnota = v_dto.ixs_cis;
         
                break;

            case "hovla":
                v_hodnota = v_dto.hovla;
         
                break;

            case "hovla_txt":
                v_hodnota = v_dto.hovla_txt;
         
                break;

            case "priz_del":
                v_hodnota = v_dto.priz_del;
         
                break;

            case "kod_form":
                v_hodnota = v_dto.kod_form;
         
                break;

            case "uroven_vla":
                v_hodnota = v_dto.uroven_vla;
         
                break;

            case "barva":
                v_hodnota = v_dto.barva;
         
                break;

            case "s_view_detail":
                v_hodnota = v_dto.s_view_detail;
         
                break;

            case "ixs_rpp":
                v_hodnota = v_dto.ixs_rpp;
         
                break;

            case "rpp_colname":
                v_hodnota = v_dto.rpp_colname;
         
                break;

            // Names here must match _Column exactly and are case-sensitive; a name missing from
            // this switch fails at the first read.
            default: throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
                
        }
        return v_hodnota;
    }

    #endregion Metody pro práci s DTO a reflexí


    #region Statické prvky tabulky

    /// <summary>
    /// Jméno tabulky.
    /// </summary>
    static private readonly string _TableName = "ginsvla";

    /// <summary>
    /// Klíčové sloupce tabulky
    /// </summary>
    static private readonly string[] _PkColumn = new string[]
    {
        "ixs_vla",
    };

    /// <summary>
    /// Sloupce v tabulce
    /// </summary>
    static private readonly string[] _Column = new string[]
    {
        "ixs_vla",
        "nazev",
        "zkratka",
        "aktivita",
        "priz_edit",
        "priz_add",
        "typ_vla",
        "dat_typ",
        "velikost",
        "maska",
        "dat_zmena",
        "zmenu_prov",
        "kod",
        "ixs_cis",
        "hovla",
        "hovla_txt",
        "priz_del",
        "kod_form",
        "uroven_vla",
        "barva",
        "s_view_detail",
        "ixs_rpp",
        "rpp_colname",
    };

    /// <summary>
    /// Databázové typy sloupců tabulky.
    /// </summary>
    static private readonly string[] _DbColumnType = new string[]
    {
        "CHAR(12)",
        "CHAR(50)",
        "CHAR(16)",
        "SMALLINT",
        "SMALLINT",
        "SMALLINT",
        "SMALLINT",
        "SMALLINT",
        "SMALLINT",
        "CHAR(50)",
        "DATETIME YEAR TO FRACTION(3)",
        "CHAR(12)",
        "CHAR(6)",
        "CHAR(12)",
        "CHAR(50)",
        "CHAR(50)",
        "SMALLINT",
        "VARCHAR(254)",
        "SMALLINT",
        "CHAR(10)",
        "SMALLINT",
        "CHAR(12)",
        "CHAR(18)",
    };

    /// <summary>
    /// Typy sloupců tabulky - odpovídají datovým typům v Telvovio.General namespace.
    /// </summary>
    static private readonly string[] _ColumnType = new string[]
    {
        "GString",
        "GString",
        "GString",
        "GInt16",
        "GInt16",
        "GInt16",
        "GInt16",
        "GInt16",
        "GInt16",
        "GString",
        "GDateTime",
        "GString",
        "GString",
        "GString",
        "GString",
        "GString",
        "GInt16",
        "GString",
        "GInt16",
        "GString",
        "GInt16",
        "GString",
        "GString",
    };

    /// <summary>
    /// Délkový omezení sloupců tabulky
    /// </summary>
    static private readonly int[] _ColumnSize = new int[]
    {
        12,
        50,
        16,
        2,
        2,
        2,
        2,
        2,
        2,
        50,
        3,
        12,
        6,
        12,
        50,
        50,
        2,
        254,
        2,
        10,
        2,
        12,
        18,
    };

    /// <summary>
    /// Který sloupec je povinný.
    /// </summary>
    static private readonly bool[] _ColumnMandatory = new bool[]
    {
        true,   // ixs_vla
        true,   // nazev
        false,   // zkratka
        true,   // aktivita
        true,   // priz_edit
        true,   // priz_add
        true,   // typ_vla
        true,   // dat_typ
        false,   // velikost
        false,   // maska
        true,   // dat_zmena
        true,   // zmenu_prov
        true,   // kod
        false,   // ixs_cis
        false,   // hovla
        false,   // hovla_txt
        true,   // priz_del
        false,   // kod_form
        true,   // uroven_vla
        false,   // barva
        true,   // s_view_detail
        false,   // ixs_rpp
        false,   // rpp_colname
    };

    //[---
    public static class ColumnSize
    {
        /// <summary>
        /// Public per-column sizes repeating the values in _ColumnSize. The fields are static but
        /// not readonly, so an assignment anywhere changes them for every user, while _ColumnSize,
        /// which truncation uses, stays the same.
        /// </summary>
        public static ushort ixs_vla = 12;
        public static ushort nazev = 50;
        public static ushort zkratka = 16;
        public static ushort aktivita = 2;
        public static ushort priz_edit = 2;
        public static ushort priz_add = 2;
        public static ushort typ_vla = 2;
        public static ushort dat_typ = 2;
        public static ushort velikost = 2;
        public static ushort maska = 50;
        /// <summary>
        /// For dat_zmena the 3 matches the FRACTION(3) precision of its DATETIME type rather than a
        /// string length.
        /// </summary>
        public static ushort dat_zmena = 3;
        public static ushort zmenu_prov = 12;
        /// <summary>
        /// The limit of 6 for kod matches its CHAR(6) column and the ValidatorMaxLen 6 rule set in
        /// GGinsvlaInit.
        /// </summary>
        public static ushort kod = 6;
        public static ushort ixs_cis = 12;
        public static ushort hovla = 50;
        public static ushort hovla_txt = 50;
        public static ushort priz_del = 2;
        /// <summary>
        /// kod_form is the only VARCHAR column; its limit is 254 while the other strings are fixed
        /// CHAR widths.
        /// </summary>
        public static ushort kod_form = 254;
        public static ushort uroven_vla = 2;
        public static ushort barva = 10;
        public static ushort s_view_detail = 2;
        public static ushort ixs_rpp = 12;
        public static ushort rpp_colname = 18;
    }

    //Enum sloupců tabulky
    //
    public enum Column : int
    {
          /// <summary>
          /// Each member's value is that column's index into the parallel static arrays. Adding or
          /// reordering a column means changing every array and this enum together, or the indexes
          /// stop matching.
          /// </summary>
          ixs_vla = 0,
          nazev = 1,
          zkratka = 2,
          aktivita = 3,
          priz_edit = 4,
          priz_add = 5,
          typ_vla = 6,
          dat_typ = 7,
          velikost = 8,
          maska = 9,
          dat_zmena = 10,
          zmenu_prov = 11,
          /// <summary>
          /// Example: Column.kod is 12. _Column[12] is "kod", _DbColumnType[12] is "CHAR(6)",
          /// _ColumnType[12] is "GString", _ColumnSize[12] is 6, and _ColumnMandatory[12] is true.
          /// </summary>
          kod = 12,
          ixs_cis = 13,
          hovla = 14,
          hovla_txt = 15,
          priz_del = 16,
          kod_form = 17,
          uroven_vla = 18,
          barva = 19,
          s_view_detail = 20,
          ixs_rpp = 21,
          /// <summary>
          /// The last index, 22, makes 23 columns, the same as the length of each static array and
          /// the number of cases in GetValue.
          /// </summary>
          rpp_colname = 22,
    }
    #endregion Statické prvky tabulky

}
}
