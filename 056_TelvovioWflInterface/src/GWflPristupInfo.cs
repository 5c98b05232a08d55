/*
 * Serializable IGObject holding a flat set of access switches plus one description string and one
 * integer, with plain get/set properties and no logic. Defaults come from field initializers,
 * which run before the empty constructor. Every bool starts true, PopisCteni starts empty and
 * KartaOpravneni starts at zero, so a new instance allows everything until a caller clears flags.
 * No property reads or changes another.
 */
using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
//...............................................GWflPristupInfo Class.........
  [Serializable()]
  public class GWflPristupInfo : IGObject 
  {
/*-----------------------------------------------------------------------------*/
    #region constructors

    public GWflPristupInfo () 
    {
    }

    #endregion

//.............................................. GWflPristupInfo Properties .....

    public string PopisCteni
    {
      get { return v_popis_cteni; }    
      set { v_popis_cteni = value; }    
    }
    /// <summary>
    /// Starts as an empty string, not null, so reads are null-free until a caller assigns null.
    /// </summary>
    private string v_popis_cteni="";

    public bool KartaCteni
    {
      get { return v_karta_cte; }    
      set { v_karta_cte = value; }    
    }
    /// <summary>
    /// Formatter-based serialization records these private fields by name, so renaming one breaks
    /// restoring instances serialized before the rename.
    /// </summary>
    private bool v_karta_cte = true;

    public bool KartaEditace
    {
      get { return v_karta_edi; }    
      set { v_karta_edi = value; }    
    }
    private bool v_karta_edi = true;
    
    public int KartaOpravneni
    {
      get { return v_karta_opr; }    
      set { v_karta_opr = value; }    
    }
    /// <summary>
    /// This is the only numeric member. With no initializer it defaults to 0, and any int is
    /// accepted.
    /// </summary>
    private int v_karta_opr;
    
    public bool VlastnikCteni
    {
      get { return v_vlastni_cte; }    
      set { v_vlastni_cte = value; }    
    }
    /// <summary>
    /// The Vlastnik flags are stored apart from the Karta flags of the same kind, so setting
    /// KartaCteni to false does not clear VlastnikCteni.
    /// </summary>
    private bool v_vlastni_cte = true;
    
    public bool VlastnikEditace
    {
      get { return v_vlastni_edi; }    
      set { v_vlastni_edi = value; }    
    }
    private bool v_vlastni_edi = true;

    public bool VlastnikElCteni
    {
      get { return v_lze_el_cteni; }    
      set { v_lze_el_cteni = value; }    
    }
    private bool v_lze_el_cteni = true;

	public bool VlastnikElEditaceBezKontrolyUzavreni
    {
      get { return v_lzeeledit1; }    
      set { v_lzeeledit1 = value; }    
    }
    /// <summary>
    /// Field numbers do not follow property order. v_lzeeledit1 backs the BezKontrolyUzavreni
    /// variant, v_lzeeledit2 backs VlastnikElEditace, and each _bezro field backs the matching
    /// Prilohy property.
    /// </summary>
    private bool v_lzeeledit1 = true;

   	public bool VlastnikElEditacePrilohyBezKontrolyUzavreni
    {
      get { return v_lzeeledit1_bezro; }    
      set { v_lzeeledit1_bezro = value; }    
    }
    private bool v_lzeeledit1_bezro = true;

   public bool VlastnikElEditace
    {
      get { return v_lzeeledit2; }    
      set { v_lzeeledit2 = value; }    
    }
    private bool v_lzeeledit2 = true;
    
   	public bool VlastnikElEditacePrilohy
    {
      get { return v_lzeeledit2_bezro; }    
      set { v_lzeeledit2_bezro = value; }    
    }
    private bool v_lzeeledit2_bezro = true;

    public bool ElObrazCist
    {
      get { return v_lze_cte_obr; }    
      set { v_lze_cte_obr = value; }    
    }
    private bool v_lze_cte_obr = true;

    public bool ElObrazCistDotaz
    {
      get { return v_lze_cte_obr_dotaz; }    
      set { v_lze_cte_obr_dotaz = value; }    
    }
    /// <summary>
    /// The Dotaz flags, here and for Priloha, are independent of ElObrazCist and ElPrilohaCist, so
    /// setting one does not set its partner.
    /// </summary>
    private bool v_lze_cte_obr_dotaz = true;

    public bool ElObrazEditovat
    {
      get { return v_lze_edi_obr; }    
      set { v_lze_edi_obr = value; }    
    }
    private bool v_lze_edi_obr = true;

    // Toto je pro znovuvlozeni obrazu soucasnym
    public bool ElObrazZnovuvlozit
    {
      get { return v_lze_zvl_obr; }    
      set { v_lze_zvl_obr = value; }    
    }
    /// <summary>
    /// Separate from v_lze_vlo_obr behind ElObrazVlozit. Both default to true and are set
    /// independently.
    /// </summary>
    private bool v_lze_zvl_obr = true;

    public bool ElObrazVlozit
    {
      get { return v_lze_vlo_obr; }    
      set { v_lze_vlo_obr = value; }    
    }
    private bool v_lze_vlo_obr = true;

    public bool ElObrazZneaktivnit
    {
      get { return v_lze_zne_obr; }    
      set { v_lze_zne_obr = value; }    
    }
    private bool v_lze_zne_obr = true;

    public bool ElObrazOdstranit
    {
      get { return v_lze_ods_obr; }    
      set { v_lze_ods_obr = value; }    
    }
    /// <summary>
    /// ElObrazOpravneni is a bool flag and is unrelated to the integer KartaOpravneni.
    /// </summary>
    private bool v_lze_ods_obr = true;

    public bool ElObrazOpravneni
    {
      get { return v_lze_opr_obr; }    
      set { v_lze_opr_obr = value; }    
    }
    private bool v_lze_opr_obr = true;

    public bool ElPrilohaPridat
    {
      get { return v_lze_pri_pri; }    
      set { v_lze_pri_pri = value; }    
    }
    private bool v_lze_pri_pri = true;

    public bool ElPrilohaEditace
    {
      get { return v_lze_edi_pri; }    
      set { v_lze_edi_pri = value; }    
    }
    private bool v_lze_edi_pri = true;

    public bool ElPrilohaCist
    {
      get { return v_lze_cte_pri; }    
      set { v_lze_cte_pri = value; }    
    }
    private bool v_lze_cte_pri = true;

    public bool ElPrilohaCistDotaz
    {
      get { return v_lze_cte_pri_dotaz; }
      set { v_lze_cte_pri_dotaz = value; }
    }
    private bool v_lze_cte_pri_dotaz = true;

    public bool ElPrilohaZneaktivnit
    {
      get { return v_lze_zne_pri; }    
      set { v_lze_zne_pri = value; }    
    }
    private bool v_lze_zne_pri = true;

    public bool ElPrilohaOdstranit
    {
      get { return v_lze_ods_epri; }    
      set { v_lze_ods_epri = value; }    
    }
    /// <summary>
    /// ElPrilohaOdstranit uses v_lze_ods_epri, while PrilohaOdstranit below uses v_lze_ods_pri.
    /// Despite the similar names, these are two distinct flags.
    /// </summary>
    private bool v_lze_ods_epri = true;

    public bool PrilohaOdstranit
    {
      get { return v_lze_ods_pri; }    
      set { v_lze_ods_pri = value; }    
    }
    private bool v_lze_ods_pri = true;
  }
}
