using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
//using static Telvovio.Support.Database.GDatabaseObject; // type declared by no part

namespace Telvovio.Adm.Server
{
  public class GGinvtvl : GAdmAppLogicDtoGen<GGinvtvlDto>, IGDtoControler
  {
    #region Field

    /// <summary>
    /// Nazev tabulky
    /// </summary>
    private static readonly string _TableName = @"ginvtvl";
    /// <summary>
    /// Nazvy sloupcu patrici do primarniho klice tabulky
    /// </summary>
    private static readonly string[] _PkColumn = new string[] { @"ixs_typ",
                                                                @"ixs",
                                                                @"ico" };
    /// <summary>
    /// Nazvy vsech sloupcu tabulky
    /// </summary>
    private static readonly string[] _Column = new string[] { @"ixs_typ",
                                                              @"ixs",
                                                              @"typ_vps",
                                                              @"aktivita",
                                                              @"dat_zmena",
                                                              @"zmenu_prov",
                                                              @"ico" };
    /// <summary>
    /// Databazove typy vsech sloupcu
    /// </summary>
    private static readonly string[] _DbColumnType = new string[] { @"CHAR(12)",
                                                                    @"CHAR(12)",
                                                                    @"SMALLINT",
                                                                    @"SMALLINT",
                                                                    @"DATETIME YEAR TO FRACTION(3)",
                                                                    @"CHAR(12)",
                                                                    @"CHAR(10)" };
    /// <summary>
    /// Datove typy sloupcu
    /// </summary>
    private static readonly string[] _ColumnType = new string[] { @"GString",
                                                                  @"GString",
                                                                  @"GInt16",
                                                                  @"GInt16",
                                                                  @"GDateTime",
                                                                  @"GString",
                                                                  @"GString" };
    /// <summary>
    /// Delky sloupcu
    /// </summary>
    private static readonly int[] _ColumnSize = new int[] { 12,
                                                            12,
                                                            2,
                                                            2,
                                                            3,
                                                            12,
                                                            10 };
    /// <summary>
    /// Mandatori sloupcu
    /// </summary>
    private static readonly bool[] _ColumnMandatory = new bool[] { true,
                                                                   true,
                                                                   true,
                                                                   true,
                                                                   true,
                                                                   true,
                                                                   true };

    #endregion 

#if !NO_CODEGEN
  #region Column Size 
    public static class ColumnSize
    {
    public static UInt16 ixs_typ   = 12;
    public static UInt16 ixs   = 12;
    public static UInt16 typ_vps   = 2;
    public static UInt16 aktivita   = 2;
    public static UInt16 dat_zmena   = 3;
    public static UInt16 zmenu_prov   = 12;
    public static UInt16 ico   = 10;
    }

    #endregion
#endif


    #region Constructor
    /// <summary>
    /// Inicializace objektu databazove tabulky, nutno volat z konstruktoru
    /// </summary>
    private void GGinvtvlInit()
    {
      // nastaveni typu objektu
      // Logicky objekt pro obsluhu databazove tabulky
      typ_obj = GGincobjEnumShort.Ginvtvl; //IXS_TYP

      ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

      ValidationRules.Add(nameof(typ_vps), ValidatorNotNull);
      ValidationRules.Add(nameof(aktivita), ValidatorNotNull);
      ValidationRules.Add(nameof(dat_zmena), ValidatorNotNull);
      ValidationRules.Add(nameof(zmenu_prov), ValidatorNotNull);

      ValidationRules.Add(nameof(typ_vps), ValidatorIsInDb, "gincvps", "typ_vps");
      ValidationRules.Add(nameof(aktivita), ValidatorIsInDb, "gincakt", "aktivita");
      ValidationRules.Add(nameof(zmenu_prov), ValidatorIsInDb, "ginszmp", "ixs_zmp");

      ValidationRules.AddWithCondition(IsIcoSet, nameof(ico), ValidatorIsInDb, "ekosico", "ico");     
    }

    public GGinvtvl() : base()
    {
      GGinvtvlInit();
    }

    public GGinvtvl(GDatabase database)
        : base(database)
    {
#if !NO_CODEGEN
    GGinvtvlInit();
#endif
    }

    public GGinvtvl(GServerContext serverContext, GDatabase database = null)
        : base(serverContext, database)
    {
#if !NO_CODEGEN
    GGinvtvlInit();
#endif
    }
    #endregion    

#if !NO_CODEGEN

