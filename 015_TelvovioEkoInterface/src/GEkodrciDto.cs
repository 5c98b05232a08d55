/*
 * Data class implementing IGDto that holds public fields of G-wrapper types; the class is tagged
 * GTable("Seznam"), and six fields are tagged GRequired.
 */
using System.Xml.Serialization;

using Newtonsoft.Json;

using Telvovio.General;
using Telvovio.Report;

namespace Telvovio.Eko.Interface {
   [GTable("Seznam")]
public class GEkodrciDto: IGDto {
      [GRequired, GLength(12)]
      public GString ixs_rci;
      [GRequired]
      public GInt16 rok;
      public GString uete_prc;
      public GString zkratka_prc;
      public GString nazev_prc;
      [GRequired]
      public GInt16 s_akt_rzv; 
      public GDateTime dat_akt_rzv;
      public GDateTime dat_synch_sc;
      [GRequired]
      public GInt16 aktivita;
      [GRequired]
      public GDateTime dat_zmena; 
      /// <summary>
      /// Like ixs_rci, this field is tagged both GRequired and GLength(12); the other GString
      /// fields carry no attributes.
      /// </summary>
      [GRequired, GLength(12)]
      public GString zmenu_prov;
      public GString nazev_ref; 
   }


}
