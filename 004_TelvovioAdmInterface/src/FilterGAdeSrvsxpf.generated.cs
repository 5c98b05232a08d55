/*
 * Six keys by position, xpf_pf 0 through aktivita 5; reordering renumbers them.
 */
namespace Telvovio.Adm.Interface {
  public enum FilterGAdeSrvsxpf {
    xpf_pf,
    uroven,
    priz_eds,
    rok,
    ico,
    aktivita,
  }
}
