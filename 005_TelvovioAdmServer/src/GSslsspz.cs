/*
 * Maintains rows of the vas.sslsspz table, keyed by spis_pl and spis_znak, through a DTO whose
 * columns are exposed as pass-through properties and described by parallel static arrays. DbSave
 * drives each write in a fixed order. It trims and defaults values and resolves a save into insert
 * or update. It derives computed columns such as spis_znak_norm, cs2_spis_znak and the parent code
 * spis_znak_nad, and validates the row against the database. It then writes the row, rewrites
 * cs2_spis_znak, refreshes the tree below the affected node and calls DbSave_ginhobj.
 * SetComputeValue fills _oddelovace and _nema_nadrizeneho, which CheckValue and the tree refresh
 * read later, so it must run before them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using GInt16 = Telvovio.General.GInt16;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Implements the IGDtoControler access methods GetValue, SetValue, GetValues and SetValues by
    /// switching over the column names, on top of the save logic.
    /// </summary>
    public class GSslsspz : GAdmAppLogicDtoGen<GSslsspzDto>, IGDtoControler
    {
        /// <summary>
        /// True when SetComputeValue found no parent row for spis_znak. It stays null until
        /// SetComputeValue runs, and DbSave_refresh_tree treats null as true through
        /// GetValueOrDefault(true).
        /// </summary>
        private bool? _nema_nadrizeneho;
        /// <summary>
        /// Set by SetComputeValue: true on insert, and on update true when any of priz_zded,
        /// skar_znak, skar_lhuta, skar_lhuta_spra or priz_trvskar has a non-null Changed entry.
        /// </summary>
        private bool? _byla_zmena_zded;
        /// <summary>
        /// Separator characters of the plan, read from vas.sslsspl by SetComputeValue.
        /// DbTest_tree_duplicit and db_refresh_tree reuse them to build normalised codes, so both
        /// depend on SetComputeValue having run first.
        /// </summary>
        private string _oddelovace;

        #region Init
        /// <summary>
        /// Each constructor passes its arguments to the base and then registers the validation
        /// rules through GSslsspzInit.
        /// </summary>
        public GSslsspz() : base()
        {
            GSslsspzInit();
        }

        public GSslsspz(GDatabase database) : base(database)
        {
            GSslsspzInit();
        }

        public GSslsspz(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GSslsspzInit();
        }

        private void GSslsspzInit()
        {
            // typ_obj is set before the rules are registered because the spis_znak access rule
            // receives it as its argument.
            typ_obj = GGincobjEnumShort.Sslsspz;

            // Rules are keyed by field, and several rules may share one field. The dat_od/dat_do
            // rule below takes both fields together. All of them run later in CheckValue through
            // ValidationRules.Validate.
            ValidationRules.Add("spis_pl", ValidatorNotNullOrEmpty);
            ValidationRules.Add("spis_pl", ValidatorIxsIsInDb, "sslsspl", "spis_pl");
            ValidationRules.Add("spis_znak", ValidatorActionAccess, typ_obj);
            ValidationRules.Add("spis_znak", ValidatorNotNullOrEmpty);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("dat_od", ValidatorNotNull);
            ValidationRules.Add("dat_do", ValidatorNotNull);
            ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
        }
        #endregion

        #region DbSave -> Save

        /// <summary>
        /// Single write path for the row. A mode of save is resolved by existence into insert or
        /// update. Any mode other than insert after that takes the update branch, which requires an
        /// existing row.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;

            // Values are trimmed before the key checks, so the checks see the trimmed keys.
            TrimValues();

            // Both key columns are required before any database access, since every later query
            // filters on them.
            if (spis_pl.IsNullOrEmptyValue()) throw new GArgumentNullException(21300838, "spis_pl");
            if (spis_znak.IsNullOrEmptyValue()) throw new GArgumentNullException(21300839, "spis_znak");

            // Missing dates default to now and to now plus 100 years. SetDefaultValue repeats this
            // only on the insert path, so updates get these defaults from these lines alone.
            if (dat_od.HasNullOrEmptyValue()) dat_od = new GDate(System.DateTime.Now);
            if (dat_do.HasNullOrEmptyValue()) dat_do = new GDate(System.DateTime.Now.AddYears(100));

            if (Rezim == GRezimObjEnum.save)
            {
                // DbTestExists picks the mode here. When the caller passes insert directly,
                // CheckValue's own DbTestExists call is what rejects an existing key.
                if (DbTestExists())
                    Rezim = GRezimObjEnum.update;
                else
                    Rezim = GRezimObjEnum.insert;
            }

            // The insert flag is passed to SetComputeValue, CheckValue and DbSave_ginhobj.
            bool insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // On insert the order is defaults, then computed values, then checks.
                // SetComputeValue reads fields such as priz_poz_skar that the defaults fill.
                // CheckValue reads the parent code and separators that SetComputeValue computes.
                SetDefaultValue();
                SetComputeValue(insert);
                CheckValue(insert);
                // ixs_szn gets a new identifier generated with the name sslrspz only on insert; on
                // update SetComputeValue puts back the stored value.
                ixs_szn = GenerateIxx_NoCommit("sslrspz");

                DbInsert();
                // DbSave_ginsskr runs after the row is inserted and only on this branch.
                DbSave_ginsskr();
            }
            else
            {
                // An update of a missing row fails with the key text from GetSxs and the primary
                // key column names joined by commas, here spis_pl,spis_znak.
                if (!DbTestExists()) throw new GAppDataException(21300727, 21300029, GetSxs(), string.Join(",", PkColumns));

                // DbLoadOrig must run before SetComputeValue, which copies ixs_szn and the
                // priz_poz_skar companion fields from sslsspz_orig.
                DbLoadOrig();
                SetComputeValue(insert);
                CheckValue(insert);
                DbUpdate();
            }

            // These three steps follow both branches, in this order. First the database function
            // rewrites cs2_spis_znak from the stored spis_znak. Then the tree around the node is
            // refreshed against the written row. Last, DbSave_ginhobj runs with the insert flag.
            DbUpdate_cs2();
            DbSave_refresh_tree();
            DbSave_ginhobj(insert);
        }

        #endregion

        #region SetDefaultValue

        /// <summary>
        /// Fills columns the caller left without a value; DbSave calls it only on the insert path,
        /// before SetComputeValue. Fields that already have a value are kept, except arw, which is
        /// always set to 111, and lic, which always takes the session's LicAdr.
        /// </summary>
        public override void SetDefaultValue()
        {
            GGinscas scas = new GGinscas();

            lic = ServerContext.GetSessionInfo().LicAdr;

            if (!aktivita.HasValue()) aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            arw = (GInt16)(short)111;
            // popis falls back to nazev, and poznamka falls back to a single space.
            if (!popis.HasValue()) popis = nazev;
            if (!poznamka.HasValue()) poznamka = (GString)" ";

            if (dat_od.HasNullOrEmptyValue()) dat_od = new GDate(System.DateTime.Now);
            if (dat_do.HasNullOrEmptyValue()) dat_do = new GDate(System.DateTime.Now.AddYears(100));

            if (!aktivita.HasValue()) aktivita = (GInt16) GGincaktEnumShort.Aktivni;
            // The flag and counter columns default to 0; num_pod is later recomputed by
            // db_refresh_tree from the actual children.
            if (!priz_zded.HasValue()) priz_zded = (GInt16)(short)0;
            if (!typ_spis_z.HasValue()) typ_spis_z = (GInt16)(short)0;
            if (!spis_znak_ext.HasValue()) spis_znak_ext = (GString) " ";
            if (!priz_usr.HasValue()) priz_usr = (GInt16)(short)0;
            if (!num_pod.HasValue()) num_pod = (GInt16)(short)0;
            if (!priz_trvskar.HasValue()) priz_trvskar = (GInt16)(short)0;
            if (!urceni_spis_z.HasValue()) urceni_spis_z = (GInt16)(short)0;
            if (!priz_poz_skar.HasValue()) priz_poz_skar = (GInt16)(short)0;

            // skar_lhuta, skar_lhuta_spra and a blank skar_znak are stored as explicit nulls
            // rather than zero or a space.
            if (!skar_lhuta.HasValue()) skar_lhuta = GInt16.Null;
            if (!skar_lhuta_spra.HasValue()) skar_lhuta_spra = GInt16.Null;

            if (skar_znak.IsNullOrEmptyOrWhiteSpaceValue()) skar_znak = GString.Null;

            // ixs_spu defaults to a fixed identifier. CheckValue treats this same value like an
            // empty ixs_spu when it checks children and parents.
            if (!ixs_spu.HasValue()) ixs_spu = (GString)"0000AW80000E";
        }

        #endregion

        #region SetComputeValue 

        /// <summary>
        /// Derives the columns that depend on spis_znak and the plan, and applies the inheritance
        /// and priz_poz_skar rules. It reads sslsspz_orig on update and reads the database on both
        /// paths. It sets _oddelovace and _nema_nadrizeneho for later steps, and it throws when the
        /// code breaks the plan's rules.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            // On update the caller cannot change ixs_szn; the stored value is put back.
            if (Rezim == GRezimObjEnum.update) ixs_szn = sslsspz_orig.ixs_szn;

            // Every save stamps the current time and the session's IxsZmp into dat_zmena and
            // zmenu_prov. db_refresh_tree reuses these two values for every row it updates.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;

            // Separators are loaded before the normalised code is built, because MakeSpisZnakNorm
            // takes them as input. The cs2 form is cut to 254 characters, the size of its column.
            _oddelovace = DbLoad_Oddelovace();

            // cs2 format
            cs2_spis_znak = GStrFce.MakeCs2(spis_znak, 10).Left(254);

            // spis_znak_norm
            spis_znak_norm = GStrFce.MakeSpisZnakNorm(spis_znak, _oddelovace);

            // spis_znak_nad
            spis_znak_nad = DbLoad_spis_znak_nad(_oddelovace);
            // spis_znak_norm is assigned above before DbLoad_spis_znak_nad runs, because that
            // method splits this field. A null or blank result means no parent code exists in the
            // plan.
            _nema_nadrizeneho = spis_znak_nad.IsNullOrEmptyOrWhiteSpaceValue();
            if (_nema_nadrizeneho.Value)
            {
                // A top-level code stores the plan code in brackets as its parent; e.g. spis_pl P1
                // gives [P1]. CheckValue's ancestor walk stops when it reaches this bracketed
                // form.
                spis_znak_nad = $"[{spis_pl}]";

                // A code without a parent may not contain any separator character of the plan. For
                // example, if the separators include '.', a code Z2.1 whose parent cannot be found
                // is rejected.
                foreach (char z in _oddelovace.Trim().ToCharArray())
                {
                    if (spis_znak.Contains(z.ToString())) throw new GNonFatalException(33050055, 33050017);
                }
            }

            if (a_insert)
                _byla_zmena_zded = true;
            else
                _byla_zmena_zded = (Changed.priz_zded != null ||
                                    Changed.skar_znak != null ||
                                    Changed.skar_lhuta != null ||
                                    Changed.skar_lhuta_spra != null ||
                                    Changed.priz_trvskar != null);

            // priz_zded = 1 asks to inherit retention values, which a code without a parent cannot
            // do, so that combination is rejected.
            if (_nema_nadrizeneho.Value && Future.priz_zded.GetValueOrDefault((short) 0) == 1)
            {
                if (Future.priz_zded == 1)
                    throw new GDataInvalidException(21300840, 21300306);
            }
            else if (Future.priz_zded.GetValueOrDefault((short)0) == 1)
            {
                // The source is the nearest ancestor whose priz_zded is 0, so ancestors that
                // themselves inherit are passed over. If no such ancestor exists, the save fails.
                var db_spis_znak_nad = DbLoad_spis_znak_nad_noprizzded(_oddelovace);
                if (db_spis_znak_nad == null)
                    throw new GDataInvalidException(21300843, 21300307);

                // Fresh holders are passed as the INTO targets, so the select fills them with the
                // ancestor's values and replaces whatever the caller sent for these three fields.
                skar_znak = new GString(); skar_lhuta = new GInt16(); skar_lhuta_spra = new GInt16();
                Database.DbSelectIntoFs(21300844, $@"
                    SELECT skar_znak,
                           skar_lhuta,
                           skar_lhuta_spra  
                    INTO  {skar_znak},
						  {skar_lhuta},
						  {skar_lhuta_spra}
                    FROM vas.sslsspz
                    WHERE spis_pl = {spis_pl}
                    AND spis_znak = {db_spis_znak_nad}");
            }

            // The priz_poz_skar handling runs when there is no original row or when the flag
            // differs from the stored one. DbLoadOrig runs only on the update path.
            bool aktualizuj_trvskar = sslsspz_orig == null;

            if (!aktualizuj_trvskar && sslsspz_orig.priz_poz_skar != priz_poz_skar)
            {
                aktualizuj_trvskar = true;
            }

            if (aktualizuj_trvskar)
            {
                // Setting priz_poz_skar to 1 requires a non-blank duvod_poz_skar and records the
                // session user and the current time. Any other new value leaves the three
                // companion fields as the caller sent them.
                if (priz_poz_skar == 1)
                {
                    if (duvod_poz_skar.IsNullOrEmptyOrWhiteSpaceValue())
                        throw new GNonFatalException(33000826, 33000259);

                    ixs_zmp_poz_skar = ServerContext.GetSessionInfo().IxsZmp;
                    dat_poz_skar = new GDateTimeCurrent();
                }
            }
            else
            {
                // When the flag is unchanged, the reason, user and time come from the stored row,
                // so caller edits to them are discarded.
                duvod_poz_skar = sslsspz_orig.duvod_poz_skar;
                ixs_zmp_poz_skar = sslsspz_orig.ixs_zmp_poz_skar;
                dat_poz_skar = sslsspz_orig.dat_poz_skar;
            }

            // A blank skar_znak, whether from the caller or loaded from an ancestor above, is
            // stored as null.
            if (skar_znak.IsNullOrEmptyOrWhiteSpaceValue()) skar_znak = GString.Null;
        }

        #endregion

        #region CheckValue
        /// <summary>
        /// Runs after SetComputeValue, whose _oddelovace, _nema_nadrizeneho and spis_znak_nad it
        /// uses. Each failed check throws, so the first failing rule ends the save before the row
        /// is written.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);

            // The registered rules run over all column values of the DTO, passed as a
            // name-to-value dictionary.
            ValidationRules.Validate(a_insert, sslsspz.ToGDbTypeDictionary(), null);

            if (a_insert)
            {
                // An insert of a key that already exists fails, with both key values in the
                // message.
                if (DbTestExists()) throw new GDataInvalidException(21300850, 21300309, spis_pl, spis_znak);
            }

            if (a_insert)
            {
                string dupl_spis_znak;
                // On insert, another code in the same plan with the same normalised form counts as
                // a duplicate. The first such code found is named in the error.
                if (DbTest_tree_duplicit(spis_pl, spis_znak, out dupl_spis_znak) != 0)
                    throw new GAppDataException(21300865, 21300311, spis_znak, dupl_spis_znak);
            }

            // The in-use check below runs when priz_zded is changed to 1, or when skar_znak,
            // skar_lhuta or priz_trvskar changed. A change of skar_lhuta_spra counts only together
            // with the adx_checkiconad database parameter, which is read with default false.
            var is_priz_trvskar_jenze_je_tu = this.Configuration.GetDatabaseParameter("adx_checkiconad", false);

            if ((Changed.priz_zded != null && Future.priz_zded.GetValueOrDefault((short)0) == 1) ||
                (Changed.skar_znak != null || Changed.skar_lhuta != null || Changed.skar_lhuta_spra != null && is_priz_trvskar_jenze_je_tu || Changed.priz_trvskar != null))
            {
                // The change is refused while DbTest_is_used finds this code, or inheriting codes
                // under it, referenced.
                if (DbTest_is_used() != 0)
                    throw new GAppDataException(21300855, 21300310);
            }

            // skar_lhuta may not be smaller than skar_lhuta_spra: 5 with 10 fails, 10 with 5
            // passes. The rule applies only when both have values.
            if (Future.skar_lhuta.HasValue() && Future.skar_lhuta_spra.HasValue() && Future.skar_lhuta < Future.skar_lhuta_spra)
                throw new GAppDataException(21300867, 21300312);

            // A skar_lhuta value needs a non-blank ixs_spu.
            if (Future.skar_lhuta.HasValue() && Future.ixs_spu.IsNullOrEmptyOrWhiteSpaceValue())
                throw new GAppDataException(21300868, 21300313);

            // spis_pl_nas given without spis_znak_nas is rejected; the reverse case is not checked
            // here.
            if (!Future.spis_pl_nas.IsNullOrEmptyOrWhiteSpaceValue() && Future.spis_znak_nas.IsNullOrEmptyOrWhiteSpaceValue())
                throw new GAppDataException(21300869, 21300314);

            // A code with active children may not carry skar_znak, skar_lhuta or an ixs_spu other
            // than blank or the default from SetDefaultValue.
            if(GetPodrizene().Count > 0 && 
                ( (ixs_spu != "0000AW80000E" && !ixs_spu.IsNullOrEmptyOrWhiteSpaceValue()) ||
                (!skar_znak.IsNullOrEmptyOrWhiteSpaceValue() || !skar_lhuta.IsNullOrEmptyOrWhiteSpaceValue())))
            {
                throw new GNonFatalException(33050056, 33050018);
            }

            // A code with a parent may not sit under a parent that carries those same values. The
            // lookup throws if no row exists for the stored spis_znak_nad.
            if (_nema_nadrizeneho == false)
            {
                var nad = GetNadrizenySpisovyZnak(spis_pl, spis_znak_nad);
                if ((nad.ixs_spu != "0000AW80000E" && !nad.ixs_spu.IsNullOrEmptyOrWhiteSpaceValue()) ||
                    (!nad.skar_znak.IsNullOrEmptyOrWhiteSpaceValue() || !nad.skar_lhuta.IsNullOrEmptyOrWhiteSpaceValue()))
                {
                    throw new GNonFatalException(33050058, 33050020);
                }
            }

            // Walks up from the parent and collects each code until it reaches a bracketed root
            // value like [P1]. If any code repeats in the collected chain, the save is rejected.
            if (_nema_nadrizeneho == false)
            {
                var list = new List<GString>();
                GString z = spis_znak_nad;
                do
                {
                    list.Add(z);
                    z = GetNadrizenySpisovyZnak(spis_pl, z).spis_znak_nad;
                }
                while (z.BaseValue.StartsWith("[") == false || z.BaseValue.EndsWith("]") == false);

                if (list.Count != list.Distinct().Count())
                {
                    throw new GNonFatalException(33050059, 33050021);
                }
            }

            // The priz_trvskar consistency check runs last; it does nothing when there is no
            // original row.
            CheckPrizTrvSkarSouhlas();
        }
        #endregion

        #region DbSave_ginhobj

        /// <summary>
        /// Passes nazev and aktivita to the base overload, each taken from the current DTO or from
        /// the original row when the current value is null. The last argument is always an empty
        /// string.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj hobj = new GGinhobj();

            string nazev = sslsspz.nazev ?? sslsspz_orig.nazev;
            GInt16 aktivita = sslsspz.aktivita ?? sslsspz_orig.aktivita;

            DbSave_ginhobj(a_insert, (short)aktivita, nazev, "");
        }

        #endregion

        #region Db Methods

        /// <summary>
        /// Reads the separator string of the plan; the :spis_pl parameter is bound from the DTO
        /// passed in.
        /// </summary>
        private string DbLoad_Oddelovace()
        {
            string oddelovac = Database.DbSelectString(21300835, $@"SELECT oddelovace FROM vas.sslsspl WHERE spis_pl = :spis_pl", sslsspz);

            return oddelovac; 
        }

        /// <summary>
        /// Finds the nearest existing ancestor by dropping trailing segments of spis_znak_norm. For
        /// Z2#Z2.1#Z2.1.1#, the split gives Z2, Z2.1, Z2.1.1 and a trailing empty part. The last
        /// part is dropped and the prefixes Z2#, Z2#Z2.1# and Z2#Z2.1#Z2.1.1# are built. Only the
        /// first two are tried, longest first.
        /// </summary>
        private string DbLoad_spis_znak_nad(string oddelovace)
        {
            string spis_znak_nad = null;

            // spis_znak_norm must already hold the normalised code of the row being saved.
            string[] values = spis_znak_norm.Value.Split(new char[] {'#'});
            // jde o nejvyšší možný spisový znak, nemá nadřízený, v poli je vždy jen jedna hodnota
            if(values.Length < 2)
            {
                return spis_znak_nad;
            }

            // The dropped element is the empty text after a final '#', or the last segment when
            // the value has no trailing '#'.
            Array.Resize(ref values, values.Length - 1);

            var spis_znak_norms = new List<string>();
            var sb = new System.Text.StringBuilder();
            foreach (string val in values)
            {
                sb.Append(val).Append('#');
                spis_znak_norms.Add(sb.ToString());
            }

            // z oříznutého RETŘÍZCE okamžitě nadřízeného spisového znaku pro zadaný NEORÍZNUTÝ spisový znak je nutné hledat nejdříve "okamžitě nadřízený SPISOVÝ ZNAK", 
            // následně "druhý nadřízený..." atd., až do testu s názvem ODDĚLOVAE vyjma posledního na a-li u některého z nich nastane test shodnosti. 

            // Je-li zadán interval pro hledání "Okamžitě nadřízeného spisového znaku - až do posledního použitelného: Od Z2#Z2.1#Z2.1.1# -> až do Z2#"

            var count = values.Length - 2;
            // count skips the last prefix, which is the code itself. For Z2# alone, count is -1
            // and the loop does not run, so no parent is returned.
            for (int i = count; i >= 0; i--)
            {
                var spis_znak_nad_norm = spis_znak_norms[i];
                // A prefix counts only when exactly one row in the plan has it as spis_znak_norm.
                // The first such prefix, going from longest to shortest, gives the parent, and the
                // second query fetches its spis_znak.
                if (Database.DbSelectCount(21300836, $@"
                    SELECT Count(*)
		              FROM vas.sslsspz
		             WHERE spis_pl = :a_spis_pl
		               AND spis_znak_norm = :a_spis_znak_nad_norm", new { a_spis_pl = spis_pl, a_spis_znak_nad_norm = spis_znak_nad_norm }) == 1)
                {
                    spis_znak_nad = Database.DbSelectString(21300837, $@"
				        SELECT spis_znak
				          FROM vas.sslsspz
				         WHERE spis_pl = :a_spis_pl
					        AND spis_znak_norm = :a_spis_znak_nad_norm
                        ", new { a_spis_pl = spis_pl, a_spis_znak_nad_norm = spis_znak_nad_norm });
					break;
                }
            }
            return spis_znak_nad;
        }

        /// <summary>
        /// Same search as DbLoad_spis_znak_nad, but both queries also require priz_zded = 0, so
        /// inheriting ancestors are skipped. SetComputeValue uses it to find the row that inherited
        /// retention values come from.
        /// </summary>
        private string DbLoad_spis_znak_nad_noprizzded(string oddelovace)
        {
            string spis_znak_nad = null;

            string[] values = spis_znak_norm.Value.Split(new char[] { '#' });
            // jde o nejvyšší možný spisový znak, nemá nadřízený, v poli je vždy jen jedna hodnota
            if (values.Length < 2)
            {
                return spis_znak_nad;
            }

            Array.Resize(ref values, values.Length - 1);

            var spis_znak_norms = new List<string>();
            var sb = new System.Text.StringBuilder();
            foreach (string val in values)
            {
                sb.Append(val).Append('#');
                spis_znak_norms.Add(sb.ToString());
            }

            // z oříznutého RETŘÍZCE okamžitě nadřízeného spisového znaku pro zadaný NEORÍZNUTÝ spisový znak je nutné hledat nejdříve "okamžitě nadřízený SPISOVÝ ZNAK", 
            // následně "druhý nadřízený..." atd., až do testu s názvem ODDĚLOVAE vyjma posledního na a-li u některého z nich nastane test shodnosti. 

            // Je-li zadán interval pro hledání "Okamžitě nadřízeného spisového znaku - až do posledního použitelného: Od Z2#Z2.1#Z2.1.1# -> až do Z2#"

            var count = values.Length - 2;
            for (int i = count; i >= 0; i--)
            {
                var spis_znak_nad_norm = spis_znak_norms[i];
                if (Database.DbSelectCount(21300841, $@"
                    SELECT Count(*)
		              FROM vas.sslsspz
		             WHERE spis_pl = :a_spis_pl
		               AND spis_znak_norm = :a_spis_znak_nad_norm
                       AND priz_zded = 0", new { a_spis_pl = spis_pl, a_spis_znak_nad_norm = spis_znak_nad_norm }) == 1)
                {
                    spis_znak_nad = Database.DbSelectString(21300842, $@"
				        SELECT spis_znak
				          FROM vas.sslsspz
				         WHERE spis_pl = :a_spis_pl
					        AND spis_znak_norm = :a_spis_znak_nad_norm
                            AND priz_zded = 0
                        ", new { a_spis_pl = spis_pl, a_spis_znak_nad_norm = spis_znak_nad_norm });
                    break;
                }
            }
            return spis_znak_nad;
        }

        /// <summary>
        /// Returns 1 at the first of seven queries that finds a reference, and 0 when none does.
        /// The first three look for this exact code in vas.wflspid, vas.spiszup and vas.spivzup.
        /// The fourth looks for other inheriting codes whose cs2 form starts with this code's. The
        /// last three look for references to those inheriting codes, each wrapped in a count over
        /// vas.ginscas.
        /// </summary>
        private int DbTest_is_used()
        {
            // je někde použit ve spisu - prvotní přiřazení mezi úkony a SZ
            int dbTestIsUsed = 1;

            if (Database.DbSelectCountFs(21300851, $@"SELECT Count(*) FROM vas.wflspid WHERE spis_pl = {spis_pl} AND spis_znak = {spis_znak}") != 0)
                return dbTestIsUsed;

            // je někde použit ve spisu - sjednocené přiřazení mezi úkony a SZ
            if (Database.DbSelectCountFs(21300852, $@"SELECT Count(*) FROM vas.spiszup WHERE spis_pl = {spis_pl} AND spis_znak = {spis_znak}") != 0)
                return dbTestIsUsed;

            // je někde použit ve spisu - vazby na výstup
            if (Database.DbSelectCountFs(21300853, $@"SELECT Count(*) FROM vas.spivzup WHERE spis_pl = {spis_pl} AND spis_znak = {spis_znak}") != 0)
                return dbTestIsUsed;

            // je někde použit v nějké struktuře spisového plánu
            string spis_znak_X = cs2_spis_znak.BaseValueTrimmed + "%";
            // spis_znak_X is the trimmed cs2 form computed in SetComputeValue plus a LIKE
            // wildcard, so it matches codes whose cs2 form begins with this one's.
            if (Database.DbSelectCountFs(21300854, $@"SELECT Count(*) FROM vas.sslsspz WHERE spis_pl = {spis_pl} AND NOT spis_znak = {spis_znak} AND cs2_spis_znak LIKE {spis_znak_X} AND priz_zded = 1 ") != 0)
                return dbTestIsUsed;

            // je někde v použit ve spisu - prvotní přiřazení mezi úkony a SZ na šablonách
            if (Database.DbSelectCountFs(21300856, $@"SELECT Count(*)
	                             FROM vas.ginscas
	                            WHERE EXISTS ( SELECT ixp 
		                                         FROM vas.wflspid
		                                        WHERE spis_pl = {spis_pl}	
							                      AND spis_znak IN ( SELECT spis_znak 
							                                           FROM vas.sslsspz 
							                                          WHERE spis_pl = {spis_pl} AND NOT spis_znak = {spis_znak} AND cs2_spis_znak LIKE {spis_znak_X}
							                                            AND priz_zded = 1		
							                                         )
					                         )") != 0)
                return dbTestIsUsed;

            // je někde v použit ve spisu - sjednocené přiřazení mezi úkony a SZ na šablonách
            if (Database.DbSelectCountFs(21300857, $@"SELECT Count(*)
	                             FROM vas.ginscas
	                            WHERE EXISTS ( SELECT ixs_zup 
		                                         FROM vas.spiszup
		                                        WHERE spis_pl = {spis_pl}
							                      AND spis_znak IN ( SELECT spis_znak 
							                                           FROM vas.sslsspz 
							                                          WHERE spis_pl = {spis_pl} AND NOT spis_znak = {spis_znak} AND cs2_spis_znak LIKE {spis_znak_X}
							                                            AND priz_zded = 1		
							                                         )
					                         )") != 0)
                return dbTestIsUsed;

            // je někde použit ve spisu - vazby na výstup šablonách
            if (Database.DbSelectCountFs(21300858, $@"SELECT Count(*)
	                             FROM vas.ginscas
	                            WHERE EXISTS ( SELECT ixp 
		                                         FROM vas.spivzup
		                                        WHERE spis_pl = {spis_pl}
							                      AND spis_znak IN ( SELECT spis_znak 
							                                           FROM vas.sslsspz 
							                                          WHERE spis_pl = {spis_pl} AND NOT spis_znak = {spis_znak} AND cs2_spis_znak LIKE {spis_znak_X}
							                                            AND priz_zded = 1		
							                                         )
					                         )") != 0)
                return dbTestIsUsed;

            // není použit
            dbTestIsUsed = 0;
            return dbTestIsUsed;
        }

        /// <summary>
        /// Returns 1 and the first conflicting code when another code in the plan has the same
        /// normalised form as a_spis_znak. Otherwise it returns 0 and leaves dupl_spis_znak empty.
        /// It uses _oddelovace, so SetComputeValue must have run.
        /// </summary>
        private int DbTest_tree_duplicit(string a_spis_pl, string a_spis_znak, out string dupl_spis_znak)
        {
            int result = 0;

            dupl_spis_znak = "";

            // The normalised value is trimmed before it is compared with the stored
            // spis_znak_norm.
            string a_spis_znak_norm = GStrFce.MakeSpisZnakNorm(a_spis_znak, _oddelovace);
            a_spis_znak_norm = a_spis_znak_norm.Trim();

            var varr = Database.DbSelectStringArrayFs(21300866, $@"SELECT spis_znak FROM vas.sslsspz WHERE spis_pl = {a_spis_pl} AND NOT spis_znak = {a_spis_znak} AND spis_znak_norm = {a_spis_znak_norm}");
            if(varr.Count() > 0)
            {
                dupl_spis_znak = varr[0];
                result = 1;
            }

            return result;
        }

        /// <summary>
        /// Finds or creates the vas.ginsskr row for the triple skar_znak, skar_lhuta, ixs_spu and
        /// returns its ixs_skr. When any of the three is blank, nothing is queried and the unset
        /// holder's GetValueOrDefault result is returned.
        /// </summary>
        private string DbSave_ginsskr()
        {
            GString ixs_skr = new GString();

            // existuje v ginsskr záznam? 
            if (!Future.skar_znak.IsNullOrEmptyOrWhiteSpaceValue() && !Future.skar_lhuta.IsNullOrEmptyValue() && !Future.ixs_spu.IsNullOrEmptyOrWhiteSpaceValue())
            {
                int count = Database.DbSelectCountFs(21300845, $@"SELECT Count(*) FROM vas.ginsskr WHERE skar_znak = {Future.skar_znak} AND skar_lhuta = {Future.skar_lhuta} AND ixs_spu = {Future.ixs_spu}");

                // More than one matching row is an error, reported with the triple joined by
                // commas; exactly one matching row is reused.
                if (count > 1)
                {
                    throw new GDataInvalidException(21300847, 21300308, $"{Future.skar_znak},{Future.skar_lhuta},{Future.ixs_spu}");
                }
                else if (count == 1)
                {
                    // get existing ixs_skr
                    Database.DbSelectIntoFs(21300846, $@"SELECT ixs_skr INTO {ixs_skr} FROM vas.ginsskr WHERE skar_znak = {Future.skar_znak} AND skar_lhuta = {Future.skar_lhuta} AND ixs_spu = {Future.ixs_spu}");
                }
                else
                {
                    GString nazev = new GString();
                    Database.DbSelectIntoFs(21300848, $@"SELECT nazev INTO {nazev} FROM vas.ginsspu  WHERE ixs_spu = {Future.ixs_spu}");

                    // The generated text joins skar_znak, skar_lhuta and the ginsspu name, cut to
                    // 100 characters; A, 5 and X give 'A 5 - X'. In the INSERT this text goes to
                    // the nazev column, while zkratka gets a single space.
                    string zkratka = (Future.skar_znak.BaseValueTrimmed + " " + Future.skar_lhuta + " - " + nazev.BaseValueTrimmed).Left(100);

                    ixs_skr = GenerateIxx_NoCommit("ginrskr");
                    // The version test only chooses between the two INSERT forms. The first also
                    // writes lic from the session; the second leaves that column out.
                    if (ServerContext.TestMinDbVersion(525, 1, 71, 525, 2, 20))
                    {
                        Database.DbCommandFs(21300849, $@"
                        INSERT INTO vas.ginsskr ( 
								ixs_skr, 
								ixs_spu, 
								zkratka, 
								nazev, 
								poznamka, 
								komentar, 
								oduvodneni, 
								skar_znak, 
								skar_lhuta, 
								dat_od, 
								dat_do, 
								aktivita, 
								dat_zmena, 
								zmenu_prov,
                                lic
							)  VALUES ( 
								{ixs_skr}, 
								{Future.ixs_spu}, 
								' ', 
								{zkratka}, 
								'Generováno', 
								' ', 
								' ', 
								{Future.skar_znak}, 
								{Future.skar_lhuta}, 
								{Future.dat_od}, 
								{Future.dat_do}, 
								100, 
								{dat_zmena},
								{zmenu_prov},
                                {SessionInfo.LicAdr}
							 )");
                    }
                    else
                    {
                        Database.DbCommandFs(33001197, $@"
                        INSERT INTO vas.ginsskr ( 
								ixs_skr, 
								ixs_spu, 
								zkratka, 
								nazev, 
								poznamka, 
								komentar, 
								oduvodneni, 
								skar_znak, 
								skar_lhuta, 
								dat_od, 
								dat_do, 
								aktivita, 
								dat_zmena, 
								zmenu_prov
							)  VALUES ( 
								{ixs_skr}, 
								{Future.ixs_spu}, 
								' ', 
								{zkratka}, 
								'Generováno', 
								' ', 
								' ', 
								{Future.skar_znak}, 
								{Future.skar_lhuta}, 
								{Future.dat_od}, 
								{Future.dat_do}, 
								100, 
								{dat_zmena},
								{zmenu_prov}
							 )");
                    }
                }
            }

            return ixs_skr.GetValueOrDefault();
        }

        /// <summary>
        /// Recomputes cs2_spis_znak in the database from the stored spis_znak, replacing the value
        /// written from MakeCs2.
        /// </summary>
        private void DbUpdate_cs2()
        {
            Database.DbCommand(21300885, "UPDATE vas.sslsspz SET cs2_spis_znak = vas.FN_MAKE_CS2(spis_znak) WHERE spis_pl = :spis_pl AND spis_znak = :spis_znak", new {spis_pl, spis_znak});
        }

        /// <summary>
        /// Refreshes from the code itself when it has no parent, otherwise from its parent, so the
        /// siblings under that parent are refreshed too.
        /// </summary>
        private void DbSave_refresh_tree()
        {
            if (_nema_nadrizeneho.GetValueOrDefault(true))
                db_refresh_tree(spis_pl, spis_znak);
            else
                db_refresh_tree(spis_pl, spis_znak_nad);
        }

        /// <summary>
        /// Loads every code in the plan whose normalised form starts with that of a_spis_znak and
        /// works out each one's nearest ancestor within that set. It copies retention values down
        /// to codes with priz_zded = 1 and recounts num_pod for each code. Rows it changes get this
        /// save's dat_zmena and zmenu_prov.
        /// </summary>
        private void db_refresh_tree(string a_spis_pl, string a_spis_znak)
        {
            string a_spis_znak_norm = GStrFce.MakeSpisZnakNorm(a_spis_znak, _oddelovace);
            // A trailing % turns the normalised code into a LIKE prefix, so the node and all its
            // descendants match.
            a_spis_znak_norm = a_spis_znak_norm.Trim() + "%";

            var spis_znaky = Database.DbSelectStringArrayFs(21300859, $@"SELECT spis_znak FROM vas.sslsspz WHERE spis_pl = {a_spis_pl} AND spis_znak_norm LIKE {a_spis_znak_norm}");
            // Codes are grouped by the length of spis_znak; SortedList keeps the keys ascending,
            // so shorter codes are handled first below.
            var dict_spis_znaks_length = new SortedList<int, List<string>>();
            var spis_znak_norm2spis_znak = new Dictionary<string, string>();

            foreach (var spis_znak in spis_znaky)
            {
                var spis_znak_norm = GStrFce.MakeSpisZnakNorm(spis_znak, _oddelovace);
                // Dictionary.Add throws if two codes in the set share a normalised form; on
                // insert, DbTest_tree_duplicit rejects such a code earlier.
                spis_znak_norm2spis_znak.Add(spis_znak_norm, spis_znak);
                if (dict_spis_znaks_length.ContainsKey(spis_znak.Length))
                    dict_spis_znaks_length[spis_znak.Length].Add(spis_znak);
                else
                    dict_spis_znaks_length.Add(spis_znak.Length, new List<string>(new[] {spis_znak}));
            }

            var spis_znak2spis_znak_nad = new Dictionary<string, string>();

            foreach (var spis_znak in spis_znaky)
            {
                var spis_znak_norm = GStrFce.MakeSpisZnakNorm(spis_znak, _oddelovace);
                // Builds the prefixes of the code's own normalised form and keeps the last one,
                // other than the form itself, that belongs to a code in the set. For
                // Z2#Z2.1#Z2.1.1# with Z2# and Z2#Z2.1# present, the parent is the code of
                // Z2#Z2.1#. A code with no ancestor in the set gets an empty string.
                var lookup = spis_znak_norm.TrimEnd('#').Split('#');
                var sb = new System.Text.StringBuilder();
                string spis_znak_nad = "";
                for (int a = 0; a < lookup.Length; a++)
                {
                    sb.Append(lookup[a]).Append('#');
                    var spis_znak_norm_nad = sb.ToString();

                    if (spis_znak_norm == spis_znak_norm_nad) continue;

                    if (spis_znak_norm2spis_znak.ContainsKey(spis_znak_norm_nad))
                        spis_znak_nad = spis_znak_norm2spis_znak[spis_znak_norm_nad];
                }

                spis_znak2spis_znak_nad.Add(spis_znak, spis_znak_nad);
            }

            // Because lengths ascend, an ancestor whose code is shorter than its descendant's is
            // refreshed first, and the descendant then copies the updated values.
            foreach (var spis_znak_length in dict_spis_znaks_length)
            {
                foreach(var akt_spis_znak in spis_znak_length.Value)
                {
                    // Only rows with priz_zded = 1 copy skar_znak, skar_lhuta and skar_lhuta_spra
                    // from their ancestor in the set. The query filters on the field spis_pl,
                    // which equals a_spis_pl in the calls from DbSave_refresh_tree.
                    bool is_parent = Database.DbSelectIntFs(21300861, $@"SELECT priz_zded FROM vas.sslsspz WHERE spis_pl = {spis_pl} AND spis_znak = {akt_spis_znak}") == 1;
                    if(is_parent && spis_znak2spis_znak_nad.ContainsKey(akt_spis_znak))
                    {
                        var parent_spis_znak = spis_znak2spis_znak_nad[akt_spis_znak];
                        GString skar_znak = new GString(); GInt16 skar_lhuta = new GInt16(); GInt16 skar_lhuta_spra = new GInt16();
                        Database.DbSelectIntoFs(21300860, $@"SELECT skar_znak, 
                                                                   skar_lhuta, 
                                                                   skar_lhuta_spra 
                                                             INTO  {skar_znak}, 
                                                                   {skar_lhuta}, 
                                                                   {skar_lhuta_spra}   
                                                             FROM  vas.sslsspz 
                                                             WHERE spis_pl = {spis_pl} 
                                                               AND spis_znak = {parent_spis_znak}");
                        Database.DbCommandFs(21300862, $@"UPDATE vas.sslsspz SET skar_znak = {skar_znak}, skar_lhuta = {skar_lhuta}, skar_lhuta_spra = {skar_lhuta_spra}, dat_zmena = {dat_zmena}, zmenu_prov = {zmenu_prov} WHERE spis_pl = {spis_pl} AND spis_znak = {akt_spis_znak}");
                    }
                }
            }

            // num_pod of each code in the set becomes the number of rows in the plan that name it
            // as spis_znak_nad.
            foreach (var akt_spis_znak in spis_znaky)
            {
                var number_of_children = Database.DbSelectCountFs(21300863, $@"SELECT Count(*) FROM vas.sslsspz WHERE spis_pl = {spis_pl} AND spis_znak_nad = {akt_spis_znak}");
                Database.DbCommandFs(21300864, $@"UPDATE vas.sslsspz SET num_pod = {number_of_children}, dat_zmena = {dat_zmena}, zmenu_prov = {zmenu_prov} WHERE spis_pl = {spis_pl} AND spis_znak = {akt_spis_znak}");
            }
        }

        #endregion

        #region Util

        /// <summary>
        /// Key text made of spis_pl and spis_znak, each followed by '#'; P1 and Z2 give P1#Z2#.
        /// </summary>
        public override string GetSxs()
        {
            return spis_pl + @"#" + spis_znak + @"#";
        }

        /// <summary>
        /// Acts only when an original row exists and priz_trvskar changes. Switching to 1 is
        /// refused while a spiszup row of this code, in a state outside the listed stav_sul values,
        /// links through ixs_zup to a spivzup entry of another code whose priz_trvskar is 0.
        /// Switching to 0 checks the opposite direction: this code on the spivzup side and the
        /// other code with priz_trvskar 1. The error carries the count found.
        /// </summary>
        private void CheckPrizTrvSkarSouhlas()
        {
            // transakční kontrola pro vazbu priz_trvskar
            if (sslsspz_orig != null)
            {
                if (priz_trvskar == 1 && priz_trvskar != sslsspz_orig.priz_trvskar)
                {
                    int cnt = Database.DbSelectCount(33000757, $@"SELECT COUNT(*) FROM 
                        vas.spiszup b, vas.spivzup c, vas.sslsspz d 
                        WHERE 
                            b.spis_pl = :spis_pl AND 
                            b.stav_sul not in (40,50,54,55,80,90,900) AND
                            b.spis_znak = :spis_znak AND 
                            c.ixs_zup = b.ixs_zup AND 
                            (c.spis_pl <> b.spis_pl OR c.spis_znak <> b.spis_znak) AND 
                            c.spis_pl = d.spis_pl AND c.spis_znak = d.spis_znak AND 
                            d.priz_trvskar = :priz_trvskar", new {spis_pl, spis_znak, priz_trvskar = (GInt16)0});

                    if (cnt > 0)
                        throw new GNonFatalException(33000758, 33000225, cnt);
                }
                else if (priz_trvskar == 0 && priz_trvskar != sslsspz_orig.priz_trvskar)
                {
                    int cnt = Database.DbSelectCount(33000759, $@"SELECT COUNT(*) FROM 
                        vas.spiszup b, vas.spivzup c, vas.sslsspz d 
                        WHERE 
                            c.spis_pl = :spis_pl AND 
                            c.spis_znak = :spis_znak AND 
                            b.stav_sul not in (40,50,54,55,80,90,900) AND
                            c.ixs_zup = b.ixs_zup AND 
                            (c.spis_pl <> b.spis_pl OR c.spis_znak <> b.spis_znak) AND 
                            b.spis_pl = d.spis_pl AND 
                            b.spis_znak = d.spis_znak AND 
                            d.priz_trvskar = :priz_trvskar", new { spis_pl, spis_znak, priz_trvskar = (GInt16)1 });

                    if (cnt > 0)
                        throw new GNonFatalException(33000760, 33000226, cnt);
                }
            }
        }

        /// <summary>
        /// Active children are rows whose spis_znak_nad equals this spis_znak and whose aktivita is
        /// 100. Only the two key columns are loaded.
        /// </summary>
        private List<GSslsspzDto> GetPodrizene()
        {
            var arecords = FillDto<GSslsspzDto>(new GSelectBuilder()
                .Add("sslsspz.spis_pl")
                .Add("sslsspz.spis_znak")
                .From("vas.sslsspz sslsspz")
                .Where(new GWhereBuilder()
                    .Add("sslsspz.spis_znak_nad", OperatorEnum.Equals, spis_znak)
                    .Add("sslsspz.aktivita", OperatorEnum.Equals, new GInt16(100)) // jen aktivní
                )
            ).ToList();

            return arecords;
        }

        /// <summary>
        /// Loads the row for the given key with the fields CheckValue compares. It throws when no
        /// row matches, so an ancestor chain that points to a missing code ends CheckValue with an
        /// error.
        /// </summary>
        private GSslsspzDto GetNadrizenySpisovyZnak(GString spis_pl, GString spis_znak)
        {
            var arecords = FillDto<GSslsspzDto>(new GSelectBuilder()
                .Add("sslsspz.spis_pl")
                .Add("sslsspz.spis_znak")
                .Add("sslsspz.ixs_spu")
                .Add("sslsspz.skar_znak")
                .Add("sslsspz.skar_lhuta")
                .Add("sslsspz.spis_znak_nad")
                .From("vas.sslsspz sslsspz")
                .Where(new GWhereBuilder()
                    .Add("sslsspz.spis_znak", OperatorEnum.Equals, spis_znak)
                    .Add("sslsspz.spis_pl", OperatorEnum.Equals, spis_pl)
                )
            ).ToList();

            if (arecords.Count == 0)
                throw new GNonFatalException(33050057, 33050019);

            return arecords[0];
        }

        #endregion

        #region Dto

        /// <summary>
        /// Typed view of the base DTO; every column property below reads and writes through it, so
        /// setting a property changes _dto directly.
        /// </summary>
        private GSslsspzDto sslsspz
        {
            get { return (GSslsspzDto)_dto; }
        }

        /// <summary>
        /// Typed view of the original row loaded by DbLoadOrig; SetComputeValue and
        /// CheckPrizTrvSkarSouhlas test it for null before use.
        /// </summary>
        private GSslsspzDto sslsspz_orig
        {
            get { return (GSslsspzDto)_dto_orig; }
        }

        /// <summary>
        /// Table metadata taken from the static arrays at the end of the class.
        /// </summary>
        public string TableName { get { return _TableName; } }
        public string[] PkColumns { get { return _PkColumn; } }
        public string[] Columns { get { return _Column; } }
        public string[] DbColumnsType { get { return _DbColumnType; } }
        public string[] ColumnsType { get { return _ColumnType; } }
        public int[] ColumnsSize { get { return _ColumnSize; } }
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

        /// <summary>
        /// Pass-through properties to the current DTO; none of them hold state of their own.
        /// </summary>
        public GString spis_pl { get { return sslsspz.spis_pl; } set { sslsspz.spis_pl = value; } }
        public GString spis_znak { get { return sslsspz.spis_znak; } set { sslsspz.spis_znak = value; } }
        public GString lic { get { return sslsspz.lic; } set { sslsspz.lic = value; } }
        public GInt16 aktivita { get { return sslsspz.aktivita; } set { sslsspz.aktivita = value; } }
        public GInt16 arw { get { return sslsspz.arw; } set { sslsspz.arw = value; } }
        public GString poznamka { get { return sslsspz.poznamka; } set { sslsspz.poznamka = value; } }
        public GDate dat_od { get { return sslsspz.dat_od; } set { sslsspz.dat_od = value; } }
        public GDate dat_do { get { return sslsspz.dat_do; } set { sslsspz.dat_do = value; } }
        public GDateTime dat_zmena { get { return sslsspz.dat_zmena; } set { sslsspz.dat_zmena = value; } }
        public GString zmenu_prov { get { return sslsspz.zmenu_prov; } set { sslsspz.zmenu_prov = value; } }
        public GString nazev { get { return sslsspz.nazev; } set { sslsspz.nazev = value; } }
        public GString skar_znak { get { return sslsspz.skar_znak; } set { sslsspz.skar_znak = value; } }
        public GInt16 skar_lhuta { get { return sslsspz.skar_lhuta; } set { sslsspz.skar_lhuta = value; } }
        public GString popis { get { return sslsspz.popis; } set { sslsspz.popis = value; } }
        public GString cs2_spis_znak { get { return sslsspz.cs2_spis_znak; } set { sslsspz.cs2_spis_znak = value; } }
        public GInt16 skar_lhuta_spra { get { return sslsspz.skar_lhuta_spra; } set { sslsspz.skar_lhuta_spra = value; } }
        public GInt16 priz_zded { get { return sslsspz.priz_zded; } set { sslsspz.priz_zded = value; } }
        public GInt16 typ_spis_z { get { return sslsspz.typ_spis_z; } set { sslsspz.typ_spis_z = value; } }
        public GString spis_znak_ext { get { return sslsspz.spis_znak_ext; } set { sslsspz.spis_znak_ext = value; } }
        public GInt16 priz_usr { get { return sslsspz.priz_usr; } set { sslsspz.priz_usr = value; } }
        public GString spis_znak_nad { get { return sslsspz.spis_znak_nad; } set { sslsspz.spis_znak_nad = value; } }
        public GInt16 num_pod { get { return sslsspz.num_pod; } set { sslsspz.num_pod = value; } }
        public GString spis_znak_norm { get { return sslsspz.spis_znak_norm; } set { sslsspz.spis_znak_norm = value; } }
        public GInt16 prirustek { get { return sslsspz.prirustek; } set { sslsspz.prirustek = value; } }
        public GInt16 priz_trvskar { get { return sslsspz.priz_trvskar; } set { sslsspz.priz_trvskar = value; } }
        public GString spis_pl_nas { get { return sslsspz.spis_pl_nas; } set { sslsspz.spis_pl_nas = value; } }
        public GString spis_znak_nas { get { return sslsspz.spis_znak_nas; } set { sslsspz.spis_znak_nas = value; } }
        public GString ixs_spu { get { return sslsspz.ixs_spu; } set { sslsspz.ixs_spu = value; } }
        public GString ixs_szn { get { return sslsspz.ixs_szn; } set { sslsspz.ixs_szn = value; } }
        public GInt16 urceni_spis_z { get { return sslsspz.urceni_spis_z; } set { sslsspz.urceni_spis_z = value; } }
        public GInt16 priz_poz_skar { get { return sslsspz.priz_poz_skar; } set { sslsspz.priz_poz_skar = value; } }
        public GString duvod_poz_skar { get { return sslsspz.duvod_poz_skar; } set { sslsspz.duvod_poz_skar = value; } }
        public GString ixs_zmp_poz_skar { get { return sslsspz.ixs_zmp_poz_skar; } set { sslsspz.ixs_zmp_poz_skar = value; } }
        public GDateTime dat_poz_skar { get { return sslsspz.dat_poz_skar; } set { sslsspz.dat_poz_skar = value; } }

        protected override void SetSxsBase(string a_sxs)
        {
            // Sets the primary key columns from key text through SetPkValuesFromSxs.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// For an IsIxsType object type, the key text is the first primary key column alone;
        /// otherwise each primary key column is followed by '#'.
        /// </summary>
        protected override string GetSxsBase()
        {
            string sxs = "";
            if (typ_obj.IsIxsType)
            {
                sxs += Sql.ToUnlString(base.GetValue(PkColumns[0]));
            }
            else
            {
                foreach (string column in PkColumns)
                    sxs = sxs + Sql.ToUnlString(base.GetValue(column)) + "#";
            }
            return sxs;
        }

        /// <summary>
        /// Applies DbTrim to every GString column of the current DTO; numeric and date columns are
        /// left as they are.
        /// </summary>
        public override void TrimValues()
        {
            var dto = sslsspz;
            dto.spis_pl.DbTrim();
            dto.spis_znak.DbTrim();
            dto.lic.DbTrim();
            dto.poznamka.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.nazev.DbTrim();
            dto.skar_znak.DbTrim();
            dto.popis.DbTrim();
            dto.cs2_spis_znak.DbTrim();
            dto.spis_znak_ext.DbTrim();
            dto.spis_znak_nad.DbTrim();
            dto.spis_znak_norm.DbTrim();
            dto.spis_pl_nas.DbTrim();
            dto.spis_znak_nas.DbTrim();
            dto.ixs_spu.DbTrim();
            dto.ixs_szn.DbTrim();
            dto.duvod_poz_skar.DbTrim();
            dto.ixs_zmp_poz_skar.DbTrim();
        }

        /// <summary>
        /// Cuts, in place, each GString value in a_values that is longer than its column size;
        /// spis_pl has size 5, so ABCDEFG becomes ABCDE. Columns of other types, absent keys and
        /// null values are skipped.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] != "GString" || !a_values.ContainsKey(_Column[i])) continue;

                IGDbType value = a_values[_Column[i]];
                if (value != null && !value.IsNull && value.GetType() == typeof(GString))
                {
                    var text = (GString)value;
                    if (_ColumnSize[i] < text.Value.Length)
                        text.Value = text.Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        /// <summary>
        /// Sets each entry through SetValue; with a_not_null_object, null entries are skipped and
        /// the current values stay.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string name in v_hodnoty.Keys)
            {
                if (v_hodnoty[name] == null && a_not_null_object) continue;
                SetValue(a_dto, name, v_hodnoty[name], a_truncate);
            }
        }

        /// <summary>
        /// Returns the columns in _Column order; with a_not_null_object, columns whose value is
        /// null are left out.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            var values = new GDbTypeDictionary();
            foreach (string column in Columns)
            {
                IGDbType value = GetValue(a_dto, column);
                if (value == null && a_not_null_object) continue;
                values.Add(column, value);
            }
            return values;
        }

        /// <summary>
        /// The extension hook runs first: when a_dto is this object's own DTO and SetValueExt
        /// reports the name handled, nothing else happens.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool handled = false;
            if (ReferenceEquals(a_dto, _dto))
                handled = SetValueExt(a_val_name, a_value);
            if (handled) return;

            if (a_dto.GetType() != typeof(GSslsspzDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslsspz", typeof(GSslsspzDto).ToString()));

            // With a_truncate, a string longer than its column size is cut before it is stored, in
            // the same way as TruncateValues.
            if (a_value != null && !a_value.IsNull && a_truncate)
            {
                for (int i = 0; i < Columns.Length; i++)
                {
                    if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull)
                    {
                        var text = (GString)a_value;
                        if (_ColumnSize[i] < text.Value.Length)
                            text.Value = text.Value.Substring(0, _ColumnSize[i]);
                    }
                }
            }

            var dto = (GSslsspzDto)a_dto;
            // Any exception from a conversion or from an unknown name is rethrown as an
            // InvalidCastException that names the field, with the original exception as inner
            // exception.
            try
            {
                switch (a_val_name)
                {
                    case "spis_pl": dto.spis_pl = ToGString(a_value); break;
                    case "spis_znak": dto.spis_znak = ToGString(a_value); break;
                    case "lic": dto.lic = ToGString(a_value); break;
                    case "aktivita": dto.aktivita = ToGInt16(a_value); break;
                    case "arw": dto.arw = ToGInt16(a_value); break;
                    case "poznamka": dto.poznamka = ToGString(a_value); break;
                    case "dat_od": dto.dat_od = ToGDate(a_value); break;
                    case "dat_do": dto.dat_do = ToGDate(a_value); break;
                    case "dat_zmena": dto.dat_zmena = ToGDateTime(a_value); break;
                    case "zmenu_prov": dto.zmenu_prov = ToGString(a_value); break;
                    case "nazev": dto.nazev = ToGString(a_value); break;
                    case "skar_znak": dto.skar_znak = ToGString(a_value); break;
                    case "skar_lhuta": dto.skar_lhuta = ToGInt16(a_value); break;
                    case "popis": dto.popis = ToGString(a_value); break;
                    case "cs2_spis_znak": dto.cs2_spis_znak = ToGString(a_value); break;
                    case "skar_lhuta_spra": dto.skar_lhuta_spra = ToGInt16(a_value); break;
                    case "priz_zded": dto.priz_zded = ToGInt16(a_value); break;
                    case "typ_spis_z": dto.typ_spis_z = ToGInt16(a_value); break;
                    case "spis_znak_ext": dto.spis_znak_ext = ToGString(a_value); break;
                    case "priz_usr": dto.priz_usr = ToGInt16(a_value); break;
                    case "spis_znak_nad": dto.spis_znak_nad = ToGString(a_value); break;
                    case "num_pod": dto.num_pod = ToGInt16(a_value); break;
                    case "spis_znak_norm": dto.spis_znak_norm = ToGString(a_value); break;
                    case "prirustek": dto.prirustek = ToGInt16(a_value); break;
                    case "priz_trvskar": dto.priz_trvskar = ToGInt16(a_value); break;
                    case "spis_pl_nas": dto.spis_pl_nas = ToGString(a_value); break;
                    case "spis_znak_nas": dto.spis_znak_nas = ToGString(a_value); break;
                    case "ixs_spu": dto.ixs_spu = ToGString(a_value); break;
                    case "ixs_szn": dto.ixs_szn = ToGString(a_value); break;
                    case "urceni_spis_z": dto.urceni_spis_z = ToGInt16(a_value); break;
                    case "priz_poz_skar": dto.priz_poz_skar = ToGInt16(a_value); break;
                    case "duvod_poz_skar": dto.duvod_poz_skar = ToGString(a_value); break;
                    case "ixs_zmp_poz_skar": dto.ixs_zmp_poz_skar = ToGString(a_value); break;
                    case "dat_poz_skar": dto.dat_poz_skar = ToGDateTime(a_value); break;
                    default:
                        throw new ArgumentException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslsspzDto"));
                }
            }
            catch (Exception ex)
            {
                throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslsspzDto"), ex);
            }
        }

        /// <summary>
        /// GDbTypeNull becomes a typed null; any other value is cast directly, so a value of
        /// another type fails here.
        /// </summary>
        private static GString ToGString(IGDbType a_value)
        {
            if (a_value is GDbTypeNull) return GDbType.GetNull<GString>();
            return (GString)a_value;
        }

        /// <summary>
        /// GInt64 and GInt32 values are parsed into GInt16, so integers that arrive as wider types
        /// can be assigned to SMALLINT columns.
        /// </summary>
        private static GInt16 ToGInt16(IGDbType a_value)
        {
            if (a_value is GDbTypeNull) return GDbType.GetNull<GInt16>();
            if (a_value is GInt64 || a_value is GInt32) return GInt16.Parse((object)a_value);
            return (GInt16)a_value;
        }

        /// <summary>
        /// A GDateTime is accepted and converted through DateTime to a GDate.
        /// </summary>
        private static GDate ToGDate(IGDbType a_value)
        {
            if (a_value is GDbTypeNull) return GDbType.GetNull<GDate>();
            if (a_value is GDateTime) return new GDate((DateTime)(GDateTime)a_value);
            return (GDate)a_value;
        }

        /// <summary>
        /// A GDate is converted through DateTime to a GDateTime.
        /// </summary>
        private static GDateTime ToGDateTime(IGDbType a_value)
        {
            if (a_value is GDbTypeNull) return GDbType.GetNull<GDateTime>();
            if (a_value is GDate) return new GDateTime((DateTime)(GDate)a_value);
            return (GDateTime)a_value;
        }

        /// <summary>
        /// Unlike SetValue, there is no extension hook, and an unknown name throws
        /// InvalidOperationException without being wrapped.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GSslsspzDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslsspz", typeof(GSslsspzDto).ToString()));

            var dto = (GSslsspzDto)a_dto;
            switch (a_val_name)
            {
                case "spis_pl": return dto.spis_pl;
                case "spis_znak": return dto.spis_znak;
                case "lic": return dto.lic;
                case "aktivita": return dto.aktivita;
                case "arw": return dto.arw;
                case "poznamka": return dto.poznamka;
                case "dat_od": return dto.dat_od;
                case "dat_do": return dto.dat_do;
                case "dat_zmena": return dto.dat_zmena;
                case "zmenu_prov": return dto.zmenu_prov;
                case "nazev": return dto.nazev;
                case "skar_znak": return dto.skar_znak;
                case "skar_lhuta": return dto.skar_lhuta;
                case "popis": return dto.popis;
                case "cs2_spis_znak": return dto.cs2_spis_znak;
                case "skar_lhuta_spra": return dto.skar_lhuta_spra;
                case "priz_zded": return dto.priz_zded;
                case "typ_spis_z": return dto.typ_spis_z;
                case "spis_znak_ext": return dto.spis_znak_ext;
                case "priz_usr": return dto.priz_usr;
                case "spis_znak_nad": return dto.spis_znak_nad;
                case "num_pod": return dto.num_pod;
                case "spis_znak_norm": return dto.spis_znak_norm;
                case "prirustek": return dto.prirustek;
                case "priz_trvskar": return dto.priz_trvskar;
                case "spis_pl_nas": return dto.spis_pl_nas;
                case "spis_znak_nas": return dto.spis_znak_nas;
                case "ixs_spu": return dto.ixs_spu;
                case "ixs_szn": return dto.ixs_szn;
                case "urceni_spis_z": return dto.urceni_spis_z;
                case "priz_poz_skar": return dto.priz_poz_skar;
                case "duvod_poz_skar": return dto.duvod_poz_skar;
                case "ixs_zmp_poz_skar": return dto.ixs_zmp_poz_skar;
                case "dat_poz_skar": return dto.dat_poz_skar;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
        }

        /// <summary>
        /// Column metadata. The arrays below are parallel, 34 entries each in _Column order, so
        /// index i describes the same column in each. The Column enum and the ColumnSize class list
        /// the same columns in the same order.
        /// </summary>
        private static readonly string _TableName = "sslsspz";

        private static readonly string[] _PkColumn = { "spis_pl", "spis_znak" };

        private static readonly string[] _Column =
        {
            "spis_pl", "spis_znak", "lic", "aktivita", "arw", "poznamka", "dat_od", "dat_do", "dat_zmena", "zmenu_prov",
            "nazev", "skar_znak", "skar_lhuta", "popis", "cs2_spis_znak", "skar_lhuta_spra", "priz_zded", "typ_spis_z", "spis_znak_ext", "priz_usr",
            "spis_znak_nad", "num_pod", "spis_znak_norm", "prirustek", "priz_trvskar", "spis_pl_nas", "spis_znak_nas", "ixs_spu", "ixs_szn", "urceni_spis_z",
            "priz_poz_skar", "duvod_poz_skar", "ixs_zmp_poz_skar", "dat_poz_skar"
        };

        /// <summary>
        /// Database types of the columns, in _Column order.
        /// </summary>
        private static readonly string[] _DbColumnType =
        {
            "CHAR(5)", "VARCHAR(50)", "CHAR(4)", "SMALLINT", "SMALLINT", "CHAR(50)", "DATE", "DATE", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)",
            "CHAR(100)", "CHAR(2)", "SMALLINT", "VARCHAR(254)", "VARCHAR(254)", "SMALLINT", "SMALLINT", "SMALLINT", "VARCHAR(254)", "SMALLINT",
            "VARCHAR(50)", "SMALLINT", "VARCHAR(50)", "SMALLINT", "SMALLINT", "CHAR(5)", "VARCHAR(50)", "CHAR(12)", "CHAR(12)", "SMALLINT",
            "SMALLINT", "VARCHAR(254)", "CHAR(12)", "DATETIME YEAR TO FRACTION(3)"
        };

        private static readonly string[] _ColumnType =
        {
            "GString", "GString", "GString", "GInt16", "GInt16", "GString", "GDate", "GDate", "GDateTime", "GString",
            "GString", "GString", "GInt16", "GString", "GString", "GInt16", "GInt16", "GInt16", "GString", "GInt16",
            "GString", "GInt16", "GString", "GInt16", "GInt16", "GString", "GString", "GString", "GString", "GInt16",
            "GInt16", "GString", "GString", "GDateTime"
        };

        /// <summary>
        /// Sizes in _Column order. For GString columns they are the maximum lengths that
        /// TruncateValues and SetValue cut to, e.g. 5 for spis_pl and 254 for cs2_spis_znak.
        /// </summary>
        private static readonly int[] _ColumnSize =
        {
            5, 50, 4, 2, 2, 50, 0, 0, 3, 12,
            100, 2, 2, 254, 254, 2, 2, 2, 254, 2,
            50, 2, 50, 2, 2, 5, 50, 12, 12, 2,
            2, 254, 12, 3
        };

        /// <summary>
        /// Whether each column is mandatory, in _Column order.
        /// </summary>
        private static readonly bool[] _ColumnMandatory =
        {
            true, true, true, true, false, false, false, false, true, true,
            false, false, false, false, false, false, true, true, false, true,
            false, true, false, false, true, false, false, false, false, true,
            true, false, false, false
        };

        /// <summary>
        /// Public copy of the values in _ColumnSize, one field per column.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort spis_pl = 5;
            public static ushort spis_znak = 50;
            public static ushort lic = 4;
            public static ushort aktivita = 2;
            public static ushort arw = 2;
            public static ushort poznamka = 50;
            public static ushort dat_od = 0;
            public static ushort dat_do = 0;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort nazev = 100;
            public static ushort skar_znak = 2;
            public static ushort skar_lhuta = 2;
            public static ushort popis = 254;
            public static ushort cs2_spis_znak = 254;
            public static ushort skar_lhuta_spra = 2;
            public static ushort priz_zded = 2;
            public static ushort typ_spis_z = 2;
            public static ushort spis_znak_ext = 254;
            public static ushort priz_usr = 2;
            public static ushort spis_znak_nad = 50;
            public static ushort num_pod = 2;
            public static ushort spis_znak_norm = 50;
            public static ushort prirustek = 2;
            public static ushort priz_trvskar = 2;
            public static ushort spis_pl_nas = 5;
            public static ushort spis_znak_nas = 50;
            public static ushort ixs_spu = 12;
            public static ushort ixs_szn = 12;
            public static ushort urceni_spis_z = 2;
            public static ushort priz_poz_skar = 2;
            public static ushort duvod_poz_skar = 254;
            public static ushort ixs_zmp_poz_skar = 12;
            public static ushort dat_poz_skar = 3;
        }

        /// <summary>
        /// Column names in _Column order, so each member's default numeric value is its index in
        /// the parallel arrays.
        /// </summary>
        public enum Column
        {
            spis_pl,
            spis_znak,
            lic,
            aktivita,
            arw,
            poznamka,
            dat_od,
            dat_do,
            dat_zmena,
            zmenu_prov,
            nazev,
            skar_znak,
            skar_lhuta,
            popis,
            cs2_spis_znak,
            skar_lhuta_spra,
            priz_zded,
            typ_spis_z,
            spis_znak_ext,
            priz_usr,
            spis_znak_nad,
            num_pod,
            spis_znak_norm,
            prirustek,
            priz_trvskar,
            spis_pl_nas,
            spis_znak_nas,
            ixs_spu,
            ixs_szn,
            urceni_spis_z,
            priz_poz_skar,
            duvod_poz_skar,
            ixs_zmp_poz_skar,
            dat_poz_skar,
        }

        #endregion
    }
}
