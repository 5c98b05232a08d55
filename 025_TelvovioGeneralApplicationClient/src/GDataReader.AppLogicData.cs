using System;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// Read through a request (filters, order, paging) into a list of the reader's DTOs, as a
	/// list control reads. A generated reader builds the request from its filters.
	/// </summary>
	public abstract partial class GDataReader
	{
		/// <summary>
		/// A request carrying the filters that are set on the reader.
		/// </summary>
		public virtual IGAppLogicDataRequest CreateRequest()
		{
			throw new NotSupportedException(GetType().FullName + ": " + nameof(CreateRequest));
		}

		/// <summary>
		/// Reads the data of the request as a list of the reader's DTOs.
		/// </summary>
		public virtual IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			throw new NotSupportedException(GetType().FullName + ": " + nameof(ReadData) + "(IGAppLogicDataRequest)");
		}
	}
}
