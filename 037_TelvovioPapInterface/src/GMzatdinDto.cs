/*
 * Row shape for mzatdin with a three-part key: log_por_cislo first, then ikc at Order 1 and
 * por_cis at Order 2. mzatdon is keyed the same way, while mzatzuc adds a fourth part.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("mzatdin", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatdinDto : IGDtoWithCompositeKey
    {
        [GKey] public GInt32 log_por_cislo; //PK
		[GKey(Order = 1)] public GInt64 ikc; //PK
        [GKey(Order = 2)] public GInt32 por_cis; //PK
        [GLength(50)] public GString id_din_ci;
        [GLength(50)] public GString id_din_go;
        [GLength(2000)] public GString odpoved_din;
        public GInt16 priz_uve;
        [GLength(254)] public GString uverejnil;
        public GDateTime dat_uve;
        public GDateTime dat_odu;
        [GLength(254)] public GString oduverejnil;
        [GLength(50)] public GString ico_dod;
        [GLength(2000)] public GString dotaz_din;
        public GDateTime dat_zmena;
    }
}
