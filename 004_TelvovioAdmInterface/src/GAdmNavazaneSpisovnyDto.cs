using Telvovio.General;

namespace Telvovio.Adm.Interface {
  /// <summary>
  /// An archive linked to a room (a spivmis row) with the archive's name, as the room's detail reads
  /// and saves its links.
  /// </summary>
  public class GAdmNavazaneSpisovnyDto : IGDto {
    public GString ixs_spi;
    public GInt16 aktivita;
    public GString ixs_spi_txt;
  }
}
