/*
 * Declares the wflsdap record, keyed on server_name, disk_name and parametr, each 30 characters
 * long; its fields and attributes are identical to those of GWflsdipDto, and only the table name
 * and class differ.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflsdap", DbFromVersion = "524.01.36.")]
    public class GWflsdapDto : IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(30)]
        public GString server_name;
        [GKey(Order = 1)]
        [GRequired]
        [GLength(30)]
        public GString disk_name;
        [GKey(Order = 2)]
        [GRequired]
        [GLength(30)]
        public GString parametr;
        [GLength(254)]
        public GString hodnota;
        [GLength(254)]
        public GString poznamka;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
    }
}