    /// <summary>
    /// Prevzate hodnoty do objektu singlerows z nastaveneho databazoveho objektu
    /// </summary>
    /// <param name="a_rezim">Režim, ve kterém operace probíhá: R, M, add</param>      
    public override void DbSave(GRezimObjEnum a_rezim)
    {

      Rezim = a_rezim;
      //odstraneni mezer zprava
      TrimValues();

      //Pokus o ostatni operace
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

      // nastaveni parametru nastaveni vypoctu, implicitne bez vypoctu
      bool v_insert = false;

      //Pro add nastavim
      if (Rezim == GRezimObjEnum.insert)
      {
        // ma se provadet vypocet
        v_insert = true;
        // Nastaveni defaultnich hodnot
        SetDefaultValue();
        //Natavim hodnoty, ktere se pocitaj
        SetComputeValue(v_insert);
        //Provedu kontrolu hodnot
        CheckValue(v_insert);
        // vlastni insert
        DbInsert();
      }
      else
      {
        // Zjistim zda v db objekt existuje
        if (!DbTestExists())
        {
          // zapisu chybu abj se nepokusil o neco pro co nemame opravneni
          throw new GAppDataException(33000201, 21300029, GetSxs(), String.Join(",", PkColumns));
        }

        //Nactu stare hodnoty do orig 
        DbLoadOrig();

        SetComputeValue(v_insert);
        //Provedu kontrolu hodnot
        CheckValue(v_insert);
        //UPdate
        DbUpdate();
      }


      DbSave_ginhobj(v_insert);




    }


    ///<summary>Nastavi defaultni hodnoty</summary>
    public override void SetDefaultValue()
    {
      if (aktivita.HasValue() == false)
      {
        aktivita = (GInt16)GGincaktEnumShort.Aktivni;
      }

    }

    /// <summary>
    /// Nastaví dopočítané hodonty v single patřičného objektu na V
    /// </summary>
    /// <param name="a_insert">true se provádí insert</param>               
    public override void SetComputeValue(bool a_insert)
    {
      // compute values
      dat_zmena = new GDateTimeCurrent();
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
    }

    /// <summary>
    /// Funkce ktera overi vsechny hodnoty
    /// </summary>
    /// <param name="a_insert">Zda se jedná o operaci vkládání</param>        
    public override void CheckValue(bool a_insert)
    {
      TryValidate(a_insert);
      ValidationRules.Validate(a_insert, ginvtvl.ToGDbTypeDictionary());
    }

    /// <summary>
    /// Zapsani do ginhobj, pokud je pouzita objektova identifikace
    /// </summary>
    /// <param name="a_insert">Pokud se jedna o insert nastavuje se orig value</param>        
    public override void DbSave_ginhobj(bool a_insert)
    {
      GGinhobj v_ginhobj = new GGinhobj();

      // naplnim hodnotami
      GString v_ixs = ginvtvl.ixs ?? ginvtvl_orig.ixs;
      GInt16 v_aktivita = ginvtvl.aktivita ?? ginvtvl_orig.aktivita;
      DbSave_ginhobj(a_insert, (short)v_aktivita, (string)v_ixs, "");
    }


    /// <summary>
    /// Vrati typ objektu sslstyp
    /// </summary>
    /// <returns>Vraci objekt generovaný z tabulky sslstyp nebo null</returns>
    public Telvovio.Adm.Interface.GSslstypDto GetGinsstv()
    {
      if (ixs_typ.IsNullOrEmpty == false)
      {
        //Vytvorim where
        GWhereBuilder v_where = new GWhereBuilder();
        v_where.Add("sslstyp.ixs_typ", OperatorEnum.Equals, ixs_typ);
        //Nactu a vratim
        return this.FillDto<GSslstypDto>("SELECT sslstyp.* FROM vas.sslstyp sslstyp WHERE ", v_where)[0];
      }
      else
      {
        return null;
      }
    }


    #region Dto

    ///<summary>zkratka objektu v db</summary>
    private GGinvtvlDto ginvtvl { get { return (GGinvtvlDto)_dto; } }

    ///<summary>zkratka objektu v db</summary>
    private GGinvtvlDto ginvtvl_orig { get { return (GGinvtvlDto)_dto_orig; } }

    #endregion

    #region IGDtoControler member


