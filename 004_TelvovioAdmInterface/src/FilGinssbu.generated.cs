/*
 * Four keys valued by declared position, ico 0 through aktivita 3.
 */
namespace Telvovio.Adm.Interface {
  public enum FilGinssbu {
    ico,
    budova_kod,
    segment_kod,
    aktivita,
  }
}
