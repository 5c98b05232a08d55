/*
 * Keeps one certificate-authority record in vas.wflscau and an optional copy of its certificate
 * file in vas.wfldcau, and moves the data between the database, the GWflscauDto and the client.
 * DbLoad reads the row, the stored certificate bytes as Base64 text, and display texts from the
 * lookup tables. DbSave turns a generic save into an insert or an update. On insert,
 * SetComputeValue reads the uploaded certificate to fill the name, serial, thumbprint, validity
 * and subject fields, and a row with the same jmeno, id_cert and otisk is updated instead of being
 * duplicated. SetValue and GetValue map column names onto DTO fields. SetValueExt takes the extra
 * values that are not columns of wflscau.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
using Telvovio.Adm.Interface;
using System.Security.Cryptography;
using System.Text;
using System.Collections;
using System.Security.Policy;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Adm.Server
{
//-----------------------------------------------------------------------------
public class GWflscau : GAdmAppLogicDtoGen<GWflscauDto>, IGDtoControler
  { 
  /// <summary>
  /// Certificate file bytes held as Base64 text. DbLoad fills it from vas.wfldcau.kopie and
  /// SetValueExt from the client. SetComputeValue and DbSave_Wfldcau decode it back to bytes.
  /// </summary>
  private GString _file_content;
  /// <summary>
  /// Value of the typ_souboru_cert column of vas.wfldcau. DbLoad reads it, and DbSave_Wfldcau
  /// writes it only when it creates the wfldcau row.
  /// </summary>
  private GString _typ_souboru_cert;
  /// <summary>
  /// The setters go through SetValue by name instead of writing the field. The field itself is
  /// assigned in SetValueExt, which recognises these two names.
  /// </summary>
  public  GString file_content          { get { return _file_content;         } set { SetValue("file_content",         value); } }
  public  GString typ_souboru_cert      { get { return _typ_souboru_cert;     } set { SetValue("typ_souboru_cert",     value); } }

  /// <summary>
  /// Display texts for the reference columns. DbLoad fills them and GetValues sends them to the
  /// client. SetValueExt accepts incoming values for these names and discards them, so they never
  /// reach the database.
  /// </summary>
  private GString _ixs_cau_nad_txt  = GString.Null;
  private GString _priz_akr_txt     = GString.Null;
  private GString _aktivita_txt     = GString.Null;
  private GString _zmenu_prov_txt   = GString.Null;
  private GString _priz_eu_tsl_txt  = GString.Null;
  public  GString ixs_cau_nad_txt   { get { return _ixs_cau_nad_txt;  } set { SetValue("ixs_cau_nad_txt",  value); } }
  public  GString priz_akr_txt      { get { return _priz_akr_txt;     } set { SetValue("priz_akr_txt",     value); } }
  public  GString aktivita_txt      { get { return _aktivita_txt;     } set { SetValue("aktivita_txt",     value); } }
  public  GString zmenu_prov_txt    { get { return _zmenu_prov_txt;   } set { SetValue("zmenu_prov_txt",   value); } }
  public  GString priz_eu_tsl_txt   { get { return _priz_eu_tsl_txt;  } set { SetValue("priz_eu_tsl_txt",  value); } }

  /// <summary>
  /// Every constructor ends in GWflscauInit, so typ_obj and the validation rules are set whichever
  /// one is used.
  /// </summary>
  public GWflscau() 
    {
    GWflscauInit();
    }
  public GWflscau(GDatabase database)
    : base(database)
    {
    GWflscauInit();
    }
  public GWflscau(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
    {
    GWflscauInit();
    }

  /// <summary>
  /// Registers the rules that CheckValue later runs against the DTO values. A column can carry
  /// several rules, and each rule receives the extra arguments given here.
  /// </summary>
  private void GWflscauInit()
    {
    typ_obj              = GGincobjEnumShort.Wflscau;
    // Three rules on the key: an access check for this object type, a check against the
    // IxsNeurceno value of the object type, and a lookup of the key in the table named by
    // STabName.
    ValidationRules.Add("ixs_cau",     ValidatorActionAccess,  typ_obj);
    ValidationRules.Add("ixs_cau",     ValidatorIxsNotSystemProtected, GGincobjEnumShort.Wflscau.IxsNeurceno);
    ValidationRules.Add("ixs_cau",     ValidatorIxsIsInDb,             GGincobjEnumShort.Wflscau.STabName, "ixs_cau");

    // aktivita is checked against the GGincaktEnumShort enumeration and, further down, for being
    // not null.
    ValidationRules.Add("aktivita",    ValidatorIsInIGDbEnumShort,     typeof(GGincaktEnumShort));

    ValidationRules.Add("dat_od",      ValidatorNotNull);
    ValidationRules.Add("dat_do",      ValidatorNotNull);

    // A two-column rule that compares dat_od with dat_do.
    ValidationRules.Add("dat_od", "dat_do",  ValidatorLowerHigher);

    // These not-null rules cover every column flagged true in _ColumnMandatory except ixs_cau. On
    // insert, jmeno, id_cert and otisk are only filled by SetComputeValue when a certificate was
    // supplied; otherwise the client has to send them.
    ValidationRules.Add("jmeno",       ValidatorNotNull);
    ValidationRules.Add("id_cert",     ValidatorNotNull);
    ValidationRules.Add("otisk",       ValidatorNotNull);
    ValidationRules.Add("dat_od",      ValidatorNotNull);
    ValidationRules.Add("dat_do",      ValidatorNotNull);
    ValidationRules.Add("priz_akr",    ValidatorNotNull);
    ValidationRules.Add("aktivita",    ValidatorNotNull);
    ValidationRules.Add("dat_zmena",   ValidatorNotNull);
    ValidationRules.Add("zmenu_prov",  ValidatorNotNull);
    ValidationRules.Add("priz_eu_tsl", ValidatorNotNull);
    
    // Reference checks against other tables. ixs_cau_next must name an existing row of this same
    // table wflscau.
    ValidationRules.Add("ixs_esu",       ValidatorIsInDb, "ginsesu", "ixs_esu");
    ValidationRules.Add("ixs_cau_next",  ValidatorIsInDb, "wflscau", "ixs_cau");
    ValidationRules.Add("priz_akr",      ValidatorIsInDb, "wflcpak", "priz_akr");
    }

  /// <summary>
  /// The inherited load runs first. The queries below take their parameters (ixs_cau and the
  /// reference columns) from the DTO it filled.
  /// </summary>
  public override void DbLoad()
    {
    base.DbLoad();

    // Cleared on every load, so a record with no certificate copy does not show content left from
    // an earlier load. _typ_souboru_cert is only replaced when a copy exists.
    _file_content = null;
    // The copy is read only when exactly one wfldcau row has this key. With zero rows
    // _file_content stays null.
    if (Sql.DbSelectCount(21300488, 
            @"SELECT Count(*) 
                        FROM vas.wfldcau
                        WHERE ixs_cau = :ixs_cau", 
            new { ixs_cau = wflscau.ixs_cau }) == 1)
      {
      // An empty blob leaves _file_content null. Otherwise the bytes become Base64 text; for
      // example the bytes 0x01 0x02 0x03 become "AQID".
      byte[] blob = Database.SQL.SelectBlob("SELECT kopie FROM vas.wfldcau WHERE ixs_cau = ? ", (IGDbType)wflscau.ixs_cau);
      if (blob.Length != 0)
        _file_content = (GString)System.Convert.ToBase64String(blob);
      // Receives the column through the anonymous object, whose property name matches the selected
      // column. The value is then stored in the field.
      GString typ_souboru_cert = new GString(3);
      Sql.DbSelect(21300489, 
            @"SELECT typ_souboru_cert
                        FROM vas.wfldcau
                        WHERE ixs_cau = :ixs_cau", 
            wflscau, new { typ_souboru_cert });
      _typ_souboru_cert = typ_souboru_cert;
      }

    // Each display text starts as an empty string. When the reference column is empty, the client
    // gets "" rather than a null value.
    _ixs_cau_nad_txt = new GString("");
    if (wflscau.ixs_cau_nad.IsNullOrEmpty == false)
      Sql.DbSelect( 33000238, 
              "SELECT jmeno FROM vas.wflscau WHERE ixs_cau = :ixs_cau_nad",
              wflscau, new { jmeno = _ixs_cau_nad_txt });
    
    // The GInt16 reference columns are tested with IsNull. The GString ones use IsNullOrEmpty, so
    // a blank key also skips the lookup.
    _priz_akr_txt = new GString("");
    if (wflscau.priz_akr.IsNull == false)
      Sql.DbSelect( 33000239, 
              "SELECT priz_akr_txt FROM vas.wflcpak WHERE priz_akr = :priz_akr",
              wflscau, new { priz_akr_txt = _priz_akr_txt });
    
    _aktivita_txt = new GString("");
    if (wflscau.aktivita.IsNull == false)
      Sql.DbSelect( 33000387, 
              "SELECT aktivita_txt FROM vas.gincakt WHERE aktivita = :aktivita",
              wflscau, new { aktivita_txt = _aktivita_txt });
    
    // Joins two lookup columns into one text. For example, nazev_ref "ABC  " and nazev_fun "Admin
    // " give "ABC (Admin)".
    _zmenu_prov_txt = new GString("");
    if (wflscau.zmenu_prov.IsNullOrEmpty == false)
      {
      GString nazev_ref = new GString("");
      GString nazev_fun = new GString("");
      Sql.DbSelect( 33000240, 
              "SELECT nazev_ref, nazev_fun FROM vas.ginszmp WHERE ixs_zmp = :zmenu_prov",
              wflscau, new { nazev_ref, nazev_fun });
      _zmenu_prov_txt = string.Format("{0} ({1})", nazev_ref.Trim(), nazev_fun.Trim());
      }
    
    // priz_eu_tsl is looked up in gincpan under the column priz_an.
    _priz_eu_tsl_txt = new GString("");
    if (wflscau.priz_eu_tsl.IsNull == false)
      Sql.DbSelect( 33000241, 
              "SELECT priz_an_txt FROM vas.gincpan WHERE priz_an = :priz_eu_tsl",
              wflscau, new { priz_an_txt = _priz_eu_tsl_txt });
    
    }

  /// <summary>
  /// Chooses the operation from a_rezim. A generic save becomes an update when DbTestExists reports
  /// a row and the key is set, and an insert otherwise. The insert path resolves to either an
  /// update of a matching certificate row or a real insert. The history record is written at the
  /// end in every case.
  /// </summary>
  public override void DbSave(GRezimObjEnum a_rezim)
    {
    Rezim = a_rezim;

    // Trimming comes first, so the existence checks, duplicate search and validation below see the
    // values after DbTrim.
    TrimValues();

    if (Rezim == GRezimObjEnum.save)
      {
      if (DbTestExists() == true && this.ixs_cau != null)
        Rezim = GRezimObjEnum.update;
      else
        Rezim = GRezimObjEnum.insert;
      }

    bool isInsert = false;
    if (Rezim == GRezimObjEnum.insert)
      {
      isInsert = true;

      // The order matters. Defaults are set first, then SetComputeValue overwrites dat_od and
      // dat_do from the certificate and sets dat_zmena and zmenu_prov, which the not-null rules in
      // CheckValue require.
      SetDefaultValue();
      SetComputeValue(isInsert);
      CheckValue(isInsert);

      // When one row has the same jmeno, id_cert and otisk, DbTestExists_wflscau has already
      // copied that row's key into ixs_cau. The record is then updated instead of inserted, and no
      // certificate copy is written in this branch.
      if (DbTestExists_wflscau() == true)
        { 
        // The values are computed and validated again after the original row is loaded, still with
        // isInsert true, so the certificate is parsed a second time.
        DbLoadOrig();
        SetComputeValue(isInsert);
        CheckValue(isInsert);
        DbUpdate();
        }
      else
        { 
        // A new key is taken only when no matching row exists. DbSave_Wfldcau must follow DbInsert
        // and the key assignment, because it keys the wfldcau row by wflscau.ixs_cau.
        ixs_cau = DbGetNewIxs();
        DbInsert();
        DbSave_Wfldcau();
        }
      }
    else
      {
      // An explicit update of a missing row fails instead of turning into an insert.
      if (!DbTestExists() )
        throw new GAppDataException(33000350, 21300029, ixs_cau, "ixs_cau");


      DbLoadOrig();
      // With isInsert false the certificate is not parsed, so only dat_zmena, zmenu_prov and
      // ixs_esu are recomputed before the update.
      SetComputeValue(isInsert);
      CheckValue(isInsert);
      DbUpdate();
      }

    // isInsert stays true even when the insert path ended in DbUpdate for a matching certificate
    // row.
    DbSave_ginhobj(isInsert);
    }

  //-----------------------------------------------------------------------------
  public override bool SetValueExt(string a_var_name, IGDbType a_value)
    {
    // Returns true when the name is handled here. SetValue then skips the DTO mapping, which would
    // otherwise throw on these names.
    bool res = false;
    if (a_var_name == "file_content")
      {
      // Accepts only GDbTypeNull or GString. Any other value type raises GNotImplementedException.
      if (a_value is GDbTypeNull)
        _file_content = GString.Null;
      else if (a_value is GString)
        _file_content = (GString)a_value;
      else
        throw new GNotImplementedException(21300484, 21300152, a_value.GetType().ToString());
      res = true;
      }

    if (a_var_name == "typ_souboru_cert")
      {
      res = true;
      if (a_value is GDbTypeNull)
        _typ_souboru_cert = GString.Null;
      else if (a_value is GString)
        _typ_souboru_cert = (GString)a_value;
      else
        throw new GNotImplementedException(21300483, 21300152, a_value.GetType().ToString());
      }

    // Returning true keeps these names out of SetValue's switch. There the default case would
    // throw, and the catch would rethrow it as InvalidCastException.
    if (a_var_name == "ixs_cau_nad_txt" || a_var_name == "priz_akr_txt" || a_var_name == "aktivita_txt" || 
        a_var_name == "zmenu_prov_txt" || a_var_name == "priz_eu_tsl_txt")
      {
      // metoda je volána pouze při odeslání všech hodnot na front-end, ke změně textů dojde pouze na klienta nikoliv v DB
      // pro správné fungovaní musí být metoda naplněna všemi "výJimkami" uvedenými u deklarace objektu na GIN AppServer straně (vas.dbc) 
      res = true;
      }

    return res;
    }
  //-----------------------------------------------------------------------------
  public override GDbTypeDictionary GetValues()
    {
    // Adds the certificate and display-text values to the inherited set so that the client
    // receives them with the columns.
    GDbTypeDictionary values = base.GetValues();
    values.Set("typ_souboru_cert",        _typ_souboru_cert);
    values.Set("file_content",            _file_content);
    

    values.Set("ixs_cau_nad_txt",         _ixs_cau_nad_txt);
    values.Set("priz_akr_txt",            _priz_akr_txt);
    values.Set("aktivita_txt",            _aktivita_txt);
    values.Set("zmenu_prov_txt",          _zmenu_prov_txt);
    values.Set("priz_eu_tsl_txt",         _priz_eu_tsl_txt);
    return values;
    }
  //-----------------------------------------------------------------------------
  public override void SetDefaultValue()
    {
    // The primary key is cleared on every insert, so a key sent by the client is dropped. Either
    // DbTestExists_wflscau or DbGetNewIxs supplies it later.
    ClearValues(PkColumns);
    // Each default below is applied only when the column has no value, so values sent by the
    // client are kept.
    GGinscas cas = new GGinscas();
    if (!priz_eu_tsl.HasValue())
      priz_eu_tsl = (GInt16)(short)0;
    if (!priz_akr.HasValue())
      priz_akr = (GInt16)(short)0;
    if (!aktivita.HasValue())
      aktivita = (GInt16)GGincaktEnumShort.Aktivni;
    if (!poznamka.HasValue())
      poznamka = " ";
    if (!dat_od.HasValue())
      dat_od = cas.GetServerDateTime();
    // Based on a second call for the server time. For a server time T, dat_do becomes T plus 100
    // years. When a certificate is present, SetComputeValue replaces both dates.
    if (!dat_do.HasValue())
      dat_do = cas.GetServerDateTime().BaseValue.AddYears(100);
    if (!aktivita.HasValue())
      aktivita = (GInt16)GGincaktEnumShort.Aktivni;
    }
  //-----------------------------------------------------------------------------
  public override void SetComputeValue(bool a_insert)
    {
    // The certificate is read only on insert and only when Base64 content was supplied. Malformed
    // Base64 makes Convert.FromBase64String throw FormatException, and bytes that are not a
    // certificate make the X509Certificate2 constructor throw.
    if (a_insert == true)
      {
      if (_file_content.HasValue())
        {
        var cert = new X509Certificate2(Convert.FromBase64String(_file_content));

        // ParseDN replaces this table with a new one through the ref parameter.
        Hashtable subject = new Hashtable();

        ParseDN(cert.Subject, ref subject);

        // jmeno takes the simple name (normally the CN), id_cert the serial number as hex text,
        // and otisk the SHA-1 thumbprint as hex text. These three then identify the row in
        // DbTestExists_wflscau.
        jmeno             = cert.GetNameInfo(X509NameType.SimpleName, false);   //CN
        id_cert           = cert.SerialNumber;
        otisk             = cert.Thumbprint;
        // The validity dates come from NotBefore and NotAfter and override the defaults from
        // SetDefaultValue.
        dat_od            = cert.NotBefore;
        dat_do            = cert.NotAfter;
        // Subject attributes are copied only when the DN contains them, so a missing STREET, L, O,
        // OU or C keeps the current DTO value. For example, "CN=Test, O=Org, C=XX" sets firma to
        // "Org" and stat to "XX".
        if (subject.ContainsKey("STREET"))
          ulice           = subject["STREET"].ToString();          
        poznamka          = " ";
        if (subject.ContainsKey("L"))
          obec            = subject["L"].ToString();
        if (subject.ContainsKey("O"))
          firma           = subject["O"].ToString();
        if (subject.ContainsKey("OU"))
          utvar           = subject["OU"].ToString();
        email             = cert.GetNameInfo(X509NameType.EmailName, false);
        if (subject.ContainsKey("C"))
          stat            = subject["C"].ToString();
        adresa            = " "; // Je v DTO, aby zůstala kompatibilita
        tel               = " "; // Je v DTO, aby zůstala kompatibilita
        }
      }

    // Runs on every save: an ixs_esu with no value is replaced by a null reference before
    // validation.
    if (!ixs_esu.HasValue())
      ixs_esu = null;

    // Set on every insert and update from the current time and the session's IxsZmp, overriding
    // anything the client sent.
    dat_zmena = new GDateTimeCurrent();
    zmenu_prov = (GString)ServerContext.GetSessionInfo().IxsZmp;

    }
  //-----------------------------------------------------------------------------
  public override void CheckValue(bool a_insert)
    {
    // Called after SetComputeValue in every DbSave path. The rules run on a dictionary built from
    // the current DTO.
    TryValidate(a_insert);
    ValidationRules.Validate(a_insert, wflscau.ToGDbTypeDictionary());

    GetNewDto();
    }

  //-----------------------------------------------------------------------------

  //-----------------------------------------------------------------------------
  public override void DbSave_ginhobj(bool a_insert)
    {
    GGinhobj h = new GGinhobj();

    // When a DTO field is a null reference, the value from the original row is used for the
    // description and activity instead.
    string popis = (string)(wflscau.jmeno ?? wflscau_orig.jmeno);
    short aktivita = (wflscau.aktivita ?? wflscau_orig.aktivita);

    DbSave_ginhobj(a_insert, aktivita, popis, "");
    }
  //-----------------------------------------------------------------------------
  public bool DbTestExists_wflscau()
    {
    // Searches only when all three identifying values are present. The row counts only when
    // exactly one row matches; with zero or several matches ixs_cau is left as it was.
    bool found = false;
    if (
      wflscau.jmeno.   HasValue() &&
      wflscau.id_cert. HasValue() &&
      wflscau.otisk.   HasValue() &&
      Sql.DbSelectCount(21300490,
                 @"SELECT count(*) 
					  FROM vas.wflscau
					 WHERE jmeno   = :jmeno 
					   AND id_cert = :id_cert
					   AND otisk   = :otisk", wflscau) == 1)
      {
      found = true;
      // The buffer is sized from ColumnSize.ixs_cau, which is 12.
      GString ixs_cau_typ = new GString(ColumnSize.ixs_cau);
      
      Sql.DbSelect(21300491,
                  @"SELECT ixs_cau
                        FROM vas.wflscau
					 WHERE jmeno   = :jmeno 
					   AND id_cert = :id_cert
					   AND otisk   = :otisk",
							 wflscau, new { ixs_cau = ixs_cau_typ });

      // Switches this object to the found row, so the DbLoadOrig and DbUpdate that follow in
      // DbSave act on it.
      ixs_cau = ixs_cau_typ;
      }
    return found;
    }
  //-----------------------------------------------------------------------------

  public void DbSave_Wfldcau()
    {
    // Without certificate content nothing is written, and an existing wfldcau row is left as it
    // was.
    if (_file_content.HasValue() == true)
      {
      Stream inputStreamBlob = new MemoryStream(Convert.FromBase64String(_file_content));

      // The row is created only when it is missing, with the key and file type. An existing row
      // keeps its stored typ_souboru_cert.
      if (Sql.DbSelectCount(21300492,
                            @"SELECT count(*) 
					  FROM vas.wfldcau
					 WHERE ixs_cau = :ixs_cau", wflscau) == 0)
        { 
        Sql.DbCommand(21300493, 
                          @"INSERT INTO vas.wfldcau ( ixs_cau, typ_souboru_cert ) 
                            VALUES ( :ixs_cau, :typ_souboru_cert )", new { ixs_cau = wflscau.ixs_cau, typ_souboru_cert = _typ_souboru_cert });
        }

      // The blob is written in a separate statement for both new and existing rows, replacing any
      // earlier copy.
      Database.SQL.UpdateBlob("UPDATE vas.wfldcau SET kopie = ? WHERE ixs_cau = ? ", inputStreamBlob, wflscau.ixs_cau);
      }
    }

  //-----------------------------------------------------------------------------
  public override string GetSxs()
    {
    // The single primary-key column is the identifier string.
    return wflscau.ixs_cau;
    }

  /// <summary>
  /// Typed views of the current DTO and the original DTO. wflscau_orig is read here only as the
  /// fallback in DbSave_ginhobj.
  /// </summary>
  private GWflscauDto wflscau { get { return (GWflscauDto)_dto; } }
  private GWflscauDto wflscau_orig { get { return (GWflscauDto)_dto_orig; } }

  /// <summary>Název databázové tabulky</summary>
  public string TableName { get { return _TableName; } }
  /// <summary>Sloupce tvořící Primární klíč</summary>
  public string[] PkColumns { get { return _PkColumn; } }
  /// <summary>Všechny datové sloupce</summary>
  public string[] Columns { get { return _Column; } }
  /// <summary>Všechny datové sloupce s databázovým TYPEM</summary>
  public string[] DbColumnsType { get { return _DbColumnType; } }
  /// <summary>Všechny datové sloupce s datovým TYPEM</summary>
  public string[] ColumnsType { get { return _ColumnType; } }
  /// <summary>Všechny datové sloupce s  maximální délkou</summary>
  public int[] ColumnsSize { get { return _ColumnSize; } }
  /// <summary>Všechny datové sloupce s označením povinnosti</summary>
  public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

  /// <summary>
  /// These accessors write the DTO directly, bypassing SetValue, so they neither truncate nor pass
  /// through SetValueExt.
  /// </summary>
  public GString ixs_cau { get { return wflscau.ixs_cau; } set { wflscau.ixs_cau = value; } }
  public GString jmeno { get { return wflscau.jmeno; } set { wflscau.jmeno = value; } }
  public GString stat { get { return wflscau.stat; } set { wflscau.stat = value; } }
  public GString ulice { get { return wflscau.ulice; } set { wflscau.ulice = value; } }
  public GString obec { get { return wflscau.obec; } set { wflscau.obec = value; } }
  public GString firma { get { return wflscau.firma; } set { wflscau.firma = value; } }
  public GString utvar { get { return wflscau.utvar; } set { wflscau.utvar = value; } }
  public GString email { get { return wflscau.email; } set { wflscau.email = value; } }
  public GString id_cert { get { return wflscau.id_cert; } set { wflscau.id_cert = value; } }
  public GString otisk { get { return wflscau.otisk; } set { wflscau.otisk = value; } }
  public GString poznamka { get { return wflscau.poznamka; } set { wflscau.poznamka = value; } }
  public GDateTime dat_od { get { return wflscau.dat_od; } set { wflscau.dat_od = value; } }
  public GDateTime dat_do { get { return wflscau.dat_do; } set { wflscau.dat_do = value; } }
  public GInt16 priz_akr { get { return wflscau.priz_akr; } set { wflscau.priz_akr = value; } }
  public GInt16 aktivita { get { return wflscau.aktivita; } set { wflscau.aktivita = value; } }
  public GDateTime dat_zmena { get { return wflscau.dat_zmena; } set { wflscau.dat_zmena = value; } }
  public GString zmenu_prov { get { return wflscau.zmenu_prov; } set { wflscau.zmenu_prov = value; } }
  public GString adresa { get { return wflscau.adresa; } set { wflscau.adresa = value; } }
  public GString tel { get { return wflscau.tel; } set { wflscau.tel = value; } }
  public GString ixs_esu { get { return wflscau.ixs_esu; } set { wflscau.ixs_esu = value; } }
  public GString typ_cert { get { return wflscau.typ_cert; } set { wflscau.typ_cert = value; } }
  public GString status { get { return wflscau.status; } set { wflscau.status = value; } }
  public GString ixs_cau_nad { get { return wflscau.ixs_cau_nad; } set { wflscau.ixs_cau_nad = value; } }
  public GInt16 priz_eu_tsl { get { return wflscau.priz_eu_tsl; } set { wflscau.priz_eu_tsl = value; } }
  public GString ixs_cau_next { get { return wflscau.ixs_cau_next; } set { wflscau.ixs_cau_next = value; } }

  protected override void SetSxsBase(string a_sxs)
    {
    // Rebuilds the primary-key values from the identifier string.
    this.SetPkValuesFromSxs(a_sxs);
    }

  protected override string GetSxsBase()
    {
    string res = "";

    // For an object type with IsIxsType, only the first key column is used, with no separator.
    // Otherwise each key column is followed by "#"; with the key "ABC" that gives "ABC#".
    if (typ_obj.IsIxsType)
      {
      var columnName = PkColumns[0];
      IGDbType val = GetValue(columnName);
      res += Sql.ToUnlString(val);
      }
    else
      {
      foreach (var column in PkColumns)
        {
        IGDbType val = GetValue(column);
        res += Sql.ToUnlString(val) + "#";
        }
      }
    return res;
    }
  //-----------------------------------------------------------------------------
  public override void TrimValues()
    {
    // Applies DbTrim to all 19 GString columns of the DTO. Date and GInt16 columns are not
    // touched.
    GWflscauDto dto = (GWflscauDto)_dto;
    dto.ixs_cau.DbTrim();
    dto.jmeno.DbTrim();
    dto.stat.DbTrim();
    dto.ulice.DbTrim();
    dto.obec.DbTrim();
    dto.firma.DbTrim();
    dto.utvar.DbTrim();
    dto.email.DbTrim();
    dto.id_cert.DbTrim();
    dto.otisk.DbTrim();
    dto.poznamka.DbTrim();
    dto.zmenu_prov.DbTrim();
    dto.adresa.DbTrim();
    dto.tel.DbTrim();
    dto.ixs_esu.DbTrim();
    dto.typ_cert.DbTrim();
    dto.status.DbTrim();
    dto.ixs_cau_nad.DbTrim();
    dto.ixs_cau_next.DbTrim();
    }
  //-----------------------------------------------------------------------------
  public override void TruncateValues(GDbTypeDictionary a_values)
    {
    // Cuts over-long GString values down to their column size in place, by assigning Value on the
    // same objects. A 300-character jmeno keeps its first 254 characters, and ixs_cau keeps 12.
    for (int i = 0; i < Columns.Length; i++)
      {
      if (_ColumnType[i] == "GString" &&
           a_values.ContainsKey(_Column[i]) &&
           a_values[_Column[i]] != null &&
           !a_values[_Column[i]].IsNull &&
           a_values[_Column[i]].GetType() == typeof(GString) &&
           !((GString)a_values[_Column[i]]).IsNull &&
           _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
        ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
      }
    }
  //-----------------------------------------------------------------------------
  public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
    // When a_not_null_object is set, null references are skipped, but GDbTypeNull values are still
    // applied. Names that neither SetValueExt nor the column switch knows make SetValue throw.
    foreach (var item in v_hodnoty.Keys)
      {
      if (v_hodnoty[item] == null && a_not_null_object)
        {
        continue;
        }
      SetValue(a_dto, item, v_hodnoty[item], a_truncate);
      }
    }
  //-----------------------------------------------------------------------------
  public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
    // Only the 25 columns are read, so the extra values added by GetValues() are not included.
    GDbTypeDictionary res = new GDbTypeDictionary();
    foreach (string item in Columns)
      {
      IGDbType value = GetValue(a_dto, item);
      if (value == null && a_not_null_object)
        {
        continue;
        }
      res.Add(item, value);
      }
    return res;
    }
  //-----------------------------------------------------------------------------
  public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
    bool handled = false;
    // SetValueExt is consulted only for this object's own DTO. For any other DTO, extension names
    // such as file_content fall through to the switch and are rejected.
    if (a_dto == _dto)
      handled = SetValueExt(a_val_name, a_value); 
    if (!handled)
      {
      if (a_dto.GetType() != typeof(GWflscauDto))
        {
        throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflscau", typeof(GWflscauDto).ToString()));
        }

      // Truncation applies only to values that are exactly GString and longer than the column's
      // size. It shortens the given object itself, so the caller sees the cut value.
      if (a_value != null && !a_value.IsNull && a_truncate)
        {
        for (int i = 0; i < Columns.Length; i++)
          {
          if (a_val_name == _Column[i] &&
              _ColumnType[i] == "GString" &&
              a_value.GetType() == typeof(GString) &&
              !a_value.IsNull &&
              _ColumnSize[i] < ((GString)a_value).Value.Length)
            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
          }
        }

      GWflscauDto dto = (GWflscauDto)a_dto;
      // Any failure inside the switch, including a failed cast or the default case, surfaces as
      // InvalidCastException with the original exception as the inner exception.
      try
        {
        switch (a_val_name)
          {
          case "ixs_cau":
          {
          if (a_value is GDbTypeNull)
            dto.ixs_cau = GDbType.GetNull<GString>();
          else
            dto.ixs_cau = (GString)a_value;
          break;
          }

          case "jmeno":
          {
          if (a_value is GDbTypeNull)
            dto.jmeno = GDbType.GetNull<GString>();
          else
            dto.jmeno = (GString)a_value;
          break;
          }

          case "stat":
          {
          if (a_value is GDbTypeNull)
            dto.stat = GDbType.GetNull<GString>();
          else
            dto.stat = (GString)a_value;
          break;
          }

          case "ulice":
          {
          if (a_value is GDbTypeNull)
            dto.ulice = GDbType.GetNull<GString>();
          else
            dto.ulice = (GString)a_value;
          break;
          }

          case "obec":
          {
          if (a_value is GDbTypeNull)
            dto.obec = GDbType.GetNull<GString>();
          else
            dto.obec = (GString)a_value;
          break;
          }

          case "firma":
          {
          if (a_value is GDbTypeNull)
            dto.firma = GDbType.GetNull<GString>();
          else
            dto.firma = (GString)a_value;
          break;
          }

          case "utvar":
          {
          if (a_value is GDbTypeNull)
            dto.utvar = GDbType.GetNull<GString>();
          else
            dto.utvar = (GString)a_value;
          break;
          }

          case "email":
          {
          if (a_value is GDbTypeNull)
            dto.email = GDbType.GetNull<GString>();
          else
            dto.email = (GString)a_value;
          break;
          }

          case "id_cert":
          {
          if (a_value is GDbTypeNull)
            dto.id_cert = GDbType.GetNull<GString>();
          else
            dto.id_cert = (GString)a_value;
          break;
          }

          case "otisk":
          {
          if (a_value is GDbTypeNull)
            dto.otisk = GDbType.GetNull<GString>();
          else
            dto.otisk = (GString)a_value;
          break;
          }

          case "poznamka":
          {
          if (a_value is GDbTypeNull)
            dto.poznamka = GDbType.GetNull<GString>();
          else
            dto.poznamka = (GString)a_value;
          break;
          }

          case "dat_od":
          {
          if (a_value is GDbTypeNull)
            dto.dat_od = GDbType.GetNull<GDateTime>();
          else if (a_value is GDate)
            dto.dat_od = new GDateTime((DateTime)(GDate)a_value);
          else
            dto.dat_od = (GDateTime)a_value;
          break;
          }

          case "dat_do":
          {
          if (a_value is GDbTypeNull)
            dto.dat_do = GDbType.GetNull<GDateTime>();
          else if (a_value is GDate)
            dto.dat_do = new GDateTime((DateTime)(GDate)a_value);
          else
            dto.dat_do = (GDateTime)a_value;
          break;
          }

          case "priz_akr":
          {
          if (a_value is GDbTypeNull)
            dto.priz_akr = GDbType.GetNull<GInt16>();
          else if (a_value is GInt64)
            dto.priz_akr = GInt16.Parse((GInt64)a_value);
          else if (a_value is GInt32)
            dto.priz_akr = GInt16.Parse((GInt32)a_value);
          else
            dto.priz_akr = (GInt16)a_value;
          break;
          }

          case "aktivita":
          {
          if (a_value is GDbTypeNull)
            dto.aktivita = GDbType.GetNull<GInt16>();
          else if (a_value is GInt64)
            dto.aktivita = GInt16.Parse((GInt64)a_value);
          else if (a_value is GInt32)
            dto.aktivita = GInt16.Parse((GInt32)a_value);
          else
            dto.aktivita = (GInt16)a_value;
          break;
          }

          case "dat_zmena":
          {
          if (a_value is GDbTypeNull)
            dto.dat_zmena = GDbType.GetNull<GDateTime>();
          else if (a_value is GDate)
            dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
          else
            dto.dat_zmena = (GDateTime)a_value;
          break;
          }

          case "zmenu_prov":
          {
          if (a_value is GDbTypeNull)
            dto.zmenu_prov = GDbType.GetNull<GString>();
          else
            dto.zmenu_prov = (GString)a_value;
          break;
          }

          case "adresa":
          {
          if (a_value is GDbTypeNull)
            dto.adresa = GDbType.GetNull<GString>();
          else
            dto.adresa = (GString)a_value;
          break;
          }

          case "tel":
          {
          if (a_value is GDbTypeNull)
            dto.tel = GDbType.GetNull<GString>();
          else
            dto.tel = (GString)a_value;
          break;
          }

          case "ixs_esu":
          {
          if (a_value is GDbTypeNull)
            dto.ixs_esu = GDbType.GetNull<GString>();
          else
            dto.ixs_esu = (GString)a_value;
          break;
          }

          case "typ_cert":
          {
          if (a_value is GDbTypeNull)
            dto.typ_cert = GDbType.GetNull<GString>();
          else
            dto.typ_cert = (GString)a_value;
          break;
          }

          case "status":
          {
          if (a_value is GDbTypeNull)
            dto.status = GDbType.GetNull<GString>();
          else
            dto.status = (GString)a_value;
          break;
          }

          case "ixs_cau_nad":
          {
          if (a_value is GDbTypeNull)
            dto.ixs_cau_nad = GDbType.GetNull<GString>();
          else
            dto.ixs_cau_nad = (GString)a_value;
          break;
          }

          case "priz_eu_tsl":
          {
          if (a_value is GDbTypeNull)
            dto.priz_eu_tsl = GDbType.GetNull<GInt16>();
          else if (a_value is GInt64)
            dto.priz_eu_tsl = GInt16.Parse((GInt64)a_value);
          else if (a_value is GInt32)
            dto.priz_eu_tsl = GInt16.Parse((GInt32)a_value);
          else
            dto.priz_eu_tsl = (GInt16)a_value;
          break;
          }

          case "ixs_cau_next":
          {
          if (a_value is GDbTypeNull)
            dto.ixs_cau_next = GDbType.GetNull<GString>();
          else
            dto.ixs_cau_next = (GString)a_value;
          break;
          }

          default:
          throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflscauDto"));
          }
        }
      catch (Exception ex)
        {
        throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflscauDto"), ex);
        }
      }
    } //SetValue

  //-----------------------------------------------------------------------------
  public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
    // The check compares the exact type, so a subclass of GWflscauDto is rejected too.
    if (a_dto.GetType() != typeof(GWflscauDto))
      throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflscau", typeof(GWflscauDto).ToString()));

    GWflscauDto dto = (GWflscauDto)a_dto;
    // Returns the DTO field as it is, which can be a null reference when the field was never set.
    IGDbType res = null;
    switch (a_val_name)
      {
      case "ixs_cau":
      res = dto.ixs_cau;
      break;

      case "jmeno":
      res = dto.jmeno;
      break;

      case "stat":
      res = dto.stat;
      break;

      case "ulice":
      res = dto.ulice;
      break;

      case "obec":
      res = dto.obec;
      break;

      case "firma":
      res = dto.firma;
      break;

      case "utvar":
      res = dto.utvar;
      break;

      case "email":
      res = dto.email;
      break;

      case "id_cert":
      res = dto.id_cert;
      break;

      case "otisk":
      res = dto.otisk;
      break;

      case "poznamka":
      res = dto.poznamka;
      break;

      case "dat_od":
      res = dto.dat_od;
      break;

      case "dat_do":
      res = dto.dat_do;
      break;

      case "priz_akr":
      res = dto.priz_akr;
      break;

      case "aktivita":
      res = dto.aktivita;
      break;

      case "dat_zmena":
      res = dto.dat_zmena;
      break;

      case "zmenu_prov":
      res = dto.zmenu_prov;
      break;

      case "adresa":
      res = dto.adresa;
      break;

      case "tel":
      res = dto.tel;
      break;

      case "ixs_esu":
      res = dto.ixs_esu;
      break;

      case "typ_cert":
      res = dto.typ_cert;
      break;

      case "status":
      res = dto.status;
      break;

      case "ixs_cau_nad":
      res = dto.ixs_cau_nad;
      break;

      case "priz_eu_tsl":
      res = dto.priz_eu_tsl;
      break;

      case "ixs_cau_next":
      res = dto.ixs_cau_next;
      break;

      default:
      // Extension names such as file_content are not handled here, only the table columns.
      throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }
    return res;
    } //GetValue

  //-----------------------------------------------------------------------------

  private static readonly string _TableName = "wflscau";
  /// <summary>
  /// The metadata arrays are index-aligned with the Column enum. For example, index 13 is priz_akr:
  /// SMALLINT, GInt16, size 2, mandatory.
  /// </summary>
  private static readonly string[] _PkColumn = new string[] { "ixs_cau" };
  private static readonly string[] _Column = new string[] { "ixs_cau" ,"jmeno" ,"stat" ,"ulice" ,"obec" ,"firma" ,"utvar" ,"email" ,"id_cert" ,"otisk" ,"poznamka" ,"dat_od" ,"dat_do" ,"priz_akr" ,"aktivita" ,"dat_zmena" ,"zmenu_prov" ,"adresa" ,"tel" ,"ixs_esu" ,"typ_cert" ,"status" ,"ixs_cau_nad" ,"priz_eu_tsl" ,"ixs_cau_next" };
  private static readonly string[] _DbColumnType = new string[] { "CHAR(12)" ,"VARCHAR(254)" ,"VARCHAR(254)" ,"VARCHAR(254)" ,"VARCHAR(254)" ,"VARCHAR(254)" ,"VARCHAR(254)" ,"VARCHAR(254)" ,"VARCHAR(254)" ,"VARCHAR(254)" ,"VARCHAR(254)" ,"DATETIME YEAR TO FRACTION(3)" ,"DATETIME YEAR TO FRACTION(3)" ,"SMALLINT" ,"SMALLINT" ,"DATETIME YEAR TO FRACTION(3)" ,"CHAR(12)" ,"VARCHAR(254)" ,"VARCHAR(254)" ,"CHAR(12)" ,"VARCHAR(254)" ,"VARCHAR(254)" ,"CHAR(12)" ,"SMALLINT" ,"CHAR(12)" };
  private static readonly string[] _ColumnType = new string[] { "GString" ,"GString" ,"GString" ,"GString" ,"GString" ,"GString" ,"GString" ,"GString" ,"GString" ,"GString" ,"GString" ,"GDateTime" ,"GDateTime" ,"GInt16" ,"GInt16" ,"GDateTime" ,"GString" ,"GString" ,"GString" ,"GString" ,"GString" ,"GString" ,"GString" ,"GInt16" ,"GString" };
  /// <summary>
  /// For GString columns the size is the maximum text length used by truncation. For date and
  /// integer columns the number is stored but is not used by the truncation code shown.
  /// </summary>
  private static readonly int[] _ColumnSize = new int[] { 12 ,254 ,254 ,254 ,254 ,254 ,254 ,254 ,254 ,254 ,254 ,3 ,3 ,2 ,2 ,3 ,12 ,254 ,254 ,12 ,254 ,254 ,12 ,2 ,12 };
  /// <summary>
  /// The flags marked true are the columns that carry ValidatorNotNull rules in GWflscauInit, plus
  /// the key ixs_cau.
  /// </summary>
  private static readonly bool[] _ColumnMandatory = new bool[] { true ,true ,false ,false ,false ,false ,false ,false ,true ,true ,false ,true ,true ,true ,true ,true ,true ,false ,false ,false ,false ,false ,false ,true ,false };
  /// <summary>
  /// Each enum value equals the position of that column in the metadata arrays.
  /// </summary>
  public enum Column
    {
    ixs_cau = 0,
    jmeno = 1,
    stat = 2,
    ulice = 3,
    obec = 4,
    firma = 5,
    utvar = 6,
    email = 7,
    id_cert = 8,
    otisk = 9,
    poznamka = 10,
    dat_od = 11,
    dat_do = 12,
    priz_akr = 13,
    aktivita = 14,
    dat_zmena = 15,
    zmenu_prov = 16,
    adresa = 17,
    tel = 18,
    ixs_esu = 19,
    typ_cert = 20,
    status = 21,
    ixs_cau_nad = 22,
    priz_eu_tsl = 23,
    ixs_cau_next = 24
    }
  /// <summary>
  /// Named copies of the sizes in _ColumnSize. DbTestExists_wflscau uses ixs_cau from here to size
  /// its result buffer.
  /// </summary>
  public static class ColumnSize
    {
    public static ushort ixs_cau = 12;
    public static ushort jmeno = 254;
    public static ushort stat = 254;
    public static ushort ulice = 254;
    public static ushort obec = 254;
    public static ushort firma = 254;
    public static ushort utvar = 254;
    public static ushort email = 254;
    public static ushort id_cert = 254;
    public static ushort otisk = 254;
    public static ushort poznamka = 254;
    public static ushort dat_od = 3;
    public static ushort dat_do = 3;
    public static ushort priz_akr = 2;
    public static ushort aktivita = 2;
    public static ushort dat_zmena = 3;
    public static ushort zmenu_prov = 12;
    public static ushort adresa = 254;
    public static ushort tel = 254;
    public static ushort ixs_esu = 12;
    public static ushort typ_cert = 254;
    public static ushort status = 254;
    public static ushort ixs_cau_nad = 12;
    public static ushort priz_eu_tsl = 2;
    public static ushort ixs_cau_next = 12;
    }

  /// <summary>
  /// Tells whether ParseDN is between separators or inside a double-quoted value.
  /// </summary>
  private enum ParserState
    {
    LookingForSeparator,
    InQuotedString
    }

  /// <summary>
  /// Splits a subject DN into a table from attribute type to value. It separates on ',' or ';'
  /// outside quotes and splits each item at '=' with GStrFce.CutTo and CutFrom. Only the first
  /// occurrence of a type is kept, so "OU=A, OU=B" stores A. Backslash escapes are kept as written
  /// and are not decoded. For example, "CN=Test, O=\"Org, Inc\", C=XX" yields CN Test, O Org, Inc,
  /// and C XX.
  /// </summary>
  private void ParseDN(string dnString, ref Hashtable a_dns_items)
    {
    string item = "";
    a_dns_items = new Hashtable();
    ParserState state = ParserState.LookingForSeparator;
    StringBuilder currentItem = new StringBuilder();
    for (int i = 0; i < dnString.Length; i++)
      {
      // See if we found a separator.
      switch (state)
        {
        case ParserState.LookingForSeparator:
          {
          if (dnString[i] == ',' || dnString[i] == ';')
            {
            item = currentItem.ToString();

            // Trimming removes the space that follows the comma in DNs such as "CN=Test, O=Org".
            string type = GStrFce.CutTo(item, "=", false).Trim();
            string value = GStrFce.CutFrom(item, "=", false).Trim();
            if (!a_dns_items.ContainsKey(type))
              {
              // One pair of surrounding double quotes is removed, so "\"Org, Inc\"" is stored as
              // Org, Inc.
              if (value.StartsWith("\"") && value.EndsWith("\""))
                value = value.Substring(1, value.Length - 2);
              a_dns_items.Add(type, value);
              }

            // The buffer is cleared and the separator is not appended, so it never becomes part of
            // the next item.
            currentItem.Length = 0;
            continue;
            }

          currentItem.Append(dnString[i]);
          // The character after a backslash is appended without being examined, so an escaped
          // comma or quote neither splits the item nor changes the state. A backslash at the very
          // end indexes past the string, and that is reported as ArgumentException.
          if (dnString[i] == '\\')
            {
            // Encoded value.  Read the next char on the same line.
            try
              {
              currentItem.Append(dnString[++i]);
              }
            catch (IndexOutOfRangeException)
              {
              throw new ArgumentException("Invalid DN: DNs aren't allowed to end with an escape character.", dnString);
              }
            }
          else if (dnString[i] == '\"')
            {
            // After an opening quote, commas and semicolons are kept as data until the closing
            // quote.
            state = ParserState.InQuotedString;
            }
          break;
          }
        case ParserState.InQuotedString:
          {
          currentItem.Append(dnString[i]);
          if (dnString[i] == '\\')
            {
            // Encoded value.  Read the next char on the same line.
            try
              {
              currentItem.Append(dnString[++i]);
              }
            catch (IndexOutOfRangeException)
              {
              throw new ArgumentException("Invalid DN: DNs aren't allowed to end with an escape character.", dnString);
              }
            }
          else if (dnString[i] == '\"')
            {
            state = ParserState.LookingForSeparator;
            }
          break;
          }
        }
      }

    // The last item has no trailing separator and is stored here. An empty remainder, as after a
    // trailing comma, adds nothing.
    item = currentItem.ToString();
    if (item != "")
      {
      string type = GStrFce.CutTo(item, "=", false).Trim();
      string value = GStrFce.CutFrom(item, "=", false).Trim();
      if (!a_dns_items.ContainsKey(type))
        {
        if (value.StartsWith("\"") && value.EndsWith("\""))
          value = value.Substring(1, value.Length - 2);
        a_dns_items.Add(type, value);
        }
      }

    // The unterminated-quote check comes after the last item is stored, so the table already holds
    // every item when the exception is thrown.
    if (state == ParserState.InQuotedString)
      {
      throw new ArgumentException("Invalid DN: Unterminated quoted string.", dnString);
      }
    }
  }
}