    /// <summary>
    /// Nazev tabulky
    /// </summary>
    public String TableName
    {
      get { return _TableName; }
    }

    /// <summary>
    /// Pole nazvu sloupcu primarniho klice
    /// </summary>
    public String[] PkColumns
    {
      get { return _PkColumn; }
    }

    /// <summary>
    /// Pole nazvu sloupcu
    /// </summary>
    public String[] Columns
    {
      get { return _Column; }
    }

    /// <summary>
    /// Pole dazovych typu sloupcu
    /// </summary>
    public String[] DbColumnsType
    {
      get { return _DbColumnType; }
    }

    /// <summary>
    /// Pole typu sloupcu dto
    /// </summary>
    public String[] ColumnsType
    {
      get { return _ColumnType; }
    }

    /// <summary>
    /// Pole delek sloupcu
    /// </summary>
    public Int32[] ColumnsSize
    {
      get { return _ColumnSize; }
    }

    /// <summary>
    /// Null hodnota objektu
    /// </summary>
    public Boolean[] ColumnMandatory
    {
      get { return _ColumnMandatory; }
    }

    #endregion

    #region IGISO member
    #region Public Property


    /// <summary>
    /// Vrací a nastavuje hodnotu v single pro sloupec ixs_typ
    /// </summary>
    public GString ixs_typ { get { return ginvtvl.ixs_typ; } set { ginvtvl.ixs_typ = value; } }

    /// <summary>
    /// Vrací a nastavuje hodnotu v single pro sloupec ixs
    /// </summary>
    public GString ixs { get { return ginvtvl.ixs; } set { ginvtvl.ixs = value; } }

    /// <summary>
    /// Vrací a nastavuje hodnotu v single pro sloupec typ_vps
    /// </summary>
    public GInt16 typ_vps { get { return ginvtvl.typ_vps; } set { ginvtvl.typ_vps = value; } }

    /// <summary>
    /// Vrací a nastavuje hodnotu v single pro sloupec aktivita
    /// </summary>
    public GInt16 aktivita { get { return ginvtvl.aktivita; } set { ginvtvl.aktivita = value; } }

    /// <summary>
    /// Vrací a nastavuje hodnotu v single pro sloupec dat_zmena
    /// </summary>
    public GDateTime dat_zmena { get { return ginvtvl.dat_zmena; } set { ginvtvl.dat_zmena = value; } }

    /// <summary>
    /// Vrací a nastavuje hodnotu v single pro sloupec zmenu_prov
    /// </summary>
    public GString zmenu_prov { get { return ginvtvl.zmenu_prov; } set { ginvtvl.zmenu_prov = value; } }

    /// <summary>
    /// Vrací a nastavuje hodnotu v single pro sloupec ico
    /// </summary>
    public GString ico { get { return ginvtvl.ico; } set { ginvtvl.ico = value; } }

    #endregion

    public enum Column { ixs_typ, ixs, typ_vps, aktivita, dat_zmena, zmenu_prov, ico }
    #region Protected Methode

