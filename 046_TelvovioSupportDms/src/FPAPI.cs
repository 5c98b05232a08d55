using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Telvovio.Support.Dms
{
   /// <summary>
   /// Plain P/Invoke declarations for the native storage library, all using the Cdecl calling
   /// convention. Every handle (pool, clip, tag, stream, query) is passed around as Int64, so the
   /// compiler cannot catch a handle of one kind passed where another is expected. Most calls
   /// return void and report failure only through FPPool_GetLastError, so each call should be
   /// followed by ExceptionIfError.
   /// </summary>
   public class FPAPI
   {
      /// <summary>
      /// Wrapper Class: FPLibrary 
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int32 FPPool_GetLastError();

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPPool_RegisterApplication(string appName, string appVersion);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPPool_SetGlobalOption(string inOptionName, Int32 inOptionValue);

      /// <summary>
      /// A pool handle opened here must later be passed to FPPool_Close. Clips and queries opened
      /// on it take this handle as their first argument.
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int64 FPPool_Open(string inPoolAddress);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPPool_Close(Int64 inPool);

      /// <summary>
      /// The clip handle returned here must be closed with FPClip_Close after FPClip_Write, whether
      /// or not the write succeeded.
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int64 FPClip_Create(Int64 inPool, string inName);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPClip_SetRetentionPeriod(Int64 inClip, Int64 inRetentionSecs);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPClip_SetDescriptionAttribute(Int64 inClip, string inAttrName, string inAttrValue);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int64 FPClip_GetTopTag(Int64 inClip);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int64 FPTag_Create(Int64 inParent, string inName);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPTag_SetStringAttribute(Int64 inTag, string inAttrName, string inAttrValue);

      /// <summary>
      /// The stream handle must be released with FPStream_Close once the blob write that uses it
      /// has finished.
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int64 FPStream_CreateFileForInput8(string pFilePath, string pPerm, Int64 pBuffSize);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPTag_BlobWrite(Int64 inTag, Int64 inStream, Int64 inOptions);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int64 FPTag_GetBlobSize(Int64 inTag);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPStream_Close(Int64 pStream);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPTag_Close(Int64 inTag);

      /// <summary>
      /// The caller supplies the StringBuilder, so its capacity must be large enough for the ID the
      /// library writes into it.
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPClip_Write(Int64 inClip, StringBuilder data);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPClip_Close(Int64 inClip);

      /// <summary>
      /// The return value is marshalled with the default bool rule, a 4-byte Win32 BOOL, and not a
      /// 1-byte C++ bool.
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern bool FPClip_Exists(Int64 inPool, string inClipID);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int64 FPClip_Open(Int64 inPool, string inClipID, Int32 inOpenMode);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int64 FPClip_FetchNext(Int64 inClip);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPTag_GetTagName(Int64 inTag, out IntPtr pChar, out Int32 ioNameLen);

      /// <summary>
      /// ioAttrValueLen is passed by ref, so the caller sends the buffer size in and the
      /// library returns the length it wrote.
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPTag_GetStringAttribute(Int64 inTag, string inAttrName, StringBuilder data, ref Int32 ioAttrValueLen);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int64 FPStream_CreateFileForOutput8(string pFilePath, string pPerm);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPTag_BlobRead(Int64 inTag, Int64 inStream, Int64 inOptions);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPClipID_GetCanonicalFormat(Int64 inClipID, out IntPtr outClipID);

      /// <summary>
      /// Parameter <para>inClipID       ::  Integer representation of the clip ID. </para>
      /// Return <para>outClip_string  ::   String representation of the clip ID is written here. </para>
      /// Status <para>Async         ::     Synchronous </para>
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPClipID_GetStringFormat(Int64 inClipID, out IntPtr outClipID);

      /// <summary>
      /// As with the other getters, the length argument is in/out, so the caller sends the
      /// StringBuilder's capacity in it as the space available for the value.
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPPool_GetCapability(Int64 inPool, string inCapabilityName, string inCapabilityAttributeName, StringBuilder outCapabilityValue, ref Int32 ioCapabilityValueLen);

      /// <summary>
      /// Name : FPQueryExpression_Create <para></para>
      /// Return <para>reference to a new query expression ::   </para>
      /// Status ::    Synchronous
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int64 FPQueryExpression_Create();

      /// <summary>
      /// Query type: - FP_FETCH_CLIP set by default  - FP_FETCH_TAG - FP_FETCH_TAG_BLOB_META  <para></para>
      /// Parameter   <para>inRef          :Query Expression reference got from previous call to FPQueryExpression_Create </para>
      /// Parameter   <para>inType        :Type of the query to be performed. It could take one of the following values. </para>
      /// Status    ::      Synchronous
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPQueryExpression_SetType(Int64 inRef, Int32 inType);

      /// <summary>
      /// Query type    :   FP_FETCH_CLIP : Return only clips  <para></para>
      /// Parameter     <para>inRef   ::  Query Expression reference got from previous call to FPQueryExpression_Create </para>
      /// Parameter     <para>inTime  ::  Point in time that is used for a query 0 indicates no capped at the beginning of time </para>
      /// Status      ::    Synchronous
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPQueryExpression_SetStartTime(Int64 inRef, Int64 inTime);

      /// <summary>
      /// Name :FPQueryExpression_SetEndTime
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPQueryExpression_SetEndTime(Int64 inRef, Int64 inTime);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int64 FPPoolQuery_Open(Int64 inPoolRef, Int64 inQueryExpressionRef);

      /// <summary>
      /// <para> Parameter ::      inRef :  Query Expression reference got from previous call to FPQueryExpression_Create</para>
      /// <para> Status    ::      Synchronous</para>
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPQueryExpression_Close(Int64 inRef);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPPoolQuery_Close(Int64 inPoolQueryRef);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPQueryExpression_SelectField(Int64 inRef, string inFieldName);

      /// <summary>
      /// inTimeout is given to the library unchanged. Each result handle returned here needs
      /// FPQueryResult_Close, and the query itself needs FPPoolQuery_Close once the results have
      /// been read.
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int64 FPPoolQuery_FetchResult(Int64 inPoolQueryRef, Int32 inTimeout);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int32 FPQueryResult_GetResultCode(Int64 inQueryResultRef);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPQueryResult_Close(Int64 inQueryResultRef);

      /// <summary>
      /// The library writes the clip ID into the caller's StringBuilder with no length argument, so
      /// its capacity must already be big enough for the ID.
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPQueryResult_GetClipID(Int64 inQueryResultRef, StringBuilder outClipID);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int64 FPQueryResult_GetTimestamp(Int64 inQueryResultRef);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int32 FPQueryResult_GetType(Int64 inQueryResultRef);

      /// <summary>
      /// <para>
      /// Called by application to get the value of a field in a query result. This call is valid only if the type of the result is
      /// FP_QUERY_RESULT_TAG. Other wise it will return a null value.
      /// </para>
      /// Parameter <para>inQueryResultRef ::  Query Result reference got from previous call to FPPoolQuery_FetchResult </para>
      /// Parameter <para>inAttrName       ::  Name of the field to get. This should be specified while setting up the query expression. Refer to FPQueryExpression_SelectField for more on this.</para>
      /// Return <para>outAttrValue       :: Value of the field is written here. </para>
      /// Return <para>ioAttrValueLen     ::  Send the max size of the value in this parameter. Length of actual data written will be returned. If the actual length is more than maximum length than an error is returned. </para>
      /// Status    ::     Synchronous
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPQueryResult_GetField(Int64 inQueryResultRef, string inAttrName, StringBuilder outAttrValue, ref Int32 ioAttrValueLen);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern Int64 FPClip_GetRetentionPeriod(Int64 inClip);

      /// <summary>
      /// The date is written into outDate. ioDateLen is in/out, so the caller sends the
      /// StringBuilder capacity in it as the limit on how much can be written.
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPClip_GetCreationDate(Int64 inClip, StringBuilder outDate, ref Int32 ioDateLen);

      /// <summary>
      /// Unlike FPClip_Delete, this call takes a reason and an options value. Success or failure is
      /// known only from FPPool_GetLastError afterwards.
      /// </summary>
      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPClip_AuditedDelete(Int64 inPoolRef, string inClipID, string inReason, Int64 inOptions);

      [DllImport("FPLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
      public static extern void FPClip_Delete(Int64 inPoolRef, string inClipID);

      /// <summary>
      /// Uses ::   FPClipID_GetCanonicalFormat
      /// Get clip id in canonical format. 
      /// Return clip ID in string format
      /// </summary>
      /// <param name="inClipID">   Long integer representation of the clip ID.</param>
      public static string GetCanonicalFormat(Int64 inClipID)
      {
         IntPtr outStr;
         // The library owns the returned pointer and this method never frees it. The text is
         // copied into a managed string at once because the native buffer may not stay valid.
         FPClipID_GetCanonicalFormat(inClipID, out outStr);
         // The native string is read as ANSI, one byte per character, which suits an ID made only
         // of ASCII characters. A zero pointer gives null rather than an exception, so callers get
         // null back if the library wrote no string.
         return Marshal.PtrToStringAnsi(outStr);
      }

      /// <summary>
      /// Uses ::   FPClipID_GetStringFormat
      /// Get clip id in string format 
      /// Return clip ID in string format      
      /// </summary>
      /// <param name="inClipID">
      /// Long integer representation of the clip ID.
      /// </param>
      public static string GetStringFormat(Int64 inClipID)
      {
         IntPtr outStr;
         // Works the same as GetCanonicalFormat: the library owns the pointer, which is copied
         // straight into a managed string and not freed here.
         FPClipID_GetStringFormat(inClipID, out outStr);
         return Marshal.PtrToStringAnsi(outStr);
      }

      /// <summary>
      /// Checks the last failed API code and throw exception.
      /// </summary>
      public static void ExceptionIfError()
      {
         // The last error is read right after the native call of interest; any other library call
         // in between would replace the code that is checked here.
         Int32 _res = FPAPI.FPPool_GetLastError();
         // The text is taken from the same code that gets tested below, so the message always
         // matches the error number it reports.
         string _desc = FPAPI_Const.GetErrorText(_res);
         // Zero means the last call succeeded, so no exception is thrown. The description is
         // looked up before this test, so GetErrorText also runs on every successful check.
         if (_res != 0)
         {
            // Throws System.Exception, not a typed exception, so callers can only tell failures
            // apart by parsing the "[ERR n]" number out of the message text.
            throw new Exception("CENTERA : [ERR " + _res.ToString() + "] " + _desc);
         }
      }
   }
}
