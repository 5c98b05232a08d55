/*
 * Set of seventeen independent on/off switches, each a GBoolean created as false, so a new
 * instance requests nothing until a caller turns individual switches on. The type has no methods,
 * and nothing here links one switch to another. Whatever reads the object decides what each switch
 * triggers.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class OpravaMetadatActionsDto : IGDto
	{
        public GBoolean FileInfo = new GBoolean(false);
        public GBoolean Repair = new GBoolean(false);
        public GBoolean SPZDleSpisu = new GBoolean(false);
        public GBoolean TypDokumentu = new GBoolean(false);
        public GBoolean VecDokumentu = new GBoolean(false);
        public GBoolean PocetListu = new GBoolean(false);
        public GBoolean PocetPriloh = new GBoolean(false);
        public GBoolean OvereniPodpisu = new GBoolean(false);
        public GBoolean FormaDokumentu = new GBoolean(false);
        public GBoolean OdesilatelDokumentu = new GBoolean(false);
        public GBoolean AutorNeevidDokSpis = new GBoolean(false);
        public GBoolean DatumVytvoreniNeevidDokSpis = new GBoolean(false);
        public GBoolean VyjmoutAStornovatPrazdneSpisy = new GBoolean(false);
        public GBoolean UpravitVazbySouvisejicich = new GBoolean(false);
        public GBoolean ZneaktivnitAnalogPrilohy = new GBoolean(false);
        public GBoolean Konverze = new GBoolean(false);
        public GBoolean SpisZnakObj = new GBoolean(false);
    }
}