    /// <summary>
    /// Prevezme z Sxs string pk do objektu 
    /// </summary>
    /// <param name="a_sxs">string ve tvaru pro identifikaci objektu pouze pkw</param>        
    protected override void SetSxsBase(String a_sxs)
    {
      (this as IGDtoControler).SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>
    /// Vraci string obsahujici informace o Pk objektu
    /// </summary>
    /// <returns>string PK objektu</returns>
    protected override String GetSxsBase()
    {
      String v_sxs = "";

      if (typ_obj.IsIxsType)
      {
        String v_val_name = PkColumns[0];
        IGDbType v_val = GetValue(v_val_name);
        v_sxs += Sql.ToUnlString(v_val);
      }
      else
      {
        foreach (String v_val_name in PkColumns)
        {
          IGDbType v_val = GetValue(v_val_name);
          v_sxs += Sql.ToUnlString(v_val) + "#";
        }
      }

      return v_sxs;
    }

    /// <summary>
    /// Provede trim hodnot objektu
    /// </summary>
    public override void TrimValues()
    {
      GGinvtvlDto v_objekt = (GGinvtvlDto)_dto;

      v_objekt.ixs_typ.DbTrim();
      v_objekt.ixs.DbTrim();
      v_objekt.zmenu_prov.DbTrim();
      v_objekt.ico.DbTrim();

    }

    /// <summary>
    /// Provede kontrolu délky hodnot s danými omezeními v DB
    /// </summary>
    /// <param name="a_values">název a hodnota kontrolovaného atributu</param>         
    public override void TruncateValues(GDbTypeDictionary a_values)
    {

      for (int i = 0; i < Columns.Length; i++)
      {
        if ((_ColumnType[i] == "GString") &&                                                // pokud se jedná o string
            a_values.ContainsKey(_Column[i]) &&                                             // pokud je kontrolovaný sloupec obsažen v požadovaných hodnotách
            (a_values[_Column[i]] != null) &&
            (a_values[_Column[i]].IsNull == false) &&                                       // pokud hodnota není null                                    
            a_values[_Column[i]].GetType() == typeof(GString) &&
            (((GString)a_values[_Column[i]])).IsNull == false &&
            (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length))                // pokud je délka řetězce větší než je povoleno
        {
          // tak stříhám řetězec na povolenou délku
          ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
        }
      }
    }

    /// <summary>
    /// Funkce nastavi hodnoty dle zadane sady Dto, pokud je zadana sada null objektu
    /// 	=> chova se dle flagu a_not_null_object
    /// 		true  =&gt; hodnota se nenastavi
    /// 		false =&gt; nastavi se hodnota Dto objektu na null objekt aktualni tabulky
    /// </summary>
    /// <param name="a_dto">Pokud je zadano vlozi se hodnoty do zadaneho dto, pokud ne tak do _dto</param>
    /// <param name="v_hodnoty">sada nazvu a hodnot</param>
    /// <param name="a_not_null_object">priznak zda se seta null objekt pokud je null</param>     
    /// <param name="a_truncate">prováděné ořezávání false/true</param>                
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (String v_val_name in v_hodnoty.Keys)
      {
        if (!((v_hodnoty[v_val_name] == null) && (a_not_null_object == true)))
        {
          SetValue(a_dto, v_val_name, v_hodnoty[v_val_name], a_truncate);
        }
      }
    }

    /// <summary>
    /// Funkce vrati hodnoty dle zadane sady Dto, pokud je zadana sada null objektu
    /// 	=> chova se dle flagu @a_not_null_object
    /// 		true  =&gt; hodnota se nevraci
    /// 		false =&gt; vraci se hodnota Dto objektu null objektu uavne tabulky
    /// </summary>
    /// <param name="a_dto">Pokud je zadano vlozi se hodnoty do zadaneho dto, pokud ne tak do _dto</param>
    /// <param name="a_not_null_object">priznak zda se seta null objekt pokud je null</param>     
    /// <returns>vraci nazev a hodnotu vsech sloupcu v DTO objektu, @a_not_null_object urcuje zda se vypisuje hodnotu null objektu nebo hodnotu null</returns>        
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();

      foreach (String v_val_name in Columns)
      {
        IGDbType v_value = GetValue(a_dto, v_val_name);
        if (!((v_value == null) && (a_not_null_object == true)))
        {
          v_hodnoty.Add(v_val_name, v_value);
        }
      }

      return v_hodnoty;
    }



    /// <summary>
    /// Nastavuje hodnotu ve vsech atributech tabulky dle nazvu atributu
    /// </summary>
    /// <param name="a_dto">Pokud je zadano vlozi se hodnoty do zadaneho dto, pokud ne tak do _dto</param>
    /// <param name="a_val_name">nazev atributu</param>
    /// <param name="a_value">hodnota</param>
    /// <param name="a_truncate">prováděné ořezávání false/true</param>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      bool v_nastavena = false;

      if (a_dto == _dto)
      {
        // Pokud se ma hodnota nastavit do interni _dto pouziji interni funkci SetValueExt
        v_nastavena = SetValueExt(a_val_name, a_value);
      }

