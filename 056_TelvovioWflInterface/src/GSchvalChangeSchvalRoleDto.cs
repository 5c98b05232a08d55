/*
 * Bundles two counts with a filter over Int16 values for passing as one object.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GSchvalChangeSchvalRoleDto : IGDto
    {
        public GInt32 CountWflvsrf { get; set; }
        public GBaseFilter<GInt16> FilterKtgSchRole { get; set; }
        public GInt32 PocetFunkciVRoli { get; set; }   
    }
}
