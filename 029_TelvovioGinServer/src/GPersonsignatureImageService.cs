/*
 * Reads person signature image rows from the ginssgn table, keyed by ixs_ref. Select defines the
 * columns under a given alias, and that one definition serves listing, single reads and joins made
 * by other services through LinkTo. Trans_Read filters on ixs_ref alone, while Trans_List applies
 * whatever filters the request carries.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using System.Linq;

namespace Telvovio.Gin.Server
{
    public partial class GPersonSignatureImageService : GAppLogicService<GPersonSignatureImageDto, GPersonSignatureImageFilter>, IGPersonSignatureImage
    {
        /// <summary>
        /// Default alias for Select and the table that list filters are built against.
        /// </summary>
        private readonly string TABLE_NAME = "ginssgn";

        /// <summary>
        /// An empty alias falls back to the table name. ixs_ref is the only member marked required,
        /// and every column is added under the same alias.
        /// </summary>
        private GSelectBuilder Select(string tableAlias = "")
        {
            // jméno tabulky
            if (String.IsNullOrWhiteSpace(tableAlias)) { tableAlias = TABLE_NAME; }

            // sestavení
            return new GSelectBuilder<GPersonSignatureImageDto>()
                .FromDtoTable(tableAlias)
                .AddMemberDynamicAlias(tableAlias, "ixs_ref", required: true)
                .AddMemberDynamicAlias(tableAlias, "soubor_pri")
                .AddMemberDynamicAlias(tableAlias, nameof(GPersonSignatureImageDto.podklad))
                .AddMemberDynamicAlias(tableAlias, nameof(GPersonSignatureImageDto.sirka))
                .AddMemberDynamicAlias(tableAlias, nameof(GPersonSignatureImageDto.vyska))
                .AddMemberDynamicAlias(tableAlias, "poznamka")
                .AddMemberDynamicAlias(tableAlias, nameof(GPersonSignatureImageDto.dat_zmena))
                .AddMemberDynamicAlias(tableAlias, nameof(GPersonSignatureImageDto.zmenu_prov))
                ;
        }

        /// <summary>
        /// Naplní metadata pro spojení tabulek
        /// </summary>
        /// <param name="link">Metadata spojována tabulky</param>
        /// <param name="ixsSuCol">Prefix a název sloupce IXS_SU v tabulce s kterou se spojuje</param>
        /// <param name="tableAlias">Alias tabulky pro tuto službu</param>
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixsSuCol, string tableAlias = "")
        {
            // jméno tabulky
            if (string.IsNullOrWhiteSpace(tableAlias)) { tableAlias = TABLE_NAME; }
            // Joins this alias's ixs_ref to the caller's column. With the default alias and
            // "o.ixs_su", the condition is "ginssgn.ixs_ref=o.ixs_su".
            link.SimpleLink(this.Select(tableAlias), $"{tableAlias}.ixs_ref={ixsSuCol}");
        }


        /// <summary>
        /// transakční metoda vrací seznam GPersonSignatureImageDto podle zadaného filtru v requestu
        /// </summary>
        public GServiceListResponse<GPersonSignatureImageDto> Trans_List(GServiceListRequest<GPersonSignatureImageFilter> request)
        {
            // Select() uses the table name as alias, matching the table name passed to
            // VytvorWhere.
            return this.Select()
                .Where(VytvorWhere(TABLE_NAME, request.Filters))
                .ExecuteRequest<GPersonSignatureImageDto>(this, request);
        }
		
		/// <summary>
        /// transakční metoda vrací jeden GPersonSignatureImageDto podle zadaným hodnot v dto v requestu
        /// </summary>
        public GServiceReadResponse<GPersonSignatureImageDto> Trans_Read(GServiceReadRequest<GPersonSignatureImageRequestDto> request)
        {
            // sestavení Where
            return this.Select()
                .Where("ixs_ref", OperatorEnum.Equals, request.Data.IxsRef)
                .ExecuteRequest<GPersonSignatureImageDto>(this, request, false);
        }
    }
}
