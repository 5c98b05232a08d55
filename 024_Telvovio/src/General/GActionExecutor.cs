using System;
using System.Threading;

namespace Telvovio.General {
    /// <summary>
    /// Calling result used in actions executed by IGActionExecutor
    /// </summary>
    public class GAdvisedResult<T> {
        /// <summary>
        /// Hidden constructor
        /// </summary>
        private GAdvisedResult() {
        }

        /// <summary>
        /// The result
        /// </summary>
        public T Result { get; internal set; }

        /// <summary>        
        /// Advises from the IGActionExecutor where in fact this GAdvisedResult
        /// came throughout.
        /// </summary>
        public GActionExecutorAdviseEvents Advise { get; internal set; }

        /// <summary>
        /// Creates new GAdvisedResult result without read result,
        /// but advising some event reasons    
        /// GActionExecutorAdviseEvents.Failed - returns a failed result after specified attempts(defined by policy)
        /// GActionExecutorAdviseEvents.Retry - retry attempt immediately
        /// </summary>
        /// <param name="advise">Adviser value</param>
        /// <returns>Advised result</returns>
        public static GAdvisedResult<T> Notify(GActionExecutorAdviseEvents advise) {
            // Result is always default(T) here, so a Notify result holds no value. Any advise
            // value is stored as given. The executor only loops on Retry, and it passes an
            // action's Failed straight back as it would OK.
            return new GAdvisedResult<T> { Advise = advise, Result = default(T) };
        }

        /// <summary>
        /// Returns result. The attribute Advise is set to GActionExecutorAdviseEvents.OK            
        /// </summary>
        /// <param name="result">A result returned</param>
        /// <returns>Advised result</returns>
        public static GAdvisedResult<T> Return(T result) {
            // A null result is still reported as OK. Advise, not Result, tells success apart from
            // failure.
            return new GAdvisedResult<T> { Advise = GActionExecutorAdviseEvents.OK, Result = result };
        }

    }

    /// <summary>
    /// Abstract policy class
    /// </summary>
    public abstract class GAbstractActionPolicy {
        /// <summary>
        /// The base has no members. It only serves as the generic constraint for factory policies,
        /// and this factory handles only GRepeatedActionPolicy.
        /// </summary>
        protected GAbstractActionPolicy() {
        }
    }


    /// <summary>
    /// Global Action Executor Factory
    /// </summary>
    public sealed class GActionExecutorFactory : IGActionExecutorFactory {
        /// <summary>
        /// IGActionExecutorFactory
        /// </summary>
        static IGActionExecutorFactory Current { get; } = new GActionExecutorFactory();

        /// <summary>
        /// Hidden GActionExecutorFactory
        /// </summary>
        private GActionExecutorFactory() {
        }

        /// <summary>
        /// This method executes an action using a specific executor delegated by policy.
        /// </summary>
        /// <typeparam name="P">Type of policy</typeparam>
        /// <typeparam name="D">Type of result action</typeparam>
        /// <param name="policy">type of policy</param>
        /// <param name="action">delegate that is forced to be executed - must have return GAdvisedResult</param>
        /// <returns>Advised result</returns>
        public static GAdvisedResult<D> ExecuteActionByPolicy<D, P>(P policy, Func<GAdvisedResult<D>> action) where P : GAbstractActionPolicy {
            // A new executor is built on every call, so no state is shared between calls. The
            // action runs on the calling thread, which is blocked during each sleep.
            return Current.CreateExecutorByPolicy<D, P>(policy).ExecuteAction(action);
        }

        /// <summary>
        /// Creates a new instance of executor implementation IGActionExecutor using policy.
        /// </summary>
        /// <typeparam name="P">Type of policy</typeparam>
        /// <typeparam name="D">Type of returned result action</typeparam>
        /// <param name="policy">Policy used</param>
        /// <returns>Executor</returns>
        IGActionExecutor<D> IGActionExecutorFactory.CreateExecutorByPolicy<D, P>(P policy) {
            // The cast uses "as", so a policy of another GAbstractActionPolicy type becomes null
            // here. The executor keeps that null, and ExecuteAction then throws when it reads
            // MaxAttempts.
            return new GRepeatedActionExecutor<D>(policy as GRepeatedActionPolicy);
        }

    }

    /// <summary>
    /// Policy class for repeated n-times after given seconds.
    /// </summary>
    public class GRepeatedActionPolicy : GAbstractActionPolicy {
        /// <summary>
        /// Maximal attempts
        /// </summary>
        public int MaxAttempts { get; protected set; } = 3;

        /// <summary>
        /// Delay before next attempt
        /// </summary>        
        public int SleepMillis { get; protected set; } = 100;

        /// <summary>
        /// Policy
        /// </summary>
        /// <param name="maxAttempts">defines invoke max slots</param>
        /// <param name="sleepMillis">defines a delay after failed execution</param>
        public GRepeatedActionPolicy(int maxAttempts, int sleepMillis) : base() {
            // The values are stored as given, with no range check. SleepMillis goes straight to
            // Thread.Sleep, which throws for negatives other than -1 and blocks forever on -1.
            this.MaxAttempts = maxAttempts;
            this.SleepMillis = sleepMillis;
        }

        /// <summary>
        /// Hidden constructor
        /// </summary>
        private GRepeatedActionPolicy() : base() {
        }

