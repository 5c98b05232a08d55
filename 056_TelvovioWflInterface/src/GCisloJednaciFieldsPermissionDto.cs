/*
 * Has no members and serves as the Fields part of GCisloJednaciPermissionDto.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GCisloJednaciFieldsPermissionDto : IGDto
{
}
