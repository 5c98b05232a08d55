/*
 * Holds the values of one filter condition: column indexes and text, date, text and yes/no inputs,
 * and one property for each object kind the condition can select. Several slots have different
 * types from the slots of the same name in FiltracniPropertyObecneDto. Uzo, for example, is a
 * SearchInputDto here but a SearchUzoDto there, so values cannot be copied between the two classes
 * by name alone. Only the two column indexes have starting values.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class XFiltracniPropertyObecneDto : IGDto
    {
        public VyberEsuDto VyberEsu { get; set; }
        public GReaderGinsesuDto Ginsesu { get; set; }
        public GReaderWflcdzzDto Wflcdzz { get; set; }
        public GReaderWflcdrzDto Wflcdrz { get; set; }
        /// <summary>
        /// Uses the nested ObjektZpusobuVyrizeni class below, not the separate
        /// ObjektZpusobuVyrizeniDto type that ZpusobVyrizeni uses; the two are distinct types.
        /// </summary>
        public XFiltracniPropertyObecneDto.ObjektZpusobuVyrizeni DruhZachazeni { get; set; }
        public SearchInputDto PublicationState { get; set; }
        public SearchInputDto Forma { get; set; }
        public GInt16 Rok { get; set; }

        public SearchInputDto vlastniCiziDropDown { get; set; }
        public GString thirdColumn { get; set; }
        public GString vyberField { get; set; }
        public int thirdColumnIndex { get; set; } = 0;
        public int fourthColumnIndex { get; set; } = 0;
        public GDateTime DateInput { get; set; }
        public GString StringInput { get; set; }
        public SearchInputDto AnoNeInput { get; set; }


        public PristupDto Pristup { get; set; }
        public SearchInputDto SkupinaDropDown { get; set; }
        /// <summary>
        /// The type name contains an accented letter, so it must be written exactly as declared
        /// wherever it is referenced.
        /// </summary>
        public ObjektSpisovéhoZnakuDto SpisZnak { get; set; }
        public TypPisemnostiDto TypPisemnosti { get; set; }
        public ObjektTypuAgendyDto TypAgendy { get; set; }
        public ObjektTypuVyrizeniDto TypVyrizeni { get; set; }
        public UmisteniDto Umisteni { get; set; }
        public ObjektVztahKeSpisuDto VztahKeSpisu { get; set; }
        public ObjektZpusobuDoruceniDto ZpusobDoruceni { get; set; }
        public ObjektZpusobuVyrizeniDto ZpusobVyrizeni { get; set; }
        public SearchInputDto VyriDropDown { get; set; }
        public SearchInputDto VyriUzavDropDown { get; set; }
        public DokStavDto DokStav { get; set; }
        public ObjektVztahuKCjDto VztahKCj { get; set; }
        public ObjektPuvodDto Puvod { get; set; }
        public ObjektCertifikatyDto Certifikaty { get; set; }
        public ObjektTypSpisuDto TypSpisu { get; set; }
        public SearchInputDto Uzo { get; set; }
        public ObjektStavSchvalPredpisuDto StavSchvalPredpisu { get; set; }
        public SearchInputDto RakStav { get; set; }
        public SearchInputDto EpkStav { get; set; }

        public IxsFunVlastnikDto IxsFunVlastnik { get; set; }
        public IxsSuVlastnikDto IxsSuVlastnik { get; set; }
        public ObjektFactorDto factorField { get; set; }


        /// <summary>
        /// A nested type holding a single GString; it does not implement IGDto.
        /// </summary>
        public class ObjektZpusobuVyrizeni
        {
            public GString druh_zas_zach { get; set; }
        }
    }
}
