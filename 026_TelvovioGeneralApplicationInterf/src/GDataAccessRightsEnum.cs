/*
 * Holds read, write, create and delete permissions, each with a reason string. Despite its name it
 * is a class, and the copy constructor duplicates all eight fields.
 */
using System;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Opravneni pro pristup k aktualnim datum nezavisly na editaci, nebo nezavisle na auditnich a AUS pravech.
    /// </summary>
    [Serializable()]
    public class GDataAccessRightsEnum
    {
        /// <summary>
        /// Delete starts false while Read, Write and Create start true, so a fresh instance allows
        /// everything except deletion.
        /// </summary>
        public bool Delete;

        public bool Read = true;
        public string ReadReason = "";

        public bool Write = true;
        public string WriteReason = "";

        public bool Create = true;
        public string CreateReason = "";

        public string DeleteReason = "";

        public GDataAccessRightsEnum()
        {
        }

        /// <summary>
        /// Copies all four flags and their reasons. A null source throws NullReferenceException.
        /// </summary>
        public GDataAccessRightsEnum(GDataAccessRightsEnum fromAccessRightsEnum)
        {
            Read = fromAccessRightsEnum.Read;
            ReadReason = fromAccessRightsEnum.ReadReason;
            Write = fromAccessRightsEnum.Write;
            WriteReason = fromAccessRightsEnum.WriteReason;
            Create = fromAccessRightsEnum.Create;
            CreateReason = fromAccessRightsEnum.CreateReason;
            Delete = fromAccessRightsEnum.Delete;
            DeleteReason = fromAccessRightsEnum.DeleteReason;
        }
    }
}
