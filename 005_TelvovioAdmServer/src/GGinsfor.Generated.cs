/*
 * Maps one row of table ginsfor to a typed DTO and saves it, with validation and linked records.
 * The constructors register validation rules keyed by column name. DbSave turns a save request
 * into an insert or an update, then fills defaults and computed values, validates and writes the
 * row. An insert also creates a GGinspro record and, when ixs_typ is set, a GGinvtvl record tied
 * to it, and every save ends by writing a ginhobj entry. Index-aligned static arrays describe the
 * columns, and the truncation and SetValue/GetValue name mapping depend on them.
 */
using System;
using System.Collections.Generic;
using System.Data;


using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Holds one ginsfor record. The base class keeps the live DTO in _dto and the stored row in
  /// _dto_orig, read through the ginsfor and ginsfor_orig properties below.
  /// </summary>
  public class GGinsfor : GAdmAppLogicDtoGen<GGinsforDto>, IGDtoControler
  {
    #region konstruktory 

    public GGinsfor()
	  {
      // Each of the three constructors ends with this call, so the validation rules are in place
      // whichever base constructor ran.
      GGinsforInit();
    }
    
    public GGinsfor(GDatabase database) : base(database)
    {
      GGinsforInit();
    }

    public GGinsfor(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
    {
      GGinsforInit();
    }
    #endregion konstruktory    
    
    #region Metody třídy    

    /// <summary>
    /// Rules are added per column name, and one column can carry several rules; aktivita, for
    /// example, gets an enum check, a not-null check and a lookup in gincakt.
    /// </summary>
    private void GGinsforInit()
    {

      // typ_obj must be set before the first rule, which receives it as an argument. GetSxsBase
      // later reads typ_obj.IsIxsType, and DbSaveExtIntVazba reads typ_obj.IdSeg.
      typ_obj = GGincobjEnumShort.Ginsfor;

      ValidationRules.Add(GGinsforDto.Columns.ixs_for.ToString(), base.ValidatorActionAccess, 
          typ_obj);

      // Rezim is read here, while the object is being constructed, so the rule that ixs_for exists
      // in the table is registered only if the object is already in update mode at that point.
      // When DbSave sets Rezim later, this rule is not added.
      if (Rezim == GRezimObjEnum.update)
      {
          ValidationRules.Add(GGinsforDto.Columns.ixs_for.ToString(), 
              base.ValidatorIxsIsInDb, GGincobjEnumShort.Ginsfor.STabName, GGinsforDto.Columns.ixs_for.ToString());
      }

      ValidationRules.Add(GGinsforDto.Columns.aktivita.ToString(), base.ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
      ValidationRules.Add(GGinsforDto.Columns.nazev.ToString(), base.ValidatorNotNullOrEmpty);
      ValidationRules.Add(GGinsforDto.Columns.typ_form.ToString(), base.ValidatorNotNull);
      ValidationRules.Add(GGinsforDto.Columns.form_id.ToString(), base.ValidatorNotNull);
      ValidationRules.Add(GGinsforDto.Columns.form_ver.ToString(), base.ValidatorNotNull);
      ValidationRules.Add(GGinsforDto.Columns.aktivita.ToString(), base.ValidatorNotNull);
      ValidationRules.Add(GGinsforDto.Columns.dat_zmena.ToString(), base.ValidatorNotNull);
      ValidationRules.Add(GGinsforDto.Columns.zmenu_prov.ToString(), base.ValidatorNotNull);
      
      // nazev is checked for uniqueness against table ginsfor, with ixs_for passed alongside it as
      // the second column name.
      ValidationRules.Add(
				GGinsforDto.Columns.nazev.ToString(), 
				GGinsforDto.Columns.ixs_for.ToString(), 
        base.ValidationIsInDbUnique, 
				"ginsfor");
			
      // Lookup rules take the referenced table and the column to match. For ixs_typ, typ_form and
      // aktivita the column name matches the local one; zmenu_prov below is matched against
      // ixs_zmp in ginszmp.
      ValidationRules.Add(GGinsforDto.Columns.ixs_typ.ToString(), 
        base.ValidatorIsInDb, "sslstyp", GGinsforDto.Columns.ixs_typ.ToString());

      ValidationRules.Add(GGinsforDto.Columns.typ_form.ToString(), 
        base.ValidatorIsInDb, "ginctfo", GGinsforDto.Columns.typ_form.ToString());



      ValidationRules.Add(GGinsforDto.Columns.aktivita.ToString(),
        base.ValidatorIsInDb, "gincakt", GGinsforDto.Columns.aktivita.ToString());
      ValidationRules.Add(GGinsforDto.Columns.zmenu_prov.ToString(),
        base.ValidatorIsInDb, "ginszmp", "ixs_zmp");
    }

    /// <summary>
    /// A request with mode save is resolved into insert or update by whether the record exists. An
    /// explicit update that finds no record fails. An explicit insert skips the existence test.
    /// </summary>
    public override void DbSave(GRezimObjEnum a_rezim)
    {

      this.Rezim = a_rezim;
      
      // Trimming runs before anything else, so the existence test, defaults and validation all see
      // trimmed values.
      this.TrimValues();

      if (this.Rezim == GRezimObjEnum.save)
      {

        if (this.DbTestExists() == false)
        {
          this.Rezim = GRezimObjEnum.insert;
        }
        else
        {
          this.Rezim = GRezimObjEnum.update;
        }
      }

      // insertResult serves as the insert flag for SetComputeValue, CheckValue and DbSave_ginhobj,
      // so all three see the same mode.
      bool insertResult = false;
      if (this.Rezim == GRezimObjEnum.insert)
      {

          insertResult = true;
          // The order matters. Defaults and computed values are filled before CheckValue, so the
          // not-null rules on aktivita, dat_zmena and zmenu_prov pass when the caller left them
          // out. For example, an unset aktivita becomes Aktivni here before ValidatorNotNull sees
          // it.
          SetDefaultValue();
          SetComputeValue(insertResult);
          CheckValue(insertResult);

          // A key supplied by the caller is kept. A new key is drawn only when ixs_for is empty,
          // and this happens after validation has run.
          this.ixs_for = this.ixs_for.IsNullOrEmpty ? this.DbGetNewIxs() : this.ixs_for;

          this.DbInsert();
          // The ginsfor row is inserted before the GGinspro record, because that record copies
          // ixs_for and kod_form from it. The key that DbInsert_ginspro returns then becomes the
          // link for the GGinvtvl record.
          this.DbInsert_ginvtvl(this.DbInsert_ginspro());
      }
      else
      {

        // This path runs both for an explicit update and for a save that was resolved to update,
        // so in the second case existence is tested twice.
        if (this.DbTestExists() == false)
        {

          throw new GAppDataException(33000296, 21300029, (string)this.ixs_for, GGinsforDto.Columns.ixs_for.ToString());
        }

        // The stored row must be loaded before SetComputeValue, because on update kod_form is
        // copied from ginsfor_orig. SetDefaultValue is not called on this path, so a missing
        // aktivita or poznamka is not filled here.
        this.DbLoadOrig();

        SetComputeValue(insertResult);
        CheckValue(insertResult);
        this.DbUpdate();
      }

      // Both the insert and the update path end here, so each save writes a ginhobj entry with the
      // final mode.
      this.DbSave_ginhobj(insertResult);
    }

    /// <summary>
    /// Only values that are missing are replaced; values already present are left as they are.
    /// </summary>
    public override void SetDefaultValue()
    {

		if (this.aktivita.HasValue()==false)
		{
		  this.aktivita = (Telvovio.General.GInt16)Telvovio.Ginis.DbModel.GGincaktEnumShort.Aktivni;
		}

		if (this.poznamka.HasValue()==false)
		{
		  // In DbSave this runs after TrimValues, so this single space is not trimmed again before
		  // the row is written.
		  this.poznamka = (Telvovio.General.GString)" ";
		}

		
    }

    /// <summary>
    /// Runs on both insert and update, so every save gets a new change stamp and changing user.
    /// A new form code is drawn only on insert; an update keeps the stored code.
    /// </summary>
    public override void SetComputeValue(bool a_insert)
    {
      //kod formuláře 
      this.kod_form = a_insert ? GetFormNumber() : this.ginsfor_orig.kod_form;

      //dat_zmena
      this.dat_zmena = new GDateTimeCurrent();

      //zmenu_prov
      this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
    }

    /// <summary>
    /// Validation has two stages. TryValidate runs first, then every rule registered in
    /// GGinsforInit is applied to the current DTO values as a dictionary. a_insert tells the rules
    /// which mode applies.
    /// </summary>
    public override void CheckValue(bool a_insert)
    {

      //vlastní typová kontrola
      this.TryValidate(a_insert);

      //validace pomocí rules
      this.ValidationRules.Validate(a_insert, this.ginsfor.ToGDbTypeDictionary(), null);
    }
		
    public override void DbSaveExtIntVazba(GString idExterni)
    {
		// Links the external id to this record, using ixs_for and the segment id of typ_obj.
		DbSaveExtIntVazba(this.ixs_for, idExterni, (GString)base.typ_obj.IdSeg);
    }

		
    /// <summary>
    /// The ginhobj entry is labelled with nazev and aktivita. A value missing from the live DTO
    /// falls back to the one loaded into ginsfor_orig, which matters on update when the caller sent
    /// only some columns.
    /// </summary>
    public override void DbSave_ginhobj(bool a_insert)
    {

      GGinhobj ginhobj = new GGinhobj();

      //označení objektu
      var objname = this.ginsfor.nazev ?? this.ginsfor_orig.nazev;

      var aktivita = this.ginsfor.aktivita ?? this.ginsfor_orig.aktivita;
      DbSave_ginhobj(a_insert, (short)aktivita, (string)objname, "");
    }

    
    /// <summary>
    /// Builds and saves the GGinspro record that belongs to a new form. Both zkratka and kod take
    /// the generated kod_form, for example F00041, and the record carries this form's ixs_for and
    /// aktivita.
    /// </summary>
    private GString DbInsert_ginspro()
    {
      
      GString zkratka = kod_form;
      GString kod = kod_form;

      // Example: nazev "Žádost o dotaci" gives "Formulář: Žádost o dotaci". A longer nazev is
      // first reduced to 50 characters by GAdmUtils.GetReduceString, and only then is the prefix
      // added.
      GString nazev = new GString(string.Format("Formulář: {0}", GAdmUtils.GetReduceString((string)this.nazev, 50)));
                
      GGinsproDto ginsproDto = new GGinsproDto
      {
        nazev = nazev,
				priz_vir = (GInt16)(short)0,  //0 vytvořená obálka
        ixs_for = this.ixs_for,  //vazba na formulář
        zkratka = zkratka,
        kod = kod, //povinný údaj - doplněno musí být kvůli funkci UpdPodobalkaVvy()
        aktivita = this.aktivita
      };

      //explicitní založení přes controller
      GGinspro ginspro = new GGinspro();
      ginspro.SetValues(ginsproDto.ToGDbTypeDictionary());
      // Mode save lets the GGinspro controller decide between insert and update with its own
      // DbSave logic.
      ginspro.DbSave(GRezimObjEnum.save);

      // ixs_pro is read after DbSave, so the key the save left on that controller is the one used
      // to link the GGinvtvl record.
      return ginspro.ixs_pro;
    }

    /// <summary>
    /// Creates the GGinvtvl record that ties ixs_typ to the new GGinspro key, copying aktivita and
    /// taking ico from GpcIco. The null test comes before IsNullOrEmpty so that a missing reference
    /// does not throw.
    /// </summary>
    private void DbInsert_ginvtvl(GString ixs_pro)
    {

      //ixs_pro je odkazováno na pl.ginspro
      if (this.ixs_typ == null || this.ixs_typ.IsNullOrEmpty)
      {
        // With no ixs_typ, no GGinvtvl record is written and the insert still succeeds.
        return;
      }

      //podobálkové vlastnosti zděděíme z formulářové vlastnosti
      GGinvtvlDto ginvtvlDto = new GGinvtvlDto
      {
        ixs_typ = this.ixs_typ,
        ixs = ixs_pro,
        aktivita = this.aktivita,
        ico = (GString)GpcIco
      };
      
      GGinvtvl ginvtvl = new GGinvtvl();
      ginvtvl.SetValues(ginvtvlDto.ToGDbTypeDictionary());
      ginvtvl.DbSave(GRezimObjEnum.save);
      
    }

    /// <summary>
    /// The candidate number starts at the row count of vas.ginsfor. It is increased by one while a
    /// ginspro row with aktivita 100 already uses that code. Example: with 41 forms the first
    /// candidate is F00041, and if that code is taken, F00042 is tried next.
    /// </summary>
    private GString GetFormNumber()
    {

      int c = this.Database.DbSelectCount(33000294,
        "SELECT COUNT(ixs_for) FROM vas.ginsfor");

      while (this.Database.DbSelectCount(33000420,
        "SELECT COUNT(kod) FROM vas.ginspro WHERE aktivita = :aktivita AND kod = :kod",
        new { aktivita = 100, kod = new GString("F" + c.ToString().PadLeft(5, '0')) }) > 0)
      {
        c++;
      }

      // PadLeft only pads and never cuts, so a count of 123456 gives F123456, which is more than
      // five digits. kod_form holds up to 254 characters.
      return new GString("F" + c.ToString().PadLeft(5, '0'));
    }

    #endregion Metody třídy

    #region Generated region

    #region Props

    private GGinsforDto ginsfor
    {
      get
      {
        // The cast goes through object to reach the concrete DTO type. Every typed property below
        // reads and writes this live DTO.
        return (GGinsforDto)(object)this._dto;
      }
    }

    private GGinsforDto ginsfor_orig
    {
      get
      {
        // The row loaded by DbLoadOrig. SetComputeValue and DbSave_ginhobj read from it.
        return (GGinsforDto)(object)this._dto_orig;
      }
    }

    /// <summary>
    /// [Pojmenování tabulky v databázi, ze které čteme yý dta]
    /// </summary>
    public string TableName
    {
      get
      {
        return GGinsfor._TableName;
      }
    }

    /// <summary>
    /// [Index Sloupců, které jsou PK]
    /// </summary>
    public string[] PkColumns
    {
      get
      {
        // The static arrays are returned as they are, not as copies, so writing into a returned
        // array changes it for every instance and for the truncation logic.
        return GGinsfor._PkColumn;
      }
    }

    /// <summary>
    /// [Indexy Sloupců, které se vyčítají (SELECT)]
    /// </summary>
    public string[] Columns
    {
      get
      {
        return GGinsfor._Column;
      }
    }

    /// <summary>
    /// [Pole názvů databázových typů]
    /// 
    /// </summary>
    public string[] DbColumnsType
    {
      get
      {
        return GGinsfor._DbColumnType;
      }
    }

    /// <summary>
    /// [Pole názvů .NET typů]
    /// </summary>
    public string[] ColumnsType
    {
      get
      {
        return GGinsfor._ColumnType;
      }
    }

    /// <summary>
    /// [Pole velikostí jednotlivých sloupců, .NET finta]
    /// Pro text je velikost počet znaků, 
    /// pro ostatní je to délka datového typu
    /// </summary>
    public int[] ColumnsSize
    {
      get
      {
        return GGinsfor._ColumnSize;
      }
    }

    /// <summary>
    /// [Které sloupce jsou povinné]
    /// </summary>
    public bool[] ColumnMandatory
    {
      get
      {
        return GGinsfor._ColumnMandatory;
      }
    }
    
    /// <summary>
    /// Získejte nebo nastavte ixs_for
    /// </summary>
    public GString ixs_for
    {
      get
      {
          // The typed properties forward to the live DTO only, so after DbLoadOrig they still show
          // the values about to be saved, not the stored ones.
          return this.ginsfor.ixs_for;
      }
      set
      {
          this.ginsfor.ixs_for = value;
      }
    }

    /// <summary>
    /// Získejte nebo nastavte typ_form
    /// </summary>
    public GInt16 typ_form
    {
      get
      {
          return this.ginsfor.typ_form;
      }
      set
      {
          this.ginsfor.typ_form = value;
      }
    }

    /// <summary>
    /// Získejte nebo nastavte form_id
    /// </summary>
    public GString form_id
    {
      get
      {
          return this.ginsfor.form_id;
      }
      set
      {
          this.ginsfor.form_id = value;
      }
    }

    /// <summary>
    /// Získejte nebo nastavte form_ver
    /// </summary>
    public GString form_ver
    {
      get
      {
          return this.ginsfor.form_ver;
      }
      set
      {
          this.ginsfor.form_ver = value;
      }
    }

    /// <summary>
    /// Získejte nebo nastavte dat_form
    /// </summary>
    public GDate dat_form
    {
      get
      {
          return this.ginsfor.dat_form;
      }
      set
      {
          this.ginsfor.dat_form = value;
      }
    }

    /// <summary>
    /// Získejte nebo nastavte predpis
    /// </summary>
    public GBlob predpis
    {
      get
      {
          return this.ginsfor.predpis;
      }
      set
      {
          this.ginsfor.predpis = value;
      }
    }

    /// <summary>
    /// Získejte nebo nastavte ixs_typ
    /// </summary>
    public GString ixs_typ
    {
      // When this is empty on insert, no GGinvtvl record is created.
      get
      {
          return this.ginsfor.ixs_typ;
      }
      set
      {
          this.ginsfor.ixs_typ = value;
      }
    }

    /// <summary>
    /// Získejte nebo nastavte aktivita
    /// </summary>
    public GInt16 aktivita
    {
      // On insert, an empty value is replaced with Aktivni. It is also copied into the GGinspro
      // and GGinvtvl records.
      get
      {
          return this.ginsfor.aktivita;
      }
      set
      {
          this.ginsfor.aktivita = value;
      }
    }

    /// <summary>
    /// Získejte nebo nastavte poznamka
    /// </summary>
    public GString poznamka
    {
      get
      {
          return this.ginsfor.poznamka;
      }
      set
      {
          this.ginsfor.poznamka = value;
      }
    }

    /// <summary>
    /// Získejte nebo nastavte dat_zmena
    /// </summary>
    public GDateTime dat_zmena
    {
      get
      {
          // Overwritten with the current time by SetComputeValue on every save, so a value set by
          // the caller does not reach the database.
          return this.ginsfor.dat_zmena;
      }
      set
      {
          this.ginsfor.dat_zmena = value;
      }
    }

    /// <summary>
    /// Získejte nebo nastavte zmenu_prov
    /// </summary>
    public GString zmenu_prov
    {
      get
      {
          // Overwritten on every save with IxsZmp from the session of ServerContext.
          return this.ginsfor.zmenu_prov;
      }
      set
      {
          this.ginsfor.zmenu_prov = value;
      }
    }

    /// <summary>
    /// Získejte nebo nastavte lib_name
    /// </summary>
    public GString lib_name
    {
      get
      {
          return this.ginsfor.lib_name;
      }
      set
      {
          this.ginsfor.lib_name = value;
      }
    }

    /// <summary>
    /// Získejte nebo nastavte class_name
    /// </summary>
    public GString class_name
    {
      get
      {
          return this.ginsfor.class_name;
      }
      set
      {
          this.ginsfor.class_name = value;
      }
    }

    /// <summary>
    /// Získejte nebo nastavte kod_form
    /// </summary>
    public GString kod_form
    {
      get
      {
          // Replaced on every save: insert draws a new code from GetFormNumber, and update
          // restores the stored code. A value set here by a caller does not survive DbSave.
          return this.ginsfor.kod_form;
      }
      set
      {
          this.ginsfor.kod_form = value;
      }
    }

    /// <summary>
    /// Získejte nebo nastavte nazev
    /// </summary>
    public GString nazev
    {
      get
      {
          // Must be unique in ginsfor. It also names the GGinspro record, shortened to 50
          // characters, and labels the ginhobj entry.
          return this.ginsfor.nazev;
      }
      set
      {
          this.ginsfor.nazev = value;
      }
    }

    /// <summary>
    /// Získejte nebo nastavte popis
    /// </summary>
    public GString popis
    {
      get
      {
          return this.ginsfor.popis;
      }
      set
      {
          this.ginsfor.popis = value;
      }
    }
    #endregion Props

    #region SetSxs
    /// <summary>
    /// Nastaviž referenci - Ixs/[PkCol1]#[PkCol2]... 
    /// 
    /// Metoda je nutná pro vyhodnocování referencí v param. query
    /// </summary>
    /// <param name="a_sxs">ref: ixs|kod hodnota</param>
    protected override void SetSxsBase(string a_sxs)
    {
      // Parsing of the reference string into primary key values is left to the base
      // SetPkValuesFromSxs.
      this.SetPkValuesFromSxs(a_sxs);
    }
		
    /// <summary>
    /// Získej referenci - Ixs/[PkCol1]#[PkCol2]...
    /// 
    /// </summary>
    /// <returns></returns>
    protected override string GetSxsBase()
    {

      // There are two formats. An ixs-type object yields its single key value with no separator.
      // Otherwise each primary key value is followed by '#', so with this class's single key
      // column the result still ends in '#'.
      string sxs = "";

			if (this.typ_obj.IsIxsType == true)
			{
				string pktemp = this.PkColumns[0] as string;
				var ixs = base.GetValue(pktemp);
        sxs += this.Sql.ToUnlString(ixs);
			}
			else
			{
				foreach (var pk in this.PkColumns)
				{
					var pkv = base.GetValue(pk);
				  sxs += this.Sql.ToUnlString(pkv) + "#";
				}
			}

      return sxs;
    }
    #endregion SetSxs

    #region Trimming

    /// <summary>
    /// Trims the live DTO in place. All eleven GString columns are trimmed. typ_form, dat_form,
    /// predpis, aktivita and dat_zmena are not text and are left untouched.
    /// </summary>
    public override void TrimValues()
    {
      GGinsforDto dto = (GGinsforDto)this._dto;

      dto.ixs_for.DbTrim();
      dto.form_id.DbTrim();
      dto.form_ver.DbTrim();
      dto.ixs_typ.DbTrim();
      dto.poznamka.DbTrim();
      dto.zmenu_prov.DbTrim();
      dto.lib_name.DbTrim();
      dto.class_name.DbTrim();
      dto.kod_form.DbTrim();
      dto.nazev.DbTrim();
      dto.popis.DbTrim();
    }

    #endregion Trimming

    #region TruncateValue

    /// <summary>
    /// Oprava délky hodnot - je povoleno posílat hodnotu delší než má DB sloupec,
    /// ale při Insert, nebo Update se musí oříznout
    /// </summary>
    /// <param name="a_values">Slovník s názvy a hodnotami</param>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      // _Column, _ColumnType and _ColumnSize share one index, so position i describes the same
      // column in all three. Only GString values that are present and not null are cut, and they
      // are changed inside the dictionary itself. Example: a 300-character nazev keeps its first
      // 254 characters.
      for (int i = 0; i < Columns.Length; i++)
      {
        if (_ColumnType[i] == "GString"
          && a_values.ContainsKey(_Column[i])
          && !(a_values[_Column[i]] == null)
          && !a_values[_Column[i]].IsNull
          && a_values[_Column[i]].GetType() == typeof(GString)
          && !((GString)a_values[_Column[i]]).IsNull)
        {

          // The limit is a count of characters, compared against Value.Length.
          if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
          {
            ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
          }
        }
      }
    }

    #endregion TruncateValue

    #region SetGValues
    /// <summary>
    /// Naplní hodnoty v DTO z Dictionary
    /// </summary>
    /// <param name="a_dto">Objekt DTO, na který se vztahuji hodnoty</param>
    /// <param name="v_hodnoty">Dictionary s hodnotami</param>
    /// <param name="a_not_null_object">zda se naplní hodnoty jejichž název ve Ditionary je nastaven
    /// na objektu NULL, či nikoli</param>
    /// <param name="a_truncate">použít oříznutí textu podle délky sloupce DBcislo hodnota</param>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      // Only C# null entries are skipped, and only when a_not_null_object is true. GDbTypeNull
      // entries are real objects, so they pass through and set the column to null. An unknown key
      // fails in SetValue.
      foreach (string Nazev in v_hodnoty.Keys)
      {
        if (!(v_hodnoty[Nazev] == null && a_not_null_object))
        {
          this.SetValue(a_dto, Nazev, v_hodnoty[Nazev], a_truncate);
        }
      }
    }
    #endregion SetGValues

    #region GetGValues
    /// <summary>
    /// Získá hodnoty v DTO a vloží do slovníku 
    /// </summary>
    /// <param name="a_dto">Objekt DTO, na který se vztahuji hodnoty</param>
    /// <param name="a_not_null_object">false - zpracovat jen ty hodnoty, které nejsou null</param>
    /// <returns>Slovník s hodnotama</returns>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary Ret = new GDbTypeDictionary();

      // Keys are emitted in _Column order. A null value is left out when a_not_null_object is true
      // and kept when it is false.
      foreach (string s in this.Columns)
      {
        IGDbType v = this.GetValue(a_dto, s);
        if (!(v == null && a_not_null_object))
        {
          Ret.Add(s, v);
        }
      }
      return Ret;
    }
    #endregion GetGValues

    #region SetGValue
    /// <summary>
    /// Naplní pole v DTO (rozhodne hodnotou) s GType
    /// </summary>
    /// <param name="a_dto">DTO objekt</param>
    /// <param name="a_val_name">Název položky v DTO</param>
    /// <param name="a_value">Hodnota, <GType typ></param>
    /// <param name="a_truncate">použít oříznutí textu podle délky sloupce</param>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      bool bOK = false;
      // The extension setter is tried only when a_dto is this controller's own live DTO. If it
      // returns true, the type check, truncation and switch below are all skipped.
      if (ReferenceEquals(a_dto, this._dto))
      {
        bOK = this.SetValueExt(a_val_name, a_value);
      }

      if (bOK == false)
      {
        // The comparison is on the exact type, so a subclass of GGinsforDto is also rejected.
        if (a_dto.GetType() != typeof(GGinsforDto))
        {
          throw new GArgumentException(string.Format(@"Interní chyba aplikace. " +
              @"Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
               "GGinsfor",
              typeof(GGinsforDto).ToString()
              ));
        }

        // nutno to provést před done konverzí, ta už to změní
        if (a_value != null && a_value.IsNull == false && a_truncate == true)
        {
          // The loop finds the column by name and cuts the caller's GString object in place.
          // Non-text columns such as typ_form are never cut.
          for (int i = 0; i < Columns.Length; i++)
          {
            if (a_val_name == _Column[i]
              && _ColumnType[i] == "GString"
              && a_value.GetType() == typeof(GString)
              && !a_value.IsNull
              && _ColumnSize[i] < ((GString)a_value).Value.Length)
            {
              ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
            }
          }
        }


        GGinsforDto dto = (GGinsforDto)a_dto;

        // Any exception inside the switch is rethrown as InvalidCastException with the original as
        // its inner exception. This includes a failed cast and the NotImplementedException for an
        // unknown name.
        try
        {
          switch (a_val_name)
          {
            case "ixs_for":
              // Each column follows one pattern: GDbTypeNull becomes a typed null through
              // GDbType.GetNull, and any other value is cast directly, so a value of the wrong G
              // type fails the cast.
              if (a_value is GDbTypeNull)
              {
                dto.ixs_for = GDbType.GetNull<GString>();
                break;
              }
              else
              {
                dto.ixs_for = (GString)a_value;
                break;
              }
            case "typ_form":
              if (a_value is GDbTypeNull)
              {
                dto.typ_form = GDbType.GetNull<GInt16>();
                break;
              }
              else
              {
                // typ_form and aktivita also accept values that are not GInt16, passing them
                // through GInt16Converter.ConvertFrom.
                GInt16 loc_typ_form = a_value as GInt16;
                if (loc_typ_form is GInt16)
                {
                  dto.typ_form = loc_typ_form;
                }
                else
                {
                  GInt16Converter loc_typ_form_cv = new GInt16Converter();
                  dto.typ_form = (GInt16)loc_typ_form_cv.ConvertFrom(a_value);
                }
                break;
              }
            case "form_id":
              if (a_value is GDbTypeNull)
              {
                dto.form_id = GDbType.GetNull<GString>();
                break;
              }
              else
              {
                dto.form_id = (GString)a_value;
                break;
              }
            case "form_ver":
              if (a_value is GDbTypeNull)
              {
                dto.form_ver = GDbType.GetNull<GString>();
                break;
              }
              else
              {
                dto.form_ver = (GString)a_value;
                break;
              }
            case "dat_form":
              if (a_value is GDbTypeNull)
              {
                dto.dat_form = GDbType.GetNull<GDate>();
                break;
              }
              else
              {
                // dat_form accepts a GDateTime and rebuilds it as a GDate through DateTime.
                // dat_zmena below does the reverse for a GDate.
                if (a_value is GDateTime)
                {
                  //úplně jistota
                  dto.dat_form = new GDate((DateTime)((GDateTime)a_value));
                }
                else
                {
                  dto.dat_form = (GDate)a_value;
                }
                break;
              }
            case "predpis":
              if (a_value is GDbTypeNull)
              {
                dto.predpis = GDbType.GetNull<GBlob>();
                break;
              }
              else
              {
                dto.predpis = (GBlob)a_value;
                break;
              }
            case "ixs_typ":
              if (a_value is GDbTypeNull)
              {
                dto.ixs_typ = GDbType.GetNull<GString>();
                break;
              }
              else
              {
                dto.ixs_typ = (GString)a_value;
                break;
              }
            case "aktivita":
              if (a_value is GDbTypeNull)
              {
                dto.aktivita = GDbType.GetNull<GInt16>();
                break;
              }
              else
              {
                GInt16 loc_aktivita = a_value as GInt16;
                if (loc_aktivita is GInt16)
                {
                  dto.aktivita = loc_aktivita;
                }
                else
                {
                  GInt16Converter loc_aktivita_cv = new GInt16Converter();
                  dto.aktivita = (GInt16)loc_aktivita_cv.ConvertFrom(a_value);
                }
                break;
              }
            case "poznamka":
              if (a_value is GDbTypeNull)
              {
                dto.poznamka = GDbType.GetNull<GString>();
                break;
              }
              else
              {
                dto.poznamka = (GString)a_value;
                break;
              }
            case "dat_zmena":
              if (a_value is GDbTypeNull)
              {
                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                break;
              }
              else
              {
                if (a_value is GDate)
                {
                  //úplně jistota
                  dto.dat_zmena = new GDateTime((DateTime)((GDate)a_value));
                }
                else
                {
                  dto.dat_zmena = (GDateTime)a_value;
                }
                break;
              }
            case "zmenu_prov":
              if (a_value is GDbTypeNull)
              {
                dto.zmenu_prov = GDbType.GetNull<GString>();
                break;
              }
              else
              {
                dto.zmenu_prov = (GString)a_value;
                break;
              }
            case "lib_name":
              if (a_value is GDbTypeNull)
              {
                dto.lib_name = GDbType.GetNull<GString>();
                break;
              }
              else
              {
                dto.lib_name = (GString)a_value;
                break;
              }
            case "class_name":
              if (a_value is GDbTypeNull)
              {
                dto.class_name = GDbType.GetNull<GString>();
                break;
              }
              else
              {
                dto.class_name = (GString)a_value;
                break;
              }
            case "kod_form":
              if (a_value is GDbTypeNull)
              {
                dto.kod_form = GDbType.GetNull<GString>();
                break;
              }
              else
              {
                dto.kod_form = (GString)a_value;
                break;
              }
            case "nazev":
              if (a_value is GDbTypeNull)
              {
                dto.nazev = GDbType.GetNull<GString>();
                break;
              }
              else
              {
                dto.nazev = (GString)a_value;
                break;
              }
            case "popis":
              if (a_value is GDbTypeNull)
              {
                dto.popis = GDbType.GetNull<GString>();
                break;
              }
              else
              {
                dto.popis = (GString)a_value;
                break;
              }
            default:
              // This exception is caught by the catch below, so callers receive it wrapped in an
              // InvalidCastException.
              throw new NotImplementedException(string.Format(@"Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                a_val_name,
                "GGinsforDto"
              ));
          }
        }
        catch (Exception e)
        {
          throw new InvalidCastException(string.Format(@"Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
            a_val_name,
            "GGinsforDto"
          ), e);
        }
      }
    }
    #endregion SetGValue

    #region GetGValue
    /// <summary>
    /// Získá pole v DTO a vrátí jako <GType>hodnotu
    /// </summary>
    /// <param name="a_dto">DTO objekt</param>
    /// <param name="a_val_name">Název položky v DTO</param>
    /// <param name="a_value">Hodnota, <GType typ></param>
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      // Like SetValue, this requires the exact DTO type, but it has no extension hook.
      if (a_dto.GetType() != typeof(GGinsforDto))
      {
        throw new GArgumentException(string.Format(@"Interní chyba aplikace." +
          @"Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
            "GGinsfor",
            typeof(GGinsforDto).ToString()
          ));
      }
      GGinsforDto dto = (GGinsforDto)a_dto;


      // The DTO field itself is returned, not a copy, and it can be null when the field is unset.
      // GetValues relies on this for its null filtering.
      IGDbType value = null;

      switch (a_val_name)
      {
        case "ixs_for":
          value = dto.ixs_for;
          break;
        case "typ_form":
          value = dto.typ_form;
          break;
        case "form_id":
          value = dto.form_id;
          break;
        case "form_ver":
          value = dto.form_ver;
          break;
        case "dat_form":
          value = dto.dat_form;
          break;
        case "predpis":
          value = dto.predpis;
          break;
        case "ixs_typ":
          value = dto.ixs_typ;
          break;
        case "aktivita":
          value = dto.aktivita;
          break;
        case "poznamka":
          value = dto.poznamka;
          break;
        case "dat_zmena":
          value = dto.dat_zmena;
          break;
        case "zmenu_prov":
          value = dto.zmenu_prov;
          break;
        case "lib_name":
          value = dto.lib_name;
          break;
        case "class_name":
          value = dto.class_name;
          break;
        case "kod_form":
          value = dto.kod_form;
          break;
        case "nazev":
          value = dto.nazev;
          break;
        case "popis":
          value = dto.popis;
          break;
        default:
          // An unknown column name raises InvalidOperationException here, whereas SetValue raises
          // InvalidCastException.
          throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }

      return value;
    }
    #endregion GetGValue

    #region Statics
    // inicializace
    private static readonly string _TableName = "ginsfor";
    /// <summary>
    /// Primary key columns. GetSxsBase reads only the first entry when typ_obj is an ixs type.
    /// </summary>
    private static readonly string[] _PkColumn = new string[] { "ixs_for" };
    /// <summary>
    /// Every array below uses this column order. Adding a column means updating each array, the
    /// ColumnSize class, the Column enum, TrimValues and both switches.
    /// </summary>
    private static readonly string[] _Column = new string[] { "ixs_for", "typ_form", "form_id", "form_ver", "dat_form", "predpis", "ixs_typ", "aktivita", "poznamka", "dat_zmena", "zmenu_prov", "lib_name", "class_name", "kod_form", "nazev", "popis" };    
    private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "SMALLINT", "VARCHAR(100)", "VARCHAR(100)", "DATE", "BLOB", "CHAR(12)", "SMALLINT", "VARCHAR(254)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "VARCHAR(150)", "VARCHAR(150)", "VARCHAR(254)", "VARCHAR(254)", "VARCHAR(254)" };
    private static readonly string[] _ColumnType = new string[] { "GString", "GInt16", "GString", "GString", "GDate", "GBlob", "GString", "GInt16", "GString", "GDateTime", "GString", "GString", "GString", "GString", "GString", "GString" };
    /// <summary>
    /// For GString columns this is the character limit used by truncation. For other types the
    /// value is not read by this class.
    /// </summary>
    private static readonly int[] _ColumnSize = new int[] { 12, 2, 100, 100, 0, 0, 12, 2, 254, 3, 12, 150, 150, 254, 254, 254 };
    /// <summary>
    /// Seven columns are marked mandatory. nazev is not among them, yet GGinsforInit still requires
    /// it through ValidatorNotNullOrEmpty.
    /// </summary>
    private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, false, false, false, true, false, true, true, false, false, false, false, false };

    /// <summary>
    /// [Zjednodušení práce se jménem sloupce a jeho pořadím ve slovnících a jiných sloupcích se stejnou strukturou]
    /// </summary>
    public static class ColumnSize
    {
      /// <summary>
      /// These fields repeat the values of _ColumnSize, but truncation reads only the private
      /// array, so changing a field here changes no behaviour in this class.
      /// </summary>
      public static ushort ixs_for = 12;
      public static ushort typ_form = 2;
      public static ushort form_id = 100;
      public static ushort form_ver = 100;
      public static ushort dat_form = 0;
      public static ushort predpis = 0;
      public static ushort ixs_typ = 12;
      public static ushort aktivita = 2;
      public static ushort poznamka = 254;
      public static ushort dat_zmena = 3;
      public static ushort zmenu_prov = 12;
      public static ushort lib_name = 150;
      public static ushort class_name = 150;
      public static ushort kod_form = 254;
      public static ushort nazev = 254;
      public static ushort popis = 254;
    }

    /// <summary>
    /// [Zjednodušení práce se jménem sloupce a jeho pořadím ve slovnících a jiných sloupcích se stejnou strukturou]
    /// </summary>
    public enum Column
    {
      /// <summary>
      /// Each enum value equals the column's array index. For example, Column.nazev is 14, which
      /// picks "nazev" from _Column and 254 from _ColumnSize.
      /// </summary>
      ixs_for = 0,
      typ_form = 1,
      form_id = 2,
      form_ver = 3,
      dat_form = 4,
      predpis = 5,
      ixs_typ = 6,
      aktivita = 7,
      poznamka = 8,
      dat_zmena = 9,
      zmenu_prov = 10,
      lib_name = 11,
      class_name = 12,
      kod_form = 13,
      nazev = 14,
      popis = 15
    }
    #endregion Statics
    #endregion Generated region
  }
}
