/*
 * Holds the create and edit permission values that GUlozneMistoDto exposes through its Permissions
 * property.
 */
using Telvovio.General;
using System.Xml.Serialization;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GUlozneMistoDtoPermissionsDto : IGDto
    {
        public GPermission CanCreate;
        public GPermission CanEdit;
    }
}
