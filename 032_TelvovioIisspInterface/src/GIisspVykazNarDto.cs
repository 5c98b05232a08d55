/*
 * Carries one row with no key field; only vykaz_typ_iissp has a length limit. Its fields from rok
 * to pocet_rozdilu match the block shared by the other row objects in this namespace. That block
 * is followed by a numbered row and nine numbered amount columns.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  public class GIisspVykazNarDto : IGDto
  {
    [GLength(4)]
    public GString vykaz_typ_iissp;
    public GInt16 rok;
    public GInt16 mesic_do;    
    public GString isp_fim;
    public GInt32 neshoda;
    public GInt32 alternating;
    public GInt32 rozdily;
    public GString rozdily_txt;
    public GInt32 zdroj;
    public GInt32 pocet_rozdilu;    
    public GInt16 radek_cislo;
    public GString nazev;
		public GInt16 nazev_uroven;
		public GString nazev_display;
    /// <summary>
    /// Columns 1 to 9 each pair a GDecimal amount with a GBoolean of the same name plus _b.
    /// </summary>
    public GDecimal c_sl_1;
    public GBoolean c_sl_1_b;
    public GDecimal c_sl_2;
    public GBoolean c_sl_2_b;
    public GDecimal c_sl_3;
    public GBoolean c_sl_3_b;
    public GDecimal c_sl_4;
    public GBoolean c_sl_4_b;
    public GDecimal c_sl_5;
    public GBoolean c_sl_5_b;
    public GDecimal c_sl_6;
    public GBoolean c_sl_6_b;
    public GDecimal c_sl_7;
    public GBoolean c_sl_7_b;
    public GDecimal c_sl_8;
    public GBoolean c_sl_8_b;
    public GDecimal c_sl_9;
    public GBoolean c_sl_9_b;
  };
}
