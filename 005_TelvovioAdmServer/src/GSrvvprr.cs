/*
 * Keeps one row of the srvvprr table, keyed by ixs_prr and ixs_tip, in a GSrvvprrDto and moves it
 * between callers, validation and the database. The constructors register the column validators
 * and, based on a database version test, disable seven settings columns. DbSave then trims the
 * values, picks insert or update, fills defaults and change stamps, validates, writes the row and
 * records a ginhobj entry built from two looked-up names. DbLoad reads the row and caches those
 * two names as the extra text fields ixs_prr_txt and ixs_tip_txt, which SetValueExt and
 * GetValueExt expose next to the real columns. Name-based SetValue and GetValue switch over the
 * column names and use parallel static metadata arrays indexed like the Column enum.
 */
using System;
using System.Linq;
using Telvovio.General;

// Automaticky generovaný kód. Verejne upravovany kod je oddeleny komentarovym radkem "Verejne upravovany kod".
namespace Telvovio.Adm.Server
{
   using Telvovio.Ginis.DbModel;
   using Interface;
   using Telvovio.Support.Database;
   using Telvovio.General.ApplicationServer;
   using Telvovio.General.ApplicationInterface;
   using Telvovio.Support.EvaluationEngine;
   using Telvovio.Gin.Server;

   #region Úprava 'public partial class' na 'publik class'
   /// <summary>
   /// <para><c>CREATE TABLE vas.srvvprr (       </c></para>
   /// <para><c>    ixs_prr CHAR(12) NOT NULL,   </c><i>Povolení průběhu změn v SR</i></para>
   /// <para><c>    ixs_tip CHAR(12) NOT NULL,   </c><i>Typ SR, ve kterém je povolena změna</i></para>
   /// <para><c>    priz_pov SMALLINT NOT NULL,  </c><i>Příznak povolení změny právě statusu/stavu elektronické SR</i></para>
   /// <para><c>    priz_pov_ixb SMALLINT NOT NULL,</c><i>Příznak povolení změny právě statusu/stavu elektronické SR za běhu</i></para>
   /// <para><c>    aktivita SMALLINT NOT NULL,  </c><i>Aktivita povolení změny stavu SR</i></para>
   /// <para><c>    dat_zmena DATETIME YEAR TO FRACTION(3) NOT NULL,</c><i>Datum poslední změny pro synchronizaci</i></para>
   /// <para><c>    zmenu_prov CHAR(12) NOT NULL,</c><i>Identifikace osoby, která souhlasně provedla poslední záměnu záznamu (KEY)</i></para>
   /// <para><c>    priz_nevyzad SMALLINT NOT NULL,</c><i>Příznak nevyžádoné SR</i></para>
   /// <para><c>    ixs_sro_predklad CHAR(12),   </c><i>SRO provádějící předklad elektronické SR</i></para>
   /// <para><c>    ixs_sro_schvalov CHAR(12),   </c><i>SRO schvalující elektronickou SR</i></para>
   /// <para><c>    ixs_tip_next CHAR(12),       </c><i>Typ SR po schválení SR</i></para>
   /// <para><c>    priz_pov_zapl SMALLINT NOT NULL,</c><i>Příznak povolení změny stavu SR &quot;čeká na zaplacení&quot;</i></para>
   /// <para><c>    priz_pov_kompl SMALLINT NOT NULL,</c><i>Příznak povolení změny stavu SR &quot;čeká na zkompletování&quot;</i></para>
   /// <para><c>    priz_pov_schv SMALLINT NOT NULL,</c><i>Příznak povolení schválených změn</i></para>
   /// <para><c>    zpusob_schv SMALLINT NOT NULL,</c><i>Způsob schválení SR</i></para>
   /// <para><c>    priz_blok_vp SMALLINT NOT NULL,</c><i>Příznak blokování pokračování vnitřního workflow</i></para>
   /// <para><c>    priz_blok_rz SMALLINT NOT NULL,</c><i>Příznak blokování pokračování referenčních zpráv</i></para>
   /// <para><c>    priz_blok_sdp SMALLINT NOT NULL,</c><i>Příznak blokování pokračování SDP</i></para>
   /// <para><c>    priz_blok_eds SMALLINT NOT NULL,</c><i>Příznak blokování pokračování EDS</i></para>
   /// <para><c>    priz_blok_rv SMALLINT NOT NULL,</c><i>Příznak blokování pokračování referenčních výstupů</i></para>
   /// <para><c>    priz_blok_pri SMALLINT NOT NULL,</c><i>Příznak blokování pokračování příjemek</i></para>
   /// <para><c>);                                </c></para>
   /// <para>Vylepšení:</para>
   /// <list type="number">
   /// <item><description>Doplněna enumerace <see cref="Column"/> obsahující všechny sloupce</description></item>
   /// <item><description>Doplněna <see cref="ColumnSize"/> obsahující délky všech sloupců</description></item>
   /// </list>
   /// <seealso cref="IGDtoControler"/>
   /// </summary>
   #endregion Úprava 'public partial class' na 'publik class'
   public class GSrvvprr : GAdmAppLogicDtoGen<GSrvvprrDto>, IGDtoControler
   {
      #region Verejne upravovany kod
      /// <summary>
      /// Cached display texts that are not table columns. DbLoad fills them through SrvstipTxt and
      /// SrvsprrTxt, and SetValueExt can replace them. Nothing here refreshes them when ixs_tip or
      /// ixs_prr change later.
      /// </summary>
      private GString _ixs_tip_txt;
      private GString _ixs_prr_txt;
      /// <summary>
      /// Textový popis SRX
      /// </summary>
      public GString ixs_tip_txt
      {
         // Returns only the cached text. Reading it does not run a query, so it is empty or null
         // until DbLoad or SetValueExt has set it.
         get
         {
            return _ixs_tip_txt;
         }
         set
         {
            base.SetValue(nameof(ixs_tip_txt), value);
         }
      }
      /// <summary>
      /// Statusy a Stavy SR
      /// </summary>
      public GString ixs_prr_txt
      {
         get
         {
            return _ixs_prr_txt;
         }
         set
         {
            base.SetValue(nameof(ixs_prr_txt), value);
         }
      }
      #endregion Verejne upravovany kod

