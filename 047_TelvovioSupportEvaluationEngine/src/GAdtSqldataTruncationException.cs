/*
 * Reports data truncation while running a SQL command, keeping the value and its column number
 * alongside the command. It is built the same way as GAdtSqlDataReadException. The base gets the
 * caller's code and assembly together with a message taken from this assembly's resources. The
 * constructor then fills the ADT and SQL error fields directly and never calls SQL error
 * recognition.
 */
using System;
using System.Runtime.Serialization;
using System.Reflection;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Support.EvaluationEngine
{
   [Serializable()]
   public partial class GAdtSqldataTruncationException : GAdtSqlCommandException, IGObject
   {
      #region data
      /// <summary>
      /// The value involved and its column number, stored as given. The column may be null.
      /// </summary>
      protected IGDbType _data_value;
      protected int? _col_num;
      #endregion

      #region constructor

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] //inlining causes problem when determining calling assembly
      public GAdtSqldataTruncationException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand,
                              IGDbType a_data_value, int? a_col_num)
         : base(a_AdtErrNumber, Assembly.GetCallingAssembly(),
                              GException.PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetExecutingAssembly(), null))
      {
         _data_value = a_data_value;
         _col_num = a_col_num;

         // As in the read exception, the ADT number is fixed here and a_AdtErrNumber only goes to
         // the base. The SQL fields copy the ADT number and text, and they differ from the read
         // case only in the state code.
         _AdtErrNumber = -131010;
         _AdtErrText = GException.PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetExecutingAssembly(), null);
         _AdtCommand = a_AdtCommand;

         _SqlErrNumber = _AdtErrNumber;
         _SqlErrText = _AdtErrText;
         _SqlState = "01505";
      }

      public GAdtSqldataTruncationException()
      {
      }

      public GAdtSqldataTruncationException(string message) : base(message)
      {
      }

      public GAdtSqldataTruncationException(string message, Exception innerException) : base(message, innerException)
      {
      }

      protected GAdtSqldataTruncationException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
      {
      }
      #endregion
   }
}