        /// <summary>
        /// Single
        /// </summary>
        public static GRepeatedActionPolicy Single {
            get {
                // This is one attempt with no delay. The action is called exactly once, and a
                // Retry from it is returned as Failed. A new instance is made on each read.
                return new GRepeatedActionPolicy(1, 0);
            }
        }  

    }

    /// <summary>
    /// Executor for that is policies managed. Works with GRepeatedActionPolicy.
    /// </summary>
    /// <typeparam name="D">Type of result</typeparam>
    public sealed class GRepeatedActionExecutor<D> : IGActionExecutor<D> {

        /// <summary>
        /// Policy component.
        /// </summary>
        private GRepeatedActionPolicy Policy { get; }


        /// <summary>
        /// Hidden constructor
        /// </summary>
        private GRepeatedActionExecutor() {
        }

        /// <summary>
        /// Executor
        /// </summary>
        /// <param name="policy">Policy used for invoke this executor</param>
        internal GRepeatedActionExecutor(GRepeatedActionPolicy policy) {
            Policy = policy;
        }

        /// <summary>
        /// Executes an action
        /// </summary>
        /// <param name="action">delegate promise returns GAdvisedResult object to give guarantee for
        /// an executor how to handle the result</param>
        /// <returns> Advised result</returns>
        GAdvisedResult<D> IGActionExecutor<D>.ExecuteAction(Func<GAdvisedResult<D>> action) {
            // Each attempt runs the action once, so MaxAttempts is the total number of calls, not
            // the number of retries. With the defaults (3, 100) a task that keeps asking for Retry
            // is called three times and sleeps 100 ms after each call, 300 ms in all. The sleep
            // also follows the last call, just before Failed is returned. If MaxAttempts is zero
            // or negative the action is never called and Failed comes back at once.
            for(var attempted = 0; attempted < Policy.MaxAttempts; attempted++) {
                //invoke a method
                GAdvisedResult<D> advRes = action.Invoke();

                //Analyzing an advised result
                if(advRes.Advise == GActionExecutorAdviseEvents.Retry) {
                    //fail
                    //put thread to sleep
                    Thread.Sleep(Policy.SleepMillis);
                } else {
                    //success
                    return advRes;
                }
            }
            // This is reached only when every attempt asked for Retry. Failed carries default(D),
            // so a caller must check Advise before reading Result. Returning Retry from the action
            // never reaches the caller, since it is turned into Failed here.
            return GAdvisedResult<D>.Notify(GActionExecutorAdviseEvents.Failed);
        }
    }

    /// <summary>
    /// Advised event by invoked action method.
    /// </summary>
    public enum GActionExecutorAdviseEvents {
        /// <summary>
        /// Everything is OK and a result of action is passed to executor.
        /// </summary>
        OK,

        /// <summary>
        /// Action fails after specified attempts defined by policy.
        /// </summary>
        Failed,

        /// <summary>
        /// A current action is returned back (Retry) for next attempt after sleep delay policy.
        /// </summary>
        Retry
    }
    /// <summary>
    /// Executor factory deliveres executors and creates, if need, a new policy separately.
    /// </summary>
    public interface IGActionExecutorFactory {
        /// <summary>
        /// Creates executor using policy.
        /// </summary>
        /// <typeparam name="P">Policy type</typeparam>
        /// <typeparam name="D">Result type of method action invoked in executor.</typeparam>
        /// <param name="policy">Policy of executor</param>
        /// <returns>Action Executor</returns>
        IGActionExecutor<D> CreateExecutorByPolicy<D, P>(P policy) where P : GAbstractActionPolicy;

    }
    /// <summary>
    /// Action executor interface
    /// </summary>
    /// <typeparam name="D">Type of result from action</typeparam>
    public interface IGActionExecutor<D> {
        /// <summary>
        /// Executes an action
        /// </summary>
        /// <param name="action">method for invoke</param>
        /// <returns>Advised result</returns>
        GAdvisedResult<D> ExecuteAction(Func<GAdvisedResult<D>> action);
    }

    /// <summary>
    /// Runs an action again while the caller's rule asks for it after a failure (the rule gets the
    /// exception and the number of the failed attempt, from 0).
    /// </summary>
    public interface IGActionExecutor {
        T Execute<T>(Func<T> action, Func<Exception, int, bool> retry);
    }

    /// <summary>
    /// The executor of the process: an attempt after each failure the rule retries, at once.
    /// </summary>
    public sealed class GActionExecutor : IGActionExecutor {
        T IGActionExecutor.Execute<T>(Func<T> action, Func<Exception, int, bool> retry) {
            for(var attempt = 0; ; attempt++) {
                try {
                    return action();
                } catch(Exception ex) when(retry(ex, attempt)) {
                }
            }
        }
    }

    /// <summary>
    /// Repeats an action after the failures of one exception type; other exceptions go to the caller.
    /// Without an executor the action runs once.
    /// </summary>
    public static class IGActionExecutorExtensions {
        public static T RepeatUntil<T, TException>(this IGActionExecutor executor, Func<T> action, Func<TException, int, bool> retry) where TException : Exception {
            return (executor ?? new GActionExecutor()).Execute(action, (ex, n) => ex is TException e && retry(e, n));
        }
    }

}
