/*
 * Request objects for notebook lists, both built on Lists.WflListDto. NotebookListDto carries
 * block and filter values, and NotebookListAkceDto carries selected rows plus a free-form JSON
 * parameter object for an action on them.
 */
using Telvovio.General;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    // Ginis, Diar
    public class NotebookListDto : Lists.WflListDto
    {
        public string IxsBlp { get; set; }
        public string PracBlokName { get; set; }

        /// <summary>
        /// Vybrane datum == now vyplnit na klientovi sam
        /// </summary>
        [GRequired]
        public string DatumAplikovatNa { get; set; }

        public GInt16 ZobrazitVlastnictviFilter { get; set; }

        public GString FiltrSpZn { get; set; }
        public List<GInt16> ZobrazitPrizSpisFilter { get; set; }

        /// <summary>
        /// Gives every member except DatumAplikovatNa a non-null start: empty strings, an empty
        /// filter list, and 1 for ZobrazitVlastnictviFilter.
        /// </summary>
        public NotebookListDto()
        {
            IxsBlp = string.Empty;
            PracBlokName = string.Empty;
            ZobrazitVlastnictviFilter = new GInt16(1);
            ZobrazitPrizSpisFilter = new List<GInt16>();
            FiltrSpZn = "";
        }
    }

    // Ginis, Diar
    public class NotebookListAkceDto : Lists.WflListDto
    {
        public List<SelectedRowInfoDto> SelectedRowsInfo { get; set; }

        [GTypeScript(Type = "any")]
        public JObject Params { get; set; }

        /// <summary>
        /// Starts with an empty row list and an empty JObject, so callers can add to both without
        /// null checks.
        /// </summary>
        public NotebookListAkceDto() : base()
        {
            SelectedRowsInfo = new List<SelectedRowInfoDto>();
            Params = new JObject();
        }
    }
}
