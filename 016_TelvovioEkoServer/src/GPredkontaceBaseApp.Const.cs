namespace Telvovio.Eko.Server
{
  public partial class GPredkontaceBaseApp
  {
    /// <summary>Database parameters that turn on the pre-accounting variants of the budget (ROZ) and accounting (UCT)
    /// agendas (GAdpGlobals reads the same ones into PouzivaniVariantROZ/UCT).</summary>
    protected const string PREDKONTACE_ROZ_RADIOPVAR = "adp_rad_rozpvar";
    protected const string PREDKONTACE_UCT_RADIOPVAR = "adp_rad_uctpvar";
  }
}
