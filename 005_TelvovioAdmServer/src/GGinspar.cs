/*
 * Manages one configuration parameter record in the ginspar table, which is keyed by level
 * (uroven_cfg), subject (subj_cfg) and param. The constructor fixes the level from the object type
 * and registers validation rules. DbLoad reads the record, its gincpar definition and, for long
 * values, a ginshop row. DbSave trims the values, chooses insert or update, normalises config in
 * SetComputeValue, validates in CheckValue, writes the row, and then runs the spl_3 hook, the
 * ginshop upsert and the history entry. Read-only helpers list allowed values, settings on every
 * level and change history, and one method copies book-level parameters to another book. The lower
 * region maps the nine ginspar columns between the DTO and GDbTypeDictionary values by name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
//using Telvovio.Adx.Interface; // namespace declared by no part
using Telvovio.AdmIsl.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
   /// <summary>
   /// Business logika konfiguračních parametrů (tabulka ginspar).
   /// </summary>
   public class GGinspar: GAdmAppLogicDto, IGDtoControler
   {

      /// <summary>
      /// Per-column sizes, named after the columns. The string sizes (40, 15, 200, 200, 12, 12)
      /// equal the entries of _ColumnSize that TruncateValues and SetValue use to cut strings. In
      /// this class only config_txt is read from here, in DbTest_config_enabled. The fields are
      /// static and not readonly, so any assignment changes them for every instance.
      /// </summary>
      public static class ColumnSize
      {
         public static ushort uroven_cfg = 02;
         public static ushort subj_cfg = 40;
         public static ushort param = 15;
         public static ushort config = 200;
         public static ushort config_txt = 200;
         public static ushort aktivita = 02;
         public static ushort dat_zmena = 03;
         public static ushort zmenu_prov = 12;
         public static ushort ixs_lpc = 12;
      }
      /// <summary>
      /// Ordinals follow the order of the _Column, _DbColumnType, _ColumnType and _ColumnSize
      /// arrays, so Column.config (3) indexes the config entry of each of those parallel arrays.
      /// </summary>
      public enum Column
      {
         uroven_cfg = 0,
         subj_cfg = 1,
         param = 2,
         config = 3,
         config_txt = 4,
         aktivita = 5,
         dat_zmena = 6,
         zmenu_prov = 7,
         ixs_lpc = 8,

      }

      /// <summary>
      /// Definition row of the parameter from gincpar. It is filled by DbLoad_gincpar and is read
      /// by nearly every branch in SetComputeValue, CheckValue, DbTest_config_enabled and the spl
      /// hooks, so those methods depend on it being loaded first.
      /// </summary>
      private GGincparDto _gincpar;
      /// <summary>
      /// Codebook header row, filled by DbLoad_ginscis from gincpar.ixs_cis. Its sloupec1 and
      /// sloupec2 columns hold hex text that is decoded into the codebook SELECT.
      /// </summary>
      private GGinscisDto _ginscis;

      /// <summary>
      /// Client answer to a question raised by the spl_1 or spl_2 procedure. SetValueExt("odpoved")
      /// stores 1 for an input of 1 and 2 for any other input, and DbCall_spl1 and DbCall_spl2
      /// compare the result code against it.
      /// </summary>
      private GInt16 _odpoved;
      /// <summary>
      /// Value of the database parameter gin_typ_inst, read once in the constructor. CheckValue
      /// rejects parameters with priz_cen = 1 when it equals "DEC".
      /// </summary>
      private GString _gin_typ_inst;

      // Pravidlo existence subjektu pro úroveň 70 se přidává až v CheckValue, a to jen jednou.
      private bool _pravidlo_ext_pridano;

      // Pomocné vstupní parametry, které slouží k dotazu v databázi
      private string _ciselnik_select;
      private string _ciselnik_sloupec1;

      // Pomocné atributy zobrazovací
      private GInt16 _zpusob_ulozeni_hesla;

      /// <summary>
      /// Value of a long parameter that is kept outside ginspar. DbLoad fills it from ginshop or
      /// from config, SetValueExt can overwrite it, and DbSave_ginshop writes it to ginshop after a
      /// save.
      /// </summary>
      private GString _config_long;

      // Načtené hodnoty číselníku (config -> config_txt)
      private Dictionary<GString, GString> ciselnikValues;

      /// <summary>
      /// Lazily creates an empty definition DTO on first access, so callers can set gincpar.param
      /// before the select without a null check. The same instance is reused across DbLoad and
      /// DbSave.
      /// </summary>
      public GGincparDto gincpar
      {
         get
         {
            if (_gincpar == null)
            {
               _gincpar = new GGincparDto();
            }
            return _gincpar;
         }
      }

      public GGinscisDto ginscis
      {
         get
         {
            if (_ginscis == null)
            {
               _ginscis = new GGinscisDto();
            }
            return _ginscis;
         }
      }

      /// <summary>
      /// Holds the storage method of a secret value: 10 for the "~D~" prefix, 20 for "~V~", 0 for
      /// neither, and null when the parameter has no priz_passwd. DbLoad and DbLoad_ginshop set it
      /// by reading the prefix. SetComputeValue and DbSave_ginshop read it to put the prefix back.
      /// </summary>
      public GInt16 zpusob_ulozeni_hesla
      {
         get => _zpusob_ulozeni_hesla;
         set => SetValue("zpusob_ulozeni_hesla", value);
      }

      public GString config_long
      {
         get => _config_long;
         set => SetValue("config_long", value);
      }


      /// <summary>
      /// The type of object fixes the configuration level before any value is set. The plain
      /// Ginspar type leaves the level unset, so the caller's DTO supplies it. Any type outside the
      /// nine handled here raises GNotImplementedException.
      /// </summary>
      public GGinspar(GGincobjEnumShort a_typ_obj):base(new GGinsparDto())
      {
         typ_obj = a_typ_obj;
         // Level by type: glob 10, ico 20, lic 30, tre 35, faz 38, ins 40, den 50, fun 60.
         // Ginspar_den has no subj_cfg existence rule here, because CheckValue checks the book
         // through TestExistKniha instead.
         if (typ_obj == GGincobjEnumShort.Ginspar_glob)
         {
            ginspar.uroven_cfg = 10;
         }
         else if (typ_obj == GGincobjEnumShort.Ginspar_lic)
         {
            ginspar.uroven_cfg = 30;
         }
         else if (typ_obj == GGincobjEnumShort.Ginspar_tre)
         {
            ginspar.uroven_cfg = 35;
         }
         else if (typ_obj == GGincobjEnumShort.Ginspar_faz)
         {
            ginspar.uroven_cfg = 38;
         }
         else if (typ_obj == GGincobjEnumShort.Ginspar_ins)
         {
            ginspar.uroven_cfg = 40;
         }
         else if (typ_obj == GGincobjEnumShort.Ginspar_den)
         {
            ginspar.uroven_cfg = 50;
         }
         else if (typ_obj == GGincobjEnumShort.Ginspar_fun)
         {
            ginspar.uroven_cfg = 60;
         }
         else if (typ_obj == GGincobjEnumShort.Ginspar_ico)
         {
            ginspar.uroven_cfg = 20;
         }
         else if (typ_obj != GGincobjEnumShort.Ginspar)
         {
            // The message receives the text of the unsupported type, taken through the
            // GDbEnumShort cast of the argument.
            throw new GNotImplementedException(21300246, 21300079, ((GDbEnumShort)a_typ_obj).ValueTxt, "GGinspar");
         }

         // Read once per instance, so a change to the database parameter takes effect only for
         // objects created after the change.
         _gin_typ_inst = this.Configuration.GetDatabaseParameter("gin_typ_inst", "DEC");
            

         // Rules are keyed by attribute name, and several rules can stack on the same attribute.
         // The param rules check that param is filled, that the user may act on this object type,
         // and that the param exists in the gincpar table.
         ValidationRules.Add("param", ValidatorNotNullOrEmpty);
         ValidationRules.Add("param", ValidatorActionAccess, typ_obj);
         ValidationRules.Add("param", ValidatorIxsIsInDb, GGincobjEnumShort.Gincpar.STabName, "param");
         ValidationRules.Add("subj_cfg", ValidatorNotNullOrEmpty);
         ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
         // For each typed level, subj_cfg must exist as a key in that level's table. Ginspar_tre
         // checks ixs_tre in Ginstre, Ginspar_ins checks ixs_ins in Ginsins, and so on. The global
         // level 10 has no subject rule.
         if (typ_obj == GGincobjEnumShort.Ginspar_tre)
         {
            ValidationRules.Add("subj_cfg", ValidatorIxsIsInDb, GGincobjEnumShort.Ginstre.STabName, "ixs_tre");
         }
         else if (typ_obj == GGincobjEnumShort.Ginspar_ins)
         {
            ValidationRules.Add("subj_cfg", ValidatorIxsIsInDb, GGincobjEnumShort.Ginsins.STabName, "ixs_ins");
         }
         else if (typ_obj == GGincobjEnumShort.Ginspar_fun)
         {
            ValidationRules.Add("subj_cfg", ValidatorIxsIsInDb, GGincobjEnumShort.Ginsfun.STabName, "ixs_fun");
         }
         else if (typ_obj == GGincobjEnumShort.Ginspar_ico)
         {
            ValidationRules.Add("subj_cfg", ValidatorIxsIsInDb, GGincobjEnumShort.Ginsico.STabName, "ico");
         }
         else if (typ_obj == GGincobjEnumShort.Ginspar_lic)
         {
            // Unlike the other branches, the licence level names its table with a literal string,
            // and subj_cfg is checked against the lic column.
            ValidationRules.Add("subj_cfg", ValidatorIxsIsInDb, "ginslok", "lic");
         }
         else if (typ_obj == GGincobjEnumShort.Ginspar_faz)
         {
            ValidationRules.Add("subj_cfg", ValidatorIxsIsInDb, GGincobjEnumShort.Gincfaz.STabName, "faze");
         }

         // Level 70 can be set only through the DTO, never by the constructor, so CheckValue
         // adds this rule once the level is known.
         if (ginspar.uroven_cfg == 70)
         {
            ValidationRules.Add("subj_cfg", ValidatorIxsIsInDb, GGincobjEnumShort.Intsext.STabName, "ixs_ext");
         }

         //U parametrů IČ osoby se při editaci kontroluje, zda má uživatel oprávnění do této osoby vstupovat
         if (ginspar.uroven_cfg == 20)
         {
            // This rule carries its own message id in the first argument. The condition is true
            // for Ginspar_ico, whose level was set to 20 just above.
            ValidationRules.Add(21300699, "subj_cfg", ValidatorIcoAccess);
         }
      }

      #region Funkce třídy GAdmAppLogicDto

      /// <summary>
      /// Funkce načte parametry objektu (v ginspar) z databáze vytvoří v tranzakčním DTO-objektu (GAdmAppLogicDto)
      /// hodnoty pro další zpracování.
      /// </summary>
      /// <exception cref="GAppDataException">Není-li objekt nalezen</exception>
      /// <exception cref="GNotImplementedException">Obecná, neočekávaná chyba.</exception>
      public override void DbLoad()
      {
         // base.DbLoad fills the ginspar DTO first. DbLoad_gincpar needs ginspar.param from that
         // load, and the prefix handling below needs gincpar.
         base.DbLoad();
         DbLoad_gincpar();

         // Reset on every load, so a value left from an earlier load never survives for a
         // parameter that has no priz_passwd.
         _zpusob_ulozeni_hesla = GInt16.Null;
         if (gincpar.priz_passwd == 1)
         {
            // The three-character prefix is stripped from config so callers see the bare value.
            // For example, "~V~abc" gives method 20 and config "abc". SetComputeValue adds the
            // prefix back before the next save.
            if (config.ToString().StartsWith("~D~"))
            {
               _zpusob_ulozeni_hesla = 10;
               config = config.ToString().Remove(0, 3);
            }
            else if (config.ToString().StartsWith("~V~"))
            {
               _zpusob_ulozeni_hesla = 20;
               config = config.ToString().Remove(0, 3);
            }
            else
            {
               _zpusob_ulozeni_hesla = 00;
            }
         }

         // A long parameter stores only a "~L~" key in config. When that key is present, the real
         // value comes from ginshop. Otherwise config itself is used, which covers rows written
         // before the value was moved out.
         if (gincpar.priz_long == 1)
         {
            if (config.ToString().StartsWith("~L~"))
            {
               // DbLoad_ginshop queries with the config value as loaded, so the "~L~" key must
               // still be intact here. The password branch above does not strip "~L~".
               _config_long = DbLoad_ginshop();
            }
            else
            {
               _config_long = config;
            }
         }
      }

      /// <summary>
      /// Funkce uloží data z atributů interního DTO-objektu GAdmAppLogicDto do tabulky ginspar v databázi.
      /// </summary>
      /// <param name="a_rezim">Režim v němž pracuje funkce DbSave
      /// GRezimObjEnum.Unknown = 1 - Neznámý režim při AddOrEdit. Provede se test existence v databázi a určí se režim Update/Insert</param>
      /// <exception cref="GAppException">Obecná, neošetřená chyba.</exception>
      /// <exception cref="GNotImplementedException">Programátorská chyba - metoda není implementována.</exception>
      public override void DbSave(GRezimObjEnum a_rezim)
      {
         // Rezim is read later by the spl hooks to choose between the old values from ginspar_orig
         // and the insert defaults.
         Rezim = a_rezim;
         // Trimming runs before the existence test and before all checks, so every later step sees
         // the trimmed strings.
         TrimValues();

         // The save mode is resolved into insert or update by testing whether the key already
         // exists. The other modes are used as given.
         if (Rezim == GRezimObjEnum.save)
         {
            if (DbTestExists())
            {
               Rezim = GRezimObjEnum.update;
            }
            else
            {
               Rezim = GRezimObjEnum.insert;
            }
         }
         // The definition is loaded in both paths before SetComputeValue and CheckValue, because
         // both branch on gincpar flags.
         DbLoad_gincpar();

         // typ_par 30 is the only case that loads the codebook here. DbTest_config_enabled loads
         // it on its own for typ_par 20.
         if (gincpar.typ_par == 30)
         {
            DbLoad_ginscis();
         }

         bool v_insert = false;
         //Insert do databáze
         if (Rezim == GRezimObjEnum.insert)
         {
            v_insert = true;
            // On insert the order is defaults, then computed values, then validation, then the
            // insert. Defaults come first so that CheckValue and the enum rule on aktivita see the
            // aktivita value of 100.
            SetDefaultValue();
            SetComputeValue(v_insert);
            CheckValue(v_insert);
            DbInsert();
         }
         else
         {
            //Načtení z databáze do atributů GGinspar_orig (občas potřeba při update)
            DbLoadOrig();
            // DbLoadOrig runs before CheckValue because DbCall_spl1 and DbCall_spl2 read
            // ginspar_orig.config and ginspar_orig.aktivita as the old values in update mode.
            SetComputeValue(v_insert);
            CheckValue(v_insert);
            DbUpdate();
         }

         // The spl_3 procedure runs after the row has been written, unlike spl_1 and spl_2, which
         // run inside CheckValue before the write.
         if (gincpar.spl_3.HasValue())
         {
            DbCall_spl3();
         }

         // The ginshop row and the history entry come last. For a long parameter, the ginshop key
         // is the config value that SetComputeValue stored.
         DbSave_ginshop();
         DbSave_ginhobj(v_insert);
      }

      /// <summary>
      /// Uloží data do tabulky ginshop
      /// </summary>
      private void DbSave_ginshop()
      {
         // Does nothing for parameters without priz_long. For secrets it repeats the prefixing of
         // SetComputeValue on config_long instead of config. Method 10 stores only the "~D~"
         // marker and discards the value, and method 20 stores "~V~" followed by the value.
         if (gincpar.priz_long == 1)
         {
            if (gincpar.priz_passwd == 1)
            {
               if(zpusob_ulozeni_hesla == 10)
               {
                  _config_long = "~D~";
               }
               else if (zpusob_ulozeni_hesla == 20)
               {
                  _config_long = string.Format("~V~{0}", config_long);
               }
               else if (gincpar.priz_crypt == 0)
               {
                  _config_long = GCover.Uncover((string)config_long);
               }
               else if (gincpar.priz_crypt == 1)
               {
                 _config_long = string.Format("~1~{0}", config_long);
               }
            }

            // The row pairs param with the stored config key ("~L~" plus the sxs) and carries the
            // full value in config_long, which is how DbLoad_ginshop finds it again. Both
            // timestamps are set to the current time on each save.
            var shop = new GGinshopDto
            {
               param = gincpar.param,
               config = config,
               config_txt = config_txt,
               config_long = config_long,
               aktivita = aktivita,
               dat_zmena = new GDateTimeCurrent(),
               dat_mpd = new GDateTimeCurrent()
            };

            // Upsert: an existing row is updated, otherwise one is inserted. The existence test
            // uses the shop DTO as its key source.
            if (Sql.DbTestExists(shop))
            {
               Sql.DbUpdate(shop);
            }
            else
            {
               Sql.DbInsert(shop);
            }
         }
      }

      /// <summary>
      /// Funkce pro čtení interních hodnot
      /// </summary>
      /// <param name="values">kompletní množina hodnot DTO-objekt</param>
      /// <returns>množina s nastavenou hodnotou</returns>
      /// <exception cref="GAppException">Obecná, neošetřená chyba.</exception>
      /// <exception cref="GNotImplementedException">Programátorská chyba - metoda není implementována.</exception>
      public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
      {
         // Adds the two attributes that are not columns to the dictionary passed in, and returns
         // that same instance. A null value read through GetValueExt is still written under its
         // key.
         IGDbType tmpValue;

         GetValueExt("zpusob_ulozeni_hesla", out tmpValue);
         values.Set("zpusob_ulozeni_hesla", tmpValue);

         GetValueExt("config_long", out tmpValue);
         values.Set("config_long", tmpValue);

         return values;
      }

      /// <summary>
      /// Funkce pro čtení interní hodnoty - 
      /// slouží podobně jako metoda GetValuesExt jen umožňuje jednotlivé čtení bez nutnosti 
      /// vyplňovat všechny atributy
      /// </summary>
      /// <param name="a_var_name">Jméno atributu, jehož hodnota má být přečtena.</param>
      /// <param name="a_value">Hodnota atributu v datovém typu IGDbType.</param>
      /// <returns>true v případě, že metoda hodnotu vrátila a false v případě, že ne.</returns>
      /// <exception cref="GAppException">Obecná, neošetřená chyba.</exception>
      /// <exception cref="GNotImplementedException">Programátorská chyba - metoda není implementována.</exception>
      public override bool GetValueExt(string a_var_name, out IGDbType a_value)
      {
         // Only zpusob_ulozeni_hesla and config_long are served here. Any other name returns false
         // with a null value, so the caller falls back to the column mapping in GetValue.
         if (a_var_name == "zpusob_ulozeni_hesla")
         {
            a_value = zpusob_ulozeni_hesla;
            return true;
         }
         else if (a_var_name == "config_long")
         {
            a_value = config_long;
            return true;
         }
         else
         {
            a_value = null;
            return false;
         }
      }

      /// <summary>
      /// Funkce pro nastavení interní hodnoty v DTO-atributu 
      /// pokud v datovém DTO-poli existuje proměnná se jménem a_var_name, 
      /// dojde k nastavení její hodnoty hodnotou a_value.
      /// </summary>
      /// <param name="a_var_name">Jméno DTO-atributu, jehož hodnota má být nastavena.</param>
      /// <param name="a_value">Hodnota DTO-atributu v datovém typu IGDbType.</param>
      /// <returns>Pravda v případě, že metoda nastavila hodnotu zatímco nepravda v ostatních případech (ani nenastavila, ani nevypadla s chybou).</returns>
      /// <exception cref="GAppException">Obecná, neošetřená chyba.</exception>
      /// <exception cref="GNotImplementedException">Programátorská chyba - metoda není implementována.</exception>
      public override bool SetValueExt(string a_var_name, IGDbType a_value)
      {
         // Returns true only for the three names that are not columns (odpoved, config_long,
         // zpusob_ulozeni_hesla). SetValue treats false as the signal to map the name onto a
         // ginspar column instead.
         bool v_found = false;

         //Jedná se o proměnnou I/O
         if (a_var_name == "odpoved")
         {
            // The answer is reduced to two states. Exactly 1 stays 1 and any other GInt16 becomes
            // 2, so the spl hooks accept either a question with result code 2 or one with result
            // code 3. A value that is not a GInt16 makes the cast throw.
            GInt16 v_temp = (GInt16)a_value;
            if (v_temp == 1)
            {
               _odpoved = 1;
            }
            else
            {
               _odpoved = 2;
            }
            v_found = true;
         }
         else if (a_var_name == "config_long")
         {
            // A GDbTypeNull clears the value and a GString is stored as given. Any other type
            // raises GNonFatalException with the name of the received type.
            if (a_value is GDbTypeNull)
            {
               _config_long = GString.Null;
            }
            else if (a_value is GString)
            {
               _config_long = (GString)a_value;
            }
            else
            {
               throw new GNonFatalException(33000421, 21300152, a_value.GetType().ToString());
            }

            v_found = true;
         }
         else if (a_var_name == "zpusob_ulozeni_hesla")
         {
            // Same scheme as config_long, but the accepted type is GInt16 and the message id
            // differs.
            if (a_value is GDbTypeNull)
            {
               _zpusob_ulozeni_hesla = GInt16.Null;
            }
            else if (a_value is GInt16)
            {
               _zpusob_ulozeni_hesla = (GInt16)a_value;
            }
            else
            {
               throw new GNonFatalException(33000289, 21300152, a_value.GetType().ToString());
            }

            v_found = true;
         }

         return v_found;
      }


      /// <summary>
      /// Funkce doplnění defaultních hodnot před vkládáním nového záznamu do databáze.
      /// Aktivita se nastaví na hodnotu 100 (aktivní).
      /// </summary>
      public override void SetDefaultValue()
      {
         // Called only in the insert path of DbSave. A value supplied by the caller, including an
         // inactive one, is kept.
         if (!aktivita.HasValue())
         {
            aktivita = (GInt16)GGincaktEnumShort.Aktivni;
         }
      }

      /// <summary>
      /// Funkce pro přípravu hodnot před vložením, neměněním během dalších etap (test hodnot)
      /// </summary>
      /// <param name="a_insert">
      /// true v průběhu vkládání, po uložení dat je pak nastaven na false</param>
      public override void SetComputeValue(bool a_insert)
      {
         // The change stamps come from the current session on both insert and update. Any values
         // the caller sent for these three columns are overwritten.
         dat_zmena = new GDateTimeCurrent();
         zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
         ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
         // For secrets the description column never holds the value: a filled config gives ten
         // asterisks, and an empty or null config gives an empty string.
         if (gincpar.priz_passwd == 1)
         {
            if (config != null && config != GString.Null)
            {
               ginspar.config_txt = "**********";
            }
            else
            {
               ginspar.config_txt = "";
            }
         }
         // Puts back the prefix that DbLoad stripped. Method 10 replaces the value with "~D~"
         // alone, and method 20 prepends "~V~". When no method is chosen, priz_crypt 0 sends the
         // value through GCover.Uncover and priz_crypt 1 prepends "~1~".
         if (gincpar.priz_passwd == 1)
         {
            if (zpusob_ulozeni_hesla == 10)
            {
               ginspar.config = "~D~";
            }
            else if (zpusob_ulozeni_hesla == 20)
            {
               ginspar.config = string.Format("~V~{0}", ginspar.config);
            }
            else if (gincpar.priz_crypt == 0)
            {
               ginspar.config = GCover.Uncover((string)ginspar.config);
            }
            else if (gincpar.priz_crypt == 1)
            {
               ginspar.config = string.Format("~1~{0}", ginspar.config);
            }
         }

         //Číselný parametr bez hodnoty se ukládá jako 0.
         if (gincpar.priz_num == 1 && !ginspar.config.HasValue())
         {
            // The order of the fill-ins matters. A numeric parameter gets "0" first, so a
            // parameter that also has priz_multi keeps "0" rather than ",".
            config = "0";
         }

         //Vícenásobný parametr bez hodnoty se ukládá jako oddělovač.
         if (gincpar.priz_multi == 1 && !ginspar.config.HasValue())
         {
            // The empty multi value is a single comma. CheckValue splits that into two empty parts
            // and skips both, which leaves config_txt empty.
            config = ",";
         }

         //Textový parametr bez hodnoty se ukládá jako mezera.
         if (gincpar.typ_par == 0 && !ginspar.config.HasValue())
         {
            // The generic fill below gives the same result. Together they ensure config is never
            // empty when it reaches the NOT NULL column.
            ginspar.config = " ";
         }

         //Ostatní parametry bez hodnoty se ukládají jako mezera.
         if (!ginspar.config.HasValue())
         {
            // This catches every type that is still empty after the specific rules above.
            ginspar.config = " ";
         }

         // For long parameters config becomes a key rather than the value. For example, level 50,
         // param P and subject S give "~L~50#P#S#". This replaces anything set above, so the value
         // itself travels only in config_long.
         if (gincpar.priz_long == 1)
                 ginspar.config = "~L~" + this.GetSxs();
      }

      /// <summary>
      /// Funkce po přípravě hodnot, před vložením testuje jejich korektnost.
      /// </summary>
      /// <param name="a_insert">
      /// true v průběhu vkládání, po uložení dat je pak nastaven na false</param>
      /// <exception cref="GAppDataException">Hodnoty nejsou platné.</exception>
      /// <exception cref="GAppException">Obecná, neošetřená chyba.</exception>
      /// <exception cref="GNotImplementedException">Programátorská chyba - metoda není implementována.</exception>
      public override void CheckValue(bool a_insert)
      {

         // The flag is kept for the life of the instance. A repeated DbSave on the same object
         // does not register the existence rule again, and the rule stays registered even if the
         // level later changes away from 70.
         if (ginspar.uroven_cfg == 70 && !_pravidlo_ext_pridano)
         {
            ValidationRules.Add("subj_cfg", ValidatorIxsIsInDb, GGincobjEnumShort.Intsext.STabName, "ixs_ext");
            _pravidlo_ext_pridano = true;
         }

         // Validation runs on the values already normalised by SetComputeValue, so the rules see
         // prefixed and defaulted config values, not raw input.
         TryValidate(a_insert);
         ValidationRules.Validate(a_insert, ginspar.ToGDbTypeDictionary());

         // Book-level parameters have no subj_cfg rule in the constructor, so TestExistKniha is
         // the only check that the book exists.
         if (typ_obj == GGincobjEnumShort.Ginspar_den)
         {
            //U parametrů knih se musí provést kontrola existence dané knihy.
            TestExistKniha();
         }

         //existence parametru
         if (gincpar.aktivita != (GInt16)GGincaktEnumShort.Aktivni)
         {
            // Any aktivita of the definition other than Aktivni blocks the save, whatever the
            // value itself is.
            throw new GOperationAccessDeniedException(21300138, 21300081, gincpar.param_txt);
         }

         //Příznak zobrazení v procedurách Gincis
         if (!ServerContext.DebugMode)
         {
            // On database version 388.02.069 and later the priz_zobr_adm flag decides. Older
            // databases lack that column, as DbLoad_gincpar also shows, so priz_zobr is used
            // there. DebugMode skips both checks.
            if (ServerContext.TestMinDbVersion(388, 02, 069))
            {
               if (gincpar.priz_zobr_adm == 0)
               {
                  throw new GOperationAccessDeniedException(33000124, 21300081, gincpar.param_txt);
               }
            }
            else
            {
               if (gincpar.priz_zobr == 0)
               {
                  throw new GOperationAccessDeniedException(21300136, 21300081, gincpar.param_txt);
               }
            }
         }

         //Pokud jsme v režimu DEC a priz_cen = 1, oznámíme to uživateli.
         if (_gin_typ_inst == "DEC" && gincpar.priz_cen == 1)
         {
            // In a DEC installation, parameters flagged with priz_cen cannot be saved here at all.
            // The exception carries the parameter text for the message.
            throw new GOperationAccessDeniedException(21300137, 21300082, gincpar.param_txt);
         }

         //Test existence parametru v aktivních fázích
         if (gincpar.priz_glob == 0)
         {
            // A parameter without priz_glob must be assigned, actively, to at least one phase that
            // is itself active and belongs to an active submodel. All three aktivita filters use
            // 100.
            string sql = @"
                                    SELECT count(*) 
	                                  FROM vas.gincpaf	gincpaf,
	  		                               vas.gincfaz	gincfaz,
			                               vas.gincsmo	gincsmo
	                                 WHERE gincpaf.param   	= :param
	                                   AND gincpaf.aktivita	= 100 
	 	                               AND gincpaf.faze		= gincfaz.faze
		                               AND gincfaz.aktivita	= 100 
		                               AND gincfaz.submodel = gincsmo.submodel
		                               AND gincsmo.aktivita	= 100 ";

            // The ginspar DTO is passed as the parameter source, so :param binds to ginspar.param.
            int exist_ginspaf = Sql.DbSelectCount(21300352, sql, ginspar);

            if (exist_ginspaf == 0)
            {
               throw new GAppDataException(21300139, 21300081, (string)gincpar.param_txt);
            }
         }

         {
            // This check is not conditional: every saved row needs a gincpau entry that allows
            // this param on this exact level. :uroven_cfg also binds from the ginspar DTO.
            string sql = @"
                            SELECT count(*) 
	                          FROM vas.gincpau
	                         WHERE param   	    = :param
	 		                   AND uroven_cfg	= :uroven_cfg";

            int exist_gincpau = Sql.DbSelectCount(21300353, sql, ginspar);

            if (exist_gincpau == 0)
            {
               throw new GAppDataException(21300140, 21300083, (string)gincpar.param_txt);
            }
         }

         //Vícenásobně povolený config - povedou se kontroly pro každou část hodnoty config zvlášť.
         if (gincpar.priz_multi == 0)
         {
            // A single value is checked as a whole, and its description becomes config_txt.
            // DbTest_config_enabled throws when the value is not allowed.
            ginspar.config_txt = DbTest_config_enabled(ginspar.config);
         }
         else
         {
            // Each comma-separated part is checked on its own, and the descriptions are joined
            // with commas in the same order.
            string parami = "";
            string[] arrConfig;

            // For long parameters config holds only the "~L~" key at this point, so the parts come
            // from config_long.
            if (gincpar.priz_long == 1)
            {
               arrConfig = ((string)config_long).Split(',');
            }
            else
            {
               arrConfig = ((string)ginspar.config).Split(',');
            }
            foreach (string v in arrConfig)
            {
               // Empty parts from leading, trailing or doubled commas are skipped, so "A,,B" is
               // checked as A and B.
               if (v != "")
               {
                  string parami_new = (string)DbTest_config_enabled(v);

                  if (parami != "")
                  {
                     parami = parami + ",";
                  }
                  parami = parami + parami_new;
               }
            }

            //Zkrácení textu konfigurace na 200 znaků.
            if (parami.Length <= 200)
            {
               ginspar.config_txt = parami;
            }
            else
            {
               // The joined text is cut to fit the 200-character config_txt column. A
               // 250-character result keeps its first 196 characters plus "...", which is 199
               // characters.
               parami = parami.Substring(0, 196) + "...";
               ginspar.config_txt = parami;
            }
         }

         //Volání kontrolních procedur parametru definovaných v gincpar.
         if (gincpar.spl_1.HasValue())
         {
            // The spl_1 and spl_2 hooks run last, after config_txt is set, and both receive
            // ginspar.config. They can throw to ask the user a question or to block the save.
            DbCall_spl1();
         }

         if (gincpar.spl_2.HasValue())
         {
            DbCall_spl2();
         }
      }

      #endregion

      /// <summary>
      /// Reads the long value for the config key already loaded into ginspar. For secrets it
      /// returns only the part after a "~D~" or "~V~" prefix and records the method in
      /// _zpusob_ulozeni_hesla.
      /// </summary>
      private GString DbLoad_ginshop()
      {
         //Není config vyplněn - není třeba nic řešit.
         if (ginspar.config.HasNullOrEmptyValue())
         {
            // An empty config means there is no ginshop key, so the long value is an empty string.
            return "";
         }

         // The lookup uses the param and config properties of this object, that is, the ginspar
         // values.
         var conf_long = Database.DbSelectGString(33000423,
                           "SELECT config_long FROM vas.ginshop WHERE param = :param AND config = :config", new { param, config });
         if (gincpar.priz_passwd == 1)
         {
            // As in DbLoad, the three-character prefix is removed. For example, "~D~xyz" returns
            // "xyz" with method 10.
            if (conf_long.ToString().StartsWith("~D~"))
            {
               _zpusob_ulozeni_hesla = 10;
               return conf_long.ToString().Remove(0, 3);
            }
            else if (conf_long.ToString().StartsWith("~V~"))
            {
               _zpusob_ulozeni_hesla = 20;
               return conf_long.ToString().Remove(0, 3);
            }
            else
            {
               // A stored secret without a known prefix is reported as method 0, and its value is
               // not returned, so an empty string reaches config_long.
               _zpusob_ulozeni_hesla = 00;
               return "";
            }
         }
         else
         {
            // Parameters without priz_passwd return the stored ginshop value unchanged.
            return conf_long;
         }
      }

      /// <summary>
      /// Funkce načte definici parametru z databáze. Vytvoří v interním DTO-objektu GGincpar
      /// hodnoty pro další zpracování.
      /// </summary>
      /// <exception cref="GAppDataException">Pokud objekt nelze nalézt.</exception>
      /// <exception cref="GAppException">Obecná, neošetřená chyba.</exception>
      /// <exception cref="GNotImplementedException">Programátorská chyba - metoda není implementována.</exception>
      private void DbLoad_gincpar()
      {
         //Kontrola, zda ginspar.param je naplněn hodnotou
         if (!ginspar.param.HasValue())
         {
            // Without ginspar.param the definition cannot be keyed, so the method fails before any
            // query runs.
            throw new GArgumentException(21300135, 21300080, "DbLoad_gincpar", nameof(param));
         }

         // Copies the key into the cached definition DTO. A definition loaded earlier for another
         // param is overwritten by the select.
         gincpar.param = ginspar.param;
         try
         {
            // Starší verze databáze neobsahují sloupec priz_zobr_adm
            if (ServerContext.TestMinDbVersion(388, 02, 069))
            {
               Sql.DbSelect(gincpar);
            }
            else
            {
               Sql.DbSelect(gincpar, a_not_use_columns: nameof(Telvovio.Adm.Interface.GGincparDto.priz_zobr_adm));
            }
         }
         catch (GDbNoDataFoundException x)
         {
            // A missing definition row becomes a GAppDataException that names the param value. The
            // original exception is kept as the inner exception.
            throw new GAppDataException(21300153, 21300065, x, (string)ginspar.param, nameof(ginspar.param));
         }
      }


      /// <summary>
      /// Funkce načte parametry ciselníku (pro priznak ciselniku) z databáze. Vytvoří v interním DTO-objektu GGinscis
      /// hodnoty pro další zpracování.
      /// </summary>
      /// <exception cref="GAppDataException">Pokud objekt nelze nalézt.</exception>
      /// <exception cref="GAppException">Obecná, neošetřená chyba.</exception>
      /// <exception cref="GNotImplementedException">Programátorská chyba - metoda není implementována.</exception>
      private void DbLoad_ginscis()
      {
         //Kontrola, zda gincpar.ixs_cis je naplněn hodnotou
         if (!gincpar.ixs_cis.HasValue())
         {
            // gincpar must already be loaded, because the codebook key comes from gincpar.ixs_cis.
            throw new GArgumentException(21300144, 21300087, nameof(param));
         }

         ginscis.ixs_cis = gincpar.ixs_cis;
         try
         {
            Sql.DbSelect(ginscis);
         }
         catch (GDbNoDataFoundException x)
         {
            throw new GAppDataException(21300154, 21300065, x, (string)gincpar.ixs_cis, nameof(gincpar.ixs_cis));
         }

         DataTable sql_prik;
         {
            // The select is stored in gindcis as numbered pieces. The ORDER BY on por_cislo puts
            // them back together in the right order.
            var sql = "SELECT sql_prik, por_cislo FROM vas.gindcis WHERE ixs_cis = :ixs_cis ORDER BY por_cislo";

            sql_prik = Sql.DbSelect(21300354, sql, ginscis);
         }

         //Provedeme spojení
         System.Text.StringBuilder ciselnik_order = new System.Text.StringBuilder();

         // The pieces are joined while still hex and decoded only as a whole. A byte pair split
         // across two rows therefore still decodes correctly.
         foreach (DataRow dRow in sql_prik.Rows)
         {
            string v_sql = dRow[0].ToString();
            ciselnik_order.Append(v_sql);
         }

         // The two column expressions and the joined tail are hex text and are decoded by
         // HexString_To_String before being spliced into the query.
         string casti_a = (string)HexString_To_String((string)ginscis.sloupec1);
         string casti_b = (string)HexString_To_String((string)ginscis.sloupec2);
         string casti_order = (string)HexString_To_String(ciselnik_order.ToString());

         _ciselnik_sloupec1 = casti_a;
         // Builds "SELECT <column1> as config, <column2> as config_txt <tail>", where the decoded
         // tail supplies the rest of the query. DbTest_config_enabled runs it after
         // Sql.CorrectSqlSelect.
         _ciselnik_select = "SELECT " + casti_a + " as config, " + casti_b + " as config_txt " + casti_order;

      }

      /// <summary>
      /// Ověří, zda je hodnota konfigurace povolena, a vrátí její textový popis.
      /// </summary>
      /// <param name="a_config">Testovaná hodnota konfigurace</param>
      /// <returns>Textový popis hodnoty konfigurace</returns>
      /// <exception cref="GAppDataException">Pokud hodnota parametru config není v ciselníku dovolena.</exception>
      /// <exception cref="GOperationAccessDeniedException">Obecná, zakázaná operace.</exception>
      /// <exception cref="GAppException">Obecná, neošetřená chyba.</exception>
      /// <exception cref="GNotImplementedException">Programátorská chyba - metoda není implementována.</exception>
      private GString DbTest_config_enabled(GString a_config)
      {
         // Validates one config value against the parameter type and returns its description. Type
         // 0 is free or numeric text, type 10 is limited to the active ginchop options, and type
         // 20 is limited to a codebook query. Any other typ_par throws GNotImplementedException.
         GString config_txt = new GString(ColumnSize.config_txt);

         // The switch uses the base value of typ_par. Type 30, which DbSave prepares a codebook
         // for, is not among the cases.
         switch (gincpar.typ_par.BaseValue)
         {

            case 0:
               if (gincpar.priz_num == 1)
               {
                  //Pro typ textový a priznak číslo test zda je zadaná hodnota konfigurace číslo.
                  if (!int.TryParse((string)a_config, out Int32 v_conf_int))
                  {
                     // The value must parse as a 32-bit integer. For example, "12a" or a number
                     // above 2147483647 is rejected with the parameter text and the value.
                     throw new GAppDataException(21300141, 21300084, (string)gincpar.param_txt, (string)a_config);
                  }
                  // The description is the parsed number, so "007" is stored with config_txt "7".
                  config_txt = new GString(v_conf_int.ToString());
               }
               else if (gincpar.priz_passwd == 1)
               {
                  // This tests ginspar.config rather than the part a_config, so every part of a
                  // multi-value secret gets the same mask.
                  if (ginspar.config.Trim() == "" || ginspar.config == GString.Null)
                  {
                     config_txt = "";
                  }
                  else
                  {
                     config_txt = "**********";
                  }
               }
               else
               {
                  if (gincpar.priz_long == 1)
                  {
                     // A long text parameter takes its description from config_long, cut to 196
                     // characters plus "..." when it exceeds 200. For example, 300 characters give
                     // 199.
                     config_txt = _config_long.Value.Length <= 200 ? new GString((string)config_long) : new GString(config_long.Value.Substring(0, 196) + "...");
                  }
                  else
                  {
                     config_txt = new GString((string)a_config);
                  }
               }
               break;

            case 10:
               // A blank value is allowed only with povol_null = 1, and it is described by a
               // single space. Otherwise the value must match an active ginchop row.
               if (gincpar.povol_null == 1 && (a_config.Trim() == "" || a_config == (GString) null))
               {
                  //Pro logický typ u kterého je nastaven povol_null můžeme uložit null.
                  config_txt = " ";
               }
               else
               {
                  //Pro typ logický, test zda je zadaná hodnota konfigurace povolená.
                  {
                     string cmd = @"
			                                SELECT count(*) 
			                                  FROM vas.ginchop
			                                 WHERE param   	= :param	
			 	                               AND config	= :config
				                               AND aktivita	= 100 ";

                     // The count uses the part being tested, a_config, not the whole
                     // ginspar.config.
                     int csel = Sql.DbSelectCount(21300355, cmd, new { ginspar.param, config = a_config });
                     if (csel == 0)
                     {
                        throw new GAppDataException(21300142, 21300085, (string)gincpar.param_txt, (string)a_config);
                     }
                  }

                  {
                     string cmd = @"
			                    SELECT config_txt
			                        FROM vas.ginchop
			                        WHERE param   	= :param	
			 	                    AND config	    = :config
				                    AND aktivita	= 100 ";

                     // The second select reads config_txt of the same option. The local config_txt
                     // is passed inside an anonymous object as the target of the select.
                     Sql.DbSelect(33000337, cmd, new { ginspar.param, config = a_config }, new { config_txt });
                  }
               }
               break;

            case 20:
               // Pro typ ciselnik: načtení hodnot ciselníku 
               if (ciselnikValues == null)
               {
                  // The codebook is loaded and run only on the first call for this instance. Later
                  // calls, such as the other parts of a multi value, reuse ciselnikValues.
                  DbLoad_ginscis();
                  // The third argument is a null parameter source, because the decoded codebook
                  // query carries no bind variables.
                  DataTable ciselnik_dt = Sql.DbSelect(21300357, Sql.CorrectSqlSelect(_ciselnik_select, true), (object)null);
                  if (ciselnik_dt.Rows.Count == 0)
                  {
                     config_txt = (GString)" ";
                  }

                  // When the query returns no rows, the dictionary stays empty, so every value
                  // falls through to the single-space description below.
                  ciselnikValues = new Dictionary<GString, GString>();

                  GString configColumn = GString.Null;
                  GString configTxtColumn = GString.Null;

                  // The column names come from the first row: the first key is taken as the value
                  // column and the last key as the text column. For a duplicate value, the text of
                  // the first row wins.
                  foreach (Dictionary<string, object> row in ciselnik_dt.ToListDictionary())
                  {
                     if (configColumn.IsNullOrEmptyOrWhiteSpaceValue())
                     {
                        configColumn = (GString)row.Keys.First();
                     }
                     if (configTxtColumn.IsNullOrEmptyOrWhiteSpaceValue())
                     {
                        configTxtColumn = (GString)row.Keys.Last();
                     }

                     if (!ciselnikValues.ContainsKey(new GString(row[(string)configColumn].ToString())))
                     {
                        ciselnikValues.Add(new GString(row[(string)configColumn].ToString()), new GString(row[(string)configTxtColumn].ToString()));
                     }
                  }
               }

               // A value missing from the codebook does not throw. It is described by a single
               // space.
               if (ciselnikValues.ContainsKey(a_config))
               {
                  config_txt = ciselnikValues[a_config];
               }
               else
               {
                  config_txt = (GString)" ";
               }

               break;
            default:
               // The message receives the typ_par value that was not handled.
               throw new GNotImplementedException(21300143, 21300086, gincpar.typ_par);
         }

         return config_txt;
      }

      /// <summary>
      /// Funkce volá implicitně uložený objekt v DBMS a předá mu informace atributů objektu GGinspar.
      /// </summary>
      /// <exception cref="GAdmDataRequestedSpecificationException">Pro předání odpovědi.</exception>
      /// <exception cref="GAppDataException">SQL volání se nezdařilo.</exception>
      /// <exception cref="GAppException">Obecná, neošetřená chyba.</exception>
      /// <exception cref="GNotImplementedException">Programátorská chyba - metoda není implementována.</exception>
      private void DbCall_spl1()
      {

         // The four locals describe the change to the spl_1 procedure. An update passes the
         // original config and aktivita with flag 0. An insert passes an empty config and aktivita
         // 100 with flag 1.
         GString v_config_old;
         GInt16 v_aktivita_old;
         GInt16 v_ins_upd_del;
         GInt16 v_prvni;

         if (Rezim == GRezimObjEnum.update)
         {
            v_config_old = ginspar_orig.config;
            v_aktivita_old = ginspar_orig.aktivita;
            v_ins_upd_del = 0;
         }
         else
         {
            v_config_old = "";
            v_aktivita_old = 100;
            v_ins_upd_del = 1;
         }
         // v_prvni tells the shared procedure wrapper which hook is calling: 1 for spl_1, 2 for
         // spl_2, 3 for spl_3.
         v_prvni = 1;
         string command = (string)gincpar.spl_1;
         // A leading "vas." is removed in any letter case, so "VAS.check_x" and "check_x" name the
         // same procedure.
         if (command.StartsWith("vas.", StringComparison.OrdinalIgnoreCase))
         {
            command = command.Substring(4);
         }

         // All three hooks use the same gsp_param_splx wrapper with the same nine inputs in the
         // same order. Only v_prvni and the procedure name differ.
         var procedura = new Telvovio.Adm.Server.gsp_param_splx(Database, command);
         procedura.SetInParams(ginspar.param, ginspar.uroven_cfg, ginspar.subj_cfg, ginspar.config, ginspar.aktivita, v_config_old, v_aktivita_old, v_ins_upd_del, v_prvni);
         procedura.Execute();
         GInt32 o_default = procedura.o_default;
         bool v_err = false;
         bool v_dotaz = false;

         // Code 2 counts as answered only when _odpoved is 1, and code 3 only when _odpoved is 2.
         // A missing answer always raises the question. Codes 4 and 5 are errors.
         switch (procedura.o_vysledek.BaseValue)
         {
            //Dotaz
            case 2:
               if (!_odpoved.HasValue())
               {
                  v_dotaz = true;
               }
               else if (_odpoved != 1)
               {
                  v_dotaz = true;
               }
               break;
            //DotazNo
            case 3:
               if (!_odpoved.HasValue())
               {
                  v_dotaz = true;
               }
               else if (_odpoved != 2)
               {
                  v_dotaz = true;
               }
               break;
            //Chyba
            case 4:
               v_err = true;
               break;
            //Blok
            case 5:
               v_err = true;
               break;
         }

         // Codes 0 through 5 are accepted, and any other code throws GNotImplementedException. A
         // pending question is thrown before an error. The question exception carries the
         // procedure message and "DOTAZ" for the client to answer.
         switch (procedura.o_vysledek.BaseValue)
         {
            //Ano
            case 0:
            //Ne
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
               if (v_dotaz)
               {
                  throw new GAdmDataRequestedSpecificationException(21300152, 21300091, (string)gincpar.param_txt, (string)procedura.o_zprava, "DOTAZ");
               }
               else if (v_err)
               {
                  throw new GAppDataException(21300148, 21300090, (string)gincpar.param_txt, (string)procedura.o_zprava);
               }
               break;
            default:
               throw new GNotImplementedException(21300147, 21300089, "DbCall_spl1", procedura.o_vysledek.BaseValue);
         }
      }


      /// <summary>
      /// Funkce volá implicitně uložený objekt v DBMS a předá mu informace atributů objektu GGinspar pro ověřovací proceduru.
      /// </summary>
      /// <exception cref="GAdmDataRequestedSpecificationException">Pro předání odpovědi.</exception>
      /// <exception cref="GAppDataException">SQL volání se nezdařilo.</exception>
      /// <exception cref="GAppException">Obecná, neošetřená chyba.</exception>
      /// <exception cref="GNotImplementedException">Programátorská chyba - metoda není implementována.</exception>
      private void DbCall_spl2()
      {
         // Same input rules as DbCall_spl1: original values with flag 0 on update, and an empty
         // config with aktivita 100 and flag 1 on insert.
         GString v_config_old;
         GInt16 v_aktivita_old;
         GInt16 v_ins_upd_del;
         GInt16 v_prvni;

         if (Rezim == GRezimObjEnum.update)
         {
            v_config_old = ginspar_orig.config;
            v_aktivita_old = ginspar_orig.aktivita;
            v_ins_upd_del = 0;
         }
         else
         {
            v_config_old = "";
            v_aktivita_old = 100;
            v_ins_upd_del = 1;
         }
         // Marks this call as the spl_2 hook for the procedure.
         v_prvni = 2;
         string command = (string)gincpar.spl_2;
         if (command.StartsWith("vas.", StringComparison.OrdinalIgnoreCase))
         {
            command = command.Substring(4);
         }

         var procedura = new Telvovio.Adm.Server.gsp_param_splx(Database, command);
         procedura.SetInParams(ginspar.param, ginspar.uroven_cfg, ginspar.subj_cfg, ginspar.config, ginspar.aktivita, v_config_old, v_aktivita_old, v_ins_upd_del, v_prvni);
         procedura.Execute();
         GInt32 o_default = procedura.o_default;
         bool v_err = false;
         bool v_dotaz = false;

         // Same question logic as spl_1: a prior answer of 1 accepts code 2 and a prior answer of
         // 2 accepts code 3. Only the message ids differ.
         switch (procedura.o_vysledek.BaseValue)
         {
            //Dotaz
            case 2:
               if (!_odpoved.HasValue())
               {
                  v_dotaz = true;
               }
               else if (_odpoved != 1)
               {
                  v_dotaz = true;
               }
               break;
            //DotazNo
            case 3:
               if (!_odpoved.HasValue())
               {
                  v_dotaz = true;
               }
               else if (_odpoved != 2)
               {
                  v_dotaz = true;
               }
               break;
            //Chyba
            case 4:
               v_err = true;
               break;
            //Blok
            case 5:
               v_err = true;
               break;
         }

         switch (procedura.o_vysledek.BaseValue)
         {
            //Ano
            case 0:
            //Ne
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
               // The checks run in sequence, so a question is raised before an error, just as in
               // DbCall_spl1.
               if (v_dotaz)
               {
                  throw new GAdmDataRequestedSpecificationException(21300151, 21300091, (string)gincpar.param_txt, (string)procedura.o_zprava, "DOTAZ");
               }
               if (v_err)
               {
                  throw new GAppDataException(21300157, 21300090, (string)gincpar.param_txt, (string)procedura.o_zprava);
               }
               break;
            default:
               throw new GNotImplementedException(21300156, 21300089, "DbCall_spl1", procedura.o_vysledek.BaseValue);

         }
      }

      /// <summary>
      /// Funkce volá implicitně uložený objekt v DBMS a předá mu informace atributů objektu GGinspar.
      /// </summary>
      /// <exception cref="GAppDataException">SQL volání se nezdařilo.</exception>
      /// <exception cref="GAppException">Obecná, neošetřená chyba.</exception>
      /// <exception cref="GNotImplementedException">Programátorská chyba - metoda není implementována.</exception>
      private void DbCall_spl3()
      {

         // Runs after the row is written, with the same old-value rules as the other hooks. In
         // update mode ginspar_orig comes from DbLoadOrig in DbSave.
         GString v_config_old;
         GInt16 v_aktivita_old;
         GInt16 v_ins_upd_del;
         GInt16 v_prvni;

         if (Rezim == GRezimObjEnum.update)
         {
            v_config_old = ginspar_orig.config;
            v_aktivita_old = ginspar_orig.aktivita;
            v_ins_upd_del = 0;
         }
         else
         {
            v_config_old = "";
            v_aktivita_old = 100;
            v_ins_upd_del = 1;
         }
         // Marks this call as the spl_3 hook for the procedure.
         v_prvni = 3;
         string command = (string)gincpar.spl_3;
         if (command.StartsWith("vas.", StringComparison.OrdinalIgnoreCase))
         {
            command = command.Substring(4);
         }

         var procedura = new Telvovio.Adm.Server.gsp_param_splx(Database, command);
         procedura.SetInParams(ginspar.param, ginspar.uroven_cfg, ginspar.subj_cfg, ginspar.config, ginspar.aktivita, v_config_old, v_aktivita_old, v_ins_upd_del, v_prvni);
         procedura.Execute();
         GInt32 o_default = procedura.o_default;

         bool v_err = false;

         // This hook has no question handling: only codes 4 and 5 mark an error.
         switch (procedura.o_vysledek.BaseValue)
         {
            // Chyba
            case 4:
               v_err = true;
               break;
            // Blok
            case 5:
               v_err = true;
               break;
         }

         // Only codes 0, 1, 4 and 5 are accepted here. Codes 2 and 3, which the other hooks treat
         // as questions, throw GNotImplementedException.
         switch (procedura.o_vysledek.BaseValue)
         {
            // Ano
            case 0:
            // Ne
            case 1:
            case 4:
            case 5:
               if (v_err)
               {
                  throw new GAppDataException(21300150, 21300090, (string)gincpar.param_txt, (string)procedura.o_zprava);
               }
               break;
            default:
               throw new GNotImplementedException(21300149, 21300089, "DbCall_spl1", procedura.o_vysledek.BaseValue);
         }
      }

      /// <summary>
      /// The history entry is keyed by the parameter text from gincpar, not by the sxs.
      /// </summary>
      public override void DbSave_ginhobj(bool a_insert)
      {
         string v_code_key = (string)gincpar.param_txt;
         GInt16 v_obj_aktivita;
         // If the current aktivita is a null reference, the history entry takes the aktivita of
         // the original record through the ?? operator.
         v_obj_aktivita = ginspar.aktivita ?? ginspar_orig.aktivita;
         DbSave_ginhobj(a_insert, (short)v_obj_aktivita, v_code_key);
      }

      /// <summary>
      /// Builds the key level#param#subject#. For example, level 50, param P and subject S give
      /// "50#P#S#". SetComputeValue uses it for the "~L~" config key of long parameters.
      /// </summary>
      public override string GetSxs()
      {
         return uroven_cfg.ToString() + "#" + param + "#" + subj_cfg + "#";
      }

      /// <summary>
      /// Checks that the book in subj_cfg exists, and throws GNonFatalException when it does not.
      /// The book type is taken from characters 4 to 6 of subj_cfg, so a subj_cfg shorter than
      /// seven characters throws ArgumentOutOfRangeException.
      /// </summary>
      private void TestExistKniha()
      {
         // vytáhneme obecný typ knihy (z config)
         string typKnihy = this.subj_cfg.BaseValue.Substring(4, 3);
         // agendové knihy
         var agendoveKnihy = this.GetAgendoveKnihy();

         // knihy bez položek obecného deníku
         var knihyBezIxp = this.GetAgendoveKnihyBezIxp();

         // A known agenda book type names its table, and the book must have at least one row there
         // matching ixp_den.
         if (agendoveKnihy.ContainsKey(typKnihy))
         {
            var tabname = agendoveKnihy[typKnihy].tabname;
            // The same table name fills the table, the alias and both column prefixes. For
            // example, "kdfsden" gives SELECT COUNT(kdfsden.nazev) FROM vas.kdfsden kdfsden WHERE
            // kdfsden.ixp_den = :ixp_den.
            var sqlCount = string.Format("SELECT COUNT({0}.nazev) FROM vas.{1} {2} WHERE {3}.ixp_den = :ixp_den", tabname, tabname, tabname, tabname);

            if (this.Sql.DbSelectCount(33000796, sqlCount, new { ixp_den = this.subj_cfg }) == 0)
            {
               throw new GNonFatalException(33000797, 33000242, this.subj_cfg);
            }
         }
         else
         {
            bool existKniha = false;

            // projedeme knihy bez položek obecného deníku a pokusíme se testovat existenci deníku
            foreach (var kvp in knihyBezIxp)
            {
               // For an unknown type both tables without ixp_den are searched, each by its own key
               // column from GetAgendoveKnihyBezIxp. The dictionary key is used as both the table
               // name and the alias.
               var knihaCount = this.Sql.DbSelectCount(33000799, "SELECT COUNT(" + kvp.Key + ".nazev) FROM vas." + kvp.Key +  " " + kvp.Key + " WHERE " + kvp.Key + "." + kvp.Value + " = :subj_cfg", new { this.subj_cfg });

               // Only a count of exactly one marks the book as found. A count of two or more in a
               // table leaves existKniha unchanged.
               if (knihaCount == 1)
               {
                  existKniha = true;
               }
            }

            if (existKniha == false)
            {
               throw new GNonFatalException(33000798, 33000242, this.subj_cfg);
            }
         }
      }

      /// <summary>
      /// Metoda pro získání textového popisu deníku (pro obecné i agendové deníky)
      /// </summary>
      /// <returns>Název deníku</returns>
      private string GetDenikTxt()
      {
         // vytáhneme obecný typ knihy (z config)
         string typKnihy = this.subj_cfg.BaseValue.Substring(4, 3);

         // agendové knihy
         var agendoveKnihy = this.GetAgendoveKnihy();

         // knihy bez položek obecného deníku
         var knihyBezIxp = this.GetAgendoveKnihyBezIxp();

         // Resolves the name the same way TestExistKniha checks existence. When no row is found,
         // it returns the raw subj_cfg rather than failing.
         if (agendoveKnihy.ContainsKey(typKnihy))
         {
            var tabname = agendoveKnihy[typKnihy].tabname;

            string sql = string.Format("SELECT {0}.nazev as nazev FROM vas.{1} {2} ", tabname, tabname, tabname);

            GWhereBuilder whereGin = new GWhereBuilder();
            whereGin.Add(string.Format("{0}.ixp_den", tabname), OperatorEnum.Equals, this.subj_cfg);

            List<GDenikBase> denikList = FillDto<GDenikBase>(sql + " WHERE ", whereGin);

            if (denikList.Count > 0)
            {
               return (string)denikList[0].nazev;
            }
            else
            {
               return (string)this.subj_cfg;
            }
         }
         else
         {
            // The first table without ixp_den that has a matching row supplies the name, and the
            // loop stops there.
            foreach (var kvp in knihyBezIxp)
            {
               string sql = "SELECT " + kvp.Key + ".nazev as nazev FROM vas." + kvp.Key + " " + kvp.Key + " ";

               GWhereBuilder whereGin = new GWhereBuilder();
               whereGin.Add(kvp.Key + "." + kvp.Value, OperatorEnum.Equals, this.subj_cfg);

               List<GDenikBase> denikList = FillDto<GDenikBase>(sql + " WHERE ", whereGin);

               if (denikList.Count > 0)
               {
                  return (string)denikList[0].nazev;
               }
            }
         }

         // Reached when no table matched. The subject key itself serves as the name.
         return (string)this.subj_cfg;
      }

      /// <summary>
      /// Převede hexadecimální řetězec na text.
      /// </summary>
      /// <param name="HexRetezec">Převáděný hex řetezec</param>
      /// <returns>String</returns>
      public GString HexString_To_String(string HexRetezec)
      {
         // Decodes a string of hex digit pairs into text. For example, "4F" becomes the byte 79.
         // The input is trimmed first. An odd trailing digit is ignored, because the count is
         // Length / 2, and a character that is not a hex digit throws FormatException.
         GString string_returned = "";
         GString v_dot = "";

         HexRetezec = HexRetezec.Trim();
         Int32 v_count = HexRetezec.Length / 2;
         byte[] v_pole = new byte[v_count];

         for (int j = 0; j < v_count; j++)
         {
            v_dot = HexRetezec.Substring(j * 2, 2);
            // The byte is parsed from hex, turned into its decimal text and parsed again below.
            // The round trip yields the same byte value, for example 0x4F gives "79" and then 79.
            v_dot = byte.Parse((string)v_dot, System.Globalization.NumberStyles.HexNumber).ToString();
            v_pole[j] = byte.Parse((string)v_dot);
         }
         //Převede pole Bytů na String
         return System.Text.Encoding.Default.GetString(v_pole);

      }

      
      /// <summary>
      /// Returns the display name of the subject for the current level by reading nazev from that
      /// level's table. Level 50 goes to GetDenikTxt. Levels without a case, such as 10, 30 and 38,
      /// return the fixed text "Global".
      /// </summary>
      public string GetTextDescritptionOfSubjCfg()
      {
         // Each case loads only the nazev column, keyed by subj_cfg. The name comes back null or
         // empty when the select finds nothing, as far as the DTO select allows.
         switch (ginspar.uroven_cfg.BaseValue)
         {
            case 20:
               GEkosicoDto ciselSubjCfgIco = new GEkosicoDto();
               ciselSubjCfgIco.ico = ginspar.subj_cfg;

               Sql.DbSelect(ciselSubjCfgIco, "nazev");

               return (string)ciselSubjCfgIco.nazev;
            case 35:

               GGinstreDto ciselSubjCfgTre = new GGinstreDto();
               ciselSubjCfgTre.ixs_tre = ginspar.subj_cfg;
               Sql.DbSelect(ciselSubjCfgTre, "nazev");

               return (string)ciselSubjCfgTre.nazev;

            case 40:
               GGinsinsDto ciselSubjCfgIns = new GGinsinsDto();
               ciselSubjCfgIns.ixs_ins = ginspar.subj_cfg;
               Sql.DbSelect(ciselSubjCfgIns, "nazev");

               return (string)ciselSubjCfgIns.nazev;

            case 50:
               // navázané deníky - vraci nazev deniku
               return GetDenikTxt();

            case 60:
               GGinsfunDto ciselSubjCfgFun = new GGinsfunDto();
               ciselSubjCfgFun.ixs_fun = ginspar.subj_cfg;

               Sql.DbSelect(ciselSubjCfgFun, "nazev");

               return (string)ciselSubjCfgFun.nazev;
            case 70:

               GIntsextDto ciselSubjCfgExt = new GIntsextDto();
               ciselSubjCfgExt.ixs_ext = ginspar.subj_cfg;
               Sql.DbSelect(ciselSubjCfgExt, "nazev");

               return (string)ciselSubjCfgExt.nazev;
            default:
               return "Global";
         }
      }

      /// <summary>
      /// Vrací povolené hodnoty parametru.
      /// </summary>
      /// <param name="paramName">Název parametru</param>
      /// <returns>Povolené hodnoty parametru</returns>
      public GConfigSelectBoxDto GetAllowsValues(GString paramName)
      {
         // Builds the option list for a parameter. Type 10 uses the active ginchop options, each
         // with a description joined from gindhop. Type 20 runs the codebook query. Any other type
         // returns an empty list. Every failure, including the GNonFatalException raised inside,
         // is wrapped in a GNonFatalException with id 33000112.
         try
         {
            // This loads the gincpar definition by param. On older databases the priz_zobr_adm
            // column is excluded, as in DbLoad_gincpar.
            var paramInfo = LoadGincparInfo(paramName);
            string select_box_label = "";
            List<GConfigSelectBoxItemDto> configData = new List<GConfigSelectBoxItemDto>();

            switch (paramInfo.typ_par.BaseValue)
            {
               // číselník
               case 10:
                  // Only options with aktivita 100 are listed, and AddRsx adds the resource column
                  // param_rsx next to config_txt.
                  GWhereBuilder whereGinchop = new GWhereBuilder();
                  whereGinchop.Add("ginchop.param", OperatorEnum.Equals, paramInfo.param);
                  whereGinchop.Add("ginchop.aktivita", OperatorEnum.Equals, new GInt16(100));

                  GSelectBuilder selectBuilderCiselnik = new GSelectBuilder()
                     .Add("ginchop.param")
                     .Add("ginchop.config")
                     .Add("ginchop.config_txt")
                     .AddRsx("config_txt", "param_rsx")
                     .From("vas.ginchop ginchop")
                     .Where(whereGinchop);

                  configData = FillDto<GConfigSelectBoxItemDto>(selectBuilderCiselnik).ToList();

                  // One extra query per option: its description is the concatenation of the
                  // gindhop popis parts in por_cislo order. An option without parts gets an empty
                  // popis.
                  foreach (GConfigSelectBoxItemDto cfg in configData)
                  {
                     List<GGindhopDto> ginhop_config_txt = GDtoConverter.ToDtoList<GGindhopDto>(Sql.DbSelect(33000137, "SELECT por_cislo, popis FROM vas.gindhop WHERE param = :param AND config = :config ORDER BY por_cislo", 
                        new GGindhopDto
                        {
                           param = paramInfo.param,
                           config = cfg.config
                        }));

                     cfg.popis = "";

                     foreach (GGindhopDto part in ginhop_config_txt)
                     {
                        cfg.popis += part.popis;
                     }
                  }
                  break;
               // vazba na ministerský číselník
               case 20:
                  // Both selects bind :ixs_cis from the loaded definition. The codebook SELECT is
                  // then assembled as in DbLoad_ginscis.
                  List<GGinscisDto> ginscis = GDtoConverter.ToDtoList<GGinscisDto>(Sql.DbSelect(33000110, "SELECT ixs_cis, nazev, zkratka, sloupec1, sloupec2 FROM vas.ginscis WHERE ixs_cis = :ixs_cis", paramInfo));
                  List<GGindcisDto> gindcis = GDtoConverter.ToDtoList<GGindcisDto>(Sql.DbSelect(33000111, "SELECT ixs_cis, por_cislo, sql_prik FROM vas.gindcis gindcis WHERE ixs_cis = :ixs_cis ORDER BY gindcis.por_cislo", paramInfo));

                  // The exception is raised only when both the header and the pieces are missing.
                  if(ginscis.Count == 0 && gindcis.Count == 0)
                  {
                     throw new GNonFatalException(33000113, 33000115);
                  }

                  StringBuilder sql_order = new StringBuilder();

                  foreach(GGindcisDto row in gindcis)
                  {
                     string v_sql = row.sql_prik.ToString();
                     sql_order.Append(v_sql);
                  }

                  GString sloupec1 = HexString_To_String((string)ginscis[0].sloupec1);
                  GString sloupec2 = HexString_To_String((string)ginscis[0].sloupec2);
                  string sql_order_order = (string)HexString_To_String(sql_order.ToString());

                  // Same shape as _ciselnik_select: SELECT <column1> as config, <column2> as
                  // config_txt, followed by the decoded tail. CorrectSqlSelect is applied before
                  // the query runs.
                  string ciselnik_select = string.Format("SELECT {0} as config, {1} as config_txt {2}", sloupec1, sloupec2, sql_order_order);

                  ciselnik_select = Sql.CorrectSqlSelect(ciselnik_select, true);

                  configData = GDtoConverter.ToDtoList<GConfigSelectBoxItemDto>(Sql.DbSelect(33000114, ciselnik_select, (object)null)).ToList();

                  paramInfo.param_txt = ginscis[0].nazev;

                  break;
            }

            // The label is always empty. Each item is copied with config_txt trimmed, which
            // removes the padding from CHAR columns.
            return new GConfigSelectBoxDto()
            {
               select_box_label = select_box_label,
               configData = configData.Select(item => 
               {
                  return new GConfigSelectBoxItemDto
                  {
                     config = item.config,
                     config_txt = item.config_txt.Trim(),
                     param = item.param,
                     param_rsx = item.param_rsx,
                     popis = item.popis
                  };
               }).ToArray()
            };
         }
         catch (Exception error)
         {
            // Callers receive only this wrapped error. The original exception is passed as its
            // inner cause.
            throw new GNonFatalException(33000112, 33000036, error);
         }
      }

      /// <summary>
      /// Načtení informací o parametru
      /// </summary>
      /// <param name="paramName">Param_txt</param>
      private GGincparDto LoadGincparInfo(GString paramName)
      {
         // Returns a new definition DTO keyed by paramName, independent of the cached gincpar
         // field. The version check matches DbLoad_gincpar.
         GGincparDto paramInfo = new GGincparDto
         {
            param = paramName
         };

         if (ServerContext.TestMinDbVersion(388, 02, 069))
         {
            Sql.DbSelect(paramInfo);
         }
         else
         {
            Sql.DbSelect(paramInfo, a_not_use_columns: nameof(Telvovio.Adm.Interface.GGincparDto.priz_zobr_adm));
         }

         return paramInfo;
      }

      /// <summary>
      /// Načtení hodnot pro popis parametrů
      /// </summary>
      /// <param name="paramName">Param name</param>
      private GString LoadGindpar(GString paramName)
      {
         // Joins the popis parts in por_cislo order. A param without rows gives an empty string.
         string popis = "";

         foreach (GGindparDto part in GDtoConverter.ToDtoList<GGindparDto>(Sql.DbSelect(33000138, "SELECT param, por_cislo, popis FROM vas.gindpar WHERE param = :param ORDER BY por_cislo",
                     new { param = paramName })))
         {
            popis = (string)((GString)popis + part.popis);
         }

         return popis;
      }

      /// <summary>
      /// Lists every level row of gincpau for the param in level order. The left join adds the
      /// level text and resource, which stay empty when ginccfg has no matching row.
      /// </summary>
      private GGincpauExtDto[] LoadPovoleneUrovne(GString paramName)
      {
         var whereGincpau = new GWhereBuilder();
         whereGincpau.Add("gincpau.param", OperatorEnum.Equals, paramName);

         var selectBuilderGincpau = new GSelectBuilder()
            .Add("gincpau.uroven_cfg")
            .Add("gincpau.param")
            .Add("gincpau.aktivita_usr")
            .Add("ginccfg.uroven_cfg_txt")
            .AddRsx("ginccfg.uroven_cfg_rsx", "ginccfg.uroven_cfg_txt")
            .From("vas.gincpau gincpau")
            .LeftJoin("vas.ginccfg ginccfg", "gincpau.uroven_cfg = ginccfg.uroven_cfg")
            .Where(whereGincpau)
            .OrderBy("gincpau.uroven_cfg");

         return FillDto<GGincpauExtDto>(selectBuilderGincpau).ToArray();
      }

      /// <summary>
      /// Only phase assignments with aktivita 100 are returned, ordered by phase.
      /// </summary>
      private GGincpafDto[] LoadPovoleneFaze(GString paramName)
      {
         return GDtoConverter.ToDtoList<GGincpafDto>(Sql.DbSelect(33000139, "SELECT gincpaf.faze, gincpaf.param, gincpaf.aktivita, gincpaf.aktivita_usr FROM vas.gincpaf gincpaf WHERE gincpaf.param = :param AND aktivita = :aktivita ORDER BY gincpaf.faze ", 
            new { param = paramName, aktivita = 100})).ToArray();
      }

      /// <summary>
      /// Načtení informací o parametru
      /// </summary>
      /// <param name="paramName">Param_txt</param>
      public GAdmParamertInfoDto GetParametrInfo(GString paramName)
      {
         // Gathers everything the client shows for one parameter. Each loader queries on its own,
         // so the gincpar row is read twice: once here and once inside GetAllowsValues.
         return new GAdmParamertInfoDto
         {
            config_data = GetAllowsValues(paramName),
            param_info = LoadGincparInfo(paramName),
            popis = LoadGindpar(paramName),
            povolene_urovne = LoadPovoleneUrovne(paramName),
            povolene_faze = LoadPovoleneFaze(paramName),
         };
      }

      /// <summary>
      /// Získá hodnoty parametrů na všech úrovních na instalaci.
      /// </summary>
      /// <param name="paramName">Hledaný parametr.</param>
      /// <returns>Nastavení parametru na jednotlivých úrovních</returns>
      public IEnumerable<GAdmParametrGlobalListDto> GetNastaveniNaVsechUrovnich(GString paramName)
      {
         // Reads every stored value of the param on all levels, joined to the level definition and
         // to the level permission in gincpau. The columns feed GAdmParametrGlobalListDto,
         // including ixs_cis from ginccfg, which the default branch below needs.
         var sql = @"SELECT ginspar.uroven_cfg uroven_cfg,
                      ginccfg.uroven_cfg_txt uroven_cfg_txt,
                      ginccfg.uroven_cfg_rsx uroven_cfg_rsx,
                      ginccfg.ixs_cis as ixs_cis,
                      ginspar.subj_cfg subj_cfg,
                      ginspar.param param,
                      ginspar.aktivita,
                      ginspar.config config,
                      ginspar.config_txt config_txt,
                      ginspar.aktivita aktivita
                      FROM vas.ginspar ginspar 
                      LEFT JOIN vas.ginccfg ON ginspar.uroven_cfg = ginccfg.uroven_cfg
                      LEFT JOIN vas.gincpau ON ginspar.param = gincpau.param AND ginspar.uroven_cfg = gincpau.uroven_cfg 
                  ";

         var whereBuilder = new GWhereBuilder();
         whereBuilder.Add("ginspar.param", OperatorEnum.Equals, paramName);
         // Levels 999 and 9906 are excluded by a placeholder list.
         whereBuilder.Add("ginspar.uroven_cfg NOT IN (?, ?)", new GInt16(999), new GInt16(9906));
         // These conditions on left-joined columns drop any row without an active ginccfg and
         // gincpau match, so the left joins act as inner joins.
         whereBuilder.Add("ginccfg.aktivita_usr", OperatorEnum.Equals, new GInt16(100));
         whereBuilder.Add("gincpau.aktivita_usr", OperatorEnum.Equals, new GInt16(100));

         sql += " WHERE ";

         var data = FillDto<GAdmParametrGlobalListDto>(sql, whereBuilder);

         var agendoveKnihy = GetAgendoveKnihy();

         // knihy bez položek obecného deníku
         var knihyBezIxp = GetAgendoveKnihyBezIxp();

         // Each row gets a subject description according to its level. Rows at levels without
         // their own case go through the codebook lookup in the default branch.
         foreach (var paramItem in data)
         {
            switch (paramItem.uroven_cfg.BaseValue)
            {
               // The global level shows a fixed resource text instead of a subject.
               case 10:
                  paramItem.subj_cfg_txt = (GString)GResources.GetResourceText(33000044);
                  break;
               // Levels 38 and 100 show the subject key itself.
               case 38:
               case 100:
                  paramItem.subj_cfg_txt = paramItem.subj_cfg;
                  break;
               // Book names are resolved as in GetDenikTxt, but any failure, such as a subject
               // shorter than seven characters, is logged and the raw subject is shown. This keeps
               // one bad row from failing the whole list.
               case 50:
                  try
                  {
                     // vytáhneme obecný typ knihy (z config)
                     string typKnihy = paramItem.subj_cfg.BaseValue.Substring(4, 3);

                     // A book without a matching row keeps the raw subject as its description.
                     if (agendoveKnihy.ContainsKey(typKnihy))
                     {
                        var tabname = agendoveKnihy[typKnihy].tabname;

                        string sql2 = string.Format("SELECT {0}.nazev as nazev FROM vas.{1} {2} ", tabname, tabname, tabname);

                        GWhereBuilder whereGin = new GWhereBuilder();
                        whereGin.Add(string.Format("{0}.ixp_den", tabname), OperatorEnum.Equals, paramItem.subj_cfg);

                        List<GDenikBase> denikList = FillDto<GDenikBase>(sql2 + " WHERE ", whereGin);

                        if (denikList.Count > 0)
                        {
                           paramItem.subj_cfg_txt = denikList[0].nazev;
                        }
                        else
                        {
                           paramItem.subj_cfg_txt = paramItem.subj_cfg;
                        }
                     }
                     else
                     {
                        // Vyhledáme deník v knihách, které neobsahují položky obecného deníku
                        foreach (var kvp in knihyBezIxp)
                        {
                           string sql2 = "SELECT " + kvp.Key + ".nazev as nazev FROM vas." + kvp.Key + " " + kvp.Key + " ";

                           GWhereBuilder whereGin = new GWhereBuilder();
                           whereGin.Add(kvp.Key + "." + kvp.Value, OperatorEnum.Equals, paramItem.subj_cfg);

                           List<GDenikBase> denikList = FillDto<GDenikBase>(sql2 + " WHERE ", whereGin);

                           if (denikList.Count > 0)
                           {
                              paramItem.subj_cfg_txt = denikList[0].nazev;
                              break;
                           }
                        }
                     }
                  }
                  catch (Exception error)
                  {
                     // The log entry names the param, not the failing subject.
                     Log.Error(error, FormattableStringFactory.Create("Chyba při zjišťování subjektu na kterém je nastaven parametr {0}", paramName));
                     paramItem.subj_cfg_txt = paramItem.subj_cfg;
                  }
                  break;
               default:
                  // The codebook select is rebuilt and run for every row that reaches this branch.
                  // ixs_cis binds from the row, that is, from ginccfg of its level.
                  List<GGinscisDto> ginscis = GDtoConverter.ToDtoList<GGinscisDto>(Sql.DbSelect(33000126, "SELECT ixs_cis, nazev, zkratka, aktivita, dat_zmena, zmenu_prov, sloupec1, sloupec2, nazev1, nazev2, priz_velcis FROM vas.ginscis WHERE ixs_cis = :ixs_cis", paramItem));
                  List<GGindcisDto> gindcis = GDtoConverter.ToDtoList<GGindcisDto>(Sql.DbSelect(33000127, "SELECT ixs_cis, por_cislo, sql_prik FROM vas.gindcis gindcis WHERE ixs_cis = :ixs_cis ORDER BY gindcis.por_cislo", paramItem));

                  if (ginscis.Count == 0 && gindcis.Count == 0)
                  {
                     throw new GNonFatalException(33000128, 33000115);
                  }

                  GString sloupec1 = HexString_To_String((string)ginscis[0].sloupec1);
                  GString sloupec2 = HexString_To_String((string)ginscis[0].sloupec2);
                  StringBuilder sql_order = new StringBuilder();

                  foreach (GGindcisDto row in gindcis)
                  {
                     string v_sql = row.sql_prik.ToString();
                     sql_order.Append(v_sql);
                  }

                  string sql_order_order = (string)HexString_To_String(sql_order.ToString());

                  string ciselnik_select = string.Format("SELECT {0} as config, {1} as config_txt {2}", sloupec1, sloupec2, sql_order_order);
                  ciselnik_select = Sql.CorrectSqlSelect(ciselnik_select, true);
                  var ciselnikData = GDtoConverter.ToDtoList<GConfigSelectBoxItemDto>(Sql.DbSelect(33000373, ciselnik_select, (object)null)).ToList();

                  // The subject is looked up among the codebook values by config. When no value
                  // matches, the raw subject key is shown.
                  int subj_cfg_indx = ciselnikData.FindIndex(cfg => cfg.config == paramItem.subj_cfg);

                  if (subj_cfg_indx > -1)
                  {
                     paramItem.subj_cfg_txt = ciselnikData[subj_cfg_indx].config_txt;
                  }
                  else
                  {
                     paramItem.subj_cfg_txt = paramItem.subj_cfg;
                  }

                  break;
            }
         }

         return data;
      }

      /// <summary>
      /// Metoda pro získání deníků v Agendě
      /// </summary>
      /// <returns>nazev, tabname</returns>
      private Dictionary<string, GDictionaryDenik> GetAgendoveKnihy()
      {
         // Maps the three-character book type found at characters 4 to 6 of a subject to its book
         // entry, whose tabname names the book table. A new dictionary and new entries are built
         // on every call.
         return new Dictionary<string, GDictionaryDenik>
         {
            { "ADD", new GDictionaryDenik("KDF", "kdfsden") },
            { "AOD", new GDictionaryDenik("KOF", "kofsden") },
            { "APD", new GDictionaryDenik("POK", "poksden") },
            { "ASD", new GDictionaryDenik("SML", "smlsden") },
            { "UUD", new GDictionaryDenik("UCT", "uctsden") },
            { "ABD", new GDictionaryDenik("BUC", "bucsden") },
            { "RUD", new GDictionaryDenik("ROZ", "rozsden") },
            { "AUD", new GDictionaryDenik("POU", "pousden") },
            { "ARD", new GDictionaryDenik("PRE", "presden") },
            { "AJD", new GDictionaryDenik("MAJ", "majsden") },
            { "AND", new GDictionaryDenik("DDP", "ddpsden") },
            { "BHB", new GDictionaryDenik("PER", "persden") },
            { "ASR", new GDictionaryDenik("EVZ", "evzsden") },
            { "BAD", new GDictionaryDenik("PAM", "pamsden") },
            { "AVR", new GDictionaryDenik("PKR", "pkrsden") },
            { "AFD", new GDictionaryDenik("FIK", "fiksden") },
            { "AAR", new GDictionaryDenik("VFP", "vfpsden") },
            { "AZR", new GDictionaryDenik("EPO", "eposden") },
            { "ANR", new GDictionaryDenik("SKO", "skosden") },
            { "ATD", new GDictionaryDenik("PCN", "pscsden") },
            { "ATF", new GDictionaryDenik("RCN", "rcnsden") },
            { "BMJ", new GDictionaryDenik("MZA", "mzasden") },
            { "BNJ", new GDictionaryDenik("RZA", "rzasden") },
         };
      }

      /// <summary>
      /// The two book tables that have no ixp_den column, each paired with the column that holds
      /// the book key. GetDenikTxt, TestExistKniha and GetNastaveniNaVsechUrovnich use them as a
      /// fallback.
      /// </summary>
      private Dictionary<string, string> GetAgendoveKnihyBezIxp()
      {
         return new Dictionary<string, string>()
         {
            { "sslsden", "sslden" },
            { "ukosden", "ukoden" }
         };
      }

      /// <summary>
      /// Získá historii změn parametru na dané úrovni a subjektu.
      /// </summary>
      /// <param name="param">Parametr</param>
      /// <param name="uroven_cfg">Úroveň konfigurace</param>
      /// <param name="subj_cfg">Subjekt konfigurace</param>
      /// <returns>Historie změn seřazená od nejnovější</returns>
      public IEnumerable<GAdmParametrHistDto> GetParametrHistorie(GString param, GInt32 uroven_cfg, GString subj_cfg)
      {
         // Lists the history rows of one param, level and subject, newest first. ginszmp supplies
         // the name of the user who made each change as zmenu_prov_txt, and it stays empty when no
         // user matches.
         var selectBuilder = new GSelectBuilder()
            .Add("ginsparhh.iud")
            .Add("ginsparhh.ixs_lpc")
            .Add("ginsparhh.uroven_cfg")
            .Add("ginsparhh.subj_cfg")
            .Add("ginsparhh.param")
            .Add("ginsparhh.config_txt")
            .Add("ginsparhh.aktivita")
            .Add("ginsparhh.dat_zmena")
            .Add("ginsparhh.zmenu_prov")
            .Add("ginszmp.nazev_rf", "zmenu_prov_txt")
            .From("vas.ginsparhh ginsparhh")
            .LeftJoin("vas.ginszmp ginszmp", "ginsparhh.zmenu_prov = ginszmp.ixs_zmp").Where(new GWhereBuilder
               {
                  { "ginsparhh.param", OperatorEnum.Equals, param },
                  { "ginsparhh.uroven_cfg", OperatorEnum.Equals, uroven_cfg },
                  { "ginsparhh.subj_cfg", OperatorEnum.Equals, subj_cfg }
               }).OrderBy("dat_zmena DESC");

         return FillDto<GAdmParametrHistDto>(selectBuilder);
      }

      /// <summary>
      /// Slouží pro kopírování parametrů z jedné knihy na jinou knihu stejného typu.
      /// </summary>
      public List<GAdxResultKopieVazbyDto> KopirovatParametryNaNovouKnihu(List<GGinsparDto> parametry, GString knihaFrom, GString knihaTo)
      {
         // Copies book-level (50) parameters from one book to another of the same type and returns
         // one result per copied param. Params missing on the source book are logged only and add
         // no result.
         List<GAdxResultKopieVazbyDto> result = new List<GAdxResultKopieVazbyDto>();

         var agendoveKnihy = GetAgendoveKnihy();
         // Both books need at least seven characters, because their type is read from characters 4
         // to 6. A shorter key throws ArgumentOutOfRangeException.
         var typKnihyFrom = knihaFrom.BaseValue.Substring(4, 3);
         var typKnihyTo = knihaTo.BaseValue.Substring(4, 3);
         GDictionaryDenik _knihaFrom = null;
         GDictionaryDenik _knihaTo = null;

         // Both entries come from the same dictionary, so books of the same type get the same
         // entry object. Different types get different entries, and the copy is refused.
         _ = agendoveKnihy.TryGetValue(typKnihyFrom, out _knihaFrom);
         _ = agendoveKnihy.TryGetValue(typKnihyTo, out _knihaTo);

         // Pokud se nerovnají knihy, pak nelze zkopírovat.
         if (_knihaFrom != _knihaTo) 
            throw new GNonFatalException(33001124, 33000366);

         // One query serves both existence checks. The table follows from the shared book type and
         // the binding switches between the source and the target book.
         var sqlknihaFrom = string.Format(@"SELECT COUNT(ixp_den) FROM vas.{0} WHERE ixp_den = :ixp_den", _knihaFrom.tabname);
         bool existUniformKniha = Database.DbSelectCount(33001125, sqlknihaFrom, new { ixp_den = knihaFrom }) > 0;

         // Pokud nenajdu zdrojovou knihu.
         if (!existUniformKniha) throw new GNonFatalException(33001126, 33000367);

         bool existRovnajiciSeDenNaCilovem = Database.DbSelectCount(33001127, sqlknihaFrom, new { ixp_den = knihaTo }) > 0;

         // Pokud cílová kniha neexistuje.
         if (!existRovnajiciSeDenNaCilovem) throw new GNonFatalException(33001128, 33000368);

         // Reads every level-50 row of the source book once. The requested list is then matched
         // against it by param.
         var parametryNaKopirovani = FillDto<GGinsparDto>(new GSelectBuilder()
            .Add("ginspar.uroven_cfg")
            .Add("ginspar.subj_cfg")
            .Add("ginspar.param")
            .Add("ginspar.config")
            .Add("ginspar.config_txt")
            .Add("ginspar.aktivita")
            .From("vas.ginspar ginspar")
            .Where(new GWhereBuilder
            {
               new GWhere("ginspar.uroven_cfg", OperatorEnum.Equals, new GInt16(50)),
               new GWhere("ginspar.subj_cfg", OperatorEnum.Equals, knihaFrom)
            })).ToList();

         foreach(var newParametr in parametry)
         {
            // Only the param of each requested item is matched. config and config_txt come from
            // the source row, while aktivita comes from the requested item.
            int indx = parametryNaKopirovani.FindIndex((item) => item.param == newParametr.param);

            if(indx > -1)
            {
               // The parameter text is read before the write, so both the success and the failure
               // result can show it.
               GString param_txt = Database.DbSelectGString(33001161, "SELECT param_txt FROM vas.gincpar WHERE param = :param", new { parametryNaKopirovani[indx].param });

               try
               {
                  // Inserts or updates the target row keyed by level 50, the target book and
                  // param. The requested aktivita goes through AddDZ.
                  new GInsertUpdateBuilder()
                  .AddKey("uroven_cfg", new GInt16(50))
                  .AddKey("subj_cfg", knihaTo)
                  .AddKey("param", parametryNaKopirovani[indx].param)
                  .Add("config", parametryNaKopirovani[indx].config)
                  .Add("config_txt", parametryNaKopirovani[indx].config_txt)
                  .Add("ixs_lpc", SessionInfo.IxsLpc)
                  .AddDZ(newParametr.aktivita)
                  .RunInsertOrUpdate(Database, "vas.ginspar", true);

                  GGinhobj historieVazby = new GGinhobj();

                  // The history key follows the GetSxs layout, for example "50#P#BOOK#", and the
                  // object type is recorded as Ginspar_den.
                  historieVazby.DbSave(
                     true,
                     string.Format("{0}#{1}#{2}#", 50.ToString(), parametryNaKopirovani[indx].param, knihaTo),
                     (short)GGincobjEnumShort.Ginspar_den,
                     (short)newParametr.aktivita,
                     (string)parametryNaKopirovani[indx].param,
                     ""
                  );

                  result.Add(new GAdxResultKopieVazbyDto
                  {
                     result = (GInt16)1,
                     result_txt = (GString)GResources.GetResourceText(33000390),
                     typ_objektu = (GString)GResources.GetResourceText(33000391),
                     objekt_txt = (GString)string.Format("{0} ({1})", param_txt, parametryNaKopirovani[indx].param)
                  });
               }
               catch(Exception error)
               {
                  // A failure for one parameter is recorded with the exception message as result
                  // 0, and the loop continues with the next parameter.
                  result.Add(new GAdxResultKopieVazbyDto
                  {
                     result = (GInt16)0,
                     result_txt = (GString)error.Message,
                     typ_objektu = (GString)GResources.GetResourceText(33000391),
                     objekt_txt = (GString)string.Format("{0} ({1})", param_txt, parametryNaKopirovani[indx].param)
                  });
               }
            }
            else
            {
               // A requested param missing on the source book is logged with both keys and is left
               // out of the result.
               Log.Error(true, FormattableStringFactory.Create("Parametr [{0}] nebyl na knize [{1}] nalezen.", newParametr.param, knihaFrom));
            }
         }

         return result;
      }

      #region Implementace interního objektu _dto GGinsparDto

      /// <summary>
      /// Typed view of the DTO held by the base class. The column properties below read and write
      /// through it.
      /// </summary>
      private GGinsparDto ginspar
      {
         get => (GGinsparDto)_dto;
      }

      /// <summary>
      /// View of the original record. It is filled only when DbLoadOrig runs in the update path of
      /// DbSave, and the spl hooks read it there.
      /// </summary>
      private GGinsparDto ginspar_orig
      {
         get => (GGinsparDto)_dto_orig;
      }

      /// <summary>
      /// The nine properties below forward directly to the ginspar DTO, with no conversion or
      /// checks.
      /// </summary>
      public GInt16 uroven_cfg
      {
         get => ginspar.uroven_cfg;
         set => ginspar.uroven_cfg = value;
      }

      public GString subj_cfg
      {
         get => ginspar.subj_cfg;
         set => ginspar.subj_cfg = value;
      }

      public GString param
      {
         get => ginspar.param;
         set => ginspar.param = value;
      }

      public GString config
      {
         get => ginspar.config;
         set => ginspar.config = value;
      }

      public GString config_txt
      {
         get => ginspar.config_txt;
         set => ginspar.config_txt = value;
      }

      public GInt16 aktivita
      {
         get => ginspar.aktivita;
         set => ginspar.aktivita = value;
      }

      public GDateTime dat_zmena
      {
         get => ginspar.dat_zmena;
         set => ginspar.dat_zmena = value;
      }

      public GString zmenu_prov
      {
         get => ginspar.zmenu_prov;
         set => ginspar.zmenu_prov = value;
      }

      public GString ixs_lpc
      {
         get => ginspar.ixs_lpc;
         set => ginspar.ixs_lpc = value;
      }

      #endregion

      #region IGDTOController members

      /// <summary>
      /// Table metadata exposed through IGDtoControler. All arrays are parallel and indexed like
      /// the Column enum.
      /// </summary>
      public string TableName { get { return _TableName; } }
      public string[] PkColumns { get { return _PkColumn; } }
      public string[] Columns { get { return _Column; } }
      public string[] DbColumnsType { get { return _DbColumnType; } }
      public string[] ColumnsType { get { return _ColumnType; } }
      public int[] ColumnsSize { get { return _ColumnSize; } }
      public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

      private static readonly string _TableName = "ginspar";

      // ÚROVEŇ KONFIGURACE
      // SUBJ_CFG
      // PARAM
      private static readonly string[] _PkColumn = new string[]
      {
         "uroven_cfg",
         "subj_cfg",
         "param"
      };

      /// <summary>
      /// The same nine names and order as Column. TruncateValues and SetValue use a position in
      /// this array to find a column's type and size.
      /// </summary>
      private static readonly string[] _Column = new string[]
      {
         "uroven_cfg"
         , "subj_cfg"
         , "param"
         , "config"
         , "config_txt"
         , "aktivita"
         , "dat_zmena"
         , "zmenu_prov"
         , "ixs_lpc"
      };

      /// <summary>
      /// The database types of the columns. The CHAR lengths match the string sizes in _ColumnSize,
      /// for example 40 for subj_cfg.
      /// </summary>
      private static readonly string[] _DbColumnType = new string[]
      {
         "SMALLINT"
         , "CHAR(40)"
         , "CHAR(15)"
         , "CHAR(200)"
         , "CHAR(200)"
         , "SMALLINT"
         , "DATETIME YEAR TO FRACTION(3)"
         , "CHAR(12)"
         , "CHAR(12)"
      };

      private static readonly string[] _ColumnType = new string[]
      {
         "GInt16"
         , "GString"
         , "GString"
         , "GString"
         , "GString"
         , "GInt16"
         , "GDateTime"
         , "GString"
         , "GString"
      };

      /// <summary>
      /// Only the GString entries are used as maximum lengths. The values 02 and 03 sit in the
      /// positions of the SMALLINT and DATETIME columns, where no truncation happens.
      /// </summary>
      private static readonly int[] _ColumnSize = new int[] { 02, 40, 15, 200, 200, 02, 03, 12, 12 };
      /// <summary>
      /// All nine columns are marked mandatory, which is why SetComputeValue never leaves config
      /// empty.
      /// </summary>
      private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, true, true, true, true, true, };

      /// <summary>
      /// Fills the primary key values from an sxs string through SetPkValuesFromSxs, the
      /// counterpart of GetSxsBase.
      /// </summary>
      protected override void SetSxsBase(string a_sxs)
      {
         this.SetPkValuesFromSxs(a_sxs);
      }

      /// <summary>
      /// Builds the sxs key from the primary key values, each through Sql.ToUnlString.
      /// </summary>
      protected override string GetSxsBase()
      {
         string sxs = "";

         // For types where IsIxsType is set, only the first key column, uroven_cfg, forms the key,
         // with no "#".
         if (typ_obj.IsIxsType)
         {
            string _column = PkColumns[0];
            IGDbType _value = GetValue(_column);
            sxs += Sql.ToUnlString(_value);
            return sxs;
         }

         // Otherwise each of the three key columns is followed by "#". For example, level 50,
         // subject S and param P give "50#S#P#", which orders the values differently from GetSxs.
         foreach (string _column in PkColumns)
         {
            IGDbType _value = GetValue(_column);
            sxs += Sql.ToUnlString(_value) + "#";
         }

         return sxs;
      }

      /// <summary>
      /// Metoda provádí ořez hodnot
      /// </summary>
      public override void TrimValues()
      {
         // Calls DbTrim on each string field of the current DTO. The numeric and date columns are
         // left as they are.
         GGinsparDto newdto = (GGinsparDto)_dto;

         newdto.subj_cfg.DbTrim();
         newdto.param.DbTrim();
         newdto.config.DbTrim();
         newdto.config_txt.DbTrim();
         newdto.zmenu_prov.DbTrim();
         newdto.ixs_lpc.DbTrim();
      }

      /// <summary>
      /// Metoda provádí ořez stringových hodnot na maximální délku sloupce 
      /// </summary>
      /// <param name="a_values">Hodnoty k ořezu, <see cref="GDbTypeDictionary"/></param>
      public override void TruncateValues(GDbTypeDictionary a_values)
      {
         // Cuts GString values in the dictionary, in place, to their column size. For example, a
         // 20-character param becomes its first 15 characters. Values that are missing, null or of
         // another type are skipped.
         int i;

         for (i = 0; i < Columns.Length; i++)
         {
            if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]))
            {
               if (a_values[_Column[i]] != null)
               {
                  if (a_values[_Column[i]].GetType() == typeof(GString))
                  {
                     if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                     {
                        ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Passes each entry to SetValue. When a_not_null_object is true, entries whose value is a
      /// null reference are skipped rather than cleared.
      /// </summary>
      public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
      {
         foreach (string i in v_hodnoty.Keys)
         {
            if (!(a_not_null_object && v_hodnoty[i] == null))
            {
               SetValue(a_dto, i, v_hodnoty[i], a_truncate);
            }
         }
      }

      /// <summary>
      /// Returns the nine columns in _Column order. When a_not_null_object is true, columns whose
      /// value is a null reference are left out.
      /// </summary>
      public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
      {
         IGDbType tmpValue;
         GDbTypeDictionary ret = new GDbTypeDictionary();

         foreach (string i in Columns)
         {
            tmpValue = GetValue(a_dto, i);
            if (!(a_not_null_object && tmpValue == null))
            {
               ret.Add(i, tmpValue);
            }
         }
         return ret;
      }

      /// <summary>
      /// Names that are not columns are tried first through SetValueExt, and only for the current
      /// DTO. Anything not handled there must be a ginspar column on a GGinsparDto, or an exception
      /// follows.
      /// </summary>
      public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
      {
         bool v_found = false;

         if (a_dto == _dto)
         {
            v_found = SetValueExt(a_val_name, a_value);
         }

         if (!v_found)
         {
            // The type check is exact. A subclass of GGinsparDto is rejected too.
            if (a_dto.GetType() != typeof(GGinsparDto))
            {
               throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                  "GGinspar", typeof(GGinsparDto).ToString()));
            }
            // With a_truncate set, a GString longer than its column is cut in place before
            // assignment. For example, a 300-character config keeps 200 characters.
            if (a_value != null && a_truncate)
            {
               //Kontrola zda nejsou předávané stringové hodnoty delší než je povoleno (zda sedí do tabulky)
               for (int i = 0; i < Columns.Length; i++)
               {
                  //Jedná se o stejný sloupec, je typu GString, objekt je typu GString a je delší než je maximmální délka sloupce.
                  if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && _ColumnSize[i] < ((GString)a_value).Value.Length)
                  {
                     ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                  }
               }
            }
            // Inside the try block every failure, including a bad cast or an unknown name, is
            // rethrown as InvalidCastException with the name in the message.
            GGinsparDto gtmp = (GGinsparDto)a_dto;

            try
            {
               switch (a_val_name)
               {
                  // The numeric columns also accept GInt32, converted through GInt16.Parse, so a
                  // value read as a 32-bit integer can be assigned.
                  case "uroven_cfg":
                     if (a_value is GDbTypeNull)
                     {
                        gtmp.uroven_cfg = GDbType.GetNull<GInt16>();
                     }
                     else if (a_value is GInt32)
                     {
                        gtmp.uroven_cfg = GInt16.Parse((GInt32)a_value);
                     }
                     else
                     {
                        gtmp.uroven_cfg = (GInt16)a_value;
                     }
                     break;
                  case "subj_cfg":
                     if (a_value is GDbTypeNull)
                     {
                        gtmp.subj_cfg = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        gtmp.subj_cfg = (GString)a_value;
                     }
                     break;
                  case "param":
                     if (a_value is GDbTypeNull)
                     {
                        gtmp.param = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        gtmp.param = (GString)a_value;
                     }
                     break;
                  case "config":
                     if (a_value is GDbTypeNull)
                     {
                        gtmp.config = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        gtmp.config = (GString)a_value;
                     }
                     break;
                  case "config_txt":
                     if (a_value is GDbTypeNull)
                     {
                        gtmp.config_txt = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        gtmp.config_txt = (GString)a_value;
                     }
                     break;
                  case "aktivita":
                     if (a_value is GDbTypeNull)
                     {
                        gtmp.aktivita = GDbType.GetNull<GInt16>();
                     }
                     else if (a_value is GInt32)
                     {
                        gtmp.aktivita = GInt16.Parse((GInt32)a_value);
                     }
                     else
                     {
                        gtmp.aktivita = (GInt16)a_value;
                     }
                     break;
                  // A GDate is widened to a GDateTime through DateTime. Any other type must
                  // already be a GDateTime, or the cast fails.
                  case "dat_zmena":
                     if (a_value is GDbTypeNull)
                     {
                        gtmp.dat_zmena = GDbType.GetNull<GDateTime>();
                     }
                     else if (a_value is GDate)
                     {
                        gtmp.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                     }
                     else
                     {
                        gtmp.dat_zmena = (GDateTime)a_value;
                     }
                     break;
                  case "zmenu_prov":
                     if (a_value is GDbTypeNull)
                     {
                        gtmp.zmenu_prov = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        gtmp.zmenu_prov = (GString)a_value;
                     }
                     break;
                  case "ixs_lpc":
                     if (a_value is GDbTypeNull)
                     {
                        gtmp.ixs_lpc = GDbType.GetNull<GString>();
                     }
                     else
                     {
                        gtmp.ixs_lpc = (GString)a_value;
                     }
                     break;
                  default:
                     // An unknown name is raised here, but the catch below turns it into an
                     // InvalidCastException that keeps it as the inner exception.
                     throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                        a_val_name, "GGinsparDto"));
               }
            }
            catch (Exception e)
            {
               throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                  a_val_name, "GGinsparDto"), e);
            }
         }
      }

      /// <summary>
      /// Reads one column of a GGinsparDto by name, with an exact type check as in SetValue. The
      /// names handled only by SetValueExt are not served here and throw InvalidOperationException.
      /// </summary>
      public override IGDbType GetValue(IGDto a_dto, string a_val_name)
      {
         if (a_dto.GetType() != typeof(GGinsparDto))
         {
            throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
               "GGinspar", typeof(GGinsparDto).ToString()));
         }
         GGinsparDto gtmp = (GGinsparDto)a_dto;
         IGDbType tmpValue = null;

         switch (a_val_name)
         {
            case "uroven_cfg":
               tmpValue = gtmp.uroven_cfg;
               break;
            case "subj_cfg":
               tmpValue = gtmp.subj_cfg;
               break;
            case "param":
               tmpValue = gtmp.param;
               break;
            case "config":
               tmpValue = gtmp.config;
               break;
            case "config_txt":
               tmpValue = gtmp.config_txt;
               break;
            case "aktivita":
               tmpValue = gtmp.aktivita;
               break;
            case "dat_zmena":
               tmpValue = gtmp.dat_zmena;
               break;
            case "zmenu_prov":
               tmpValue = gtmp.zmenu_prov;
               break;
            case "ixs_lpc":
               tmpValue = gtmp.ixs_lpc;
               break;
            default:
               throw new InvalidOperationException("Neošetřená hodnota: "+ a_val_name );
         }
         return tmpValue;
      }
      #endregion
   }
}
