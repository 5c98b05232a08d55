using System;
using System.Collections;

namespace Telvovio.General {
    /// <summary>
    /// Named groups of named parameters (a group per user process, a shared group, a cache group …).
    /// The server context and the client user process keep one instance in AppDomain data.
    /// </summary>
    [Serializable]
    public class GParams {
        private readonly Hashtable m_oGroups = new Hashtable();
        private string m_sActiveGroup;

        private object SyncRoot { get { return m_oGroups.SyncRoot; } }

        /// <summary>Adds an empty group; an existing group stays as it is.</summary>
        public void AddGroup(string group) {
            lock (SyncRoot) {
                if (!m_oGroups.ContainsKey(group))
                    m_oGroups[group] = new Hashtable();
            }
        }

        /// <summary>True when the group exists.</summary>
        public bool GroupExist(string group) {
            lock (SyncRoot) {
                return group != null && m_oGroups.ContainsKey(group);
            }
        }

        /// <summary>Removes the group with all its parameters.</summary>
        public void DeleteGroup(string group) {
            lock (SyncRoot) {
                if (group == null)
                    return;
                m_oGroups.Remove(group);
                if (m_sActiveGroup == group)
                    m_sActiveGroup = null;
            }
        }

        /// <summary>Makes the group the active one; false when it does not exist.</summary>
        public bool ThisGroup(string group) {
            lock (SyncRoot) {
                if (!GroupExist(group))
                    return false;
                m_sActiveGroup = group;
                return true;
            }
        }

        /// <summary>The parameters of the active group (a Hashtable name → value), null when none is active.</summary>
        public object ActiveGroup() {
            lock (SyncRoot) {
                return m_sActiveGroup == null ? null : m_oGroups[m_sActiveGroup];
            }
        }

        /// <summary>The value of the parameter, null when the group or the parameter does not exist.</summary>
        public object GetParam(string group, string name) {
            lock (SyncRoot) {
                Hashtable oGroup = GetGroup(group);
                return oGroup == null || name == null ? null : oGroup[name];
            }
        }

        /// <summary>The value of the parameter as a string, string.Empty when it does not exist.</summary>
        public string GetParamStrValue(string group, string name) {
            object oValue = GetParam(group, name);
            return oValue == null ? string.Empty : oValue.ToString();
        }

        /// <summary>Sets the parameter, adding it (and its group) when missing.</summary>
        public void SetAddParam(string group, string name, object value) {
            lock (SyncRoot) {
                AddGroup(group);
                GetGroup(group)[name] = value;
            }
        }

        /// <summary>Removes the parameter from the group.</summary>
        public void DeleteParam(string group, string name) {
            lock (SyncRoot) {
                Hashtable oGroup = GetGroup(group);
                if (oGroup != null && name != null)
                    oGroup.Remove(name);
            }
        }

        private Hashtable GetGroup(string group) {
            return group == null ? null : (Hashtable)m_oGroups[group];
        }
    }
}
