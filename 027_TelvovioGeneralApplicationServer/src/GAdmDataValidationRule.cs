using System;
using System.ServiceModel;

using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
//using Telvovio.Support.EldeniaObsolete.CustomInterface;

using Telvovio.General;
//using Telvovio.General.DAL;
//using Telvovio.General.Logic;
using Telvovio.Support.Auth;
using Telvovio.Support.ScriptEngine;

#pragma warning disable 1591
namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Each constructor sets exactly one validator delegate. The flags record which one it is, and
	/// a rule with all four flags false is a single-value rule that uses Validator.
	/// </summary>
	public class GAdmDataValidationRule
	{
		public delegate string ValidacniFunkce(bool a_insert, string a_value_name, IGDbType a_value, params object[] a_Params); //VALIDATOR function type
		public delegate string ValidacniFunkce2(bool a_insert, string a_value_name, string a_value_name2, IGDbType a_value, IGDbType a_value2, params object[] a_Params); //VALIDATOR function type
		public delegate string ValidacniFunkceAllValues(bool a_insert, GDbTypeDictionary a_values, string a_AllValuesValidationCondition, string a_AllValuesValidationErrorText, params object[] a_Params); //VALIDATOR function type
		public delegate string ValidacniFunkceMulti(bool a_insert, string[] a_value_names, IGDbType[] a_values, params object[] a_Params); //VALIDATOR function type
		public delegate string ValidacniFunkceMulti2(bool a_insert, string[] a_value_names, string[] a_value_names2, IGDbType[] a_values, IGDbType[] a_values2, params object[] a_Params); //VALIDATOR function type
		public delegate bool ValidacniConditionFunkce(); //VALIDATION CONDITION function type

		public string ValueName; //Name of a value (column) in the details
		public string ValueName2; //d:o
		public string[] ValueNames; //Names of values (columns) in the details
		public string[] ValueNames2; //d:o
		public string AllValuesValidationCondition; //condition for Validation of all values
		public string AllValuesValidationErrorText = ""; //d:o
		public int? ValidationErrorCode; //value validation error code
		public ValidacniFunkce Validator; //value validation function
		public ValidacniFunkce2 Validator2; //value validation function
		public ValidacniFunkceMulti ValidatorMulti; //value validation function
		public ValidacniFunkceAllValues ValidatorAllValues; //value validation function
		public ValidacniFunkceMulti2 ValidatorMulti2; //value validation function
		/// <summary>
		/// With no extra arguments, params gives an empty array rather than null, unless a caller
		/// passes null explicitly.
		/// </summary>
		public object[] ValidatorParams; //array of params for the val function
		public bool DualValueValidation = false; //rule evaluates 2 values
		public bool MultiValueValidation = false; //rule evaluates N values
		public bool AllValuesValidation = false; //rule evaluates all atribute values
		public bool MultiValueValidation2 = false; //rule evaluates N values
		/// <summary>
		/// No constructor sets this, ConditionFunkce or ValidationErrorCode, so they stay null
		/// unless assigned after construction.
		/// </summary>
		public string ValidationCondition; //value validation condition statement (executed by the Evaluation Engine)
		public ValidacniConditionFunkce ConditionFunkce; //data valuation condition

		/// <summary>Konstruktor</summary>
		/// <param name="a_value_name">Jméno atributu.</param>
		/// <param name="a_validator">Ovìøovací funkce.</param>
		/// <param name="a_Params">Další parametry funkce.</param>
		public GAdmDataValidationRule(string a_value_name, ValidacniFunkce a_validator, params object[] a_Params)
		{
			// ValueNames stays null here, so ValueName is the only name this rule carries.
			ValueName = a_value_name; ValueNames = null; Validator = a_validator; ValidatorParams = a_Params;
		}

		/// <summary>Konstruktor</summary>
		/// <param name="a_value_name">Jméno atributu.</param>
		/// <param name="a_value_name2">Jméno druhého atributu.</param>
		/// <param name="a_validator">Ovìøovací funkce.</param>
		/// <param name="a_Params">Další parametry funkce.</param>
		public GAdmDataValidationRule(string a_value_name, string a_value_name2, ValidacniFunkce2 a_validator, params object[] a_Params)
		{
			// DualValueValidation marks that Validator2 applies and that both ValueName and
			// ValueName2 are used.
			ValueName = a_value_name; ValueNames = null; ValueName2 = a_value_name2; ValueNames2 = null; Validator2 = a_validator; ValidatorParams = a_Params; DualValueValidation = true;
		}

		/// <summary>Konstruktor</summary>
		/// <param name="a_validator">Ovìøovací funkce.</param>
		/// <param name="a_AllValuesValidationCondition">Výraz podmínky.</param>
		/// <param name="a_AllValuesValidationErrorText">Text chyby.</param>
		/// <param name="a_Params">Další parametry funkce.</param>
		public GAdmDataValidationRule(ValidacniFunkceAllValues a_validator, string a_AllValuesValidationCondition, string a_AllValuesValidationErrorText, params object[] a_Params)
		{
			// An all-values rule has no value names. Its condition and error text are stored to be
			// handed to the validator, and null overwrites the "" default.
			ValidatorAllValues = a_validator; ValidatorParams = a_Params; AllValuesValidation = true;
			AllValuesValidationCondition = a_AllValuesValidationCondition; AllValuesValidationErrorText = a_AllValuesValidationErrorText;
		}

		/// <summary>Konstruktor</summary>
		/// <param name="a_value_names">Jména atributù.</param>
		/// <param name="a_validator">Ovìøovací funkce.</param>
		/// <param name="a_Params">Další parametry funkce.</param>
		public GAdmDataValidationRule(string[] a_value_names, ValidacniFunkceMulti a_validator, params object[] a_Params)
		{
			ValueNames = a_value_names; ValidatorMulti = a_validator; ValidatorParams = a_Params; MultiValueValidation = true;
		}

		/// <summary>Konstruktor</summary>
		/// <param name="a_value_names">Jména atributù oddìlená èárkou.</param>
		/// <param name="a_validator">Ovìøovací funkce.</param>
		/// <param name="a_Params">Další parametry funkce.</param>
		public GAdmDataValidationRule(string a_value_names, ValidacniFunkceMulti a_validator, params object[] a_Params)
		{
			// Split does not trim or drop entries, so "A, B" gives "A" and " B", "" gives one
			// empty name, and a null string throws NullReferenceException.
			ValueNames = a_value_names.Split(','); ValidatorMulti = a_validator; ValidatorParams = a_Params; MultiValueValidation = true;
		}

		/// <summary>Konstruktor</summary>
		/// <param name="a_value_names">Jména prvních atributù.</param>
		/// <param name="a_value_names2">Jména druhého atributù.</param>
		/// <param name="a_validator">Ovìøovací funkce.</param>
		/// <param name="a_Params">Další parametry funkce.</param>
		public GAdmDataValidationRule(string[] a_value_names, string[] a_value_names2, ValidacniFunkceMulti2 a_validator, params object[] a_Params)
		{
			// The arrays are stored by reference, so later changes by the caller show through, and
			// nothing checks that both lists have the same length.
			ValueNames = a_value_names; ValueNames2 = a_value_names2; ValidatorMulti2 = a_validator; ValidatorParams = a_Params; MultiValueValidation2 = true;
		}

		/// <summary>Konstruktor</summary>
		/// <param name="a_value_names">Jména prvních atributù oddìlená èárkou.</param>
		/// <param name="a_value_names2">Jména druhého atributù oddìlená èárkou.</param>
		/// <param name="a_validator">Ovìøovací funkce.</param>
		/// <param name="a_Params">Další parametry funkce.</param>
		public GAdmDataValidationRule(string a_value_names, string a_value_names2, ValidacniFunkceMulti2 a_validator, params object[] a_Params)
		{
			// The two lists are split independently, so "A,B" with "C" yields two names against
			// one.
			ValueNames = a_value_names.Split(','); ValueNames2 = a_value_names2.Split(','); ValidatorMulti2 = a_validator; ValidatorParams = a_Params; MultiValueValidation2 = true;
		}
	}
}
