using System;
using System.CodeDom.Compiler;
using System.CodeDom;
using Microsoft.CSharp;
using System.Runtime.Remoting;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>   
    /// Abstract class for implementing ADT plugins.
    /// Every custom plugin adt must be inherited from this class.
    /// </summary>
    public abstract class AdtBasePlugin : MarshalByRefObject,  /* AppDomain cross reference object */
                                            IAdtPlugin, IDisposable
    {
        #region Constructors.

        /// <summary>
        /// Creates a new plugin instance.
        /// </summary>
        public AdtBasePlugin()
        {
        }

        #endregion

        #region Public Methods.

        /// <summary>       
        /// Called by the evaluation engine to let the ADT register its custom functions.
        /// </summary>
        /// <param name="a_dll_name">   
        /// Name of the ADT DLL.
        /// </param>
        /// <param name="ce">   
        /// Telvovio's engine that will call this method. 
        /// </param>
        /// <seealso cref="Telvovio.Support.EvaluationEngine.GEvaluationEngine"/>
        public abstract void RegisterAdtFunction(string a_dll_name, GEvaluationEngine ce);

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Releases resources held by the plugin.
        /// </summary>
        public virtual  void Dispose()
        {            
        }

        #endregion
    }
}
