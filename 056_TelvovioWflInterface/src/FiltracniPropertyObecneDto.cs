/*
 * Holds one search filter condition: an operator from GWflSearchOperatorEnum, a case-sensitivity
 * flag, and a slot for each kind of value the condition can compare. The slots range from plain
 * date and text values to reader, selection and search-input objects. No logic runs here; the code
 * that builds or reads a filter decides which slot is filled. Apart from the flag and the two
 * column indexes, no member gets a starting value, so each slot holds its type's default until it
 * is assigned.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using System;

namespace Telvovio.Wfl.Interface
{
    public class FiltracniPropertyObecneDto : IGDto
    {
        /// <summary>
        /// Operator and CaseSensitive are public fields rather than properties, so code that
        /// enumerates only a type's properties will not see them.
        /// </summary>
        public GWflSearchOperatorEnum Operator;
        public bool CaseSensitive = false;
        public GDateTime Date { get; set; }
        public GString String { get; set; }
        public GReaderGincpanDto Gincpan { get; set; }
        public VyberEsuDto VyberEsu { get; set; }
        public GReaderGincstuDto Gincstu { get; set; }
        public SearchInputDto Skupina { get; set; }
        public GReaderSslsspzDto Sslsspz { get; set; }
        public GGinsvskHledaniDto Ginsvsk { get; set; }
        public GReaderSslstypDto Sslstyp { get; set; }
        public GReaderGinctagDto Ginctag { get; set; }
        public GReaderSslctvyDto Sslctvy { get; set; }
        public GReaderSslsumiDto Sslsumi { get; set; }
        public GReaderGinspodDto Ginspod { get; set; }
        public GReaderGinsfunDto Ginsfun { get; set; }
        public GReaderSslcvspDto Sslcvsp { get; set; }
        public GReaderWflczpdDto Wflczpd { get; set; }
        public GReaderSslszvsDto Sslszvs { get; set; }
        public SearchInputDto Vyriz { get; set; }
        public SearchInputDto VyrizUzav { get; set; }
        public GReaderWflcstpDto Wflcstp { get; set; }
        public GReaderWflcpcjDto Wflcpcj { get; set; }
        public GReaderWflcpuvDto Wflcpuv { get; set; }
        public GReaderWflscerDto Wflscer { get; set; }
        public GReaderWflctysDto Wflctys { get; set; }
        public SearchUzoDto Uzo { get; set; }
        public GReaderWflcstvDto Wflcstv { get; set; }
        public SearchInputDto RakStav { get; set; }
        public SearchInputDto EpkStav { get; set; }
        public GInt16 Rok { get; set; }
        public SearchInputDto WflspidForm { get; set; }
        public SearchInputDto PublicationState { get; set; }
        public GReaderWflcdrzDto Wflcdrz { get; set; }
        public GReaderWflcdzzDto Wflcdzz { get; set; }
        public GReaderSslcspiDto Sslcspi { get; set; }
        public GGinsskrDto Ginsskr { get; set; }
        public ObjektFactorDto factorField { get; set; }

        /// <summary>
        /// These are plain ints, not wrapped G types, so the default 0 cannot be told apart from a
        /// deliberately chosen first column.
        /// </summary>
        public int thirdColumnIndex { get; set; } = 0;
        public int fourColumnIndex { get; set; } = 0;
    }
}
