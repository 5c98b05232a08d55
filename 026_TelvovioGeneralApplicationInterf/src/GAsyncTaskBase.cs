using System;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.ExceptionServices;
using Telvovio.General.ApplicationInterface;
using NLog;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Base classs for asynchronous tasks.
	/// </summary>
	public abstract class GAsyncTaskBase<TCustomData, TProgress, TResult> : IGAsyncTask, IDisposable, IGAsyncTaskRepeatable, IGObject where TCustomData : class where TProgress : GAsyncProgressDto, new()
	{
		private static Logger m_oLogger = LogManager.GetCurrentClassLogger();

		private TResult m_oResult;
		protected TProgress m_oLastProgress;
		private DateTime m_oLastSync;
		private readonly string m_sCategory;
		private readonly bool m_bIsPersistent;
		private readonly string m_sClassName;
		private object m_oLastSyncLock = new object();

		/// <summary>
		/// Can the task be cancelled?
		/// </summary>
		public abstract bool IsCancellable { get; }

		/// <summary>
		/// Creates the task.
		/// </summary>
		protected abstract Task<TResult> Create(TCustomData data);

		public GString Id { get; set; }

		public GString RelationId { get; set; }

		public GString IxsFun { get; set; }

		public GAsyncState State { get; protected set; }

		public Task<TResult> CurrentTask { get; protected set; }

		protected CancellationTokenSource CancellationToken { get; set; }

		public TResult Result
		{
			get
			{
				return m_oResult;
			}
			protected set
			{
				m_oResult = value;
			}
		}

		public Exception Exception { get; protected set; }

		public GExceptionInfo ExceptionInfo { get; protected set; }

		public virtual int WaitToAsync
		{
			get
			{
				return 0;
			}
		}

		public event EventHandler<GAsyncResponseDto> OnChanged;

		public virtual TProgress LastProgress
		{
			get
			{
				return m_oLastProgress;
			}
		}

		void IGAsyncTaskRepeatable.SetLastProgress(GAsyncProgressDto progress)
		{
			// A progress of another type, or null, clears the stored progress instead of keeping a
			// stale one.
			if (progress is TProgress)
			{
				m_oLastProgress = progress as TProgress;
				return;
			}
			m_oLastProgress = default(TProgress);
		}

		public int Version { get; protected set; }

		public bool ClearOnFinish { get; set; }

		public virtual bool IsRelationOnly
		{
			get
			{
				return false;
			}
		}

		public virtual string Description
		{
			get
			{
				return null;
			}
		}

		public DateTime LastSync
		{
			get
			{
				lock (m_oLastSyncLock)
				{
					return m_oLastSync;
				}
			}
			private set
			{
				lock (m_oLastSyncLock)
				{
					m_oLastSync = value;
				}
			}
		}

		public GDateTime LastChange { get; set; } = new GDateTime(DateTime.UtcNow);

		/// <param name="isPersistent">If true object will stay on the server in the list of results whether it is the result of targed user or not (login, sync...). If false it will return the result only to the user having session, of which the task was started.</param>
		public GAsyncTaskBase(bool isPersistent, string category)
		{
			m_bIsPersistent = isPersistent;
			m_sCategory = category;

			CancellationToken = new CancellationTokenSource();
			// The timeout clock starts at construction, so a task no client ever syncs still
			// expires after Timeout seconds.
			LastSync = CurrentTime;
			m_sClassName = GetType().FullName;
		}

		public void Start(TCustomData data)
		{
			Prepare(data);
			Run();
		}

		/// <summary>
		/// Prepare task and create CurrentTask.
		/// </summary>
		protected virtual Task<TResult> Prepare(TCustomData data)
		{
			State = GAsyncState.Created;
			CurrentTask = Create(data);
			// Blocks the caller for up to WaitToAsync milliseconds; the default of 0 only checks
			// the task and returns at once.
			try
			{
				CurrentTask.Wait(WaitToAsync);
			}
			catch (AggregateException)
			{
				// A faulted or cancelled task is reported by the continuation set up in Run.
			}
			return CurrentTask;
		}

		/// <summary>
		/// Run current task.
		/// </summary>
		protected virtual void Run()
		{
			State = GAsyncState.Running;
			TriggerOnChanged(null);

			// start task
			if (CurrentTask.Status == TaskStatus.Created)
			{
				CurrentTask.Start();
			}

			// setup task completion
			CurrentTask.ContinueWith((antecedent) =>
			{
				switch (antecedent.Status)
				{
					case TaskStatus.RanToCompletion:
						Finish(antecedent.Result);
						break;
					case TaskStatus.Canceled:
						Canceled();
						break;
					case TaskStatus.Faulted:
						// The continuation sees an AggregateException, so only its first inner
						// exception is passed on and any further ones are dropped.
						Faulted(antecedent.Exception.InnerException);
						break;
					// Other statuses cannot reach a continuation, so nothing is reported for them.
					default:
						break;
				}
			}, TaskContinuationOptions.ExecuteSynchronously);
		}

		/// <summary>
		/// Finish  current task
		/// </summary>
		protected virtual void Finish(TResult t)
		{
			State = GAsyncState.RanToCompletion;
			Result = t;
			TriggerOnChanged(null);
			// no information needed from Task<TResult> 
		}
		
		/// <summary>
		/// Cancel current task.
		/// </summary>
		protected virtual void Canceled()
		{
			State = GAsyncState.Cancelled;
			TriggerOnChanged(null);
		}

		/// <summary>
		/// Faulted current task
		/// </summary>
		protected virtual void Faulted(Exception e)
		{
			State = GAsyncState.Faulted;
			try
			{
				// Throwing through ExceptionDispatchInfo and catching at once stores an exception
				// that keeps its original stack trace instead of a fresh one.
				ExceptionDispatchInfo.Capture(e).Throw();
			}
			catch (Exception ex)
			{
				Exception = ex;
			}
			TriggerOnChanged(null);
		}

		// methods for reporting task progress

		protected virtual void ReportProgress(int value)
		{
			//default constructor
			TProgress p = new TProgress() { Current = value };
			ReportProgress(p);
		}

		protected virtual void ReportProgress(int value, string label)
		{
			//default constructor
			TProgress p = new TProgress() { Current = value, Text = label };
			ReportProgress(p);
		}

		protected virtual void ReportProgress(TProgress p)
		{
			m_oLastProgress = p;
			TriggerOnChanged(p);
		}
		
		protected void TriggerOnChanged(GAsyncProgressDto p)
		{
			// Version and LastChange advance even with no listener, so clients that poll later
			// still see that the task changed.
			Version++;
			LastChange = new GDateTime(DateTime.UtcNow);

			if (OnChanged == null)
				return;

			var dto = new GAsyncResponseDto()
			{
				Id = Id,
				
				ClassName = m_sClassName,
				State = State,
				Progress = p,
				
				Result = m_oResult,
				Version = Version,
				LastChange = LastChange,
				Description = Description
			};

			// Exception details go into the response only when the state is Faulted.
			if (State == GAsyncState.Faulted)
			{
				dto.Exception = Exception;
				dto.ExceptionInfo = ExceptionInfo;
			}

			OnChanged(this, dto);
		}

		protected static DateTime CurrentTime
		{
			get
			{
				return GAsyncTaskHelper.CurrentTime;
			}
		}

		/// <summary>
		/// Timeout in seconds (Activity, User).
		/// </summary>
		protected virtual uint Timeout
		{
			get 
			{ 
				// 660 seconds, which is 11 minutes.
				return 11 * 60; 
			}
		}

		/// <summary>
		/// Is timeout?
		/// </summary>
		protected virtual bool IsTimeout
		{
			get
			{
				// Times out only once the current time is strictly later than LastSync plus
				// Timeout, e.g. a 660 s Timeout with LastSync 10:00:00 first times out at
				// 10:11:01.
				var isTimeout = CurrentTime.CompareTo(LastSync.AddSeconds(Timeout)) > 0;
				return VerifySetupTimeout(isTimeout);
			}
		}

		protected virtual bool VerifySetupTimeout(bool isTimeout)
		{
			// gateway timeout => clear async task (Ginis, ExecGW)
			if (isTimeout && IsRelationOnly)
			{
				ClearOnFinish = true;
				m_oLogger.Trace(string.Format("GAsyncTask id='{0}' timeouted", Id));
			}
			return isTimeout;
		}

		protected bool IsPersistent
		{
			get
			{
				return m_bIsPersistent;
			}
		}

		#region IGAsyncTask implementation

		/* IGAsyncTask implementation */

		bool IGAsyncTask.IsPersistent
		{
			get
			{
				return IsPersistent;
			}
		}

		/// <summary>
		/// Description - used when this task is used as related one too. 
		/// </summary>
		string IGAsyncTask.Description
		{
			get
			{
				return Description;
			}
		}

		string IGAsyncTask.Category
		{
			get
			{
				return m_sCategory;
			}
		}

		void IGAsyncTask.Start(Object data)
		{
			// A value that is not a TCustomData arrives as null rather than failing the cast.
			Start(data as TCustomData);
		}

		Object IGAsyncTask.Result
		{
			get
			{
				return Result;
			}
		}

		GAsyncProgressDto IGAsyncTask.LastProgress
		{
			get
			{
				return (GAsyncProgressDto) LastProgress;
			}
		}

		void IGAsyncTask.SetSyncDto(GAsyncTaskSyncDto dto)
		{
			// Clients push their last check-in time here; this is what keeps IsTimeout false while
			// they are still polling.
			LastSync = dto.LastSync;
		}

		#endregion

		public void Cancel()
		{
			CancellationToken.Cancel();
		}

		public virtual void Dispose()
		{
			// close resources
			CancellationToken.Dispose();
		}
	}
}
