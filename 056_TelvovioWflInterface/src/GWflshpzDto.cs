using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
   /// <summary>
   /// Záznam tabulky wflshpz (the columns GWflshpz.GetData selects).
   /// </summary>
   [Serializable]
   public class GWflshpzDto : IGDto
   {
      /// <summary>
      /// Identifikátor záznamu
      /// </summary>
      [GKey]
      public GString ixs_hpz;

      public GString nazev;

      public GString popis;

      public GString kod_stand_zak;

      public GString kod_dopln_slu;

      public GString k_s;

      public GInt16 aktivita;

      public GDateTime dat_zmena;

      public GString zmenu_prov;
   }
}
