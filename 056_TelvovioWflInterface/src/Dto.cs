/*
 * Holds three data carriers that implement IGDto: an export input with two public fields, and two
 * selected-row records. The second record repeats the first's four properties and adds two Int16
 * values. Both row constructors start every property at an empty string or a Null value.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    //Dto pro funkci ExportSpisPlan
    public class GInputExportSpisPlanDto : IGDto
    {
        /// <summary>
        /// These fields have no initializer, so they hold their type's default until a caller
        /// assigns them.
        /// </summary>
        public GString filename;
        public GString spis_pl;
    }

    public class SelectedRowInfoDto : IGDto {
        public string Ixp { get; set; }
        public GDateTime DatZmena { get; set; }
        public GInt16 PrizSpis { get; set; }
        public GInt16 TypSpis { get; set; }

        /// <summary>
        /// Starts Ixp at an empty string and the rest at Null.
        /// </summary>
        public SelectedRowInfoDto() {
            Ixp = "";
            DatZmena = GDateTime.Null;
            PrizSpis = GInt16.Null;
            TypSpis = GInt16.Null;
        }
    }
    public class SelectedRowWflInfoDto : IGDto {
        public string Ixp { get; set; }
        public GDateTime DatZmena { get; set; }
        public GInt16 PrizSpis { get; set; }
        public GInt16 TypSpis { get; set; }
        public GInt16 StavPis { get; set; }
        public GInt16 TypAg { get; set; }

        /// <summary>
        /// Same defaults as SelectedRowInfoDto, extended to StavPis and TypAg.
        /// </summary>
        public SelectedRowWflInfoDto() {
            Ixp = "";
            DatZmena = GDateTime.Null;
            PrizSpis = GInt16.Null;
            TypSpis = GInt16.Null;
            StavPis = GInt16.Null;
            TypAg = GInt16.Null;
        }
    }
}