      if (!(v_nastavena == true))
      {
        // Pokud se hodnota nenastavila pouzu tuto funci
        if (a_dto.GetType() != typeof(GGinvtvlDto))
        {
          throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", @"GGinvtvl", typeof(GGinvtvlDto).ToString()));
        }

        // provedeni ořezu hodnot
        if (((a_value != null) && (a_value.IsNull == false)) && (a_truncate == true))
        {
          for (int i = 0; i < Columns.Length; i++)
          {
            if ((a_val_name == _Column[i]) &&                                                   // pokud se jedná o hledaný sloupec
                (_ColumnType[i] == "GString") &&                                                // pokud se jedná o string
            (a_value.GetType() == typeof(GString)) &&                                     // ověřím ještě jestli vstupní hodnota je pro jistotu stringová
            a_value.IsNull == false &&                                    // pokud hodnota není null
            (_ColumnSize[i] < ((GString)a_value).Value.Length))                 // pokud je délka řetězce větší než je povoleno
            {
              // tak stříhám řetězec na povolenou délku
              ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
            }
          }
        }

        GGinvtvlDto v_dto = (GGinvtvlDto)a_dto;

        try
        {

          switch (a_val_name)
          {
            case "ixs_typ":
              if (a_value is GDbTypeNull)
              {
                v_dto.ixs_typ = GDbType.GetNull<GString>();
              }
              else
              {
                v_dto.ixs_typ = (GString)a_value;
              }
              break;
            case "ixs":
              if (a_value is GDbTypeNull)
              {
                v_dto.ixs = GDbType.GetNull<GString>();
              }
              else
              {
                v_dto.ixs = (GString)a_value;
              }
              break;
            case "typ_vps":
              if (a_value is GDbTypeNull)
              {
                v_dto.typ_vps = GDbType.GetNull<GInt16>();
              }
              else
              {
                if (a_value is GInt64)
                {
                  v_dto.typ_vps = GInt16.Parse((GInt64)a_value);
                }
                else
                {
                  if (a_value is GInt32)
                  {
                    v_dto.typ_vps = GInt16.Parse((GInt32)a_value);
                  }
                  else
                  {
                    v_dto.typ_vps = (GInt16)a_value;
                  }
                }
              }
              break;
            case "aktivita":
              if (a_value is GDbTypeNull)
              {
                v_dto.aktivita = GDbType.GetNull<GInt16>();
              }
              else
              {
                if (a_value is GInt64)
                {
                  v_dto.aktivita = GInt16.Parse((GInt64)a_value);
                }
                else
                {
                  if (a_value is GInt32)
                  {
                    v_dto.aktivita = GInt16.Parse((GInt32)a_value);
                  }
                  else
                  {
                    v_dto.aktivita = (GInt16)a_value;
                  }
                }
              }
              break;
            case "dat_zmena":
              if (a_value is GDbTypeNull)
              {
                v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
              }
              else
              {
                if (a_value is GDate)
                {
                  v_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                }
                else
                {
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
                v_dto.zmenu_prov = (GString)a_value;
              }
              break;
            case "ico":
              if (a_value is GDbTypeNull)
              {
                v_dto.ico = GDbType.GetNull<GString>();
              }
              else
              {
                v_dto.ico = (GString)a_value;
              }
              break;
            default:
              throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, @"GGinvtvlDto"));
          }

        }
        catch (Exception e)
        {
          throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, @"GGinvtvlDto"), e);
        }
      }
    }

    #endregion

    #region Public Methode

    /// <summary>
    /// Nastavuje hodnotu ve vsech atributech tabulky dle nazvu atributu
    /// </summary>
    /// <param name="a_dto">Pokud je zadano vlozi se hodnoty do zadaneho dto, pokud ne tak z _dto</param>
    /// <param name="a_val_name">nazev atributu</param>
    /// <returns>vraci hodnotu IGDbType</returns>    
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      if (a_dto.GetType() != typeof(GGinvtvlDto))
      {
        throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", @"GGinvtvl", typeof(GGinvtvlDto).ToString()));
      }

      GGinvtvlDto v_dto = (GGinvtvlDto)a_dto;

      IGDbType v_val = null;

      switch (a_val_name)
      {
        case "ixs_typ":
          v_val = v_dto.ixs_typ;
          break;
        case "ixs":
          v_val = v_dto.ixs;
          break;
        case "typ_vps":
          v_val = v_dto.typ_vps;
          break;
        case "aktivita":
          v_val = v_dto.aktivita;
          break;
        case "dat_zmena":
          v_val = v_dto.dat_zmena;
          break;
        case "zmenu_prov":
          v_val = v_dto.zmenu_prov;
          break;
        case "ico":
          v_val = v_dto.ico;
          break;
        default:
          throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }

      return v_val;
    }

#endregion

    #endregion TIo member

    #endif

    #region Custom
    private bool IsIcoSet() { return ico.Trim() != new GString("00000000"); }

    #endregion
  }
}
