/*
 * Extends the general evaluation engine with its own cloning and function table. The constructors
 * hand everything straight to the base. Both clone methods build a child engine whose parent is
 * this engine and copy its script names and log, output and error file settings. The child gets
 * either a clone of this engine's database or a new one, and always the same setup profile.
 * GetFunctionTable builds a single case-insensitive table on its first call by having each
 * function group register into it.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Threading;

using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Support.AdtEvaluationEngine
{
    public class GAdtEvaluationEngine : GEvaluationEngine
    {
        public GAdtEvaluationEngine(
            bool noDbSupport = false)
            : base(noDbSupport)
        {
        }

        public GAdtEvaluationEngine(
            CancellationToken a_cancelation_token,
            bool noDbSupport = false)
            : base(a_cancelation_token, noDbSupport)
        {
        }
        /// <summary>
        /// Always passes false as the base's third argument, so callers of this overload cannot set
        /// it.
        /// </summary>
        public GAdtEvaluationEngine(
            CancellationToken a_cancelation_token,
            string a_script_name)
            : base(a_cancelation_token, a_script_name, false)
        {
        }

        public GAdtEvaluationEngine(
            CancellationToken a_cancelation_token,
            string a_script_name,
            GEvaluationEngine a_parent,
            bool a_is_macro)
            : base(a_cancelation_token, a_script_name, a_parent, a_is_macro)
        {
        }

        /// <summary>
        /// Does the same work as CloneEvaluationEngine but returns the derived type, so callers
        /// need no cast.
        /// </summary>
        public GAdtEvaluationEngine CloneAdtEvaluationEngine()
        {
            // The child's parent is this engine and its macro flag is false.
            GAdtEvaluationEngine adtEvaluationEngine =
                new GAdtEvaluationEngine(this._cancelation_token,
                                                this._script_name,
                                                this,
                                                false);
            adtEvaluationEngine._script_name = this._script_name;
            adtEvaluationEngine._error_script_name = this._error_script_name;
            adtEvaluationEngine._log_file = this._log_file;
            adtEvaluationEngine._out_file = this._out_file;
            adtEvaluationEngine._err_file = this._err_file;
            adtEvaluationEngine._s_log_file = this._s_log_file;
            adtEvaluationEngine._log_all = this._log_all;

            // Only a prepared database is cloned, and the clone's command timeout is set to 0. An
            // unprepared source gives the child a new GDatabase instead.
            if (this.Database.Prepared) {
                adtEvaluationEngine._database = this.Database.CloneDatabase();
                adtEvaluationEngine._database.SQL.SetCommandTimeout(0);
            } else {
                adtEvaluationEngine._database = new GDatabase();
            }
            // The profile is copied in both branches, so a child holding a fresh database still
            // uses the parent's profile.
            adtEvaluationEngine._database.Setup.Profile = this.Database.Setup.Profile;

            return adtEvaluationEngine;
        }


        /// <summary>
        /// Override of the base clone hook with the same steps as CloneAdtEvaluationEngine,
        /// returned as the base type.
        /// </summary>
        override public GEvaluationEngine CloneEvaluationEngine()
        {
            GAdtEvaluationEngine adtEvaluationEngine =
                                        new GAdtEvaluationEngine(this._cancelation_token,
                                                                        this._script_name,
                                                                        this,
                                                                        false);
            adtEvaluationEngine._script_name = this._script_name;
            adtEvaluationEngine._error_script_name = this._error_script_name;
            adtEvaluationEngine._log_file = this._log_file;
            adtEvaluationEngine._out_file = this._out_file;
            adtEvaluationEngine._err_file = this._err_file;
            adtEvaluationEngine._s_log_file = this._s_log_file;
            adtEvaluationEngine._log_all = this._log_all;

            if (this.Database.Prepared) {
                adtEvaluationEngine._database = this.Database.CloneDatabase();
                adtEvaluationEngine._database.SQL.SetCommandTimeout(0);
            } else {
                adtEvaluationEngine._database = new GDatabase();
            }
            adtEvaluationEngine._database.Setup.Profile = this.Database.Setup.Profile;

            return adtEvaluationEngine;
        }

        override public Dictionary<string, FunctionDefinition> GetFunctionTable()
        {
            // The table is built only once. Later calls return the cached dictionary without
            // registering again.
            if (_fnTbl == null) {
                // Lookups ignore case under the invariant culture, so "Sum" and "SUM" resolve to
                // the same entry.
                _fnTbl = new Dictionary<string, FunctionDefinition>(StringComparer.InvariantCultureIgnoreCase);

                // The groups register into _fnTbl in the order listed: the general groups first,
                // then the type, database, file, mail, OpenXml and certificate groups.
                Logical.Register(this);
                MathTrig.Register(this);
                Text.Register(this);
                Statistical.Register(this);

                GAdtBaseFunction.Register(this);
                GAdtTypeFunctions.Register(this);

                GAdtDbFunctions.Register(this);

                //Commons functions
                GFileFunctions.Register(this);

                GAdtFileFunctions.Register(this);
                GAdtMailFunction.Register(this);
                //GAdtGinisFunctions.Register(this);

                GAdtOpenXmlFunction.Register(this);

                GAdtCertFunction.Register(this);
            }

            return _fnTbl;
        }

    }
}
