using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Represents list of items returned form application logic method.
	/// </summary>
	[Serializable]
	public class GAppLogicData<TDto> : IGAppLogicData where TDto : class, IGDto, new()
	{

        /// <summary>
        /// Gets or Sets the list of data items.
        /// </summary>
        public IList<TDto> Data
        {
            get;
            set;
        }

        /// <summary>
        /// Hands out the same list instance, not a copy.
        /// </summary>
        object IGAppLogicData.Data
        {
            get { return Data; }
        }

        public string FastFilterUsed
        {
            get;
            set;
        }

        public bool LimitExceeded
        {
            get;
            set;
        }

        string[] IGAppLogicData.Fragments
        {
            // This type never reports fragments through the interface.
            get { return null; }
        }
		/// <summary>
        /// Creates new result data.
        /// Prefer major ctor.
		/// </summary>
		public GAppLogicData() { }
		/// <summary>
        /// Creates new result data.
		/// </summary>
        /// <param name="request">The original request</param>
        /// <param name="data">Result data list</param>
        public GAppLogicData(IGAppLogicDataRequest request, List<TDto> data)
        {
            // The request is not used; only the list is stored.
            this.Data = data;
        }

        /// <summary>
        /// Creates new result data.
        /// </summary>
        /// <param name="request">The original request</param>
        /// <param name="data">Result data list</param>
        public GAppLogicData(IGAppLogicDataRequest request, IList<TDto> data)
        {
            this.Data = data;
        }

        /// <summary>
        /// Creates new result data.
        /// </summary>
        /// <param name="request">The original request</param>
        /// <param name="data">Result data list</param>
        public GAppLogicData(IGAppLogicDataRequest request, IEnumerable<TDto> data)
        {
            // A value that already is an IList is kept as is; any other sequence is read once into
            // a new List.
            this.Data = (data as IList<TDto>) ?? data.ToList();
        }
        /// <summary>
        /// Creates new result data.
        /// </summary>
        /// <param name="request">The original request</param>
        /// <param name="response">Response from service</param>
        public GAppLogicData(IGAppLogicDataRequest request, GServiceListResponse<TDto> response)
        {
            // Takes the list from the service response; a null response throws here.
            Data = response.Data;
        }
	}
	/// <summary>
	/// Represents application logic data wrapper.
	/// Wrapper is used instead of DataTable as this kind of object canot be sent by WCF, for example.
	/// </summary>
	[Serializable]
	public class GAppLogicDataTable : IGAppLogicData
	{
        /// <summary>
        /// Public member
        /// </summary>
		public DataTable Data;

        /// <summary>
        /// Gives the DataTable itself, since this wrapper is what is sent in place of a DataTable.
        /// </summary>
        object IGAppLogicData.Data
        {
            get { return Data; }
        }

		string IGAppLogicData.FastFilterUsed
		{
            // This wrapper always reports that no fast filter was used and no limit was exceeded.
            get { return string.Empty; }
		}

		bool IGAppLogicData.LimitExceeded
		{
            get { return false; }
		}

		string[] IGAppLogicData.Fragments
		{
			get { return null; }
		}
    }

}
