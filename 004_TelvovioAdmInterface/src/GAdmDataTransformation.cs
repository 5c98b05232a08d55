/*
 * Describes how one target value is produced from one source value, or from two, by a stored
 * delegate plus extra arguments. The single-value constructor sets Transformator and leaves
 * Transformator2 null; the two-value constructor does the reverse, and DualValueTransformation
 * records which one was set. Each source name is also turned into a DataSetValueName form once, at
 * construction.
 */
namespace Telvovio.Adm.Interface
{
    public class GAdmDataTransformation
    {
        /// <summary>
        /// Drops each '-' and ':' and upper-cases the first kept character and the one after any
        /// separator, while the others keep their case: "ixs-ose:od" gives "IxsOseOd", "a--b" gives
        /// "AB" and "ixs_ose" gives "Ixs_ose". An empty name yields an empty string, and a null
        /// name throws at name.Length.
        /// </summary>
        private string NormalizeRequestName(string name)
        {
            System.Text.StringBuilder retval = new System.Text.StringBuilder(name.Length);
            bool cap = true;
            for (int i = 0; i < name.Length; ++i) {
              if (name[i] == '-' || name[i] == ':') {
                cap = true;
                continue;
              }
              retval.Append(cap ? char.ToUpper(name[i]) : name[i]);
              cap = false;
            }
            return retval.ToString();
        }

        public delegate object GTransformacniFunkce(string a_target_value_name, string a_source_value_name, object a_value, params object[] a_Params);
        public delegate object GTransformacniFunkce2(string a_target_value_name, string a_source_value_name, string a_source_value_name2, object a_value, object a_value2, params object[] a_Params);

        public GAdmDataTransformation(string a_targer_value_name, string a_source_value_name, GTransformacniFunkce a_transformator, params object[] a_Params)
        {
            TargetValueName = a_targer_value_name;
            SourceValueName = a_source_value_name;

            // Derived only here, so assigning SourceValueName later leaves this value stale.
            DataSetValueName = NormalizeRequestName(SourceValueName);
  
            Transformator = a_transformator;
            DualValueTransformation = false;
            TransformationParams = a_Params;
        }

        public GAdmDataTransformation(string a_targer_value_name, string a_source_value_name, string a_source_value_name2, GTransformacniFunkce2 a_transformator, params object[] a_Params)
        {
            TargetValueName = a_targer_value_name;
            SourceValueName = a_source_value_name;
            SourceValueName2 = a_source_value_name2;

            DataSetValueName  = NormalizeRequestName(SourceValueName);
            // A null second source name throws here, but the single-value constructor never reads
            // it.
            DataSetValueName2 = NormalizeRequestName(SourceValueName2);

            Transformator2 = a_transformator;
            DualValueTransformation = true;
            TransformationParams = a_Params;
        }

        public string TargetValueName;
        public string SourceValueName;
        public string SourceValueName2;
        public string DataSetValueName;
        public string DataSetValueName2;
        public GTransformacniFunkce Transformator = null;
        public GTransformacniFunkce2 Transformator2 = null;
        public bool DualValueTransformation = false;
        /// <summary>
        /// If the caller passes no extra arguments, this is an empty array.
        /// </summary>
        public object[] TransformationParams;
    }
}
