using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Třída GWflsgra obsahuje metody (business logiku) pro práci s daty v databázovém objektu
	/// Hlavička tabulky v databázi:
	/// --------------------------------------------------------------------------------
	/// Název pole|Předdefinovaná hodnota|Typ pole         |NULL|Komprimace|Slučování|Pozn.
	/// --------------------------------------------------------------------------------
	/// spis_graf |                     |CHAR(10)         |NE  |NE        |NE       |   
	/// aktivita  |                     |SMALLINT         |NE  |NE        |NE       |   
	/// nazev     |                     |CHAR(50)         |ANO |NE        |NE       |   
	/// poznamka  |                     |CHAR(50)         |ANO |NE        |NE       |   
	/// typ_gra   |                     |SMALLINT         |NE  |NE        |NE       |   
	/// ixs_su_root|                     |CHAR(12)         |ANO |NE        |NE       |   
	/// dat_zmena |                     |DATETIME YEAR TO FRACTION(3)|NE  |NE        |NE       |   
	/// zmenu_prov|                     |CHAR(12)         |NE  |NE        |NE       |   
	///</summary>
	public class GWflsgra : GAdmAppLogicDtoGen<GWflsgraDto>, IGDtoControler
	{
		/// <summary>
		/// Definice Virtuálních proměnných na DTO - Data Transfer Object
		/// </summary>
		///
		private GString _pristup = null;
		public GString pristup
		{
			get { return _pristup; }
			set { SetValue("pristup", value); }
		}
		/// <summary>
		/// Konstruktor zaklada databazovy objekt s novym spojenim do databaze
		/// </summary>
		///
		public GWflsgra() : base()
		{
			GWflsgraInit();
		}
		/// <summary>
		/// Konstruktor zaklada databazovy objekt s predanym databazovym spojenim
		/// </summary>
		///
		public GWflsgra(GDatabase database) : base(database)
		{
			GWflsgraInit();
		}
		/// <summary>
		/// Konstruktor zaklada databazovy objekt s predanym databazovym spojenim
		/// </summary>
		/// <param name="serverContext">serverContext aktualne existujici</param>
		/// <param name="database"></param>
		public GWflsgra(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
		{
			GWflsgraInit();
		}
		/// <summary>
		/// Spolecna cast konstruktoru zalozi pravidla validace
		/// </summary>
		///
		private void GWflsgraInit()
		{
			this.typ_obj = GGincobjEnumShort.Wflsgra;
			// BUSINES RULES Validační pravidla
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add("spis_graf", ValidatorActionAccess, typ_obj);
			ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("typ_gra", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("typ_gra", ValidatorIsInDb, "wflcgra", "typ_gra");
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
		}
		/// <summary>
		/// Nacita zaznam z databaze, DTO proměnna musi byt vyplnena v Db_Load
		/// </summary>
		///
		public override void DbLoad()
		{
			base.DbLoad();
			if (this.spis_graf == "pod_01")
			{
				pristup = GResources.GetResourceText(33000324);
			}
			else
			{
				pristup = GResources.GetResourceText(33000325);
			}
		}
		/// <summary>
		/// z DTO objektu vytvori jednu radku v db tabulce
		/// </summary>
		///
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			// On RezimInsertUpdate the real mode is chosen below by testing whether the row
			// exists. Later steps only check for RezimInsert, so anything else is handled as an
			// update.
			this.Rezim = a_rezim;
			TrimValues();
			//zjisti realny zpusob ukladani, pokud je insert_update
			if (this.Rezim == GRezimObjEnum.save)
			{
				// An existing row turns the request into an update, a missing one into an insert.
				// The update branch then tests existence again before loading the original.
				if (!DbTestExists())
				{
					this.Rezim = GRezimObjEnum.insert;
				}
				else
				{
					this.Rezim = GRezimObjEnum.update;
				}
			}
			// Vse sem s daty pred zmenou (napr. SetDefaultValue(), SetComputeValue(), CheckValue(), ...)!
			// ----------------------------------------------------------------------------------------------
			bool a_insert = false;
			// On insert the tree table gets only the root row, linked under the undetermined node.
			// The undetermined node's own row is written only by DbUpdate_wfldgra or RefreshTree.
			if (this.Rezim == GRezimObjEnum.insert)
			{
				a_insert = true;
				// Defaults must be filled before validation, because aktivita is mandatory and has
				// to exist in gincakt.
				SetDefaultValue();
				SetComputeValue(a_insert);
				CheckValue(a_insert);
				DbInsert();
				DbInsert_wfldgra();
			}
			else // GRezimObjEnum.update
			{
				// The row can disappear between the mode decision and this point, or the caller
				// can pass RezimUpdate directly. Either way the save stops with a data exception
				// that names the key.
				if (!DbTestExists())
				{
					throw new GAppDataException(33001027, 21300029, (string)this.spis_graf, "spis_graf");
				}
				// nacist puvodni DTO
				DbLoadOrig();
				SetComputeValue(a_insert);
				CheckValue(a_insert);
				DbUpdate();
				// The tree table is rewritten only after the header row is updated, so it uses the
				// new ixs_su_root.
				DbUpdate_wfldgra();
			}
			// The notification link and the ginspod re-parenting run after the header and tree
			// tables are written. An exception thrown in DbUpdate_ginspod comes after those
			// writes.
			DbSave_ginhobj(a_insert);
			DbUpdate_ginspod();
		}
		/// <summary>
		/// Umoznuje ziskat dalsi neperzistentni hodnoty (virtualni promenne na DTO)
		/// </summary>
		///
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{
			IGDbType a_value;
			GetValueExt("pristup", out a_value);
			values.Set("pristup", a_value);
			// vracime predane hodnoty doplnene o nove
			return values;
		}
		/// <summary>
		/// Umoznuje ziskat dalsi neperzistentni hodnoty (virtualni promenne na DTO)
		/// </summary>
		///
		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			bool ret = false;
			// Only a GString is accepted. Any other type returns false, so SetValue goes on and
			// handles the name as a real column.
			if (a_var_name == "pristup" && a_value is GString)
			{
				_pristup = (GString)a_value;
				ret = true;
			}
			return ret;
		}
		/// <summary>
		/// Umoznuje ziskat dalsi neperzistentni hodnoty (virtualni promenne na DTO)
		/// </summary>
		///
		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			if (a_var_name == "pristup")
			{
				a_value = pristup;
				return true;
			}
			a_value = null;
			return false;
		}
		/// <summary>
		/// Zalozeni defaultnich hodnot sloupcu
		/// </summary>
		///
		public override void SetDefaultValue()
		{
			// Only empty values are replaced, so an explicit aktivita or poznamka from the caller
			// is kept.
			if (!this.aktivita.HasValue())
			{
				this.aktivita = GGincaktEnumShort.Aktivni;
			}
			if (!this.poznamka.HasValue())
			{
				// A single space stands in for an empty note. TrimValues already ran before this,
				// so the space is not trimmed away.
				this.poznamka = " ";
			}
		}
		/// <summary>
		/// Výpočty zavislých hodnot
		/// </summary>
		///
		public override void SetComputeValue(bool a_insert)
		{
			// The change time and the changing user are recomputed on every save, whatever the
			// caller sent.
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
			// For pod_01 the name, note and activity are always taken from the stored row, so
			// edits to them are discarded. Only the root and the type can change. On insert there
			// is no original, so the values are kept.
			if (this.spis_graf.Trim() == "pod_01" && this.wflsgra_orig != null)
			{
				this.nazev = wflsgra_orig.nazev;
				this.poznamka = wflsgra_orig.poznamka;
				this.aktivita = wflsgra_orig.aktivita;
			}
		}
		/// <summary>
		/// Zkontroluje hodnoty uvnitr zaznamu
		/// </summary>
		///
		public override void CheckValue(bool a_insert)
		{
			// TryValidate runs first, then the field rules registered in GWflsgraInit, checked
			// against the current DTO values.
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, wflsgra.ToGDbTypeDictionary());
		}
		/// <summary>
		/// Vytvoreni/Ulozeni vazebni tabulky pro vytvoreni generickych upozorneni
		/// </summary>
		///
		public override void DbSave_ginhobj(bool a_insert)
		{
			GGinhobj ginhobj = new GGinhobj();
			// A null current value falls back to the original. On insert this relies on the
			// current nazev and aktivita being set, which validation already requires.
			GString a_sxs_nazev = wflsgra.nazev ?? wflsgra_orig.nazev;
			GInt16 a_sxs_aktivita = wflsgra.aktivita ?? wflsgra_orig.aktivita;
			DbSave_ginhobj(a_insert, a_sxs_aktivita, a_sxs_nazev, "");
		}
		/// <summary>
		/// Vrati SXS objektu, ktery DTO reprezentuje
		/// </summary>
		///
		public override string GetSxs()
		{
			// The key gets a trailing '#'. Example: spis_graf "abc" gives "abc#".
			return string.Format("{0}#", this.spis_graf);
		}
		/// <summary>
		/// Provede update povinných hodnot ixs_su, ixs_nad a num_pod v tabulce ginspod.
		/// </summary>
		///
		private void DbUpdate_ginspod()
		{
			// Re-parenting in ginspod happens only for pod_01. Other trees keep their structure
			// only in wfldgra.
			if (this.spis_graf.Trim() == "pod_01")
			{
				GInt16 v_aktivita = this.Database.DbSelectGInt16(33001000, "SELECT aktivita FROM vas.ginspod WHERE ixs_su = :ixs_su", new { ixs_su = ixs_su_root });
				// The chosen root workplace must be active (aktivita 100). Otherwise the save ends
				// with a non-fatal message.
				if (v_aktivita != 100)
				{
					throw new GNonFatalException(33001001, 33000327);
				}
				// For pod_01, saving without changing the root is rejected with a non-fatal
				// message. A save must therefore always move the root.
				if (wflsgra.ixs_su_root.Trim() != wflsgra_orig.ixs_su_root.Trim())
				{
					GGinspod ginspod_orig = new GGinspod();
					ginspod_orig.DbLoad(new GDbTypeDictionary(new GGinspodDto { ixs_su = wflsgra_orig.ixs_su_root }));
					GGinspod ginspod = new GGinspod();
					ginspod.DbLoad(new GDbTypeDictionary(new GGinspodDto { ixs_su = wflsgra.ixs_su_root }));
					// The new root moves under the undetermined node, and the old root becomes a
					// child of the new root. Both rows are then saved through GGinspod, so its own
					// validation runs.
					ginspod.ixs_nad = GGincobjEnumShort.Ginspod.IxsNeurceno;
					ginspod_orig.ixs_nad = wflsgra.ixs_su_root;
					ginspod.DbSave(GRezimObjEnum.update);
					ginspod_orig.DbSave(GRezimObjEnum.update);
				}
				else
				{
					throw new GNonFatalException(33001002, 33000328);
				}
			}
		}
		/// <summary>
		/// Updatuje kořenový prvek stromu v tabulce wfldgra, spisu pod_01.
		/// </summary>
		///
		private void DbUpdate_wfldgra()
		{
			// Children of the undetermined node are moved under the root first. Otherwise they
			// would stay attached while the undetermined row is deleted and reinserted below.
			Database.DbCommand(33001003, "UPDATE vas.wfldgra SET ixs_su_nad = :ixs_su_root WHERE spis_graf = :spis_graf AND ixs_su_nad = :v_ixs_null", new { ixs_su_root, spis_graf, v_ixs_null = GGincobjEnumShort.Ginspod.IxsNeurceno });
			// Any existing row for the root is removed, so the insert below cannot duplicate the
			// key, whether the root is new or unchanged.
			Database.DbCommand(33001004, "DELETE FROM vas.wfldgra WHERE spis_graf = :spis_graf AND ixs_su = :ixs_su_root", new { spis_graf, ixs_su_root });
			GString nazev_root = Database.DbSelectGString(33001006, "SELECT nazev FROM vas.ginspod WHERE ixs_su = :ixs_su", new { ixs_su = ixs_su_root });
			// The root is inserted under the undetermined node with num_pod 0. RefreshTree later
			// recounts the real number of children.
			Database.DbCommand(33001005,
								 "INSERT INTO vas.wfldgra (spis_graf, ixs_su, ixs_su_nad, aktivita, nazev_su, priz_graf, dat_zmena, zmenu_prov, num_pod) " +
								 "VALUES (:spis_graf, :ixs_su, :ixs_su_nad, :aktivita, :nazev_su, :priz_graf, :dat_zmena, :zmenu_prov, :num_pod)",
								 new { spis_graf, ixs_su = ixs_su_root, ixs_su_nad = GGincobjEnumShort.Ginspod.IxsNeurceno, aktivita = 100, nazev_su = nazev_root, priz_graf = 10, dat_zmena = new GDateTimeCurrent(), zmenu_prov = ServerContext.GetSessionInfo().IxsZmp, num_pod = 0 });
			// The undetermined node is recreated as its own parent with num_pod 1, which counts
			// its single child, the root.
			Database.DbCommand(33001009, "DELETE FROM vas.wfldgra WHERE spis_graf = :spis_graf AND ixs_su = :ixs_su_root", new { spis_graf, ixs_su_root = GGincobjEnumShort.Ginspod.IxsNeurceno });
			Database.DbCommand(33001008,
								 "INSERT INTO vas.wfldgra (spis_graf, ixs_su, ixs_su_nad, aktivita, nazev_su, priz_graf, dat_zmena, zmenu_prov, num_pod) " +
								 "VALUES (:spis_graf, :ixs_su, :ixs_su_nad, :aktivita, :nazev_su, :priz_graf, :dat_zmena, :zmenu_prov, :num_pod)",
								 new { spis_graf, ixs_su = GGincobjEnumShort.Ginspod.IxsNeurceno, ixs_su_nad = GGincobjEnumShort.Ginspod.IxsNeurceno, aktivita = 100, nazev_su = GResources.GetResourceText(33000329), priz_graf = 10, dat_zmena = new GDateTimeCurrent(), zmenu_prov = ServerContext.GetSessionInfo().IxsZmp, num_pod = 1 });
		}

		/// <summary>
		/// Udělá zapsaní do tabulky wfldgra i v případě, že se jedná o spis pod_01.
		/// </summary>
		///
		private void DbInsert_wfldgra()
		{
			// The root's name is copied from ginspod at insert time. Later renames reach wfldgra
			// only through RefreshTree.
			GString nazev_root = Database.DbSelectGString(33001007, "SELECT nazev FROM vas.ginspod WHERE ixs_su = :ixs_su", new { ixs_su = ixs_su_root });
			Database.DbCommand(33001028,
								 "INSERT INTO vas.wfldgra (spis_graf, ixs_su, ixs_su_nad, aktivita, nazev_su, priz_graf, dat_zmena, zmenu_prov, num_pod) " +
								 "VALUES (:spis_graf, :ixs_su, :ixs_su_nad, :aktivita, :nazev_su, :priz_graf, :dat_zmena, :zmenu_prov, :num_pod)",
								 new { spis_graf, ixs_su = ixs_su_root, ixs_su_nad = GGincobjEnumShort.Ginspod.IxsNeurceno, aktivita = 100, nazev_su = nazev_root, priz_graf = 10, dat_zmena = new GDateTimeCurrent(), zmenu_prov = ServerContext.GetSessionInfo().IxsZmp, num_pod = 0 });
		}
		/// <summary>
		/// Refreshe hodnoty ve stromě. Volá se tlačítkem z obrazovky.
		/// </summary>
		///
		public void RefreshTree()
		{
			// Holds the root found by the rebuild. For pod_01 it is also used in the loop to
			// re-attach the direct children of the root.
			GString ixs_su_root_new = GString.Null; ;
			// reset spisu is_nad
			Database.DbCommand(33001015, "UPDATE vas.ginspod SET ixs_nad = :ixs_null " +
											" WHERE ixs_su = :ixs_null",
											new { ixs_null = GGincobjEnumShort.Ginspod.IxsNeurceno });
			// This compares without Trim, unlike SetComputeValue and DbUpdate_ginspod, so the
			// value must match "pod_01" exactly.
			if (this.spis_graf == "pod_01")
			{
				// pod_01 is rebuilt entirely from ginspod. Every row is deleted, and workplaces
				// without a parent are marked inactive (900) under the undetermined node before
				// the copy.
				Database.DbCommand(33001010, "DELETE FROM vas.wfldgra WHERE spis_graf = :spis_graf", new { spis_graf = "pod_01" });
				Database.DbCommand(33001029, "UPDATE vas.ginspod SET ixs_nad = :ixs_nad, aktivita = :aktivita WHERE ixs_nad Is Null " +
									"OR ixs_nad = :ixs_nad_empty", new { ixs_nad = GGincobjEnumShort.Ginspod.IxsNeurceno, aktivita = 900, ixs_nad_empty = "" });

				// Every ginspod row with a parent is copied, including the inactive ones. Those
				// rows are excluded again by the aktivita <> 900 filter when the children are
				// counted.
				Database.DbCommand(33001012,
				@"INSERT INTO vas.wfldgra
				(spis_graf, ixs_su, ixs_su_nad, aktivita, nazev_su, priz_graf, dat_zmena, zmenu_prov, num_pod )
				SELECT :spis_graf, ixs_su, ixs_nad, aktivita, nazev, :priz_graf, :dat_zmena, :zmenu_prov, :num_pod
				FROM vas.ginspod  WHERE NOT ixs_nad Is Null", new { spis_graf = "pod_01", priz_graf = 10, num_pod = 0, dat_zmena = new GDateTimeCurrent(), zmenu_prov = ServerContext.GetSessionInfo().IxsZmp });

				// The new root is the highest key among the active children of the undetermined
				// node, excluding the node itself. With several candidates only that one is kept,
				// and NULL comes back when there is none.
				ixs_su_root_new = Database.DbSelectGString(33001013, "SELECT Max(ixs_su) FROM vas.ginspod WHERE aktivita = :aktivita " +
					                                     "AND ixs_nad = :ixs_nad_null AND ixs_su <> :ixs_su_null", new { aktivita = 100, ixs_nad_null = GGincobjEnumShort.Ginspod.IxsNeurceno, ixs_su_null = GGincobjEnumShort.Ginspod.IxsNeurceno });
				Database.DbCommand(33001014, "UPDATE vas.wflsgra SET ixs_su_root = :ixs_su_root WHERE spis_graf = :spis_graf", new { ixs_su_root = ixs_su_root_new, spis_graf = "pod_01" });

			}
			else // všechny krom pod_01
			{
				// For other trees the stored root is read back and re-inserted, and the
				// undetermined node is added beside it. Both inserts assume those rows do not
				// already exist in wfldgra for this spis_graf.
				ixs_su_root_new = Database.DbSelectGString(33001016, "SELECT ixs_su_root FROM vas.wflsgra WHERE spis_graf = :spis_graf", new { spis_graf });

				// pomocni neurceny uzel
				Database.DbCommand(33001030, "INSERT INTO vas.wfldgra (spis_graf, ixs_su, ixs_su_nad, aktivita, nazev_su, priz_graf, dat_zmena, zmenu_prov, num_pod) " +
					                          "VALUES (:spis_graf, :ixs_su, :ixs_su_nad, :aktivita, :nazev_su, :priz_graf, :dat_zmena, :zmenu_prov, :num_pod) "
					                         , new { spis_graf, ixs_su = ixs_su_root_new, ixs_su_nad = GGincobjEnumShort.Ginspod.IxsNeurceno, aktivita = 100, nazev_su = "root", priz_graf = 10, dat_zmena = new GDateTimeCurrent(), zmenu_prov = ServerContext.GetSessionInfo().IxsZmp, num_pod = 0 });
				Database.DbCommand(33001017, "INSERT INTO vas.wfldgra (spis_graf, ixs_su, ixs_su_nad, aktivita, nazev_su, priz_graf, dat_zmena, zmenu_prov, num_pod) " +
					                          "VALUES (:spis_graf, :ixs_su, :ixs_su_nad, :aktivita, :nazev_su, :priz_graf, :dat_zmena, :zmenu_prov, :num_pod) "
					                         , new { spis_graf, ixs_su = GGincobjEnumShort.Ginspod.IxsNeurceno, ixs_su_nad = GGincobjEnumShort.Ginspod.IxsNeurceno, aktivita = 100, nazev_su = "Neurčeno", priz_graf = 10, dat_zmena = new GDateTimeCurrent(), zmenu_prov = ServerContext.GetSessionInfo().IxsZmp, num_pod = 1 });

				// The root is attached to the undetermined node, even if its row already pointed
				// elsewhere.
				Database.DbCommand(33001018, "UPDATE vas.wfldgra SET ixs_su_nad = :ixs_su_nad WHERE ixs_su = :ixs_su AND  spis_graf = :spis_graf",
				                  new { ixs_su_nad = GGincobjEnumShort.Ginspod.IxsNeurceno, ixs_su = ixs_su_root_new, spis_graf });

				// The root is re-chosen as the highest active wfldgra node under the undetermined
				// node whose ginspod row is also active. The header's ixs_su_root can therefore
				// change here.
				GString listove = Database.DbSelectGString(33001019, @"SELECT Max(wfldgra.ixs_su) FROM vas.wfldgra wfldgra, vas.ginspod ginspod 
				WHERE wfldgra.ixs_su = ginspod.ixs_su AND ginspod.aktivita = :aktivita AND  wfldgra.aktivita = :aktivita AND wfldgra.ixs_su_nad = :ixs_su_nad 
				AND wfldgra.spis_graf = :spis_graf"
				                            , new { aktivita = 100, ixs_su_nad = GGincobjEnumShort.Ginspod.IxsNeurceno, spis_graf });
				Database.DbCommand(33001020, "UPDATE vas.wflsgra SET ixs_su_root = :ixs_su_root WHERE spis_graf = :spis_graf", new { ixs_su_root = listove, spis_graf });
			}
			// ziskame hodnoty ze stromu
			IList<GWfldgraExtDto> liExt = FillDto<GWfldgraExtDto>(
			new GSelectBuilder()
			   .Add("wfldgra.spis_graf").Add("wfldgra.ixs_su").Add("wfldgra.ixs_su_nad")
			   .Add("ginspod.nazev ixs_su_txt").Add("ginspod.aktivita")
			   .From("vas.wfldgra wfldgra")
			   .LeftJoin("vas.ginspod ginspod", "wfldgra.ixs_su = ginspod.ixs_su")
			   .Where(new GWhereBuilder
			   {
				   { "ginspod.aktivita", OperatorEnum.Different, new GInt16(900) },
				   { "wfldgra.aktivita", OperatorEnum.Different, new GInt16(900) },
				   { "wfldgra.spis_graf", OperatorEnum.Equals, spis_graf }
			   }));
			// Children are counted by comparing every pair, which is O(n²) in the number of tree
			// rows. Example: rows A(nad U), B(nad A), C(nad A) give A num_pod 2 and B and C 0.
			int n = liExt.Count;
			for (int i = 0; i < n; i++)
			{
				// The keys are trimmed because CHAR columns come back padded. Without the trim the
				// equality checks below would miss matches.
				GString ixs_su = liExt[i].ixs_su.Trim(), nazev_ixs_su = liExt[i].ixs_su_txt.Trim();
				int num_pod = 0;
				for (int j = 0; j < n; j++)
				{
					// Skipping j == i keeps the undetermined node, which is its own parent, from
					// counting itself. It gets only its real children.
					if (j != i)
					{
						GString ixs_su_nad = liExt[j].ixs_su_nad.Trim();
						if (ixs_su == ixs_su_nad)
						{
							num_pod++;
						}
					}
				}
				// The name is refreshed from ginspod together with the count. Rows with no ginspod
				// match are not in the list, because the aktivita filter drops NULLs.
				Database.DbCommand(33001021, "UPDATE vas.wfldgra SET num_pod = :num_pod, nazev_su = :nazev_su WHERE ixs_su = :ixs_su AND spis_graf = :spis_graf ",
			                  new { num_pod, nazev_su = nazev_ixs_su, ixs_su, spis_graf });
				if (this.spis_graf == "pod_01")
				{
					Database.DbCommand(33001022, "UPDATE vas.ginspod SET num_pod = :num_pod WHERE ixs_su = :ixs_su", new { num_pod, ixs_su });
					GString ixs_su_nad = liExt[i].ixs_su_nad.Trim();
					// Direct children of the new root are pointed at it explicitly in both ginspod
					// and wfldgra. The root itself is skipped so it does not become its own
					// parent.
					if ((ixs_su != ixs_su_root_new) && (ixs_su_nad == ixs_su_root_new))
					{
						Database.DbCommand(33001023, "UPDATE vas.ginspod SET ixs_nad = :ixs_su_root WHERE ixs_su = :ixs_su", new { ixs_su_root = ixs_su_root_new, ixs_su });
						Database.DbCommand(33001024, "UPDATE vas.wfldgra SET ixs_su_nad = :ixs_su_root WHERE ixs_su = :ixs_su AND  spis_graf = :spis_graf", new { ixs_su_root = ixs_su_root_new, ixs_su, spis_graf });
					}
				}
			}
			// reset spisu is_nad
			Database.DbCommand(33001011, "UPDATE vas.ginspod SET ixs_nad = :ixs_nad " +
										  "WHERE ixs_su = :ixs_su_null",
										new { ixs_nad = GGincobjEnumShort.Ginspod.IxsNeurceno, ixs_su_null = GGincobjEnumShort.Ginspod.IxsNeurceno });
		}
		/// <summary>
		/// Vrací DTO ve specializovaném typu
		/// </summary>
		///
		private GWflsgraDto wflsgra
		{
			get
			{
				return (GWflsgraDto)_dto;
			}
		}
		/// <summary>
		/// Vrací DTO_orig ve specializovaném typu
		/// </summary>
		///
		private GWflsgraDto wflsgra_orig
		{
			get
			{
				return (GWflsgraDto)_dto_orig;
			}
		}
		#region Metadata Properties

		///<summary>
		/// Jméno
		///</summary>
		private static readonly string _TableName = "wflsgra";
		public string TableName
		{
			get { return _TableName; }
		}
		///<summary>
		/// Pole primarniho klic až 3 sloupce
		///</summary>
		private static readonly string[] _PkColumn = new string[] { "spis_graf" };
		public string[] PkColumns
		{
			get { return _PkColumn; }
		}
		///<summary>
		/// Pole jmen sloupců
		///</summary>
		private static readonly string[] _Column = new string[] { "spis_graf", "aktivita", "nazev", "poznamka", "typ_gra", "ixs_su_root", "dat_zmena", "zmenu_prov" };
		public string[] Columns
		{
			get { return _Column; }
		}
		///<summary>
		/// Pole databazovych datových typů sloupců SMALLINT, NUMERIC, DECIMAL, VARCHAR2
		///</summary>
		private static readonly string[] _DbColumnType = new string[] { "CHAR(10)", "SMALLINT", "CHAR(50)", "CHAR(50)", "SMALLINT", "CHAR(12)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
		public string[] DbColumnsType
		{
			get { return _DbColumnType; }
		}
		///<summary>
		/// Pole databazovych datových typů sloupců smallint, numeric, decimal, string
		///</summary>
		private static readonly string[] _ColumnType = new string[] { "GString", "GInt16", "GString", "GString", "GInt16", "GString", "GDateTime", "GString" };
		public string[] ColumnsType
		{
			get { return _ColumnType; }
		}
		///<summary>
		/// Pole velikosti datových typů sloupců
		///</summary>
		private static readonly int[] _ColumnSize = new int[] { 10, 2, 50, 50, 2, 12, 3, 12 };
		public int[] ColumnsSize
		{
			get { return _ColumnSize; }
		}
		///<summary>
		/// Pole informujícicí o povinnosti sloupce
		///</summary>
		private static readonly bool[] _ColumnMandatory = new bool[] { true, true, false, false, true, false, true, true };
		public bool[] ColumnMandatory
		{
			get { return _ColumnMandatory; }
		}
		///<summary>
		/// Délky sloupců
		///</summary>
		public static class ColumnSize
		{
			public static ushort spis_graf = 10;
			public static ushort aktivita = 2;
			public static ushort nazev = 50;
			public static ushort poznamka = 50;
			public static ushort typ_gra = 2;
			public static ushort ixs_su_root = 12;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
		}

		///<summary>
		/// Konstanty reprezentující čísla sloupců v databázi
		///</summary>
		public enum Column : int
		{
			spis_graf = 0,
			aktivita = 1,
			nazev = 2,
			poznamka = 3,
			typ_gra = 4,
			ixs_su_root = 5,
			dat_zmena = 6,
			zmenu_prov = 7
		}
		///<summary>
		/// Virtual variable Spis_graf  
		///</summary>
		public GString spis_graf
		{
			get { return wflsgra.spis_graf; }
			set { wflsgra.spis_graf = value; }
		}
		///<summary>
		/// Virtual variable Aktivita  
		///</summary>
		public GInt16 aktivita
		{
			get { return wflsgra.aktivita; }
			set { wflsgra.aktivita = value; }
		}
		///<summary>
		/// Virtual variable Nazev  
		///</summary>
		public GString nazev
		{
			get { return wflsgra.nazev; }
			set { wflsgra.nazev = value; }
		}
		///<summary>
		/// Virtual variable Poznamka  
		///</summary>
		public GString poznamka
		{
			get { return wflsgra.poznamka; }
			set { wflsgra.poznamka = value; }
		}
		///<summary>
		/// Virtual variable Typ_gra  
		///</summary>
		public GInt16 typ_gra
		{
			get { return wflsgra.typ_gra; }
			set { wflsgra.typ_gra = value; }
		}
		///<summary>
		/// Virtual variable Ixs_su_root  
		///</summary>
		public GString ixs_su_root
		{
			get { return wflsgra.ixs_su_root; }
			set { wflsgra.ixs_su_root = value; }
		}
		///<summary>
		/// Virtual variable Dat_zmena  
		///</summary>
		public GDateTime dat_zmena
		{
			get { return wflsgra.dat_zmena; }
			set { wflsgra.dat_zmena = value; }
		}
		///<summary>
		/// Virtual variable Zmenu_prov  
		///</summary>
		public GString zmenu_prov
		{
			get { return wflsgra.zmenu_prov; }
			set { wflsgra.zmenu_prov = value; }
		}

		/// <summary>
		///  Set sxs - <see cref="GAppLogicDto.SetSxsBase(string)"/>
		/// </summary>
		///
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}
		/// <summary>
		///  Set sxs - <see cref="GAppLogicDto.GetSxsBase()"/>
		/// </summary>
		///
		protected override string GetSxsBase()
		{
			string v_sxs = "";
			// IXS-type objects use only the first key column with no separator. All other types
			// join every key column, each followed by '#'.
			if (typ_obj.IsIxsType)
			{
				string key = PkColumns[0];
				IGDbType val = GetValue(key);
				v_sxs += Sql.ToUnlString(val);
			}
			else
			{
				foreach (var key in PkColumns)
				{
					IGDbType val = GetValue(key);
					v_sxs += Sql.ToUnlString(val) + '#';
				}
			}
			return v_sxs;
		}
		#endregion Data Methods
		#region Common Functionality
		/// <summary>
		///  Trim VarChar - <see cref="GAppLogicDto.TrimValues()"/>
		/// </summary>
		///
		public override void TrimValues()
		{
			//-- do not add transactions

			// Konkretizujeme DB_objekt
			GWflsgraDto wflsgra = (GWflsgraDto)_dto;

			//Trim _db klauzule jsou kriticke, napr. pokud je v databazi pripojen na pole 12 znaku muzou byt na vstupu dlouhe stringy a dostaneme SQLCODE = -1264, state 22001
			wflsgra.spis_graf.DbTrim();
			wflsgra.nazev.DbTrim();
			wflsgra.poznamka.DbTrim();
			wflsgra.ixs_su_root.DbTrim();
			wflsgra.zmenu_prov.DbTrim();


		}
		/// <summary>
		///  Serizne values - <see cref="GAppLogicDto.TruncateValues"/>
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// Only GString columns are truncated, to the sizes in _ColumnSize. Example: a
			// 60-character nazev is cut to 50. The value object is changed in place.
			for (int i = 0; i < Columns.Length; i++)
			{
				//-- Chceme jenom Stringy
				if (this.ColumnsType[i] == "GString" &&
					 a_values.ContainsKey(this.Columns[i]) &&
					 a_values[this.Columns[i]] != null &&
					 !a_values[this.Columns[i]].IsNull &&
					 a_values[this.Columns[i]].GetType() == typeof(GString)
				   )
				{
					GString a_gstr = (GString)a_values[this.Columns[i]];
					// Serizne string, pokud je delsi jak velikost sloupce
					if (!a_gstr.IsNull && this.ColumnsSize[i] < a_gstr.Value.Length)
					{
						a_gstr.Value = a_gstr.Value.Substring(0, this.ColumnsSize[i]);
					}
				}
			}
		}
		/// <summary>
		/// Nastavi na dane DTO hodnoty ulozene ve slovniku
		/// </summary>
		///
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			//-- pred kazdym prirazenim se kontroluje zda se nejedna o "virtualni promenou"
			//-- proto ma v kazde metode SetValue parametr externi promene
			foreach (string v_key in v_hodnoty.Keys)
			{
				// With a_not_null_object set, null entries are skipped and leave the current DTO
				// value unchanged. GDbTypeNull entries are still applied and clear the field.
				if (!(v_hodnoty[v_key] == null && a_not_null_object))
				{
					SetValue(a_dto, v_key, v_hodnoty[v_key], a_truncate);
				}
			}
		}
		/// <summary>
		/// Vrátí hodnoty z dto, které jsou nenulové do slovniku
		/// </summary>
		///
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary dat = new GDbTypeDictionary();
			//-- Projdé dle Columns všechny dostupné hodnoty
			foreach (string col in Columns)
			{
				IGDbType val = GetValue(a_dto, col);
				//-- Pokud je na null object true, kontroluje se, dle false se negeneruje hodnota
				if (!(val == null && a_not_null_object))
				{
					//-- "virtualni" se kontroluje až v getValueMetod, proto se nemusí v parametrech volat
					dat.Add(col, val);
				}
			}
			return dat;
		}
		/// <summary>
		/// Nastavi na pozadovane DTO pozadovanou hodnotu dle predaneho jmena
		/// </summary>
		///
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			//-- Overime zda se nejedna o virtualni variable
			bool is_virtual = false;
			// Virtual variables such as pristup are recognised only on this object's own DTO. For
			// any other DTO the name must be a real column.
			if (a_dto == this._dto)
				is_virtual = SetValueExt(a_val_name, a_value);
			// Promenna je virtualni, nemusi se nastavovat - tato metoda zde vyhledala
			if (!is_virtual)
			{
				if (a_dto.GetType() != typeof(GWflsgraDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflsgra", typeof(GWflsgraDto).ToString()));
				}
				// Provedeme truncate predaneho stringu - truncate na konkretni velikost sloupce
				if (a_value != null && !a_value.IsNull && a_truncate)
				{
					//-- Kontrolujeme zvlast u kazdeho sloupce - zda je stringem a ma delku vetsi jak maximalni povolena hodnota ulozeni v dto
					for (int i = 0; i < this.Columns.Length; i++)
					{
						if (a_val_name == this.Columns[i] && this.ColumnsType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && this.ColumnsSize[i] < ((GString)a_value).Value.Length)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, this.ColumnsSize[i]);
						}
					}
				}
				GWflsgraDto v_dto = (GWflsgraDto)a_dto;
				// Every failure in the switch, including the unknown-name error, reaches the
				// caller as an InvalidCastException with the original as the inner exception.
				try
				{
					switch (a_val_name)
					{
						case "spis_graf":
							if (a_value is GDbTypeNull)
							{
								v_dto.spis_graf = GDbType.GetNull<GString>();
							}
							else
							{
								//Mozna je hodnota null na vstupu, proto pokud je nelze zkonvertovat
								v_dto.spis_graf = (GString)a_value;
							}

							break;
						case "aktivita":
							if (a_value is GDbTypeNull)
							{
								v_dto.aktivita = GDbType.GetNull<GInt16>();
							}
							else
							{
								if (a_value is GInt16 a_typed_as_GInt16)
								{
									v_dto.aktivita = a_typed_as_GInt16;
								}
								else
								{
									GInt16Converter converter = new GInt16Converter();
									v_dto.aktivita = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "nazev":
							if (a_value is GDbTypeNull)
							{
								v_dto.nazev = GDbType.GetNull<GString>();
							}
							else
							{
								//Mozna je hodnota null na vstupu, proto pokud je nelze zkonvertovat
								v_dto.nazev = (GString)a_value;
							}

							break;
						case "poznamka":
							if (a_value is GDbTypeNull)
							{
								v_dto.poznamka = GDbType.GetNull<GString>();
							}
							else
							{
								//Mozna je hodnota null na vstupu, proto pokud je nelze zkonvertovat
								v_dto.poznamka = (GString)a_value;
							}

							break;
						case "typ_gra":
							if (a_value is GDbTypeNull)
							{
								v_dto.typ_gra = GDbType.GetNull<GInt16>();
							}
							else
							{
								if (a_value is GInt16 a_typed_as_GInt16)
								{
									v_dto.typ_gra = a_typed_as_GInt16;
								}
								else
								{
									GInt16Converter converter = new GInt16Converter();
									v_dto.typ_gra = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "ixs_su_root":
							if (a_value is GDbTypeNull)
							{
								v_dto.ixs_su_root = GDbType.GetNull<GString>();
							}
							else
							{
								//Mozna je hodnota null na vstupu, proto pokud je nelze zkonvertovat
								v_dto.ixs_su_root = (GString)a_value;
							}

							break;
						case "dat_zmena":
							if (a_value is GDbTypeNull)
							{
								v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
							}
							else
							{
								// A GDate is widened to a GDateTime. Any other non-null type must
								// already be a GDateTime, or the cast fails.
								if (a_value is GDate)
								{
									v_dto.dat_zmena = new GDateTime((GDate)a_value);
								}
								else
								{
									//Mozna je hodnota null na vstupu, proto pokud je nelze zkonvertovat
									v_dto.dat_zmena = (GDateTime)a_value;
								}
							}

							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull)
							{
								v_dto.zmenu_prov = GDbType.GetNull<GString>();
							}
							else
							{
								//Mozna je hodnota null na vstupu, proto pokud je nelze zkonvertovat
								v_dto.zmenu_prov = (GString)a_value;
							}

							break;
						default:
							throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflsgraDto"));
					}
				}
				catch (Exception ex)
				{
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflsgraDto"), ex);
				}
			}
		}
		/// <summary>
		/// Metoda která umožňuje získat hodnotu z DTO daného objektu
		/// </summary>
		///
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(GWflsgraDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflsgra", typeof(GWflsgraDto).ToString()));
			}

			GWflsgraDto v_dto = (GWflsgraDto)a_dto;
			IGDbType v_val;

			switch (a_val_name)
			{
				case "spis_graf":
					v_val = v_dto.spis_graf;
					break;
				case "aktivita":
					v_val = v_dto.aktivita;
					break;
				case "nazev":
					v_val = v_dto.nazev;
					break;
				case "poznamka":
					v_val = v_dto.poznamka;
					break;
				case "typ_gra":
					v_val = v_dto.typ_gra;
					break;
				case "ixs_su_root":
					v_val = v_dto.ixs_su_root;
					break;
				case "dat_zmena":
					v_val = v_dto.dat_zmena;
					break;
				case "zmenu_prov":
					v_val = v_dto.zmenu_prov;
					break;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return v_val;
		}
		#endregion Common Functionality

	}
}
