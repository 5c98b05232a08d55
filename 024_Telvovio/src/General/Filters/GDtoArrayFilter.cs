namespace Telvovio.General {
    /// <summary>
    /// Filter whose value is an array of DTOs (a filter DTO's member such as GPapFilterDto.elm, the chosen
    /// CFU rows); like <see cref="GDtoFilter{TFilterId}"/> it carries one Equals condition on true and the
    /// DTOs in <see cref="Dtos"/>.
    /// </summary>
    public class GDtoArrayFilter<TFilterId> : GFilter<TFilterId> {
        public GDtoArrayFilter(TFilterId filterId, IGDto[] dtos) : base(filterId, new GBoolean(true)) {
            Dtos = dtos;
        }

        public IGDto[] Dtos { get; }
    }
}
