/*
 * Describes a setting template keyed by ixs_unw, with its other fields split between the base and
 * obsah fragments.
 */
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.Gin.Interface
{
   public class GSettingTemplateDto : IGDto
   {
      [GKey]
      public GString ixs_unw;
      [GFragment("base")]
      public GString nazev;
      [GFragment("obsah")]
      public GString obsah;
      [GFragment("base")]
      public GString poznamka;
      /// <summary>
      /// blob belongs to the obsah fragment, but JsonIgnore stops Newtonsoft.Json from writing or
      /// reading it.
      /// </summary>
      [GFragment("obsah")]
      [JsonIgnore]
      public GBlob blob;
   }
}
