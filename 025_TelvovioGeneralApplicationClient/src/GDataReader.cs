using System;
using System.Data;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// Base of the client readers (GReader*): holds the user process through which the reader
	/// creates its server logic, the state of the data read (DataValid) and the events around a
	/// read. A subclass reads through its own filters (ReadDbData) and copies the chosen row or
	/// DTO into its own data (InternalSetData). The user process and what is read through it
	/// (server context, session, Eko parameters) come from GAppLogicClient.
	/// </summary>
	public abstract partial class GDataReader : GAppLogicClient, IGDataReader
	{
		#region Fields
		/// <summary>
		/// True after a row or a DTO was taken over by SetValidData, false after Clear.
		/// </summary>
		protected bool m_bDataValid;
		#endregion

		#region Con/Destructors
		/// <summary>
		/// The reader creates its server logic through the user process, so a null process is
		/// rejected here rather than on the first read.
		/// </summary>
		protected GDataReader(GUserProcess userProcess)
			: base(userProcess)
		{
		}
		#endregion

		#region Properties
		public bool DataValid
		{
			get { return m_bDataValid; }
		}
		#endregion

		#region Events
		public event EventHandler DbReadStart;
		public event EventHandler DbReadEnd;
		public event EventHandler ValueChanged;

		protected virtual void OnDbReadStart()
		{
			DbReadStart?.Invoke(this, EventArgs.Empty);
		}

		protected virtual void OnDbReadEnd()
		{
			DbReadEnd?.Invoke(this, EventArgs.Empty);
		}

		protected virtual void OnValueChanged()
		{
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}
		#endregion

		#region Read
		/// <summary>
		/// Reads with the filters that are set on the reader.
		/// </summary>
		public DataTable ReadData()
		{
			return ReadDbData();
		}

		protected abstract DataTable ReadDbData();
		#endregion

		#region Data
		/// <summary>
		/// Empties the data of the reader; the data are not valid afterwards.
		/// </summary>
		public void Clear()
		{
			InternalClear();
			m_bDataValid = false;
			OnValueChanged();
		}

		protected abstract void InternalClear();

		protected abstract void InternalSetData(DataRow row);

		protected virtual void InternalSetData(IGDto dto)
		{
			throw new NotSupportedException(GetType().FullName + ": " + nameof(InternalSetData) + "(IGDto)");
		}

		/// <summary>
		/// Takes over the first row of the table. An empty (or missing) table clears the reader.
		/// </summary>
		/// <returns>true when a row was taken over</returns>
		public bool SetValidData(DataTable table)
		{
			if (table == null || table.Rows.Count < 1)
			{
				Clear();
				return false;
			}

			return SetValidData(table.Rows[0]);
		}

		/// <summary>
		/// Takes over the row. A null row clears the reader.
		/// </summary>
		/// <returns>true when the row was taken over</returns>
		public bool SetValidData(DataRow row)
		{
			if (row == null)
			{
				Clear();
				return false;
			}

			InternalSetData(row);
			m_bDataValid = true;
			OnValueChanged();
			return true;
		}

		/// <summary>
		/// Takes over the DTO. A null DTO (e.g. FirstOrDefault of an empty read) clears the reader.
		/// </summary>
		/// <returns>true when the DTO was taken over</returns>
		public bool SetValidData(IGDto dto)
		{
			if (dto == null)
			{
				Clear();
				return false;
			}

			InternalSetData(dto);
			m_bDataValid = true;
			OnValueChanged();
			return true;
		}

		/// <summary>
		/// Takes over the first DTO of a service's list. An empty (or missing) list clears the reader.
		/// </summary>
		/// <returns>true when a DTO was taken over</returns>
		public bool SetValidData<TDto>(Telvovio.General.ApplicationInterface.GServiceListResponse<TDto> response) where TDto : class, IGDto, new()
		{
			return SetValidData(response == null || response.Data == null || response.Data.Count == 0 ? null : (IGDto)response.Data[0]);
		}

		/// <summary>
		/// The data of the reader as one object (the reader's DTO); null for a reader without one.
		/// </summary>
		public virtual object GetDto()
		{
			return null;
		}

		/// <summary>
		/// Reads the row given by its key values (as text, in the order of the key fields).
		/// </summary>
		public virtual void SetValidDataFromKeys(string[] keys)
		{
			throw new NotSupportedException(GetType().FullName + ": " + nameof(SetValidDataFromKeys));
		}

		/// <summary>
		/// Reads the row given by the key of the DTO and returns the DTO of the reader.
		/// </summary>
		public virtual object Verify(object o)
		{
			throw new NotSupportedException(GetType().FullName + ": " + nameof(Verify));
		}
		#endregion
	}
}
