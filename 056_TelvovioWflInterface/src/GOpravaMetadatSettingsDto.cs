/*
 * Holds one length-attributed value, initialized to GString.Null rather than a null reference.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface;

public class GOpravaMetadatSettingsDto : IGDto
{
    [GLength(12, 0)]
    public GString ixs_fun_rak { get; set; } = GString.Null;
}
