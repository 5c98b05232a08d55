/*
 * Turns a dashboard view's parameter definitions into typed database parameter values.
 * ResolveParameters first lays task-level parameters over the template list, matching names
 * case-insensitively. ResolveValues then walks the database parameter list and lets a matching
 * user parameter override the value where that is allowed. It applies each flag's resolver in
 * order (session, EkoParams, server clock) and converts the result with ConvertToDbType. The two
 * static legacy helpers map old system names to the flag letters and ipaDataType keys that those
 * resolvers accept.
 */
using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    partial class GDashboardSqlParameterResolver : GAppLogic
    {
        /// <summary>
        /// Produces one entry per element of dbParams, and user parameters that match no database
        /// parameter are ignored. userParams must not hold two names that are equal ignoring case,
        /// because SingleOrDefault would throw.
        /// </summary>
        public GDbTypeDictionary ResolveValues(GDashboardViewParamDto[] dbParams, GDashboardViewParamDto[] userParams)
        {
            var dict = new GDbTypeDictionary();

            // When the configured database name starts with a lowercase "o", every key added below
            // is upper-cased, so "ico" is stored as "ICO".
            bool bUpper = ServerContext.GetConfiguration().DatabaseName.StartsWith("o");

            foreach (var p in dbParams)
            {
                var name = p.name;
                var flags = p.flags;
                var value = p.value;

                var userParam = userParams.SingleOrDefault(pp => string.Compare(pp.name, name, true) == 0);

                // A user parameter carrying the "_drill_input_" flag may override the value even
                // when the template does not set userEditAllowed.
                var bDrilling = userParam?.flags.Contains("_drill_input_") ?? false;

                // Parametr muze byt obecne modifikovatelny uzivatelem,
                // pokud mu to nastaveni sablony dovoluje,
                // pokud je vstupni drill parametr,
                // tak je take zretelne ze uzivatel muze toto nastaveni pouzit
                bool bUserAllowed = (p.userEditAllowed | bDrilling);

                // A null user value never wipes out the template value; the template value is kept
                // instead.
                if (bUserAllowed) value = userParam?.value ?? value;               

                var dataType = p.ipaDataType;

                // parametrove promenne je nutne zpracovat v definovanem poradi specifickem pro jednotlive sablony
                foreach (var flag in flags)
                {
                    // Each flag replaces the current value, so with flags "L" then "E" the result
                    // comes from EkoParams and the login value is discarded. "D", "O" and "F"
                    // leave the value unchanged, and any other letter aborts the whole call with a
                    // GException naming the flag.
                    switch (flag)
                    {
                        case "D":
                            // stejne jako hodnota (pouze pro Report reporty)
                            value = ResolveDialValue(p, value);
                            break;
                        case "E":
                            // Z ekoinit
                            value = ResolveEkoInitValue(dataType);
                            break;
                        case "G":
                            // Ginsacs
                            value = ResolveGinscasValue(dataType, p.format);
                            break;
                        case "L":
                            // Z promenne relace
                            value = ResolveLoginValue(dataType);
                            break;
                        case "O":
                            // Odbornost
                            break;
                        case "F":
                            // Filtr, mozna pouzit i samotny text za flagem.
                            break;
                        default:
                            throw new GException(31100006, 31150006, flag);
                    }
                }

                // The flag resolvers are chosen by ipaDataType, but the conversion uses dataType,
                // so a parameter may read "year" from EkoParams and still be stored as a number or
                // a string.
                dict.Add(bUpper ? name.ToUpper() : name, ConvertToDbType(p.dataType, value));
            }
            return dict;
        }

        public GDashboardViewParamDto[] ResolveParameters(GDashboardViewParamDto[] templateParams, GDashboardViewParamDto[] taskParams)
        {
            // With no task parameters the template list is returned as it is, or an empty array if
            // that is null too.
            if (taskParams == null) return (templateParams ?? new GDashboardViewParamDto[0]);

            // The result always has the template's length and order, and task parameters whose
            // names are absent from the template are dropped.
            var resolvedParams = new GDashboardViewParamDto[templateParams.Length];

            // delka templateParams kopiruje dbParams ne userParams
            for (int i = 0; i < templateParams.Length; i++)
            {
                var name = templateParams[i].name;
                // Matching ignores case, and a task entry replaces the template entry whole,
                // including its flags, not just its value.
                var found = taskParams.SingleOrDefault(p => string.Compare(p.name, name, true) == 0);

                resolvedParams[i] = found ?? templateParams[i];
            }

            return resolvedParams;
        }

        private object ResolveOseValue(string ipaDataType)
        {
            return string.Empty;
        }

        private object ResolveDialValue(GDashboardViewParamDto p, object value)
        {
            return value;
        }

        private object ResolveLoginValue(string ipaDataType)
        {
            IGSessionInfo session = ServerContext.GetSessionInfo();
            // Keys are compared lower-cased, so "IXS_FUN" and "ixs_fun" both select IxsFun. Every
            // case returns the trimmed base value except log_por_cislo, which is returned
            // untrimmed.
            ipaDataType = ipaDataType.ToLower();
            switch (ipaDataType)
            {
                case ("ixs_fun"):
                    return session.IxsFun.BaseValueTrimmed;
                case ("ixs_ins"):
                    return session.IxsIns.BaseValueTrimmed;
                case ("ixs_orj"):
                    return session.IxsOrj.BaseValueTrimmed;
                case ("ixs_ref"):
                    return session.IxsRef.BaseValueTrimmed;
                case ("ixs_su"):
                    return session.IxsSu.BaseValueTrimmed;
                case ("ixs_zmp"):
                    return session.IxsZmp.BaseValueTrimmed;
                case ("lic"):
                    return session.LicAdr.BaseValueTrimmed;
                // Both the short and the long key read the same session value.
                case ("ixs_exu"):
                case ("ixs_esu_exu"):
                    return session.IxsEsuExu.BaseValueTrimmed;
                case ("ixs_lpc"):
                    return session.IxsLpc.BaseValueTrimmed;
                case ("log_por_cislo"):
                    return session.LogPorCislo.BaseValue;
                default:
                    throw new GException(31100009, 31150008, ipaDataType);
            }
        }

        private object ResolveEkoInitValue(string ipaDataType)
        {
            switch (ipaDataType.ToLower())
            {
                case "ico":
                    return EkoParams.Ico.BaseValueTrimmed;
                case "ucs":
                    return EkoParams.Ucs.BaseValueTrimmed;
                case "nks":
                    return EkoParams.Nks.BaseValueTrimmed;
                // The year comes from EkoParams.Rok untrimmed, unlike the other keys here.
                case "year":
                    return EkoParams.Rok.BaseValue;
                default:
                    throw new GException(31100012, 31150008, ipaDataType);
            }
        }

        private object ResolveGinscasValue(string ipaDataType, string format)
        {
            // All keys read one server timestamp taken at the start, so month, day and year come
            // from the same moment.
            var now = new GGinscas().GetServerDateTime(false);
            ipaDataType = ipaDataType.ToLower();

            switch (ipaDataType)
            {
                case "month":
                    return FormatValue<short>(now.Month, format);
                case "day":
                    return FormatValue<short>(now.Day, format);
                case "year":
                    return FormatValue<short>(now.Year, format);
                case ("datetime"):
                    return FormatValue<GDateTime>(now, format);
                case "date":
                    return FormatValue<GDate>(new GDate((DateTime)now), format);
                default:
                    throw new GException(31100010, 31150008, ipaDataType);
            }
        }

        /// <summary>
        /// Prevede stejne jako IGDashboardHlProvider.cs => ConvertToDbType
        /// </summary>
        private IGDbType ConvertToDbType(string type, object value)
        {
            // Any value whose text form is null or empty becomes the typed Null of the target
            // type. Otherwise the text goes to the target type's Parse, so type "number" with "42"
            // goes to GInt32.Parse and "" gives GInt32.Null. Type names are matched
            // case-sensitively, and any unrecognised type falls to GString.
            string sValue = value?.ToString();
            bool isNull = string.IsNullOrEmpty(sValue);

            switch (type)
            {
                case ("number"):
                    return (isNull ? GInt32.Null : GInt32.Parse(sValue));
                case ("decimal"):
                    return (isNull ? GDecimal.Null : GDecimal.Parse(sValue));
                case ("boolean"):
                    return (isNull ? GBoolean.Null : GBoolean.Parse(sValue));
                case ("date"):
                    return (isNull ? GDateTime.Null : GDateTime.Parse(sValue));
                default:
                    return (isNull ? GString.Null : GString.Parse(sValue));
            }
        }

        /// <summary>
        /// Stejnojmenna funkce v GDashboardSqlParameterChanger pro migraci pred verzi 30.30
        /// </summary>
        public static string ResolveLegacyParameterFlagBySysPart(string sysValue)
        {
            // Returns the flag letter that ResolveValues switches on, and matching is
            // case-sensitive, so "Date" is rejected. "year" maps to "E", so a parameter flagged
            // this way reads the year from EkoParams, even though ResolveGinscasValue also accepts
            // "year".
            switch (sysValue)
            {
                // G = Ginscas
                case "datetime":
                case "date":
                case "day":
                case "month":
                    return "G";

                // E = ekoinit
                case "year":
                case "ico":
                case "ucs":
                case "nks":
                    return "E";

                // L = login
                case "lic":
                case "ixs_fun":
                case "ixs_ins":
                case "ixs_orj":
                case "ixs_ref":
                case "ixs_zmp":
                case "ixs_exu":
                case "ixs_lpc":
                case "ixs_su":
                case "ixs_esu_exu":
                case "log_por_cislo":
                    return "L";

                // O = Odbornost
                case "pevne_omezeni_OSE":
                    return "O";

                // D = Text
                case "text":
                    return "D";

                default:
                    throw new GException("sysValue = " + sysValue + " is not supported");
            }
        }

        /// <summary>
        /// Stejnojmenna funkce v GDashboardSqlParameterChanger pro migraci pred verzi 30.30
        /// </summary>
        public static string ResolveLegacyParameterIpaType(string sysValue)
        {
            // Strips the legacy source prefix to give the ipaDataType key that the resolvers
            // switch on. Plain and "set_" variants map to the same key, and "EKOINIT_obd" and
            // "GINSCAS_year" both become "year".
            switch (sysValue)
            {
                case "EKOINIT_ico":
                    return "ico";
                case "EKOINIT_ucs":
                case "set_EKOINIT_ucs":
                    return "ucs";
                case "EKOINIT_obd":
                case "set_EKOINIT_obd":
                case "GINSCAS_year":
                    return "year";
                case "EKOINIT_nks":
                case "set_EKOINIT_nks":
                    return "nks";
                case "GINSCAS_today":
                    return "date";
                case "GINSCAS_day":
                    return "day";
                case "GINSCAS_month":
                    return "month";
                case "pevne_omezeni_OSE":
                    return "pevne_omezeni_OSE";
                default:
                    throw new GException("sysValue = " + sysValue + " is not supported");
            }
        }
    }
}
