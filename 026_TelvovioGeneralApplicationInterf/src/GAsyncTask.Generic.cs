/*
 * Base classes for asynchronous tasks whose work is the derived class's RunAsync, started as a
 * task bound to the base class's cancellation token. The two-parameter form fixes the progress
 * type to GAsyncProgressDto, and a marker attribute, applicable once per class, tags task classes
 * as app-server only.
 */
using Telvovio.General;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Telvovio.General.ApplicationInterface {

	public abstract class GAsyncTask<TCustomData, TProgress, TResult> : GAsyncTaskBase<TCustomData, TProgress, TResult> where TCustomData : class where TProgress : GAsyncProgressDto, new() {
		public GAsyncTask(Boolean isPersistent = false, String category = null) : base(isPersistent, category) {
		}

        protected abstract TResult RunAsync(TCustomData data, TProgress lastProgress);

        protected override Task<TResult> Create(TCustomData data) {
            // The lambda reads this.LastProgress when the task body runs, not when Create is
            // called, so RunAsync gets whatever progress value is current at that moment.
            return Task.Factory.CreateNewGinisNoContext<TResult>(() => this.RunAsync(data, this.LastProgress), this.CancellationToken.Token, TaskCreationOptions.None);
        }

    }

    public abstract class GAsyncTask<TCustomData, TResult> : GAsyncTask<TCustomData, GAsyncProgressDto, TResult> where TCustomData : class {
        public GAsyncTask(Boolean isPersistent = false, String category = null) : base(isPersistent, category) {
        }
    }


    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class GAsyncTaskAppServerOnlyAttribute : Attribute {

        public GAsyncTaskAppServerOnlyAttribute() {
        }

    }
}
