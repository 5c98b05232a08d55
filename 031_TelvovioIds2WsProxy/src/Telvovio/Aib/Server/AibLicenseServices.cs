namespace Telvovio.Aib.Server;

/// <summary>
/// Licence items (pol) under which the AIB modules are licensed; AibModuleAttribute carries the item
/// with the module's own sub-item (ppol). The AIB converters are licensed under item 1051.
/// </summary>
public static class AibLicenseServices
{
    public const int Sb020600 = 1051;
}
