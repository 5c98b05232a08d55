/*
 * A filter DTO whose eleven public fields all carry the filter group WFLHPIS. That group is also
 * named by FILTER_GROUP_WFLHPIS, but each attribute repeats the literal instead of using the
 * constant, so the two must be changed together.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface;

public class GWflhpisFilterDto : IGFilterDto<GWflhpisFilter>, IGDto
{
    public const string FILTER_GROUP_WFLHPIS = "WFLHPIS";

    [GLength(12, 0)]
    [GFilter(Group = "WFLHPIS")]
    public GString ixp;

    [GFilter(Group = "WFLHPIS")]
    public GWflczmeEnum zmena;

    [GFilter(Group = "WFLHPIS")]
    public GWflczexEnum zmena_ext;

    [GFilter(Group = "WFLHPIS")]
    [GLength(160, 0)]
    public GString zmena_txt;

    [GFilter(Group = "WFLHPIS")]
    public WorkflowChangeKind zmena_ktg;

    [GFilter(Group = "WFLHPIS")]
    [GLength(254, 0)]
    public GString poznamka;

    [GFilter(Group = "WFLHPIS")]
    public GDateTime dat_zmena;

    [GLength(12, 0)]
    [GFilter(Group = "WFLHPIS")]
    public GString zmenu_prov;

    [GFilter(Group = "WFLHPIS")]
    public GInt16 typ_ag;

    [GLength(12, 0)]
    [GFilter(Group = "WFLHPIS")]
    public GString ixs_fun;

    [GFilter(Group = "WFLHPIS")]
    public GInt16[] typ_ag_wflspid;

    public GWflhpisFilterDto()
    {
    }

    /// <summary>
    /// A null input leaves every field at its default; otherwise all eleven fields are copied one
    /// by one, so a field added to the class must also be added here. The typ_ag_wflspid array
    /// reference is shared with the source rather than duplicated, so changing its elements affects
    /// both filters.
    /// </summary>
    public GWflhpisFilterDto(GWflhpisFilterDto input)
    {
        if (input != null)
        {
            ixp = input.ixp;
            zmena = input.zmena;
            zmena_ext = input.zmena_ext;
            zmena_txt = input.zmena_txt;
            zmena_ktg = input.zmena_ktg;
            poznamka = input.poznamka;
            dat_zmena = input.dat_zmena;
            zmenu_prov = input.zmenu_prov;
            typ_ag = input.typ_ag;
            ixs_fun = input.ixs_fun;
            typ_ag_wflspid = input.typ_ag_wflspid;
        }
    }
}