      /// <summary>
      /// Each constructor ends in GSrvvprrInit, so every instance gets the same validation rules
      /// and disabled columns whichever base constructor ran.
      /// </summary>
      public GSrvvprr()
      {
         GSrvvprrInit();
      }
      public GSrvvprr(GDatabase database)
         : base(database)
      {
         GSrvvprrInit();
      }
      public GSrvvprr(GServerContext serverContext, GDatabase database = null)
         : base(serverContext, database)
      {
         GSrvvprrInit();
      }

      /// <summary>
      /// Builds the per-instance validation setup. The version test is evaluated once here, so a
      /// version change after construction does not affect an existing instance.
      /// </summary>
      private void GSrvvprrInit()
      {
         // When the test fails, the approval method column and the six priz_blok_* columns are
         // disabled. zpusob_schv also gets no lookup rule below, because its srvczps check is
         // added only when the test passes.
         bool v_povol_dalsi_nast = IsPovolDalsiNastaveni();
         if (v_povol_dalsi_nast == false)
         {
            AddDisabledColumn("zpusob_schv");
            AddDisabledColumn("priz_blok_vp");
            AddDisabledColumn("priz_blok_rz");
            AddDisabledColumn("priz_blok_sdp");
            AddDisabledColumn("priz_blok_eds");
            AddDisabledColumn("priz_blok_rv");
            AddDisabledColumn("priz_blok_pri");
         }
         // typ_obj has to be assigned before the ixs_prr access rule on the next lines, because
         // that rule receives the current typ_obj value as its argument.
         typ_obj = GGincobjEnumShort.Srvvprr;
         // aktivita carries three rules: membership in GGincaktEnumShort, not null, and existence
         // in gincakt. priz_pov, priz_pov_ixb and the other flags get only a not-null check.
         ValidationRules.Add(nameof(aktivita), this.ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
         ValidationRules.Add(nameof(ixs_prr), this.ValidatorActionAccess, typ_obj);
         ValidationRules.Add(nameof(priz_pov), this.ValidatorNotNull);
         ValidationRules.Add(nameof(priz_pov_ixb), this.ValidatorNotNull);
         ValidationRules.Add(nameof(aktivita), this.ValidatorNotNull);
         ValidationRules.Add(nameof(dat_zmena), this.ValidatorNotNull);
         ValidationRules.Add(nameof(zmenu_prov), this.ValidatorNotNull);
         ValidationRules.Add(nameof(priz_nevyzad), this.ValidatorNotNull);
         ValidationRules.Add(nameof(priz_pov_zapl), this.ValidatorNotNull);
         ValidationRules.Add(nameof(priz_pov_kompl), this.ValidatorNotNull);
         ValidationRules.Add(nameof(priz_pov_schv), this.ValidatorNotNull);
         // Foreign-key style checks. The key columns must exist in srvsprr and srvstip, both SRO
         // columns in wflssro.ixs_sro, and zmenu_prov in ginszmp.ixs_zmp. The nullable SRO columns
         // go through the same IsInDb validator as the mandatory ones.
         ValidationRules.Add(nameof(ixs_prr), this.ValidatorIsInDb, "srvsprr", nameof(ixs_prr));
         ValidationRules.Add(nameof(ixs_sro_predklad), this.ValidatorIsInDb, "wflssro", "ixs_sro");
         ValidationRules.Add(nameof(ixs_sro_schvalov), this.ValidatorIsInDb, "wflssro", "ixs_sro");
         ValidationRules.Add(nameof(ixs_tip), this.ValidatorIsInDb, "srvstip", nameof(ixs_tip));
         ValidationRules.Add(nameof(aktivita), this.ValidatorIsInDb, "gincakt", nameof(aktivita));
         ValidationRules.Add(nameof(zmenu_prov), this.ValidatorIsInDb, "ginszmp", "ixs_zmp");
         if (v_povol_dalsi_nast)
         {
            ValidationRules.Add(nameof(zpusob_schv), this.ValidatorIsInDb, "srvczps", nameof(zpusob_schv));
         }
      }

      /// <summary>
      /// <para>Akce pro uložení sledovaného objektu na DB</para>
      /// <para>Uložení dat do databáze se provede v závislosti na režimu [<paramref name="a_rezim"/>]</para>
      /// Vlastní zápis dat na disk se provede volaním <see cref="DbInsert"/> nebo <see cref="DbUpdate"/>. 
      /// </summary>
      /// <param name="a_rezim">Režim uložení (Insert nebo Edit)</param>
      public override void DbSave(GRezimObjEnum a_rezim)
      {
         //KONVENCE:
         //Interní proměnné:
         //a_   -argument funkce
         //v_   -lokální proměnné
         //_    -proměnné objektu
         Rezim = a_rezim;
         
         // Trimming runs before DbTestExists, so the existence test and the later write both use
         // the trimmed CHAR(12) key values.
         TrimValues();
         // The generic save mode becomes update when a row with this key already exists, and
         // insert otherwise. An explicit insert or update request skips this test.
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

         // v_insert is passed on to SetComputeValue, CheckValue and DbSave_ginhobj, so all three
         // know which branch ran.
         bool v_insert = false;
         if (Rezim == GRezimObjEnum.insert)
         {
            v_insert = true;

            // Only inserts get defaults. An update keeps whatever the caller left unset, and that
            // value still has to pass the not-null rules in CheckValue.
            SetDefaultValue();
            SetComputeValue(v_insert);
            CheckValue(v_insert);

            DbInsert();
         }
         else
         {
            // An explicit update of a missing row throws GAppDataException, and the message
            // includes the joined key column names "ixs_prr,ixs_tip".
            if (!DbTestExists())
            {
               throw new GAppDataException(33000062, 21300029, GetSxs(), string.Join(",", PkColumns));
            }

            // The stored row is loaded as the original copy before validation and the write.
            // DbSave_ginhobj later falls back to that copy's aktivita.
            DbLoadOrig();

            SetComputeValue(v_insert);
            CheckValue(v_insert);

            DbUpdate();
         }

         // Runs after both branches, so every successful insert or update also records a ginhobj
         // entry.
         DbSave_ginhobj(v_insert);
      }
      /// <summary>
      /// Akce, která slouží pro načtení sledovaného objektu na základě jeho primárního klíče.
      /// </summary>
      public override void DbLoad()
      {
         // The base load fills the DTO first. Both name lookups bind their keys from that DTO, so
         // they have to run after it.
         base.DbLoad();

         //Pokud je potřeba na datech udělat další požadavky po nacteni tak se to dela zde
         _ixs_tip_txt = SrvstipTxt();
         _ixs_prr_txt = SrvsprrTxt();
      }
      /// <summary>
      /// Adds the two cached texts to the given dictionary under their property names and returns
      /// the same dictionary instance.
      /// </summary>
      public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
      {
         GetValueExt(nameof(ixs_prr_txt), out IGDbType v_ixs_prr_txt);
         values.Set(nameof(ixs_prr_txt), v_ixs_prr_txt);
         GetValueExt(nameof(ixs_tip_txt), out IGDbType v_ixs_tip_txt);
         values.Set(nameof(ixs_tip_txt), v_ixs_tip_txt);
         return values;
      }
      /// <summary>
      /// Accepts only the two text names, and only with a GString value. Any other name or value
      /// type returns false, and SetValue then treats the name as a column.
      /// </summary>
      public override bool SetValueExt(string a_var_name, IGDbType a_value)
      {
         bool v_return = false;
         if (a_var_name == nameof(ixs_prr_txt) && a_value is GString)
         {
            _ixs_prr_txt = (GString)a_value;
            v_return = true;
         }
         if (a_var_name == nameof(ixs_tip_txt) && a_value is GString)
         {
            _ixs_tip_txt = (GString)a_value;
            v_return = true;
         }
         return v_return;
      }
      /// <summary>
      /// The counterpart of SetValueExt. It returns the cached text for the two text names, and for
      /// any other name it sets null and returns false.
      /// </summary>
      public override bool GetValueExt(string a_var_name, out IGDbType a_value)
      {
         if (a_var_name == nameof(ixs_prr_txt))
         {
            a_value = ixs_prr_txt;
            return true;
         }
         if (a_var_name == nameof(ixs_tip_txt))
         {
            a_value = ixs_tip_txt;
            return true;
         }
         a_value = null;
         return false;
      }

      /// <summary>
      /// Fills only values that are still unset. aktivita becomes active and priz_pov_schv,
      /// zpusob_schv and the six block flags become 0. priz_pov, priz_pov_ixb, priz_nevyzad,
      /// priz_pov_zapl and priz_pov_kompl get no default, so an insert must supply them to pass
      /// validation.
      /// </summary>
      public override void SetDefaultValue()
      {
         if (!aktivita.HasValue())
         {
            aktivita = GGincaktEnumShort.Aktivni;
         }
         if (!priz_pov_schv.HasValue())
         {
            priz_pov_schv = (Int16)0;
         }
         if (!zpusob_schv.HasValue())
         {
            zpusob_schv = (Int16)0;
         }
         if (!priz_blok_vp.HasValue())
         {
            priz_blok_vp = (Int16)0;
         }
         if (!priz_blok_rz.HasValue())
         {
            priz_blok_rz = (Int16)0;
         }
         if (!priz_blok_sdp.HasValue())
         {
            priz_blok_sdp = (Int16)0;
         }
         if (!priz_blok_eds.HasValue())
         {
            priz_blok_eds = (Int16)0;
         }
         if (!priz_blok_rv.HasValue())
         {
            priz_blok_rv = (Int16)0;
         }
         if (!priz_blok_pri.HasValue())
         {
            priz_blok_pri = (Int16)0;
         }
      }
      /// <summary>
      /// Both inserts and updates are stamped with the current time and with the session's IxsZmp
      /// value, overwriting any values the caller set.
      /// </summary>
      public override void SetComputeValue(bool a_insert)
      {
         dat_zmena = new GDateTimeCurrent();
         zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
      }
      /// <summary>
      /// The checks run in this order: TryValidate, then the registered rules over the DTO's values
      /// as a dictionary, then the approver check on ixs_sro_schvalov against the database.
      /// </summary>
      public override void CheckValue(bool a_insert)
      {
         TryValidate(a_insert);
         ValidationRules.Validate(a_insert, srvvprr.ToGDbTypeDictionary());

         GAdmUtilsValidators.CheckPovolenySchvalovatel(Database, ixs_sro_schvalov);
      }
      /// <summary>
      /// Builds the ginhobj text as "&lt;srvsprr name&gt; x &lt;srvstip name&gt;" from fresh
      /// lookups, not from the cached text fields.
      /// </summary>
      public override void DbSave_ginhobj(bool a_insert)
      {
         GGinhobj ginhobj = new GGinhobj(); ;
         string pops = string.Format("{0} x {1}", SrvsprrTxt(), SrvstipTxt());
         // The ?? operator tests for a null reference only. When the current DTO has no aktivita
         // object, the value comes from the original copy that DbLoadOrig loaded.
         GInt16 hob_akt = srvvprr.aktivita ?? srvvprr_orig.aktivita;
         DbSave_ginhobj(a_insert, (Int16)hob_akt, pops, "");
      }

      /// <summary>
      /// Starts with an empty GString and runs the lookup only when ixs_tip is non-blank. The
      /// :ixs_tip parameter is bound from the srvvprr DTO, and the query writes nazev into txt
      /// through GOutput.
      /// </summary>
      private GString SrvstipTxt()
      {
         GString txt = new GString("");
         if (!ixs_tip.IsNullOrEmptyOrWhiteSpaceValue())
         {
            Sql.DbSelect(33000370, "SELECT nazev FROM vas.srvstip WHERE ixs_tip = :ixs_tip", srvvprr, new GOutput<GString>(txt));
         }
         return txt;
      }
      /// <summary>
      /// Same pattern as SrvstipTxt, but it reads srvsprr.nazev using ixs_prr.
      /// </summary>
      private GString SrvsprrTxt()
      {
         GString txt = new GString("");
         if (!ixs_prr.IsNullOrEmptyOrWhiteSpaceValue())
         {
            Sql.DbSelect(33000369, "SELECT nazev FROM vas.srvsprr WHERE ixs_prr = :ixs_prr", srvvprr, new GOutput<GString>(txt));
         }
         return txt;
      }

      #region "Verejne upravovany kod"
      /// <summary>
      /// Decides whether the extra approval and blocking settings are active. The result comes only
      /// from ServerContext.TestMinDbVersion with the listed arguments.
      /// </summary>
      public bool IsPovolDalsiNastaveni()
      {
         return ServerContext.TestMinDbVersion(524, 1, 17, 524, 2, 13);
      }

      #endregion "Verejne upravovany kod"

      /// <summary>
      /// Typed views of the base class's current and original DTOs. The casts assume both hold
      /// GSrvvprrDto instances.
      /// </summary>
      private GSrvvprrDto srvvprr
      {
         get
         {
            return (GSrvvprrDto)_dto;
         }
      }
      private GSrvvprrDto srvvprr_orig
      {
         get
         {
            return (GSrvvprrDto)_dto_orig;
         }
      }

      /// <summary>
      /// These getters return the shared static arrays themselves, not copies, so every instance
      /// sees the same array objects.
      /// </summary>
      public string TableName
      {
         get
         {
            return _TableName;
         }
      }
      public string[] PkColumns
      {
         get
         {
            return _PkColumn;
         }
      }
      public string[] Columns
      {
         get
         {
            return _Column;
         }
      }
      public string[] DbColumnsType
      {
         get
         {
            return _DbColumnType;
         }
      }
      public string[] ColumnsType
      {
         get
         {
            return _ColumnType;
         }
      }
      public int[] ColumnsSize
      {
         get
         {
            return _ColumnSize;
         }
      }
      public bool[] ColumnMandatory
      {
         get
         {
            return _ColumnMandatory;
         }
      }

      /// <summary>
      /// Column properties read and write the DTO fields directly. Unlike SetValue, they do not
      /// truncate, convert or check the value.
      /// </summary>
      public GString ixs_prr
      {
         get { return srvvprr.ixs_prr; }
         set { srvvprr.ixs_prr = value; }
      }
      public GString ixs_tip
      {
         get { return srvvprr.ixs_tip; }
         set { srvvprr.ixs_tip = value; }
      }
      public GInt16 priz_pov
      {
         get { return srvvprr.priz_pov; }
         set { srvvprr.priz_pov = value; }
      }
      public GInt16 priz_pov_ixb
      {
         get { return srvvprr.priz_pov_ixb; }
         set { srvvprr.priz_pov_ixb = value; }
      }
      public GInt16 aktivita
      {
         get { return srvvprr.aktivita; }
         set { srvvprr.aktivita = value; }
      }
      public GDateTime dat_zmena
      {
         get { return srvvprr.dat_zmena; }
         set { srvvprr.dat_zmena = value; }
      }
      public GString zmenu_prov
      {
         get { return srvvprr.zmenu_prov; }
         set { srvvprr.zmenu_prov = value; }
      }
      public GInt16 priz_nevyzad
      {
         get { return srvvprr.priz_nevyzad; }
         set { srvvprr.priz_nevyzad = value; }
      }
      public GString ixs_sro_predklad
      {
         get { return srvvprr.ixs_sro_predklad; }
         set { srvvprr.ixs_sro_predklad = value; }
      }
      public GString ixs_sro_schvalov
      {
         get { return srvvprr.ixs_sro_schvalov; }
         set { srvvprr.ixs_sro_schvalov = value; }
      }
      public GString ixs_tip_next
      {
         get { return srvvprr.ixs_tip_next; }
         set { srvvprr.ixs_tip_next = value; }
      }
      public GInt16 priz_pov_zapl
      {
         get { return srvvprr.priz_pov_zapl; }
         set { srvvprr.priz_pov_zapl = value; }
      }
      public GInt16 priz_pov_kompl
      {
         get { return srvvprr.priz_pov_kompl; }
         set { srvvprr.priz_pov_kompl = value; }
      }
      public GInt16 priz_pov_schv
      {
         get { return srvvprr.priz_pov_schv; }
         set { srvvprr.priz_pov_schv = value; }
      }
      public GInt16 zpusob_schv
      {
         get { return srvvprr.zpusob_schv; }
         set { srvvprr.zpusob_schv = value; }
      }
      public GInt16 priz_blok_vp
      {
         get { return srvvprr.priz_blok_vp; }
         set { srvvprr.priz_blok_vp = value; }
      }
      public GInt16 priz_blok_rz
      {
         get { return srvvprr.priz_blok_rz; }
         set { srvvprr.priz_blok_rz = value; }
      }
      public GInt16 priz_blok_sdp
      {
         get { return srvvprr.priz_blok_sdp; }
         set { srvvprr.priz_blok_sdp = value; }
      }
      public GInt16 priz_blok_eds
      {
         get { return srvvprr.priz_blok_eds; }
         set { srvvprr.priz_blok_eds = value; }
      }
      public GInt16 priz_blok_rv
      {
         get { return srvvprr.priz_blok_rv; }
         set { srvvprr.priz_blok_rv = value; }
      }
      public GInt16 priz_blok_pri
      {
         get { return srvvprr.priz_blok_pri; }
         set { srvvprr.priz_blok_pri = value; }
      }

      /// <summary>
      /// Fills the key columns from an sxs string through SetPkValuesFromSxs, the reverse of
      /// GetSxsBase.
      /// </summary>
      protected override void SetSxsBase(string a_sxs)
      {
         this.SetPkValuesFromSxs(a_sxs);
      }
      /// <summary>
      /// Builds the object's sxs key text from the primary key values, each turned into text by
      /// Sql.ToUnlString.
      /// </summary>
      protected override string GetSxsBase()
      {
         string v_sxs = "";
         // For an ixs-type object only the first key column, ixs_prr, is used, with no separator.
         if (typ_obj.IsIxsType)
         {
            IGDbType v_value = base.GetValue(PkColumns[0]);
            v_sxs += Sql.ToUnlString(v_value);
         }
         else
         {
            // Otherwise each key value is followed by "#". With keys ixs_prr and ixs_tip the
            // result has the form "<ixs_prr>#<ixs_tip>#", including a trailing "#".
            foreach (string v_column in PkColumns)
            {
               IGDbType v_value = base.GetValue(v_column);
               v_sxs = v_sxs + Sql.ToUnlString(v_value) + "#";
            }
         }
         return v_sxs;
      }
      /// <summary>
      /// Trims the six CHAR(12) columns of the current DTO only. The original DTO and the SMALLINT
      /// and DATETIME columns are left as they are.
      /// </summary>
      public override void TrimValues()
      {
         GSrvvprrDto v_dto = (GSrvvprrDto)_dto;
         v_dto.ixs_prr.DbTrim();
         v_dto.ixs_tip.DbTrim();
         v_dto.zmenu_prov.DbTrim();
         v_dto.ixs_sro_predklad.DbTrim();
         v_dto.ixs_sro_schvalov.DbTrim();
         v_dto.ixs_tip_next.DbTrim();
      }
      /// <summary>
      /// Shortens GString values in the dictionary to the declared column size. Example: a
      /// 15-character ixs_tip value has size 12 and keeps its first 12 characters, while a value of
      /// 12 or fewer characters stays unchanged.
      /// </summary>
      public override void TruncateValues(GDbTypeDictionary a_values)
      {
         for (int i = 0; i < Columns.Length; i++)
         {
            string v_column = _Column[i];
            // Non-string columns, and columns missing from the dictionary, are skipped. The _txt
            // keys are never touched because they are not in _Column.
            if (_ColumnType[i] != "GString" || !a_values.ContainsKey(v_column))
            {
               continue;
            }
            IGDbType v_value = a_values[v_column];
            if (v_value != null && !v_value.IsNull && v_value.GetType() == typeof(GString))
            {
               GString v_text = (GString)v_value;
               if (!v_text.IsNull && _ColumnSize[i] < v_text.Value.Length)
               {
                  v_text.Value = v_text.Value.Substring(0, _ColumnSize[i]);
               }
            }
         }
      }
      /// <summary>
      /// When a_not_null_object is true, entries holding a C# null are skipped. A GDbTypeNull entry
      /// is not a C# null, so it is still applied and clears the field.
      /// </summary>
      public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
      {
         foreach (string v_key in v_hodnoty.Keys)
         {
            if (v_hodnoty[v_key] != null || !a_not_null_object)
            {
               SetValue(a_dto, v_key, v_hodnoty[v_key], a_truncate);
            }
         }
      }
      /// <summary>
      /// Walks only the 21 table columns, so the _txt texts are never part of the result.
      /// a_not_null_object drops columns whose DTO field is a C# null reference.
      /// </summary>
      public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
      {
         GDbTypeDictionary v_values = new GDbTypeDictionary();
         foreach (string v_column in Columns)
         {
            IGDbType v_value = GetValue(a_dto, v_column);
            if (v_value != null || !a_not_null_object)
            {
               v_values.Add(v_column, v_value);
            }
         }
         return v_values;
      }
      /// <summary>
      /// Sets one named value on the given DTO. The _txt names come first, then the DTO type check,
      /// optional truncation, and conversion per column.
      /// </summary>
      public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
      {
         bool v_done = false;
         // The cached texts belong to this object, so they are handled only when the target is
         // this object's own current DTO. For any other DTO, a _txt name falls through to the
         // switch and fails.
         if (object.ReferenceEquals(a_dto, _dto))
         {
            v_done = SetValueExt(a_val_name, a_value);
         }
         if (v_done)
         {
            return;
         }
         // The type must match exactly. A subclass of GSrvvprrDto is also rejected.
         if (a_dto.GetType() != typeof(GSrvvprrDto))
         {
            throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSrvvprr", typeof(GSrvvprrDto).ToString()));
         }
         // Truncation applies only to non-null GString values for string columns, using the same
         // size rule as TruncateValues.
         if (a_value != null && !a_value.IsNull && a_truncate)
         {
            for (int i = 0; i < Columns.Length; i++)
            {
               if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString))
               {
                  GString v_text = (GString)a_value;
                  if (_ColumnSize[i] < v_text.Value.Length)
                  {
                     v_text.Value = v_text.Value.Substring(0, _ColumnSize[i]);
                  }
               }
            }
         }
         GSrvvprrDto v_dto = (GSrvvprrDto)a_dto;
         // A GDbTypeNull value stores the typed null of the column's type instead of casting the
         // null object.
         bool v_null = a_value is GDbTypeNull;
         // Any exception in the switch is rethrown as InvalidCastException with the original as
         // its inner exception. This includes a failed cast, a failed conversion and the
         // NotImplementedException for an unknown name.
         try
         {
            switch (a_val_name)
            {
               case "ixs_prr":
                  v_dto.ixs_prr = v_null ? GDbType.GetNull<GString>() : (GString)a_value;
                  break;
               case "ixs_tip":
                  v_dto.ixs_tip = v_null ? GDbType.GetNull<GString>() : (GString)a_value;
                  break;
               case "priz_pov":
                  v_dto.priz_pov = v_null ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                  break;
               case "priz_pov_ixb":
                  v_dto.priz_pov_ixb = v_null ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                  break;
               case "aktivita":
                  v_dto.aktivita = v_null ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                  break;
               // dat_zmena also accepts a GDate. It is converted through DateTime into a new
               // GDateTime, and any other value is cast directly.
               case "dat_zmena":
                  if (v_null)
                  {
                     v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
                  }
                  else if (a_value is GDate)
                  {
                     v_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                  }
                  else
                  {
                     v_dto.dat_zmena = (GDateTime)a_value;
                  }
                  break;
               case "zmenu_prov":
                  v_dto.zmenu_prov = v_null ? GDbType.GetNull<GString>() : (GString)a_value;
                  break;
               case "priz_nevyzad":
                  v_dto.priz_nevyzad = v_null ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                  break;
               case "ixs_sro_predklad":
                  v_dto.ixs_sro_predklad = v_null ? GDbType.GetNull<GString>() : (GString)a_value;
                  break;
               case "ixs_sro_schvalov":
                  v_dto.ixs_sro_schvalov = v_null ? GDbType.GetNull<GString>() : (GString)a_value;
                  break;
               case "ixs_tip_next":
                  v_dto.ixs_tip_next = v_null ? GDbType.GetNull<GString>() : (GString)a_value;
                  break;
               case "priz_pov_zapl":
                  v_dto.priz_pov_zapl = v_null ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                  break;
               case "priz_pov_kompl":
                  v_dto.priz_pov_kompl = v_null ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                  break;
               case "priz_pov_schv":
                  v_dto.priz_pov_schv = v_null ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                  break;
               case "zpusob_schv":
                  v_dto.zpusob_schv = v_null ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                  break;
               case "priz_blok_vp":
                  v_dto.priz_blok_vp = v_null ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                  break;
               case "priz_blok_rz":
                  v_dto.priz_blok_rz = v_null ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                  break;
               case "priz_blok_sdp":
                  v_dto.priz_blok_sdp = v_null ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                  break;
               case "priz_blok_eds":
                  v_dto.priz_blok_eds = v_null ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                  break;
               case "priz_blok_rv":
                  v_dto.priz_blok_rv = v_null ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                  break;
               case "priz_blok_pri":
                  v_dto.priz_blok_pri = v_null ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
                  break;
               // Reached for names outside the 21 columns, including a _txt name whose value was
               // not a GString, or which targeted a DTO other than the current one.
               default:
                  throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSrvvprrDto"));
            }
         }
         catch (Exception ex)
         {
            throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSrvvprrDto"), ex);
         }
      }
      /// <summary>
      /// Returns the same instance when the value is already a GInt16. Any other value type goes
      /// through GInt16Converter, and a conversion failure surfaces from SetValue as
      /// InvalidCastException.
      /// </summary>
      private static GInt16 ToGInt16(IGDbType a_value)
      {
         GInt16 v_value = a_value as GInt16;
         if ((object)v_value != null)
         {
            return v_value;
         }
         return (GInt16)new GInt16Converter().ConvertFrom(a_value);
      }
      /// <summary>
      /// Reads one column from the given DTO by name. Unlike SetValue, it has no branch for the
      /// _txt names, so those throw InvalidOperationException here.
      /// </summary>
      public override IGDbType GetValue(IGDto a_dto, string a_val_name)
      {
         if (a_dto.GetType() != typeof(GSrvvprrDto))
         {
            throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSrvvprr", typeof(GSrvvprrDto).ToString()));
         }
         GSrvvprrDto v_dto = (GSrvvprrDto)a_dto;
         switch (a_val_name)
         {
            case "ixs_prr": return v_dto.ixs_prr;
            case "ixs_tip": return v_dto.ixs_tip;
            case "priz_pov": return v_dto.priz_pov;
            case "priz_pov_ixb": return v_dto.priz_pov_ixb;
            case "aktivita": return v_dto.aktivita;
            case "dat_zmena": return v_dto.dat_zmena;
            case "zmenu_prov": return v_dto.zmenu_prov;
            case "priz_nevyzad": return v_dto.priz_nevyzad;
            case "ixs_sro_predklad": return v_dto.ixs_sro_predklad;
            case "ixs_sro_schvalov": return v_dto.ixs_sro_schvalov;
            case "ixs_tip_next": return v_dto.ixs_tip_next;
            case "priz_pov_zapl": return v_dto.priz_pov_zapl;
            case "priz_pov_kompl": return v_dto.priz_pov_kompl;
            case "priz_pov_schv": return v_dto.priz_pov_schv;
            case "zpusob_schv": return v_dto.zpusob_schv;
            case "priz_blok_vp": return v_dto.priz_blok_vp;
            case "priz_blok_rz": return v_dto.priz_blok_rz;
            case "priz_blok_sdp": return v_dto.priz_blok_sdp;
            case "priz_blok_eds": return v_dto.priz_blok_eds;
            case "priz_blok_rv": return v_dto.priz_blok_rv;
            case "priz_blok_pri": return v_dto.priz_blok_pri;
            default:
               throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
         }
      }

