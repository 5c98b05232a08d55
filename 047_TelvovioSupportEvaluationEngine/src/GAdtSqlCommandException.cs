/*
 * Carries the details of a failed SQL command run through the ADT command layer: the command text
 * and its arguments, plus the SQL error number, state, text, lock flag and category that describe
 * the database error. The full constructor stores the command and then passes the instance to
 * GDBException.TryRecognizeSqlError for the given database type. When recognition succeeds, it
 * copies the SQL number and text into the ADT error fields. The plural SQL properties fall back to
 * one-element arrays built from the single values. The static IsSqlError decides whether an
 * arbitrary exception counts as a SQL error.
 */
using System;
using System.Runtime.Serialization;
using System.Reflection;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Support.AdtPluginEngine;

namespace Telvovio.Support.EvaluationEngine
{
   [Serializable()]
   public partial class GAdtSqlCommandException : GAdtException, IGObject, IGDBException
   {
      #region  data
      /// <summary>
      /// Nullable, so a value that was never set reads as null rather than as false or zero.
      /// </summary>
      protected bool? _IsSqlErr;
      protected bool? _IsLockErr;
      protected int? _SqlErrNumber;
      protected string _SqlState;
      protected string _SqlErrText;
      /// <summary>
      /// Multi-error counterparts of the single fields. They stay null until they are set or first
      /// read, and the getters then build them from the single values.
      /// </summary>
      protected int?[] _SqlErrNumbers;
      protected string[] _SqlStates;
      protected string[] _SqlErrTexts;
      protected GDBCommon.DatabaseType? _DbType;
      protected ExceptionCategory? _exceptionCategory;
      protected string _SqlErrorTypeTxt;
      #endregion

      #region  Prepared properties
      public string SqlCommand
      {
         get
         {
            // Yields a single space, not null or empty, when there is no command or its SQL text
            // is null.
            return _AdtCommand?.command_text_sql ?? " ";
         }
      }
      public IGDbType[] SqlArguments
      {
         get
         {
            return _AdtCommand?.command_sql_in_arguments;
         }
      }
      public string SqlArgumentsAsText
      {
         get
         {
            // Each argument is written with a trailing '|' and a null one as NULL. With the
            // arguments x and null the result is "x|NULL|", where x is the argument's ToUnlString
            // output. With no command or no arguments the result stays empty.
            string text = "";
            if (SqlArguments != null)
            {
               foreach (IGDbType argument in SqlArguments)
               {
                  if (argument == null)
                  {
                     text += "NULL|";
                  }
                  else
                  {
                     text += string.Format("{0}|", argument.ToUnlString());
                  }
               }
            }
            return text;
         }
      }
      #endregion

      #region IGDBException Members

      public bool? IsSqlErr
      {
         get
         {
            return _IsSqlErr;
         }
         set
         {
            _IsSqlErr = value;
         }
      }

      public bool? IsLockErr
      {
         get
         {
            return _IsLockErr;
         }
         set
         {
            _IsLockErr = value;
         }
      }

      public int? SqlErrNumber
      {
         get
         {
            return _SqlErrNumber;
         }
         set
         {
            _SqlErrNumber = value;
         }
      }

      public string SqlState
      {
         get
         {
            return _SqlState;
         }
         set
         {
            _SqlState = value;
         }
      }

      public string SqlErrText
      {
         get
         {
            return _SqlErrText;
         }
         set
         {
            _SqlErrText = value;
         }
      }

      public int?[] SqlErrNumbers
      {
         get
         {
            // Built once from _SqlErrNumber on the first read and then cached, so a later change
            // to SqlErrNumber is not reflected here. Assigning null makes the next read rebuild
            // the array.
            if (_SqlErrNumbers == null)
            {
               _SqlErrNumbers = new int?[] { _SqlErrNumber };
            }
            return _SqlErrNumbers;
         }
         set
         {
            _SqlErrNumbers = value;
         }
      }

      public string[] SqlStates
      {
         get
         {
            if (_SqlStates == null)
            {
               // Same lazy one-element fallback as SqlErrNumbers, built here from _SqlState and
               // likewise fixed after the first read.
               _SqlStates = new string[] { _SqlState };
            }
            return _SqlStates;
         }
         set
         {
            _SqlStates = value;
         }
      }

      public string[] SqlErrTexts
      {
         get
         {
            if (_SqlErrTexts == null)
            {
               // Same lazy one-element fallback, built here from _SqlErrText.
               _SqlErrTexts = new string[] { _SqlErrText };
            }
            return _SqlErrTexts;
         }
         set
         {
            _SqlErrTexts = value;
         }
      }

      public GDBCommon.DatabaseType? DbType
      {
         get
         {
            return _DbType;
         }
         set
         {
            _DbType = value;
         }
      }

      public ExceptionCategory? exceptionCategory
      {
         get
         {
            // The getter returns OnGetCategory() rather than _exceptionCategory, so the value read
            // back need not be the one assigned through the setter.
            return OnGetCategory();
         }
         set
         {
            _exceptionCategory = value;
         }
      }

      public string SqlErrorTypeTxt
      {
         get
         {
            return _SqlErrorTypeTxt;
         }
         set
         {
            _SqlErrorTypeTxt = value;
         }
      }

      #endregion
      #region constructor etc
      public GAdtSqlCommandException()
      {
      }

      public GAdtSqlCommandException(string message) : base(message)
      {
      }

      public GAdtSqlCommandException(string message, Exception innerException) : base(message, innerException)
      {
      }

      protected GAdtSqlCommandException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
      {
      }

      protected GAdtSqlCommandException(int code, Assembly assembly, string message) : base(code, assembly, message, null)
      {
      }
      protected GAdtSqlCommandException(int code, Assembly assembly, string message, Exception innerException) : base(code, assembly, message, innerException)
      {
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] // inlining causes problem when determining calling assembly
      public GAdtSqlCommandException(int code, int resourceCode, Exception innerException, GAdtCommand a_AdtCommand,
                                     GDBCommon.DatabaseType a_db_type)
         : base(code, Assembly.GetCallingAssembly(), GResources.GetResourceText(Assembly.GetCallingAssembly(), resourceCode, null), innerException)
      {
         _AdtCommand = a_AdtCommand;
         // When the error is recognized for a_db_type, the ADT number and text are overwritten
         // with the SQL values as they stand after the call. Otherwise they keep what the base
         // constructor set.
         if (GDBException.TryRecognizeSqlError(this, a_db_type))
         {
            _AdtErrNumber = _SqlErrNumber;
            _AdtErrText = _SqlErrText;
         }
      }

      #endregion
      #region public static methods

      static public bool IsSqlError(Exception a_exception)
      {
         bool wasRecognized = false;

         // Tests the innermost exception of the chain, so a SQL exception wrapped inside other
         // exceptions is still found. A null argument throws NullReferenceException here.
         Exception ex = a_exception.GetBaseException();
         if (ex is GAdtSqlCommandException)
         {
            wasRecognized = true;
         }
         else
            if (ex is GDBException)
            {
               wasRecognized = true;
            }
            else
            {
               // This fallback checks the original outer exception, not the innermost one tested
               // above.
               wasRecognized = GDBException.IsSqlError(a_exception);
            }

         return wasRecognized;
      }

      #endregion
   }
}
