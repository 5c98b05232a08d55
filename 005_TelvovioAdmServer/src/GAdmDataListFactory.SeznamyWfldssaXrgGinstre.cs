/*
 * Builds four administrative lists on GAdmDataListFactory, each turning a GDataListRequest into a
 * GDataList that holds row data and a list description (name, object type, access rights, detail
 * form, caption, computed text fields, captions and key fields). Three lists read the vas schema
 * through MakeDataListFromSqlSelect and then decorate the returned description. The fourth is
 * built in memory from the assembly-shortcut maps on GResourceId. Each list reads request filters
 * by the enum name of FilterId, and any filter name it does not handle throws
 * GNotImplementedException before any query runs. Data is always fetched first, because every
 * later call works on the returned list and its description.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using System;
using System.Collections.Generic;
using System.Reflection;
using GApplicationInterface = Telvovio.General.ApplicationInterface;
using GApplicationServer = Telvovio.General.ApplicationServer;
using GResourceManager = Telvovio.General.GResources;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        /// <summary>
        /// Lists the wfldssa rows of one ixs_ssa. A UNION adds wflcssu catalog rows for the same
        /// ktg_typ and var_proc that have no wfldssa row yet, so saved and not yet saved steps
        /// appear together. The ktg_typ and var_proc are read from wflsssa before the main query
        /// runs, because the second branch needs them as parameters.
        /// </summary>
        private GApplicationInterface.GDataList Make_seznam_wfldssa_for_wflsssa_full<TFilterId>(GApplicationInterface.GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            GApplicationInterface.GDataList ret_val;

            #region SELECT dotazu

            // The first branch returns stored wfldssa rows and pulls names, role and sro activity
            // from wflcssu, wflssro and wflcksr through correlated subqueries. The second branch
            // builds rows from wflcssu rows whose aktivita is 100 and which have no wfldssa row
            // with the same ktg_typ, radek_ktg and ixs_ssa. These rows get radek_sab 0, blank
            // keys, zero flags, aktivita_sro 900 and dat_zmena taken from ginscas. Both branches
            // must keep the same column count and order for the UNION. Because UNION is not UNION
            // ALL, identical rows are merged.
            const string SELECT = @"  SELECT wfldssa.radek_sab					radek_sab,
			wfldssa.ixs_ssa					ixs_ssa,
			wfldssa.ixs_sro					ixs_sro,
			wfldssa.priz_opak_role			priz_opak_role,
			wfldssa.sch_pov					sch_pov,
			wfldssa.sch_uroven				sch_uroven,
			wfldssa.typ_pozad_pod			typ_pozad_pod,
			wfldssa.typ_pozad_pod_pozn		typ_pozad_pod_pozn,
			wfldssa.dnu_pozad					dnu_pozad,
			wfldssa.ktg_typ					ktg_typ,
			wfldssa.radek_ktg					radek_ktg,
			wfldssa.dat_zmena					dat_zmena,
			wfldssa.zmenu_prov				zmenu_prov,
			( SELECT wflcssu.nazev_ukon FROM vas.wflcssu wflcssu WHERE wflcssu.ktg_typ = wfldssa.ktg_typ AND wflcssu.radek_ktg = wfldssa.radek_ktg AND wflcssu.var_proc = wfldssa.var_proc )	nazev_ukon,
			wfldssa.aktivita					aktivita,
			( SELECT wflssro.nazev FROM vas.wflssro wflssro WHERE wfldssa.ixs_sro = wflssro.ixs_sro )		nazev_sro,
			( SELECT wflcksr.sch_role_char FROM vas.wflcksr wflcksr, vas.wflcssu wflcssu WHERE wflcssu.ktg_typ = wfldssa.ktg_typ AND wflcssu.radek_ktg = wfldssa.radek_ktg AND wflcksr.ktg_sch_role = wflcssu.ktg_sch_role AND wflcssu.var_proc = wfldssa.var_proc )	sch_role_char,
			( SELECT wflcssu.ktg_sch_role FROM vas.wflcssu wflcssu WHERE wflcssu.ktg_typ = wfldssa.ktg_typ AND wflcssu.radek_ktg = wfldssa.radek_ktg AND wflcssu.var_proc = wfldssa.var_proc )	ktg_sch_role,
			wfldssa.hodin_poz_abs				hodin_poz_abs,
			wfldssa.priz_den_poz_prac			priz_den_poz_prac,
			wfldssa.priz_edit_termin			priz_edit_termin,
			wfldssa.priz_opak						priz_opak,
			wfldssa.id_alg							id_alg,
			wfldssa.priz_opa						priz_opa,
			wfldssa.ixs_dpo						ixs_dpo,
			wfldssa.stav_schvproc				stav_schvproc,
			( SELECT wflssro.aktivita FROM vas.wflssro wflssro WHERE wfldssa.ixs_sro = wflssro.ixs_sro )		aktivita_sro
    FROM vas.wfldssa		wfldssa
   WHERE wfldssa.ixs_ssa		= :a_ixs_ssa
UNION
  SELECT 0										radek_sab,
			'            '						ixs_ssa,
			'            '						ixs_sro,
			( SELECT wflcksr.priz_opak_role FROM vas.wflcksr wflcksr WHERE wflcksr.ktg_sch_role = wflcssu.ktg_sch_role )	priz_opak_role,
			wflcssu.sch_pov					sch_pov,
			wflcssu.sch_uroven				sch_uroven,
			wflcssu.typ_pozad_pod			typ_pozad_pod,
			' '									typ_pozad_pod_pozn,
			wflcssu.dnu_ukon					dnu_pozad,
			wflcssu.ktg_typ					ktg_typ,
			wflcssu.radek_ktg					radek_ktg,
			( SELECT cas FROM vas.ginscas )					dat_zmena,
			'0000SZ000007'						zmenu_prov,
			wflcssu.nazev_ukon,
			wflcssu.aktivita					aktivita,
			''										nazev_sro,
			( SELECT wflcksr.sch_role_char FROM vas.wflcksr wflcksr WHERE wflcksr.ktg_sch_role = wflcssu.ktg_sch_role )	sch_role_char,
			ktg_sch_role						ktg_sch_role,
			0										hodin_poz_abs,
			0										priz_den_poz_prac,
			0										priz_edit_termin,
			0										priz_opak,
			' '									id_alg,
			0										priz_opa,
			' '									ixs_dpo,
			0										stav_schvproc,
			900									aktivita_sro
	FROM vas.wflcssu		wflcssu
  WHERE wflcssu.ktg_typ = :a_ktg_typ
	 AND wflcssu.var_proc = :a_var_proc
	 AND wflcssu.aktivita = 100
	 AND NOT EXISTS ( SELECT wfldssa.radek_sab 
								FROM vas.wfldssa wfldssa 
								WHERE wfldssa.ktg_typ = wflcssu.ktg_typ 
								AND wfldssa.radek_ktg = wflcssu.radek_ktg 
								AND wfldssa.ixs_ssa = :a_ixs_ssa )
";
            #endregion

            #region Zpracování filtru

            // Stays null until an ixs_ssa filter is read. The required-filter check after the loop
            // tests it.
            GString f_ixs_ssa = null;
            GInt16 f_ktg_typ;
            GInt16 f_var_proc;

            // Only the ixs_ssa filter is accepted here, and any other filter aborts the whole
            // request. If ixs_ssa is given more than once, the last value wins.
            foreach (GFilter<TFilterId> where in a_pozadavek.list_filters)
            {
                // where.Column se nevyužívá, protože bychom museli zpracovat kvalifikátory jména a tabulky
                string field_name = where.FilterId.ToString();

                switch (field_name)
                {

                    case "ixs_ssa":
                        f_ixs_ssa = (GString) where.Value;
                        break;

                    default:
                        throw new GNotImplementedException(21300589, 21300104, field_name);
                }
            }

            #endregion

            // Kontrola povinný údajů filtru

            if( !f_ixs_ssa.HasValue())
                throw new GNotImplementedException(21300590, 21300249, a_pozadavek.list_name, "ixs_ssa");

            // Zjištění ktg_type, var_proc

            f_ktg_typ = new GInt16();
            // Both holders are created fresh right before DbSelect, which fills them from the
            // single wflsssa lookup.
            f_var_proc = new GInt16();

            // The ixs_ssa value binds to :a_ixs_ssa, and the two GInt16 holders receive ktg_typ
            // and var_proc in column order.
            Database.DbSelect( 21300588, "SELECT ktg_typ, var_proc FROM vas.wflsssa WHERE ixs_ssa = :a_ixs_ssa", f_ixs_ssa, f_ktg_typ, f_var_proc );

            // A null or zero ktg_typ becomes -1 before binding. For example, a stored 0 turns into
            // -1, so the catalog branch then matches only wflcssu rows with ktg_typ -1 and not
            // those with 0.
            if( f_ktg_typ.IsNull || f_ktg_typ == 0 )
            {
                f_ktg_typ = new GInt16( -1 );
            }

            // Same replacement for var_proc: null or 0 becomes -1 before it is bound to
            // :a_var_proc.
            if (f_var_proc.IsNull || f_var_proc == 0)
            {
                f_var_proc = new GInt16(-1);
            }

            // Výběr dat
            GDbTypeDictionary parametry_sql = new GDbTypeDictionary();
            // The keys must match the :a_ prefixed placeholders in SELECT. a_ixs_ssa is used
            // twice, in the first branch's WHERE and inside NOT EXISTS. The casts hand plain
            // string and short? values to the parameter dictionary.
            parametry_sql.Add("a_ixs_ssa", (string)f_ixs_ssa);
            parametry_sql.Add("a_ktg_typ", (short?)f_ktg_typ);
            parametry_sql.Add("a_var_proc", (short?)f_var_proc);

            // Runs the UNION query and returns a list whose description the rest of the method
            // fills in.
            ret_val = MakeDataListFromSqlSelect(21300300, SELECT, parametry_sql,null);

            #region Stanovení informací o seznamu

            ret_val.list_description.list_name = a_pozadavek.list_name;
            // typ_obj must be set before Make_DataAccessRight, which derives the access rights
            // from it on the next line.
            ret_val.list_description.typ_obj = (short)GGincobjEnumShort.Sslstyp;
            ret_val.list_description.data_right = Make_DataAccessRight(ret_val.list_description.typ_obj);
            ret_val.list_description.detail_name = "detail_wfldssa_full";
            ret_val.list_description.list_caption = this.GetResourceText(21300250);

            // Each AddComputeField call adds a text column derived from a source column through a
            // transformation and its argument. Here aktivita is mapped through the
            // GGincaktEnumShort enum.
            AddComputeField(ret_val, "aktivita", "aktivita_txt", TypeCode.String, TransformationDbEnumShort, typeof(GGincaktEnumShort) );

            // Code-to-text tables are loaded from catalog tables and keyed by the short code.
            // TransformationShortDictionary looks each row's value up in them.
            Dictionary<int, string> sch_pov = MakeDataEnumShortFromSqlSelect(21300591, "SELECT sch_pov, sch_pov_txt FROM vas.wflcspu");
            AddComputeField(ret_val, "sch_pov", "sch_pov_txt", TypeCode.String, TransformationShortDictionary, sch_pov);

            Dictionary<int, string> typ_pozad_pod = MakeDataEnumShortFromSqlSelect(21300592, "SELECT typ_pozad_pod, typ_pozad_pod_txt FROM vas.wflctpp");
            AddComputeField(ret_val, "typ_pozad_pod", "typ_pozad_pod_txt", TypeCode.String, TransformationShortDictionary, typ_pozad_pod);

            // priz_den_poz_prac has no catalog table in this code, so its two codes, 0 and 1, map
            // to resource texts.
            Dictionary<int, string> priz_den_poz_prac = new Dictionary<int, string>();
            priz_den_poz_prac.Add( 0, this.GetResourceText( 21300251 ) );
            priz_den_poz_prac.Add(1, this.GetResourceText(21300252));
            AddComputeField(ret_val, "priz_den_poz_prac", "priz_den_poz_prac_txt", TypeCode.String, TransformationShortDictionary, priz_den_poz_prac);

            Dictionary<int, string> priz_edit_termin = MakeDataEnumShortFromSqlSelect(21300592, "SELECT priz_edit_termin, priz_edit_termin_t FROM vas.wflcpet");
            AddComputeField(ret_val, "priz_edit_termin", "priz_edit_termin_txt", TypeCode.String, TransformationShortDictionary, priz_edit_termin);

            Dictionary<int, string> priz_opak = MakeDataEnumShortFromSqlSelect(21300593, "SELECT priz_opak, priz_opak_txt FROM vas.wflcpok");
            AddComputeField(ret_val, "priz_opak", "priz_opak_txt", TypeCode.String, TransformationShortDictionary, priz_opak);

            Dictionary<int, string> ktg_sch_role = MakeDataEnumShortFromSqlSelect(21300593, "SELECT ktg_sch_role, ktg_sch_role_txt FROM vas.wflcksr");
            AddComputeField(ret_val, "ktg_sch_role", "ktg_sch_role_txt", TypeCode.String, TransformationShortDictionary, ktg_sch_role);

            // The fixed ixs_dpo value is excluded in SQL and then added by hand with a blank text.
            // Excluding it first keeps Dictionary.Add from throwing on a duplicate key. The added
            // " " key covers the blank ixs_dpo that the UNION's catalog branch produces.
            Dictionary<string, string> ixs_dpo = MakeDataEnumStringFromSqlSelect(21300595, @"
                SELECT ixs_dpo,   
                      nazev
                   FROM vas.wflsdpo
                   WHERE NOT ixs_dpo = '0000AW40000I'");
            ixs_dpo.Add(" ", " ");
            ixs_dpo.Add("0000AW40000I", " ");
            AddComputeField(ret_val, "ixs_dpo", "ixs_dpo_txt", TypeCode.String, TransformationStringDictionary, ixs_dpo);

            // Code 0 is excluded in SQL and then mapped to a blank text, so catalog rows from the
            // UNION, which carry stav_schvproc 0, show empty text. Excluding it first also avoids
            // a duplicate-key exception from Add.
            Dictionary<int, string> stav_schvproc = MakeDataEnumShortFromSqlSelect(21300596, @"
                SELECT stav_schvproc,
                 	  nazev
                 FROM vas.wflsstp WHERE stav_schvproc <> 0 ");
            stav_schvproc.Add(0, " ");
            AddComputeField(ret_val, "stav_schvproc", "stav_schvproc_txt", TypeCode.String, TransformationShortDictionary, stav_schvproc);
            // The raw aktivita column is hidden, and the derived aktivita_txt column is shown in
            // its place.
            SetCanVisible(ret_val.list_description.list_fields, "aktivita", false);

            var captions = new Dictionary<string, string>();
            // No explicit captions are passed; SetCaptions receives only the list name and the
            // "wfldssa" table name.
            ret_val.SetCaptions(captions, a_pozadavek.list_name, "wfldssa");

            // Rows are keyed by the pair ixs_ssa and radek_sab.
            ret_val.list_description.list_pk_fields.Add("ixs_ssa");
            ret_val.list_description.list_pk_fields.Add("radek_sab");

            #endregion

            return ret_val;

        }


        /// <summary>
        /// Lists assembly localisation shortcuts from memory without touching the database, and
        /// request filters are not read. The first pass walks the configured map AssemblyShortcuts
        /// (assembly name to shortcut). The second pass adds entries of RealAssemblyShortcuts
        /// (shortcut to Assembly) whose assembly name is not configured.
        /// </summary>
        private GApplicationInterface.GDataList Make_seznam_assembly_shortcuts<TFilterId>(GApplicationInterface.GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            GApplicationInterface.GDataList ret_val = new GApplicationInterface.GDataList();
            // list_data is created as a concrete List so that rows can be appended through the
            // casts below.
            ret_val.list_data = new List<Dictionary<string, object>>();

            foreach (KeyValuePair<string, string> kp in GResourceId.AssemblyShortcuts)
            {
                Dictionary<string, object> xdata = new Dictionary<string, object>();
                xdata.Add("assembly", kp.Key);
                xdata.Add("shortcut", kp.Value);

                // The used and version columns are filled in this pass only when
                // GResourceManager.Override is set, matching the extra field descriptions added
                // later under the same condition.
                if (GResourceManager.Override is not null)
                {
                    // Configured entries are matched against the registered map by the configured
                    // shortcut.
                    if (GResourceId.RealAssemblyShortcuts.ContainsKey(kp.Value))
                    {
                        xdata.Add("used", "YES");
                        xdata.Add("version", GResourceId.RealAssemblyShortcuts[kp.Value].GetName().Version.ToString());
                    }
                    else
                    {
                        xdata.Add("used", "NO");
                        xdata.Add("version", "");
                    }
                }
                ((List<Dictionary<string, object>>)ret_val.list_data).Add(xdata);
            }

            // Adds registered assemblies that are missing from the configured map. These rows
            // always carry used YES and a version, whether or not Override is set.
            foreach (KeyValuePair<string, Assembly> kp in GResourceId.RealAssemblyShortcuts)
            {
                // Here the lookup is by assembly simple name against the configured keys, while
                // the first pass looked up by shortcut. For example, registered "LB" to Lib.B with
                // no "Lib.B" key gets a row here, and Lib.A from the example above is skipped.
                string key = kp.Value.GetName().Name;

                if (!GResourceId.AssemblyShortcuts.ContainsKey(key))
                {
                    Dictionary<string, object> xdata = new Dictionary<string, object>();
                    xdata.Add("assembly", key);
                    xdata.Add("shortcut", kp.Key);
                    xdata.Add("used", "YES");
                    xdata.Add("version", kp.Value.GetName().Version.ToString());
                    ((List<Dictionary<string, object>>)ret_val.list_data).Add(xdata);
                }
            }

            // The description is built by hand because no SQL result supplies field metadata.
            ret_val.list_description = new GApplicationInterface.GDataListDescription();
            ret_val.list_description.list_fields = new List<GApplicationInterface.GDataFieldDescription>();
            ret_val.list_description.list_fields.Add(new GApplicationInterface.GDataFieldDescription
            {
                field_name = "assembly",
                field_max_data_size = 250,
                field_size = 255,
                field_type = TypeCode.String,
                field_base_type = GFieldBaseTypeEnum.String
            });

            ret_val.list_description.list_fields.Add(new GApplicationInterface.GDataFieldDescription
            {
                field_name = "shortcut",
                field_max_data_size = 5,
                field_size = 255,
                field_type = TypeCode.String,
                field_base_type = GFieldBaseTypeEnum.String
            });

            // Field descriptions for used and version exist only under the same Override condition
            // as the first pass.
            if (GResourceManager.Override is not null)
            {
                ret_val.list_description.list_fields.Add(new GApplicationInterface.GDataFieldDescription
                {
                    field_name = "used",
                    field_max_data_size = 5,
                    field_size = 5,
                    field_type = TypeCode.String,
                    field_base_type = GFieldBaseTypeEnum.String
                });

                ret_val.list_description.list_fields.Add(new GApplicationInterface.GDataFieldDescription
                {
                    field_name = "version",
                    field_max_data_size = 5,
                    field_size = 5,
                    field_type = TypeCode.String,
                    field_base_type = GFieldBaseTypeEnum.String
                });
            }

            ret_val.list_description.list_name = a_pozadavek.list_name;
            ret_val.list_description.typ_obj = (short)GGincobjEnumShort.InternalUndefined;
            // The list is read-only: creating and writing are both refused.
            ret_val.list_description.data_right =
                new GApplicationInterface.GDataAccessRightsEnum
                {
                    Create = false,
                    Write = false,
                    Read = true
                };
            ret_val.list_description.detail_name = "assembly_shortcuts";
            ret_val.list_description.list_caption = "Seznam zkratek lokalizace pro assembly";

            var popisky = new Dictionary<string, string>();
            popisky.Add("assembly", "Knihovna");
            popisky.Add("shortcut", "Zkratka použitá pro lokalizaci");
            popisky.Add("used", "Příznak použití knihovny");
            popisky.Add("version", "Verze knihovny");
            ret_val.SetCaptions(popisky, a_pozadavek.list_name, "assembly_shortcuts");
            // The key list is created here because the description object is new. Assembly name is
            // the key.
            ret_val.list_description.list_pk_fields = new List<string>();
            ret_val.list_description.list_pk_fields.Add("assembly");

            return ret_val;
        }


        // seznam pro XSD - střediska spisových uzlů
        private GApplicationInterface.GDataList Make_xrg_seznam_ginstre_full<TFilterId>(GApplicationInterface.GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // Lists ginstre rows for the XSD export. Filters on ico and aktivita become a WHERE
            // clause appended to the base query.
            GApplicationInterface.GDataList ret_val;

            #region SELECT dotazu

            // Not const, because a WHERE clause may be appended. The base query has no WHERE, so "
            // WHERE " is used below.
            string SELECT = @"SELECT ginstre.ixs_tre			ixs_tre,
         ginstre.zkratka			zkratka,   
         ginstre.nazev				nazev,   
         ginstre.poznamka			poznamka,
		 ginstre.aktivita			aktivita,
 		 ginstre.dat_od				dat_od,
		 ginstre.dat_do				dat_do,
		 ginstre.ixs_isu			ixs_isu
    FROM vas.ginstre	ginstre
  ";

            #endregion

            #region Zpracování filtru

            // Collects one GWhere per filter. WhereQM supplies the condition text, and WhereValues
            // supplies the values passed with it.
            GApplicationServer.GWhereBuilder wbuilder = new GApplicationServer.GWhereBuilder();

            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {
                string stJmenoFiltrovanehoSloupce = filtr.FilterId.ToString();
                GApplicationServer.GWhere wherek = new GApplicationServer.GWhere(filtr);
                switch (stJmenoFiltrovanehoSloupce)
                {
                    // The column name comes from the FilterId enum name and is qualified with the
                    // ginstre alias.
                    case "ico":
                    case "aktivita":
                        wherek.Column = "ginstre." + filtr.FilterId.ToString();
                        break;

                    default:
                        throw new GNotImplementedException(21300226, 21300104, stJmenoFiltrovanehoSloupce);
                }

                wbuilder.Add(wherek);
            }

            #endregion

            #region Doplnění WHERE podmínky do SELECTu, nastavení paremetrů pro jeho spuštění

            // With no filters, the query returns every ginstre row.
            if (wbuilder.Count > 0)
            {
                SELECT += " WHERE " + wbuilder.WhereQM;
            }

            #endregion

            #region Výběr dat

            // The parameter list is built from the builder's values and is empty when no filter
            // was given.
            ret_val = MakeDataListFromSqlSelect(21300298, SELECT, new GDbTypeList(wbuilder.WhereValues));

            #endregion

            #region Stanovení informací o seznamu

            ret_val.list_description.list_name = a_pozadavek.list_name;
            ret_val.list_description.typ_obj = (short)GGincobjEnumShort.Ginstre;
            // Access rights are derived from the typ_obj set on the line before, so that order
            // must be kept.
            ret_val.list_description.data_right = Make_DataAccessRight(ret_val.list_description.typ_obj);
            ret_val.list_description.detail_name = "xsd_detail_ginstre_full";
            ret_val.list_description.list_caption = "Xsd seznam středisek spisových uzlů";

            // The XSD computed fields: Aktivita comes from the enum transformation for XML,
            // Atribut_IdStrediskaUzlu_Externi is the constant "false" on every row, and
            // Atribut_IdIsu_Externi uses the expression overload. That expression yields null when
            // ixs_isu is null and 'false' otherwise.
            AddComputeField(ret_val, "aktivita", "Aktivita", TypeCode.String, TransformationDbEnumShortToXml, typeof(GGincaktEnumShort));
            AddComputeField(ret_val, "ixs_tre", "Atribut_IdStrediskaUzlu_Externi", TypeCode.String, TransformationConstantString, "false");
            AddComputeField(ret_val, "Atribut_IdIsu_Externi", TypeCode.String, @"if( ixs_isu = null, null, 'false' )");

            SetCanVisible(ret_val.list_description.list_fields, "aktivita", false);

            // Maps database columns and computed fields to XSD element names.
            var captions = new Dictionary<string, string>
            {
                { "ixs_tre", "IdStrediskaUzlu" },
                { "Atribut_IdStrediskaUzlu_Externi", "Atribut_IdStrediskaUzlu_Externi" },
                { "Aktivita", "Aktivita" },
                { "nazev", "Nazev" },
                { "zkratka", "Zkratka" },
                { "poznamka", "Poznamka" },
                { "dat_od", "DatumOd" },
                { "dat_do", "DatumDo" },
                { "ixs_isu", "IdIsu" },
                { "Atribut_IdIsu_Externi", "Atribut_IdIsu_Externi" }
            };
            ret_val.SetCaptions(captions, a_pozadavek.list_name, "ginstre");
            ret_val.list_description.list_pk_fields.Add("ixs_tre");

            // dat_od and dat_do are marked with the Date base type.
            SetBaseType(ret_val.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(ret_val.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);        

            #endregion

            return ret_val;

        }


        // seznam pro XSD - interní subjekty
        private GApplicationInterface.GDataList Make_xrg_seznam_ginsisu_full<TFilterId>(GApplicationInterface.GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // Lists internal subjects for the XSD export. It joins ginsesu and ginsisu on ixs_esu,
            // keeps rows with priz_int 10, and resolves stat through gincsta.
            GApplicationInterface.GDataList ret_val;

            #region SELECT dotazu

            // The base query already ends in a WHERE, so filters are appended with AND below.
            string SELECT = @"SELECT ginsesu.ixs_esu            ixs_esu,
         ginsesu.zkratka            zkratka,   
         ginsesu.nazev              nazev,   
         ginsesu.aktivita           aktivita,
		 ginsesu.ico                ico,
		 ginsesu.ob_jmeno			ob_jmeno,
		 ginsesu.ulice				ulice,
		 ginsesu.cor				cor,
		 ginsesu.cpop				cpop,
		 ginsesu.cast_obce			cast_obce,
		 ginsesu.obec				obec,
		 ginsesu.psc				psc,
         ginsesu.ixs_nad            ixs_nad,
         ( SELECT stat_sis_aaa FROM vas.gincsta gincsta WHERE gincsta.stat =  ginsesu.stat )    stat_aaa
    FROM vas.ginsesu ginsesu,
		 vas.ginsisu ginsisu
   WHERE ginsesu.ixs_esu	= ginsisu.ixs_esu		
	 AND ginsesu.priz_int 	= 10
  ";

            #endregion

            #region Zpracování filtru

            GApplicationServer.GWhereBuilder wbuilder = new GApplicationServer.GWhereBuilder();

            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {

                // where.Column se nevyužívá, protože bychom museli zpracovat kvalifikátory jména a tabulky
                string stJmenoFiltrovanehoSloupce = filtr.FilterId.ToString();
                GApplicationServer.GWhere wherek = new GApplicationServer.GWhere(filtr);
                switch (stJmenoFiltrovanehoSloupce)
                {

                    // Jmena tabulek a sloupcu pochazi z bezpecneho zdroje. 
                    case "ico":
                    case "aktivita":
                        // Columns are qualified with the ginsisu alias of the joined table, not
                        // ginsesu.
                        wherek.Column = "ginsisu." + filtr.FilterId.ToString();
                        break;

                    default:
                        throw new GNotImplementedException(21300209, 21300104, stJmenoFiltrovanehoSloupce);
                }

                wbuilder.Add(wherek);

            }

            #endregion

            #region Doplnění WHERE podmínky do SELECTu, nastavení paremetrů pro jeho spuštění

            if (wbuilder.Count > 0)
            {
                // For example, an aktivita filter produces "...AND ginsesu.priz_int = 10 AND "
                // followed by the builder's condition on ginsisu.aktivita.
                SELECT += " AND " + wbuilder.WhereQM;
            }

            #endregion

            #region Výběr dat

            // The parameter values follow the same builder that produced the appended condition.
            ret_val = MakeDataListFromSqlSelect( 21300304, SELECT, new GDbTypeList( wbuilder.WhereValues ) );

            #endregion

            #region Stanovení informací o seznamu

            // typ_obj is set before Make_DataAccessRight, which reads it.
            ret_val.list_description.typ_obj = (short)GGincobjEnumShort.Ginsisu;
            ret_val.list_description.data_right = Make_DataAccessRight(ret_val.list_description.typ_obj);
            ret_val.list_description.list_name = a_pozadavek.list_name;
            ret_val.list_description.detail_name = "xsd_detail_ginsisu_full";
            ret_val.list_description.list_caption = "Xsd seznam interních subjektů";

            AddComputeField(ret_val, "aktivita", "Aktivita", TypeCode.String, TransformationDbEnumShortToXml, typeof(GGincaktEnumShort));
            AddComputeField(ret_val, "ixs_esu", "Atribut_IdIsu_Externi", TypeCode.String, TransformationConstantString, "false");
            // ixs_nad_pom is null when ixs_nad equals the row's own ixs_esu or the fixed id, and
            // otherwise copies ixs_nad. For example, a row whose ixs_nad equals its ixs_esu gets
            // null. The next field's expression reads ixs_nad_pom, so this one must be added
            // first.
            AddComputeField(ret_val, "ixs_nad_pom", TypeCode.String, @"if( or( ixs_nad = ixs_esu, ixs_nad = '0000SE00000M'), null, ixs_nad )");
            // This field yields null when ixs_nad_pom is null and 'false' otherwise.
            AddComputeField(ret_val, "Atribut_IdIsuHlavni_Externi", TypeCode.String, @"if( ixs_nad_pom = null, null, 'false' )");
            SetCanVisible(ret_val.list_description.list_fields, "aktivita", false);
            // Raw ixs_nad is hidden because ixs_nad_pom carries the exported value.
            SetCanVisible(ret_val.list_description.list_fields, "ixs_nad", false);

            Dictionary<string, string> captions = new Dictionary<string, string>();
            captions.Add("ixs_esu", "IdIsu");
            captions.Add("Atribut_IdIsu_Externi", "Atribut_IdIsu_Externi");
            captions.Add("nazev", "Nazev");
            captions.Add("zkratka", "Zkratka");
            captions.Add("ico", "Ico");
            captions.Add("ob_jmeno", "ObchodniJmeno");
            captions.Add("stat_aaa", "Stat");
            captions.Add("psc", "Psc");
            captions.Add("obec", "Obec");
            captions.Add("cast_obce", "CastObce");
            captions.Add("ulice", "Ulice");
            captions.Add("cor", "CisloOrientacni");
            captions.Add("cpop", "CisloPopisne");
            captions.Add("ixs_nad_pom", "IdIsuHlavni");
            captions.Add("Atribut_IdIsuHlavni_Externi", "Atribut_IdIsuHlavni_Externi");
            captions.Add("Aktivita", "Aktivita");
            captions.Add("dat_od", "DatumOd");
            captions.Add("dat_do", "DatumDo");
            ret_val.SetCaptions(captions, a_pozadavek.list_name, "sslvrsu");

            // Rows are keyed by ixs_esu, and the dates are marked as Date.
            ret_val.list_description.list_pk_fields.Add("ixs_esu");
            SetBaseType(ret_val.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(ret_val.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);
            #endregion

            return ret_val;

        }

    }
}
