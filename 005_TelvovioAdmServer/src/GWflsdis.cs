/*
 * Manages one disk record of the wflsdis table, keyed by server_name and disk_name, by wrapping a
 * GWflsdisDto and adding eleven computed or mirror values that are not columns of that table.
 * DbLoad runs the base load and then fills those extras from wflsulo, wflsser, wflssez and
 * wflsdiz. DbSave trims strings, resolves the save mode, applies defaults, computed values and
 * checks in that order, and writes the row. It then calls DbSave_ginhobj and writes the mirror row
 * to wflsdiz when is_mirror is 1. Separate public calls read and write the disk's storage
 * parameters in wflsdip and the mirror's parameters in wflsdap, each merged against the allowed
 * list in wflcpul. Access by column name goes first through the extra values and then through
 * parallel metadata arrays ordered like the Column enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Telvovio.Adm.Interface;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
using Telvovio.AdmIsl.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Kontroler DTO abstraktní úrovně pro objekt WFLSDIS
    /// WFLSDIS, Disky servru,
    /// Nadrazena_tabulka: WFLSSER
    /// </summary>
    public class GWflsdis : GAdmAppLogicDtoGen<GWflsdisDto>, IGDtoControler 
    {

        #region Vlastnosti

        /// <summary>
        /// Použitý prostor na disku
        /// </summary>
        public GDecimal vel_used
        {
            // vel_used is the sum of active file sizes from GetUsedVelikost, set by DbLoad. The
            // setter does not write _vel_used itself; it passes the value to SetValue by name, and
            // SetValueExt is the method here that stores it in the field.
            get { return _vel_used; }
            set { SetValue("vel_used", value); }
        }

        /// <summary>
        /// Počet volných cest na disku
        /// </summary>
        public GInt32 path_free
        {
            // DbLoad derives path_free as files_max minus path_used. For example, files_max 20000
            // and path_used 350 give 19650.
            get { return _path_free; }
            set { SetValue("path_free", value); }
        }

        /// <summary>
        /// Počet použitých cest na disku
        /// </summary>
        public GInt32 path_used
        {
            // DbLoad takes path_used from the path_name_max_int column, or 0 when that column is
            // empty, so path_free then equals files_max.
            get { return _path_used; }
            set { SetValue("path_used", value); }
        }

        /// <summary>
        /// Počet ukládaných souborů
        /// </summary>
        public GInt32 pocet_ulozenych
        {
            // This is the count of all wflsulo rows for this server and disk, with no aktivita
            // filter, while vel_used sums only rows with aktivita 100.
            get { return _pocet_ulozenych; }
            set { SetValue("pocet_ulozenych", value); }
        }

        /// <summary>
        /// Aktivní typ uložiště
        /// </summary>
        public GInt16 typ_srv
        {
            // typ_srv is read from wflsser for this disk's server. GetParametryDisku throws while
            // it is empty, so DbLoad or SetValueExt must have filled it first.
            get { return _typ_srv; }
            set { SetValue("typ_srv", value); }
        }

        /// <summary>
        /// Je disk se záložním ukládáním
        /// </summary>
        public GInt16 is_mirror
        {
            // is_mirror gates DbSaveMirror, LoadTypSrvMirror and SetParametryAltDisku, and each of
            // them acts only when the value equals 1. DbLoad sets it to 1 and lowers it to 0 when
            // no wflsdiz row exists.
            get { return _is_mirror; }
            set { SetValue("is_mirror", value); }
        }

        /// <summary>
        /// Typ zipu alter disku
        /// </summary>
        public GInt16 mirror_typ_zip
        {
            // The four mirror_* values below are copied from the wflsdiz row by DbLoad.
            // DbSaveMirror writes them back into a wflsdiz row with the same keys.
            get { return _mirror_typ_zip; }
            set { SetValue("mirror_typ_zip", value); }
        }

        /// <summary>
        /// Aktivita alter disku
        /// </summary>
        public GInt16 mirror_aktivita
        {
            // When no mirror row exists, DbLoad sets this to 100 rather than leaving it Null.
            get { return _mirror_aktivita; }
            set { SetValue("mirror_aktivita", value); }
        }

        /// <summary>
        /// Poznámka alt disku
        /// </summary>
        public GString mirror_poznamka
        {
            // When no mirror row exists, DbLoad sets this to an empty string.
            get { return _mirror_poznamka; }
            set { SetValue("mirror_poznamka", value); }
        }

        /// <summary>
        /// Fyzické jméno alt disku
        /// </summary>
        public GString mirror_disk_name_fyz
        {
            // This goes into the disk_name_fyz column of the wflsdiz row when DbSaveMirror runs.
            get { return _mirror_disk_name_fyz; }
            set { SetValue("mirror_disk_name_fyz", value); }
        }

        /// <summary>
        /// Typ alt uložiště
        /// </summary>
        public GInt16 mirror_typ_srv
        {
            // mirror_typ_srv is read from wflssez. While it is empty, GetParametryAltDisku returns
            // an empty list instead of querying.
            get { return _mirror_typ_srv; }
            set { SetValue("mirror_typ_srv", value); }
        }
        #endregion

        #region Datové členy

        /// <summary>
        /// The extra values start as Null and stay so until DbLoad or SetValueExt sets them. They
        /// are not in _Column, so GetValues and the GetValue switch never include them; only
        /// GetValueExt and GetValuesExt expose them.
        /// </summary>
        private GDecimal _vel_used = GDecimal.Null;
        private GInt32 _path_free = GInt32.Null;
        private GInt32 _path_used = GInt32.Null;
        private GInt32 _pocet_ulozenych = GInt32.Null;
        private GInt16 _typ_srv = GInt16.Null;
        private GInt16 _is_mirror = GInt16.Null;
        private GInt16 _mirror_typ_zip = GInt16.Null;
        private GInt16 _mirror_aktivita = GInt16.Null;
        private GString _mirror_poznamka = GString.Null;
        private GString _mirror_disk_name_fyz = GString.Null;
        private GInt16 _mirror_typ_srv = GInt16.Null;
        #endregion

        /// <summary>
        /// Konstruktor pro objekt GWflsdis
        /// </summary>
        public GWflsdis():base()
        {
            // All three constructors end in GWflsdisInit, so the object type and validation rules
            // are registered whichever base constructor ran.
            GWflsdisInit();
        }

        /// <summary>
        /// Konstruktor pro objekt GWflsdis
        /// </summary>
        /// <param name="database">datová společná vrstva</param>
        public GWflsdis(GDatabase database) : base(database)
        {
            GWflsdisInit();
        }

        /// <summary>
        /// Konstruktor pro objekt GWflsdis
        /// </summary>
        /// <param name="serverContext">info od aplikace</param>
        /// <param name="database">datová společná vrstva</param>
        public GWflsdis(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            // database is optional here, and a null value is handed to the base constructor
            // unchanged.
            GWflsdisInit();
        }

        /// <summary>
        /// Registers the rules that CheckValue later evaluates through ValidationRules.Validate
        /// against the DTO's column dictionary. Each constructor calls this once, on a freshly
        /// built object.
        /// </summary>
        void GWflsdisInit()
        {
            // typ_obj must be assigned before the first rule, because the server_name access rule
            // takes it as its argument. GetSxsBase also reads typ_obj.IsIxsType.
            typ_obj = GGincobjEnumShort.Wflsdis;
            ValidationRules.Add(nameof(server_name), ValidatorActionAccess, typ_obj); 
            // aktivita must belong to GGincaktEnumShort, the same enum from which SetDefaultValue
            // takes the aktivita default.
            ValidationRules.Add(nameof(aktivita), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort)); 
            ValidationRules.Add(nameof(dat_od), ValidatorNotNull); 
            ValidationRules.Add(nameof(dat_do), ValidatorNotNull); 
            // dat_od and dat_do are checked as a pair through ValidatorLowerHigher. On insert,
            // SetDefaultValue fills an empty pair with server time and server time plus 100 years.
            ValidationRules.Add(nameof(dat_od), nameof(dat_do), ValidatorLowerHigher);
            ValidationRules.Add(nameof(typ_media), ValidatorNotNull); 
            ValidationRules.Add(nameof(aktivita), ValidatorNotNull); 
            ValidationRules.Add(nameof(vel_max), ValidatorNotNull); 
            ValidationRules.Add(nameof(vel_free), ValidatorNotNull); 
            ValidationRules.Add(nameof(vel_min), ValidatorNotNull); 
            ValidationRules.Add(nameof(files_max), ValidatorNotNull); 
            ValidationRules.Add(nameof(dir_vel_max), ValidatorNotNull); 
            ValidationRules.Add(nameof(dir_vel_min), ValidatorNotNull); 
            ValidationRules.Add(nameof(priz_ro), ValidatorNotNull); 
            ValidationRules.Add(nameof(priorita), ValidatorNotNull); 
            ValidationRules.Add(nameof(s_trans), ValidatorNotNull); 
            // dat_zmena, zmenu_prov and ixs_lpc are required here. A client need not send them,
            // because SetComputeValue overwrites all three before CheckValue runs.
            ValidationRules.Add(nameof(dat_zmena), ValidatorNotNull); 
            ValidationRules.Add(nameof(zmenu_prov), ValidatorNotNull); 
            ValidationRules.Add(nameof(typ_zip), ValidatorNotNull); 
            ValidationRules.Add(nameof(disk_name_fyz), ValidatorNotNull); 
            ValidationRules.Add(nameof(ixs_lpc), ValidatorNotNull); 
            ValidationRules.Add(nameof(ixs_ulz), ValidatorNotNull); 
            ValidationRules.Add(nameof(dat_od), ValidatorNotNull); 
            ValidationRules.Add(nameof(dat_do), ValidatorNotNull); 
            // Each rule from here on pairs a column with a table name and a column name for
            // ValidatorIsInDb, for example ixs_ulz with wflsulz. server_name is paired with
            // wflsser, the table that LoadTypSrv queries.
            ValidationRules.Add(nameof(ixs_ulz), ValidatorIsInDb, "wflsulz", nameof(ixs_ulz)); 
            ValidationRules.Add(nameof(priz_ro), ValidatorIsInDb, "wflcpro", nameof(priz_ro)); 
            ValidationRules.Add(nameof(s_trans), ValidatorIsInDb, "wflcstr", nameof(s_trans)); 
            ValidationRules.Add(nameof(server_name), ValidatorIsInDb, "wflsser", nameof(server_name)); 
            ValidationRules.Add(nameof(typ_media), ValidatorIsInDb, "wflctme", nameof(typ_media)); 
            ValidationRules.Add(nameof(typ_zip), ValidatorIsInDb, "wflczip", nameof(typ_zip)); 
        }

        #region Implementace IGDtoControler

        /// <summary>
        /// Načtení dat do DTO objektu
        /// </summary>
        public override void DbLoad()
        {
            // base.DbLoad fills the DTO first. The server_name, disk_name, files_max and
            // path_name_max_int values read below all come from that loaded row.
            base.DbLoad();
            // is_mirror is forced to 1 before LoadTypSrvMirror so that the wflssez lookup runs. It
            // drops to 0 below only when no wflsdiz row exists, and mirror_typ_srv then keeps
            // whatever wflssez returned.
            _is_mirror = 1;
            // These assignments write the backing fields directly and skip SetValue, so no type
            // check or truncation applies to them.
            _vel_used = GetUsedVelikost();
            // For example, a stored path_name_max_int of 350 gives path_used 350, and an empty one
            // gives 0.
            _path_used = !path_name_max_int.IsNullOrEmptyOrWhiteSpaceValue() ? path_name_max_int : 0;
            // This reads the path_used property, which returns the _path_used value stored on the
            // previous line, so the two lines must stay in this order.
            _path_free = files_max - path_used;
            _pocet_ulozenych = GetPocetWflsulo();
            _typ_srv = LoadTypSrv();
            _mirror_typ_srv = LoadTypSrvMirror();
            // LoadMirror throws when both keys are blank, so DbLoad fails as a whole for a row
            // without keys.
            GWflsdizDto alt_disk = LoadMirror();
            if (alt_disk != null)
            {
                // A mirror row exists: its four values are copied through the property setters,
                // unlike the direct field writes above.
                mirror_typ_zip = alt_disk.typ_zip;
                mirror_poznamka = alt_disk.poznamka;
                mirror_aktivita = alt_disk.aktivita;
                mirror_disk_name_fyz = alt_disk.disk_name_fyz;
            }
            else
            {
                // With no wflsdiz row, the mirror values get fixed placeholders (0, empty strings,
                // 100) instead of staying Null. is_mirror 0 keeps a later DbSaveMirror from
                // creating a wflsdiz row unless a caller sets it back to 1.
                is_mirror = 0;
                mirror_typ_zip = 0;
                mirror_poznamka = "";
                mirror_aktivita = 100;
                mirror_disk_name_fyz = "";
            }    
        }

        /// <summary>
        /// Uložení DTO objektu
        /// </summary>
        /// <param name="a_rezim">aktuální pracovní režim</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Rezim is stored on the object because SetDefaultValue, SetComputeValue and
            // CheckValue branch on Rezim rather than on their a_insert argument.
            Rezim = a_rezim;

            // Trimming comes first, so DbTestExists and every later step see the trimmed
            // server_name and disk_name.
            TrimValues();
            //přesné urcení nového režimu, protože z klienta může přijít Update ale v DB je požadavek,aby byl objekt nový
            if (Rezim == GRezimObjEnum.save)
            {
                // A client may send save for a record that is new to the database. The existence
                // test turns save into insert or update, and every later step works with that
                // resolved mode.
                if (!DbTestExists())
                    Rezim = GRezimObjEnum.insert;
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            bool _insert = false;
            // Only insert takes this branch. Any other mode after the resolution, including update
            // sent directly, goes to the update branch below.
            if (Rezim == GRezimObjEnum.insert)
            {
                _insert = true;
                // The order matters: CheckValue relies on the defaults and on vel_max, dat_zmena,
                // zmenu_prov and ixs_lpc computed in the two calls before it.
                SetDefaultValue();
                SetComputeValue(_insert);
                CheckValue(_insert);

                DbInsert();
            }
            else
            {
                // Updating a row that does not exist throws GAppDataException carrying the
                // object's Sxs and the key column names joined by commas, here
                // "server_name,disk_name".
                if (!DbTestExists())
                    throw new GAppDataException(21300617, 21300029, GetSxs(), string.Join(",", PkColumns)); 
                // DbLoadOrig must come before SetDefaultValue, because on update an empty dat_od
                // or dat_do is copied from wflsdis_orig.
                DbLoadOrig();
                SetDefaultValue();
                SetComputeValue(_insert);
                CheckValue(_insert);

                DbUpdate();
            }
            // The row is written first, then DbSave_ginhobj, then the mirror. DbSaveMirror
            // therefore copies servername32 after CheckValue may have cleared it.
            DbSave_ginhobj(_insert);
            DbSaveMirror();        
        }

        /// <summary>
        /// Vrátí dictionary GDbTypeDictionary ze všech proměnných DTO objektu. 
        /// </summary>
        /// <param name="values">již existující dictionary doplněná o nové hodnoty</param>
        /// <returns>dictionary GDbTypeDictionary</returns>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values) 
        {
            // Copies all eleven extra values into the dictionary passed in and returns that same
            // instance. A new extra value needs a line here and a branch in GetValueExt and
            // SetValueExt.
            IGDbType val;
            GetValueExt("vel_used", out val);
            values.Set("vel_used", val);
            GetValueExt("path_free", out val);
            values.Set("path_free", val);
            GetValueExt("path_used", out val);
            values.Set("path_used", val);
            GetValueExt("pocet_ulozenych", out val);
            values.Set("pocet_ulozenych", val);
            GetValueExt("typ_srv", out val);
            values.Set("typ_srv", val);
            GetValueExt("is_mirror", out val);
            values.Set("is_mirror", val);
            GetValueExt("mirror_typ_zip", out val);
            values.Set("mirror_typ_zip", val);
            GetValueExt("mirror_aktivita", out val);
            values.Set("mirror_aktivita", val);
            GetValueExt("mirror_poznamka", out val);
            values.Set("mirror_poznamka", val);
            GetValueExt("mirror_disk_name_fyz", out val);
            values.Set("mirror_disk_name_fyz", val);
            GetValueExt("mirror_typ_srv", out val);
            values.Set("mirror_typ_srv", val);
            return values;
        }

        /// <summary>
        /// Vrátí IGDbType hodnotu.
        /// </summary>
        /// <param name="a_var_name">název sloupce (case insensitive)</param>
        /// <param name="a_value">DbType proměnná</param>
        /// <returns>jestli se je sloupec s daným názvem v DTO objektu</returns>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value) 
        {
            // Names are compared with ==, so they must match exactly, including case. An unknown
            // name yields false and null, so the caller can fall back to the DTO columns.
            if (a_var_name == "vel_used") {a_value = vel_used; return true;}
            if (a_var_name == "path_free") {a_value = path_free; return true;}
            if (a_var_name == "path_used") {a_value = path_used; return true;}
            if (a_var_name == "pocet_ulozenych") {a_value = pocet_ulozenych; return true;}
            if (a_var_name == "typ_srv") {a_value = typ_srv; return true;}
            if (a_var_name == "is_mirror") {a_value = is_mirror; return true;}
            if (a_var_name == "mirror_typ_zip") {a_value = mirror_typ_zip; return true;}
            if (a_var_name == "mirror_aktivita") {a_value = mirror_aktivita; return true;}
            if (a_var_name == "mirror_poznamka") {a_value = mirror_poznamka; return true;}
            if (a_var_name == "mirror_disk_name_fyz") {a_value = mirror_disk_name_fyz; return true;}
            if (a_var_name == "mirror_typ_srv") {a_value = mirror_typ_srv; return true;}
            a_value = null;
            return false;
        }

        /// <summary>
        /// Nastaví IGDbType hodnotu
        /// </summary>
        /// <param name="a_var_name">Název proměnné, kde má být uložena nová hodnota (case insensitive)</param>
        /// <param name="a_value">nová hodnota proměnné</param>
        /// <returns>jestli se je sloupec s daným názvem v DTO objektu</returns>
        public override bool SetValueExt(string a_var_name, IGDbType a_value) 
        {
            // b stays false for names that are not extras. In each branch, GDbTypeNull clears the
            // field, a value of the exact expected G-type is stored, and any other type throws
            // GNotImplementedException naming that type. The branches are separate ifs, but since
            // the names differ, at most one of them matches.
            bool b = false;
            if(a_var_name == "vel_used")
            {
                if(a_value is GDbTypeNull) 
                {
                    _vel_used = GDecimal.Null;
                } 
                else 
                {
                    if (a_value is GDecimal)
                    {
                        _vel_used = (GDecimal)a_value;
                    }
                    else
                    {
                        // For example, passing a GInt32 for vel_used ends here instead of being
                        // converted.
                        throw new GNotImplementedException(33000707, 21300152, a_value.GetType().ToString());
                    } 
                }
                b = true;
            }
            if(a_var_name == "path_free")
            {
                if(a_value is GDbTypeNull) 
                {
                    _path_free = GInt32.Null;
                } 
                else 
                {
                    if (a_value is GInt32)
                    {
                        _path_free = (GInt32)a_value;
                    }
                    else
                    {
                        throw new GNotImplementedException(33000708, 21300152, a_value.GetType().ToString());
                    } 
                }
                b = true;
            }
            if(a_var_name == "path_used")
            {
                if(a_value is GDbTypeNull) 
                {
                    _path_used = GInt32.Null;
                } 
                else 
                {
                    if (a_value is GInt32)
                    {
                        _path_used = (GInt32)a_value;
                    }
                    else
                    {
                        throw new GNotImplementedException(33000709, 21300152, a_value.GetType().ToString());
                    } 
                }
                b = true;
            }
            if(a_var_name == "pocet_ulozenych")
            {
                if(a_value is GDbTypeNull) 
                {
                    _pocet_ulozenych = GInt32.Null;
                } 
                else 
                {
                    if (a_value is GInt32)
                    {
                        _pocet_ulozenych = (GInt32)a_value;
                    }
                    else
                    {
                        throw new GNotImplementedException(33000725, 21300152, a_value.GetType().ToString());
                    } 
                }
                b = true;
            }
            if(a_var_name == "typ_srv")
            {
                if(a_value is GDbTypeNull) 
                {
                    _typ_srv = GInt16.Null;
                } 
                else 
                {
                    // The GInt16 extras follow the same rule: only a GInt16 or GDbTypeNull is
                    // accepted, and nothing is converted.
                    if (a_value is GInt16) 
                    {
                        GInt16 pval =(GInt16)a_value;
                        _typ_srv = pval;
                    }
                    else
                    {
                        throw new GNotImplementedException(33000743, 21300152, a_value.GetType().ToString());
                    } 
                }
                b = true;
            }
            if(a_var_name == "is_mirror")
            {
                if(a_value is GDbTypeNull) 
                {
                    _is_mirror = GInt16.Null;
                } 
                else 
                {
                    if (a_value is GInt16) 
                    {
                        GInt16 pval =(GInt16)a_value;
                        _is_mirror = pval;
                    }
                    else
                    {
                        throw new GNotImplementedException(33000736, 21300152, a_value.GetType().ToString());
                    } 
                }
                b = true;
            }
            if(a_var_name == "mirror_typ_zip")
            {
                if(a_value is GDbTypeNull) 
                {
                    _mirror_typ_zip = GInt16.Null;
                } 
                else 
                {
                    if (a_value is GInt16) 
                    {
                        GInt16 pval =(GInt16)a_value;
                        _mirror_typ_zip = pval;
                    }
                    else
                    {
                        throw new GNotImplementedException(33000737, 21300152, a_value.GetType().ToString());
                    } 
                }
                b = true;
            }
            if(a_var_name == "mirror_aktivita")
            {
                if(a_value is GDbTypeNull) 
                {
                    _mirror_aktivita = GInt16.Null;
                } 
                else 
                {
                    if (a_value is GInt16) 
                    {
                        GInt16 pval =(GInt16)a_value;
                        _mirror_aktivita = pval;
                    }
                    else
                    {
                        throw new GNotImplementedException(33000738, 21300152, a_value.GetType().ToString());
                    } 
                }
                b = true;
            }
            if(a_var_name == "mirror_poznamka")
            {
                if(a_value is GDbTypeNull) 
                {
                    _mirror_poznamka = GString.Null;
                } 
                else 
                {
                    if (a_value is GString) 
                    {
                        GString pval =(GString)a_value;
                        _mirror_poznamka = pval;
                    }
                    else
                    {
                        throw new GNotImplementedException(33000739, 21300152, a_value.GetType().ToString());
                    } 
                }
                b = true;
            }
            if(a_var_name == "mirror_disk_name_fyz")
            {
                if(a_value is GDbTypeNull) 
                {
                    _mirror_disk_name_fyz = GString.Null;
                } 
                else 
                {
                    if (a_value is GString) 
                    {
                        GString pval =(GString)a_value;
                        _mirror_disk_name_fyz = pval;
                    }
                    else
                    {
                        throw new GNotImplementedException(33000740, 21300152, a_value.GetType().ToString());
                    } 
                }
                b = true;
            }
            if(a_var_name == "mirror_typ_srv")
            {
                // mirror_typ_srv differs from the other extras: any value for which
                // IsNullOrEmptyOrWhiteSpaceValue holds clears the field, not only GDbTypeNull.
                if(a_value.IsNullOrEmptyOrWhiteSpaceValue()) 
                {
                    _mirror_typ_srv = GInt16.Null;
                } 
                else 
                {
                    if (a_value is GInt16) 
                    {
                        GInt16 pval =(GInt16)a_value;
                        _mirror_typ_srv = pval;
                    }
                    else
                    {
                        throw new GNotImplementedException(33000744, 21300152, a_value.GetType().ToString());
                    } 
                }
                b = true;
            }
            // true tells SetValue that the name was an extra and that the DTO switch must be
            // skipped.
            return b;
        }

        /// <summary>
        /// Nastavení Default hodnot do sloupců 
        /// </summary>
        public override void SetDefaultValue()
        {
            // GGinscas supplies the server time used for dat_od and dat_do on insert.
            GGinscas centralniAdresar = new GGinscas(); 
            // Defaults fill only columns that have no value. A value the client sent is kept, and
            // CheckValue judges it later.
            if (!typ_media.HasValue())
            {
                typ_media = 0;
            }
            if (!s_trans.HasValue())
            {
                s_trans = 0;
            }
            if (!priz_ro.HasValue())
            {
                priz_ro = 0;
            }
            if (!typ_zip.HasValue())
            {
                typ_zip = 0;
            }
            if (!aktivita.HasValue())
            {
                // aktivita defaults to the Aktivni member of GGincaktEnumShort, cast to GInt16.
                aktivita = (GInt16)GGincaktEnumShort.Aktivni; 
            }
            if (!poznamka.HasValue())
            {
                // poznamka defaults to a single space rather than an empty string.
                poznamka = " ";
            }
            if (!dat_od.HasValue())
            {
                // On insert the start date is the current server time. On update it is the stored
                // value from wflsdis_orig, so clearing the date from the client does not change
                // it.
                dat_od = (Rezim == GRezimObjEnum.insert) ? centralniAdresar.GetServerDateTime(false) : wflsdis_orig.dat_od;                
            }
            if (!dat_do.HasValue())
            {
                // On insert, dat_do is a second server-time reading plus 100 years; a reading T
                // gives T plus 100 years. On update it is the stored value from wflsdis_orig.
                dat_do = (Rezim == GRezimObjEnum.insert) ? new GDateTime(centralniAdresar.GetServerDateTime(false).BaseValue.AddYears(100)) : wflsdis_orig.dat_do;
            }
        }

        /// <summary>
        /// Nastavení hodnot atributů do sloupců
        /// </summary>
        /// <param name="a_insert">o jaký charakter akce se jedná True - Insert, False - Update</param>
        public override void SetComputeValue(bool a_insert)
        {
            // These three columns are overwritten on every save, whatever the client sent: the
            // current time and the session's IxsZmp and IxsLpc.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;      
            
            // On insert vel_max equals vel_free. On update the used size is added, so vel_free
            // 500,000,000 with 120,000,000 used gives vel_max 620,000,000. GetUsedVelikost returns
            // 0 rather than Null, so this sum stays defined for an empty disk.
            if (Rezim == GRezimObjEnum.insert)
            {
                vel_max = vel_free;
            }
            else
            {
                vel_max = vel_free + GetUsedVelikost();
            }
        }

        /// <summary>
        /// Zkontroluje správnost hodnot v atributech
        /// </summary>
        /// <param name="a_insert">o jaký charakter akce se jedná True - Insert, False - Update</param>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs before the registered rules. The rules see
            // wflsdis.ToGDbTypeDictionary, which holds DTO columns only, so the extra values are
            // not validated.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, wflsdis.ToGDbTypeDictionary());
            // Two active disks with the same priorita are not allowed. The query counts other
            // disks, excluding this server and disk pair, that have this priorita and aktivita 100
            // on servers with priorita above 0 and aktivita 100. Any such row throws.
            if (priorita > 0 && aktivita == 100 && Database.DbSelectCount(33000710,
                @"SELECT COUNT(*) FROM vas.wflsdis 
                    WHERE NOT (server_name = :server_name AND disk_name = :disk_name) 
                    AND priorita = :priorita 
                    AND aktivita = :aktivita
                    AND server_name IN (SELECT server_name FROM vas.wflsser 
                        WHERE priorita > :priorita1 
                        AND aktivita = :aktivita1)",
                new {server_name, disk_name, priorita, aktivita = 100, priorita1 = 0, aktivita1 = 100}) > 0)
            {                
                throw new GNonFatalException(33000711, 33000192);
            }
            // Two active disks may not share a physical name. The same set of other disks is
            // checked for this disk_name_fyz. The guard needs this disk's priorita above 0,
            // although the query itself does not filter on priorita.
            if (priorita > 0 && aktivita == 100 && Database.DbSelectCount(33000712,
                @"SELECT COUNT(*) FROM vas.wflsdis 
                    WHERE NOT (server_name = :server_name AND disk_name = :disk_name) 
                    AND disk_name_fyz = :disk_name_fyz
                    AND aktivita = :aktivita
                    AND server_name IN (SELECT server_name FROM vas.wflsser 
                        WHERE priorita > :priorita1 
                        AND aktivita = :aktivita1)",
                new {server_name, disk_name, disk_name_fyz, aktivita = 100, priorita1 = 0, aktivita1 = 100 }) > 0)
            { 
                throw new GNonFatalException(33000713, 33000193);
            }
            // On update of a disk with aktivita 100, the record must name the database this server
            // is configured for: type code, database name and, outside cluster mode, server name.
            if (Rezim == GRezimObjEnum.update && aktivita == 100)
            {
                string typDB = "";
                // The active database type maps to a three-letter code. A type not listed leaves
                // typDB empty, and the final comparison then passes only when typ_db trims to an
                // empty string.
                switch(Database.Setup.ActiveDatabase) {
                    case GDBCommon.DatabaseType.MSSQL:
                        typDB = "MSS";
                        break;
                    case GDBCommon.DatabaseType.Informix:
                        typDB = "INF";
                        break;
                    case GDBCommon.DatabaseType.Oracle:
                        typDB = "ORA";
                        break;
                }
                // priz_cluster is read from the ginscfd row where jeden is 0.
                GInt16 priz_cluster = Database.DbSelectGInt16(33000742, @"SELECT priz_cluster FROM vas.ginscfd WHERE jeden = :jeden", new {jeden = 0});
                bool serverValid = false;                
                // Both branches clear servername32 and accept the server when priz_cluster is 1,
                // whatever typDB is. The cleared value is stored with the row and copied into the
                // mirror row by DbSaveMirror.
                if (typDB == "ORA" && priz_cluster == 1)
                {
                    servername32 = GString.Null;
                    serverValid = true;
                }
                else
                {
                    if (priz_cluster == 1)
                    {
                        servername32 = GString.Null;
                        serverValid = true;
                    }
                    else
                    {
                        // Outside cluster mode, servername32 must equal the configured
                        // DatabaseServerName, ignoring case and surrounding spaces.
                        serverValid = servername32.Trim().Lower() == ServerContext.GetConfiguration().DatabaseServerName.Trim().Lower();                        
                    }
                }
                // The check throws when db_name differs from the configured DatabaseName (compared
                // the same way), when the server was not accepted, or when trimmed typ_db differs
                // from typDB. The typ_db comparison keeps case, so "ORA " passes against "ORA" but
                // "ora" does not.
                if (!(db_name.Trim().Lower() == ServerContext.GetConfiguration().DatabaseName.Trim().Lower() &&
                    serverValid) ||
                    !(typ_db.Trim() == typDB))
                {
                    throw new GNonFatalException(33000714, 33000194);
                }
            }
            // The range checks apply when priorita is non-zero, negative values included, and
            // aktivita is 100. The duplicate checks above need priorita above 0.
            if (priorita != 0 && aktivita == 100)
            {
                // The limits are: vel_free at least 100,000,000; vel_min from 1,000 to
                // 100,000,000; files_max from 100 to 20,000; dir_vel_max from 100,000,000 to
                // 10,000,000,000; dir_vel_min at least 1,000, at most a tenth of dir_vel_max and
                // at most 1,000,000,000.
                if (vel_free < 100000000)
                {
                    throw new GNonFatalException(33000715, 33000195);
                }
                if (vel_min < 1000)
                {
                    throw new GNonFatalException(33000716, 33000196);
                }
                if (vel_min > 100000000)
                {
                    throw new GNonFatalException(33000717, 33000197);
                }
                if (files_max > 20000)
                {
                    throw new GNonFatalException(33000718, 33000198);
                }
                if (files_max < 100)
                {
                    throw new GNonFatalException(33000719, 33000199);
                }
                if (dir_vel_max < 100000000)
                {
                    throw new GNonFatalException(33000720, 33000200);
                }
                if (dir_vel_max > 10000000000)
                {
                    throw new GNonFatalException(33000721, 33000201);
                }
                if (dir_vel_min < 1000)
                {
                    throw new GNonFatalException(33000722, 33000202);
                }
                // For example, dir_vel_max 2,000,000,000 allows dir_vel_min up to 200,000,000. At
                // the upper dir_vel_max limit of 10,000,000,000, a tenth is exactly the
                // 1,000,000,000 cap checked next.
                if (dir_vel_min > (dir_vel_max / 10))
                {
                    throw new GNonFatalException(33000723, 33000203);
                }
                if (dir_vel_min > 1000000000)
                {
                    throw new GNonFatalException(33000724, 33000204);
                }
            }
        }

        /// <summary>
        /// Vrátí počet souborů v uložišti
        /// </summary>
        /// <returns>Počet souborů v uložišti</returns>
        GInt32 GetPocetWflsulo()
        {
            // The result stays Null only when both keys are blank. The query runs as soon as
            // either key has a value.
            GInt32 wflsulo_count = GInt32.Null;
            if (!server_name.IsNullOrEmptyOrWhiteSpaceValue() || !disk_name.IsNullOrEmptyOrWhiteSpaceValue())
            {
                // The count is cast to GInt32 to fit the pocet_ulozenych field, the same type as
                // the files_max column.
                wflsulo_count = (GInt32)Database.DbSelectCount(33000726, "SELECT COUNT(*) FROM vas.wflsulo WHERE server_name = :server_name AND disk_name = :disk_name", new { server_name, disk_name });
            }
            return wflsulo_count;
        }

        /// <summary>
        /// Vrátí použité místo diku
        /// </summary>
        /// <returns>použité místo diku</returns>
        GDecimal GetUsedVelikost()
        {
            // Only wflsulo rows with aktivita 100 count toward the used size. pocet_ulozenych
            // counts all rows.
            GDecimal velikost_souborů = GDecimal.Null;
            if (!server_name.IsNullOrEmptyOrWhiteSpaceValue() || !disk_name.IsNullOrEmptyOrWhiteSpaceValue())
            {
                velikost_souborů = Database.DbSelectGDecimal(33000727, "SELECT SUM(velikost) FROM vas.wflsulo WHERE server_name = :server_name AND disk_name = :disk_name AND aktivita = :aktivita ", new { server_name, disk_name, aktivita = 100 });
            }
            // SUM over no matching rows gives SQL NULL. That case and blank keys both end as 0,
            // which SetComputeValue adds to vel_free.
            if (!velikost_souborů.IsNullOrEmptyOrWhiteSpaceValue())
            {
                return velikost_souborů;
            }
            return 0;
        }

        /// <summary>
        /// Uloží záznam do objektu GINHOBJ
        /// </summary>
        /// <param name="a_insert">Je to insert?</param>
        public override void DbSave_ginhobj(bool a_insert)
        {
            // The disk name and aktivita come from the current DTO, or from wflsdis_orig when the
            // current reference is null. They go to the base overload as a string and a short,
            // with an empty string as the last argument.
            GGinhobj ginhobj = new GGinhobj();
            GString disk_name_final = wflsdis.disk_name ?? wflsdis_orig.disk_name;
            GInt16 aktivita_final = wflsdis.aktivita ?? wflsdis_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)aktivita_final, (string)disk_name_final, "");
        }

        /// <summary>
        /// Vrátí alt disk
        /// </summary>
        /// <returns>alt disk</returns>
        GWflsdizDto LoadMirror()
        {
            // Throws only when both keys are blank. With one key set, the query below still runs.
            if (server_name.IsNullOrEmptyOrWhiteSpaceValue() && disk_name.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GNonFatalException(33000735, 33000210);
            }
            // The columns are named through nameof on this class, since wflsdiz uses the same
            // column names as wflsdis for these six values.
            var wflsdiz = FillDto<GWflsdizDto>(new GSelectBuilder()
                .Add(nameof(server_name))
                .Add(nameof(disk_name))
                .Add(nameof(poznamka))
                .Add(nameof(aktivita))
                .Add(nameof(typ_zip))
                .Add(nameof(disk_name_fyz))
                .From("vas.wflsdiz")
                .Where(new GWhereBuilder()
                {
                    { nameof(server_name), OperatorEnum.Equals, server_name },
                    { nameof(disk_name), OperatorEnum.Equals, disk_name }
                }));
            // Only the first matching row is used. null tells DbLoad that the disk has no mirror.
            if (wflsdiz.Count > 0)
            {
                return wflsdiz[0];
            }
            return null;
        }

        /// <summary>
        /// Uloží alt disk
        /// </summary>
        void DbSaveMirror()
        {
            // Nothing is written unless is_mirror is 1, so a disk loaded without a mirror row
            // saves no mirror.
            if (is_mirror == 1)
            {
                // The mirror row shares the disk's keys and its typ_db, db_name and servername32.
                // The other columns come from the mirror_* values, not from the disk's own
                // poznamka, aktivita, typ_zip and disk_name_fyz.
                GWflsdizDto wflsdiz = new GWflsdizDto()
                {
                    server_name = this.server_name,
                    disk_name = this.disk_name,
                    poznamka = mirror_poznamka ,
                    aktivita = mirror_aktivita ,
                    typ_zip = mirror_typ_zip ,
                    disk_name_fyz = mirror_disk_name_fyz ,
                    typ_db = this.typ_db ,
                    db_name = this.db_name ,
                    servername32 = this.servername32 ,
                };
                GWflsdiz obj = new GWflsdiz();
                obj.SetValues(wflsdiz.ToGDbTypeDictionary());
                // GRezimObjEnum.save is passed, the same mode that this class's DbSave resolves
                // into insert or update by existence.
                obj.DbSave(GRezimObjEnum.save);
            }
        }

        /// <summary>
        /// Vrací typ uložiště ze  souboru vas.wflsser
        /// </summary>
        /// <returns>Typ uložiště</returns>
        public GInt16 LoadTypSrv()
        {
            // A blank server yields Null. Otherwise the typ_srv from the wflsser row of this
            // server is returned.
            if (server_name.IsNullOrEmptyOrWhiteSpaceValue())
            {
                return GInt16.Null;
            }
            return Database.DbSelectGInt16(33000746, "SELECT typ_srv FROM vas.wflsser WHERE server_name = :server_name",new {server_name});
        }

        /// <summary>
        /// Vrací typ uložiště ze  souboru vas.wflssez
        /// </summary>
        /// <returns>Typ uložiště</returns>
        public GInt16 LoadTypSrvMirror()
        {
            // The lookup runs only while is_mirror is 1, which DbLoad ensures at the moment it
            // calls this.
            if (is_mirror == 1)
            {
            
                if (server_name.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    return GInt16.Null;
                }
                // The storage type for the mirror comes from wflssez, keyed only by server_name.
                return Database.DbSelectGInt16(33000745, "SELECT typ_srv FROM vas.wflssez WHERE server_name = :server_name",new {server_name});
            }
            return  GInt16.Null;
        }

        /// <summary>
        /// Načítá parametry diku
        /// </summary>
        /// <returns>parametry diku</returns>
        public List<GParametrUloziste> GetParametryDisku()
        {
            // Precondition: typ_srv must be set, normally by DbLoad, or this throws
            // GNonFatalException.
            if(typ_srv.IsNullOrEmptyValue())
            {
                throw new GNonFatalException(33000748, 33000217);
            }
            // The allowed parameters for this storage type come from wflcpul, each with its label
            // text and typ_prm.
            GSelectBuilder select = new GSelectBuilder()
                .Add(nameof(GWflcpulDto.parametr))
                .Add(nameof(GWflcpulDto.typ_srv))
                .Add(nameof(GWflcpulDto.param_txt))
                .Add(nameof(GWflcpulDto.typ_prm))
                .From("vas.wflcpul wflcpul")
                .Where(new GWhereBuilder()
                {
                    { nameof(GWflcpulDto.typ_srv), OperatorEnum.Equals, typ_srv }
                });
            List<GWflcpulDto> allowParameters = FillDto<GWflcpulDto>(select).ToList();   
            List <GWflsdipDto> usedParameters = new List<GWflsdipDto>();
            // Stored values are read only when both keys are set, and only rows with aktivita 100
            // count. For a new disk every parameter comes back empty with from_db 0.
            if (!server_name.IsNullOrEmptyOrWhiteSpaceValue() && !disk_name.IsNullOrEmptyOrWhiteSpaceValue())
            {
                select = new GSelectBuilder()
                    .Add(nameof(GWflsdipDto.server_name))
                    .Add(nameof(GWflsdipDto.disk_name))
                    .Add(nameof(GWflsdipDto.parametr))
                    .Add(nameof(GWflsdipDto.hodnota))
                    .From("vas.wflsdip wflsdip")
                    .Where(new GWhereBuilder()
                    {
                        { nameof(GWflsdipDto.server_name), OperatorEnum.Equals, server_name },
                        { nameof(GWflsdipDto.disk_name), OperatorEnum.Equals, disk_name },
                        { "aktivita", OperatorEnum.Equals, new GInt16(100) }
                    });
                usedParameters = FillDto<GWflsdipDto>(select).ToList();
            }
            List<GParametrUloziste> roles = new List<GParametrUloziste>();

            // The result follows the order of the allowed list. Stored parameters not in that list
            // are dropped. For example, allowed A and B, with B of typ_prm 5, and stored A "x", B
            // "y", C "z" give A "x" and B "****", both with from_db 1.
            foreach(GWflcpulDto allowParam in allowParameters)
            {
                // Find returns the first stored row with the same parametr, so a second row with
                // that name is ignored.
                GWflsdipDto valueDisk = usedParameters.Find(setting => setting.parametr == allowParam.parametr);
                if(valueDisk != null)
                {   
                    // For typ_prm 5 the stored value is replaced by "****". SetParametryDisku
                    // leaves the stored value alone when update_value stays 0, so a masked value
                    // sent back unchanged does not overwrite it.
                    roles.Add(new GParametrUloziste()
                    {
                        parametr = allowParam.parametr ,
                        parametr_txt = allowParam.param_txt ,
                        hodnota = allowParam.typ_prm == 5 ? "****" : valueDisk.hodnota ,
                        typ_prm = allowParam.typ_prm ,
                        from_db = 1 ,
                        update_value = 0
                    });
                }
                else
                {
                    // An allowed parameter with no stored row comes back with an empty value and
                    // from_db 0. update_value starts at 0 in both cases.
                    roles.Add(new GParametrUloziste()
                    {
                        parametr = allowParam.parametr ,
                        parametr_txt = allowParam.param_txt ,
                        hodnota = "" ,
                        typ_prm = allowParam.typ_prm ,
                        from_db = 0 ,
                        update_value = 0
                    });
                }
            }
            return roles;        
        }

        /// <summary>
        /// Načítá parametry alt diku
        /// </summary>
        /// <returns>parametry alt diku</returns>
        public List<GParametrUloziste> GetParametryAltDisku()
        {
            // An empty mirror_typ_srv yields an empty list. That value is filled only by DbLoad
            // through LoadTypSrvMirror or by SetValueExt.
            if (!mirror_typ_srv.IsNullOrEmptyOrWhiteSpaceValue())
            {
                if (mirror_typ_srv.IsNullOrEmptyValue())
                {
                    throw new GNonFatalException(33000751, 33000217);
                }
                // The merge below follows GetParametryDisku, but uses the mirror's storage type to
                // pick the allowed parameters.
                GSelectBuilder select = new GSelectBuilder()
                    .Add(nameof(GWflcpulDto.parametr))
                    .Add(nameof(GWflcpulDto.typ_srv))
                    .Add(nameof(GWflcpulDto.param_txt))
                    .Add(nameof(GWflcpulDto.typ_prm))
                    .From("vas.wflcpul wflcpul")
                    .Where(new GWhereBuilder()
                    {
                        { nameof(GWflcpulDto.typ_srv), OperatorEnum.Equals, mirror_typ_srv }
                    });
                List<GWflcpulDto> allowParameters = FillDto<GWflcpulDto>(select).ToList();
                List<GWflsdipDto> usedParameters = new List<GWflsdipDto>();
                if (!server_name.IsNullOrEmptyOrWhiteSpaceValue() && !disk_name.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    // Stored mirror values are read from wflsdap but mapped into GWflsdipDto,
                    // using its column names for the select and filter.
                    select = new GSelectBuilder()
                        .Add(nameof(GWflsdipDto.server_name))
                        .Add(nameof(GWflsdipDto.disk_name))
                        .Add(nameof(GWflsdipDto.parametr))
                        .Add(nameof(GWflsdipDto.hodnota))
                        .From("vas.wflsdap wflsdap")
                        .Where(new GWhereBuilder()
                        {
                            { nameof(GWflsdipDto.server_name), OperatorEnum.Equals, server_name },
                            { nameof(GWflsdipDto.disk_name), OperatorEnum.Equals, disk_name },
                            { "aktivita", OperatorEnum.Equals, new GInt16(100) }
                        });
                    usedParameters = FillDto<GWflsdipDto>(select).ToList();
                }
                List<GParametrUloziste> roles = new List<GParametrUloziste>();

                // Same merge as for the disk: masking for typ_prm 5, from_db 1 for stored values,
                // empty values with from_db 0 otherwise, and the order of the allowed list.
                foreach(GWflcpulDto allowParam in allowParameters)
                {
                    GWflsdipDto valueDisk = usedParameters.Find(setting => setting.parametr == allowParam.parametr);
                    if(valueDisk != null)
                    {   
                        roles.Add(new GParametrUloziste()
                        {
                            parametr = allowParam.parametr ,
                            parametr_txt = allowParam.param_txt ,
                            hodnota = allowParam.typ_prm == 5 ? "****" : valueDisk.hodnota ,
                            typ_prm = allowParam.typ_prm ,
                            from_db = 1 ,
                            update_value = 0
                        });
                    }
                    else
                    {
                        roles.Add(new GParametrUloziste()
                        {
                            parametr = allowParam.parametr ,
                            parametr_txt = allowParam.param_txt ,
                            hodnota = "" ,
                            typ_prm = allowParam.typ_prm ,
                            from_db = 0 ,
                            update_value = 0
                        });
                    }
                }
                return roles;
            }
            // Without a mirror storage type the caller gets an empty list, not an exception.
            List<GParametrUloziste> roleChanges = new List<GParametrUloziste>();
            return  roleChanges; 
        }

        /// <summary>
        /// Ukládání parametrů diku
        /// </summary>
        /// <param name="parametry">parametry diku k uložení</param>
        public void SetParametryDisku(List<GParametrUloziste> parametry)
        {
            // Writing needs both keys set, while the loading helpers act when at least one key has
            // a value.
            if(server_name.IsNullOrEmptyOrWhiteSpaceValue() || disk_name.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GNonFatalException(33000749, 33000218);
            }
            // Every wflsdip row of this disk is first set to aktivita 900 with a fresh change
            // stamp. Parameters missing from the list stay at 900 and drop out of
            // GetParametryDisku, which reads only aktivita 100.
            Database.DbCommand(33000750, @"UPDATE vas.wflsdip SET aktivita = :aktivita, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov WHERE server_name = :server_name AND disk_name = :disk_name", new { aktivita = 900, server_name, disk_name, dat_zmena = new GDateTimeCurrent(), zmenu_prov = ServerContext.GetSessionInfo().IxsZmp });
            foreach (GParametrUloziste parametr in parametry)
            {
                // A parameter with update_value 1 is inserted or updated on the key of server,
                // disk and parametr. hodnota and poznamka get the same value, which for typ_prm 5
                // is first passed through GWin32().Uncover.
                if (parametr.update_value == 1)
                {
                    new GInsertUpdateBuilder()
                        .AddKey(nameof(server_name), server_name)
                        .AddKey(nameof(disk_name), disk_name)
                        .AddKey(nameof(GParametrUloziste.parametr), parametr.parametr)
                        .Add(nameof(GParametrUloziste.hodnota), parametr.typ_prm == 5 ? (GString)new GWin32().Uncover((string)parametr.hodnota) : parametr.hodnota)
                        .Add("poznamka", parametr.typ_prm == 5 ? (GString)new GWin32().Uncover((string)parametr.hodnota) : parametr.hodnota)
                        .AddDZ(100)
                        .RunInsertOrUpdate(Database, "vas.wflsdip", true);
                }
                else
                {
                    // Any other parameter has its existing row set back to aktivita 100 with its
                    // stored value untouched. If no such row exists, the UPDATE matches nothing
                    // and no row is created.
                    Database.DbCommand(33000753, @"UPDATE vas.wflsdip SET aktivita = :aktivita, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov  WHERE server_name = :server_name AND disk_name = :disk_name AND parametr = :parametr", new { aktivita = 100, server_name, disk_name, parametr = parametr.parametr, dat_zmena = new GDateTimeCurrent(), zmenu_prov = ServerContext.GetSessionInfo().IxsZmp });
                } 
            }
        }

        /// <summary>
        /// Ukládání parametrů alt diku
        /// </summary>
        /// <param name="parametry">parametry alt diku k uložení</param>
        public void SetParametryAltDisku(List<GParametrUloziste> parametry)
        {
            // Same key precondition as SetParametryDisku.
            if(server_name.IsNullOrEmptyOrWhiteSpaceValue() || disk_name.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GNonFatalException(33000752, 33000218);
            }
            // Without a mirror (is_mirror not 1) the call does nothing and raises no error.
            if(is_mirror == 1)
            {
                // Same two-step write as for the disk against wflsdap: mark every mirror parameter
                // 900, then reactivate or rewrite each one listed.
                Database.DbCommand(33000754, @"UPDATE vas.wflsdap SET aktivita = :aktivita, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov WHERE server_name = :server_name AND disk_name = :disk_name", new { aktivita = 900, server_name, disk_name, dat_zmena = new GDateTimeCurrent(), zmenu_prov = ServerContext.GetSessionInfo().IxsZmp });
                foreach (GParametrUloziste parametr in parametry)
                {
                    if (parametr.update_value == 1)
                    {
                        // The key and Uncover rule for typ_prm 5 match the disk's wflsdip write.
                        new GInsertUpdateBuilder()
                            .AddKey(nameof(server_name), server_name)
                            .AddKey(nameof(disk_name), disk_name)
                            .AddKey(nameof(GParametrUloziste.parametr), parametr.parametr)
                            .Add(nameof(GParametrUloziste.hodnota), parametr.typ_prm == 5 ? (GString)new GWin32().Uncover((string)parametr.hodnota) : parametr.hodnota)
                            .Add("poznamka", parametr.typ_prm == 5 ? (GString)new GWin32().Uncover((string)parametr.hodnota) : parametr.hodnota)
                            .AddDZ(100)
                            .RunInsertOrUpdate(Database, "vas.wflsdap", true);
                    }
                    else
                    {
                        // Reactivation keeps the stored mirror value, so a masked value sent back
                        // with update_value 0 is preserved.
                        Database.DbCommand(33000755, @"UPDATE vas.wflsdap SET aktivita = :aktivita, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov  WHERE server_name = :server_name AND disk_name = :disk_name AND parametr = :parametr", new { aktivita = 100, server_name, disk_name, parametr = parametr.parametr, dat_zmena = new GDateTimeCurrent(), zmenu_prov = ServerContext.GetSessionInfo().IxsZmp });
                    } 
                }
            }
        }

        #endregion

        #region properties

        /// <summary>
        /// These are typed views of the base class's current and original DTOs. wflsdis_orig is
        /// read by SetDefaultValue and DbSave_ginhobj, and DbSave calls DbLoadOrig before them on
        /// update.
        /// </summary>
        private GWflsdisDto wflsdis { get { return (GWflsdisDto)_dto; } }
        private GWflsdisDto wflsdis_orig { get { return (GWflsdisDto)_dto_orig; } }
        #endregion

        #region Base Implementace IGDto

        /// <summary>
        /// Název tabulky
        /// </summary>
        public string TableName { get { return _TableName; } }
 
        /// <summary>
        /// Sloupce v primárním klíči
        /// </summary>
        public string[] PkColumns { get { return _PkColumn; } }
 
        /// <summary>
        /// Názvy sloupců v DTO objektu
        /// </summary>
        public string[] Columns { get { return _Column; } }

        /// <summary>
        /// Databázové datové typy v db
        /// </summary>
        public string[] DbColumnsType { get { return _DbColumnType; } }

        /// <summary>
        /// Datové typy v DTO 
        /// </summary>
        public string[] ColumnsType { get { return _ColumnType; } }

        /// <summary>
        /// Velikost sloupců v DTO
        /// </summary>
        public int[] ColumnsSize { get { return _ColumnSize; } }

        /// <summary>
        /// Povinnost vyplnit sloupce v DTO
        /// </summary>
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

        /// <summary>
        /// The table name carries no schema, while the SQL written in this class names tables with
        /// the vas prefix.
        /// </summary>
        private static readonly string _TableName = "wflsdis";

        /// <summary>
        /// The key order matters: GetSxsBase joins key values in this order, and when
        /// typ_obj.IsIxsType holds only the first key, server_name, is used.
        /// </summary>
        private static readonly string[] _PkColumn = new string[] {
            "server_name"
            , "disk_name"
        };

        /// <summary>
        /// _Column and the four arrays after it are parallel. Index i describes the same column in
        /// each, matching the Column enum, so all 28 entries must be reordered or extended
        /// together.
        /// </summary>
        private static readonly string[] _Column = new string[] { 
            "server_name"
            , "disk_name"
            , "poznamka"
            , "typ_media"
            , "aktivita"
            , "vel_max"
            , "vel_free"
            , "vel_min"
            , "files_max"
            , "dir_vel_max"
            , "dir_vel_min"
            , "priz_ro"
            , "priorita"
            , "s_trans"
            , "dat_zmena"
            , "zmenu_prov"
            , "disk_name_wo"
            , "typ_zip"
            , "disk_name_fyz"
            , "ixs_ulz"
            , "typ_db"
            , "db_name"
            , "servername32"
            , "ixs_lpc"
            , "dat_od"
            , "dat_do"
            , "path_name_max_int"
            , "path_name_max"
        };

        /// <summary>
        /// These are database type texts per column. The DECIMAL(15,0) columns hold the sizes and
        /// limits checked in CheckValue.
        /// </summary>
        private static readonly string[] _DbColumnType = new string[] {
            "CHAR(30)"
            , "CHAR(30)"
            , "CHAR(50)"
            , "SMALLINT"
            , "SMALLINT"
            , "DECIMAL(15,0)"
            , "DECIMAL(15,0)"
            , "DECIMAL(15,0)"
            , "INTEGER"
            , "DECIMAL(15,0)"
            , "DECIMAL(15,0)"
            , "SMALLINT"
            , "SMALLINT"
            , "SMALLINT"
            , "DATETIME YEAR TO FRACTION(3)"
            , "CHAR(12)"
            , "VARCHAR(254)"
            , "SMALLINT"
            , "VARCHAR(254)"
            , "CHAR(12)"
            , "CHAR(3)"
            , "VARCHAR(100)"
            , "VARCHAR(100)"
            , "CHAR(12)"
            , "DATETIME YEAR TO FRACTION(3)"
            , "DATETIME YEAR TO FRACTION(3)"
            , "INTEGER"
            , "VARCHAR(190)"
        };

        /// <summary>
        /// Only entries equal to "GString" are truncated by TruncateValues and by SetValue.
        /// </summary>
        private static readonly string[] _ColumnType = new string[] { 
            "GString"
            , "GString"
            , "GString"
            , "GInt16"
            , "GInt16"
            , "GDecimal"
            , "GDecimal"
            , "GDecimal"
            , "GInt32"
            , "GDecimal"
            , "GDecimal"
            , "GInt16"
            , "GInt16"
            , "GInt16"
            , "GDateTime"
            , "GString"
            , "GString"
            , "GInt16"
            , "GString"
            , "GString"
            , "GString"
            , "GString"
            , "GString"
            , "GString"
            , "GDateTime"
            , "GDateTime"
            , "GInt32"
            , "GString"
        };

        /// <summary>
        /// For GString columns the size is a maximum character length used for truncation; poznamka
        /// allows 50, so a 60-character note keeps its first 50. Decimal columns carry 0 and are
        /// never truncated.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] { 
            30
            , 30
            , 50
            , 2
            , 2
            , 0
            , 0
            , 0
            , 4
            , 0
            , 0
            , 2
            , 2
            , 2
            , 3
            , 12
            , 254
            , 2
            , 254
            , 12
            , 3
            , 100
            , 100
            , 12
            , 3
            , 3
            , 4
            , 190
        };

        /// <summary>
        /// The mandatory flags follow _Column. path_name_max_int and path_name_max are optional,
        /// which matches DbLoad's fallback to 0 for path_used.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[] { 
            true
            , true
            , false
            , true
            , true
            , true
            , true
            , true
            , true
            , true
            , true
            , true
            , true
            , true
            , true
            , true
            , false
            , true
            , true
            , false
            , false
            , false
            , false
            , true
            , true
            , true
            , false
            , false
        };

        /// <summary>
        /// The column properties read and write the DTO directly, with no type conversion or
        /// truncation, unlike SetValue by name.
        /// </summary>
        public GString server_name
        {
            get { return wflsdis.server_name; }
            set { wflsdis.server_name = value; }
        }

        public GString disk_name
        {
            get { return wflsdis.disk_name; }
            set { wflsdis.disk_name = value; }
        }

        public GString poznamka
        {
            get { return wflsdis.poznamka; }
            set { wflsdis.poznamka = value; }
        }

        public GInt16 typ_media
        {
            get { return wflsdis.typ_media; }
            set { wflsdis.typ_media = value; }
        }

        public GInt16 aktivita
        {
            get { return wflsdis.aktivita; }
            set { wflsdis.aktivita = value; }
        }

        public GDecimal vel_max
        {
            get { return wflsdis.vel_max; }
            set { wflsdis.vel_max = value; }
        }

        public GDecimal vel_free
        {
            get { return wflsdis.vel_free; }
            set { wflsdis.vel_free = value; }
        }

        public GDecimal vel_min
        {
            get { return wflsdis.vel_min; }
            set { wflsdis.vel_min = value; }
        }

        public GInt32 files_max
        {
            get { return wflsdis.files_max; }
            set { wflsdis.files_max = value; }
        }

        public GDecimal dir_vel_max
        {
            get { return wflsdis.dir_vel_max; }
            set { wflsdis.dir_vel_max = value; }
        }

        public GDecimal dir_vel_min
        {
            get { return wflsdis.dir_vel_min; }
            set { wflsdis.dir_vel_min = value; }
        }

        public GInt16 priz_ro
        {
            get { return wflsdis.priz_ro; }
            set { wflsdis.priz_ro = value; }
        }

        public GInt16 priorita
        {
            get { return wflsdis.priorita; }
            set { wflsdis.priorita = value; }
        }

        public GInt16 s_trans
        {
            get { return wflsdis.s_trans; }
            set { wflsdis.s_trans = value; }
        }

        public GDateTime dat_zmena
        {
            get { return wflsdis.dat_zmena; }
            set { wflsdis.dat_zmena = value; }
        }

        public GString zmenu_prov
        {
            get { return wflsdis.zmenu_prov; }
            set { wflsdis.zmenu_prov = value; }
        }

        public GString disk_name_wo
        {
            get { return wflsdis.disk_name_wo; }
            set { wflsdis.disk_name_wo = value; }
        }

        public GInt16 typ_zip
        {
            get { return wflsdis.typ_zip; }
            set { wflsdis.typ_zip = value; }
        }

        public GString disk_name_fyz
        {
            get { return wflsdis.disk_name_fyz; }
            set { wflsdis.disk_name_fyz = value; }
        }

        public GString ixs_ulz
        {
            get { return wflsdis.ixs_ulz; }
            set { wflsdis.ixs_ulz = value; }
        }

        public GString typ_db
        {
            get { return wflsdis.typ_db; }
            set { wflsdis.typ_db = value; }
        }

        public GString db_name
        {
            get { return wflsdis.db_name; }
            set { wflsdis.db_name = value; }
        }

        public GString servername32
        {
            get { return wflsdis.servername32; }
            set { wflsdis.servername32 = value; }
        }

        public GString ixs_lpc
        {
            get { return wflsdis.ixs_lpc; }
            set { wflsdis.ixs_lpc = value; }
        }

        public GDateTime dat_od
        {
            get { return wflsdis.dat_od; }
            set { wflsdis.dat_od = value; }
        }

        public GDateTime dat_do
        {
            get { return wflsdis.dat_do; }
            set { wflsdis.dat_do = value; }
        }

        public GInt32 path_name_max_int
        {
            get { return wflsdis.path_name_max_int; }
            set { wflsdis.path_name_max_int = value; }
        }

        public GString path_name_max
        {
            get { return wflsdis.path_name_max; }
            set { wflsdis.path_name_max = value; }
        }

        /// <summary>
        /// ColumnSize repeats _ColumnSize as public static ushort fields. Assigning to them does
        /// not change _ColumnSize, which is the array truncation uses.
        /// </summary>
        public static class ColumnSize
        {
              public static ushort server_name = 30; 
              public static ushort disk_name = 30; 
              public static ushort poznamka = 50; 
              public static ushort typ_media = 2; 
              public static ushort aktivita = 2; 
              public static ushort vel_max = 0; 
              public static ushort vel_free = 0; 
              public static ushort vel_min = 0; 
              public static ushort files_max = 4; 
              public static ushort dir_vel_max = 0; 
              public static ushort dir_vel_min = 0; 
              public static ushort priz_ro = 2; 
              public static ushort priorita = 2; 
              public static ushort s_trans = 2; 
              public static ushort dat_zmena = 3; 
              public static ushort zmenu_prov = 12; 
              public static ushort disk_name_wo = 254; 
              public static ushort typ_zip = 2; 
              public static ushort disk_name_fyz = 254; 
              public static ushort ixs_ulz = 12; 
              public static ushort typ_db = 3; 
              public static ushort db_name = 100; 
              public static ushort servername32 = 100; 
              public static ushort ixs_lpc = 12; 
              public static ushort dat_od = 3; 
              public static ushort dat_do = 3; 
              public static ushort path_name_max_int = 4; 
              public static ushort path_name_max = 190; 
             
        }

        /// <summary>
        /// Nastaví SXS proměnnou na objektu dle uložené proměnné
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            // Parsing the Sxs text back into key values is left to SetPkValuesFromSxs.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Sečte hodnoty proměnných objektu a uloží je jako SXS.
        /// </summary>
        /// <returns>obsah SXS objektu</returns>
        protected override string GetSxsBase()
        {
            // With IsIxsType only the first key value is rendered. Otherwise every key value is
            // followed by "#", giving the form "<server>#<disk>#" with a trailing separator.
            string proSxs = "";
            if (typ_obj.IsIxsType)
            {
                string colname = PkColumns[0];
                IGDbType colvalue = GetValue(colname);
                proSxs += Sql.ToUnlString(colvalue);
            }
            else
            {
                foreach (string colname in PkColumns)
                {
                    IGDbType colvalue = GetValue(colname);
                    proSxs += Sql.ToUnlString(colvalue) + "#";
                }
            }
            return proSxs;
        }

        /// <summary>
        /// The enum values are the indexes into _Column and the parallel metadata arrays.
        /// </summary>
        public enum Column 
        {
            server_name  = 0
            , disk_name  = 1
            , poznamka  = 2
            , typ_media  = 3
            , aktivita  = 4
            , vel_max  = 5
            , vel_free  = 6
            , vel_min  = 7
            , files_max  = 8
            , dir_vel_max  = 9
            , dir_vel_min  = 10
            , priz_ro  = 11
            , priorita  = 12
            , s_trans  = 13
            , dat_zmena  = 14
            , zmenu_prov  = 15
            , disk_name_wo  = 16
            , typ_zip  = 17
            , disk_name_fyz  = 18
            , ixs_ulz  = 19
            , typ_db  = 20
            , db_name  = 21
            , servername32  = 22
            , ixs_lpc  = 23
            , dat_od  = 24
            , dat_do  = 25
            , path_name_max_int  = 26
            , path_name_max  = 27
        } 

        /// <summary>
        /// Oříznutí hodnot ve všech stringových atributech
        /// </summary>
        public override void TrimValues()
        {
            // All twelve GString columns of the DTO are trimmed; the mirror strings kept in this
            // class are not. The calls keep no return value, so they rely on DbTrim changing the
            // GString it is called on.
            GWflsdisDto dto = (GWflsdisDto)_dto;
            dto.server_name.DbTrim();
            dto.disk_name.DbTrim();
            dto.poznamka.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.disk_name_wo.DbTrim();
            dto.disk_name_fyz.DbTrim();
            dto.ixs_ulz.DbTrim();
            dto.typ_db.DbTrim();
            dto.db_name.DbTrim();
            dto.servername32.DbTrim();
            dto.ixs_lpc.DbTrim();
            dto.path_name_max.DbTrim();
        }

        /// <summary>
        /// The values in the dictionary are changed in place. A GString column longer than its
        /// _ColumnSize entry has its Value cut to that length, and other types or Null values are
        /// left alone.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                // The value must be exactly of type GString, not null, and not marked IsNull
                // before Substring runs, so no shorter string is ever cut.
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        /// <summary>
        /// Vrátí dictionary GDbTypeDictionary ze všech proměnných daného objektu. 
        /// </summary>
        /// <param name="a_dto">objekt, z kterého se mají hodnoty načíst</param>
        /// <param name="a_not_null_object">udává, jestli budou pro sloupce, jejichž objekt je null, proveden zápis hodnoty null</param>
        /// <returns>dictionary GDbTypeDictionary</returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // Only the 28 DTO columns are collected into a new dictionary. With a_not_null_object,
            // null references are skipped, while G-type Null values are still added.
            GDbTypeDictionary proVrat = new GDbTypeDictionary();
            foreach (string colname in Columns)
            {
                var colvalue = GetValue(a_dto, colname);
                if (!(colvalue == null && a_not_null_object))
                {
                    proVrat.Add(colname, colvalue);
                }
            }
            return proVrat;
        }

        /// <summary>
        /// Nastaví hodnoty do proměnných daného objektu. 
        /// </summary>
        /// <param name="a_dto">objekt, do kterého se mají hodnoty uložit</param>
        /// <param name="v_hodnoty">jména proměnných v daném objektu </param>
        /// <param name="a_not_null_object">udává, jestli budou pro sloupce, jejichž objekt je null, proveden zápis hodnoty null</param>
        /// <param name="a_truncate">provede oříznutí hodnoty pokud je delší než povolená hodnota na daném sloupci</param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // Each key goes through SetValue, so extra names and DTO columns are both accepted.
            // With a_not_null_object, null references in the dictionary are skipped.
            foreach (string colname in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[colname] == null && a_not_null_object))
                {
                    SetValue(a_dto, colname, v_hodnoty[colname], a_truncate);
                }
            }
        }

        /// <summary>
        /// Nastaví IGDbType hodnotu
        /// </summary>
        /// <param name="a_dto">objekt, ze kterého se má hodnota načíst</param>
        /// <param name="a_val_name">Název proměnné, kde má být uložena nová hodnota (case insensitive)</param>
        /// <param name="a_value">nová hodnota proměnné</param>
        /// <param name="a_truncate">provede oříznutí hodnoty pokud je delší než povolená hodnota na daném sloupci</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // For this object's own DTO the extras get the first try through SetValueExt. Only
            // when the name is not an extra does the DTO column switch below run.
            bool b = false;
            // This is reference equality: for any other DTO instance the extras are not
            // considered, and their names fail in the switch.
            if (a_dto == _dto)
            {
                b = SetValueExt(a_val_name, a_value);
            }
            if (!b)
            {
                //test na datový typ proměnné
                if (a_dto.GetType() != typeof(GWflsdisDto))
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflsdis", typeof(GWflsdisDto).ToString()));
                //oříznutí textu na maximální možnou délku
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    // Truncation applies only when a_truncate is set and the value is a non-null
                    // GString for a GString column. It cuts the passed GString object itself, so
                    // the caller's instance changes too.
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }
                // The exact-type check above ensures that this cast succeeds.
                GWflsdisDto dto = (GWflsdisDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "server_name":
                            if (a_value is GDbTypeNull) { dto.server_name = GDbType.GetNull<GString>(); } else { dto.server_name = (GString)a_value; }
                            break;
                        case "disk_name":
                            if (a_value is GDbTypeNull) { dto.disk_name = GDbType.GetNull<GString>(); } else { dto.disk_name = (GString)a_value; }
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull) { dto.poznamka = GDbType.GetNull<GString>(); } else { dto.poznamka = (GString)a_value; }
                            break;
                        case "typ_media":
                            // Numeric columns accept other value types, which are converted
                            // through the matching G-type converter, for example a GString holding
                            // a number for typ_media.
                            if (a_value is GDbTypeNull) { dto.typ_media = GDbType.GetNull<GInt16>(); } else { GInt16 p = a_value as GInt16; if (p != null) { dto.typ_media = p; } else { GInt16Converter conv = new GInt16Converter(); dto.typ_media = (GInt16)conv.ConvertFrom(a_value); } }
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull) { dto.aktivita = GDbType.GetNull<GInt16>(); } else { GInt16 p = a_value as GInt16; if (p != null) { dto.aktivita = p; } else { GInt16Converter conv = new GInt16Converter(); dto.aktivita = (GInt16)conv.ConvertFrom(a_value); } }
                            break;
                        case "vel_max":
                            if (a_value is GDbTypeNull) { dto.vel_max = GDbType.GetNull<GDecimal>(); } else { GDecimal p = a_value as GDecimal; if (p != null) { dto.vel_max = p; } else { GDecimalConverter conv = new GDecimalConverter(); dto.vel_max = (GDecimal)conv.ConvertFrom(a_value); } }
                            break;
                        case "vel_free":
                            if (a_value is GDbTypeNull) { dto.vel_free = GDbType.GetNull<GDecimal>(); } else { GDecimal p = a_value as GDecimal; if (p != null) { dto.vel_free = p; } else { GDecimalConverter conv = new GDecimalConverter(); dto.vel_free = (GDecimal)conv.ConvertFrom(a_value); } }
                            break;
                        case "vel_min":
                            if (a_value is GDbTypeNull) { dto.vel_min = GDbType.GetNull<GDecimal>(); } else { GDecimal p = a_value as GDecimal; if (p != null) { dto.vel_min = p; } else { GDecimalConverter conv = new GDecimalConverter(); dto.vel_min = (GDecimal)conv.ConvertFrom(a_value); } }
                            break;
                        case "files_max":
                            if (a_value is GDbTypeNull) { dto.files_max = GDbType.GetNull<GInt32>(); } else { GInt32 p = a_value as GInt32; if (p != null) { dto.files_max = p; } else { GInt32Converter conv = new GInt32Converter(); dto.files_max = (GInt32)conv.ConvertFrom(a_value); } }
                            break;
                        case "dir_vel_max":
                            if (a_value is GDbTypeNull) { dto.dir_vel_max = GDbType.GetNull<GDecimal>(); } else { GDecimal p = a_value as GDecimal; if (p != null) { dto.dir_vel_max = p; } else { GDecimalConverter conv = new GDecimalConverter(); dto.dir_vel_max = (GDecimal)conv.ConvertFrom(a_value); } }
                            break;
                        case "dir_vel_min":
                            if (a_value is GDbTypeNull) { dto.dir_vel_min = GDbType.GetNull<GDecimal>(); } else { GDecimal p = a_value as GDecimal; if (p != null) { dto.dir_vel_min = p; } else { GDecimalConverter conv = new GDecimalConverter(); dto.dir_vel_min = (GDecimal)conv.ConvertFrom(a_value); } }
                            break;
                        case "priz_ro":
                            if (a_value is GDbTypeNull) { dto.priz_ro = GDbType.GetNull<GInt16>(); } else { GInt16 p = a_value as GInt16; if (p != null) { dto.priz_ro = p; } else { GInt16Converter conv = new GInt16Converter(); dto.priz_ro = (GInt16)conv.ConvertFrom(a_value); } }
                            break;
                        case "priorita":
                            if (a_value is GDbTypeNull) { dto.priorita = GDbType.GetNull<GInt16>(); } else { GInt16 p = a_value as GInt16; if (p != null) { dto.priorita = p; } else { GInt16Converter conv = new GInt16Converter(); dto.priorita = (GInt16)conv.ConvertFrom(a_value); } }
                            break;
                        case "s_trans":
                            if (a_value is GDbTypeNull) { dto.s_trans = GDbType.GetNull<GInt16>(); } else { GInt16 p = a_value as GInt16; if (p != null) { dto.s_trans = p; } else { GInt16Converter conv = new GInt16Converter(); dto.s_trans = (GInt16)conv.ConvertFrom(a_value); } }
                            break;
                        case "dat_zmena":
                            // Date columns accept a GDate as well and convert it to GDateTime. Any
                            // other type must already be a GDateTime or the cast fails.
                            if (a_value is GDbTypeNull) { dto.dat_zmena = GDbType.GetNull<GDateTime>(); } else if (a_value is GDate) { dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value); } else { dto.dat_zmena = (GDateTime)a_value; }
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull) { dto.zmenu_prov = GDbType.GetNull<GString>(); } else { dto.zmenu_prov = (GString)a_value; }
                            break;
                        case "disk_name_wo":
                            if (a_value is GDbTypeNull) { dto.disk_name_wo = GDbType.GetNull<GString>(); } else { dto.disk_name_wo = (GString)a_value; }
                            break;
                        case "typ_zip":
                            if (a_value is GDbTypeNull) { dto.typ_zip = GDbType.GetNull<GInt16>(); } else { GInt16 p = a_value as GInt16; if (p != null) { dto.typ_zip = p; } else { GInt16Converter conv = new GInt16Converter(); dto.typ_zip = (GInt16)conv.ConvertFrom(a_value); } }
                            break;
                        case "disk_name_fyz":
                            if (a_value is GDbTypeNull) { dto.disk_name_fyz = GDbType.GetNull<GString>(); } else { dto.disk_name_fyz = (GString)a_value; }
                            break;
                        case "ixs_ulz":
                            if (a_value is GDbTypeNull) { dto.ixs_ulz = GDbType.GetNull<GString>(); } else { dto.ixs_ulz = (GString)a_value; }
                            break;
                        case "typ_db":
                            if (a_value is GDbTypeNull) { dto.typ_db = GDbType.GetNull<GString>(); } else { dto.typ_db = (GString)a_value; }
                            break;
                        case "db_name":
                            if (a_value is GDbTypeNull) { dto.db_name = GDbType.GetNull<GString>(); } else { dto.db_name = (GString)a_value; }
                            break;
                        case "servername32":
                            if (a_value is GDbTypeNull) { dto.servername32 = GDbType.GetNull<GString>(); } else { dto.servername32 = (GString)a_value; }
                            break;
                        case "ixs_lpc":
                            if (a_value is GDbTypeNull) { dto.ixs_lpc = GDbType.GetNull<GString>(); } else { dto.ixs_lpc = (GString)a_value; }
                            break;
                        case "dat_od":
                            if (a_value is GDbTypeNull) { dto.dat_od = GDbType.GetNull<GDateTime>(); } else if (a_value is GDate) { dto.dat_od = new GDateTime((DateTime)(GDate)a_value); } else { dto.dat_od = (GDateTime)a_value; }
                            break;
                        case "dat_do":
                            if (a_value is GDbTypeNull) { dto.dat_do = GDbType.GetNull<GDateTime>(); } else if (a_value is GDate) { dto.dat_do = new GDateTime((DateTime)(GDate)a_value); } else { dto.dat_do = (GDateTime)a_value; }
                            break;
                        case "path_name_max_int":
                            if (a_value is GDbTypeNull) { dto.path_name_max_int = GDbType.GetNull<GInt32>(); } else { GInt32 p = a_value as GInt32; if (p != null) { dto.path_name_max_int = p; } else { GInt32Converter conv = new GInt32Converter(); dto.path_name_max_int = (GInt32)conv.ConvertFrom(a_value); } }
                            break;
                        case "path_name_max":
                            if (a_value is GDbTypeNull) { dto.path_name_max = GDbType.GetNull<GString>(); } else { dto.path_name_max = (GString)a_value; }
                            break;
                        // An unknown column name throws here, but the catch below rewraps this
                        // too.
                        default:
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflsdisDto"));
                    }
                }
                catch (Exception e)
                {//neznámý sloupec
                    // Every failure inside the switch, an unknown name, a failed cast or a failed
                    // conversion alike, reaches the caller as InvalidCastException with the
                    // original exception as its inner exception.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflsdisDto"), e);
                }
            }
        }

        /// <summary>
        /// Vrátí hodnotu dle jména sloupce. 
        /// </summary>
        /// <param name="a_dto">objekt, ze kterého se má hodnota načíst</param>
        /// <param name="a_val_name">název sloupce, jehož hodnota chceme načíst</param>
        /// <returns>GDbType hodnota</returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            //test na datový typ proměnné
            if (a_dto.GetType() != typeof(GWflsdisDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflsdis", typeof(GWflsdisDto).ToString()));
            // Only a DTO of exactly type GWflsdisDto gets this far. Derived types fail the check
            // above.
            GWflsdisDto dto = (GWflsdisDto)a_dto;
            IGDbType val = null;
            // Only the 28 DTO columns are known here. The eleven extras are served by GetValueExt,
            // and any other name throws InvalidOperationException.
            switch (a_val_name)
            {
                case "server_name":
                    val = dto.server_name;
                    break;
                case "disk_name":
                    val = dto.disk_name;
                    break;
                case "poznamka":
                    val = dto.poznamka;
                    break;
                case "typ_media":
                    val = dto.typ_media;
                    break;
                case "aktivita":
                    val = dto.aktivita;
                    break;
                case "vel_max":
                    val = dto.vel_max;
                    break;
                case "vel_free":
                    val = dto.vel_free;
                    break;
                case "vel_min":
                    val = dto.vel_min;
                    break;
                case "files_max":
                    val = dto.files_max;
                    break;
                case "dir_vel_max":
                    val = dto.dir_vel_max;
                    break;
                case "dir_vel_min":
                    val = dto.dir_vel_min;
                    break;
                case "priz_ro":
                    val = dto.priz_ro;
                    break;
                case "priorita":
                    val = dto.priorita;
                    break;
                case "s_trans":
                    val = dto.s_trans;
                    break;
                case "dat_zmena":
                    val = dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    val = dto.zmenu_prov;
                    break;
                case "disk_name_wo":
                    val = dto.disk_name_wo;
                    break;
                case "typ_zip":
                    val = dto.typ_zip;
                    break;
                case "disk_name_fyz":
                    val = dto.disk_name_fyz;
                    break;
                case "ixs_ulz":
                    val = dto.ixs_ulz;
                    break;
                case "typ_db":
                    val = dto.typ_db;
                    break;
                case "db_name":
                    val = dto.db_name;
                    break;
                case "servername32":
                    val = dto.servername32;
                    break;
                case "ixs_lpc":
                    val = dto.ixs_lpc;
                    break;
                case "dat_od":
                    val = dto.dat_od;
                    break;
                case "dat_do":
                    val = dto.dat_do;
                    break;
                case "path_name_max_int":
                    val = dto.path_name_max_int;
                    break;
                case "path_name_max":
                    val = dto.path_name_max;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return val;
        }
        #endregion
    }
}
