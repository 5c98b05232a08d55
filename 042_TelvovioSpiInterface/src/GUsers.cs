/*
 * A user list with roles and locations, held both at the top level and inside each user entry. All
 * members are public fields, not properties. None has an initializer, so every list stays null
 * until assigned. Each role and location entry stores a login next to its acronym.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Spi.Interface
{
    public class GDesaUsersDto : IGDto
    {
        public List<GDesaUsersSeznamDto> Seznam;
        public List<GDesaUsersRoleDto> Roles;
        public List<GDesaUsersLocationDto> Locations;
    }

    public class GDesaUsersSeznamDto : IGDto
    {
        [GLength(100)]
        public GString id_user;

        [GLength(100)]
        public GString name;

        [GLength(100)]
        public GString surname;

        [GLength(100)]
        public GString email;
        /// <summary>
        /// login is the GKey field and is marked GRequired with a 30-character limit.
        /// </summary>
        [GKey]
        [GRequired, GLength(30)]
        public GString login;

        [GLength(30)]
        public GString password;

        [GLength(100)]
        public GString passwordhash;

        [GRequired]
        public GBoolean isSuperAdmin;

        /// <summary>
        /// Both isSuperAdmin and isSuperAdminSpecified are marked GRequired.
        /// </summary>
        [GRequired]
        public GBoolean isSuperAdminSpecified;

        public List<GDesaUsersRoleDto> Role;

        public List<GDesaUsersLocationDto> Location;
    }

    public class GDesaUsersRoleDto : IGDto
    {
        public GString login;

        public GString RoleAcr;
    }

    public class GDesaUsersLocationDto : IGDto
    {
        public GString login;

        public GString LocationAcr;
    }


}
