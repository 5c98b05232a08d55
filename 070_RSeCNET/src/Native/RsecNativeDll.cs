/*
 * Wraps a native sealing library in one lazily created, process-wide object. The first read of
 * Instance initializes the library with a schemas folder next to the executing assembly and the
 * static storePath; the finalizer uninitializes it. Each Seal method copies the managed document
 * and option blobs into CoTaskMem blocks and fills the Sequential-layout structures from
 * RsecPInvoke. It then calls the 64-bit or 32-bit entry point chosen by
 * Environment.Is64BitProcess, copies the native output into a managed array and frees its own
 * blocks in a finally clause. The latest output is kept in LastSealedDoc, even when the native
 * call reports an error but still returns bytes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace RSeC.NET.Native {

    /// <summary>
    /// Represents singleton instance of RsecNativeDll.
    /// </summary>
    internal sealed class RsecNativeDll {
        /// <summary>
        /// Declared volatile so that the unlocked first test in Instance sees a fully constructed
        /// object written by another thread.
        /// </summary>
        private static volatile RsecNativeDll instance;
        /// <summary>
        /// Lock object guarding the one-time construction of the instance.
        /// </summary>
        private static Object syncRoot = new Object();
        /// <summary>
        /// Read only when the instance is first created, so setting it later (for example by
        /// constructing another RSeC) does not reach the native library that is already
        /// initialized.
        /// </summary>
        public static string storePath;

        /// <summary>
        /// Gets the instance of RsecNativeDll.
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        public static RsecNativeDll Instance {
            // Double-checked locking: the outer test avoids taking the lock on every access, and
            // the inner test stops a thread that waited on the lock from initializing the native
            // library a second time.
            get {
                if (instance == null) {
                    lock (syncRoot) {
                        // The schemas path is the directory of the assembly's CodeBase,
                        // URI-unescaped so that %20 becomes a space, with schemas\ appended and
                        // made absolute; an assembly at C:\App\RSeC.NET.dll gives C:\App\schemas\.
                        // If the constructor throws, instance stays null and the next access tries
                        // again.
                        if (instance == null)
                            instance = new RsecNativeDll(Path.GetFullPath(Path.Combine(Path.GetDirectoryName(
                                                                      Uri.UnescapeDataString(new UriBuilder(Assembly.GetExecutingAssembly().CodeBase).Path)), @"schemas\")),
                                                                      storePath);
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Gets the last sealed document.
        /// </summary>
        /// <value>
        /// The last sealed document.
        /// </value>
        public Byte[] LastSealedDoc { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RsecNativeDll"/> class.
        /// </summary>
        /// <param name="schemasPath">The schemas path.</param>
        /// <param name="storePath">The store path.</param>
        /// <exception cref="RSeCException"></exception>
        private RsecNativeDll(string schemasPath, string storePath) {
            int result;
            // Every native call in this class is routed this way: Is64BitProcess selects the
            // matching P/Invoke class, so a 64-bit process only calls the 64-bit entry points and
            // a 32-bit process only the 32-bit ones.
            if (Environment.Is64BitProcess) {
                // The multithreaded flag (value 1) is passed; RsecInitDefault is not used here.
                result = RsecPInvoke_64.RSeC_InitializeLibrary(RsecPInvoke.RsecInitMultithreaded, schemasPath, storePath);
            } else {
                result = RsecPInvoke_32.RSeC_InitializeLibrary(RsecPInvoke.RsecInitMultithreaded, schemasPath, storePath);
            }
            if (result != 0) {
                // Zero is success; any other status is split by RSeCError into a facility in bits
                // 16 to 30 and a code in the low 16 bits, so 0x00010005 becomes facility Tsa with
                // code 5, while an unknown facility keeps the whole value as the code.
                throw RSeCException.RSeCExceptionFromNative(result);
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="RsecNativeDll"/> class.
        /// </summary>
        ~RsecNativeDll() {
            // Runs only when the garbage collector finalizes this object, and the static instance
            // field keeps it reachable, so the native library stays initialized for as long as
            // that reference exists.
            if (Environment.Is64BitProcess) {
                RsecPInvoke_64.RSeC_Uninitialize();
            } else {
                RsecPInvoke_32.RSeC_Uninitialize();
            }
        }

        /// <summary>
        /// Initializes logging in native part.
        /// </summary>
        /// <param name="logPath">The log file path.</param>
        /// <exception cref="RSeCException"></exception>
        public void InitLogging(string logPath) {
            // Null, empty and whitespace-only paths are rejected before any native call, as
            // facility Net with code badParam (100).
            if (string.IsNullOrWhiteSpace(logPath)) {
                throw RSeCException.RSeCExceptionFromNet(RSeCError.NetErrorEnum.badParam, "logPath is NULL");
            }

            Byte result = 0;
            if (Environment.Is64BitProcess) {
                result = RsecPInvoke_64.RSeC_InitializeLogging_FileName(logPath);
            } else {
                result = RsecPInvoke_32.RSeC_InitializeLogging_FileName(logPath);
            }
            // This entry point returns a byte in which zero means failure, the opposite of the int
            // statuses of the other calls. The test is therefore inverted, and the failure is
            // reported as Net code initLoggingFailed (102) with no native detail.
            if (result == 0) {
                throw RSeCException.RSeCExceptionFromNet(RSeCError.NetErrorEnum.initLoggingFailed, null);
            }
        }

        /// <summary>
        /// Configure the proxy for netive part.
        /// </summary>
        /// <param name="url">The url.</param>
        /// <param name="userName">the user name if authentication is required.</param>
        /// <param name="password">The password if authentication is required. If parameter userName is empty, this parameter is ignored.</param>
        /// <exception cref="RSeCException"></exception>
        public void ConfigureProxy(string url, string userName = null, string password = null) {
            // No argument checks here: url, userName and password go to the native function as
            // given, nulls included, and any nonzero status becomes an exception.
            int result = 0;
            if (Environment.Is64BitProcess) {
                result = RsecPInvoke_64.RSeC_ConfigureProxy(url, userName, password);
            } else {
                result = RsecPInvoke_32.RSeC_ConfigureProxy(url, userName, password);
            }
            if (result != 0) {
                throw RSeCException.RSeCExceptionFromNative(result);
            }
        }

        /// <summary>
        /// Signs the document in the CAdES format.
        /// </summary>
        /// <param name="cadesOptions">The options for CAdES.</param>
        /// <param name="document">The document to be signed.</param>
        /// <param name="docID">ID of the document. Informative only and optional.</param>
        /// <returns></returns>
        /// <exception cref="RSeCException"></exception>
        public byte[] SealCades(CadesOptions cadesOptions, byte[] document, string docID) {
            var result = 0;
            // Cleared first so that after a failed call LastSealedDoc never holds the output of an
            // earlier, unrelated document.
            LastSealedDoc = null;
            Byte[] data = null;
            // Every unmanaged pointer starts as IntPtr.Zero, and the finally clause frees only the
            // non-zero ones, so an exception at any step releases exactly the blocks allocated up
            // to that point.
            var docMemoryPtr = IntPtr.Zero;
            var activationFileBufferPtr = IntPtr.Zero;
            var activMemDataPtr = IntPtr.Zero;
            try {
                //1. Allocate memory (file memory data)
                docMemoryPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(Byte)) * document.Length);
                // The native side gets a copy of the document in a CoTaskMem block, not the
                // managed array; SizeOf(Byte) is 1, so a 1000-byte document takes a 1000-byte
                // block.
                Marshal.Copy(document, 0, docMemoryPtr, document.Length);
                //2. Fill The file memory
                var inputDataInput = new RsecPInvoke.MemoryData {
                    file = docMemoryPtr,
                    fileSize = (UInt32)document.Length
                };

                //3. Fill inputdata structure - activation file part
                RsecPInvoke.InputData inputDataActivFile;
                // In-memory bytes take precedence: when ActivationFile.File is set, FilePath is
                // ignored even if it is also filled.
                if (cadesOptions.ActivationFile.File != null) {
                    //1. Allocate memory (file memory data)
                    var tempData = cadesOptions.ActivationFile.File;
                    // The activation bytes reach the native side through two levels of
                    // indirection: a byte buffer, a MemoryData block pointing to it, and an
                    // InputData whose memoryData points to that block.
                    activationFileBufferPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(Byte)) * tempData.Length);
                    Marshal.Copy(tempData, 0, activationFileBufferPtr, tempData.Length);
                    //2. Fill The file memory
                    var activFileMemData = new RsecPInvoke.MemoryData {
                        file = activationFileBufferPtr,
                        fileSize = (UInt32)tempData.Length
                    };
                    //3. Fill activation file stuff (InputData structure)
                    activMemDataPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(activFileMemData));
                    // fDeleteOld is false because the block was just allocated and holds no
                    // earlier structure whose contents would need releasing.
                    Marshal.StructureToPtr(activFileMemData, activMemDataPtr, false);
                    inputDataActivFile = new RsecPInvoke.InputData {
                        memoryData = activMemDataPtr,
                        filename = null
                    };
                } else if (!String.IsNullOrWhiteSpace(cadesOptions.ActivationFile.FilePath)) {
                    // Path mode: memoryData stays zero and the native side receives only the file
                    // name.
                    inputDataActivFile = new RsecPInvoke.InputData {
                        memoryData = IntPtr.Zero,
                        filename = cadesOptions.ActivationFile.FilePath
                    };
                } else {
                    // Neither bytes nor a non-blank path were given, so this is reported as Net
                    // code activFileMissing (103); the finally clause still frees the document
                    // buffer allocated above.
                    throw RSeCException.RSeCExceptionFromNet(RSeCError.NetErrorEnum.activFileMissing, null);
                }

                // The enums go across as their numeric values: haSHA256 is 0, haSHA384 1, haSHA512
                // 2 and haSHA1 3; ctExternal is 0 and ctInternal 1. The timestamp flag becomes
                // byte 1 or 0, and the document MemoryData is embedded by value, pointing at
                // docMemoryPtr, which is freed only in finally.
                var cadesOpts = new RsecPInvoke.CadesOptions {
                    commonOptions = new RsecPInvoke.CommonOptions {
                        document = inputDataInput,
                        signatureHashAlgorithm = (uint)cadesOptions.SignatureHashAlgorithm,
                        addTimestamp = cadesOptions.AddTimeStamp ? (byte)1 : (byte)0,
                        documentID = docID
                    },
                    type = (uint)cadesOptions.Type
                };

                // An empty holder for the result; the code after the call reads file and fileSize
                // from it, relying on the native function to fill them.
                var outputFile = new RsecPInvoke.MemoryData();
                if (Environment.Is64BitProcess) {
                    result = RsecPInvoke_64.RSeC_SealCades(cadesOpts, inputDataActivFile, outputFile);
                } else {
                    result = RsecPInvoke_32.RSeC_SealCades(cadesOpts, inputDataActivFile, outputFile);
                }
                //1. Handle errors
                if (result != 0) {
                    // A nonzero status can still come with output. When bytes were returned, they
                    // are copied into LastSealedDoc before the throw, so the caller can fetch them
                    // through GetLastSealedDoc while handling the exception.
                    if (outputFile != null && outputFile.fileSize > 0) {
                        data = new Byte[outputFile.fileSize];
                        //Re-copy bytes - some error occured, but signature was sucessfull. 
                        //One of this errors could be timestamp error when SigKey has expired
                        //(or CA generated the TS with expired SigKey certificate).
                        //Then we need to copy bytes of document.
                        Marshal.Copy(outputFile.file, data, 0, (int)outputFile.fileSize);
                        LastSealedDoc = data;
                    }
                    // Only the status is passed, so TSAError on the resulting exception is 0.
                    throw RSeCException.RSeCExceptionFromNative(result);
                }
                //2. Get sealed document file
                data = new Byte[outputFile.fileSize];
                // fileSize is a UInt32 cast to int for Marshal.Copy; the copy is made before the
                // native buffer is released, so the returned array does not depend on native
                // memory.
                Marshal.Copy(outputFile.file, data, 0, (int)outputFile.fileSize);
                LastSealedDoc = data;
                //Free memory
                if (Environment.Is64BitProcess) {
                    // The output buffer was filled by the native side, not allocated here, so it
                    // goes back through the library's own release function rather than
                    // FreeCoTaskMem.
                    result = RsecPInvoke_64.RSeC_FreeMemoryData(outputFile);
                } else {
                    result = RsecPInvoke_32.RSeC_FreeMemoryData(outputFile);
                }
                // If the release fails, an exception is thrown even though sealing worked;
                // LastSealedDoc already holds the bytes at that point.
                if (result != 0) {
                    throw RSeCException.RSeCExceptionFromNative(result);
                }
                //Return signature
                return data;
            } finally {
                // The finally clause runs only after the native call has returned or the try body
                // has thrown, so no input block is freed while the native side may still read it.
                if (docMemoryPtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(docMemoryPtr);
                }
                if (activationFileBufferPtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(activationFileBufferPtr);
                }
                if (activMemDataPtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(activMemDataPtr);
                }
            }
        }

        /// <summary>
        /// Signs the document in the PAdES format.
        /// </summary>
        /// <param name="padesOptions">The options for PAdES.</param>
        /// <param name="document">The document to be signed.</param>
        /// <param name="docID">ID of the document. Informative only and optional.</param>
        /// <returns></returns>
        /// <exception cref="RSeCException"></exception>
        public byte[] SealPades(PadesOptions padesOptions, byte[] document, string docID) {
            var result = 0;
            // Document and activation file setup is the same as in SealCades. The extra pointers
            // below belong to the optional visible signature and stay zero when it is absent.
            LastSealedDoc = null;
            Byte[] data = null;
            var docMemoryPtr = IntPtr.Zero;
            var activationFileBufferPtr = IntPtr.Zero;
            var activMemDataPtr = IntPtr.Zero;
            // Each image needs up to three blocks: raw bytes, their MemoryData, and the InputData
            // that the visible-signature structure points at. In path mode only the InputData
            // block is allocated.
            var backgroundImageBufferPtr = IntPtr.Zero;
            var backgroundImageMemDataPtr = IntPtr.Zero;
            var backgroundImageInputDataPtr = IntPtr.Zero;
            var signatureImageBufferPtr = IntPtr.Zero;
            var signatureImageMemDataPtr = IntPtr.Zero;
            var signatureImageInputDataPtr = IntPtr.Zero;
            var visibleSignaturePtr = IntPtr.Zero;
            try {
                //1. Allocate memory (file memory data)
                docMemoryPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(Byte)) * document.Length);
                Marshal.Copy(document, 0, docMemoryPtr, document.Length);
                //2. Fill The file memory
                var inputDataInput = new RsecPInvoke.MemoryData {
                    file = docMemoryPtr,
                    fileSize = (UInt32) document.Length
                };

                //3. Fill inputdata structure - activation file part
                RsecPInvoke.InputData inputDataActivFile;
                // Same precedence as in SealCades: in-memory bytes first, then a non-blank path,
                // otherwise activFileMissing.
                if (padesOptions.ActivationFile.File != null) {
                    //1. Allocate memory (file memory data)
                    var tempData = padesOptions.ActivationFile.File;
                    activationFileBufferPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(Byte)) * tempData.Length);
                    Marshal.Copy(tempData, 0, activationFileBufferPtr, tempData.Length);
                    //2. Fill The file memory
                    var activFileMemData = new RsecPInvoke.MemoryData {
                        file = activationFileBufferPtr,
                        fileSize = (UInt32) tempData.Length
                    };
                    //3. Fill activation file stuff (InputData structure)
                    activMemDataPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(activFileMemData));
                    Marshal.StructureToPtr(activFileMemData, activMemDataPtr, false);
                    inputDataActivFile = new RsecPInvoke.InputData {
                        memoryData = activMemDataPtr,
                        filename = null
                    };
                } else if (!String.IsNullOrWhiteSpace(padesOptions.ActivationFile.FilePath)) {
                    inputDataActivFile = new RsecPInvoke.InputData {
                        memoryData = IntPtr.Zero,
                        filename = padesOptions.ActivationFile.FilePath
                    };
                } else {
                    throw RSeCException.RSeCExceptionFromNet(RSeCError.NetErrorEnum.activFileMissing, null);
                }

                //4. Fill InputData structure - visibleSignature
                if (padesOptions.VisibleSignatureOptions != null) {
                    // When VisibleSignatureOptions is null this block is skipped, and
                    // visibleSignaturePtr goes to the native side as a null pointer.
                    var visSignOption = padesOptions.VisibleSignatureOptions;
                    //1a. Allocate memory (file memory data)
                    if (visSignOption.BackgroundImage != null && visSignOption.BackgroundImage.File != null) {
                        var tempData = visSignOption.BackgroundImage.File;
                        // Background image given as bytes: the bytes, their MemoryData and an
                        // InputData are each copied into their own block, and
                        // backgroundImageInputDataPtr ends up pointing at the InputData.
                        backgroundImageBufferPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof (Byte))*tempData.Length);
                        Marshal.Copy(tempData, 0, backgroundImageBufferPtr, tempData.Length);
                        //2a. Fill The file memory
                        var backgroundImageMemData = new RsecPInvoke.MemoryData {
                            file = backgroundImageBufferPtr,
                            fileSize = (UInt32) tempData.Length
                        };
                        //3a. Fill background image file stuff (InputData structure)
                        backgroundImageMemDataPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(backgroundImageMemData));
                        Marshal.StructureToPtr(backgroundImageMemData, backgroundImageMemDataPtr, false);
                        var backgroundImageInputData = new RsecPInvoke.InputData {
                            memoryData = backgroundImageMemDataPtr,
                            filename = null
                        };
                        backgroundImageInputDataPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(backgroundImageInputData));
                        Marshal.StructureToPtr(backgroundImageInputData, backgroundImageInputDataPtr, false);
                    } else if(visSignOption.BackgroundImage != null && !String.IsNullOrWhiteSpace(visSignOption.BackgroundImage.FilePath)) {
                        // Background image given as a path: only an InputData with zero memoryData
                        // is allocated. If BackgroundImage is null or has neither bytes nor a
                        // non-blank path, backgroundImageInputDataPtr stays zero and is passed as
                        // zero.
                        var backgroundImageInputData = new RsecPInvoke.InputData {
                            memoryData = IntPtr.Zero,
                            filename = visSignOption.BackgroundImage.FilePath
                        };
                        backgroundImageInputDataPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(backgroundImageInputData));
                        Marshal.StructureToPtr(backgroundImageInputData, backgroundImageInputDataPtr, false);                        
                    }
                    // The signature image makes the same three-way choice as the background image,
                    // using its own set of pointers.
                    if (visSignOption.SignatureImage != null && visSignOption.SignatureImage.File != null) {
                        //1b. Allocate memory (file memory data)
                        var tempData = visSignOption.SignatureImage.File;
                        signatureImageBufferPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(Byte)) * tempData.Length);
                        Marshal.Copy(tempData, 0, signatureImageBufferPtr, tempData.Length);
                        //2b. Fill The file memory
                        var signatureImageMemData = new RsecPInvoke.MemoryData {
                            file = signatureImageBufferPtr,
                            fileSize = (UInt32)tempData.Length
                        };
                        //3b. Fill signature image file stuff (InputData structure)
                        signatureImageMemDataPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(signatureImageMemData));
                        Marshal.StructureToPtr(signatureImageMemData, signatureImageMemDataPtr, false);
                        var signatureImageInputData = new RsecPInvoke.InputData {
                            memoryData = signatureImageMemDataPtr,
                            filename = null
                        };
                        signatureImageInputDataPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(signatureImageInputData));
                        Marshal.StructureToPtr(signatureImageInputData, signatureImageInputDataPtr, false);
                    } else if(visSignOption.SignatureImage != null && !String.IsNullOrWhiteSpace(visSignOption.SignatureImage.FilePath)) {
                        var signatureImageInputData = new RsecPInvoke.InputData {
                            memoryData = IntPtr.Zero,
                            filename = visSignOption.SignatureImage.FilePath
                        };
                        signatureImageInputDataPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(signatureImageInputData));
                        Marshal.StructureToPtr(signatureImageInputData, signatureImageInputDataPtr, false);
                    }
                    //4. Fill VisibleSignatureRectangle structure
                    var signatureRectangle = new RsecPInvoke.VisibleSignatureRectangle {
                        x = visSignOption.X,
                        y = visSignOption.Y,
                        width = visSignOption.Width,
                        height = visSignOption.Height
                    };
                    //5. Fill VisibleSignatureOption structure
                    var visibleSignatureOptions = new RsecPInvoke.VisibleSignatureOptions {
                        type = (uint) visSignOption.Type,
                        page = visSignOption.Page,
                        backgroundImage = backgroundImageInputDataPtr,
                        description = padesOptions.VisibleSignatureOptions.Description,
                        signatureRectangle = signatureRectangle,
                        signatureImage = signatureImageInputDataPtr
                    };
                    //6. Copy to visibleSignature structure.
                    visibleSignaturePtr =
                        Marshal.AllocCoTaskMem(Marshal.SizeOf(visibleSignatureOptions));
                    // The visible-signature structure is marshaled into one block so that
                    // PadesOptions carries it as a plain pointer. Its image fields hold the
                    // pointers built above, so those blocks also stay allocated until finally. The
                    // type goes across numerically: vstTextOnly 0, vstGraphicOnly 1,
                    // vstGraphicAndText 2. The description is read from the same object as
                    // visSignOption.
                    Marshal.StructureToPtr(visibleSignatureOptions, visibleSignaturePtr, false);
                }

                //5. Fill PadesOptions structure
                var padesOpts = new RsecPInvoke.PadesOptions {
                    commonOptions = new RsecPInvoke.CommonOptions {
                        document = inputDataInput,
                        signatureHashAlgorithm = (uint) padesOptions.SignatureHashAlgorithm,
                        addTimestamp = padesOptions.AddTimeStamp ? (byte)1 : (byte)0,
                        documentID = docID
                },
                    signLocation = padesOptions.SignLocation,
                    signReason = padesOptions.SignReason,
                    visibleSignature = visibleSignaturePtr
                };

                // From here on the flow matches SealCades. SignLocation and SignReason were passed
                // as given, nulls included.
                var outputFile = new RsecPInvoke.MemoryData();
                if (Environment.Is64BitProcess) {
                    result = RsecPInvoke_64.RSeC_SealPades(padesOpts, inputDataActivFile, outputFile);
                } else {
                    result = RsecPInvoke_32.RSeC_SealPades(padesOpts, inputDataActivFile, outputFile);
                }
                //1. Handle errors
                if (result != 0) {
                    // Partial output on a failed call is kept in LastSealedDoc before the
                    // exception, as in SealCades.
                    if (outputFile != null && outputFile.fileSize > 0) {
                        data = new Byte[outputFile.fileSize];
                        //Re-copy bytes - some error occured, but signature was sucessfull. 
                        //One of this errors could be timestamp error when SigKey has expired
                        //(or CA generated the TS with expired SigKey certificate).
                        //Then we need to copy bytes of document.
                        Marshal.Copy(outputFile.file, data, 0, (int) outputFile.fileSize);
                        LastSealedDoc = data;
                    }
                    throw RSeCException.RSeCExceptionFromNative(result);
                }
                //2. Get sealed document file
                data = new Byte[outputFile.fileSize];
                Marshal.Copy(outputFile.file, data, 0, (int) outputFile.fileSize);
                LastSealedDoc = data;

                //3. Free memory
                if (Environment.Is64BitProcess) {
                    // The native output is released through the library's function after it has
                    // been copied.
                    result = RsecPInvoke_64.RSeC_FreeMemoryData(outputFile);
                } else {
                    result = RsecPInvoke_32.RSeC_FreeMemoryData(outputFile);
                }
                if (result != 0) {
                    throw RSeCException.RSeCExceptionFromNative(result);
                }
                //4. Return signature
                return data;
            } finally {
                // Each of the ten pointers declared at the top is checked, so every combination of
                // images, paths and an absent visible signature frees only what it allocated.
                if (docMemoryPtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(docMemoryPtr);
                }
                if (activationFileBufferPtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(activationFileBufferPtr);
                }
                if (activMemDataPtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(activMemDataPtr);
                }
                if (backgroundImageBufferPtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(backgroundImageBufferPtr);
                }
                if (backgroundImageMemDataPtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(backgroundImageMemDataPtr);
                }
                if (backgroundImageInputDataPtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(backgroundImageInputDataPtr);
                }
                if (signatureImageBufferPtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(signatureImageBufferPtr);
                }
                if (signatureImageMemDataPtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(signatureImageMemDataPtr);
                }
                if (signatureImageInputDataPtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(signatureImageInputDataPtr);
                }
                if (visibleSignaturePtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(visibleSignaturePtr);
                }
            }
        }

        /// <summary>
        /// Signs the document in the XAdES format.
        /// </summary>
        /// <param name="xadesOptions">The options for XAdES.</param>
        /// <param name="document">The document to be signed.</param>
        /// <param name="docID">ID of the document. Informative only and optional.</param>
        /// <returns></returns>
        /// <exception cref="RSeCException"></exception>
        public byte[] SealXades(XadesOptions xadesOptions, byte[] document, string docID) {
            var result = 0;
            // Document and activation file handling matches SealCades; XAdES adds reference data
            // and a second hash algorithm.
            LastSealedDoc = null;
            Byte[] data = null;
            var docMemoryPtr = IntPtr.Zero;
            var activationFileBufferPtr = IntPtr.Zero;
            var activMemDataPtr = IntPtr.Zero;
            try {
                //1. Allocate memory (file memory data)
                docMemoryPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(Byte)) * document.Length);
                Marshal.Copy(document, 0, docMemoryPtr, document.Length);
                //2. Fill The file memory
                var inputDataInput = new RsecPInvoke.MemoryData {
                    file = docMemoryPtr,
                    fileSize = (UInt32)document.Length
                };

                //3. Fill inputdata structure - activation file part
                RsecPInvoke.InputData inputDataActivFile;
                // Same precedence as in SealCades: in-memory bytes, then a non-blank path,
                // otherwise activFileMissing.
                if (xadesOptions.ActivationFile.File != null) {
                    //1. Allocate memory (file memory data)
                    var tempData = xadesOptions.ActivationFile.File;
                    activationFileBufferPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(Byte)) * tempData.Length);
                    Marshal.Copy(tempData, 0, activationFileBufferPtr, tempData.Length);
                    //2. Fill The file memory
                    var activFileMemData = new RsecPInvoke.MemoryData {
                        file = activationFileBufferPtr,
                        fileSize = (UInt32)tempData.Length
                    };
                    //3. Fill activation file stuff (InputData structure)
                    activMemDataPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(activFileMemData));
                    Marshal.StructureToPtr(activFileMemData, activMemDataPtr, false);
                    inputDataActivFile = new RsecPInvoke.InputData {
                        memoryData = activMemDataPtr,
                        filename = null
                    };
                } else if (!String.IsNullOrWhiteSpace(xadesOptions.ActivationFile.FilePath)) {
                    inputDataActivFile = new RsecPInvoke.InputData {
                        memoryData = IntPtr.Zero,
                        filename = xadesOptions.ActivationFile.FilePath
                    };
                } else {
                    throw RSeCException.RSeCExceptionFromNet(RSeCError.NetErrorEnum.activFileMissing, null);
                }

                //3. Fill referenceData structure
                var reference = new RsecPInvoke.XmlReferenceData {
                    mimetype = xadesOptions.ReferenceData.Mimetype,
                    xmldata = xadesOptions.ReferenceData.Xmldata
                };
                
                //4. Fill XadesOptions structure
                var xadesOpts = new RsecPInvoke.XadesOptions {
                    commonOptions = new RsecPInvoke.CommonOptions {
                        document = inputDataInput,
                        signatureHashAlgorithm = (uint)xadesOptions.SignatureHashAlgorithm,
                        addTimestamp = xadesOptions.AddTimeStamp ? (byte)1 : (byte)0,
                        documentID = docID
                    },
                    canonicalizationMethod = xadesOptions.CanonicalizationMethod,
                    referenceData = reference,
                    certHashAlgorithm = (uint)xadesOptions.CertHashAlgorithm,
                    signatureParentElementID = xadesOptions.SignatureParentElementID                    
                };

                // ReferenceData's two strings were copied into an XmlReferenceData struct embedded
                // by value in xadesOpts. CertHashAlgorithm uses the same numbering as the
                // signature hash, so haSHA384 becomes 2.
                var outputFile = new RsecPInvoke.MemoryData();
                if (Environment.Is64BitProcess) {
                    result = RsecPInvoke_64.RSeC_SealXades(xadesOpts, inputDataActivFile, outputFile);
                } else {
                    result = RsecPInvoke_32.RSeC_SealXades(xadesOpts, inputDataActivFile, outputFile);
                }
                //1. Handle errors
                if (result != 0) {
                    // Partial output from a failed call is saved in LastSealedDoc before throwing,
                    // as in the other two methods.
                    if (outputFile != null && outputFile.fileSize > 0) {
                        data = new Byte[outputFile.fileSize];
                        //Re-copy bytes - some error occured, but signature was sucessfull. 
                        //One of this errors could be timestamp error when SigKey has expired
                        //(or CA generated the TS with expired SigKey certificate).
                        //Then we need to copy bytes of document.
                        Marshal.Copy(outputFile.file, data, 0, (int)outputFile.fileSize);
                        LastSealedDoc = data;
                    }
                    throw RSeCException.RSeCExceptionFromNative(result);
                }
                //2. Get sealed document file
                data = new byte[outputFile.fileSize];
                // The bytes are copied out before the native buffer is released below.
                Marshal.Copy(outputFile.file, data, 0, (int)outputFile.fileSize);
                LastSealedDoc = data;
                //3. Free memory
                if (Environment.Is64BitProcess) {
                    // A failed release throws, but LastSealedDoc already holds the sealed bytes.
                    result = RsecPInvoke_64.RSeC_FreeMemoryData(outputFile);
                } else {
                    result = RsecPInvoke_32.RSeC_FreeMemoryData(outputFile);
                }
                if (result != 0) {
                    throw RSeCException.RSeCExceptionFromNative(result);
                }
                //4. Return signature
                return data;
            } finally {
                // Only three blocks can exist in this method; each is freed if it was allocated.
                if (docMemoryPtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(docMemoryPtr);
                }
                if (activationFileBufferPtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(activationFileBufferPtr);
                }
                if (activMemDataPtr != IntPtr.Zero) {
                    Marshal.FreeCoTaskMem(activMemDataPtr);
                }
            }
        }
    }
}
