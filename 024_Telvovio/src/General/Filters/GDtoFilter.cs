namespace Telvovio.General {
    /// <summary>
    /// Filter whose value is a DTO (a filter DTO's member that is itself an IGDto, e.g. a chosen
    /// subject); it carries one Equals condition on true, so that filter lists that skip empty filters
    /// keep it, and the DTO in <see cref="Dto"/>.
    /// </summary>
    public class GDtoFilter<TFilterId> : GFilter<TFilterId> {
        public GDtoFilter(TFilterId filterId, IGDto dto) : base(filterId, new GBoolean(true)) {
            Dto = dto;
        }

        public IGDto Dto { get; }
    }
}
