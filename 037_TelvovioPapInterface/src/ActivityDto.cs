/*
 * Declares two field-only classes that implement IGDto, are marked System.Serializable and carry
 * GTable("Seznam"). Formatter-based serializers write every field, so each G wrapper type used
 * here must itself be serializable for an instance to serialize.
 */
using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("Seznam"), System.Serializable]
  public class GXxxvpopTransDto : IGDto
   {
   [GRequired(false)]
   [GLength(12, false)]      
   public GString ixp;
   /// <summary>
   /// popis has no GLength here, while ActivityDto caps its field of the same name at 254.
   /// </summary>
   public GString popis;
   }


  [GTable("Seznam"), System.Serializable]
  public class ActivityDto : IGDto
  {
    [GRequired(false)]
    [GLength(12,false)]
    public GString ixp;
    [GRequired(false)]    
    public GInt32 por_cislo;
    [GLength(254,false)]    
    public GString popis;
    [GRequired(false)]  
    public GInt16 aktivita;
    [GRequired(false)]  
    public GDateTime dat_zmena;
    [GLength(12,false), GRequired(false)]  
    public GString zmenu_prov;
    [GLength(254,false)]  
    public GString nazev_bld;
    [GLength(254,false)]  
    public GString BuildContent;
    [GLength(254,false)]  
    public GString autor_bld;
    /// <summary>
    /// BuildDate and nazev_rf are the only ActivityDto fields with no attribute.
    /// </summary>
    public GDate BuildDate;
    [GLength(254,false)]  
    public GString BuildNote;

    public GString nazev_rf;
  }
}
