using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.GeneratedBy;

using Telvovio.Support.DataMessage;
using Telvovio.General.ApplicationInterface;

using System.Data;
using Telvovio.General.ApplicationServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Server
{ 
  /// <summary>
  /// Implementace objektu aplikacni logiky GFilterStorageService.
  /// </summary>
  public class GFilterStorageService : GAppLogicService<GSeznamMasekDto, ColGinsmas>, IGFilterStorage, ELDENIAServerGenerator482
  {
    #region Transformacni metody služby

    /// <summary>
    /// Na datovém úložišti vyhledá filtry dle zadané masky.
    /// </summary>
    /// <param name="filter">Filtr s tématem a aktivitou masek.</param>
    /// <returns>Výsledek akce.</returns>
    public GSeznamMasekDto[] Trans_Commit_GetFilters(GSeznamMasekDto filter)
    {
        GGinMasky maskaService = CreateServer<GGinMasky>();

        GString sTema = filter?.tema;
        GGincaktEnum aktivita = filter?.gfilterpanel_aktivita;

        var seznamMasek = new List<GSeznamMasekDto>();
        seznamMasek.AddRange(PrevedNaDto(maskaService.SeznamMasek(false, VytvorFiltry(sTema, aktivita, TypMaskyEnum.Aktivni)).SeznamMasek));
        seznamMasek.AddRange(PrevedNaDto(maskaService.SeznamMasek(false, VytvorFiltry(sTema, aktivita, TypMaskyEnum.ZaSu)).SeznamMasek));
        seznamMasek.AddRange(PrevedNaDto(maskaService.SeznamMasek(false, VytvorFiltry(sTema, aktivita, TypMaskyEnum.Funkce)).SeznamMasek));

        return seznamMasek.Select(i => NactiMaskFiltryApridej(i, maskaService)).ToArray();
    }


    private GSeznamMasekDto NactiMaskFiltryApridej(GSeznamMasekDto vstupniDto, GGinMasky maskaService)
    {
      GString ixsMas = vstupniDto?.ixs_mas;

      if (ixsMas == null || ixsMas.IsNullOrWhiteSpace || maskaService == null)
        throw new GArgumentNullException(nameof(ixsMas));

      var filtry = maskaService.NactiFiltryMasky(ixsMas, false); // novou transakci pro nacteni masky filtry nezakladam

      GString nazev = new GString(), tema = new GString(), poznamka = new GString(), zmenuProv = new GString();
      GInt16 typ = new GInt16(), aktivita = new GInt16();
      GDateTime posledniZmena = new GDateTime();

      maskaService.NactiDetailMasky(ixsMas, ref nazev, ref tema, ref typ, ref poznamka, ref posledniZmena, ref zmenuProv, ref aktivita, false); // novou transakci pro nacteni masky nezakladam

      var dataInFilter = new JObject(); // data skladana z cest filtru
      foreach (var filtr in filtry)
        VytvorJObjcet(filtr, dataInFilter);

      var disp = new GSeznamMasekDto
      {
        gfilterpanel_aktivita = aktivita,
        gfilterpanel_dat_zmena = posledniZmena,
        ixs_mas = ixsMas,
        gfilterpanel_name = nazev,
        gfilterpanel_poznamka = poznamka,
        tema = tema,
        typ_masky = GGinInterfaceUtils.GetTypMaskyEnum(typ),
        gfilterpanel_zmenu_prov = zmenuProv,
        dataInFilter = dataInFilter
      };

      // pouziti druha v tomto miste plati pouze pri nacitani masky pomoci tridy SeznamMasek z Ginu
      // hodnoty jdou tridou z databaze a vrati se mi jejich ID bez vysvetlivek. Proto si zde vysvetlivky do DTO objektu vlozime.
      // protoze vyse volane metody NactiFiltryMasky a NactiDetailMasky se pouzivaji v jine casti kodu (nelze je zmenit) a je zde ha, ze name nemohou vracet daty udajeb v DTO objektu,
      // je vysvetlivce nactet takto. Tim nemenime nic v pouziti jinde v kodu, ale s vyuzitim teto metody nam to nevadi.
      // pripadne to lze udelat realny SQL dotazem, ktery by tyto hodnoty propojil podle cizych klicu.
      if(disp.gfilterpanel_zmenu_prov_txt == null || disp.gfilterpanel_zmenu_prov_txt.IsNullOrEmpty)
        if(vstupniDto.gfilterpanel_zmenu_prov_txt != null && !vstupniDto.gfilterpanel_zmenu_prov_txt.IsNullOrEmpty)
          disp.gfilterpanel_zmenu_prov_txt = vstupniDto.gfilterpanel_zmenu_prov_txt;

      if(disp.typ_masky_txt == null || disp.typ_masky_txt.IsNullOrEmpty)
        if(vstupniDto.typ_masky_txt != null && !vstupniDto.typ_masky_txt.IsNullOrEmpty)
          disp.typ_masky_txt = vstupniDto.typ_masky_txt;
      return disp;
    }

    /// <summary>
    /// Z dat filtru vice <see cref="GMaskFilter"/> vytvori jeden <see cref="JObject"/> object
    /// </summary>
    /// <param name="maskFilter">Filtr, z kteryho ziskame jeho data</param>
    /// <param name="Final">Datova struktura, kam ulozime konecny vystup</param>
    private void VytvorJObjcet(GMaskFilter maskFilter, JObject Final)
    {
      GInt16 typHodnota;
      GString hodnota;
      GinMaskyFunction.TypHodnotyAHodnotaDoDatabaze(maskFilter, out typHodnota, out hodnota);

      switch (typHodnota.Value)
      {
        case 40: // cislo
          var cislo = GInt32.Parse(maskFilter.Value);
          VytvorJObjcetZcestyAHodnoty(maskFilter, JsonConvert.SerializeObject(cislo), Final);
          break;
        case 50: // desetinne cislo
          var cislo2 = GDecimal.Parse(maskFilter.Value);
          VytvorJObjcetZcestyAHodnoty(maskFilter, JsonConvert.SerializeObject(cislo2), Final);
          break;
        case 60: // datum
          var datum = GDate.Parse(maskFilter.Value);
          VytvorJObjcetZcestyAHodnoty(maskFilter, JsonConvert.SerializeObject(datum), Final);
          break;
        case 70: // datum a cas
          var datumCas = GDateTime.Parse(maskFilter.Value);
          VytvorJObjcetZcestyAHodnoty(maskFilter, JsonConvert.SerializeObject(datumCas), Final);
          break;
        case 20: // text
          if (maskFilter.Operator == OperatorEnum.In)
          {
            var textyJson = JsonConvert.SerializeObject(JArray.Parse(maskFilter.Value.ToString()));
            VytvorJObjcetZcestyAHodnoty(maskFilter, textyJson, Final);
            break;
          }
          GString text = GString.Parse(maskFilter.Value);
          IGDbType boolean;
          if (text == "true")
            boolean = GBoolean.Parse(text);
          else
            boolean = text;
          VytvorJObjcetZcestyAHodnoty(maskFilter, JsonConvert.SerializeObject(boolean), Final);
          break;
        default:
          break;
      }
    }

    private void VytvorJObjcetZcestyAHodnoty(GMaskFilter maskFilter, GString Value, JObject Final)
    {

      GString pathFilterId = maskFilter.FilterId; // filtr cesta (objekty od serveru nekompaktni, oddelene teckama)
      OperatorEnum operandFilter = maskFilter.Operator; // operator (podminka)

      var parts = pathFilterId.Split('.').ToList(); // filtrovaci cesta k objektu rozparsovana na jednotlive objekty ku sobe

      JToken jVal; // hodnota, ktera se ulozi

      if (parts.Last().Value.Contains('[') && parts.Last().Value.Contains(']')) // vstupy/vystupy nejsou (z duvodu jednoducheho dodelani), klice s poly
        jVal = JToken.Parse(Value);
      else
      {
        // Pokud je operator Rovno, Inlist nebo ceska, pak to neni Operator, ale hodnota
        if (operandFilter == OperatorEnum.Equals || operandFilter == OperatorEnum.In || operandFilter == OperatorEnum.Equals)
        {
          jVal = JToken.Parse(Value);
        }
        else // jinak je to Operator
        {
          var operand = (GString)ELDENIAUtils.OperatorEnum2Shortcut(operandFilter);
          jVal = JObject.Parse("{o:'" + operand + "', v:" + Value + "}");
        }
      }

      FindAndSetByPath(Final, parts, jVal);
    }

    private void FindAndSetByPath(JObject Final, List<GString> parts, JToken jVal)
    {
      var allParts = parts.ToList(); // duplikovana list stringu
      var inArray = new List<GString>(); // do pole se budou ukladat indexy inArray
      JContainer lastEle = null;

      parts.Reverse(); // Obraceni listu

      foreach (var part in parts)
      {
        GString path = PoskladejCestuZPartu(allParts);

        JToken tokenExist = Final.SelectToken((string)path, false);

        if (tokenExist == null) // jestli v housce neni, vytvori se 
        {
          // Pokud je posledni cast cesty (končí na '[X]') uloží se do Inarray, v tom pripade uzije se pri tvorbe indexu
          inArray.Add(allParts.Last());
          allParts.RemoveAt(allParts.Count - 1);

          // pokud cesta obsahuje hranaty zavorky a pole se diri vytvorit
          // pole musi byt ulozene na jine urovni, potreba zde oddelit
          if (part.Value.Contains('[') && part.Value.Contains(']'))
          {
            var splits = part.Split('['); // rozdeleni na jednotlive
            var substrLast = splits.First(); // ulozeni posledniho substring.name, pretoze muze nasledujici podminka editovat lastEle
            var indexI = int.Parse(splits[1].Value.Replace("]", ""));

            // ve stejne urovni jako mame vytvorit pole [], se kontroluje, jestli neexistue, pokud ne pak se flaguje jako null
            // vytvoreni pole tokenu null a podstrcka zadane na misto inArray
            GString pathParent = PoskladejCestuZPartu(allParts); // vyvoreni cesty k misto, kde se mame nacist existence  / query [...]
            
            var obj = Final.SelectToken((string)(pathParent + (pathParent == "" ? "" : ".") + substrLast), false) as JArray;
            if (obj == null) // pokud je null
            {
              obj = new JArray(); // pridana objekt
              obj.Insert(indexI, lastEle); // pridani elementu do lastEle, obsahuje { "contents.tema": "testing fill" }
              lastEle = new JObject { { substrLast, obj } }; //  { "?test": [contents.tema: "testing fill"] }
            }
            else // pokud list existuje pak se pridava na misto indexu [indexI]
              { obj.Insert(indexI, lastEle); lastEle = null; break; } // inzert prvku na jeho misto, vypnuti cyklu kvuli predchuzimu pokrocileho ukladani, pridani na prvni uroven
          }
          else
            lastEle = new JObject { [part] = lastEle }; // ukladane "klic: hodnota"
        }
        else // if ja se prvek vnori, znamena to ze pro pristi vytvoreni bj mela byt hodnota lastEle obsahem konkretnimu prvku, mozna inArray?
        {
          if (lastEle == null)
            break;
          // pokud je pole
          if (part.Value.Contains('[') && part.Value.Contains(']'))
          {
            if (tokenExist.Type == JTokenType.Object) // pokud existujici prvek je objekt
              (tokenExist as JObject).Add(((JContainer)lastEle).First); // pridej do nej ten nove vytvoreny objekt { name: hodnota }
          }
          else if (tokenExist.Type == JTokenType.Object && lastEle != null) // pokud je objekt a lastEle obsahuje hodnotu
            (tokenExist as JObject).Add(((JContainer)lastEle).First); // pridej do nej ten nove vytvoreny objekt { name: hodnota }

          lastEle = null;
          break;
        }
      }

      if (lastEle != null)
        Final.Add(((JContainer)lastEle).First); // if se pole neda vlozit jak se ocekava z cest, musi se inzertovat

      parts.Reverse();
      GString lastPath = PoskladejCestuZPartu(parts);

      JToken tokenData = Final.SelectToken((string)lastPath, false); // byl pridan lastEle do final jak objekt v jsonu?
      tokenData.Replace(jVal);
    }

    private GString PoskladejCestuZPartu(List<GString> parts)
    {
      GString final = "";
      foreach (var item in parts)
      {
        final += (final == "" ? "" : ".") + item;
      }
      return final;
    }

    private IEnumerable<GSeznamMasekDto> PrevedNaDto(SeznamMasekDataSet.SeznamMasekDataTable l_oData)
    {
      return (l_oData == null ? null : l_oData.Rows.Cast<SeznamMasekDataSet.SeznamMasekRow>().Select(item => new GSeznamMasekDto(item))) ??
             Array.Empty<GSeznamMasekDto>();
    }

    private GFilter<ColGinsmas>[] VytvorFiltry(GString tema, GGincaktEnum aktivita, TypMaskyEnum typMasky)
    {
      var l_oSI = ServerContext.GetSessionInfo();
      var filters = new List<GFilter<ColGinsmas>>  {
                                              new GFilter<ColGinsmas>(ColGinsmas.tema, OperatorEnum.Equals, new GString(tema)),
                                              new GFilter<ColGinsmas>(ColGinsmas.gfilterpanel_aktivita, OperatorEnum.Equals,
                                                                      (GEnum)aktivita != null && !aktivita.IsNull ? new GGincaktEnum(aktivita) : GGincaktEnum.Aktivni),
                                              new GFilter<ColGinsmas>(ColGinsmas.typ_masky, OperatorEnum.Equals, new GInt16((int)typMasky))
                                            };
      switch (typMasky)
      {
        case TypMaskyEnum.ZaSu:
          filters.Add(new GFilter<ColGinsmas>(ColGinsmas.ixs_su, OperatorEnum.Equals, new GString(l_oSI.IxsSu)));
          break;
        case TypMaskyEnum.Funkce:
          filters.Add(new GFilter<ColGinsmas>(ColGinsmas.ixs_fun, OperatorEnum.Equals, new GString(l_oSI.IxsFun)));
          break;
        case TypMaskyEnum.Aktivni:
          break;
        case TypMaskyEnum.ArchivIS:
          break;
      }
      return filters.ToArray();
    }
    #endregion

    #region Vygenerovane metody

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    GSeznamMasekDto[] IGFilterStorage.GetFilters(GSeznamMasekDto filter)
    {
      return GetFilters(filter, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    public GSeznamMasekDto[] GetFilters(GSeznamMasekDto filter, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        GSeznamMasekDto[] result = Trans_Commit_GetFilters(filter);

        if (newTransaction)
          Commit();

        return result;
      }
      catch (GException)
      {
        if (newTransaction)
          Rollback();
        throw;
      }
      catch (Exception ex)
      {
        if (newTransaction)
          Rollback();
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    #endregion
  }
}
