/*
 * Describes a four-level tree in which a GBudovaTreeNodeDto holds segment nodes, each segment node
 * holds mistnost nodes, and each mistnost node holds ulozne misto nodes. All of them share the ID,
 * IDParent, Text, ImageIndex and aktivita fields of GTreeNodeBaseDto. Each node constructor keeps
 * the record it is given, and the upper three also copy that record's name into Text, leaving the
 * ID fields to the caller. A separate chain of key classes adds one code per level.
 */
using System.Collections.Generic;
//using Telvovio.Desa.Server; // no part declares this namespace, and nothing here uses a type of it
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GTreeNodeBaseDto : IGDto
    {
        public GString ID;
        public GString IDParent;
        public GString Text;
        public GInt16 ImageIndex;
        public GInt16 aktivita;
    }

    public class GTreeNodeULMDto : GTreeNodeBaseDto
    {
        public GUlozneMistoKodDto ulozneMisto_kod;
        public GString ixs_ulm;
    }

    public class GBudovaKodDto : IGDto
    {
        public GString budova_kod;
    }

    public class GSegmentKodDto : GBudovaKodDto
    {
        public GString segment_kod;
    }

    public class GMistnostKodDto : GSegmentKodDto
    {
        public GString mistnost_kod;
    }

    /// <summary>
    /// Through inheritance it also carries budova_kod, segment_kod and mistnost_kod, so one
    /// instance holds the codes of every level.
    /// </summary>
    public class GUlozneMistoKodDto : GMistnostKodDto
    {
        public GString ixs_ulm;
    }

    public class GBudovaTreeNodeDto : GTreeNodeBaseDto
    {
        public GBudovaDto BudovaDto;
        /// <summary>
        /// Starts as an empty list rather than null, so callers can add child nodes straight away.
        /// </summary>
        public List<GSegmentTreeNodeDto> Nodes = new List<GSegmentTreeNodeDto>();

        public GBudovaTreeNodeDto(GBudovaDto _dto)
        {
            BudovaDto = _dto;
            Text = BudovaDto.budova_naz;
        }

    }


    public class GSegmentTreeNodeDto : GTreeNodeBaseDto
    {
        public GSegmentDto SegmentDto;
        public List<GMistnostTreeNodeDto> Nodes = new List<GMistnostTreeNodeDto>();

        public GSegmentTreeNodeDto(GSegmentDto _dto)
        {
            SegmentDto = _dto;
            Text = _dto.segment_naz;
        }
    }


    public class GMistnostTreeNodeDto : GTreeNodeBaseDto
    {
        public GMistnostDto MistnostDto;
        public List<GUlozneMistoTreeNodeDto> Nodes = new List<GUlozneMistoTreeNodeDto>();

        public GMistnostTreeNodeDto(GMistnostDto _dto)
        {
            MistnostDto = _dto;
            Text = _dto.mistnost_naz;
        }

    }

    public class GUlozneMistoTreeNodeDto : GTreeNodeBaseDto
    {
        public GSpisulmDto UlozneMistoDto;

        /// <summary>
        /// Unlike the other node constructors, this one leaves Text unset.
        /// </summary>
        public GUlozneMistoTreeNodeDto(GSpisulmDto _dto)
        {
            UlozneMistoDto = _dto;
        }
    }
}
