/*
 * Writes debug log lines through one static logger shared by all instances. Each line has a
 * timestamp and, optionally, a 50-character right-aligned caller description. Log(string) and
 * Log(Exception) find the caller by walking stack frames past wrapper names in
 * StackMethodNamesToSkip or names containing LogCallback. Log(object, msg) instead combines the
 * object's ToString with the first stack method not named "Log". Exceptions thrown by the logger
 * are swallowed, so logging never interrupts the caller.
 */
using System;

using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Telvovio.Gin.Server
{
    using General;
    using General.ApplicationServer;
    using Interface;

    public class GWflLog : IGWflLog
    {
        private static readonly IGLogger logger = GLogManager.CurrentClassLogger();
        /// <summary>
        /// When false, no stack walk is done and the prefix collapses to a single space.
        /// </summary>
        public bool WriteCallingObjectInfo { get; set; } = true;

        /// <summary>
        /// Names are matched exactly against frame method names, and entries can be added at run
        /// time.
        /// </summary>
        public List<string> StackMethodNamesToSkip = new List<string>() { "WriteLn", "PrepareTraceString", "Log", "WriteLog" };

        public void Log(string msg)
        {
            if (WriteCallingObjectInfo)
            {
                var methodBase = GetCallingMethodInfo();
                string cls = $"{methodBase.DeclaringType} {methodBase.Name}";
                Log(PrepareCallingInfoString(cls), msg, false);
            }
            else
                Log("", msg, false);
        }

        private void Log(string objClass, string msg, bool isError)
        {
            try
            {
                // The prefix is a single space when objClass is empty or caller info is off.
                // Otherwise it is " [objClass] " between the timestamp and the message.
                if(isError)
                    logger.Error("[{0:HH:mm:ss-fff}]{1}{2}", DateTime.Now, string.IsNullOrEmpty(objClass) || !WriteCallingObjectInfo ? " " : $" [{objClass}] ", msg);
                else
                    logger.Debug("[{0:HH:mm:ss-fff}]{1}{2}", DateTime.Now, string.IsNullOrEmpty(objClass) || !WriteCallingObjectInfo ? " " : $" [{objClass}] ", msg);
            }
            catch (Exception) { }//gnore Exceptions
        }

        [Obsolete("Pouzijte metodu se vstupnim parametrem typu object, pripadne pouze s predanim zpravy. Tato metoda brzy nebude verejna",false)]
        public void Log(string objClass, string msg)
        {
            try
            {
                logger.Debug("[{0:HH:mm:ss-fff}]{1}{2}", DateTime.Now, string.IsNullOrEmpty(objClass) || !WriteCallingObjectInfo ? " " : $" [{objClass}] ", msg);
            }
            catch (Exception) { }//ignore exceptions
        }

        public void Log(object objClass, string msg)
        {
            Log(WriteCallingObjectInfo? CallingString(objClass) : string.Empty, msg, false);
        }

        /// <summary>
        /// Get text from an object being reffered to
        /// </summary>
        /// <param name="obj"> an object</param>
        /// <returns>Classname + Method name</returns>
        private string CallingString(object obj)
        {
            string comment = GetClassName(obj) + GetCallMethodName();
            return PrepareCallingInfoString(comment);
        }

        /// <summary>
        /// Trim long string from the beginning, fill shorter string with whitespaces at the beginning
        /// </summary>
        /// <param name="text"> text to prepare</param>
        /// <returns>filled string</returns>
        private string PrepareCallingInfoString(string text)
        {
            // For example, a 60-character text keeps its last 50 characters, while a 20-character
            // text gets 30 leading spaces.
            int textLength = 50;

            string result;

            if (text.Length > textLength)
                result = text.Substring(text.Length - textLength, textLength); //Trim long strings
            else
                result = new string(' ', textLength - text.Length) + text; //fill string
            
            return result;
        }



        public void Log(System.Exception ex)
        {
            string msg = "";

            System.Exception exTemp = ex;

            // Messages of the exception and each inner exception are joined with spaces, and only
            // the outer stack trace is appended. ex must not be null.
            do
            {
                msg += exTemp.Message + " ";
                exTemp = exTemp.InnerException;
            } while (exTemp != null);

            msg += Environment.NewLine + ex.StackTrace;

            if (WriteCallingObjectInfo)
            {
                var methodBase = GetCallingMethodInfo();
                string cls = $"{methodBase.DeclaringType} {methodBase.Name}";
                Log(PrepareCallingInfoString(cls), msg, false);
            }
            else
                Log("", msg, false);

            
        }

        private string GetClassName(object obj)
        {
            string name = "";
            if (obj != null)
            {
                // Uses the object's ToString, which is its type name unless overridden, followed
                // by a space.
                name = obj.ToString() + " ";
            }
            return name;
        }

        /// <summary>
        /// Vrati nazev metody pro kterou je volano logovani
        /// </summary>
        /// <returns>Nazev methody</returns>
        private string GetCallMethodName()
        {
            int numberOfCycles = 0;
            // Skipping two frames drops GetCallMethodName and CallingString, so frame 0 is
            // Log(object, msg). The loop then moves past every frame named "Log".
            StackTrace st = new StackTrace(2);
                        
            //Hledame metodu ktera nema v nazvu "Log", protoze ta muze byt prekryta wrappery v Houtu.
            string name = st.GetFrame(numberOfCycles++).GetMethod().Name;
            while (name.Equals("Log"))
            {
                name = st.GetFrame(numberOfCycles++).GetMethod().Name; 
            }
            return name;
        }

        private MethodBase GetCallingMethodInfo()
        {
            // Frame 0 is this method and frame 1 is Log(string) or Log(Exception), so frame 2 is
            // the first candidate caller. Wrappers named in the skip list are stepped over.
            int frame = 2; //Start from this method
            
            MethodBase method = new StackFrame(frame++).GetMethod();

            while (StackMethodNamesToSkip.Contains(method.Name) || method.Name.Contains("LogCallback"))
            {
                method = new StackFrame(frame++).GetMethod();
            }

            return method;
        }
    }
}
