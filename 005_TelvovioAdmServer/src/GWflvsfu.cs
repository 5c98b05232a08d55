/*
 * Adds business behaviour to GWflvsfu. The constructor sets the object type and registers
 * validation rules, with priorita disabled or required depending on a database version check.
 * DbSave turns the save mode into insert or update, fills defaults and computed columns,
 * validates, writes, and then calls DbSave_ginhobj, which builds a title from the names of the
 * linked ixs_fun and ixs_sro rows. Those names are held outside the DTO and reached through
 * SetValueExt, GetValueExt and GetValuesExt so that string-keyed access in the base part can use
 * them.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Gin;
using Telvovio.Gin.Interface;
//using Telvovio.Int.Server; // namespace declared by no part
using System.CodeDom.Compiler;
using Telvovio.Support.EvaluationEngine;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    public partial class GWflvsfu : GAdmAppLogicDto
    {
        /// <summary>
        /// Not part of the DTO or Columns; filled by DbLoad or through SetValueExt.
        /// </summary>
        GString _ixs_fun_txt;
        GString _ixs_sro_txt;

        public GString ixs_fun_txt
        {
            get { return _ixs_fun_txt; }
            set { _ixs_fun_txt = value; }
        }

        public GString ixs_sro_txt
        {
            get { return _ixs_sro_txt; }
            set { _ixs_sro_txt = value; }
        }

        public GWflvsfu()
            : base(new GWflvsfuDto())
        {
            // Set before the rules below, which pass typ_obj, and before GetSxsBase reads
            // typ_obj.IsIxsType.
            typ_obj = GGincobjEnumShort.Wflvsfu;           

            //Proměnné služby Backoffice
            if (!ServerContext.TestMinDbVersion(384, 4, 20, 384, 5, 4)) AddDisabledColumn("priorita");

            // ixs_sro carries access, protected-record and existence rules, while ixs_fun only
            // needs to exist in its table.
            ValidationRules.Add("ixs_sro", ValidatorActionAccess, typ_obj);
            ValidationRules.Add("ixs_sro", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Wflssro.IxsNeurceno);
            ValidationRules.Add("ixs_sro", ValidatorIxsIsInDb, GGincobjEnumShort.Wflssro.STabName, "ixs_sro");
            ValidationRules.Add("ixs_fun", ValidatorIxsIsInDb, GGincobjEnumShort.Ginsfun.STabName, "ixs_fun");
            ValidationRules.Add("dat_od", ValidatorNotNull);
            ValidationRules.Add("dat_do", ValidatorNotNull);
            ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
            // The three columns checked here are exactly the key columns in _PkColumn.
            ValidationRules.Add("ixs_fun", ValidatorValueNotChaged);
            ValidationRules.Add("ixs_sro", ValidatorValueNotChaged);
            ValidationRules.Add("dat_od", ValidatorValueNotChaged);
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

            // Proměnné služby Backoffice
            if (ServerContext.TestMinDbVersion(384, 4, 20, 384, 5, 4))
            {
                // Uses the same version test as the disabling call above with the opposite
                // outcome, so priorita is either disabled or required.
                ValidationRules.Add("priorita", ValidatorNotNull);
            }
        }

        public override void DbLoad()
        {
            // The base load runs first so ixs_fun and ixs_sro hold the loaded keys before the name
            // lookups use them.
            base.DbLoad();

            _ixs_fun_txt = DbLoadIxsFunTxt();
            _ixs_sro_txt = DbLoadIxsSroTxt();
        }

        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;

            TrimValues();

            if (Rezim == GRezimObjEnum.save)
            {
                // Only the save mode is resolved here; an explicit insert or update is used as
                // passed.
                if (DbTestExists())
                    Rezim = GRezimObjEnum.update;
                else
                    Rezim = GRezimObjEnum.insert;
            }

            bool insert = Rezim == GRezimObjEnum.insert;

            if (insert)
            {
                // Defaults come before the checks so the not-null rules on dat_od, dat_do and
                // priorita see filled values; SetComputeValue then overwrites dat_zmena and
                // zmenu_prov set by SetDefaultValue.
                SetDefaultValue(); //doplni chybějící sloupce
                SetComputeValue(insert); // dopočítat automaticky spočitatelné sloupce
                CheckValue(insert); // provest kontrolu 

                //upravi datum - zahodi hodiny
                this.dat_od = (GDate)((DateTime)dat_od).Date;

                // The time of day is dropped after CheckValue has run, so validation sees the
                // unstripped value; the update path keeps dat_od as given.
                DbInsert();
            }
            else
            {
                // Loads the stored values into the original DTO before computing and checking; the
                // update path fills no defaults.
                DbLoadOrig();

                SetComputeValue(insert);

                CheckValue(insert);

                DbUpdate();
            }

            // Runs after both insert and update.
            DbSave_ginhobj(insert);
        }

        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType value;

            GetValueExt("ixs_fun_txt", out value);
            values.Set("ixs_fun_txt", value);
            GetValueExt("ixs_sro_txt", out value);
            values.Set("ixs_sro_txt", value);

            return values;
        }

        public override void SetDefaultValue()
        {
            GGinscas cas = new GGinscas();
            if (!dat_od.HasValue()) this.dat_od = (GDate)cas.GetServerDateTime(false);
            // The default end date is the server date shifted a hundred years ahead.
            if (!dat_do.HasValue()) this.dat_do = (GDate)cas.GetServerDateTime(false).BaseValue.AddYears(100);
            if (!aktivita.HasValue()) this.aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            if (!priorita.HasValue()) this.priorita = (GInt16)0;
            dat_zmena = (GDateTime)DateTime.Now;
            zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
        }

        public override void SetComputeValue(bool a_insert)
        {
            this.dat_zmena = new GDateTimeCurrent();
            this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
        }

        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, GetValues(), null);
        }

        /// <summary>
        /// The two checks are independent; a matching name with a non-GString value returns false,
        /// so SetValue falls through to its switch and throws for that name.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool returnValue = false;

            if (a_var_name == "ixs_fun_txt" && a_value is GString)
            {
                ixs_fun_txt = (GString)a_value;
                returnValue = true;
            }

            if (a_var_name == "ixs_sro_txt" && a_value is GString)
            {
                ixs_sro_txt = (GString)a_value;
                returnValue = true;
            }

            return returnValue;
        }

        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            if (a_var_name == "ixs_fun_txt")
            {
                a_value = ixs_fun_txt;
                return true;
            }
            else if (a_var_name == "ixs_sro_txt")
            {
                a_value = ixs_sro_txt;
                return true;
            }
            else
            {
                a_value = null;
                return false;
            }
        }

        /// <summary>
        /// The names are queried again from the database rather than taken from the cached fields,
        /// and the title is formatted as "ixs_sro name x ixs_fun name".
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GString ixs_fun_txt = new GString(GGinsfun.ColumnSize.nazev_rf);
            GString ixs_sro_txt = new GString(GWflssro.ColumnSize.nazev);
            ixs_fun_txt = DbLoadIxsFunTxt();
            ixs_sro_txt = DbLoadIxsSroTxt();

            string nazev = string.Format("{0} x {1}", ixs_sro_txt, ixs_fun_txt);
            GInt16 gincakt_enum = wflvsfu.aktivita ?? wflvsfu_orig.aktivita;

            DbSave_ginhobj(a_insert, (short)gincakt_enum, nazev, "");
        }

        /// <summary>
        /// A null, empty or whitespace ixs_fun skips the query and yields an empty GString;
        /// otherwise :ixs_fun is bound from the DTO and nazev_rf is mapped onto returnValue.
        /// </summary>
        GString DbLoadIxsFunTxt()
        {
            GString returnValue = new GString("");
            if (!ixs_fun.IsNullOrEmptyOrWhiteSpaceValue())
            {
                Sql.DbSelect(21300514,
                    "SELECT nazev_rf " +
                    "FROM vas.ginsfun " +
                    "WHERE ixs_fun = :ixs_fun",
                    wflvsfu,
                    new
                    {
                        nazev_rf = returnValue
                    });
            }

            return returnValue;
        }

        /// <summary>
        /// Same pattern as DbLoadIxsFunTxt, keyed by ixs_sro and reading nazev from wflssro.
        /// </summary>
        GString DbLoadIxsSroTxt()
        {
            GString returnValue = new GString("");
            if (!ixs_sro.IsNullOrEmptyOrWhiteSpaceValue())
            {
                Sql.DbSelect(21300515,
                    "SELECT nazev " +
                    "FROM vas.wflssro " +
                    "WHERE ixs_sro = :ixs_sro",
                    wflvsfu,
                    new
                    {
                        nazev = returnValue
                    });
            }

            return returnValue;
        }
    }
}
