/*
 * Reports a value that could not be read from a SQL command result, keeping the value and its
 * column number alongside the command. The detailed constructor gives the base the caller's code
 * and assembly but builds the message from this assembly's resources. It then fills the ADT and
 * SQL error fields itself, without going through SQL error recognition.
 */
using System;
using System.Runtime.Serialization;
using System.Reflection;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Support.EvaluationEngine
{
   [Serializable()]
   public partial class GAdtSqlDataReadException : GAdtSqlCommandException, IGObject
   {
      /// <summary>
      /// The value involved and its column number, exactly as the caller passed them. The column
      /// may be null.
      /// </summary>
      protected IGDbType _data_value;
      protected int? _col_num;

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] //inlining causes problem when determining calling assembly
      public GAdtSqlDataReadException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand,
                                      IGDbType a_data_value, int? a_col_num)
         : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), GException.PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetExecutingAssembly(), null))
      {
         _data_value = a_data_value;
         _col_num = a_col_num;

         // The stored ADT number is this fixed value, and a_AdtErrNumber only reaches the base
         // constructor. The SQL number and text below mirror the ADT ones, and the SQL state is a
         // fixed code.
         _AdtErrNumber = -131010;
         _AdtErrText = GException.PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetExecutingAssembly(), null);
         _AdtCommand = a_AdtCommand;

         _SqlErrNumber = _AdtErrNumber;
         _SqlErrText = _AdtErrText;
         _SqlState = "22018";

      }

      public GAdtSqlDataReadException()
      {
      }

      public GAdtSqlDataReadException(string message) : base(message)
      {
      }

      public GAdtSqlDataReadException(string message, Exception innerException) : base(message, innerException)
      {
      }

      protected GAdtSqlDataReadException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
      {
      }

   }
}
