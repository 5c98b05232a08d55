using System;
using Newtonsoft.Json;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Represents an application logic data request.
	/// </summary>
	[Serializable]
	public class GAppLogicDataRequest<F> : IGAppLogicDataRequest
        where F : IGFilter
    {
		/// <summary>
		/// Gets or sets list of fragments.
		/// </summary>
		public string[] Fragments { get; set; }
		/// <summary>
		/// Gets or sets collection of filters
		/// </summary>
		[JsonConverter(typeof(GFiltersJsonConverter))]
		public F[] Filters { get; set; }
		/// <summary>
		/// Gets or sets fast filter expression and related usage parameter.
		/// Not all providers may support this feature.
		/// </summary>
		public GFastFilterDto FastFilter { get; set; }
		/// <summary>
		/// Gets or sets application logic ordering
		/// </summary>
		public IGOrderBy[] OrderBy { get; set; }

		/// <summary>
		/// Gets or sets index of the fragment first item.
		/// </summary>
		public int RowStart { get; set; }
		/// <summary>
		/// Gets or sets number of items to fetch.
		/// Value -1 is reserved for all items.
		/// </summary>
		public int RowLimit { get; set; }

        IGFilter[] IGAppLogicDataRequest.Filters
        {
            // Array.ConvertAll throws on a null array, so reading this through the interface needs
            // Filters to be set.
            get { return Array.ConvertAll(Filters, f => (IGFilter)f); }
            // Each filter is cast to F, so an incoming filter of another type throws
            // InvalidCastException.
            set { Filters = Array.ConvertAll(value, f => (F)f); }
        }
    }
}
