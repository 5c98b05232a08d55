/*
 * Groups the actions and fields permission DTOs into one IGDto; neither is initialized here, so
 * both start null.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GCisloJednaciPermissionDto : IGDto
{
    public GCisloJednaciActionsPermissionDto Actions { get; set; }

    public GCisloJednaciFieldsPermissionDto Fields { get; set; }
}
