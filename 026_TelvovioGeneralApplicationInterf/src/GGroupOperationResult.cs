using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using System.Security.Permissions;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Represents a result of application logic request method
	/// </summary>
	/// <remarks>
	/// Methods as Add, AddWarning, AddError does not do any logic checks - it just adds given result to internal results list.
	/// This class is serializable - do not add other non-serializable members!
	/// </remarks>
	[Serializable]
	public class GGroupOperationResult<TDto> : GOperationResult, IGGroupResult, IEnumerable<IGGroupResultItem>, ICollection<GOperationResult<TDto>>, IEnumerable<GOperationResult<TDto>> where TDto : class, IGDto, new()
	{
		#region Public methods
		/// <summary>
		/// ctor
		/// </summary>
		public GGroupOperationResult() : base(GOperationResultKind.Success, (GString)null, null) { }

		/// <summary>
		/// ctor
		/// </summary>
		public GGroupOperationResult(GOperationResultKind kind, GString text) : base(kind, text, null) { }

        /// <summary>
        /// Gets or sets application defined data.
        /// </summary>
        /// <remarks>
        /// Hide this method to make it not browseable in intellisense.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        new public object Data 
		{
			get
			{
				// Passes straight through to the base value, so this hidden member changes nothing
				// stored.
				return base.Data;
			}
			set
			{
				base.Data = value;
			}
		}

        /// <summary>
        /// Gets collection of validation errors, optional.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        new public IEnumerable<GValidationResult> Errors
        {
			get
			{
				// Holds only errors added through the hidden Add, not the errors of collected item
				// results.
				return base.Errors;
			}
		}

        /// <summary>
        /// Adds validation error data
        /// </summary>
        /// <param name="error"></param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        new public void Add(GValidationResult error) 
		{
			base.Add(error);
		}
		#endregion

		#region Private members

		private List<GOperationResult<TDto>> m_results = new List<GOperationResult<TDto>>();

		#endregion

		#region Public properties
        /// <summary>
		/// Gets collected results
        /// </summary>
        [JsonProperty(PropertyName = "results")]
		public IEnumerable<GOperationResult> Results
		{
			get
			{
				return m_results;
			}
		}

		/// <summary>
		/// Adds new message result to this group.
		/// </summary>
		public void Add(GOperationResult<TDto> message)
		{
			m_results.Add(message);
			// The group's kind only ever rises to the most severe item kind, by enum order; adding
			// a success after an error leaves the group as an error.
			Kind = (GOperationResultKind)Math.Max((int)Kind, (int)message.Kind);
		}

		/// <summary>
		/// Gets number of collected item results
		/// </summary>
		[JsonIgnore]
		public int Count
		{
			get
			{
				return m_results.Count;
			}
		}

        void IGGroupResult.Add(IGGroupResultItem val)
        {
            // A value that is not a GOperationResult of TDto becomes null here, and reading its
            // Kind in Add then throws.
            Add(val as GOperationResult<TDto>);
        }

        IGGroupResultItem IGGroupResult.this[int idx]
        {
            get
            {
                return m_results[idx];
            }
            set
            {
                // Items can be read by index through this interface but never replaced.
                throw new NotSupportedException();
            }
        }
        /// <summary>
        /// Returns the error of the first failed item with a matching key; with no match, a new
        /// GString made from the number 10 is returned.
        /// </summary>
        GString IGGroupResult.GetErrorCode(GString key)
        {
            foreach (IGGroupResultItem val in m_results)
            {
                if (val.Key == key && val.IsError)
                {
                    return val.Error;
                }
            }
            return new GString((ushort)10, true);
        }
        bool IGGroupResult.IsError(GString key)
        {
            // Only a failed item whose key matches the given key makes this return true.
            foreach (GOperationResult <TDto>val in m_results)
            {
                if (((IGGroupResultItem)val).Key == key && ((IGGroupResultItem)val).IsError)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return m_results.GetEnumerator();
		}

		#endregion

		#region IEnumerable<GOperationResult<TDto>> Members

        /// <summary>
        /// Gets Enumerator
        /// </summary>
        public IEnumerator<GOperationResult<TDto>> GetEnumerator()
		{
			return m_results.GetEnumerator();
		}

        IEnumerator<IGGroupResultItem> IEnumerable<IGGroupResultItem>.GetEnumerator()
        {
            // Casts the list enumerator to the item interface enumerator type; the cast holds only
            // if the list enumerator implements that interface.
            return (IEnumerator<IGGroupResultItem>)m_results.GetEnumerator();
        }
		#endregion

		#region ICollection<GOperationResult<TDto>> Members

		bool ICollection<GOperationResult<TDto>>.IsReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Clearing the items leaves Kind as it stands, so an emptied group can still report an
		/// error.
		/// </summary>
		void ICollection<GOperationResult<TDto>>.Clear()
		{
			m_results.Clear();
		}

		bool ICollection<GOperationResult<TDto>>.Contains(GOperationResult<TDto> item)
		{
			return m_results.Contains(item);
		}

		void ICollection<GOperationResult<TDto>>.CopyTo(GOperationResult<TDto>[] array, int arrayIndex)
		{
			m_results.CopyTo(array, arrayIndex);
		}

		bool ICollection<GOperationResult<TDto>>.Remove(GOperationResult<TDto> item)
		{
			// Removing an item does not lower Kind either.
			return m_results.Remove(item);
		}

		#endregion

        /// <summary>
        /// Adds success result to this collection.
        /// </summary>
        /// <param name="data">DTO instance</param>
        /// <param name="text">Text, optional</param>
        public void AddSuccess(TDto data, string text = null)
        {
			Add(GOperationResult.Success(data, text));
		}

        /// <summary>
        /// Adds info result to this collection.
        /// </summary>
        /// <param name="data">DTO instance</param>
        /// <param name="text">Text, optional</param>
        public void AddInfo(TDto data, string text)
        {
            Add(GOperationResult.Info(data, text));
        }

        /// <summary>
        /// Adds warning result to this collection.
        /// </summary>
        /// <param name="dto">DTO instance</param>
        /// <param name="member">Input member name</param>
        /// <param name="message">Warning message</param>
        public void AddWarning<TInputDto>(TDto dto, TInputDto input, string member, string message)
        {
            Add(GOperationResult.Warning(dto, input, member, message));
        }

        /// <summary>
        /// Adds Error result to this collection.
        /// </summary>
        /// <param name="dto">DTO instance</param>
        /// <param name="member">Input member name</param>
        /// <param name="message">Warning message</param>
        public void AddError<TInputDto>(TDto dto, TInputDto input, string member, string message)
		{
			Add(GOperationResult.Error(dto, input, member, message));
		}

        /// <summary>
        /// Adds Validation result to this collection.
        /// </summary>
        /// <param name="exception">Exception</param>
        public void AddError(GNonFatalException exception)
        {
            if(exception is GValidationException)
            {
                // A validation exception turns all of its results into one error item, not one
                // item per result.
                Add(GOperationResult<TDto>.Error(((GValidationException)exception).Results.ToArray()));
            }
            else
            {
                // Any other nonfatal exception becomes a single validation result with no member
                // name, carrying its short message.
                Add(GOperationResult<TDto>.Error(new GValidationResult(null, exception.ShortMessage)));
            }
        }

        /// <summary>
        /// Adds Validation result to this collection.
        /// </summary>
        /// <param name="dto">Data potentially related to result with localized exception</param>
        /// <param name="exception">Exception</param>
        public void AddError(TDto dto, GNonFatalException exception)
        {
            GOperationResult<TDto> result;
            if (exception is GValidationException)
            {
                Add(result = GOperationResult<TDto>.Error(((GValidationException)exception).Results.ToArray()));
            }
            else
            {
                Add(result = GOperationResult<TDto>.Error(new GValidationResult(null, exception.ShortMessage)));
            }
            // Data is set after Add, which works because the group keeps a reference to the same
            // result object.
            result.Data = dto;
        }
        public void AddWarning(TDto data, string text)
        {
            Add(new GOperationResult<TDto>(GOperationResultKind.Warning, text, data));
        }

        public void AddError(TDto data, string text)
        {
            Add(new GOperationResult<TDto>(GOperationResultKind.Error, text, data));
        }
    }
}
