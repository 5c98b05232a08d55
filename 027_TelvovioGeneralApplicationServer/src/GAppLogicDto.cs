using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.App.Server;
//using Telvovio.Diagnostics.Logging; // namespace of no part; nothing of it is used here
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.General.ApplicationServer
{
    public abstract class GAppLogicDto : GAppLogicSql, IGAppLogic
    {
        /// <summary>
        /// aktuální hodnoty úkolu
        /// </summary>
        protected IGDto _dto = null; public IGDto Dto { get { return _dto; } }
        /// <summary>
        /// původní hodnoty úkolu
        /// </summary>
        protected IGDto _dto_orig = null;
        /// <summary>
        /// typ úkolu
        /// </summary>
        public GGincobjEnumShort typ_obj { get; set; } = null;        
        /// <summary>
        /// Režim(MANUALNI, INSERT, UPDATE nebo DELETE ) v jakém je logika objektu
        /// </summary>
        public GRezimObjEnum Rezim;
        /// <summary>
        /// Kontext prostředí, ze kterého je úkol volán 
        /// </summary>
        public GAusContext AusContext = new GAusContext("", "");
        /// <summary>
        /// Při save se nebude ukládat ginhobj
        /// </summary>
        private bool _PrizSaveGinhobj = true;
        public bool PrizSaveGinhobj { get { return _PrizSaveGinhobj; } }
        /// <summary>
        /// validation rules pro dto
        /// </summary>
        public GAdmDataValidationRules ValidationRules = new GAdmDataValidationRules();


        #region datove sloupce


        private List<string> _enabledColumns = new List<string>();
        /// <summary>
        /// seznam povolených datových sloupců, oddělených čárkou ","
        /// </summary>
        public string EnabledColumns
        {
            get { return string.Join(",", _enabledColumns); }
            set
            {
                // null clears the list. Otherwise entries are trimmed, empty ones are dropped, and
                // duplicates are kept. Example: " a, ,b" gives ["a","b"].
                if (value == null)
                    _enabledColumns = new List<string>();
                else
                    _enabledColumns = value.Split(',').Select(p => p.Trim()).Where(p => !string.IsNullOrWhiteSpace(p)).ToList();
            }
        }

        private List<string> _disabledColumns = new List<string>();
        /// <summary>
        /// seznam zakázaných datových sloupců, oddělených čárkou ","
        /// </summary>
        public string DisabledColumns
        {
            get { return string.Join(",", _disabledColumns); }
            set
            {
                if (value == null)
                    _disabledColumns = new List<string>();
                else
                    _disabledColumns = value.Split(',').Select(p => p.Trim()).Where(p => !string.IsNullOrWhiteSpace(p)).ToList();
            }
        }
        /// <summary>
        /// Metoda přidá povolený datový sloupec
        /// </summary>
        public void AddEnabledColumn(string a_column)
        {
            // Names are trimmed before the duplicate test, so " a" and "a" are one column. A null
            // name throws.
            a_column = a_column.Trim();
            if (!_enabledColumns.Contains(a_column))
                _enabledColumns.Add(a_column);
        }

        public void AddDisabledColumn(string a_column)
        {
            a_column = a_column.Trim();
            if (!_disabledColumns.Contains(a_column))
                _disabledColumns.Add(a_column);
        }

        /// <summary>
        /// An empty enabled list means every column is enabled, but the disabled list always wins.
        /// Example: enabled "", disabled "x" gives x false and y true.
        /// </summary>
        public bool IsEnabledColumn(string a_column)
        {
            bool l_enabled = false;
            a_column = a_column.Trim();
            if (_enabledColumns.Count == 0)
                l_enabled = true;
            else if (_enabledColumns.Contains(a_column))
                l_enabled = true;
            if (l_enabled && _disabledColumns.Contains(a_column))
                l_enabled = false;
            return l_enabled;
        }

        public bool IsDisabledColumn(string a_column)
        {
            bool l_disabled = false;
            a_column = a_column.Trim();
            if (_disabledColumns.Contains(a_column))
                l_disabled = true;
            return l_disabled;
        }

        #endregion datove sloupce


        /// <summary>
        /// Konstruktor
        /// </summary>
        protected GAppLogicDto(IGDto a_dto)
        {
            _dto = a_dto;
        }

        /// <summary>
        /// Konstruktor 
        /// </summary>
        /// <param name="database">GDatabase objekt</param>
        public GAppLogicDto(IGDto a_dto, GDatabase database) : base(database)
        {
            _dto = a_dto;
        }

        /// <summary>
        /// Konstruktor 
        /// </summary>
        /// <param name="serverContext">GServerContext objekt</param>
        /// <param name="database">GDatabase objekt</param>
        public GAppLogicDto(IGDto a_dto, GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            _dto = a_dto;
        }

        /// <summary>
        /// Konstruktor objektu, pokud se generuje v rámci jiné aplikační logiky
        /// </summary>
        /// <param name="parentServer"></param>
        public GAppLogicDto(IGDto a_dto, GAppLogic parentServer) : base(parentServer)
        {
            _dto = a_dto;
        }

        /// <summary>
        /// Metoda načte data z databáze do _dto_orig. Sloupce pro load se brou z proměnné EnabledColumns a DisabledColumns
        /// </summary>
        public virtual void DbLoadOrig()
        {
            DbLoadOrig(EnabledColumns, DisabledColumns);
        }


        /// <summary>
        /// Metoda načte data z databáze do _dto_orig
        /// </summary>
        /// <param name="a_use_only_columns">pokud je definováno, používají se pro load jen sloupce uvedené v seznamu, oddělené čárkou ","</param>
        /// <param name="a_not_use_columns">pokud je definováno, nepoužívají se pro load sloupce uvedené v seznamu, oddělené čárkou ","</param>
        public virtual void DbLoadOrig(string a_use_only_columns, string a_not_use_columns = null)
        {
            // The orig copy is a new instance of the same concrete type that holds only the
            // primary key, so the select fills it from the database without touching _dto.
            GDbTypeDictionary l_pk = _dto.PkToGDbTypeDictionary();
            _dto_orig = (IGDto)Activator.CreateInstance(_dto.GetType());
            _dto_orig.SetValues(l_pk);
            Sql.DbSelect(_dto_orig, a_use_only_columns, a_not_use_columns);
        }

        /// <summary>
        /// Metoda načte data z databáze do _dto. Sloupce pro load se brou z proměnné EnabledColumns a DisabledColumns
        /// </summary>
        public virtual void DbLoad()
        {
            DbLoad(EnabledColumns, DisabledColumns);
        }

        /// <summary>
        /// Metoda načte data z databáze do _dto
        /// </summary>
        /// <param name="a_use_only_columns">pokud je definováno, používají se pro load jen sloupce uvedené v seznamu, oddělené čárkou ","</param>
        /// <param name="a_not_use_columns">pokud je definováno, nepoužívají se pro load sloupce uvedené v seznamu, oddělené čárkou ","</param>
        public virtual void DbLoad(string a_use_only_columns, string a_not_use_columns = null)
        {
            Sql.DbSelect(_dto, a_use_only_columns, a_not_use_columns);
            // Values loaded into _dto are trimmed the same way as before a save, which keeps them
            // comparable with the values that will be written.
            TrimValues();
        }

        /// <summary>
        /// Metoda načte data z databáze do _
        /// </summary>
        /// <param name="a_pk">primární klíč</param>
        public void DbLoad(GDbTypeDictionary a_pk)
        {
            // A key with the single entry "sxs" is decoded through SetSxs. Any other key is copied
            // into the dto as column values.
            if (a_pk.Count() == 1 && a_pk.ContainsKey("sxs")) //pokud jde o pk typu SXS
                SetSxs(a_pk["sxs"].ToString());  //nastavíme sxs, tim se nastaví hodnoty      
            else
                _dto.SetValues(a_pk); //jinak nastavujeme hodnoty ji
            // The load uses the current enabled and disabled column lists.
            DbLoad();
        }




        /// <summary>
        /// Metoda testuje pomocí pk záznamu exisuje v databázi
        /// </summary>		
        /// <returns></returns>
        public bool DbTestExists()
        {
            return Sql.DbTestExists(_dto);
        }



        /// <summary>
        /// Metoda uložení dat do databáze
        /// </summary>
        /// <param name="a_rezim">režim validace</param>
        public virtual void DbSave(GRezimObjEnum a_rezim)
        {
            // The mode is stored before MANUALNI is resolved, so after the call Rezim holds INSERT
            // or UPDATE and the gin_hobj step sees the real operation.
            Rezim = a_rezim;
            // Trimming runs before the existence test and the write, so the stored values are the
            // trimmed ones.
            TrimValues();
            if (Rezim == GRezimObjEnum.save)
            {
                // MANUALNI picks INSERT or UPDATE by whether the primary key already exists in the
                // database.
                if (Sql.DbTestExists(_dto))
                {
                    Rezim = GRezimObjEnum.update;
                }
                else
                {
                    Rezim = GRezimObjEnum.insert;
                }
            }
            if (Rezim == GRezimObjEnum.insert)
                DbInsert();
            else if (Rezim == GRezimObjEnum.update)
                DbUpdate();
            else
                throw new GArgumentException(21300086, 21300047, a_rezim.ToString());

            // The gin_hobj record is written after the main write, with true only for an insert.
            if (PrizSaveGinhobj == true)
                DbSave_ginhobj(Rezim == GRezimObjEnum.insert); //uložení záznamu do gin_hobj

            //vycisteni cache
            if ((typ_obj != null) && (!string.IsNullOrWhiteSpace(typ_obj.STabName)))
                RemoveDataTableCached(typ_obj.STabName);
        }

        /// <summary>
        /// Metoda uložení dat do databáze
        /// </summary>
        /// <param name="a_rezim">režim validace</param>
        /// <param name="a_context">Kontext prostředí, ze kterého je úkol volán</param>
        public void DbSave(GRezimObjEnum a_rezim, GAusContext a_context)
        {
            if (a_context != null)
                AusContext = a_context;
            DbSave(a_rezim);
        }

        /// <summary>
        /// Metoda uložení dat do databáze
        /// </summary>
        /// <param name="a_rezim">režim validace</param>
        /// <param name="save_ginhobj">pokud je na true, uloží odpovídající záznam do tabulky GIN_HOBJ</param>
        public void DbSave(GRezimObjEnum a_rezim, bool save_ginhobj)
        {
            // The flag stays on the instance, so it also applies to later calls of
            // DbSave(a_rezim).
            _PrizSaveGinhobj = save_ginhobj;
            DbSave(a_rezim);
        }

        /// <summary>
        /// Metoda uložení dat do databáze
        /// </summary>
        /// <param name="a_rezim">režim validace</param>
        /// <param name="a_context">Kontext prostředí, ze kterého je úkol volán</param>
        /// <param name="save_ginhobj">pokud je na true, uloží odpovídající záznam do tabulky GIN_HOBJ</param>
        public void DbSave(GRezimObjEnum a_rezim, GAusContext a_context, bool save_ginhobj)
        {
            // Rezim is set again inside DbSave(a_rezim), so this assignment is overwritten.
            Rezim = a_rezim;
            if (a_context != null)
                AusContext = a_context;
            _PrizSaveGinhobj = save_ginhobj;
            DbSave(a_rezim);
        }

        /// <summary>
        /// Metoda vloží nebo přepíše záznam v tabulce gin_hobj tj udržuje data o datumu vzniku a editace a ve vazbě na ně datum. 
        /// </summary>
        /// <param name="a_insert">insert</param>
        public virtual void DbSave_ginhobj(bool a_insert)
        {

        }

        /// <summary>
        /// Metoda provádějící insert do databáze
        /// </summary>
        protected virtual void DbInsert()
        {
            DbInsert(EnabledColumns, DisabledColumns);
        }

        /// <summary>
        /// Metoda provádějící insert do databáze
        /// </summary>
        /// <param name="a_error_location_code">ordinální číslo chyby</param>
        protected virtual void DbInsert(int a_error_location_code)
        {
            DbInsert(a_error_location_code, EnabledColumns, DisabledColumns);
        }

        /// <summary>
        /// Metoda provádějící insert do databáze
        /// </summary>
        /// <param name="a_use_only_columns">pokud je definováno, používají se pro insert jen sloupce uvedené v seznamu, oddělené čárkou ","</param>
        /// <param name="a_not_use_columns">pokud je definováno, nepoužívají se pro insert sloupce uvedené v seznamu, oddělené čárkou ","</param>
        protected virtual void DbInsert(string a_use_only_columns, string a_not_use_columns = null)
        {
            Sql.DbInsert(_dto, a_use_only_columns, a_not_use_columns);
        }

        protected virtual void DbInsert(int a_error_location_code, string a_use_only_columns, string a_not_use_columns = null)
        {
            Sql.DbInsert(a_error_location_code, _dto, a_use_only_columns, a_not_use_columns);
        }

        /// <summary>
        /// Metoda provádějící update do databáze
        /// </summary>
        protected virtual void DbUpdate()
        {
            DbUpdate(EnabledColumns, DisabledColumns);
        }

        /// <summary>
        /// Metoda provádějící update do databáze
        /// </summary>
        /// <param name="a_error_location_code">ordinální číslo chyby</param>
        protected virtual void DbUpdate(int a_error_location_code)
        {
            DbUpdate(a_error_location_code, EnabledColumns, DisabledColumns);
        }

        /// <summary>
        /// Metoda provádějící update do databáze
        /// </summary>        
        /// <param name="a_use_only_columns">pokud je definováno, používají se pro update jen sloupce uvedené v seznamu, oddělené čárkou ","</param>
        /// <param name="a_not_use_columns">pokud je definováno, nepoužívají se pro update sloupce uvedené v seznamu, oddělené čárkou ","</param>
        protected virtual void DbUpdate(string a_use_only_columns, string a_not_use_columns = null)
        {
            Sql.DbUpdate(_dto, a_use_only_columns, a_not_use_columns);
        }

        /// <summary>
        /// Metoda provádějící update do databáze
        /// </summary>
        /// <param name="a_error_location_code">ordinální číslo chyby</param>
        /// <param name="a_use_only_columns">pokud je definováno, používají se pro update jen sloupce uvedené v seznamu, oddělené čárkou ","</param>
        /// <param name="a_not_use_columns">pokud je definováno, nepoužívají se pro update sloupce uvedené v seznamu, oddělené čárkou ","</param>
        protected virtual void DbUpdate(int a_error_location_code, string a_use_only_columns, string a_not_use_columns = null)
        {
            Sql.DbUpdate(a_error_location_code, _dto, a_use_only_columns, a_not_use_columns);
        }

        /// <summary>
        /// Mtoda ověřuje zda se data změnila
        /// </summary>
        /// <returns>true, pokud se data změnila </returns>
        public virtual bool IsDataChanged()
        {
            GDbTypeDictionary l_olds = _dto_orig.ToGDbTypeDictionary();
            GDbTypeDictionary l_news = _dto.ToGDbTypeDictionary();
            return IsDataChanged(l_olds, l_news);
        }

        /// <summary>
        /// Metoda ověřuje zda se data změnila
        /// </summary>
        /// <param name="oldValues">původní data</param>
        /// <param name="newValues">nová data</param>
        /// <returns>true, pokud se data změnila</returns>
        public virtual bool IsDataChanged(GDbTypeDictionary oldValues, GDbTypeDictionary newValues)
        {
            // A column counts only if it passes IsEnabledColumn and also exists in the old values.
            // New-only keys are ignored, so a column missing from the load never reports a change.
            bool l_changed = false;
            foreach (KeyValuePair<string, IGDbType> newItem in newValues)
            {
                if (this.IsEnabledColumn(newItem.Key))  //pokud jde o povolený sloupec
                {
                    if (oldValues.ContainsKey(newItem.Key))  //pokud je sloupec i v původních hodnotách
                    {
                        IGDbType l_new_value = newItem.Value;
                        IGDbType l_old_value = oldValues[newItem.Key];

                        // Two nulls are equal. Exactly one null is a change.
                        if (!l_new_value.IsNull || !l_old_value.IsNull)  //pokud neobě dvě hodnoty nejsou NULL
                        {
                            if ((l_old_value.IsNull) || (l_new_value.IsNull))
                            {
                                l_changed = true;
                            }
                            else if (l_new_value is GDateTimeCurrent)
                            {
                                l_changed = true;
                            }
                            else if (l_new_value is GDateCurrent)
                            {
                                l_changed = true;
                            }
                            else if (l_new_value is IGDbTypeDateTime l_ngdbtype && l_ngdbtype.IsCurrent)
                            {
                                l_changed = true;
                            }
                            else if (l_new_value is GDate || l_new_value is GDateTime || l_old_value is GDate || l_old_value is GDateTime)
                            {
                                DateTime? l_locOldDateTime = GetLocalDateTime(l_old_value);
                                DateTime? l_locNewDateTime = GetLocalDateTime(l_new_value);

                                if (l_locOldDateTime != l_locNewDateTime)
                                {
                                    l_changed = true;
                                }
                            }
                            else
                            {
                                // Every other type must implement IComparable, or the cast throws.
                                if (((IComparable)l_new_value).CompareTo(l_old_value) != 0)
                                    l_changed = true;
                            }
                            // Stops at the first difference, since the result cannot become false
                            // again.
                            if (l_changed == true)
                                break;
                        }
                    }
                }
            }
            return l_changed;
        }

        /// <summary>
        /// Výchozí nastavení hodnot v dto
        /// </summary>
        public virtual void SetDefaultValue()
        {
            SetDefaultValue(SetDefaultTypeEnum.BeforeSaveToDb);
        }

        /// <summary>
        /// Výchozí nastavení hodnot v dto
        /// </summary>
        /// <param name="setDefaultType">typ výchozího nastavení hodnot</param>
        /// <param name="a_pozadavek">požadavek, který vznikl výběrem z číselníku</param>
        public virtual void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
        {

        }

        /// <summary>
        /// Výpočet datových sloupců výpočtem
        /// </summary>
        /// <param name="a_insert">insert</param>
        public virtual void SetComputeValue(bool a_insert)
        {
        }

        /// <summary>
        /// Metoda validují předložená data
        /// </summary>
        /// <param name="a_insert">insert</param>
        public virtual void CheckValue(bool a_insert)
        {
            CheckValue(null, a_insert);
        }

        /// <summary>
        /// Metoda validují předložená data
        /// </summary>
        /// <param name="a_ValidationErrorCode">Specificky definovaný kódový kód chyby</param>
        /// <param name="a_insert">insert</param>
        public virtual void CheckValue(int? a_ValidationErrorCode, bool a_insert)
        {

        }

        /// <summary>
        /// Metoda validující předložená data
        /// </summary>
        /// <param name="a_insert">insert</param>
        public virtual void TryValidate(bool a_insert)
        {
            string l_errorMessage = "";

            // Required-value failures are skipped, since required values are checked separately
            // per mode, and so are failures in columns outside the enabled set.
            foreach (GValidationResult l_gValidationResult in GDtoValidator.TryValidate(_dto))
            {
                if (((GPropertyValidationResult)l_gValidationResult).ValidationAttributeType == typeof(GRequiredAttribute))
                {
                    continue;
                }

                if (!this.IsEnabledColumn(l_gValidationResult.Member))
                    continue;

                if (l_errorMessage != "")
                    l_errorMessage += Environment.NewLine;
                l_errorMessage += $"Chyba hodnoty položky [{l_gValidationResult.Member}] {l_gValidationResult.Message}";
            }

            // All remaining failures are reported together, one line each, in a single exception.
            if (l_errorMessage != "")
                throw new GAppDataException(21300422, 21300048, l_errorMessage);
        }

        /// <summary>
        /// Metoda prořeže hodnoty string v GDto
        /// </summary>
        public virtual void TrimValues()
        {
            // Trims string values, and empty results are kept as empty strings.
            _dto.TrimValues(GTrimTypeEnum.AND_TO_EMPTY_STRING);
        }

        /// <summary>
        /// Metoda oříznu hodnoty které jsou delší než definovaná maximální délka v databázi
        /// </summary>
        /// <param name="a_values">Hodnoty</param>
        public virtual void TruncateValues(GDbTypeDictionary a_values)
        {
            a_values.TruncateByDtoDefinition(_dto);
        }

        /// <summary>
        /// Metoda nastaví hodnotu v dto_new
        /// </summary>
        /// <param name="a_var_name">jméno datového sloupce</param>
        /// <param name="a_value">hodnota, která se nastavuje, pokud je nasatvena na null, parametrové sloupce se ignorují a xml sloupce se časťečně nastaví na prázdnou hodnotu</param>
        /// <returns></returns>
        public void SetValue(string a_var_name, IGDbType a_value)
        {
            SetValue(_dto, a_var_name, a_value);
        }

        /// <summary>
        /// Metoda nastaví hodnoty z GDbTypeDictionary do dto
        /// </summary>
        /// <param name="v_hodnoty">Hodnoty, které se nastavují. Pokud se někde přepíše hodnota typu, tak selže. Pokud poskytnete hodnotu null, přeskočí se, ale samozřejmě ignorujete všechny parametrové
        /// sloupce a xml sloupce částečně nastavíte na prázdnou hodnotu.</param>
        public void SetValues(GDbTypeDictionary v_hodnoty)
        {
            SetValues(_dto, v_hodnoty);
        }

        /// <summary>
        /// Metoda nastaví hodnoty z GDbTypeDictionary do dat v této instanci logiky, nevyhodnocuje nulové instance proměnných, oříznu hodnoty String i XML, pokud je v GDto definována délka této hodnoty nastavována.
        /// </summary>
        /// <param name="v_hodnoty">Hodnoty, které se nastavují.</param>
        public void SetTruncatedValues(GDbTypeDictionary v_hodnoty)
        {
            SetValues(_dto, v_hodnoty, false, true);
        }

        /// <summary>
        /// Metoda nastaví hodnoty z GDbTypeDictionary do dto
        /// </summary>
        /// <param name="a_dto">DTO, do kterého se mají hodnoty nastavovat</param>
        /// <param name="v_hodnoty">Hodnoty, které se nastavují. Pokud se někde přepíše hodnota typu, tak selže. Pokud poskytnete hodnotu null, přeskočí se, ale samozřejmě ignorujete všechny parametrové
        /// sloupce a xml sloupce částečně nastavíte na prázdnou hodnotu.</param>
        public void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty)
        {
            SetValues(a_dto, v_hodnoty, false, true);
        }

        /// <summary>
        /// Metoda nastaví hodnoty z GDbTypeDictionary do dto
        /// </summary>
        /// <param name="a_dto">DTO, do kterého se mají hodnoty nastavovat</param>
        /// <param name="v_hodnoty">Hodnoty, které se nastavují. Pokud se někde přepíše hodnota typu, tak selže. Pokud poskytnete hodnotu null, přeskočí se, ale samozřejmě ignorujete všechny parametrové
        /// sloupce a xml sloupce částečně nastavíte na prázdnou hodnotu.</param>
        /// <param name="a_not_null_object">Nastavování hodnot DTO jsou ignorovány instance proměnné s hodnotou nastavenou na null</param>
        public virtual void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object)
        {
            a_dto.SetValues(v_hodnoty, a_not_null_object, true);
        }

        /// <summary>
        /// Metoda nastaví hodnoty z GDbTypeDictionary do dat v této instanci logiky, nevyhodnocuje nulové instance proměnných, oříznu hodnoty String i XML, pokud je v GDto definována délka této hodnoty nastavována.
        /// </summary>
        /// <param name="a_dto">DTO, do kterého se mají hodnoty nastavovat</param>
        /// <param name="v_hodnoty">Hodnoty, které se nastavují.</param>
        /// <param name="a_not_null_object">Nastavování hodnot DTO jsou ignorovány instance proměnné s hodnotou nastavenou na null</param>
        /// <param name="a_truncate">Metoda orezává hodnoty String a XML v případě, že je v GDto tyto hodnoty definována délka.</param>
        public virtual void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            a_dto.SetValues(v_hodnoty, a_not_null_object, a_truncate);
        }

        /// <summary>
        /// Metoda nastaví hodnotu v dto
        /// </summary>
        /// <param name="a_dto">DTO, do kterého se má hodnota nastavovat</param>
        /// <param name="a_var_name">jméno datového sloupce</param>
        /// <param name="a_value">hodnota, která se nastavuje, pokud je nasatvena na null, parametrové sloupce se ignorují a xml sloupce se časťečně nastaví na prázdnou hodnotu</param>
        /// <returns></returns>
        public void SetValue(IGDto a_dto, string a_var_name, IGDbType a_value)
        {
            SetValue(a_dto, a_var_name, a_value, true);
        }

        /// <summary>
        /// Metoda nastaví hodnotu v danném dto
        /// </summary>
        /// <param name="a_dto">DTO, do kterého se má hodnota nastavovat</param>
        /// <param name="a_var_name">jméno datového sloupce</param>
        /// <param name="a_value">hodnota, která se nastavuje, pokud je nasatvena na null, parametrové sloupce se ignorují a xml sloupce se časťečně nastaví na prázdnou hodnotu</param>
        /// <param name="a_truncate">Metoda orezává hodnoty String a XML v případě, že je v GDto tyto hodnoty definována délka.</param>
        public virtual void SetValue(IGDto a_dto, string a_var_name, IGDbType a_value, bool a_truncate)
        {
            bool l_valueSet = false;

            //Pokud se nastavuje atribut v aktivním dto pak lze nastavit i další atributy nutné nastavit služby (napříkladt číslo typu neurčeného)
            if (a_dto == _dto)
                l_valueSet = SetValueExt(a_var_name, a_value);

            if (!l_valueSet)    //Pokud není nastavena hodnota, nastavíme hodnotu v zadaném dto, nebo v aktivním dto, pokud není dto určeno  
                a_dto.SetValue(a_var_name, a_value, a_truncate);

        }

        /// <summary>
        /// Metoda vymaže nastavenou hodnotu v a_dto
        /// </summary>
        /// <param name="a_dto"></param>
        /// <param name="a_var_name">jméno datového sloupce</param>
        public virtual void ClearValue(IGDto a_dto, string a_var_name)
        {
            IGDbType l_value = null;
            // A null value with truncation off marks the column as not set, which differs from a
            // set database NULL.
            a_dto.SetValue(a_var_name, l_value, false);
        }

        /// <summary>
        /// Metoda vymaže nastavenou hodnotu v _dto
        /// </summary>        
        /// <param name="a_var_names">jméno datového sloupce</param>
        public virtual void ClearValues(IGDto a_dto, string[] a_var_names)
        {
            IGDbType l_value = null;
            foreach (string l_var_name in a_var_names)
            {
                a_dto.SetValue(l_var_name, l_value, false);
            }
        }

        /// <summary>
        /// Metoda vymaže nastavenou hodnotu v _dto
        /// </summary>        
        /// <param name="a_var_name">jméno datového sloupce</param>
        public virtual void ClearValue(string a_var_name)
        {
            ClearValue(_dto, a_var_name);
        }

        /// <summary>
        /// Metoda vymaže nastavenou hodnotu v _dto
        /// </summary>        
        /// <param name="a_var_names">jméno datového sloupce</param>
        public virtual void ClearValues(string[] a_var_names)
        {
            ClearValues(_dto, a_var_names);
        }

        /// <summary>
        /// Metoda nastaví hodnoty nestandardní instance proměnné v jakémkoliv dto
        /// </summary>
        /// <param name="a_var_name">jméno datového sloupce</param>
        /// <param name="a_value">Hodnota dlalšího atributu z daného dtA</param>
        /// <returns>Vrací true pokud je nastavena jakákoliv hodnota v daném dto, false pokud nikoliv</returns>
        public virtual bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            return false;
        }

        public IGDbType GetValue(string a_var_name)
        {
            return GetValue(_dto, a_var_name);
        }

        /// <summary>
        /// Metoda získá hodnotu v dto
        /// </summary>
        /// <param name="a_var_name">jméno datového sloupce</param>
        /// <returns></returns>
        public virtual IGDbType GetValue(IGDto a_dto, string a_var_name)
        {
            IGDbType l_value = null;
            bool l_valueGet = false;

            //Pokud se nastavuje atribut v aktivním dto pak lze nastavit i další atributy nutné nastavit služby (napříkladt číslo typu neurčeného)
            if (a_dto == _dto)
            {
                IGDbType l_ext_value;
                l_valueGet = GetValueExt(a_var_name, out l_ext_value);
                if (l_valueGet)
                    l_value = l_ext_value;
            }


            if (!l_valueGet)
                l_value = a_dto.GetValue(a_var_name);
            return l_value;
        }

        /// <summary>
        /// Metoda získá hodnotu nestandardní instance proměnné v jakémkoliv dto
        /// </summary>
        /// <param name="a_var_name">jméno datového sloupce</param>
        /// <param name="a_value">Hodnota dlalšího atributu z daného dtA</param>
        /// <returns>Vrací true pokud je získána jakákoliv hodnota v daném dto, false pokud nikoliv</returns>
        virtual public bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            a_value = null;
            return false;
        }

        /// <summary>
        /// Metoda vypše celou kolekci jmen datových sloupců a hodnot
        /// </summary>
        /// <returns>Pro každý datový objekt objekt GDbTypeDictionary</returns>
        public virtual GDbTypeDictionary GetValues()
        {
            GDbTypeDictionary l_values = GetValues(_dto);
            l_values = GetValuesExt(l_values);
            return l_values;
        }

        /// <summary>
        /// Metoda doplní, případně nastaví a vrátí danou populaci datových sloupců
        /// </summary>
        /// <param name="values">Sada hodnot v datové sadě</param>
        /// <returns>Pro každý datový objekt objekt GDbTypeDictionary</returns>
        virtual public GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            return values;
        }

        /// <summary>
        /// Metoda vypše celou kolekci jmen datových sloupců a hodnot
        /// </summary>
        /// <param name="a_dto">dto, ze kterého se načítají hodnoty</param>
        /// <returns>Pro každý datový objekt objekt GDbTypeDictionary</returns>
        public GDbTypeDictionary GetValues(IGDto a_dto)
        {
            return GetValues(a_dto, true);
        }

        /// <summary>
        /// Metoda vypše celou kolekci jmen datových sloupců a hodnot
        /// </summary>
        /// <param name="a_dto">dto, ze kterého se načítají hodnoty</param>
        /// <param name="a_not_null_object">Vrací pouze hodnoty, které nemají instaci proměnné nastavenou na null. Defaultně je nastaveno na true, tj. mají nastavenu hodnotu.</param>
        /// <returns>Pro každý datový objekt objekt GDbTypeDictionary</returns>
        public virtual GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            return a_dto.GetValues(a_not_null_object);
        }

        /// <summary>
        /// Metoda vypše celou kolekci jmen sloupců primárního klíče a hodnot
        /// </summary>        
        /// <returns>Pro každý datový objekt objekt GDbTypeDictionary</returns>
        public GDbTypeDictionary GetPkValues()
        {
            return _dto.PkToGDbTypeDictionary();
        }

        /// <summary>
        /// Metoda vypše celou kolekci jmen sloupců primárního klíče a hodnot
        /// </summary>
        /// <param name="a_dto">dto, ze kterého se načítají hodnoty</param>
        /// <returns>Pro každý datový objekt objekt GDbTypeDictionary</returns>
        public GDbTypeDictionary GetPkValues(IGDto a_dto)
        {
            return a_dto.PkToGDbTypeDictionary();
        }

        /// <summary>
        /// Metoda vrací dto
        /// </summary>
        /// <returns>Pro každý datový objekt objekt GDbTypeDictionary</returns>
        public virtual IGDto GetNewDto()
        {
            GDbTypeDictionary l_new_values = GetValues(_dto);
            // Only INSERT and UPDATE can build a result. Other modes throw before anything is
            // loaded.
            if (Rezim != GRezimObjEnum.insert && Rezim != GRezimObjEnum.update)
                throw new GNotImplementedException(21300133, 21300049, "GetNewDto");

            IGDto l_dto = (IGDto)Activator.CreateInstance(_dto.GetType());

            // In update mode the database values are loaded lazily, once, if nothing has loaded
            // them yet.
            if (Rezim == GRezimObjEnum.update && _dto_orig == null)
                DbLoadOrig();

            // For insert the new values alone form the result. For update they are merged over the
            // database values, so columns not set in _dto keep their stored values.
            if (Rezim == GRezimObjEnum.insert)
                l_dto.SetValues(l_new_values);
            else
            {
                GDbTypeDictionary l_old_values = GetValues(_dto_orig);
                GDbTypeDictionary l_merge_values = MergeValues(l_old_values, l_new_values);
                l_dto.SetValues(l_merge_values);
            }
            return l_dto;
        }

        /// <summary>
        /// Metoda vrací dto, jen se změněnými daty
        /// </summary>
        /// <returns>Pro každý datový objekt objekt GDbTypeDictionary</returns>
        public virtual IGDto GetChangedDto()
        {
            GDbTypeDictionary l_new_values = GetValues(_dto);
            if (Rezim != GRezimObjEnum.insert && Rezim != GRezimObjEnum.update)
                throw new GNotImplementedException(21300028, 21300049, "GetNewDto");

            IGDto l_dto = (IGDto)Activator.CreateInstance(_dto.GetType());

            if (Rezim == GRezimObjEnum.update && _dto_orig == null)
                DbLoadOrig();

            if (Rezim == GRezimObjEnum.insert)
                l_dto.SetValues(l_new_values);
            else
            {
                GDbTypeDictionary l_old_values = GetValues(_dto_orig);
                // For update the result holds only the values that ChangedValues reports as
                // differing from the database.
                GDbTypeDictionary l_merge_values = ChangedValues(l_old_values, l_new_values);
                l_dto.SetValues(l_merge_values);
            }
            return l_dto;
        }

        /// <summary>
        /// Metoda vrací nové hodnoty, pokud se nejedná o nové hodnoty, pak jde o aktuální + vloží nové
        /// </summary>
        /// <returns>Hodnoty v GDbTypeDictionary</returns>
        public virtual GDbTypeDictionary GetValuesNew()
        {
            GDbTypeDictionary l_new_values = GetValues(_dto);
            if (Rezim != GRezimObjEnum.insert && Rezim != GRezimObjEnum.update)
                throw new GNotImplementedException(21300116, 21300049, "GetValuesNew");

            if (Rezim == GRezimObjEnum.update && _dto_orig == null)
                DbLoadOrig();

            if (Rezim == GRezimObjEnum.insert)
                return l_new_values;
            else
            {
                GDbTypeDictionary l_old_values = GetValues(_dto_orig);
                return MergeValues(l_old_values, l_new_values);
            }
        }

        /// <summary>
        /// Metoda vrací hodnotu objektu podle datového sloupce pokud se jedná o save, pak vracím hodnotu z databáze
        /// </summary>   
        public IGDbType GetValueOld(string a_var_name)
        {
            return GetValue(_dto_orig, a_var_name);
        }

        /// <summary>
        /// Metoda vrací hodnotu objektu podle datového sloupce pokud se jedná o save, pak vracím hodnotu z databáze, nebo z paramenry v session pokud se nejedná o save
        /// </summary>   
        public IGDbType GetValueNew(string a_var_name)
        {
            IGDbType l_item = null;
            IGDbType l_old_value = GetValue(_dto_orig, a_var_name);
            IGDbType l_value = GetValue(_dto, a_var_name);

            // A column not set in _dto (null instance) falls back to the database value. A set
            // value, even a database NULL, wins.
            if (l_value == null)
                l_item = l_old_value;
            else
                l_item = l_value;

            return l_item;
        }

        /// <summary>
        /// Metoda sloučí dvě hodnoty - například pokud jedna hodnota je stará z db a druhá je vložena z parametru v session pokud se nejedná o save
        /// </summary>
        /// <param name="a_old_values">stará hodnota - z databáze</param>
        /// <param name="a_new_values">nová hodnota vložena z parametru v session pokrud se nejedná o save</param>
        /// <returns>vrací hodnotu získanou sloučením starých hodnot s novými hodnotami</returns>
        public GDbTypeDictionary MergeValues(GDbTypeDictionary a_old_values, GDbTypeDictionary a_new_values)
        {
            return a_old_values.MergeValues(a_new_values);
        }

        /// <summary>
        /// Metoda vrací neshodné s a_new_values hodnoty ze a_old_values 
        /// </summary>
        /// <param name="a_old_values">stará hodnota - z databáze</param>
        /// <param name="a_new_values">nová hodnota vložena z parametru v session pokrud se nejedná o save</param>
        /// <returns>vrací hodnotu získanou sloučením starých hodnot s novými hodnotami</returns>
        public GDbTypeDictionary ChangedValues(GDbTypeDictionary a_old_values, GDbTypeDictionary a_new_values)
        {
            return a_old_values.ChangedValues(a_new_values);
        }

        #region obecny validations

        /// <summary>
        /// Metoda validuje, pokud hodnota je definována, pokud není vyhodí chybu.
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorShortNotNull(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            // Accepts only null or GInt16. On insert the value must be present and non-null. On
            // update an absent value is allowed, because that column is not being changed, but an
            // explicit null is not.
            if (a_value == null || a_value is GInt16)
            {
                GInt16 l_retype_value = a_value as GInt16;
                if (a_insert)
                {
                    if (a_value == null || l_retype_value.IsNull)
                        throw new GAppDataException(21300263, 21300027, a_coll_name) { field_name = a_coll_name };
                }
                else
                {
                    if (a_value != null && l_retype_value.IsNull)
                        throw new GAppDataException(21300264, 21300027, a_coll_name) { field_name = a_coll_name };
                }
            }
            else
                throw new GArgumentException(21300265, 21300041, $"{nameof(ValidatorShortNotNull)}", typeof(GInt16).ToString());
            return l_errorMessage;
        }



        /// <summary>
        /// Metoda validuje, pokud hodnota je definována, pokud není vyhodí chybu.
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorNotNull(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";

            // Values meaning "the current time" always pass, as they are filled at save time. "OK"
            // is returned in that case, and "" otherwise.
            if (a_value is GDateCurrent || a_value is GDateTimeCurrent)
            {
                l_errorMessage = "OK";
            }
            else if (a_value is IGDbTypeDateTime l_ngdbtype && l_ngdbtype.IsCurrent)
            {
                l_errorMessage = "OK";
            }
            else if (a_insert)
            {
                if (a_value == null || a_value.IsNull)
                    throw new GAppDataException(21300545, 21300027, a_coll_name) { field_name = a_coll_name };
            }
            else
            {
                if (a_value != null && a_value.IsNull)
                    throw new GAppDataException(21300544, 21300027, a_coll_name) { field_name = a_coll_name };
            }
            return l_errorMessage;
        }


        /// <summary>
        /// Metoda validuje, pokud hodnota je definována, pokud není vyhodí chybu.
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorNotNullOrEmpty(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            // Same insert and update rule as ValidatorShortNotNull, with empty strings treated as
            // missing. Types other than GString are rejected.
            if (a_value == null || a_value is GString)
            {
                GString l_retype_value = a_value as GString;
                if (a_insert)
                {
                    if (a_value == null || l_retype_value.IsNullOrEmpty)
                        throw new GAppDataException(21300046, 21300027, a_coll_name) { field_name = a_coll_name };
                }
                else
                {
                    if (a_value != null && l_retype_value.IsNullOrEmpty)
                        throw new GAppDataException(21300045, 21300027, a_coll_name) { field_name = a_coll_name };
                }
            }
            else
                throw new GArgumentException(21300266, 21300041, $"{nameof(ValidatorNotNullOrEmpty)}", typeof(GString).ToString());
            return l_errorMessage;
        }


        /// <summary>
        /// Metoda validuje, že string neobhsahuje znak, pokud obsahuje vyhodí chybu
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry: 1) jména znaků oddělené čárkou, jichž se validace týká; 2) nebo více jmen znaků jako další parametry</param>
        /// <returns></returns>
        public string ValidatorNotContainsChars(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_Params.Length < 1)
                throw new ArgumentException();
            List<string> l_nonvalid_char_list = null;

            // A single parameter is split on commas. Several parameters are used one by one, each
            // as one forbidden substring.
            if (a_Params.Length == 1) //jako jeden parametr
                l_nonvalid_char_list = (a_Params[0] as string).Split(',').ToList(); //jména znaků oddělené čárkou
            else //jako sada parametrů
            {
                l_nonvalid_char_list = new List<string>();
                foreach (object l_param in a_Params) //jména znaků postupně v parmetrech
                {
                    l_nonvalid_char_list.Add(l_param.ToString());
                }
            }

            GString l_retype_value = a_value as GString;
            if (l_retype_value != null)
            {
                // An unset or null string passes. Only present values are searched.
                if (a_value.HasValue())
                {
                    foreach (string l_char in l_nonvalid_char_list)
                    {
                        if (l_retype_value.Contains(l_char))
                            throw new GAppDataException(21300156, 21300084, l_retype_value, a_coll_name, l_char) { field_name = a_coll_name };
                    }
                }
            }
            else
                throw new GArgumentException(21300157, 21300041, $"{nameof(ValidatorNotContainsChars)}", typeof(GString).ToString());
            return l_errorMessage;
        }

        /// <summary>
        /// Metoda validuje, zda je limit na velikost hodnoty, pokud ne vyhodí chybu
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorMaxLen(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_Params.Length != 1)
                throw new ArgumentException();
            int l_max_lenght;
            // The limit may be passed as any object whose text parses as an int.
            if (!int.TryParse(a_Params[0].ToString(), out l_max_lenght))
                throw new GArgumentException(21300161, 21300041, $"{nameof(ValidatorMaxLen)}", typeof(IGDbTypeNumber).ToString());
            GString l_retype_value = a_value as GString;
            if (l_retype_value != null)
            {
                if (a_value.HasValue())
                {
                    // The length is the character count of the base string. Equal to the limit
                    // passes.
                    if (l_retype_value.BaseValue.Length > l_max_lenght)
                        throw new GAppDataException(21300160, 21300085, l_retype_value, a_coll_name, l_max_lenght.ToString()) { field_name = a_coll_name };
                }
            }
            else
                throw new GArgumentException(21300159, 21300041, $"{nameof(ValidatorMaxLen)}", typeof(GString).ToString());
            return l_errorMessage;
        }
        #endregion obecny validations

        #region specificke validations

        /// <summary>
        /// Metoda validuje, že string v dané příslušné databázové tabulce definovaném sloupci je obsažen
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorIxsIsInDb(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_Params.Length != 2)
                throw new ArgumentException();
            string l_table_name = a_Params[0] as string;
            string l_column_name = a_Params[1] as string;
            // A null value passes. A null or empty string skips the lookup. Any type other than
            // GString is rejected.
            if (a_value != null)
            {
                if (a_value is GString)
                {
                    GString l_value = (GString)a_value;
                    if (!l_value.IsNullOrEmpty)
                    {
                        string l_query = $"SELECT Count(*) FROM vas.{l_table_name} WHERE {l_column_name} = :id ";
                        int l_count = this.Sql.DbSelectCount(21300330, l_query, new { id = l_value });
                        if (l_count == 0)
                            throw new GAppDataException(21300051, 21300028, l_value, a_coll_name) { field_name = a_coll_name };
                    }
                }
                else
                    throw new ArgumentException();
            }
            return l_errorMessage;
        }


        /// <summary>
        /// Metoda validuje, že string v dané příslušné databázové tabulce definovaném sloupci je obsažen
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorNotExistsInDb(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_Params.Length != 2)
                throw new ArgumentException();
            string l_table_name = a_Params[0] as string;
            string l_column_name = a_Params[1] as string;
            // Checked only on insert and for a non-null value. An existing row with the same value
            // makes the value a duplicate.
            if (a_value != null && a_insert && a_value.IsNull == false)
            {
                string l_query = $"SELECT Count(*) FROM vas.{l_table_name} WHERE {l_column_name} = :id ";
                int l_count = this.Sql.DbSelectCount(21300333, l_query, new { id = a_value });
                if (l_count > 0)
                    throw new GAppDataException(21300089, 21300088, a_value.ToUnlString(), a_coll_name) { field_name = a_coll_name };
            }
            return l_errorMessage;
        }

        /// <summary>
        /// Metoda validuje, že string v dané databázové tabulce definovaném sloupci je obsažen
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_names">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_values">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry, 1)název tabulky do které se daný string testuje, 2) název sloupce v tabulce do které se daný string testuje.. pokud nejsou definovány 3) a 4) se pak doplní automaticky podle standardní jmen</param>
        /// <returns></returns>
        public string ValidatorNotExistsInDbMulti(bool a_insert, string[] a_coll_names, IGDbType[] a_values, params object[] a_Params)
        {
            // Runs for insert only. Raises an error when a record with the same combination of
            // values already exists in the table.
            string l_errorMessage = "";
            const string CON_NULL = "[NULL]";
            string l_where = "";
            bool l_allvalues = true;

            //pouze pro validaci insert
            if (a_insert == false)
                return "";

            if (a_Params.Length < 1)
                throw new ArgumentException();

            string l_table_name = a_Params[0] as string;
            if (a_Params.Length > 1)
            {
                l_where = a_Params[1] as string;
            }

            List<string> l_act_values_list = new List<string>();
            foreach (IGDbType l_gDbType in a_values)
            {
                if (l_gDbType.HasValue())
                    l_act_values_list.Add($"\"{l_gDbType.ToUnlString()}\"");
                else
                {
                    l_act_values_list.Add(CON_NULL);
                    l_allvalues = false;
                }
            }

            GDbTypeDictionary l_vals = new GDbTypeDictionary();
            List<string> l_test_col_list = new List<string>();
            List<string> l_where_col_list = new List<string>();

            int l_index = 0;
            // The value and column arrays are paired by index, so their lengths must match before
            // the parameter dictionary is built.
            if (a_values.Count() != a_coll_names.Count())
                throw new GAppDataException(21300148, 21300066, "ValidatorIsInDb");
            foreach (string l_coll_name in a_coll_names)
            {
                l_test_col_list.Add($"[{l_coll_name}]");
                l_where_col_list.Add($" {l_coll_name} = :{l_coll_name} ");
                l_vals.Add(l_coll_name, a_values[l_index]);
                l_index++;
            }

            // This holds whenever the check above passed, since both lists have one entry per
            // value.
            if (l_where_col_list.Count() != l_act_values_list.Count())
                throw new GAppDataException(21300149, 21300066, "ValidatorIsInDb");

            string l_query = $"SELECT Count(*) FROM vas.{l_table_name} WHERE {String.Join("AND", l_where_col_list)}";
            // Only a non-blank extra condition is appended, with a leading AND, so an empty second
            // parameter leaves the query with just the column equalities.
            if (!(string.IsNullOrWhiteSpace(l_where)))
            {
                l_query += $" AND {l_where}";
            }

            // When any value has no value, the count query is skipped and the check passes, so a
            // key with a null part is never reported as a duplicate.
            if (l_allvalues)
            {
                int l_count = this.Sql.DbSelectCount(21300053, l_query, l_vals);
                if (l_count != 0) //záznam existuje - stejné hodnoty jsou již obsaženy - takový záznam tedy nelze založit
                {
                    // A single-column key and a composite key raise different messages. The values
                    // are shown quoted, and a missing one as "[NULL]".
                    if (l_act_values_list.Count == 1)
                        throw new GAppDataException(21300150, 21300076, String.Join(",", l_act_values_list), String.Join(",", l_test_col_list)) { field_name = String.Join(",", a_coll_names) };
                    else
                        throw new GAppDataException(21300151, 21300075, String.Join(",", l_act_values_list), String.Join(",", l_test_col_list)) { field_name = String.Join(",", a_coll_names) };
                }
            }
            return l_errorMessage;
        }


        /// <summary>
        /// Metoda validuje, že string v dané příslušné databázové tabulce definovaném sloupci je obsažen
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorEnumShortIsInDb(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_Params.Length != 2)
                throw new ArgumentException();
            string l_table_name = a_Params[0] as string;
            string l_column_name = a_Params[1] as string;
            if (a_value != null)
            {
                if (a_value is GInt16)
                {
                    GInt16 l_value = (GInt16)a_value;
                    // A null GInt16 passes without a query.
                    if (!l_value.IsNull)
                    {
                        string l_query = $"SELECT Count(*) FROM vas.{l_table_name} WHERE {l_column_name} = :id ";
                        int l_count = this.Sql.DbSelectCount(21300331, l_query, new { id = l_value });
                        if (l_count == 0)
                            throw new GAppDataException(21300094, 21300028, l_value.ToString(), a_coll_name) { field_name = a_coll_name };
                    }
                }
                else
                    throw new ArgumentException();
            }
            return l_errorMessage;
        }

        /// <summary>
        /// Metoda validuje, že string v dané příslušné databázové tabulce definovaném sloupci je obsažen. Metoda je stejná jako metoda ValidatorIsInDb, je zde pouze silný test na velikost pole.
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_names">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_values">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry, 1)název tabulky do které se daný string testuje, 2) název sloupce v tabulce do které se daný string testuje.. pokud nejsou definovány 3) a 4) se pak doplní automaticky podle standardní jmen</param>
        /// <returns></returns>
        public string ValidatorIsInDb(bool a_insert, string[] a_coll_names, IGDbType[] a_values, params object[] a_Params)
        {
            string l_errorMessage = "";
            bool l_allvalues = true;
            if (a_Params.Length < 1)
                throw new ArgumentException();

            string l_table_name = a_Params[0] as string;
            string l_where = null;
            if (a_Params.Length > 1)
                l_where = a_Params[1] as string;


            List<string> l_act_values_list = new List<string>();
            foreach (IGDbType l_gDbType in a_values)
            {
                if (l_gDbType.HasValue())
                    l_act_values_list.Add(l_gDbType.ToUnlString());
                else
                {
                    l_act_values_list.Add("[NULL]");
                    l_allvalues = false;
                }
            }

            GDbTypeDictionary l_vals = new GDbTypeDictionary();
            List<string> l_test_col_list = new List<string>();
            List<string> l_where_col_list = new List<string>();

            // With no second parameter, the given column names are used in the WHERE. Otherwise
            // the comma-separated list in the second parameter replaces them, paired by position
            // with the values, while the error still names the original columns.
            if (string.IsNullOrWhiteSpace(l_where))
            {
                int l_index = 0;
                if (a_values.Count() != a_coll_names.Count())
                    throw new GAppDataException(21300027, 21300066, "ValidatorIsInDb");
                foreach (string l_coll_name in a_coll_names)
                {
                    l_where_col_list.Add($" {l_coll_name} = :{l_coll_name} ");
                    l_test_col_list.Add($"[{l_coll_name}]");
                    l_vals.Add(l_coll_name, a_values[l_index]);
                    l_index++;
                }
            }
            else
            {
                int l_index = 0;
                string[] l_coll_names_pom = l_where.Split(',');
                if (a_values.Count() != l_coll_names_pom.Count())
                    throw new GAppDataException(21300026, 21300066, "ValidatorIsInDb");
                foreach (string l_coll_name in l_coll_names_pom)
                {
                    l_where_col_list.Add($" {l_coll_name} = :{l_coll_name} ");
                    l_test_col_list.Add($"[{l_coll_name}]");
                    l_vals.Add(l_coll_name, a_values[l_index]);
                    l_index++;
                }
            }

            if (l_where_col_list.Count() != l_act_values_list.Count())
                throw new GAppDataException(21300025, 21300066, "ValidatorIsInDb");

            string l_query = $"SELECT Count(*) FROM vas.{l_table_name} WHERE {String.Join("AND", l_where_col_list)}";

            // A missing value skips the existence test, so a partly empty reference is accepted.
            if (l_allvalues)
            {
                int l_count = this.Sql.DbSelectCount(21300023, l_query, l_vals);
                // Unlike the uniqueness checks, no extra condition is appended here. The second
                // parameter only renames the columns.
                if (l_count == 0) //záznam neexistuje - takový záznam tedy nelze založit (vztah mezi záznamy nenalezen)
                    throw new GAppDataException(21300024, 21300067, String.Join(",", l_act_values_list), String.Join(",", l_test_col_list)) { field_name = String.Join(",", a_coll_names) };
            }
            return l_errorMessage;

        }

        /// <summary>
        /// Metoda validuje, že string v dané příslušné databázové tabulce definovaném sloupci je obsažen
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorIsInIGDbEnumShort(bool a_insert, string a_coll_name, IGDbType a_value, params Object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_Params.Length != 1)
                throw new ArgumentException();
            Type l_enum_type = a_Params[0] as Type;
            if (l_enum_type == null)
                throw new ArgumentException();
            if (a_value != null)
            {
                if (a_value is GInt16)
                {
                    GInt16 l_value = (GInt16)a_value;
                    if (!l_value.IsNull)
                    {
                        //je to IGDbEnumShort 
                        if (l_enum_type.IsSubclassOf(typeof(GDbEnumShort))) //je to IGDbEnumShort 
                        {
                            dynamic l_enmeShort = new StaticMembersDynamicWrapper(l_enum_type);
                            // Static members are reached through the dynamic wrapper, because the
                            // enum type is known only at run time.
                            if ((GDbEnumShort)l_enmeShort.GetFromShort(l_value.Value) == null) //nepatří do výčtu GIgs
                                throw new GAppDataException(21300104, 21300030, l_value.ToString(), a_coll_name) { field_name = a_coll_name };
                        }
                        else if (l_enum_type.BaseType.Name == typeof(GEnumShort<>).Name)
                        {
                            dynamic l_enumShort = new StaticMembersDynamicWrapper(l_enum_type);
                            if (l_enumShort.Parse(l_value.Value) == null) //nepatří do výčtu GIgs
                                throw new GAppDataException(21300527, 21300030, l_value.ToString(), a_coll_name) { field_name = a_coll_name };

                        }
                    }
                }
                else
                    throw new ArgumentException();
            }
            return l_errorMessage;
        }

        /// <summary>
        /// Metoda validuje, že string v dané příslušné databázové tabulce definovaném sloupci representujícím svážný schopný stromový daný záznam, je obsažen
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorIxsNad(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            string l_list = "";
            GString l_nad = new GString(12);

            if (a_Params.Length != 4)
                throw new ArgumentException();
            string l_table_name = a_Params[0] as string;
            string l_column_id_name = a_Params[1] as string;
            string l_column_nad_name = a_Params[2] as string;
            string l_end_value = a_Params[3] as string;


            if (a_value != null)
            {
                if (a_value is GString)
                {
                    GString l_value = a_value as GString;
                    if (!l_value.IsNull)
                    {
                        // Poslani seznamu identifikatoru pro testování zacykleni includů
                        GString l_act_val = l_value;
                        l_list = l_act_val;
                        // Walks up the parent chain from the given value until it reaches the end
                        // value. Each step reads the parent of the current node from the table.
                        while (l_act_val != l_end_value)
                        {
                            this.Sql.DbSelect(21300332, "SELECT " + l_column_nad_name + " FROM vas." + l_table_name + " WHERE " + l_column_id_name + " = :ixs", new { ixs = l_act_val }, new { nad = l_nad });
                            // A node that is its own parent is treated as a root, and the walk
                            // stops without error.
                            if (l_nad == l_act_val)
                            {
                                l_nad = l_end_value;
                                break;
                            }
                            // A node with no parent before the end value is reached means the
                            // chain is broken, and an error is raised.
                            if (l_nad == null || l_nad.IsNullOrEmpty)
                                throw new GAppDataException(21300062, 21300031, l_act_val) { field_name = a_coll_name };

                            // The list holds every node visited so far, joined by backslashes.
                            // Finding the new parent already in it means a cycle. The test is a
                            // substring test, so an identifier that is contained in a longer one
                            // also counts as a match.
                            if (l_list.Contains(l_nad))
                                throw new GAppDataException(21300061, 21300032, a_coll_name, l_value) { field_name = a_coll_name };

                            // Example: start "A" with parent "B" gives the list "B\A". The next
                            // parent is then tested against that string.
                            l_list = l_nad + "\\" + l_list;

                            //další cyklus pro hodnotu NAD
                            l_act_val = l_nad;
                            l_nad = new GString(12);
                        }
                    }
                }
                else
                    throw new ArgumentException();
            }
            return l_errorMessage;
        }


        /// <summary>
        /// Metoda validuje, že string v dané příslušné databázové tabulce definovaném sloupci je obsažen
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorIxsNotSystemProtected(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_Params.Length == 0)
                throw new ArgumentException();
            if (a_value != null)
            {
                GString l_retype_value = a_value as GString;
                if (l_retype_value != null)
                {
                    if (!l_retype_value.IsNull)
                    {
                        // Non-string parameters are ignored. Any exact match with one of the
                        // protected identifiers denies the change.
                        foreach (object l_param in a_Params)
                        {
                            if (l_param is string)
                            {
                                string l_system_ixs = (string)l_param;
                                if (l_retype_value == l_system_ixs)
                                    throw new GOperationAccessDeniedException(21300064, 21300033, l_retype_value, a_coll_name) { FieldName = a_coll_name };
                            }
                        }
                    }
                }
                else
                    throw new ArgumentException();
            }

            return l_errorMessage;
        }


        /// <summary>
        /// Metoda validuje, že string v dané příslušné databázové tabulce definovaném sloupci je obsažen
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorActionAccess(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            return ValidatorActionAccess(Configuration, a_insert, a_coll_name, a_value, a_Params);
        }


        /// <summary>
        /// Metoda validuje, že string v dané příslušné databázové tabulce definovaném sloupci je obsažen
        /// </summary>
        /// <param name="Configuration">parametry konfigurace</param>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public static string ValidatorActionAccess(IGConfiguration Configuration, bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            string l_parametr_key = "";
            if (a_Params.Length != 1)
                throw new ArgumentException("Musí být zadán právě jeden dopřesňující argument validační funkce.");
            if (!a_Params[0].GetType().IsAssignableTo(typeof(GDbEnumShort)))
                throw new ArgumentException("Doplňkový argument musí být typu GDbEnumShort");
            IGDbEnumShort l_action_type = (IGDbEnumShort)a_Params[0];

            Int32? l_rad_id = l_action_type.Value;

            // The global right defaults to 4 when the parameter is missing. 0 blocks every change,
            // and 5 skips all per-action parameters.
            int l_rad_glob_ax = Configuration.GetDatabaseParameter("gin_rad_glob_ax", 4); //obecne pravo pro operaci
            if (l_rad_glob_ax == 0)//pokud je uzivatel zablokován
                throw new GOperationAccessDeniedException(21300065, 21300034);
            if (l_rad_glob_ax == 5)//pokud je úpravy a pridani povoleno, tak neřeším už další superparametry
                return l_errorMessage;
            if (a_insert) //novy zaznam
            {
                // The per-action key is built from the enum value, for example action 7 gives
                // "gin_rad_an7" on insert and "gin_rad_ae7" on update.
                l_parametr_key = $"gin_rad_an{l_rad_id}";
            }
            else //update
            {
                l_parametr_key = $"gin_rad_ae{l_rad_id}";//editace ostatnich zaznamu
            }
            int l_value = Configuration.GetDatabaseParameter(l_parametr_key, -1);
            // -1 marks a missing per-action parameter. The decision then falls back to the global
            // right: insert needs 4, and update accepts 3 or 4.
            if (l_value == -1) //pokud není v databázi, tak to beru z obecneho - pokud není uživatel zablokován, jinak nedostatecne opravenni je osetreno vyse
            {
                if (a_insert && l_rad_glob_ax != 4)//pokud hodnota není definována, tak olpňuje na obecný parametr, zkontrolujeme pokud se jedná o user který má pouze přístup na čtenní (číselníky...)
                    throw new GOperationAccessDeniedException(21300068, 21300035);
                if (!(a_insert) && l_rad_glob_ax != 4 && l_rad_glob_ax != 3)//pokud hodnota není definována, tak olpňuje na obecný parametr, zkontrolujeme pokud se jedná o user který má pouze přístup na čtenní (číselníky...)
                    throw new GOperationAccessDeniedException(21300073, 21300036);
            }
            else if (l_value == 0) //pokud je hodnota zakázána
            {
                //User nemá dostatečné oprávnění pro editování nebo vkládání daného záznamu
                if (a_insert)
                    throw new GOperationAccessDeniedException(21300066, 21300035);
                throw new GOperationAccessDeniedException(21300067, 21300036);
            }
            return l_errorMessage;
        }

        /// <summary>
        /// Metoda validuje, že string v dané příslušné databázové tabulce definovaném sloupci je obsažen
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorIcoFormat(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_value != null)
            {
                if (a_value is GString)
                {
                    GString l_value = (GString)a_value;
                    // Applies to any GString given, including one without a value, since presence
                    // is not tested first.
                    if (!GValidation.ValidateICO8(l_value))
                        throw new GAppDataException(21300082, 21300037, l_value, a_coll_name) { field_name = a_coll_name };
                }
                else
                    throw new ArgumentException();
            }
            return l_errorMessage;
        }

        /// <summary>
        /// Metoda kontroluje zda se data změnila
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje</param>
        /// <param name="a_value">nová hodnota</param>
        /// <param name="a_Params"></param>
        /// <returns></returns>
        public string ValidatorValueNotChaged(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_value != null)
            {
                if (a_insert == false) //UPDATE tzn. EDIT stávajícího záznamu
                {
                    // On update the new value must equal the value loaded into _dto_orig, so that
                    // copy has to be loaded first.
                    IGDbType l_existing_value = this.GetValue(this._dto_orig, a_coll_name); //načtu existující hodnotu v existújícím záznamu de facto DB hodnotu

                    //pokud se nová hodnota liší od existující hodnoty - nelze uložit, protože toto testujeme při EDITI
                    if (a_value.IsEquals(l_existing_value) == false)
                        throw new GAppDataException(21300085, 21300038, a_coll_name) { field_name = a_coll_name };
                }
            }

            return l_errorMessage;
        }

        /// <summary>
        /// Metoda validuje, že čiselná hodnota je v daném rozmezí
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorShortBetween(bool a_insert, string a_coll_name, IGDbType a_value, params Object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_Params.Length != 2)
                throw new ArgumentException();

            //low
            Int16 l_min_value;
            if (!Int16.TryParse(a_Params[0].ToString(), out l_min_value))
                throw new GArgumentException(21300268, 21300039, $"{nameof(ValidatorShortBetween)}", $"{typeof(GInt16).ToString()}", $"{a_Params[0].ToString()}");
            //high
            Int16 l_max_value;
            if (!Int16.TryParse(a_Params[1].ToString(), out l_max_value))
                throw new GArgumentException(21300269, 21300039, $"{nameof(ValidatorShortBetween)}", $"{typeof(GInt16).ToString()}", $"{a_Params[1].ToString()}");
            if (a_value != null)
            {
                if (a_value is GInt16)
                {
                    GInt16 l_value = (GInt16)a_value;
                    if (!l_value.IsNull)
                    {
                        if (l_value < l_min_value || l_value > l_max_value)
                            throw new GAppDataException(21300105, 21300040, l_value.ToString(), a_coll_name, l_min_value.ToString(), l_max_value.ToString()) { field_name = a_coll_name };
                    }
                }
                else
                    throw new GArgumentException(21300267, 21300041, $"{nameof(ValidatorShortBetween)}", typeof(GInt16).ToString());
            }
            return l_errorMessage;
        }

        /// <summary>
        /// Metoda validuje, že string v dané příslušné databázové tabulce definovaném sloupci je obsažen
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorValueIn(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            bool l_value_exists = false;
            if (a_value != null)
            {
                //zdali hodnota je obsažena v seznamu validovaných hodnot.
                foreach (object validValue in a_Params)
                {
                    if (a_value.Equals(validValue))
                    {
                        l_value_exists = true;
                        break;
                    }
                }
            }
            if (!l_value_exists)
                throw new GAppDataException(21300032, 21300070, a_value?.ToString() ?? "", a_coll_name) { field_name = a_coll_name };

            return l_errorMessage;
        }

        /// <summary>
        /// Metoda validuje, zda hodnota když ne tak vyhodí chybu error
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_coll_name2">Jméno druhé v pořadí proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">ioný datového typu, který se validuje</param>
        /// <param name="a_value2">ioný datového typu1, který se validuje</param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorLowerHigher(bool a_insert, string a_coll_name, string a_coll_name2, IGDbType a_value, IGDbType a_value2, params object[] a_Params)
        {
            string l_errorMessage = "";
            IGDbType l_val1 = null;
            IGDbType l_val2 = null;
            // On insert both values must be present. On update each side uses the new value if
            // set, and the stored value otherwise.
            if (a_insert)
            {
                if (a_value.HasValue() == false)
                    throw new GAppDataException(21300132, 21300042, a_coll_name);
                if (a_value2.HasValue() == false)
                    throw new GAppDataException(21300112, 21300042, a_coll_name2);
                l_val1 = a_value;
                l_val2 = a_value2;
            }
            else
            {
                l_val1 = GetValueNew(a_coll_name);
                l_val2 = GetValueNew(a_coll_name2);
            }

            // Both values must have the same concrete type. Only GDateTime, GDate and GInt16 are
            // compared. Equal values pass, and only a first value greater than the second fails.
            if (l_val1.GetType() != l_val2.GetType())
                throw new GArgumentException(21300108, 21300043, $"{nameof(ValidatorLowerHigher)}");

            if (l_val1.GetType() == typeof(GDateTime))
            {
                if (((GDateTime)l_val1).CompareTo((GDateTime)l_val2) > 0)
                    throw new GAppDataException(21300109, 21300044, a_coll_name, a_coll_name2) { field_name = a_coll_name };
            }
            else if (l_val1.GetType() == typeof(GDate))
            {
                if (((GDate)l_val1).CompareTo((GDate)l_val2) > 0)
                    throw new GAppDataException(21300131, 21300044, a_coll_name, a_coll_name2) { field_name = a_coll_name };
            }
            else if (l_val1.GetType() == typeof(GInt16))
            {
                if (((GInt16)l_val1).CompareTo((GInt16)l_val2) > 0)
                    throw new GAppDataException(21300110, 21300044, a_coll_name, a_coll_name2) { field_name = a_coll_name };
            }
            else
                throw new GNotImplementedException(21300111, 21300045, $"{l_val1.GetType().ToString()}");
            return l_errorMessage;
        }

        /// <summary>
        /// Metoda validuje, že hodnota je nenastavena
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidationNotSet(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            // Any set instance fails, even one that holds a database NULL.
            if (a_value != null)
                throw new GAppDataException(21300113, 21300046, a_coll_name) { field_name = a_coll_name };
            return l_errorMessage;
        }

        /// <summary>
        /// Metoda validuje, že string v dané příslušné databázové tabulce definovaném sloupci je unikátni vůči stejnému záznamu.
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_names">Jména proměnných, které se testují</param>
        /// <param name="a_coll_names2">Jména proměnných, ve kterých se hledá</param>
        /// <param name="a_values">Hodnoty proměnných, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_values2">Hodnoty proměnných v databázi, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry, 1)název tabulky do které se daný string testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <returns></returns>
        public string ValidationIsInDbUnique(bool a_insert, string[] a_coll_names, string[] a_coll_names2, IGDbType[] a_values, IGDbType[] a_values2, params object[] a_Params)
        {
            bool l_allvalues = true;
            string l_errorMessage = "";
            string l_conditionWhere = "";

            if (a_Params.Length < 1)
                throw new ArgumentException();
            string l_table_name = a_Params[0] as string;
            if (a_Params.Length > 1)
                l_conditionWhere = a_Params[1] as string;


            List<string> l_act_values_list = new List<string>();
            foreach (IGDbType l_gDbType in a_values)
            {
                if (l_gDbType.HasValue()) l_act_values_list.Add($"\"{l_gDbType.ToUnlString()}\"");
                else
                {
                    l_act_values_list.Add("[NULL]");
                    l_allvalues = false;
                }
            }

            GDbTypeDictionary l_vals = new GDbTypeDictionary();
            List<string> l_test_col_list = new List<string>();
            List<string> l_where_col_list = new List<string>();
            List<string> l_confirmWhere_col_list = new List<string>();

            int l_index = 0;
            if (a_values.Count() != a_coll_names.Count())
                throw new GAppDataException(21300057, 21300066, "ValidatorIsInDb");


            foreach (string l_coll_name in a_coll_names)
            {
                l_test_col_list.Add($"[{l_coll_name}]");
                l_where_col_list.Add($" {l_coll_name} = :{l_coll_name} ");

                l_vals.Add(l_coll_name, a_values[l_index]);
                l_index++;
            }

            int l_index2 = 0;
            if (a_values2.Count() != a_coll_names2.Count())
                throw new GAppDataException(21300056, 21300066, "ValidatorIsInDb");

            foreach (string l_col_name2 in a_coll_names2)
            {
                l_confirmWhere_col_list.Add($" {l_col_name2} = :{l_col_name2} ");
                // A column already bound from the tested set keeps its first value. If both sets
                // share a name, the exclusion compares against the tested value, not the one from
                // the second array.
                if (!l_vals.ContainsKey(l_col_name2)) l_vals.Add(l_col_name2, a_values2[l_index2]);
                l_index2++;
            }

            if (l_where_col_list.Count() != l_act_values_list.Count())
                throw new GAppDataException(21300055, 21300066, "ValidatorIsInDb");

            // The NOT group excludes the record itself, matched on the second set of columns, so
            // an update that keeps its own values does not count as a duplicate of itself.
            string l_query = $"SELECT Count(*) FROM vas.{l_table_name} WHERE {String.Join("AND", l_where_col_list)} AND NOT ( {String.Join("AND", l_confirmWhere_col_list)})";

            if (!string.IsNullOrWhiteSpace(l_conditionWhere))
            {
                l_query += $" AND {l_conditionWhere}";

            }


            // As in the other multi-column checks, one missing value skips the database test
            // entirely.
            if (l_allvalues)
            {
                int l_count = this.Sql.DbSelectCount(21300197, l_query, l_vals);
                if (l_count != 0)
                {
                    if (l_act_values_list.Count == 1) 
                        throw new GAppDataException(21300058, 21300076, String.Join(",", l_act_values_list), String.Join(",", l_test_col_list)) { field_name = String.Join(",", a_coll_names) };
                    else
                        throw new GAppDataException(21300054, 21300075, String.Join(",", l_act_values_list), String.Join(",", l_test_col_list)) { field_name = String.Join(",", a_coll_names) };
                }
            }
            return l_errorMessage;
        }

        /// <summary>
        /// Metoda validuje, že IČO šablony je toto nastaveno - pouze pro šablony
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorGpcIco(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            
            // Only a present string is compared with GpcIco. An empty value passes.
            if (a_value is GString l_nullableValue && l_nullableValue.HasValue())
            {
                if (l_nullableValue != GpcIco)
                    throw new GAppDataException(21300033, 21300071, a_value.ToString(), a_coll_name, GpcIco) { field_name = a_coll_name };
            }
            return l_errorMessage;
        }


        /// <summary>
        /// Metoda validuje, že IČO šablony je toto nastaveno - pouze pro šablony
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorIcoAccess(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_value is GString l_nullableValue && l_nullableValue.HasValue() && l_nullableValue != GpcIco)
            {

                // Applies only to a present IČO other than GpcIco. "1" and "2" reject it outright.
                // "3" requires an active link between the session's office and that IČO. Any other
                // setting accepts it.
                string l_gin_rad_local = Configuration.GetDatabaseParameter("gin_rad_local", "2");
                
                //není local user
                if (l_gin_rad_local.Trim() == "2" || l_gin_rad_local.Trim() == "1")
                {
                    //tuto možnost nepovolíme, protože operace očekává LOCAL nebo všechny, protoze logika je napojená na databazové triggery
                    throw new GAppDataException(21300036, 21300071, a_value.ToString(), a_coll_name, GpcIco) { field_name = a_coll_name };
                }
                else if (l_gin_rad_local.Trim() == "3") //jde o local user určující, zkontrolujeme, že může šablonu editovat. Tj. že IČO by mělo být v gin_vadi navázáné na ixs_fun
                {
                    string l_query = "SELECT Count(*) FROM vas.ginvadi WHERE ixs_fun = :ixs_fun AND ico = :ico AND aktivita = 100 ";
                    //jestli uživěatel může agendu editovat, tj. že je tam navázání
                    int l_count = this.Sql.DbSelectCount(21300034, l_query, new { ixs_fun = SessionInfo.IxsFun, ico = l_nullableValue });
                    if (l_count == 0) //záznam neexistuje - takový záznam tedy nelze založit (vztah mezi záznamy nenalezen)
                        throw new GAppDataException(21300035, 21300072, l_nullableValue.ToString(), a_coll_name) { field_name = a_coll_name };
                }
            }
            return l_errorMessage;
        }

        /// <summary>
        /// Metoda validuje, že string v dané příslušné databázové tabulce definovaném sloupci je obsažen
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_value2"></param>
        /// <param name="a_Params">Dodatečné validační parametry, IXS_FUN je povinně jen se v rámci vkládání DIS1 DIS2 atp.</param>
        /// <returns></returns>
        public string ValidatorIxsFunCorrespondsToIco(bool a_insert, string a_coll_name, string a_coll_name2, IGDbType a_value, IGDbType a_value2, params object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_value is GString l_value1 && l_value1.HasValue())
            {
                if (a_value2 is GString l_value2 && l_value2.HasValue())
                {
                    string l_ico = DbLoadIcoForIxsFun(this.Database, l_value1);

                    // An empty IČO found for the identifier skips the comparison, so an unknown
                    // identifier passes.
                    if (!string.IsNullOrWhiteSpace(l_ico) && !IcoIsequivalentOrDefault(l_ico, l_value2))
                        throw new GAppDataException(21300038, 21300073, l_value1, a_coll_name, l_value2) { field_name = a_coll_name };
                }
            }
            return l_errorMessage;
        }

        /// <summary>
        /// Metoda validuje, že IXS_FUN se váže na correcti IČO jednotky SU
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_value2">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry, IXS_FUN je povinně jen se v rámci vkládání DIS1 DIS2 atp.</param>
        /// <returns></returns>
        public string ValidatorIxsSuCorrespondsToIco(bool a_insert, string a_coll_name, string a_coll_name2, IGDbType a_value, IGDbType a_value2, params object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_value is GString l_value1 && l_value1.HasValue())
            {
                if (a_value2 is GString l_value2 && l_value2.HasValue())
                {
                    string l_ico = DbLoadIcoForIxsSu(this.Database, l_value1);

                    if (!string.IsNullOrWhiteSpace(l_ico) && !IcoIsequivalentOrDefault(l_ico, l_value2))
                        throw new GAppDataException(21300039, 21300073, l_value1, a_coll_name, l_value2) { field_name = a_coll_name };
                }
            }
            return l_errorMessage;
        }


        /// <summary>
        /// Metoda validuje, že IXS_REF se váže na correcti IČO
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_value2">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry, IXS_FUN je povinně jen se v rámci vkládání DIS1 DIS2 atp.</param>
        /// <returns></returns>
        public string ValidatorIxsRefCorrespondsToIco(bool a_insert, string a_coll_name, string a_coll_name2, IGDbType a_value, IGDbType a_value2, params object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_value is GString l_value1 && l_value1.HasValue())
            {
                if (a_value2 is GString l_value2 && l_value2.HasValue())
                {
                    string l_ico = DbLoadIcoForIxsRef(Database, l_value1);

                    if (!string.IsNullOrWhiteSpace(l_ico) && !IcoIsequivalentOrDefault(l_ico, l_value2))
                        throw new GAppDataException(21300044, 21300073, l_value1, a_coll_name, l_value2) { field_name = a_coll_name };
                }
            }
            return l_errorMessage;
        }


        /// <summary>
        /// Metoda validuje, že IXS_ORJ se váže na correcti IČO
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_value2">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry, IXS_FUN je povinně jen se v rámci vkládání DIS1 DIS2 atp.</param>
        /// <returns></returns>
        public string ValidatorIxsOrjCorrespondsToIco(bool a_insert, string a_coll_name, string a_coll_name2, IGDbType a_value, IGDbType a_value2, params object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_value is GString l_value1 && l_value1.HasValue())
            {
                if (a_value2 is GString l_value2 && l_value2.HasValue())
                {
                    string l_ico = DbLoadIcoForIxsOrj(this.Database, l_value1);

                    if (!string.IsNullOrWhiteSpace(l_ico) && !IcoIsequivalentOrDefault(l_ico, l_value2))
                        throw new GAppDataException(21300049, 21300073, l_value1, a_coll_name, l_value2) { field_name = a_coll_name };
                }
            }
            return l_errorMessage;
        }


        /// <summary>
        /// Metoda validuje, že IXS_TRE se váže na correcti IČO
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_value2">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry, IXS_FUN je povinně jen se v rámci vkládání DIS1 DIS2 atp.</param>
        /// <returns></returns>
        public string ValidatorIxsTreCorrespondsToIco(bool a_insert, string a_coll_name, string a_coll_name2, IGDbType a_value, IGDbType a_value2, params object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_value is GString l_value1 && l_value1.HasValue())
            {
                if (a_value2 is GString l_value2 && l_value2.HasValue())
                {
                    string l_ico = DbLoadIcoForIxsTre(this.Database, l_value1);

                    if (!string.IsNullOrWhiteSpace(l_ico) && !IcoIsequivalentOrDefault(l_ico, l_value2))
                        throw new GAppDataException(21300050, 21300073, l_value1, a_coll_name, l_value2) { field_name = a_coll_name };
                }
            }
            return l_errorMessage;
        }


        /// <summary>
        /// Metoda validuje, že IXS_ISU se váže na correcti IČO
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_coll_name">Jméno proměnné, která se testuje, pokud je chyba, tak se pak vypisume do listu chyb.</param>
        /// <param name="a_value">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_value2">Hodnota proměnné, pokud jde o validaci insert a tak pokud nejde o null, ale jde o </param>
        /// <param name="a_Params">Dodatečné validační parametry, IXS_FUN je povinně jen se v rámci vkládání DIS1 DIS2 atp.</param>
        /// <returns></returns>
        public string ValidatorIxsIsuCorrespondsToIco(bool a_insert, string a_coll_name, string a_coll_name2, IGDbType a_value, IGDbType a_value2, params object[] a_Params)
        {
            string l_errorMessage = "";
            if (a_value is GString l_value1 && l_value1.HasValue())
            {
                if (a_value2 is GString l_value2 && l_value2.HasValue())
                {
                    string l_ico = DbLoadIcoForIxsIsu(this.Database, l_value1);

                    if (!string.IsNullOrWhiteSpace(l_ico) && !IcoIsequivalentOrDefault(l_ico, l_value2))
                        throw new GAppDataException(21300052, 21300073, l_value1, a_coll_name, l_value2) { field_name = a_coll_name };
                }
            }
            return l_errorMessage;
        }

        /// <summary>
        /// Metoda validuje, zda hodnota když ne tak vyhodí chybu error
        /// </summary>
        /// <param name="a_insert">insert</param>
        /// <param name="a_values">Hodnoty do slovníku GDbTypeDictionary</param>
        /// <param name="a_AllValuesValidationCondition">Validační podmínka</param>
        /// <param name="a_AllValuesValidationErrorText">Text chyby</param>
        /// <param name="a_Params">Dodatečné validační parametry</param>
        /// <returns></returns>
        public string ValidatorAdtExpression(bool a_insert, GDbTypeDictionary a_values, string a_AllValuesValidationCondition, string a_AllValuesValidationErrorText, params object[] a_Params)
        {
            string l_errorMessage = "";

            using (GEvaluationEngineOnDictionary l_EvaluationEngine = new GEvaluationEngineOnDictionary(a_values))
            {
                l_EvaluationEngine.ExternalDatabase = Database;

                // Only an explicit false fails. A non-boolean result passes.
                object l_Result = l_EvaluationEngine.Evaluate(a_AllValuesValidationCondition);
                if ((l_Result is bool) && ((bool)l_Result == false))
                {
                    // Variables in the error text are substituted before the exception is raised.
                    l_EvaluationEngine.Subst_Vars(a_AllValuesValidationErrorText, true);
                    throw new GAppDataException(21300059, 21300077, a_AllValuesValidationErrorText);
                }
            }

            return l_errorMessage;
        }
        #endregion specificke validations

        #region Funkce pro specifické validace

        /// <summary>
        /// Metoda načte ICO z ginsfun
        /// </summary>
        /// <param name="a_ixs_fun">identifikátor úřadu</param>
        /// <returns></returns>
        static public string DbLoadIcoForIxsFun(GDatabase a_database, string a_ixs_fun)
        {
            GString l_ico = new GString();
            GDbTypeList l_columnList = new GDbTypeList(l_ico);
            // The result stays empty when no row matches, and the callers then skip the IČO test.
            a_database.DbSelect(21300037, "SELECT ico FROM vas.ginsfun WHERE ixs_fun = :ixs_fun ", new { ixs_fun = a_ixs_fun }, l_columnList);
            return l_ico;
        }

        /// <summary>
        /// Metoda načte ICO z ginspod
        /// </summary>
        /// <param name="a_database"></param>
        /// <param name="a_ixs_su">identifikátor úřadu</param>
        /// <returns></returns>
        static public string DbLoadIcoForIxsSu(GDatabase a_database, string a_ixs_su)
        {
            GString l_ico = new GString();
            GDbTypeList l_columnList = new GDbTypeList(l_ico);
            a_database.DbSelect(21300040, "SELECT ico FROM vas.ginspod WHERE ixs_su = :ixs_su ", new { ixs_su = a_ixs_su }, l_columnList);
            return l_ico;
        }

        /// <summary>
        /// Metoda načte ICO z ginsref
        /// </summary>
        /// <param name="a_database"></param>
        /// <param name="a_ixs_ref">identifikátor referenta</param>
        /// <returns></returns>
        static public string DbLoadIcoForIxsRef(GDatabase a_database, string a_ixs_ref)
        {
            GString l_ico = new GString();
            GDbTypeList l_columnList = new GDbTypeList(l_ico);
            a_database.DbSelect(21300041, "SELECT ico FROM vas.ginsref WHERE ixs_ref = :ixs_ref ", new { ixs_ref = a_ixs_ref }, l_columnList);
            return l_ico;
        }

        /// <summary>
        /// Metoda načte ICO z ginsorj
        /// </summary>
        /// <param name="a_database"></param>
        /// <param name="a_ixs_orj">identifikátor orjenjizačni součásti</param>
        /// <returns></returns>
        static public string DbLoadIcoForIxsOrj(GDatabase a_database, string a_ixs_orj)
        {
            GString l_ico = new GString();
            GDbTypeList l_columnList = new GDbTypeList(l_ico);
            a_database.DbSelect(21300042, "SELECT ico FROM vas.ginsorj WHERE ixs_orj = :ixs_orj ", new { ixs_orj = a_ixs_orj }, l_columnList);
            return l_ico;
        }

        /// <summary>
        /// Metoda načte ICO z ginstre
        /// </summary>
        /// <param name="a_database"></param>
        /// <param name="a_ixs_tre">identifikátor vztahu mezi úřady (která agenda za který úřad</param>
        /// <returns></returns>
        static public string DbLoadIcoForIxsTre(GDatabase a_database, string a_ixs_tre)
        {
            GString l_ico = new GString();
            GDbTypeList l_columnList = new GDbTypeList(l_ico);
            a_database.DbSelect(21300043, "SELECT ico FROM vas.ginstre WHERE ixs_tre = :ixs_tre ", new { ixs_tre = a_ixs_tre }, l_columnList);
            return l_ico;
        }

        /// <summary>
        /// Metoda načte ICO z ginsesu
        /// </summary>
        /// <param name="a_database"></param>
        /// <param name="a_ixs_isu">identifikátor orjenjizační součásti IRO</param>
        /// <returns></returns>
        static public string DbLoadIcoForIxsIsu(GDatabase a_database, string a_ixs_isu)
        {
            GString l_ico = new GString();
            GDbTypeList l_columnList = new GDbTypeList(l_ico);
            a_database.DbSelect(21300048, "SELECT ico FROM vas.ginsesu WHERE ixs_esu = :ixs_isu ", new { ixs_isu = a_ixs_isu }, l_columnList);
            return l_ico;
        }

        static public bool IcoIsequivalentOrDefault(string a_ico1, string a_ico2)
        {
            bool l_result = false;
            a_ico1 = a_ico1.Trim();
            a_ico2 = a_ico2.Trim();
            // The values match when the first is the undetermined identifier, when both are equal
            // ignoring case after trimming, or when either one is the special value "66002222".
            if (a_ico1 == GGincobjEnumShort.Ginsico.IxsNeurceno || a_ico1.Equals(a_ico2, StringComparison.InvariantCultureIgnoreCase) || a_ico1 == "66002222" || a_ico2 == "66002222")
            {
                l_result = true;
            }
            return l_result;
        }

        #endregion Funkce pro specifické validace

        #region koncepcni view

        /// <summary>
        /// Metoda vrací string složený z primárních klíčů, což je unikátní string reprezentující záznam.
        /// </summary>
        /// <param name="a_sxs">sxs reprezentující primární klíč, který je dlouhý maximálně 39 znaků</param>
        public virtual void SetSxs(string a_sxs)
        {
            SetSxsBase(a_sxs);
        }

        /// <summary>
        /// Metoda vrací string složený z primárních klíčů, což je unikátní string reprezentující záznam.
        /// </summary>
        /// <param name="a_sxs">sxs reprezentující primární klíč, který je dlouhý maximálně 39 znaků</param>
        protected virtual void SetSxsBase(string a_sxs)
        {
            throw new GNotImplementedException(21300200, 21300055, "SetSxsBase");
        }

        /// <summary>
        /// Metoda vrací string složený z primárních klíčů, což je unikátní string reprezentující záznam.
        /// </summary>
        /// <returns>vrací string složený z primárních klíčů, což je unikátní string reprezentující záznam</returns>
        public virtual string GetSxs()
        {
            return GetSxsBase();
        }

        /// <summary>
        /// Metoda vrací string složený z primárních klíčů, což je unikátní string reprezentující záznam.
        /// </summary>
        /// <returns>vrací string složený z primárních klíčů, což je unikátní string reprezentující záznam</returns>
        protected virtual string GetSxsBase()
        {
            string l_sxs = "";
            // Primary key parts are taken in sorted order so the string is the same for each
            // record. An IXS-type key must have exactly one part, which Single enforces. Other
            // keys end each part with '#', for example "A#1#".
            var l_pks = this._dto.PkToSortedDictionary();
            if (typ_obj.IsIxsType)
            {
                var l_ixs = l_pks.Values.Single();
                l_sxs += this.Sql.ToUnlString(l_ixs);
            }
            else
            {
                foreach (var item in l_pks)
                {
                    l_sxs += $"{this.Sql.ToUnlString(item.Value)}#";
                }
            }
            return l_sxs;
        }

        #endregion

        /// <summary>
        /// Metoda vrací nové IXS, pokud je z této třídy
        /// </summary>
        /// <returns>nové ixs</returns>
        public virtual GString DbGetNewIxs()
        {
            // Only IXS-type objects get a generated identifier. It is generated without a commit,
            // so it belongs to the caller's transaction.
            if (typ_obj.IsIxsType == false)
                throw new GNullReferenceException(21300079, 21300050, $"{nameof(DbGetNewIxs)}", $"{typ_obj.ToString()}");

            return GenerateIxx_NoCommit(typ_obj.RTabName);
        }


        private static Assembly ThisAssembly
        {
            get { return typeof(GAppLogicDto).Assembly; }
        }

        /// <summary>
        /// Vrací spravný locální datum z objektu unspecified
        /// </summary>
        /// <param name="a_value">objekt</param>
        public static DateTime? GetLocalDateTime(object a_value)
        {
            if (a_value == null)
                return null;
            // A GDate is moved to local time before its time part is cleared, so the date can
            // shift by a day against the stored UTC value.
            if (a_value.GetType() == typeof(GDate))
            {
                GDate l_datetime = (GDate)a_value;
                if (l_datetime.IsNull)
                    return null;
                else
                    return GDate.ClearTime(l_datetime.Value.ToLocalTime());
            }
            else if (a_value.GetType() == typeof(GDateTime))
            {
                GDateTime l_datetime = (GDateTime)a_value;
                if (l_datetime.IsNull)
                    return null;
                else if (l_datetime.Value.Kind == DateTimeKind.Unspecified)
                    return DateTime.SpecifyKind(l_datetime.Value, DateTimeKind.Local); //upratování hodnoty
                else if (l_datetime.Value.Kind == DateTimeKind.Utc)
                    return l_datetime.Value.ToLocalTime(); //upratování hodnoty
                else
                    return l_datetime.Value;
            }
            else if (a_value.GetType() == typeof(DateTime) || a_value.GetType() == typeof(DateTime?))
            {
                DateTime l_datetime = (DateTime)a_value;
                if (l_datetime.Kind == DateTimeKind.Unspecified)
                    return DateTime.SpecifyKind(l_datetime, DateTimeKind.Local); //upratování hodnoty
                else if (l_datetime.Kind == DateTimeKind.Utc)
                    return l_datetime.ToLocalTime(); //upratování hodnoty
                else
                    return l_datetime;
            }
            else if (a_value.GetType() == typeof(DateTimeOffset) || a_value.GetType() == typeof(DateTimeOffset?))
            {
                return ((DateTimeOffset)a_value).LocalDateTime;
            }
            else
                throw new GException(21300526, 21300052, ThisAssembly, "GetLocalDateTime", a_value.GetType().ToString());
        }
    }
}
