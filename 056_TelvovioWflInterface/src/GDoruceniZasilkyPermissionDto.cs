/*
 * Describes what may be done with a delivery record: Actions holds permissions for whole-record
 * actions, and Fields holds one editability permission per editable field. GDoruceniZasilkyDto
 * carries this object in its permissions fragment.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  public class GDoruceniZasilkyPermissionDto : IGDto
  {
    public GDoruceniZasilkyActionsPermissionDto Actions { get; set; } = null;
    public GDoruceniZasilkyFieldsPermissionDto Fields { get; set; } = null;
  }

  public class GDoruceniZasilkyFieldsPermissionDto : IGDto
  {
    /// <summary>
    /// Unset field permissions default to GPermission.Null rather than a null reference, whereas
    /// the Actions and Fields containers above start as null.
    /// </summary>
    public GPermission LzeEditovatZasilkaStavDoruceni { get; set; } = GPermission.Null;

    public GPermission LzeEditovatZasilkaDatumUlozeni { get; set; } = GPermission.Null;

    public GPermission LzeEditovatZasilkaDatumDoruceni { get; set; } = GPermission.Null;

    public GPermission LzeEditovatZasilkaPriznakDoruceniFikci { get; set; } = GPermission.Null;

    public GPermission LzeEditovatPoznamka { get; set; } = GPermission.Null;
  }

  public class GDoruceniZasilkyActionsPermissionDto : IGDto
  {
    public GPermission LzeEditovat { get; set; } = GPermission.Null;
    public GPermission LzeZrusitZmeny { get; set; } = GPermission.Null;
    public GPermission LzeUlozit { get; set; } = GPermission.Null;
    public GPermission LzeDatumUlozeni { get; set; } = GPermission.Null;
  }
}
