/*
 * Binds a new GGinsausDto to the GAdmAppLogicDto base, sets the object type tag, and gives typed
 * views of the base's DTO fields.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
//using Telvovio.Adx.Interface; // namespace declared by no part

namespace Telvovio.Adm.Server
{
    public class GGinsaus : GAdmAppLogicDto
    {
        /// <summary>
        /// These explicit casts throw InvalidCastException if the base fields hold any other DTO
        /// type.
        /// </summary>
        GGinsausDto ginsaus { get { return (Telvovio.Adm.Interface.GGinsausDto)_dto; } }
        GGinsausDto ginsaus_orig { get { return (Telvovio.Adm.Interface.GGinsausDto)_dto_orig; } }

        public GGinsaus()
            : base(new GGinsausDto())
        {
            base.typ_obj = GGincobjEnumShort.Ginsaus;
        }
    }
}