      /// <summary>
      /// The metadata arrays below are parallel: index i in every array describes the same column,
      /// and the Column enum gives those indexes. Adding or moving a column means changing every
      /// array, the enum, ColumnSize and both switches together.
      /// </summary>
      private static readonly string _TableName = "srvvprr";
      /// <summary>
      /// The key order matters: GetSxsBase uses the first entry alone for ixs-type objects and
      /// joins all entries in this order otherwise.
      /// </summary>
      private static readonly string[] _PkColumn = new string[] { "ixs_prr", "ixs_tip" };
      private static readonly string[] _Column = new string[] { "ixs_prr", "ixs_tip", "priz_pov", "priz_pov_ixb", "aktivita", "dat_zmena", "zmenu_prov", "priz_nevyzad", "ixs_sro_predklad", "ixs_sro_schvalov", "ixs_tip_next", "priz_pov_zapl", "priz_pov_kompl", "priz_pov_schv", "zpusob_schv", "priz_blok_vp", "priz_blok_rz", "priz_blok_sdp", "priz_blok_eds", "priz_blok_rv", "priz_blok_pri" };
      private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(12)", "SMALLINT", "SMALLINT", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "CHAR(12)", "CHAR(12)", "CHAR(12)", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT" };
      private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GInt16", "GInt16", "GInt16", "GDateTime", "GString", "GInt16", "GString", "GString", "GString", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16" };
      /// <summary>
      /// TruncateValues and SetValue read these sizes only for GString columns, so the entries of
      /// the numeric and date columns do not affect truncation.
      /// </summary>
      private static readonly int[] _ColumnSize = new int[] { 12, 12, 2, 2, 2, 3, 12, 2, 12, 12, 12, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2 };
      /// <summary>
      /// False only for ixs_sro_predklad, ixs_sro_schvalov and ixs_tip_next, the three columns
      /// declared without NOT NULL.
      /// </summary>
      private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, true, true, true, true, false, false, false, true, true, true, true, true, true, true, true, true, true };

      /// <summary>
      /// Public copies of the sizes for callers. Truncation reads the private _ColumnSize array, so
      /// changing these fields at run time does not change what gets cut.
      /// </summary>
      public static class ColumnSize
      {
         public static ushort ixs_prr = 12;
         public static ushort ixs_tip = 12;
         public static ushort priz_pov = 2;
         public static ushort priz_pov_ixb = 2;
         public static ushort aktivita = 2;
         public static ushort dat_zmena = 3;
         public static ushort zmenu_prov = 12;
         public static ushort priz_nevyzad = 2;
         public static ushort ixs_sro_predklad = 12;
         public static ushort ixs_sro_schvalov = 12;
         public static ushort ixs_tip_next = 12;
         public static ushort priz_pov_zapl = 2;
         public static ushort priz_pov_kompl = 2;
         public static ushort priz_pov_schv = 2;
         public static ushort zpusob_schv = 2;
         public static ushort priz_blok_vp = 2;
         public static ushort priz_blok_rz = 2;
         public static ushort priz_blok_sdp = 2;
         public static ushort priz_blok_eds = 2;
         public static ushort priz_blok_rv = 2;
         public static ushort priz_blok_pri = 2;
      }

      /// <summary>
      /// Each value is the index of its column in _Column and the other parallel arrays, from
      /// ixs_prr at 0 to priz_blok_pri at 20.
      /// </summary>
      public enum Column : int
      {
         ixs_prr = 0,
         ixs_tip = 1,
         priz_pov = 2,
         priz_pov_ixb = 3,
         aktivita = 4,
         dat_zmena = 5,
         zmenu_prov = 6,
         priz_nevyzad = 7,
         ixs_sro_predklad = 8,
         ixs_sro_schvalov = 9,
         ixs_tip_next = 10,
         priz_pov_zapl = 11,
         priz_pov_kompl = 12,
         priz_pov_schv = 13,
         zpusob_schv = 14,
         priz_blok_vp = 15,
         priz_blok_rz = 16,
         priz_blok_sdp = 17,
         priz_blok_eds = 18,
         priz_blok_rv = 19,
         priz_blok_pri = 20,
      }
   }
}
