using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.General {
    /// <summary>
    /// Catalog of the components of a process, one per contract type: Register puts a component
    /// (or a factory of it) under its contract, Mediate gives it back. A component made by a
    /// factory is made on the first Mediate and made again after the process has risen to a
    /// later stage (RaiseToStage), as such components read the stage when they are made.
    /// </summary>
    public static class GComponentCatalog {
        private sealed class Registration {
            public object Instance;
            public Func<object> Factory;
            public RuntimeStages MadeAt;
        }

        private static readonly object s_lock = new object();
        private static readonly Dictionary<Type, Registration> s_registrations = new Dictionary<Type, Registration>();
        private static RuntimeStages s_stage = RuntimeStages.None;

        /// <summary>The highest stage the process has reached.</summary>
        public static RuntimeStages CurrentStage {
            get {
                lock (s_lock) {
                    return s_stage;
                }
            }
        }

        /// <summary>
        /// Registers the component under the contract <typeparamref name="T"/>. A contract that
        /// has a component keeps it (use ReplaceRegistration to change it); the result tells
        /// whether the component was registered.
        /// </summary>
        public static bool Register<T>(T component) where T : class {
            if (component == null) {
                throw new GArgumentNullException("component");
            }
            return Add(typeof(T), new Registration { Instance = component, MadeAt = CurrentStage }, false);
        }

        /// <summary>Registers a factory that makes the component when it is first asked for.</summary>
        public static bool Register<T>(Func<T> factory) where T : class {
            if (factory == null) {
                throw new GArgumentNullException("factory");
            }
            return Add(typeof(T), new Registration { Factory = () => factory() }, false);
        }

        /// <summary>Registers the component under the contract, in place of any component it had.</summary>
        public static void ReplaceRegistration<T>(T component) where T : class {
            if (component == null) {
                throw new GArgumentNullException("component");
            }
            Add(typeof(T), new Registration { Instance = component, MadeAt = CurrentStage }, true);
        }

        public static void ReplaceRegistration<T>(Func<T> factory) where T : class {
            if (factory == null) {
                throw new GArgumentNullException("factory");
            }
            Add(typeof(T), new Registration { Factory = () => factory() }, true);
        }

        /// <summary>Removes the component of the contract; tells whether there was one.</summary>
        public static bool Unregister<T>() where T : class {
            lock (s_lock) {
                return s_registrations.Remove(typeof(T));
            }
        }

        public static bool IsRegistered<T>() where T : class {
            lock (s_lock) {
                return s_registrations.ContainsKey(typeof(T));
            }
        }

        /// <summary>
        /// The component of the contract <typeparamref name="T"/>. A contract without a component
        /// gives null, or, when <paramref name="required"/>, a GException naming the contract.
        /// </summary>
        public static T Mediate<T>(bool required = true) where T : class {
            object component = null;
            lock (s_lock) {
                Registration registration;
                if (s_registrations.TryGetValue(typeof(T), out registration)) {
                    if (registration.Factory != null && (registration.Instance == null || registration.MadeAt < s_stage)) {
                        registration.Instance = registration.Factory();
                        registration.MadeAt = s_stage;
                    }
                    component = registration.Instance;
                }
            }
            if (component == null && required) {
                throw new GException(24000001, typeof(GComponentCatalog).Assembly, "Komponenta " + typeof(T).FullName + " není registrována.");
            }
            return (T)component;
        }

        /// <summary>
        /// Moves the process up to the stage given (never down); components made by factories are
        /// made again, for the new stage, when next asked for.
        /// </summary>
        public static void RaiseToStage(RuntimeStages stage) {
            lock (s_lock) {
                if (stage > s_stage) {
                    s_stage = stage;
                }
            }
        }

        /// <summary>Writes the contracts and their components to the logger (Info), under the title.</summary>
        public static void PrintRegistrations(string title, IGLogger logger) {
            if (logger == null) {
                return;
            }
            List<KeyValuePair<Type, Registration>> registrations;
            RuntimeStages stage;
            lock (s_lock) {
                registrations = s_registrations.ToList();
                stage = s_stage;
            }
            logger.Info("Component catalog {Title} at stage {Stage}: {Count} registrations", title, stage, registrations.Count);
            foreach (KeyValuePair<Type, Registration> pair in registrations.OrderBy(p => p.Key.FullName, StringComparer.Ordinal)) {
                string component = pair.Value.Instance != null ? pair.Value.Instance.GetType().FullName : "(factory, not made yet)";
                logger.Info("  {Contract} => {Component}", pair.Key.FullName, component);
            }
        }

        private static bool Add(Type contract, Registration registration, bool replace) {
            lock (s_lock) {
                if (!replace && s_registrations.ContainsKey(contract)) {
                    return false;
                }
                s_registrations[contract] = registration;
                return true;
            }
        }
    }
}
