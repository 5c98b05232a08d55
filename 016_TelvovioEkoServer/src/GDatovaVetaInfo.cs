using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Collections.Generic;

namespace Telvovio.Eko.Server
{
	public class GDatovaVetaInfo : Telvovio.Eko.Server.GEkoBaseAppLogic, Telvovio.Eko.Interface.IGDatovaVetaInfo, ELDENIAServerGenerator482
	{
    [DebuggerNonUserCode]
    [GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.1.0.0")]
    List<GDatovaVetaInfoDto> Telvovio.Eko.Interface.IGDatovaVetaInfo.GetTextyZRozvrhu(GEkoZapisDto ekoZapis, TypVetyEnum typVety, GString pidRozvrhu)
    {
      return GetTextyZRozvrhu(ekoZapis, typVety, pidRozvrhu, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.1.0.0")]
    public List<GDatovaVetaInfoDto> GetTextyZRozvrhu(GEkoZapisDto ekoZapis, TypVetyEnum typVety, GString pidRozvrhu, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }

        return Trans_GetTextyZRozvrhu(ekoZapis, typVety, pidRozvrhu);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        throw this.GetUnexpectedException(e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    private List<GDatovaVetaInfoDto> Trans_GetTextyZRozvrhu(GEkoZapisDto ekoZapis, TypVetyEnum typVety, GString pidRozvrhu)
    {
      GDatovaVeta datovaveta = new GDatovaVeta();
      if (pidRozvrhu == "")
        pidRozvrhu = datovaveta.UrciIxsRoz(
          EkoParams.Ico,
          ekoZapis.ucs,
          ekoZapis.nks,
          EkoParams.Rok);

      UpravaVety(ekoZapis);

      GDataWord datovaslova = new GDataWord();


      if (RozsirenaUcetniVeta)
      {
        datovaveta.TextyRozvrhu(
                EkoParams.Ico,
                EkoParams.Rok,
                pidRozvrhu,
                ekoZapis.drd,
                ekoZapis.uea,
                ekoZapis.ueb,
                ekoZapis.uec,
                ekoZapis.ued,
                ekoZapis.uee,
                ekoZapis.uef,
                ekoZapis.ueg,
                ekoZapis.ueh,
                ekoZapis.uei,
                ekoZapis.uej,
                ekoZapis.te0,
                ekoZapis.te1,
                ekoZapis.te2,
                ekoZapis.te3,
                ekoZapis.te4,
                ekoZapis.uek,
                ekoZapis.uel,
                ekoZapis.uem,
                ekoZapis.uen,
                ekoZapis.te5,
                ekoZapis.te6,
                ekoZapis.te7,
                ekoZapis.te8,
                ekoZapis.te9,
                ekoZapis.c0,
                ekoZapis.c1,
                0,
                0,
                typVety,
                out datovaslova.nazev_uea,
                out datovaslova.nazev_ueb,
                out datovaslova.nazev_uec,
                out datovaslova.nazev_ued,
                out datovaslova.nazev_uee,
                out datovaslova.nazev_uef,
                out datovaslova.nazev_ueg,
                out datovaslova.nazev_ueh,
                out datovaslova.nazev_uei,
                out datovaslova.nazev_uej,
                out datovaslova.nazev_te0,
                out datovaslova.nazev_te1,
                out datovaslova.nazev_te2,
                out datovaslova.nazev_te3,
                out datovaslova.nazev_te4,
                out datovaslova.nazev_uek,
                out datovaslova.nazev_uel,
                out datovaslova.nazev_uem,
                out datovaslova.nazev_uen,
                out datovaslova.nazev_te5,
                out datovaslova.nazev_te6,
                out datovaslova.nazev_te7,
                out datovaslova.nazev_te8,
                out datovaslova.nazev_te9
                );
      }
      else
      {
        datovaveta.TextyRozvrhu(
                EkoParams.Ico,
                EkoParams.Rok,
                pidRozvrhu,
                ekoZapis.drd,
                ekoZapis.uea,
                ekoZapis.ueb,
                ekoZapis.uec,
                ekoZapis.ued,
                ekoZapis.uee,
                ekoZapis.uef,
                ekoZapis.ueg,
                ekoZapis.ueh,
                ekoZapis.uei,
                ekoZapis.uej,
                ekoZapis.te0,
                ekoZapis.te1,
                ekoZapis.te2,
                ekoZapis.te3,
                ekoZapis.te4,
                ekoZapis.c0,
                ekoZapis.c1,
                0,
                0,
                typVety,
                out datovaslova.nazev_uea,
                out datovaslova.nazev_ueb,
                out datovaslova.nazev_uec,
                out datovaslova.nazev_ued,
                out datovaslova.nazev_uee,
                out datovaslova.nazev_uef,
                out datovaslova.nazev_ueg,
                out datovaslova.nazev_ueh,
                out datovaslova.nazev_uei,
                out datovaslova.nazev_uej,
                out datovaslova.nazev_te0,
                out datovaslova.nazev_te1,
                out datovaslova.nazev_te2,
                out datovaslova.nazev_te3,
                out datovaslova.nazev_te4
                );
      }

      List<GDatovaVetaInfoDto> list = new List<GDatovaVetaInfoDto>();

      foreach (GEkoCfuItem item in EkoParams.SortedEkoCfuSet)
      {
        list.Add(
          new GDatovaVetaInfoDto
          {
            Name = item.Zkratka,
            Title = this.gettitleWord(item, datovaslova),
            Word = ekoZapis.GetValue(item.DbNazev.BaseValue) as GString
          });
      }
      return list;
    }

    private class GDataWord
    {
      public GString nazev_uea;
      public GString nazev_ueb;
      public GString nazev_uec;
      public GString nazev_ued;
      public GString nazev_uee;
      public GString nazev_uef;
      public GString nazev_ueg;
      public GString nazev_ueh;
      public GString nazev_uei;
      public GString nazev_uej;
      public GString nazev_uek;
      public GString nazev_uel;
      public GString nazev_uem;
      public GString nazev_uen;
      public GString nazev_te0;
      public GString nazev_te1;
      public GString nazev_te2;
      public GString nazev_te3;
      public GString nazev_te4;
      public GString nazev_te5;
      public GString nazev_te6;
      public GString nazev_te7;
      public GString nazev_te8;
      public GString nazev_te9;
    }

    private GString gettitleWord(GEkoCfuItem item, GDataWord datovaslova)
    {
      switch ((string)item.DbNazev)
      {
        case "uea":
          return datovaslova.nazev_uea;

        case "ueb":
          return datovaslova.nazev_ueb;

        case "uec":
          return datovaslova.nazev_uec;

        case "ued":
          return datovaslova.nazev_ued;

        case "uee":
          return datovaslova.nazev_uee;

        case "uef":
          return datovaslova.nazev_uef;

        case "ueg":
          return datovaslova.nazev_ueg;

        case "ueh":
          return datovaslova.nazev_ueh;

        case "uei":
          return datovaslova.nazev_uei;

        case "uej":
          return datovaslova.nazev_uej;

        case "te0":
          return datovaslova.nazev_te0;

        case "te1":
          return datovaslova.nazev_te1;

        case "te2":
          return datovaslova.nazev_te2;

        case "te3":
          return datovaslova.nazev_te3;

        case "te4":
          return datovaslova.nazev_te4;

        case "uek":
          return datovaslova.nazev_uek;

        case "uel":
          return datovaslova.nazev_uel;

        case "uem":
          return datovaslova.nazev_uem;

        case "uen":
          return datovaslova.nazev_uen;

        case "te5":
          return datovaslova.nazev_te5;

        case "te6":
          return datovaslova.nazev_te6;

        case "te7":
          return datovaslova.nazev_te7;

        case "te8":
          return datovaslova.nazev_te8;

        case "te9":
          return datovaslova.nazev_te9;


      }
      return "";
    }

    private void UpravaVety(GEkoZapisDto ekoZapis)
    {
    	foreach (GEkoCfuItem item in EkoParams.EkoCfuSet)
      {
        String dbnazev = item.DbNazev;

        String value = ekoZapis.GetValue(dbnazev).ToString().Trim();
        for (int j = value.Length; j < (int)item.Delka; j++)
          value = "0" + value;
        ekoZapis.SetValue(dbnazev, GString.Parse(value));
      }
    }

  }
}
