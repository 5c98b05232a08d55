using Telvovio.General;
//using Telvovio.General.ApplicationInterface.TypeScript.TsServiceFactoryModel; // namespace declared by no part


namespace Telvovio.Wfl.Interface {
    public class GMetadataSpisDto : IGDto {
        /// <summary>
        /// Identifies the record whose metadata is exported into GMetadataSpisOutputDto.Data.
        /// </summary>
        public GString IxpSpis { get; set; }
    }
}
