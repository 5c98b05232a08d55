/*
 * Resolves named configuration parameters for one agenda, first from a fixed table of built-in
 * defaults and otherwise from the database parameters of the supplied IGConfiguration. Names may
 * carry placeholders: a leading or trailing "xxx" and a trailing "xx". The defaults path strips
 * these before matching, while the database path replaces them with the agenda and the supplement
 * given to the constructor. Defaults are consulted only when AllFalse was passed as true;
 * otherwise every name goes to the configuration. VratParam looks up one name per call, while
 * VratParams gathers all misses into a single batched database request.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Pap.Interface
{
    public class GPapParams
    {
        private IGConfiguration m_oConfiguration;

        private string m_agenda;
        private string m_dodatek;

        /// <summary>
        /// When false, VratDefaultParam returns an empty string for every name, so all lookups fall
        /// through to the configuration.
        /// </summary>
        private bool m_AllFalse = false;

        public GPapParams(IGConfiguration configuration, string agenda, string dodatek, bool AllFalse)
        {
            // Only the configuration is checked; agenda and dodatek may be null, and string
            // concatenation in VratParamName then treats them as empty.
            if (configuration == null)
            {
                throw new GArgumentNullException();
            }

            m_oConfiguration = configuration;
            m_agenda = agenda;
            m_dodatek = dodatek;
            m_AllFalse = AllFalse;
        }

        public string VratParam(string jmeno)
        {
            // An empty string means no default; any non-empty default, such as "0", wins and the
            // configuration is not queried.
            var param = VratDefaultParam(jmeno);

            if (param == "")
            {
                param = VratParamConfiguration(jmeno);
            }

            return param;
        }
        /// <summary>
        /// Returns a dictionary keyed by the names as passed in, not by their resolved forms. Names
        /// with a default are stored directly; the rest are resolved by VratParamName and requested
        /// together, with "1" stored against each resolved key. Names whose resolved key the
        /// database does not return are absent from the result.
        /// </summary>
        public Dictionary<string, string> VratParams(string[] jmena)
        {

            var key_normal = new Dictionary<string, string>();
            var key_dbparams = new Dictionary<string, string>();
            var parametry = new Dictionary<string, string>();

            foreach (var jmeno in jmena)
            {
                var param = VratDefaultParam(jmeno);

                if (param == "")
                {
                    var jmeno_param = VratParamName(jmeno);

                    // Maps the resolved key back to the caller's name so results are keyed by the
                    // original; if two names resolve to the same key, the later one overwrites and
                    // only it receives the value.
                    key_normal[jmeno_param] = jmeno;
                    key_dbparams[jmeno_param] = "1";
                }
                else
                {
                    parametry[jmeno] = param;
                }
            }

            // Skips the database call entirely when every name had a default.
            if (key_dbparams.Count > 0)
            {
                var parametry_z_databaze = m_oConfiguration.GetDatabaseParameters(key_dbparams);

                foreach (var p in parametry_z_databaze)
                {
                    parametry.Add(key_normal[p.Key], p.Value);
                }
            }

            return parametry;
        }
        /// <summary>
        /// Returns "0" for names in the fixed list and "40" for xxx_rez_pozn, but only when
        /// m_AllFalse is true; every other case yields an empty string.
        /// </summary>
        private string VratDefaultParam(string jmeno)
        {
            bool umoznitSpusteni = true;

            var bRezimEZaklad = false;
            GString paramvalue = "";

            var param_jmeno = jmeno;

            if (m_AllFalse && umoznitSpusteni)
            {
                try
                {
                    // Strips placeholders for matching: "xxx_rad_pispod" loses its first four
                    // characters, the placeholder and the underscore, to become "rad_pispod",
                    // which the switch maps to "0". A trailing "xxx" or "xx" is dropped without
                    // removing any separator.
                    if (param_jmeno.Substring(0, 3) == "xxx")
                    {
                        param_jmeno = param_jmeno.Substring(4);
                    }
                    if (param_jmeno.Substring(param_jmeno.Length - 3, 3) == "xxx")
                    {
                        param_jmeno = param_jmeno.Substring(0, param_jmeno.Length - 3);
                    }
                    if (param_jmeno.Substring(param_jmeno.Length - 2, 2) == "xx")
                    {
                        param_jmeno = param_jmeno.Substring(0, param_jmeno.Length - 2);
                    }
                }catch (Exception ex)
                {
                    // Names shorter than three characters, a null name, and the bare name "xxx"
                    // (Substring(4) on three characters) all fail here and are rethrown as
                    // GException 26600001 carrying the original name and the message.
                    throw new GException(26600001, 26600001, jmeno, ex.Message);
                }

                // Matches the trimmed param_jmeno, so names carrying placeholders reach the same
                // cases.
                switch (param_jmeno)
                {
                    case "rad_pispod":
                    case "rad_finnew":
                    case "rad_pisevi":
                    case "rad_pisval":
                    case "rad_finval":
                    case "rad_pissto":
                    case "rad_finsto":
                    case "rad_pisprd":
                    case "rad_pisprv":
                    case "rad_pisedt":
                    case "rad_finedt":
                    case "rez_autsch":
                    case "rad_hprele":
                    case "rad_hotele":
                    case "rad_hulele":
                    case "rad_hzvele":
                    case "rad_dokfree":
                    case "rad_nacsch":
                    case "rad_prio":
                    case "rad_priprd":
                    case "rad_pneu":
                    case "rez_disroz":
                    case "rad_elevie":
                    case "rad_konpla":
                    case "gin_esu_rcvyhl":
                    case "gin_esu_rczobr":
                    case "rad_reaucz":
                    case "vie_potcbs":
                    case "rad_ukovyh":
                    case "rad_ukouza":
                    case "rad_admmen":
                    case "rad_sezhfre":
                    case "rad_smlgen":
                    case "def_acagfr":
                    case "vie_rgbakt":
                    case "rad_oldsou":
                    case "def_datzak":
                    case "def_maxces":
                    case "def_datcur":
                    case "rad_neaakt":
                    case "gin_esu_nabado":
                    case "gin_dms_ver":
                    case "gin_ele_logovat":
                    case "gin_ele_pristup":
                    case "gin_rad_elepub":
                    case "gin_rad_elesgn":
                    case "rad_olds40":
                    case "def_kompln":
                    case "def_fkltrs":
                    case "rad_detvys":
                    case "def_kavzmr":
                    case "gin_rad_elepuud":
                    case "eko_rad_zpupfin":
                    case "def_amnaes":
                    case "rad_pricip":
                    case "def_amrfrs":
                    case "def_mandvs":
                    case "def_mandcu":
                    case "def_mandcd":
                    case "def_mandbu":
                    case "rad_evceov":
                    case "def_gnprbz":
                    case "def_mantrp":
                    case "evz_def_forpln":
                    case "def_respfk":
                    case "def_resmrz":
                    case "def_genavs":
                    case "rad_priprv":
                    case "rad_gnacpr":
                    case "rad_gnabfi":
                    case "rad_gvycza":
                    case "rad_eppbro":
                    case "rad_pzabus":
                    case "rad_rovbfp":
                    case "rad_vseprd":
                    case "def_prprsp":
                    case "def_zaremi":
                    case "def_zaresl":
                    case "def_kavzm2":
                    case "def_defyes":
                    case "def_nulnul":
                    case "def_dectdg":
                    case "vie_rgbstp":
                    case "rad_prvprd":
                    case "rad_elecpr":
                    case "def_zcpreb":
                    case "rad_neobro":
                    case "rad_pricpr":
                    case "def_predpv":
                    case "rad_odupis":
                    case "def_chckjr":
                    case "def_evlast":
                        paramvalue = "0";
                       break;
                }

                // Tested against the untrimmed name, so only the exact spelling "xxx_rez_pozn"
                // matches; with bRezimEZaklad set to false above, it yields "40".
                if (jmeno == "xxx_rez_pozn")
                {
                    if (bRezimEZaklad)
                    {
                        paramvalue =  "30"; 
                    }
                    else
                    {
                        paramvalue =  "40";
                    }
                }
            }

            return paramvalue;


        }
        /// <summary>
        /// Expands placeholders: a leading "xxx" becomes the agenda and keeps the following
        /// underscore, so with agenda "abc" the name "xxx_rad_pispod" becomes "abc_rad_pispod"; a
        /// trailing "xxx" becomes the agenda and a trailing "xx" the supplement. Each check runs on
        /// the already modified name. Unlike VratDefaultParam, names under three characters throw
        /// ArgumentOutOfRangeException unwrapped.
        /// </summary>
        private string VratParamName(string jmeno)
        {
            if (jmeno.Substring(0, 3) == "xxx")
            {
                jmeno = m_agenda + jmeno.Substring(3);
            }
            // A name ending in "xxx" also ends in "xx"; checking the longer form first replaces
            // all three characters with the agenda rather than leaving an "x" before the
            // supplement.
            if (jmeno.Substring(jmeno.Length - 3, 3) == "xxx")
            {
                jmeno = jmeno.Substring(0, jmeno.Length - 3) + m_agenda;
            }
            if (jmeno.Substring(jmeno.Length - 2, 2) == "xx")
            {
                jmeno = jmeno.Substring(0, jmeno.Length - 2) + m_dodatek;
            }

            return jmeno;
        }

        private string VratParamConfiguration(string jmeno)
        {
            string jsonParamName = VratParamName(jmeno);

            // Passes "1" as the second argument, the same value VratParams stores for each key in
            // its batched request.
            return m_oConfiguration.GetDatabaseParameter(jsonParamName, "1");
        }
    }

   
   
}
