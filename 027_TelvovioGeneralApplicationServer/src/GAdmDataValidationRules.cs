using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security;

using Telvovio.Support.EvaluationEngine;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Collection of validations, which is used in ADT Trigger script function: Validate
    /// </summary>
    [SecurityCritical]
    public class GAdmDataValidationRules : List<GAdmDataValidationRule>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GAdmDataValidationRules()
        {
        }

        /// <summary>
        /// Provede validaci hodnot dle předepsaných pravidel
        /// </summary>
        /// <param name="a_ValidationErrorCode">chybový kód k přemapování výchozích chybových kódů, když se předloží kód &lt;> null, pak se nahrazují všechny kódy zadaným kódem</param>
        /// <param name="a_insert">True - insert, False - update</param>
        /// <param name="a_Values">Hodnoty prvků</param>
        /// <param name="a_OldNewValues">VÝchozí hodnoty před update + nové hodnoty</param>
        /// <exception cref="GAppDataException">Chyby validace</exception>
        public void Validate(int? a_ValidationErrorCode, Boolean a_insert, GDbTypeDictionary a_Values, GDbTypeDictionary a_OldNewValues = null)
        {
            String strfce = "";
            String strfield = "";
            String strvalue = "";
            int? ich = null;
            try
            {
                // Rules run in list order and the first exception stops the loop, so later rules
                // are not checked once one fails. Order of insertion is therefore the order of
                // evaluation and of reported errors.
                foreach (var idvalrule in this)
                {
                    // The error code is resolved per rule before any condition is checked, so if a
                    // condition or the validator throws, the catch blocks below see the code of
                    // the rule that was running. A rule's own code wins; the caller's code is only
                    // a fallback when the rule has none.
                    ich = idvalrule.ValidationErrorCode;
                    if (!ich.HasValue && a_ValidationErrorCode.HasValue)
                        ich = a_ValidationErrorCode;
                    // The diagnostic strings are cleared for each rule so that an exception from
                    // this rule is never reported with the function, field or value of the
                    // previous one.
                    strfce = "";
                    strfield = "";
                    strvalue = "";
                    // The delegate condition is checked first and, when it returns false, the
                    // expression engine is never created for this rule. A null delegate means the
                    // rule always runs.
                    if (idvalrule.ConditionFunkce != null && !idvalrule.ConditionFunkce())
                        continue;
                    // A blank or whitespace-only expression condition is treated as no condition
                    // at all.
                    if (!String.IsNullOrWhiteSpace(idvalrule.ValidationCondition))
                    {
                        using (var eveng = new GEvaluationEngineOnDictionary(a_Values))
                        {
                            // The condition is evaluated against the new values only, not against
                            // the merged old and new values, so it cannot refer to values before
                            // the update.
                            object evcondval = eveng.Evaluate(idvalrule.ValidationCondition);
                            // Only a Boolean false skips the rule. A non-Boolean result, including
                            // null, lets the rule run as if the condition were true.
                            if (evcondval is Boolean)
                            {
                                bool bl = (Boolean) evcondval;
                                if (!bl)
                                    continue;
                            }
                        }
                    }

                    // The rule kinds are tested in a fixed priority: all-values, then multi-value
                    // with two name lists, then multi-value, then dual, and single value last. If
                    // a rule has more than one flag set, only the first matching branch runs.
                    if (idvalrule.AllValuesValidation)
                    {
                        var buv = idvalrule.ValidatorAllValues;
                        // The method name of the delegate is recorded for the generic error
                        // message; it is read before the validator is called so it is available if
                        // the call throws.
                        strfce = idvalrule.ValidatorAllValues.Method.Name;
                        var uv = idvalrule.AllValuesValidationCondition;
                        var uvmsg = idvalrule.AllValuesValidationErrorText;
                        var nv = a_Values;
                        // On update the old values are merged in so the validator can see both; on
                        // insert, or when no old values are given, the validator gets the new
                        // values as they are. The string returned by the validator is ignored;
                        // failure must be signalled by throwing.
                        if (a_OldNewValues != null)
                            nv = a_Values.MergeValues(a_OldNewValues); //zbytecne pokud pouzivame eval, pokud bude jen fce userval(new.field, old.field), tak ma smysl
                        buv(a_insert, nv, uv, uvmsg, idvalrule.ValidatorParams);
                    }
                    else if (idvalrule.MultiValueValidation2)
                    {
                        // This branch builds two parallel value arrays, one for each name list, in
                        // the same order as the names, so the validator can pair names with values
                        // by index.
                        var bval = idvalrule.ValidatorMulti2;
                        strfce = idvalrule.ValidatorMulti2.Method.Name;
                        var plval1 = new GDbTypeList();
                        List<string> lstuld = new List<string>();
                        foreach (var sv in idvalrule.ValueNames)
                        {
                            // A name that is missing from the dictionary yields a null entry
                            // rather than an error, so the arrays always have exactly as many
                            // items as the name lists. For names A and B where only A is present,
                            // the values are [a, null] and the text is "a,NULL".
                            if (a_Values.ContainsKey(sv))
                            {
                                var ob = a_Values[sv];
                                plval1.Add(ob);
                                if (ob != null)
                                    lstuld.Add(ob.ToUnlString());
                                else lstuld.Add("NULL");
                            }
                            else
                            {
                                plval1.Add(null);
                                lstuld.Add("NULL");
                            }
                        }
                        // Both lists read from the same dictionary of new values; the second list
                        // is not taken from the old values passed to this method.
                        var valuesnew = plval1.ToArray();
                        // Only the first list's text goes into the diagnostic value; the text
                        // built for the second list is not used in any error.
                        strvalue = String.Join(",", lstuld.ToArray());
                        
                        var plval2 = new GDbTypeList();
                        List<string> lstuld2 = new List<string>();
                        foreach (var sv in idvalrule.ValueNames2)
                        {
                            if (a_Values.ContainsKey(sv))
                            {
                                var ob = a_Values[sv];
                                plval2.Add(ob);
                                if (ob != null)
                                    lstuld2.Add(ob.ToUnlString());
                                else lstuld2.Add("NULL");
                            }
                            else
                            {
                                plval2.Add(null);
                                lstuld2.Add("NULL");
                            }
                        }
                        var valuesold = plval2.ToArray();
                        String strvalueold = String.Join(",", lstuld2.ToArray());

                        bval(a_insert, idvalrule.ValueNames, idvalrule.ValueNames2, valuesnew, valuesold, idvalrule.ValidatorParams);
                    }
                    else if (idvalrule.MultiValueValidation)
                    {
                        var bval = idvalrule.ValidatorMulti;
                        strfce = idvalrule.ValidatorMulti.Method.Name;
                        // Values are collected in name order with null for any missing name, so
                        // the array length always equals the number of names.
                        var limwvals = new GDbTypeList();
                        List<string> lstv = new List<string>();
                        foreach (var sv in idvalrule.ValueNames)
                        {
                            if (a_Values.ContainsKey(sv))
                            {
                                var ob = a_Values[sv];
                                limwvals.Add(ob);
                                if (ob != null)
                                    lstv.Add(ob.ToUnlString());
                                else lstv.Add("NULL");
                            }
                            else
                            {
                                limwvals.Add(null);
                                lstv.Add("NULL");
                            }
                        }

                        var values = limwvals.ToArray();
                        // The joined text is kept only for the error message if the validator
                        // throws. For names X, Y, Z with Y missing it reads "x,NULL,z".
                        strvalue = String.Join(",", lstv.ToArray());

                        bval(a_insert, idvalrule.ValueNames, values, idvalrule.ValidatorParams);
                    }
                    else if (idvalrule.DualValueValidation)
                    {
                        var bval = idvalrule.Validator2;
                        strfce = idvalrule.Validator2.Method.Name;
                        // Only the first field and its value go into the diagnostic strings; the
                        // second value is passed to the validator but not reported.
                        strfield = idvalrule.ValueName;
                        IGDbType bv = null;
                        IGDbType bv2 = null;
                        // Either field may be absent, in which case the validator receives null
                        // for it instead of an exception being raised here.
                        if (a_Values.ContainsKey(idvalrule.ValueName))
                            bv = a_Values[idvalrule.ValueName];
                        if (a_Values.ContainsKey(idvalrule.ValueName2))
                            bv2 = a_Values[idvalrule.ValueName2];
                        // A null value is reported as the text NULL so the error message always
                        // has something to show.
                        if (bv != null)
                            strvalue = bv.ToUnlString();
                        else strvalue = "NULL";
                        bval(a_insert, idvalrule.ValueName, idvalrule.ValueName2, bv, bv2, idvalrule.ValidatorParams);
                    }
                    else
                    {
                        var bval = idvalrule.Validator;
                        strfce = idvalrule.Validator.Method.Name;
                        strfield = idvalrule.ValueName;
                        IGDbType bv = null;
                        // A missing field is passed to the validator as null, so each validator
                        // has to decide whether a missing value is an error.
                        if (a_Values.ContainsKey(idvalrule.ValueName))
                            bv = a_Values[idvalrule.ValueName];
                        if (bv != null)
                            strvalue = bv.ToUnlString();
                        else strvalue = "NULL";
                        bval(a_insert, idvalrule.ValueName, bv, idvalrule.ValidatorParams);
                    }
                }
            }
            catch (GAppDataException appdex)
            {
                // A data validation error is rethrown unchanged unless an error code was resolved
                // for the failing rule; then it is wrapped under that code with the same short
                // message and field name, so the caller sees the custom code but keeps the field
                // it refers to.
                if (ich.HasValue)
                    throw new GAppDataException(ich.Value, 21300078, appdex, appdex.ShortMessage) {field_name = appdex.field_name};
                // The existing exception object is thrown again, so the stack trace restarts here.
                throw appdex;
            }
            catch (GOperationAccessDeniedException opdendex)
            {
                // Access-denied errors are handled like data errors: wrapped with the resolved
                // code and field name kept, otherwise thrown again.
                if (ich.HasValue)
                    throw new GOperationAccessDeniedException(ich.Value, 21300078, opdendex, opdendex.ShortMessage) {FieldName = opdendex.FieldName};
                throw opdendex;
            }
            catch (GException gex)
            {
                throw new GException(21300543, 21300053, gex, strfce, strfield,
                    strvalue, gex.Message);
            }
            catch (Exception ex)
            {
                throw new GException(21300120, 21300054, ex, strfce, strfield,
                    strvalue, ex.Message);
            }
        }

        /// <summary>
        /// Provede validaci hodnot dle předepsaných pravidel
        /// </summary>
        /// <param name="a_insert">True - insert, False - update</param>
        /// <param name="a_Values">Hodnoty prvků</param>
        /// <param name="a_OldNewValues">VÝchozí hodnoty před update + nové hodnoty</param>
        /// <exception cref="GAppDataException">Chyby validace</exception>
        public void Validate(Boolean a_insert, GDbTypeDictionary a_Values, GDbTypeDictionary a_OldNewValues = null)
        {
            // Without a caller code, only codes set on the individual rules can replace the
            // default error codes.
            Validate(null, a_insert, a_Values, a_OldNewValues);
        }

        #region AddValidation (Add,AddWithCondition)

        /// <summary>
        /// Adds GAdmDataValidationRule with Validator function (single value validator)
        /// </summary>
        /// <param name="a_value_name">Value name for validation</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(String a_value_name, GAdmDataValidationRule.ValidacniFunkce a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_name, a_validator,a_Params);
            // The rule is added at the end, so it runs after every rule added before it.
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with Validator function (single value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_value_name">Value name for validation</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(int a_ValidationErrorCode, String a_value_name, GAdmDataValidationRule.ValidacniFunkce a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_name, a_validator,a_Params);
            // This code applies only to this rule and takes precedence over any code passed to
            // Validate.
            rul.ValidationErrorCode = a_ValidationErrorCode;
            Add(rul);
        }

        /// <summary>
        /// Typed form of Add (T is the type of the value; the validator reads the value as it is).
        /// </summary>
        public void Add<T>(String a_value_name, GAdmDataValidationRule.ValidacniFunkce a_validator, params object[] a_Params)
        {
            Add(a_value_name, a_validator, a_Params);
        }

        /// <summary>
        /// Typed form of the multi value Add (T is the type of the values).
        /// </summary>
        public void Add<T>(String a_value_names, GAdmDataValidationRule.ValidacniFunkceMulti a_validator, params object[] a_Params)
        {
            Add(a_value_names, a_validator, a_Params);
        }

        /// <summary>
        /// Typed form of the dual value Add (T1, T2 are the types of the two values).
        /// </summary>
        public void Add<T1, T2>(String a_value_name, String a_value_name2, GAdmDataValidationRule.ValidacniFunkce2 a_validator, params object[] a_Params)
        {
            Add(a_value_name, a_value_name2, a_validator, a_Params);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with Validator function (dual value validator)
        /// </summary>
        /// <param name="a_value_name">Value name for validation</param>
        /// <param name="a_value_name2">Value2 name for validation</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(String a_value_name, String a_value_name2, GAdmDataValidationRule.ValidacniFunkce2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_name, a_value_name2, a_validator, a_Params);
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with Validator function (dual value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_value_name">Value name for validation</param>
        /// <param name="a_value_name2">Value2 name for validation</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(int a_ValidationErrorCode, String a_value_name, String a_value_name2, GAdmDataValidationRule.ValidacniFunkce2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_name, a_value_name2, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and Validator function (single value validator)
        /// </summary>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_value_name">Value name for validation</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(GAdmDataValidationRule.ValidacniConditionFunkce a_condition, string a_value_name, GAdmDataValidationRule.ValidacniFunkce a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_name, a_validator, a_Params);
            // The delegate is called every time Validate runs, before the expression condition is
            // evaluated, so it may change its result between calls.
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ValidationCondition and Validator function (single value validator)
        /// </summary>
        /// <param name="a_condition">Expression by Evaluate returns true if validation should be executed</param>
        /// <param name="a_value_name">Value name for validation</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(String a_condition, string a_value_name, GAdmDataValidationRule.ValidacniFunkce a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_name, a_validator, a_Params);
            // The expression is evaluated against the record values each time Validate runs, not
            // when the rule is added.
            rul.ValidationCondition = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and Validator function (single value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_value_name">Value name for validation</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode, GAdmDataValidationRule.ValidacniConditionFunkce a_condition, string a_value_name, GAdmDataValidationRule.ValidacniFunkce a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_name, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and Validator function (single value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_condition">Expression by Evaluate returns true if validation should be executed</param>
        /// <param name="a_value_name">Value name for validation</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode, String a_condition, string a_value_name, GAdmDataValidationRule.ValidacniFunkce a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_name, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ValidationCondition = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and Validator function (dual value validator)
        /// </summary>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_value_name">Value name for validation</param>
        /// <param name="a_value_name2">Value2 name for validation</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(GAdmDataValidationRule.ValidacniConditionFunkce a_condition, String a_value_name, String a_value_name2, GAdmDataValidationRule.ValidacniFunkce2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_name, a_value_name2, a_validator, a_Params);
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ValidationCondition and Validator function (dual value validator)
        /// </summary>
        /// <param name="a_Condition">Expression for Evaluate execution, which returns true if validation should be executed</param>
        /// <param name="a_value_name">Value name for validation</param>
        /// <param name="a_value_name2">Value2 name for validation</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(String a_Condition, String a_value_name, String a_value_name2, GAdmDataValidationRule.ValidacniFunkce2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_name, a_value_name2, a_validator, a_Params);
            rul.ValidationCondition = a_Condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and Validator function (dual value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_value_name">Value name for validation</param>
        /// <param name="a_value_name2">Value2 name for validation</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode, GAdmDataValidationRule.ValidacniConditionFunkce a_condition, String a_value_name, String a_value_name2, GAdmDataValidationRule.ValidacniFunkce2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_name, a_value_name2, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ValidationCondition and Validator function (dual value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_Condition">Expression for Evaluate execution, which returns true if validation should be executed</param>
        /// <param name="a_value_name">Value name for validation</param>
        /// <param name="a_value_name2">Value2 name for validation</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode, String a_Condition, String a_value_name, String a_value_name2, GAdmDataValidationRule.ValidacniFunkce2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_name, a_value_name2, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ValidationCondition = a_Condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ValidationCondition excution by default ValidatorAdtExpression
        /// </summary>
        /// <param name="a_AllValuesValidationCondition">validation condition for Evaluate execution (all element values validator)</param>
        /// <param name="a_AllValuesValidationErrorText">validation error message (all element values validation)</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(String a_AllValuesValidationCondition, String a_AllValuesValidationErrorText, params object[] a_Params)
        {
            // Uses this collection's own ValidatorAdtExpression as the validator, so the rule
            // fails when the expression evaluates to false and reports the error text with
            // variables substituted.
            var rul = new GAdmDataValidationRule(ValidatorAdtExpression, a_AllValuesValidationCondition, a_AllValuesValidationErrorText, a_Params);
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ValidationCondition excution by default ValidatorAdtExpression
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_AllValuesValidationCondition">validation condition for Evaluate execution (all element values validator)</param>
        /// <param name="a_AllValuesValidationErrorText">validation error message (all element values validation)</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(int a_ValidationErrorCode, String a_AllValuesValidationCondition, String a_AllValuesValidationErrorText, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(ValidatorAdtExpression, a_AllValuesValidationCondition, a_AllValuesValidationErrorText, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and ValidationCondition excution by default ValidatorAdtExpression
        /// </summary>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_AllValuesValidationCondition">validation condition for Evaluate execution (all element values validator)</param>
        /// <param name="a_AllValuesValidationErrorText">validation error message (all element values validation)</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(GAdmDataValidationRule.ValidacniConditionFunkce a_condition, String a_AllValuesValidationCondition, String a_AllValuesValidationErrorText, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(ValidatorAdtExpression, a_AllValuesValidationCondition, a_AllValuesValidationErrorText, a_Params);
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ValidationCondition and ValidationCondition execution by default ValidatorAdtExpression
        /// </summary>
        /// <param name="a_Condition">Expression by Evaluate returns true if validation should be executed</param>
        /// <param name="a_AllValuesValidationCondition">validation condition for Evaluate execution (all element values validator)</param>
        /// <param name="a_AllValuesValidationErrorText">validation error message (all element values validation)</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(String a_Condition, String a_AllValuesValidationCondition, String a_AllValuesValidationErrorText, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(ValidatorAdtExpression, a_AllValuesValidationCondition, a_AllValuesValidationErrorText, a_Params);
            rul.ValidationCondition = a_Condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and ValidationCondition execution by default ValidatorAdtExpression
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_AllValuesValidationCondition">validation condition for Evaluate execution (all element values validator)</param>
        /// <param name="a_AllValuesValidationErrorText">validation error message (all element values validation)</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode, GAdmDataValidationRule.ValidacniConditionFunkce a_condition, String a_AllValuesValidationCondition, String a_AllValuesValidationErrorText, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(ValidatorAdtExpression, a_AllValuesValidationCondition, a_AllValuesValidationErrorText, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and ValidationCondition excution by default ValidatorAdtExpression
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_Condition">Expression by Evaluate returns true if validation should be executed</param>
        /// <param name="a_AllValuesValidationCondition">validation condition for Evaluate execution (all element values validator)</param>
        /// <param name="a_AllValuesValidationErrorText">validation error message (all element values validation)</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode,String a_Condition, String a_AllValuesValidationCondition, String a_AllValuesValidationErrorText, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(ValidatorAdtExpression, a_AllValuesValidationCondition, a_AllValuesValidationErrorText, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ValidationCondition = a_Condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ValidationCondition excution by specific AllValuesValidation validator 
        /// </summary>
        /// <param name="a_validator">AllValuesValidation validator function</param>
        /// <param name="a_AllValuesValidationCondition">validation condition for Evaluate execution (all element values validator)</param>
        /// <param name="a_AllValuesValidationErrorText">validation error message (all element values validation)</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(GAdmDataValidationRule.ValidacniFunkceAllValues a_validator, String a_AllValuesValidationCondition, String a_AllValuesValidationErrorText, params object[] a_Params)
        {
            // The validator is passed twice: once as the rule's delegate and once as the first
            // extra parameter, because the validator reads itself from its parameter list.
            var rul = new GAdmDataValidationRule(a_validator, a_AllValuesValidationCondition, a_AllValuesValidationErrorText, a_validator,a_Params); //validator in usersParams, fce expects it
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ValidationCondition excution by specific AllValuesValidation validator 
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_validator">AllValuesValidation validator function</param>
        /// <param name="a_AllValuesValidationCondition">validation condition for Evaluate execution (all element values validator)</param>
        /// <param name="a_AllValuesValidationErrorText">validation error message (all element values validation)</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(int a_ValidationErrorCode, GAdmDataValidationRule.ValidacniFunkceAllValues a_validator, String a_AllValuesValidationCondition, String a_AllValuesValidationErrorText, params object[] a_Params)
        {
            // Same layout as the overload without a code: the validator delegate also travels as
            // the first user parameter.
            var rul = new GAdmDataValidationRule(a_validator, a_AllValuesValidationCondition, a_AllValuesValidationErrorText, a_validator, a_Params); //validator in usersParams, fce expects it
            rul.ValidationErrorCode = a_ValidationErrorCode;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and ValidationCondition excution by specific AllValuesValidation validator 
        /// </summary>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_validator">AllValuesValidation validator function</param>
        /// <param name="a_AllValuesValidationCondition">validation condition for Evaluate execution (all element values validator)</param>
        /// <param name="a_AllValuesValidationErrorText">validation error message (all element values validation)</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(GAdmDataValidationRule.ValidacniConditionFunkce a_condition, GAdmDataValidationRule.ValidacniFunkceAllValues a_validator, String a_AllValuesValidationCondition, String a_AllValuesValidationErrorText, params object[] a_Params)
        {
            // Same layout as the overloads without a condition: the validator delegate also
            // travels as the first user parameter.
            var rul = new GAdmDataValidationRule(a_validator, a_AllValuesValidationCondition, a_AllValuesValidationErrorText, a_validator, a_Params);//validator in usersParams, fce expects it
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ValidationCondition and ValidationCondition execution by specific AllValuesValidation validator 
        /// </summary>
        /// <param name="a_Condition">Expression by Evaluate returns true if validation should be executed</param>
        /// <param name="a_validator">AllValuesValidation validator function</param>
        /// <param name="a_AllValuesValidationCondition">validation condition for Evaluate execution (all element values validator)</param>
        /// <param name="a_AllValuesValidationErrorText">validation error message (all element values validation)</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(String a_Condition, GAdmDataValidationRule.ValidacniFunkceAllValues a_validator, String a_AllValuesValidationCondition, String a_AllValuesValidationErrorText, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_validator, a_AllValuesValidationCondition, a_AllValuesValidationErrorText, a_validator, a_Params);//validator in usersParams, fce expects it
            rul.ValidationCondition = a_Condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and ValidationCondition excution by specific AllValuesValidation validator 
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_validator">AllValuesValidation validator function</param>
        /// <param name="a_AllValuesValidationCondition">validation condition for Evaluate execution (all element values validator)</param>
        /// <param name="a_AllValuesValidationErrorText">validation error message (all element values validation)</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode, GAdmDataValidationRule.ValidacniConditionFunkce a_condition, GAdmDataValidationRule.ValidacniFunkceAllValues a_validator, String a_AllValuesValidationCondition, String a_AllValuesValidationErrorText, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_validator, a_AllValuesValidationCondition, a_AllValuesValidationErrorText, a_validator, a_Params);//validator in usersParams, fce expects it
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ValidationCondition and ValidationCondition execution by specific AllValuesValidation validator 
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_Condition">Expression by Evaluate returns true if validation should be executed</param>
        /// <param name="a_validator">AllValuesValidation validator function</param>
        /// <param name="a_AllValuesValidationCondition">validation condition for Evaluate execution (all element values validator)</param>
        /// <param name="a_AllValuesValidationErrorText">validation error message (all element values validation)</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode, String a_Condition, GAdmDataValidationRule.ValidacniFunkceAllValues a_validator, String a_AllValuesValidationCondition, String a_AllValuesValidationErrorText, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_validator, a_AllValuesValidationCondition, a_AllValuesValidationErrorText, a_validator, a_Params);//validator in usersParams, fce expects it
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ValidationCondition = a_Condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with MultiValueValidation validator (multi value validator)
        /// </summary>
        /// <param name="a_value_names">Single value name, which is used as first values for validator, Others values</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(String a_value_names, GAdmDataValidationRule.ValidacniFunkceMulti a_validator, params object[] a_Params)
        {
            // The single string goes to the multi-value constructor because of the delegate type;
            // how it is split into names is decided by the rule, not here.
            var rul = new GAdmDataValidationRule(a_value_names, a_validator, a_Params);
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with MultiValueValidation validator (multi value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_value_names">Single value name, which is used as first values for validator, Others values</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(int a_ValidationErrorCode, String a_value_names, GAdmDataValidationRule.ValidacniFunkceMulti a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with MultiValueValidation validator (multi value validator)
        /// </summary>
        /// <param name="a_value_names">Multiple value names, which are used as values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(String[] a_value_names, GAdmDataValidationRule.ValidacniFunkceMulti a_validator, params object[] a_Params)
        {
            // The names are used in array order, which is the order of the values passed to the
            // validator.
            var rul = new GAdmDataValidationRule(a_value_names, a_validator, a_Params);
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with MultiValueValidation validator (multi value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_value_names">Multiple value names, which are used as values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(int a_ValidationErrorCode, String[] a_value_names, GAdmDataValidationRule.ValidacniFunkceMulti a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and MultiValueValidation validator (multi value validator)
        /// </summary>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_value_names">Single value name, which is used as first values for validator, Others values</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(GAdmDataValidationRule.ValidacniConditionFunkce a_condition, String a_value_names, GAdmDataValidationRule.ValidacniFunkceMulti a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_validator, a_Params);
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ValidationCondition and MultiValueValidation validator (multi value validator)
        /// </summary>
        /// <param name="a_Condition">Expression by Evaluate returns true if validation should be executed</param>
        /// <param name="a_value_names">Single value name, which is used as first values for validator, Others values</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(String a_Condition, String a_value_names, GAdmDataValidationRule.ValidacniFunkceMulti a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_validator, a_Params);
            rul.ValidationCondition = a_Condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and MultiValueValidation validator (multi value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_value_names">Single value name, which is used as first values for validator, Others values</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode, GAdmDataValidationRule.ValidacniConditionFunkce a_condition, String a_value_names, GAdmDataValidationRule.ValidacniFunkceMulti a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and MultiValueValidation validator (multi value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_condition">Expression by Evaluate returns true if validation should be executed</param>
        /// <param name="a_value_names">Single value name, which is used as first values for validator, Others values</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode, String a_condition, String a_value_names, GAdmDataValidationRule.ValidacniFunkceMulti a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ValidationCondition = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with MultiValueValidation validator (multi value validator
        /// </summary>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_value_names">Multiple value names, which are used as values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(GAdmDataValidationRule.ValidacniConditionFunkce a_condition, String[] a_value_names, GAdmDataValidationRule.ValidacniFunkceMulti a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_validator, a_Params);
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ValidationCondition and MultiValueValidation validator (multi value validator)
        /// </summary>
        /// <param name="a_condition">Expression by Evaluate returns true if validation should be executed</param>
        /// <param name="a_value_names">Multiple value names, which are used as values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(String a_condition, String[] a_value_names, GAdmDataValidationRule.ValidacniFunkceMulti a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_validator, a_Params);
            rul.ValidationCondition = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and MultiValueValidation validator (multi value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_value_names">Multiple value names, which are used as values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode, GAdmDataValidationRule.ValidacniConditionFunkce a_condition, String[] a_value_names, GAdmDataValidationRule.ValidacniFunkceMulti a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and MultiValueValidation validator (multi value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_condition">Expression by Evaluate returns true if validation should be executed</param>
        /// <param name="a_value_names">Multiple value names, which are used as values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode, String a_condition, String[] a_value_names, GAdmDataValidationRule.ValidacniFunkceMulti a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ValidationCondition = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with MultiValueValidation2 validator (multi value validator)
        /// </summary>
        /// <param name="a_value_names">Multiple value names, which are used as new values for validator</param>
        /// <param name="a_value_names2">Multiple value names, which are used as old values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(String a_value_names, String a_value_names2, GAdmDataValidationRule.ValidacniFunkceMulti2 a_validator, params object[] a_Params)
        {
            // The first names give the values passed as new and the second the values passed as
            // old, but both are read from the new-values dictionary during validation.
            var rul = new GAdmDataValidationRule(a_value_names, a_value_names2, a_validator, a_Params);
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with MultiValueValidation2 validator (multi value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_value_names">Multiple value names, which are used as new values for validator</param>
        /// <param name="a_value_names2">Multiple value names, which are used as old values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(int a_ValidationErrorCode, String a_value_names, String a_value_names2, GAdmDataValidationRule.ValidacniFunkceMulti2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_value_names2, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with MultiValueValidation2 validator (multi value validator)
        /// </summary>
        /// <param name="a_value_names">Multiple value names, which are used as new values for validator</param>
        /// <param name="a_value_names2">Multiple value names, which are used as old values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(String[] a_value_names, String[] a_value_names2, GAdmDataValidationRule.ValidacniFunkceMulti2 a_validator, params object[] a_Params)
        {
            // Both arrays keep their order, and the validator receives values by index, so the two
            // lists must line up with what the validator expects.
            var rul = new GAdmDataValidationRule(a_value_names, a_value_names2, a_validator, a_Params);
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with MultiValueValidation2 validator (multi value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_value_names">Multiple value names, which are used as new values for validator</param>
        /// <param name="a_value_names2">Multiple value names, which are used as old values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void Add(int a_ValidationErrorCode, String[] a_value_names, String[] a_value_names2, GAdmDataValidationRule.ValidacniFunkceMulti2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_value_names2, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and MultiValueValidation2 validator (multi value validator)
        /// </summary>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_value_names">Multiple value names, which are used as new values for validator</param>
        /// <param name="a_value_names2">Multiple value names, which are used as old values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(GAdmDataValidationRule.ValidacniConditionFunkce a_condition, String a_value_names, String a_value_names2, GAdmDataValidationRule.ValidacniFunkceMulti2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_value_names2, a_validator, a_Params);
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ValidationCondition and MultiValueValidation2 validator (multi value validator)
        /// </summary>
        /// <param name="a_Condition">Expression by Evaluate returns true if validation should be executed</param>
        /// <param name="a_value_names">Multiple value names, which are used as new values for validator</param>
        /// <param name="a_value_names2">Multiple value names, which are used as old values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(String a_Condition, String a_value_names, String a_value_names2, GAdmDataValidationRule.ValidacniFunkceMulti2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_value_names2, a_validator, a_Params);
            rul.ValidationCondition = a_Condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and MultiValueValidation2 validator (multi value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_value_names">Multiple value names, which are used as new values for validator</param>
        /// <param name="a_value_names2">Multiple value names, which are used as old values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode, GAdmDataValidationRule.ValidacniConditionFunkce a_condition, String a_value_names, String a_value_names2, GAdmDataValidationRule.ValidacniFunkceMulti2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_value_names2, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and MultiValueValidation2 validator (multi value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_condition">Expression by Evaluate returns true if validation should be executed</param>
        /// <param name="a_value_names">Multiple value names, which are used as new values for validator</param>
        /// <param name="a_value_names2">Multiple value names, which are used as old values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode, String a_condition, String a_value_names, String a_value_names2, GAdmDataValidationRule.ValidacniFunkceMulti2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_value_names2, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ValidationCondition = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with MultiValueValidation2 validator (multi value validator)
        /// </summary>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_value_names">Multiple value names, which are used as new values for validator</param>
        /// <param name="a_value_names2">Multiple value names, which are used as old values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(GAdmDataValidationRule.ValidacniConditionFunkce a_condition, String[] a_value_names, String[] a_value_names2, GAdmDataValidationRule.ValidacniFunkceMulti2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_value_names2, a_validator, a_Params);
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ValidationCondition and MultiValueValidation2 validator (multi value validator)
        /// </summary>
        /// <param name="a_condition">Expression by Evaluate returns true if validation should be executed</param>
        /// <param name="a_value_names">Multiple value names, which are used as new values for validator</param>
        /// <param name="a_value_names2">Multiple value names, which are used as old values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(String a_condition, String[] a_value_names, String[] a_value_names2, GAdmDataValidationRule.ValidacniFunkceMulti2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_value_names2, a_validator, a_Params);
            rul.ValidationCondition = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and MultiValueValidation2 validator (multi value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_condition">Function returns true if validation should be executed</param>
        /// <param name="a_value_names">Multiple value names, which are used as new values for validator</param>
        /// <param name="a_value_names2">Multiple value names, which are used as old values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode, GAdmDataValidationRule.ValidacniConditionFunkce a_condition, String[] a_value_names, String[] a_value_names2, GAdmDataValidationRule.ValidacniFunkceMulti2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_value_names2, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ConditionFunkce = a_condition;
            Add(rul);
        }

        /// <summary>
        /// Adds GAdmDataValidationRule with ConditionFunkce and MultiValueValidation2 validator (multi value validator)
        /// </summary>
        /// <param name="a_ValidationErrorCode">Own Error Code (null for system)</param>
        /// <param name="a_condition">Expression by Evaluate returns true if validation should be executed</param>
        /// <param name="a_value_names">Multiple value names, which are used as new values for validator</param>
        /// <param name="a_value_names2">Multiple value names, which are used as old values for validator</param>
        /// <param name="a_validator">Validator function</param>
        /// <param name="a_Params">Validator params</param>
        public void AddWithCondition(int a_ValidationErrorCode, String a_condition, String[] a_value_names, String[] a_value_names2, GAdmDataValidationRule.ValidacniFunkceMulti2 a_validator, params object[] a_Params)
        {
            var rul = new GAdmDataValidationRule(a_value_names, a_value_names2, a_validator, a_Params);
            rul.ValidationErrorCode = a_ValidationErrorCode;
            rul.ValidationCondition = a_condition;
            Add(rul);
        }
        
        #endregion

        /// <summary>
        /// Multivalidator, which execute provided function with AllValuesValidationCondition via Evaluate
        /// </summary>
        /// <param name="a_insert">True - insert, False - update</param>
        /// <param name="a_values">Values of Fields (all values db type)</param>
        /// <param name="a_AllValuesValidationCondition">validation condition (expression for Evaluate, Subst_Vars)</param>
        /// <param name="a_AllValuesValidationErrorText">validation error message (expression for Evaluate, Subst_Vars)</param>
        /// <param name="a_Params">Validator params</param>
        public String ValidatorAdtExpression(Boolean a_insert, GDbTypeDictionary a_values, String a_AllValuesValidationCondition, String a_AllValuesValidationErrorText, params object[] a_Params)
        {
            // The returned string is always empty; failure is reported only by throwing.
            String s = "";
            using (GEvaluationEngineOnDictionary eveng = new GEvaluationEngineOnDictionary(a_values))
            {
                // The condition is evaluated against whatever dictionary the caller gives. On
                // update this is the merged old and new values built by Validate.
                object evcondval = eveng.Evaluate(a_AllValuesValidationCondition);
                // A result that is not Boolean, including null, counts as a pass, so a badly
                // formed expression that yields a non-Boolean value does not reject the record.
                if (evcondval is Boolean)
                {
                    bool bl = (Boolean) evcondval;
                    if (!bl)
                    {
                        // The error text has its variables substituted from the same values before
                        // it is thrown, so the message can show the values that failed. Validate
                        // then wraps it under the rule's code if one was resolved.
                        var sval = eveng.Subst_Vars(a_AllValuesValidationErrorText, true);
                        throw new GAppDataException(21300100, 21300077, sval);
                    }
                }
            }
            return s;
        }
    }
}
