using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Text;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Spi.Interface;
//using Telvovio.Ssl.Service.Server; // namespace declared by no part
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;

namespace Telvovio.Spi.Server
{
    public partial class GSkartNavrhyLists : GSpiServerBase, ELDENIAServerGenerator482, Interface.IGSkartNavrhyLists
    {
        #region IGAppLogic Members

        GGduCommon m_GGduCommon;

        private static Assembly ThisAssembly => typeof(GSkartNavrhyLists).Assembly;

        #endregion

        protected Wfl.Server.GGduCommon GduCommonInst => m_GGduCommon ?? (m_GGduCommon = CreateServer<Wfl.Server.GGduCommon>(null));

        public GString IxbNDA_4 { get; set; }

        public Interface.TypZobrazeniSeznamuSpi TypSeznamu { get; set; } = Interface.TypZobrazeniSeznamuSpi.baliky;

        /// <param name="filters">filters[0] = rokSkartace, filters[1] = skartacniRezim, filters[2] = vlastni</param>
        [GTransactionException(23400380, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        Interface.GSpitskaDataSet.SeznamDataTable Interface.IGSkartNavrhyLists.SeznamPripravaSkartNavrhu(Interface.TypZobrazeniSeznamuSpi _typSeznamu, GString[] _ixsUlozMist, TypFormyDokumentu _typFormyDok, bool _fyzicky, bool _hybridniFyzicky, bool _hybridniElektronicky, bool _elektronicky, GFilter<Interface.FilSpitska>[] filters)
            => SeznamPripravaSkartNavrhu(_typSeznamu, _ixsUlozMist, _typFormyDok, _fyzicky, _hybridniFyzicky, _hybridniElektronicky, _elektronicky, filters, true);

        [GTransactionException(23400380, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public Interface.GSpitskaDataSet.SeznamDataTable SeznamPripravaSkartNavrhu(Interface.TypZobrazeniSeznamuSpi _typSeznamu, GString[] _ixsUlozMist, TypFormyDokumentu _typFormyDok, bool _fyzicky, bool _hybridniFyzicky, bool _hybridniElektronicky, bool _elektronicky, GFilter<Interface.FilSpitska>[] filters, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                var result = Trans_Commit_SeznamPripravaSkartNavrhu(_typSeznamu, _ixsUlozMist, _typFormyDok, _fyzicky, _hybridniFyzicky, _hybridniElektronicky, _elektronicky, filters);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                } 
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400380, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23900673, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        Interface.GSpitskaDataSet.SeznamDataTable Interface.IGSkartNavrhyLists.SeznamPripravaSkartNavrhuEntit(Interface.GPripraveSkartRizeniFiltrDto _filtrDto)
            => SeznamPripravaSkartNavrhuEntit(_filtrDto, true);

        [GTransactionException(23900673, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public Interface.GSpitskaDataSet.SeznamDataTable SeznamPripravaSkartNavrhuEntit(Interface.GPripraveSkartRizeniFiltrDto _filtrDto, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                var result = Trans_Commit_SeznamPripravaSkartNavrhuEntit(_filtrDto);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900673, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString Interface.IGSkartNavrhyLists.Akce(Interface.GSkartRizeniAkceInputDto _input)
            => Akce(_input, true);

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString Akce(Interface.GSkartRizeniAkceInputDto _input, bool newTransaction = false)
        {
            try
            {
                //---------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //---------------------------------
                var result = Trans_Commit_Akce(_input);
                //---------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //---------------------------------
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400384, 23420063, typeof(GException))]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public Interface.GSpitskaDataSet.SeznamDataTable GetAktualSpitskaData(Interface.TypSkartacnihoDokladu _typ, Interface.TypZobrazeniSeznamuSpi _typSeznamu, GString[] _ixsUlozMist, bool newTransaction = false)
        {
            try
            {
                //===================================
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //===================================
                return Trans_GetAktualSpitskaData(_typ, _typSeznamu, _ixsUlozMist);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new GException(23400384, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400384, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        Interface.GSpitskaDataSet.SeznamDataTable Interface.IGSkartNavrhyLists.GetAktualSpitskaData(Interface.TypSkartacnihoDokladu _typ, Interface.TypZobrazeniSeznamuSpi _typSeznamu, GString[] _ixsUlozMist)
            => GetAktualSpitskaData(_typ, _typSeznamu, _ixsUlozMist, true);

        [GTransactionException(23900681, 23420063, typeof(GException))]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public Interface.GSpitskaDataSet.SeznamDataTable GetAktualSpitskeData(Interface.TypSkartacnihoDokladu _typ, GInt64 _ikc, GString[] _ixsUlozMist, bool pozastavene = false, bool newTransaction = false)
        {
            try
            {
                //===================================
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //===================================
                return Trans_GetAktualSpitskeData(_typ, _ikc, _ixsUlozMist, pozastavene);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new GException(23900681, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23900681, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        Interface.GSpitskaDataSet.SeznamDataTable Interface.IGSkartNavrhyLists.GetAktualSpitskeData(Interface.TypSkartacnihoDokladu _typ, GInt64 _ikc, GString[] _ixsUlozMist, bool pozastavene)
            => GetAktualSpitskeData(_typ, _ikc, _ixsUlozMist, pozastavene, true);

        [GTransactionException(23900631, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        Interface.GSpitskaDataSet.SeznamDataTable Interface.IGSkartNavrhyLists.AddBalikDoSkartNavrhu(GString _ixsZup, Interface.GSkartRizeniFiltrBaseDto _filtrDto) 
            => AddBalikDoSkartNavrhu(_ixsZup, _filtrDto, true);

        [GTransactionException(23900631, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public Interface.GSpitskaDataSet.SeznamDataTable AddBalikDoSkartNavrhu(GString _ixsZup, Interface.GSkartRizeniFiltrBaseDto _filtrDto, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                var result = Trans_Commit_AddBalikDoSkartNavrhu(_ixsZup, _filtrDto);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900631, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400457, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.AddDoSeznamuProDelimitaci(GFilter<Interface.FilSpitspi>[] filters)
            => AddDoSeznamuProDelimitaci(filters, true);

        [GTransactionException(23400457, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void AddDoSeznamuProDelimitaci(GFilter<Interface.FilSpitspi>[] filters, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_AddDoSeznamuProDelimitaci(filters);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400457, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400403, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.AddDoDelimitacnihoNavrhu(GString ixp, GString ixsDelim, bool oznacit)
            => AddDoDelimitacnihoNavrhu(ixp, ixsDelim, oznacit, true);

        [GTransactionException(23400403, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void AddDoDelimitacnihoNavrhu(GString ixp, GString ixsDelim, bool oznacit, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_AddDoDelimitacnihoNavrhu(ixp, ixsDelim, oznacit);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400403, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400400, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        Interface.GSpitixpDataSet.SeznamDataTable Interface.IGSkartNavrhyLists.GetAktualSpitixpData()
            => GetAktualSpitixpData(true);

        [GTransactionException(23400400, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public Interface.GSpitixpDataSet.SeznamDataTable GetAktualSpitixpData(bool newTransaction = false)
        {
            try
            {
                //===================================
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //===================================
                return Trans_GetAktualSpitixpData();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new GException(23400400, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23900440, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString GetIxsSka(GString _ixs, bool _isBalik, out GString _ixsSpi,out GInt16 _prizSke, bool newTransaction = false)
        {
            try
            {
                //===================================
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //===================================
                return Trans_GetIxsSka(_ixs, _isBalik, out _ixsSpi, out _prizSke);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new GException(23900440, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23900440, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString Interface.IGSkartNavrhyLists.GetIxsSka(GString _ixs, bool _isBalik, out GString _ixsSpi, out GInt16 _prizSke)
            => GetIxsSka(_ixs, _isBalik, out _ixsSpi, out _prizSke, true);

        [GTransactionException(23400415, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString Interface.IGSkartNavrhyLists.PripravDelimitacniNavrh(GString[] pids, GString ixsEsu) 
            => PripravDelimitacniNavrh(pids, ixsEsu, true);

        [GTransactionException(23400415, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString PripravDelimitacniNavrh(GString[] pids, GString ixsEsu, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                var result = Trans_Commit_PripravDelimitacniNavrh(pids, ixsEsu);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400415, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400503, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void ProvestDelimitaci(GString _ixsDelim, GString[] pids, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_ProvestDelimitaci(_ixsDelim, pids);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400503, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400503, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.ProvestDelimitaci(GString _ixsDelim, GString[] pids)
            => ProvestDelimitaci(_ixsDelim, pids, true);

        [GTransactionException(23400662, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void VyraditZDelimitacnihoNavrhu(GString[] pids, GString _ixsDelim, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_VyraditZDelimitacnihoNavrhu(pids, _ixsDelim);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400662, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400662, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.VyraditZDelimitacnihoNavrhu(GString[] pids, GString _ixsDelim)
            => VyraditZDelimitacnihoNavrhu(pids, _ixsDelim, true);

        [GTransactionException(23400420, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public Interface.GSpitskaDataSet.SeznamDataTable SeznamPripravaNavrhuMimoradSkart(GFilter<Interface.FilSpitska>[] filters, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                var result = Trans_Commit_SeznamPripravaNavrhuMimoradSkart(filters);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400420, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400420, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        Interface.GSpitskaDataSet.SeznamDataTable Interface.IGSkartNavrhyLists.SeznamPripravaNavrhuMimoradSkart(GFilter<Interface.FilSpitska>[] filters)
            => SeznamPripravaNavrhuMimoradSkart(filters, true);

        [GTransactionException(23400419, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void AddDoSeznamuProMimoradSkart(GString ixsBaliku, GInt16 rezim, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_AddDoSeznamuProMimoradSkart(ixsBaliku, rezim);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400419, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400419, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.AddDoSeznamuProMimoradSkart(GString ixsBaliku, GInt16 rezim)
            => AddDoSeznamuProMimoradSkart(ixsBaliku, rezim, true);


        [GTransactionException(23400425, 23420075, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void SmazZaznamZeSpitska(GString _ixsBaliku, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_SmazZaznamZeSpitska(_ixsBaliku);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400425, 23420075, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400425, 23420075, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.SmazZaznamZeSpitska(GString _ixsBaliku)
            => SmazZaznamZeSpitska(_ixsBaliku, true);

        [GTransactionException(23900688, 23420075, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void SmazZaznamZeSpitske(GString _ixp, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_SmazZaznamZeSpitske(_ixp);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900688, 23420075, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23900688, 23420075, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.SmazZaznamZeSpitske(GString _ixp)
            => SmazZaznamZeSpitske(_ixp, true);

        [GTransactionException(23400416, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString PripravSkartNavrhProMimoradnouSkartaci(GString[] pids, GString ixsEsu, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                var result = Trans_Commit_PripravSkartNavrhProMimoradnouSkartaci(pids, ixsEsu);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400416, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400438, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.Kontrola(Interface.GSkartRizeniKontrolaInputDto _filtrDto)
            => Kontrola(_filtrDto, true);

        [GTransactionException(23400438, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void Kontrola(Interface.GSkartRizeniKontrolaInputDto _filtrDto, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_Kontrola(_filtrDto);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400438, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400444, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.VyraditZeSkartNavrhu(Interface.GVyrazeniZeSkartRizeniInputDto _input)
            => VyraditZeSkartNavrhu(_input, true);

        [GTransactionException(23400444, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void VyraditZeSkartNavrhu(Interface.GVyrazeniZeSkartRizeniInputDto _input, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_VyraditZeSkartNavrhu(_input);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400444, 23420069, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400448, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.Pretridit(Interface.GProvedeniSkartRizeniInputBaseDto _input)
            => Pretridit(_input, true);

        [GTransactionException(23400448, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void Pretridit(Interface.GProvedeniSkartRizeniInputBaseDto _input, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_Pretridit(_input);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400448, 23420069, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400673, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void SetPoradoveCislo(Dictionary<GString,GInt32> _table, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_SetPoradoveCislo(_table);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400673, 23420069, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400673, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.SetPoradoveCislo(Dictionary<GString, GInt32> _table)
            => SetPoradoveCislo(_table, true);

        [GTransactionException(23900244, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void SetPoradoveCislo(GString[] pids, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_SetPoradoveCislo(pids);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900244, 23420069, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400445, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.Preradit(GString[] pids, GString ixsSka, GString ixsSkaNew, GInt16 rezim, bool prepocet)
            => Preradit(pids, ixsSka, ixsSkaNew, rezim, prepocet, true);

        [GTransactionException(23400445, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void Preradit(GString[] pids, GString ixsSka, GString ixsSkaNew, GInt16 rezim, bool prepocet, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_Preradit(pids, ixsSka, ixsSkaNew, rezim, prepocet);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400445, 23420069, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400452, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.ProvestSkartacniRizeni(Interface.GProvedeniSkartRizeniInputBaseDto _inputDto)
            => ProvestSkartacniRizeni(_inputDto, true);

        [GTransactionException(23400452, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void ProvestSkartacniRizeni(Interface.GProvedeniSkartRizeniInputBaseDto _inputDto, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_ProvestSkartacniRizeni(_inputDto);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400452, 23420069, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23900181, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.VyjmoutNeboPreradit(GString ixp, GString ixsSka, ref GString ixsSkaNew, bool _novyBalik, GDateTime _datZmena, GInt16 rezim)
            => VyjmoutNeboPreradit(ixp, ixsSka, ref ixsSkaNew, _novyBalik, _datZmena, rezim, true);

        [GTransactionException(23900181, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void VyjmoutNeboPreradit(GString ixp, GString ixsSka, ref GString ixsSkaNew, bool _novyBalik, GDateTime _datZmena, GInt16 rezim, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_VyjmoutNeboPreradit(ixp, ixsSka, ref ixsSkaNew, _novyBalik, _datZmena, rezim);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900181, 23420069, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23900183, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        Interface.GSpitskaDataSet.SeznamDataTable Interface.IGSkartNavrhyLists.ObsahSpisu(GString _ixp)
            => ObsahSpisu(_ixp, true);

        [GTransactionException(23900183, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public Interface.GSpitskaDataSet.SeznamDataTable ObsahSpisu(GString _ixp, bool newTransaction = false)
        {
            try
            {
                //===================================
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //===================================
                return Trans_ObsahSpisu(_ixp);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new GException(23900183, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400442, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        Interface.GSpitskaDataSet.SeznamDataTable Interface.IGSkartNavrhyLists.SkartacniRizeni(Interface.GSkartRizeniFiltrDto _filtr)
            => SkartacniRizeni(_filtr, true);

        [GTransactionException(23400442, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public Interface.GSpitskaDataSet.SeznamDataTable SkartacniRizeni(Interface.GSkartRizeniFiltrDto _filtr, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                var result = Trans_Commit_SkartacniRizeni(_filtr);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400442, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400430, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        Interface.GSpitixpDataSet.SeznamDataTable Interface.IGSkartNavrhyLists.DelimitacniProtokol(GString _ixsDel, bool _oznacit)
            => DelimitacniProtokol(_ixsDel, _oznacit, true);

        [GTransactionException(23400430, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public Interface.GSpitixpDataSet.SeznamDataTable DelimitacniProtokol(GString _ixsDel, bool _oznacit, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                var result = Trans_Commit_DelimitacniProtokol(_ixsDel, _oznacit);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400430, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400665, 23420067, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.UpdatePrizSkar(GString ixsSka, Interface.SpicskaEnum _prizSkarEnum)
            => UpdatePrizSkar(ixsSka, _prizSkarEnum, true);

        [GTransactionException(23400665, 23420067, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void UpdatePrizSkar(GString ixsSka, Interface.SpicskaEnum _prizSkarEnum, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_UpdatePrizSkar(ixsSka, _prizSkarEnum);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400665, 23420067, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23900265, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.ZapisInfoODavceZNDA(Interface.GSpisskrDto _row)
            => ZapisInfoODavceZNDA(_row, true);

        [GTransactionException(23900265, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void ZapisInfoODavceZNDA(Interface.GSpisskrDto _row, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_ZapisInfoODavceZNDA(_row);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900265, 23420069, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void UlozInfoOPrevzetiNDA(Interface.GSkartRizeniDleNDAStru _stru, GDateTime _datumZmeny, GString _ixbNda4, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                Trans_Commit_UlozInfoOPrevzetiNDA(_stru, _datumZmeny, _ixbNda4);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.UlozInfoOPrevzetiNDA(Interface.GSkartRizeniDleNDAStru _stru, GDateTime _datumZmeny, GString _ixbNda4) 
            => UlozInfoOPrevzetiNDA(_stru, _datumZmeny, _ixbNda4, true);

        [GTransactionException(23900267, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        bool Interface.IGSkartNavrhyLists.IsDavkaZNDAVUlozisti(Interface.GSpisskrDto _row, Interface.TypDavkyZNDA _typDavky, out GString _ixb_nda_4)
            => IsDavkaZNDAVUlozisti(_row, _typDavky, out _ixb_nda_4, true);

        [GTransactionException(23900267, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public bool IsDavkaZNDAVUlozisti(Interface.GSpisskrDto _row, Interface.TypDavkyZNDA _typDavky, out GString _ixb_nda_4, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                return Trans_IsDavkaZNDAVUlozisti(_row, _typDavky, out _ixb_nda_4);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new GException(23900267, 23420069, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900276, 23420063, typeof(GException))]
        public Interface.GOpravaSkartRizeniOutputDto OpravaSkartRizeni(Interface.GOpravaSkartRizeniImputDto _imput, bool newTransaction = false)
        {
            try
            {
                //----------------------------------
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //----------------------------------
                var result = Trans_Commit_OpravaSkartRizeni(_imput);
                //----------------------------------
                if (newTransaction)
                {
                    Commit();
                }
                //----------------------------------
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900276, 23420063, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23900276, 23420063, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        Interface.GOpravaSkartRizeniOutputDto Interface.IGSkartNavrhyLists.OpravaSkartRizeni(Interface.GOpravaSkartRizeniImputDto _imput)
            => OpravaSkartRizeni(_imput, true);

        [GTransactionException(23900399, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void Interface.IGSkartNavrhyLists.UpdateNazevSkartNavrhu(GString ixsSka, GString nazev)
            => UpdateNazevSkartNavrhu(ixsSka, nazev, true);

        [GTransactionException(23900399, 23420069, typeof(GException))]
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void UpdateNazevSkartNavrhu(GString ixsSka, GString nazev, bool newTransaction = false)
        {
            try
            {
                //==============================
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //==============================
                Trans_Commit_UpdateNazevSkartNavrhu(ixsSka, nazev);
                //==============================
                if (newTransaction)
                {
                    Commit();
                }
                //==============================
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception exc)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900399, 23420069, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23400380, 23420063, typeof(GException))]
        private Interface.GSpitskaDataSet.SeznamDataTable Trans_Commit_SeznamPripravaSkartNavrhu(Interface.TypZobrazeniSeznamuSpi _typSeznamu, GString[] _ixsUlozMist, TypFormyDokumentu _typFormyDok, bool _fyzicky, bool _hybridniFyzicky, bool _hybridniElektronicky, bool _elektronicky, params GFilter<Interface.FilSpitska>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400381); // v SSPREN musi existovat filtrArg
            }
            var sqlArgFilter = GFilterExtensions.Find<Interface.FilSpitska>(filters, Interface.FilSpitska.rok_skartace);
            if (sqlArgFilter == null || sqlArgFilter.IsEmpty)
            {
                throw new GArgumentNullException(23400422); // SPI_23400422=@spi_23400422
            }
            GInt16 rokSkartace = sqlArgFilter == null || sqlArgFilter.IsEmpty ? GInt16.Null : GInt16.Parse(sqlArgFilter.Value.ToString().TrimEnd()); // null if empty
            sqlArgFilter = GFilterExtensions.Find<Interface.FilSpitska>(filters, Interface.FilSpitska.rezim);
            if (sqlArgFilter == null || sqlArgFilter.IsEmpty)
            {
                throw new GArgumentNullException(23400423); // SPI_23400423=@spi_23400423
            }
            GInt16 skartacniRezim = sqlArgFilter == null || sqlArgFilter.IsEmpty ? GInt16.Null : GInt16.Parse(sqlArgFilter.Value.ToString().TrimEnd()); 
            sqlArgFilter = GFilterExtensions.Find<Interface.FilSpitska>(filters, Interface.FilSpitska.vlastni);
            if (sqlArgFilter == null || sqlArgFilter.IsEmpty)
            {
                throw new GArgumentNullException(23400421); // SPI_23400421=@spi_23400421
            }
            GInt16 vlastni = sqlArgFilter == null || sqlArgFilter.IsEmpty ? GInt16.Null : GInt16.Parse(sqlArgFilter.Value.ToString().TrimEnd());

            bool isMimorradneAdo = skartacniRezim == (GInt16)(short)TypSkartacnihoRizeni.MimoradneAdo;

            gspg_pripro_skar_03 ssprenServer = new gspg_pripro_skar_03(Database);
            ssprenServer.SetInParams( // @
                SessionInfo.LogPorCislo,//mi_log_por_cislo, 
                new GInt16(0),//mi_gins_zmp, 
                AktualniSpisovna,//mi_akt_ixs_spi, 
                SessionInfo.IxsFun,//mi_akt_ixs_fun, 
                rokSkartace,//mi_rok_skartace, Int16  IN*/, 
                skartacniRezim,//mi_skart_rezim, Int16  IN*/, 
                vlastni,//mi_jen_moje_spis, Int16  IN*/, 
                new GInt16(_fyzicky ? 1 : 0),//mi_fyzicky, Int16  IN*/, 
                new GInt16(_hybridniFyzicky ? 1 : 0),//mi_hybridni_fyzicky, Int16  IN*/, 
                new GInt16(_hybridniElektronicky ? 1 : 0),//mi_hybridni_ele, Int16  IN*/, 
                new GInt16(_elektronicky ? 1 : 0)//mi_elektronicky  Int16  IN*/
            );

            ssprenServer.Execute();


            if (!ssprenServer.o_err_txt.Trim().IsNullOrEmpty)
            {
                throw new GNonFatalException(ssprenServer.o_err_txt);
            }

            return GetSpitskaData(TypSkartacnihoDokladu.navrh, _typSeznamu, _ixsUlozMist, isMimorradneAdo).Seznam;
        }

        [GTransactionException(23900673, 23420063, typeof(GException))]
        private Interface.GSpitskaDataSet.SeznamDataTable Trans_Commit_SeznamPripravaSkartNavrhuEntit(Interface.GPripraveSkartRizeniFiltrDto _filtrDto)
        {
            if (null == _filtrDto)
            {
                throw new GArgumentNullException(23900674); // SPI_23900674=@spi_23900674
            }

            if (_filtrDto.rokSkartace == null || _filtrDto.rokSkartace.IsNull)
            {
                throw new GArgumentNullException(23900670); //$SPI_23900670=@spi_23900670
            }

            if (_filtrDto.mod == 0)
            {
                throw new GArgumentNullException(23900671); //$SPI_23900671=@spi_23900671
            }

            GInt64 ikc = new GInt64(0);
            if (ServerContext.TestMinDbVersion(525, 2, 46, 525, 3, 11))
            {
                gspg_pripro_ske_01 ssprenServer = new gspg_pripro_ske_01(Database);
                ssprenServer.SetInParams( // @
                    SessionInfo.LogPorCislo,//v_log_por_cislo, SMALLINT IN
                    new GInt16(0),//v_ins_zmp, SMALLINT IN 
                    AktualniSpisovna,//v_akt_ixs_spi SMALLINT IN 
                    SessionInfo.IxsFun,//v_akt_ixs_fun SMALLINT IN 
                    _filtrDto.rokSkartace,//v_rok_skartace SMALLINT IN
                    new GInt16((int)_filtrDto.mod), //v_skart_rezim SMALLINT IN 
                    new GInt16(_filtrDto.vlastni ? 1 : 0), //v_jen_moje_spis SMALLINT IN
                    ikc //v_ikc INTEGER IN
                );

                ssprenServer.Execute();

                if (!ssprenServer.o_err_txt.Trim().IsNullOrEmpty)
                {
                    throw new GNonFatalException(ssprenServer.o_err_txt);
                }
            }
            else
            {
                throw new GNonFatalException("OD VERZE DB 525XXX002x039");
            }//if-else

            return GetSpitskeData(TypSkartacnihoDokladu.navrh, ikc, _filtrDto.IxsUlozMist, _filtrDto.mod == TypSkartacnihoRizeni.MimoradneAdo).Seznam;
        }//method

        private GString Trans_Commit_Akce(Interface.GSkartRizeniAkceInputDto _input)
        {
            if (null == _input)
            {
                throw new GArgumentNullException(23900683); //$SPI_23900683=@spi_23900683
            }

            if (_input.RokSkartace.IsNull)
            {
                throw new GArgumentNullException(23900684);//$SPI_23900684=@spi_23900684
            }

            if (null == _input.IDs)
            {
                throw new GArgumentNullException(23900685);//$SPI_23900685=@spi_23900685
            }

            if (_input.TypAkce == TypAkceSkartacnihoRizeni.neurceno)
            {
                throw new GArgumentNullException(23900687);//$SPI_23900687=@spi_23900687
            }

            //----------

            Log.Debug("Telvovio.Spi.Server.GSkartNavrhyLists:23900676/1 START Akce: {0} - PIDS: {1} - rok: {2} - IxsSpi: {3}", _input.TypAkce, _input.IDs, _input.RokSkartace, AktualniSpisovna);

            if (_input.SkartRizeniPoEntitach)
            {
                if (!ServerContext.TestMinDbVersion(525, 2, 6, 524, 3, 1))
                {
                    throw new GArgumentException(23900686, "DB VERSION 525,2,6");
                }

                UpdateVyberRadku(_input.IDs, TableOperationEnum.spitske, IGWflCommon.GetIDPrimaryKeyGridu_DokSpis());

                var defaultServer = new gspg_skart_e_03(Database);
                defaultServer.SetInParams(
                        SessionInfo.LogPorCislo, //i_log_por_cislo
                        new GInt16(0),  //i_gins_zmp
                        AktualniSpisovna,  //i_akt_ixs_spi
                        _input.RokSkartace, //i_rok_sk
                        new GInt16((int)_input.TypAkce),  //i_typ_akc
                        (GInt64)new GInt16(_input.TypFormy == TypFormyDokumentu.Elektronicky ? 1 : 0) //i_bude_se_mazat_el_form
                    );

                SetLongSpiDbTimeOut();
                defaultServer.Execute();
                SetNormalSpiDbTimeOut();
                Log.Debug("Telvovio.Spi.Server.GSkartNavrhyLists::23900676/2 END v_sql_err: {0} - v_err_txt: {1}", defaultServer.o_sql_err.Value, defaultServer.o_err_txt);

                if (0 > defaultServer.o_sql_err.Value)
                {
                    throw new GNonFatalException(defaultServer.o_err_txt.Trim());
                }
                return defaultServer.o_ixs_ska;
            }
            else  // Baliky
            {
                UpdateVyberRadku(_input.IDs, TableOperationEnum.spitska, IGWflCommon.GetIDPrimaryKeyGridu_Baliku());

                var defaultServer = new gspg_skart_zup_03(Database);
                defaultServer.SetInParams(
                        SessionInfo.LogPorCislo, //i_log_por_cislo
                        new GInt16(0),  //i_gins_zmp
                        AktualniSpisovna,   //i_akt_ixs_spi
                        _input.RokSkartace, //i_rok_sk
                        new GInt16((int)_input.TypAkce),  //i_typ_akce
                        new GInt16(_input.TypFormy == TypFormyDokumentu.Elektronicky ? 1 : 0) //i_bude_se_mazat_el_form
                    );
                SetLongSpiDbTimeOut();
                defaultServer.Execute();
                SetNormalSpiDbTimeOut();
                Log.Debug("Telvovio.Spi.Server.GSkartNavrhyLists::23900676/3 END v_sql_err: {0} - v_err_txt: {1}", defaultServer.v_sql_err.Value, defaultServer.v_err_txt);

                if (0 > defaultServer.v_sql_err.Value)
                {
                    throw new GNonFatalException(defaultServer.v_err_txt.Trim());
                }
                return defaultServer.v_ixs_ska;
            }
        }

        /// <summary>
        /// Metoda vraci data zobrazena ve skartacnich seznamech
        /// </summary>
        /// <param name="_typ">Typ skartacniho dokladu</param>
        /// <param name="_typSeznamu">Typ seznamu (DŮ, Baliky)</param>
        /// <param name="IxsUlozMist">Array ukladacich mist</param>
        public Interface.GSpitskaDataSet GetSpitskaData(TypSkartacnihoDokladu _typ, TypZobrazeniSeznamuSpi _typSeznamu, GString[] IxsUlozMist = null, bool pozastavene = false)
        {
            //===============
            Interface.GSpitskaDataSet m_data = new Interface.GSpitskaDataSet();
            m_data.EnforceConstraints = false;
            //===============

            //=================================
            // vytvoření sql
            //=================================
            StringBuilder sqlTxt = new StringBuilder();

            sqlTxt.Append("SELECT spitska.ixs_zup, spitska.ixp, spitska.ixs_ulm, spitska.pocet_pis, spitska.pocet_j, spitska.stav_sul, spitska.kod_tyz, spitska.spis_pl, spitska.spis_znak, spitska.skar_znak, (SELECT sslsspz.nazev from vas.sslsspz sslsspz WHERE sslsspz.spis_pl = spitska.spis_pl AND sslsspz.spis_znak = spitska.spis_znak) as spis_znak_nazev,spitska.skar_lhuta, spitska.nazev, spitska.popis, spitska.rok_skartace, spitska.bm, spitska.bm_pos, spitska.umisteni, spitska.ixs_zmp_od, spitska.ixs_spi_do, spitska.ixs_fun_do, spitska.ixs_spi_akt, spitska.ixs_fun_akt, spitska.dat_skartace, spitska.dat_vzniku, spitska.dat_uloz_spi, spitska.dat_zmena, spitska.por_cislo, spitska.por_cislo AS poradi_add, spitska.poz_skar, ");
            sqlTxt.Append("spitska.priz_pos_na, ");
            sqlTxt.Append("(SELECT spisulm.popis from vas.spisulm spisulm WHERE spisulm.ixs_ulm = spitska.ixs_ulm) as popis_ulm_add,");
            sqlTxt.Append(GetSelectFieldKodTyzTxt("spitska"));

            sqlTxt.Append("(SELECT ");
            sqlTxt.Append(SqlTrim("ginszmp.nazev_ref "));
            sqlTxt.Append(SqlConcat);
            sqlTxt.Append(" ', ' ");
            sqlTxt.Append(SqlConcat);
            sqlTxt.Append(SqlTrim("ginszmp.nazev_fun "));
            sqlTxt.Append(SqlConcat);
            sqlTxt.Append(" ', ' ");
            sqlTxt.Append(SqlConcat);
            sqlTxt.Append(SqlTrim("ginszmp.nazev_su"));
            sqlTxt.Append(" FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = spitska.ixs_zmp_od) AS prevzato_od_txt, ");

            sqlTxt.Append("(SELECT ");
            sqlTxt.Append(SqlTrim("ginspod.nazev"));
            sqlTxt.Append(" FROM vas.ginspod ginspod WHERE ginspod.ixs_su = spitska.ixs_su_od) AS prevzato_od_su_txt, ");

            sqlTxt.Append("(SELECT ");
            sqlTxt.Append(SqlTrim("ginspod.ofic_nazev"));
            sqlTxt.Append(" FROM vas.ginspod ginspod WHERE ginspod.ixs_su = spitska.ixs_su_od) AS prevzato_od_su_txt_tooltip, ");

            sqlTxt.Append("(SELECT ");
            sqlTxt.Append(SqlTrim("ginsfun.nazev_ref "));
            sqlTxt.Append(SqlConcat);
            sqlTxt.Append(" ', ' ");
            sqlTxt.Append(SqlConcat);
            sqlTxt.Append(SqlTrim("ginsfun.nazev"));
            sqlTxt.Append(" FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = spitska.ixs_fun_akt) AS prevzal_txt, ");

            sqlTxt.Append("(SELECT spisspi.zkratka from vas.spisspi spisspi WHERE spisspi.ixs_spi = spitska.ixs_spi_akt) as zkratka,");
            sqlTxt.Append("spiszup.poznamka,spiszup.poc_krabic,");

            if (pozastavene)
            {
                sqlTxt.Append("spitska.m_tisk, ");
            }
            sqlTxt.Append("spiszup.stav_sul as stav_sul_bal,");

            sqlTxt.Append(GetSelectFieldStavSulTxt("spitska"));


            sqlTxt.Append("spiszup.s_fyz,");
            sqlTxt.Append("spiszup.s_ele,");

            sqlTxt.Append("spiszup.rok_od,");
            sqlTxt.Append("spiszup.rok_do,");

            if (_typSeznamu == TypZobrazeniSeznamuSpi.dokumentyASpisy)
            {
                sqlTxt.Append("spivzup.typ_duv_del,");
            }
            else
            {
                sqlTxt.Append("(SELECT spivzup.typ_duv_del from vas.spivzup spivzup WHERE spivzup.ixp = spitska.ixp) as typ_duv_del,");
            }

            if (_typSeznamu == TypZobrazeniSeznamuSpi.dokumentyASpisy)
            {
                sqlTxt.Append("spivzup.s_fyz as s_fyz_dok,");
                sqlTxt.Append("spivzup.s_ele as s_ele_dok,");
                sqlTxt.Append("spivzup.priz_spis,");
                sqlTxt.Append("spivzup.priz_neevid,");
                sqlTxt.Append("spivzup.typ_spis,");
                sqlTxt.Append("spivzup.priz_pos_na,");
                sqlTxt.Append("spivzup.ixb_sip,");
                
                if (_typ == TypSkartacnihoDokladu.DokladyVyrazeny)
                {
                    sqlTxt.Append("spivzup.id_ext_arch,");
                }

                if (_typ == TypSkartacnihoDokladu.HistorieSkartaci)
                {
                    sqlTxt.Append("spivzup.dat_uzav,");// datum uzavření spisu
                }

                if (_typ != TypSkartacnihoDokladu.navrh)
                {
                    sqlTxt.Append("(SELECT spicsex.stav_ext_txt from vas.spicsex spicsex, vas.spivzup spivzup WHERE spivzup.ixp = spitska.ixp AND spivzup.stav_ext_arch = spicsex.stav_ext ) as stav_ext_arch_txt,");
                    sqlTxt.Append(PrizMultikult ? " (SELECT spicsex.stav_ext_rsx from vas.spicsex spicsex, vas.spivzup spivzup WHERE spivzup.ixp = spitska.ixp AND spivzup.stav_ext_arch = spicsex.stav_ext ) as stav_ext_arch_rsx," : "");
                    sqlTxt.Append("(SELECT spicpos.priz_pos_na_txt from vas.spicpos spicpos, vas.spivzup spivzup WHERE spivzup.ixp = spitska.ixp AND spivzup.priz_pos_na = spicpos.priz_pos_na ) as priz_pos_na_txt,");
                    sqlTxt.Append(PrizMultikult ? " (SELECT spicpos.priz_pos_na_rsx from vas.spicpos spicpos, vas.spivzup spivzup WHERE spivzup.ixp = spitska.ixp AND spivzup.priz_pos_na = spicpos.priz_pos_na )," : "");
                }
            }

            if (_typ != TypSkartacnihoDokladu.navrh)
            {
                sqlTxt.Append("(SELECT spicpos.priz_pos_na_txt from vas.spicpos spicpos WHERE spitska.priz_pos_na = spicpos.priz_pos_na ) as priz_pos_na_txt,");
                sqlTxt.Append(PrizMultikult ? " (SELECT spicpos.priz_pos_na_rsx from vas.spicpos spicpos WHERE spitska.priz_pos_na = spicpos.priz_pos_na ), " : "");
            }

            sqlTxt.Append("spivbal.znacka_zup, spitska.m_vyber, spitska.puv_skar_znak, spitska.m_err ");

            sqlTxt.Append(string.Format(" FROM vas.{0} {0} INNER JOIN vas.spivbal spivbal ON {0}.ixs_zup = spivbal.ixs_zup INNER JOIN  vas.spiszup spiszup ON {0}.ixs_zup = spiszup.ixs_zup", "spitska"));
            if (_typSeznamu == TypZobrazeniSeznamuSpi.dokumentyASpisy)
            {
                sqlTxt.Append(" LEFT OUTER JOIN vas.spivzup spivzup ON spivzup.ixp = spitska.ixp ");
            }
            //=================================
            // vytvoření where
            //=================================
            var wb = new GWhereBuilder();
            wb.Add("spitska.log_por_cislo", OperatorEnum.Equals, SessionInfo.LogPorCislo);
            wb.Add("spitska.ixs_spi_akt = spivbal.ixs_spi");

            string ixsUlmIn = string.Empty;
            if (IxsUlozMist != null && IxsUlozMist.Length > 0)
            {
                foreach (GString p in IxsUlozMist)
                {
                    ixsUlmIn += "'" + p.ToString().Replace("'", "''") + "',";// #324856
                }
                ixsUlmIn = ixsUlmIn.TrimEnd(',');
                wb.Add("spitska.ixs_ulm IN (" + ixsUlmIn + ")");
            }

            sqlTxt.Append(" WHERE ").Append(wb.WhereQM);

            if (!pozastavene)
            {
                sqlTxt.Append(string.Format(" ORDER BY {0}.por_cislo, {0}.ixs_zup ASC, {0}.ixp ASC ", "spitska"));
            }
            else
            {
                sqlTxt.Append(string.Format(" ORDER BY {0}.ixs_zup ASC, {0}.ixp ASC ", "spitska"));
            }
            //==================================
            FillDataTable(m_data.Seznam, sqlTxt.ToString(), wb.WhereValues);

            //----------
            // nastavení jedinečného klíče do GRIDU
            //----------
            Int32 index = 0;
            foreach (Interface.GSpitskaDataSet.SeznamRow _r in m_data.Seznam.Rows)
            {
                _r.IDPrimaryKeyGriduGenerated = index.ToString();
                index++;

                // sloučené položky
                _r.pocet_pis_jed_txt_add = new GString(_r.pocet_pis.ToString().Trim() + "/" + _r.pocet_j.ToString().Trim());

                if (!_r.ixp.IsNullOrWhiteSpace)
                {
                    if (_typ == TypSkartacnihoDokladu.HistorieSkartaci)
                    {
                        _r.rok_uzav_add = (GInt16)_r.dat_uzav.Year;
                    }

                    ResolveEmptyTypAg(_r);

                    if (IsIconFondUsed)
                    {
                        AddIkonaTypEntity(_r);
                        AddIkonaPoziceSpis(_r);
                    }
                    else
                    {
                        _r.doctype_bitmap = (Int32)IkonaTypPisemnosti(_r.priz_spis, _r.typ_ag, _r.priz_neevid, _r.typ_spis, _r.s_fyz, _r.s_ele);
                    }

                    _r.s_fyz = _r.s_fyz_dok;
                    _r.s_ele = _r.s_ele_dok;
                    _r.kod_tyz = 0;
                    _r.rok_od = GInt16.Null;
                    _r.rok_do = GInt16.Null;

                    string sipTexTxt = string.Empty;
                    if (_r.ixb_sip != null && !_r.ixb_sip.IsNullOrEmpty && !Telvovio.Spi.Interface.IGSpiCommon.IsNulakSIP(_r.ixb_sip))
                    {
                        sipTexTxt = GResources.GetResourceText(23920107);
                        _r.dat_gen_sip = AkceVeSpisovneInst.GetDatumGenerovaniSIP(_r.ixb_sip, false);
                    }

                    _r.stav_sip = sipTexTxt;
                }
                else // baliky
                {
                    if (_r.rok_od.IsNull || (Int16)_r.rok_od == 0)
                        _r.rok_od = GInt16.Null;
                    if (_r.rok_do.IsNull || (Int16)_r.rok_do == 0)
                        _r.rok_do = GInt16.Null;

                    if (!_r.rok_od.IsNull && !_r.rok_do.IsNull)
                    {
                        _r.rok_od_do_add = new GString(_r.rok_od.ToString().Trim() + " - " + _r.rok_do.ToString().Trim());
                    }

                    if (!_r.kod_tyz.IsNull)
                    {
                        _r.typ_bal_add = (Int16)Interface.IGSpiCommon.GetTypBaliky((int)_r.kod_tyz, (int)_r.stav_sul, true);
                    }

                    _r.doctype_bitmap = 0;
                }

                GString plusZnak = (_r.poradi_add != null) && (!_r.poradi_add.IsNullOrEmpty) && _r.poradi_add != null && int.Parse(_r.poradi_add.Value) > 0 ? _r.poradi_add.ToString().Trim() : string.Empty;
                _r.poradi_add = new GString(_r.puv_skar_znak.ToString().Trim() + plusZnak);
            }

            return m_data;
        }//m_data

        public Interface.GSpitskaDataSet GetSpitskeData(TypSkartacnihoDokladu _typ, GInt64 ikc, GString[] IxsUlozMist = null, bool pozastavene = false)
        {
            //===============
            Interface.GSpitskaDataSet m_data = new Interface.GSpitskaDataSet();
            m_data.EnforceConstraints = false;
            //===============

            //=================================
            // vytvoření sql
            //=================================
            StringBuilder sqlTxt = new StringBuilder();
            sqlTxt.Append("SELECT spitske.ixs_zup, spitske.ixp, spitske.ixs_ulm_z, spitske.popis_z, spitske.pocet_pis_z, spitske.poc_krabic_z, spitske.pocet_j_z, spitske.stav_sul, spitske.spis_pl, spitske.spis_znak, spitske.skar_znak, spitske.spz_nazev, spitske.skar_lhuta, spitske.nazev, spitske.nazev_z, spitske.rok_skartace, spitske.ixs_zmp_od, spitske.dat_zmena, spitske.dat_prij_spi, spitske.dat_uzav, spitske.por_cislo, spitske.dat_vzniku_z, spitske.priz_pos_na, spitske.poz_skar, spitske.poznamka_z, spitske.poz_skar, spitske.typ_ag, spitske.priz_neevid, spitske.typ_spis, spitske.priz_spis, spitske.s_fyz, spitske.s_ele, spitske.ixb_sip, spitske.id_ext_arch, spitske.stav_ext_arch, spitske.od_txt as prevzato_od_txt, spitske.su_od_txt as prevzato_od_su_txt, spitske.fun_akt as prevzal_txt, spitske.su_od_txt_t as prevzato_od_su_txt_tooltip, spitske.stav_ext_txt as stav_ext_arch_txt, spitske.znacka_zup, ");

            sqlTxt.Append("(SELECT spisulm.popis from vas.spisulm spisulm WHERE spisulm.ixs_ulm = spitske.ixs_ulm_z) as popis_ulm_add,");
            sqlTxt.Append("spitske.rok_od_z, ");
            sqlTxt.Append("spitske.rok_do_z, ");
            if (pozastavene)
            {
                sqlTxt.Append("spitske.m_tisk, ");
            }
            if (_typ != TypSkartacnihoDokladu.navrh)
            {
                sqlTxt.Append("(SELECT spicpos.priz_pos_na_txt from vas.spicpos spicpos WHERE spitske.priz_pos_na = spicpos.priz_pos_na ) as priz_pos_na_txt,");
                sqlTxt.Append(PrizMultikult ? " (SELECT spicpos.priz_pos_na_rsx from vas.spicpos spicpos WHERE spitske.priz_pos_na = spicpos.priz_pos_na ), " : "");
            }

            sqlTxt.Append("spitske.m_vyber, spitske.m_err ");
            sqlTxt.Append($" FROM vas.spitske spitske WHERE log_por_cislo = ? AND ikc = ? ");

            string ixsUlmIn = string.Empty;
            if (IxsUlozMist != null && IxsUlozMist.Length > 0)
            {
                foreach (GString p in IxsUlozMist)
                {
                    ixsUlmIn += "'" + p.ToString().Replace("'", "''") + "',";
                }
                ixsUlmIn = ixsUlmIn.TrimEnd(',');
                sqlTxt.Append(" AND spitske.ixs_ulm_z IN (" + ixsUlmIn + ")");
            }
            if (!pozastavene)
            {
                sqlTxt.Append($" ORDER BY spitske.por_cislo, spitske.ixs_zup ASC, spitske.ixp ASC ");
            }
            else
            {
                sqlTxt.Append($" ORDER BY spitske.ixs_zup ASC, spitske.ixp ASC ");
            }
            //==================================
            FillDataTable(m_data.Seznam, sqlTxt.ToString(), SessionInfo.LogPorCislo, ikc);

            Int32 index = 0;
            foreach (Interface.GSpitskaDataSet.SeznamRow _r in m_data.Seznam.Rows)
            {
                _r.IDPrimaryKeyGriduGenerated = index.ToString();
                index++;

                if (_typ == TypSkartacnihoDokladu.HistorieSkartaci)
                {
                    _r.rok_uzav_add = (GInt16)_r.dat_uzav.Year;
                }

                _r.doctype_bitmap = (Int32)IkonaTypPisemnosti(_r.priz_spis, _r.typ_ag, _r.priz_neevid, _r.typ_spis, _r.s_fyz, _r.s_ele);

                // #331999 
                if (IsIconFondUsed)
                {
                    AddIkonyWflClassic(_r);
                }

                string sipTexTxt = string.Empty;
                if (_r.ixb_sip != null && !_r.ixb_sip.IsNullOrEmpty && !IGSpiCommon.IsNulakSIP(_r.ixb_sip))
                {
                    sipTexTxt = GResources.GetResourceText(23920107);
                    _r.dat_gen_sip = AkceVeSpisovneInst.GetDatumGenerovaniSIP(_r.ixb_sip, false);
                }

                _r.stav_sip = sipTexTxt;
            }

            return m_data;
        }//m_data

        [GTransactionException(23400384, 23420063, typeof(GException))]
        private Interface.GSpitskaDataSet.SeznamDataTable Trans_GetAktualSpitskaData(Interface.TypSkartacnihoDokladu _typ, Interface.TypZobrazeniSeznamuSpi _typSeznamu, GString[] _ixsUlozMist)
        {
            return GetSpitskaData(_typ, _typSeznamu, _ixsUlozMist).Seznam;
        }

        [GTransactionException(23900681, 23420063, typeof(GException))]
        private Interface.GSpitskaDataSet.SeznamDataTable Trans_GetAktualSpitskeData(Interface.TypSkartacnihoDokladu _typ, GInt64 _ikc, GString[] _ixsUlozMist, bool pozastavene = false)
        {
            return GetSpitskeData(_typ, _ikc, _ixsUlozMist, pozastavene).Seznam;
        }

        [GTransactionException(23900631, 23420063, typeof(GException))]
        private Interface.GSpitskaDataSet.SeznamDataTable Trans_Commit_AddBalikDoSkartNavrhu(GString _ixsZup, Interface.GSkartRizeniFiltrBaseDto _filtrDto)
        {
            if (_filtrDto == null) throw new GArgumentNullException("_filtrDto");
            if (_ixsZup == null || _ixsZup.IsNullOrEmpty) throw new GArgumentNullException("_ixsZup");
            if (_filtrDto.IxsSka == null || _filtrDto.IxsSka.IsNullOrEmpty) throw new GArgumentNullException("IxsSka");

            GDateTime _dat_zmena = _filtrDto.SkartRizeniPoEntitach
                ? AkceVeSpisovneInst.GetDatZmenaDokSpisVeSpivzup(_ixsZup, false)
                : AkceVeSpisovneInst.GetDatZmenaBaliku(_ixsZup, false);
            GInt16 skartRizeniPoEntitachType = new GInt16(1); // Hodnota 1 pro spivbal, jinak pro spivzup

            if (_filtrDto.TypZobrazeniSeznamu != TypZobrazeniSeznamuSpi.baliky)
            {
                skartRizeniPoEntitachType = (GInt16)2;
            }
            GInt64 ikc2 = new GInt64(0);
            if (ServerContext.TestMinDbVersion(524, 3, 72, 525, 1, 25))
            {
                gspg_skn_add_zup_02 _ada = new gspg_skn_add_zup_02(Database);
                _ada.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _ixsZup, _filtrDto.IxsSka, AktualniSpisovna, _dat_zmena, skartRizeniPoEntitachType, new GInt16(_filtrDto.ZapisovatDoTemptable ? 1 : 0));
                _ada.Execute();
                if (!_ada.o_err_txt.Trim().IsNullOrEmpty)
                {
                    throw new GNonFatalException(_ada.o_err_txt);
                }
            }
            else
            {
                gspg_skn_add_zup_01 _ada = new gspg_skn_add_zup_01(Database);
                _ada.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _ixsZup, _filtrDto.IxsSka, AktualniSpisovna, _dat_zmena, skartRizeniPoEntitachType);
                _ada.Execute();
                if (!_ada.o_err_txt.Trim().IsNullOrEmpty)
                {
                    throw new GNonFatalException(_ada.o_err_txt);
                }
            }

            if (_filtrDto.SkartRizeniPoEntitach)
            {
                return GetSpitskeData(_filtrDto.TypSkartDokladu, ikc2).Seznam; // místo ixs je použito ikc = 0
            }
            else
            {
                return GetSpitskaData(_filtrDto.TypSkartDokladu, _filtrDto.TypZobrazeniSeznamu).Seznam;
            }
        }

        [GTransactionException(23400457, 23420063, typeof(GException))]
        private void Trans_Commit_AddDoSeznamuProDelimitaci(params GFilter<Interface.FilSpitspi>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400456); //$SPI_23400456=@spi_23400456
            }

            var filterRokSkartace = GFilterExtensions.Find<Interface.FilSpitspi>(filters, Interface.FilSpitspi.rokSkartace);
            if (filterRokSkartace == null || filterRokSkartace.IsEmpty)
            {
                throw new GArgumentNullException(23400395); //$SPI_23400395=@spi_23400395
            }
            GString rokSkartace = filterRokSkartace == null || filterRokSkartace.IsEmpty ? GString.Null : new GString(filterRokSkartace.Value.ToString().TrimEnd());
            filterRokSkartace = GFilterExtensions.Find<Interface.FilSpitspi>(filters, Interface.FilSpitspi.isDelimitacniNavrh);
            GInt16 isDelimitacniNavrh = filterRokSkartace == null || filterRokSkartace.IsEmpty ? new GInt16(0) : GInt16.Parse(filterRokSkartace.Value.ToString().TrimEnd());

            gspg_delim_pri_01 _delid = new gspg_delim_pri_01(Database);
            _delid.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), rokSkartace, AktualniSpisovna, isDelimitacniNavrh, new GInt16(0));
            _delid.Execute();
            Int32 chyba = _delid.v_err_code.Value;
            if (chyba == 1)
            {
                if (_delid.v_sql_err != 0)
                    chyba = -2;
            }
            if (chyba == -2)
            {
                throw new GNonFatalException(_delid.v_err_txt.ToString().Trim());
            }
        }

        [GTransactionException(23400403, 23420063, typeof(GException))]
        private void Trans_Commit_AddDoDelimitacnihoNavrhu(GString ixp, GString ixsDelim, bool oznacit)
        {
            if (ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400455);//$SPI_23400455=@spi_23400455
            }
            if (ixsDelim.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400402);//$SPI_23400402=@spi_23400402
            }

            gspg_delim_prid_01 _delid = new gspg_delim_prid_01(Database);
            _delid.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, AktualniSpisovna, ixsDelim, new GInt16(oznacit ? 1 : 0));
            _delid.Execute();
            if (_delid.v_err_code.Value < 0)
            {
                throw new GNonFatalException(_delid.v_err_txt.Trim());
            }
        }

        public Interface.GSpitixpDataSet GetSpitixpData()
        {
            Interface.GSpitixpDataSet m_data = new Interface.GSpitixpDataSet();
            m_data.EnforceConstraints = true;

            string sqlTxt = $"SELECT ssltixp.ixp, spivzup.nazev, spivzup.akt_znacka, spivzup.ixs_zmp_od, spivzup.priz_spis, (SELECT wflspid.typ_ag from vas.wflspid wflspid WHERE wflspid.ixp = ssltixp.ixp) as typ_ag,";
            sqlTxt += "spivzup.dat_pod, spivzup.dat_vyriz, spivzup.dat_uzav, spivzup.spis_pl, spivzup.stav_sul, spivzup.priz_neevid, spivzup.spis_znak, spivzup.skar_znak, spivzup.skar_lhuta, spivzup.s_fyz, spivzup.s_ele, ";
            sqlTxt += "ssltixp.dat_zmena, ssltixp.vyber as m_vyber ";
            sqlTxt += $" FROM vas.ssltixp ssltixp, vas.spivzup spivzup";
            sqlTxt += "  WHERE log_por_cislo = ? AND ssltixp.ixp = spivzup.ixp";

            FillDataTable(m_data.Seznam, sqlTxt, SessionInfo.LogPorCislo);

            foreach (Interface.GSpitixpDataSet.SeznamRow row in m_data.Seznam.Rows)
            {
                row.doctype_bitmap = (Int32)Wfl.Server.GWflCommon.IkonaTypPisemnosti(row.priz_spis, row.typ_ag);
                AddIkonyWflClassic(row);
            }

            return m_data;
        }

        [GTransactionException(23400400, 23420063, typeof(GException))]
        private Interface.GSpitixpDataSet.SeznamDataTable Trans_GetAktualSpitixpData()
        {
            return GetSpitixpData().Seznam;
        }

        [GTransactionException(23900440, 23420063, typeof(GException))]
        private GString Trans_GetIxsSka(GString _ixs, bool _isBalik, out GString _ixsSpi, out GInt16 _prizSke)
        {
            if (_ixs.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900442);// $SPI_23900442=@spi_23900442-1
            }
            GString _rtnVal = new GString(12);
            _ixsSpi = new GString(12);
            _prizSke = new GInt16(0);

            var wb = new GWhereBuilder();
            if (_isBalik)
            {
                wb.Add("spivska.ixs_zup", OperatorEnum.Equals, _ixs);
                wb.Add("spivska.ixs_ska = spisska.ixs_ska");
            }

            if (ServerContext.TestMinDbVersion(525, 2, 46, 525, 3, 11))
            {
                if (_isBalik)
                {
                    if (!Database.SQL.SelectImmediate("SELECT spisska.ixs_ska, spisska.ixs_spi, spisska.priz_ske FROM vas.spivska spivska, vas.spisska spisska "
                        + " WHERE " + wb.Where, _rtnVal, _ixsSpi, _prizSke))
                    {
                        _rtnVal = GString.Null;
                    }
                }
                else // IS DOKUMENT
                {
                    wb.Add("spivske.ixp", OperatorEnum.Equals, _ixs);
                    wb.Add("spivske.ixs_ska = spisska.ixs_ska");
                    if (!Database.SQL.SelectImmediate("SELECT spisska.ixs_ska, spisska.ixs_spi, spisska.priz_ske FROM vas.spivske spivske, vas.spisska spisska "
                        + " WHERE " + wb.Where, _rtnVal, _ixsSpi, _prizSke))
                    {
                        _rtnVal = GString.Null;
                    }
                }
            }
            else
            {
                if (_isBalik)
                {
                    if (!Database.SQL.SelectImmediate("SELECT spisska.ixs_ska, spisska.ixs_spi FROM vas.spivska spivska, vas.spisska spisska "
                        + " WHERE " + wb.Where, _rtnVal, _ixsSpi, _prizSke))
                    {
                        _rtnVal = GString.Null;
                    }
                }
            }
            return _rtnVal;
        }

        [GTransactionException(23400415, 23420063, typeof(GException))]
        private GString Trans_Commit_PripravDelimitacniNavrh(GString[] pids, GString ixsEsu)
        {
            if (pids == null)
            {
                throw new GArgumentNullException(23400417);//$SPI_23400417=@spi_23400417
            }
            if (ixsEsu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400418);//$SPI_23400418=@spi_23400418
            }

            UpdateVyberRadku(pids, TableOperationEnum.ssltixp, "ixp");

            gspg_delim_prin_01 _delin = new gspg_delim_prin_01(Database);
            _delin.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), AktualniSpisovna, ixsEsu);
            _delin.Execute();
            if (_delin.v_err_code.Value < 0)
            {
                throw new GNonFatalException(_delin.v_err_txt.ToString().Trim());
            }
            return _delin.v_ixs_del;
        }

        [GTransactionException(23400503, 23420063, typeof(GException))]
        private void Trans_Commit_ProvestDelimitaci(GString _ixsDelim, GString[] pids)
        {
            if (pids == null)
            {
                throw new GArgumentNullException(23900168);// $SPI_23900168=@spi_23900168
            }

            if (_ixsDelim.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400504);//$SPI_23400504=@spi_23400504
            }

            UpdateVyberRadku(pids, TableOperationEnum.ssltixp, "ixp");

            gspg_delim_make_01 _delma = new gspg_delim_make_01(Database);
            _delma.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), AktualniSpisovna, _ixsDelim, new GInt16(1));
            _delma.Execute();
            if (_delma.v_err_code.Value < 0)
            {
                throw new GNonFatalException(_delma.v_err_txt.ToString().Trim());
            }
        }

        [GTransactionException(23400662, 23420063, typeof(GException))]
        private void Trans_Commit_VyraditZDelimitacnihoNavrhu(GString[] pids, GString _ixsDelim)
        {
            if (pids == null)
            {
                throw new GArgumentNullException(23400660);// $SPI_23400660=@spi_23400660
            }

            if (_ixsDelim.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400661);// $SPI_23400661=@spi_23400661
            }

            UpdateVyberRadku(pids, TableOperationEnum.ssltixp, "ixp");

            gspg_delim_deln_01 _delin = new gspg_delim_deln_01(Database);
            _delin.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), AktualniSpisovna, _ixsDelim);
            _delin.Execute();
            if (_delin.v_err_code.Value < 0)
            {
                throw new GNonFatalException(_delin.v_err_txt.Trim());
            }
        }

        [GTransactionException(23400420, 23420063, typeof(GException))]
        private Interface.GSpitskaDataSet.SeznamDataTable Trans_Commit_SeznamPripravaNavrhuMimoradSkart(params GFilter<Interface.FilSpitska>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400424); // v SSPREN musi existovat filtrArg //SPI_23400424=spi_23400424
            }

            var filterArg = GFilterExtensions.Find<Interface.FilSpitska>(filters, Interface.FilSpitska.rezim);
            if (filterArg == null || filterArg.IsEmpty)
            {
                throw new GArgumentNullException(23400385); //$SPI_23400385=@spi_23400385
            }

            GInt16 mojeSpis = filterArg == null || filterArg.IsEmpty ? GInt16.Null : GInt16.Parse(filterArg.Value.ToString().TrimEnd()); // null if empty

            gspg_primim_skar_02 _addmim = new gspg_primim_skar_02(Database);
            _addmim.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), AktualniSpisovna, new GInt16(1), mojeSpis);
            _addmim.Execute();
            if (!_addmim.o_err_txt.Trim().IsNullOrEmpty)
            {
                throw new GNonFatalException(_addmim.o_err_txt);
            }

            return GetSpitskaData(TypSkartacnihoDokladu.navrh, mojeSpis == 0 ? TypZobrazeniSeznamuSpi.dokumentyASpisy : TypZobrazeniSeznamuSpi.baliky).Seznam;
        }

        [GTransactionException(23400419, 23420063, typeof(GException))]
        private void Trans_Commit_AddDoSeznamuProMimoradSkart(GString ixsBaliku, GInt16 rezim)
        {
            if (ixsBaliku.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400413);//$SPI_23400413=@spi_23400413
            }
            if (rezim.IsNull)
            {
                throw new GArgumentNullException(23400414);//$SPI_23400414=@spi_23400414
            }

            gspg_addmim_skar_01 _addmim = new gspg_addmim_skar_01(Database);
            _addmim.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixsBaliku, AktualniSpisovna, rezim);
            _addmim.Execute();
            Int32 chyba = _addmim.o_err_code.Value;
            if (chyba == 1)
            {
                if (_addmim.o_sql_err != 0)
                    chyba = -2;
            }
            if (chyba == -2)
            {
                throw new GNonFatalException(_addmim.o_err_txt.ToString().Trim());
            }
        }

        [GTransactionException(23400425, 23420075, typeof(GException))]
        private void Trans_Commit_SmazZaznamZeSpitska(GString _ixsBaliku)
        {
            if (_ixsBaliku.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400426);//$SPI_23400426=@spi_23400426
            }
            Database.SQL.Execute($"DELETE FROM vas.spitska WHERE log_por_cislo = ? AND ixs_zup = ?", SessionInfo.LogPorCislo, _ixsBaliku);
        }

        [GTransactionException(23900688, 23420075, typeof(GException))]
        private void Trans_Commit_SmazZaznamZeSpitske(GString _ixp)
        {
            if (_ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900689);//$SPI_23900689=@spi_23900689
            }
            Database.SQL.Execute($"DELETE FROM vas.spitske WHERE log_por_cislo = ? AND ixp = ?", SessionInfo.LogPorCislo, _ixp);
        }

        [GTransactionException(23400416, 23420063, typeof(GException))]
        private GString Trans_Commit_PripravSkartNavrhProMimoradnouSkartaci(GString[] pids, GString ixsEsu)
        {
            if (pids == null)
            {
                throw new GArgumentNullException(23400439);//$SPI_23400439=@spi_23400439
            }
            if (ixsEsu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400406);//$SPI_23400406=@spi_23400406
            }
            UpdateVyberRadku(pids, TableOperationEnum.ssltixp, "ixp");

            gspg_delim_prin_01 _delin = new gspg_delim_prin_01(Database);
            _delin.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), AktualniSpisovna, ixsEsu);
            _delin.Execute();
            if (_delin.v_err_code.Value < 0)
            {
                throw new GNonFatalException(_delin.v_err_txt.ToString().Trim());
            }
            return _delin.v_ixs_del;
        }

        [GTransactionException(23400438, 23420063, typeof(GException))]
        private void Trans_Commit_Kontrola(Interface.GSkartRizeniKontrolaInputDto _filtrDto)
        {
            if (null == _filtrDto)
            {
                throw new GArgumentNullException(23900638);//$SPI_23900638=@spi_23900638
            }

            if (null == _filtrDto.IDs)
            {
                throw new GArgumentNullException(23400408);//$SPI_23400408=@spi_23400408
            }

            int chyba = 0;
            string info = string.Empty;
            GInt16 rok = _filtrDto.RokSkartace == null || _filtrDto.RokSkartace.IsNull ? GInt16.Null : _filtrDto.RokSkartace;

            if (_filtrDto.SkartRizeniPoEntitach)
            {
                if (!ServerContext.TestMinDbVersion(525, 2, 6, 524, 3, 1))
                {
                    throw new GArgumentException(23900682, "VERZE DB 525.2.6");
                }
                UpdateVyberRadku(_filtrDto.IDs, TableOperationEnum.spitske, IGWflCommon.GetIDPrimaryKeyGridu_DokSpis());

                int typeSkartRizeni = 1;
                switch (_filtrDto.TypSkartRizeni)
                {
                    case TypSkartacnihoRizeni.Navrh:
                        typeSkartRizeni = 0;
                        break;
                    case TypSkartacnihoRizeni.AdoNepotrebne:
                        typeSkartRizeni = 1;
                        break;
                    case TypSkartacnihoRizeni.AdoHistoricke:
                        typeSkartRizeni = 2;
                        break;
                    case TypSkartacnihoRizeni.VyrazNeprevzateV:
                        typeSkartRizeni = 5;
                        break;
                    case TypSkartacnihoRizeni.DelimitacniNavrh:
                        typeSkartRizeni = 7;
                        break;
                    case TypSkartacnihoRizeni.VyrazZeDelimitace:
                        typeSkartRizeni = 8;
                        break;
                    case TypSkartacnihoRizeni.delimitace:
                        typeSkartRizeni = 9;
                        break;
                    case TypSkartacnihoRizeni.Mimoradne:
                        typeSkartRizeni = 10;
                        break;
                    case TypSkartacnihoRizeni.VyrazZMimoradne:
                        typeSkartRizeni = 11;
                        break;
                    case TypSkartacnihoRizeni.NastaveniPoctu:
                        typeSkartRizeni = 31;
                        break;
                    default:
                        throw new GArgumentException(23900639);
                }

                var defaultServer = new gspg_konpre_ske_01(Database);
                defaultServer.SetInParams(SessionInfo.LogPorCislo/*i_log_por_cislo*/, new GInt16(0), AktualniSpisovna, rok, new GInt16(typeSkartRizeni), new GInt16(0), new GInt16(_filtrDto.VymazatTempTable ? 1 : 0), new GInt64(0));
                defaultServer.Execute();
                chyba = defaultServer.o_err_code.Value;
                info = defaultServer.o_err_txt.ToString().Trim();
            }
            else
            {
                UpdateVyberRadku(_filtrDto.IDs, TableOperationEnum.spitska, IGWflCommon.GetIDPrimaryKeyGridu_Baliku());

                if (ServerContext.TestMinDbVersion(390, 4, 50, 524, 2, 13))
                {
                    int typeSkartRizeni = 1; // Neni zadane pravidlo 
                    switch (_filtrDto.TypSkartRizeni)
                    {
                        case TypSkartacnihoRizeni.Navrh:
                            typeSkartRizeni = 0;
                            break;
                        case TypSkartacnihoRizeni.AdoNepotrebne:
                            typeSkartRizeni = 1;
                            break;
                        case TypSkartacnihoRizeni.AdoHistoricke:
                            typeSkartRizeni = 2;
                            break;
                        case TypSkartacnihoRizeni.VyrazNeprevzateV:
                            typeSkartRizeni = 5;
                            break;
                        case TypSkartacnihoRizeni.DelimitacniNavrh:
                            typeSkartRizeni = 7;
                            break;
                        case TypSkartacnihoRizeni.VyrazZeDelimitace:
                            typeSkartRizeni = 8;
                            break;
                        case TypSkartacnihoRizeni.delimitace:
                            typeSkartRizeni = 9;
                            break;
                        case TypSkartacnihoRizeni.Mimoradne:
                            typeSkartRizeni = 10;
                            break;
                        case TypSkartacnihoRizeni.VyrazZMimoradne:
                            typeSkartRizeni = 11;
                            break;
                        case TypSkartacnihoRizeni.NastaveniPoctu:
                            typeSkartRizeni = 31;
                            break;
                        default:
                            throw new GArgumentException(23900680);
                    }

                    var defaultServer = new gspg_konpre_skar_02(Database);
                    defaultServer.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), AktualniSpisovna, rok, new GInt16(typeSkartRizeni), new GInt16(0), new GInt16(_filtrDto.VymazatTempTable ? 1 : 0));
                    defaultServer.Execute();
                    chyba = defaultServer.o_err_code.Value;
                    info = defaultServer.o_err_txt.ToString().Trim();
                }
                else
                {
                    gspg_konpre_skar_01 _konpre_skar = new gspg_konpre_skar_01(Database);
                    _konpre_skar.SetInParams(SessionInfo.LogPorCislo/*i_log_por_cislo*/, new GInt16(0), AktualniSpisovna, rok, new GInt16(1), new GInt16(0));
                    _konpre_skar.Execute();
                    chyba = _konpre_skar.v_err_code.Value;
                    info = _konpre_skar.v_err_txt.ToString().Trim();
                }

            }

            if (0 > chyba)
            {
                throw new GNonFatalException(info);
            }
        }

        [GTransactionException(23400444, 23420069, typeof(GException))]
        private void Trans_Commit_VyraditZeSkartNavrhu(Interface.GVyrazeniZeSkartRizeniInputDto _input)
        {
            if (null == _input)
            {
                throw new GArgumentNullException(23900693);
            }

            if (null == _input.IDs)
            {
                throw new GArgumentNullException(23400516); //$SPI_23400516=@spi_23400516
            }

            if (_input.IxsSka == null || _input.IxsSka.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400515); //$SPI_23400515=@spi_23400515
            }

            if (_input.SkartRizeniPoEntitach)
            {
                UpdateVyberRadku(_input.IDs, TableOperationEnum.spitske, IGWflCommon.GetIDPrimaryKeyGridu_DokSpis());
            }
            else
            {
                UpdateVyberRadku(_input.IDs, TableOperationEnum.spitska, IGWflCommon.GetIDPrimaryKeyGridu_Baliku());
            }

            gspg_vyr_z_nav_02 _prevz = new gspg_vyr_z_nav_02(Database);
            _prevz.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _input.IxsSka, new GInt16(_input.Prepocet ? 1 : 0));
            _prevz.Execute();
            if (!_prevz.v_err_txt.Trim().IsNullOrEmpty)
            {
                throw new GNonFatalException(_prevz.v_err_txt);
            }
        }

        [GTransactionException(23400448, 23420069, typeof(GException))]
        private void Trans_Commit_Pretridit(Interface.GProvedeniSkartRizeniInputBaseDto _input)
        {
            if (null == _input)
            {
                throw new GArgumentNullException(23900692); //$SPI_23900692=@spi_23900692
            }

            if (_input.IxsSka.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400449);	//$SPI_23400449=@spi_23400449
            }

            if (_input.IDs.Length == 0)
            {
                throw new GArgumentNullException(23400450);	//$SPI_23400450=@spi_23400450
            }

            if (_input.SkartRizeniPoEntitach)
            {
                UpdateVyberRadku(_input.IDs, TableOperationEnum.spitske, IGWflCommon.GetIDPrimaryKeyGridu_DokSpis());

                Int32 por_cislo = 1;
                foreach (var guid in _input.IDs)
                {
                    Database.SQL.Execute(
                        "UPDATE vas.spitske SET por_cislo = " + por_cislo.ToString().Trim() + " WHERE ixp = ?",
                        guid);
                    por_cislo++;
                }
            }
            else
            {
                UpdateVyberRadku(_input.IDs, TableOperationEnum.spitska, IGWflCommon.GetIDPrimaryKeyGridu_Baliku());

                Int32 por_cislo = 1;
                foreach (var guid in _input.IDs)
                {
                    Database.SQL.Execute(
                        "UPDATE vas.spitska SET por_cislo = " + por_cislo.ToString().Trim() + " WHERE ixs_zup = ?",
                        guid);

                    // smaze kopii SKZ jen u baliku
                    Database.SQL.Execute(
                        "UPDATE vas.spitska SET puv_skar_znak = NULL WHERE ixs_zup = ?",
                        guid);

                    por_cislo++;
                }
            }

            gspg_pretrid_ska_01 _pre = new gspg_pretrid_ska_01(Database);
            _pre.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _input.IxsSka);
            _pre.Execute();

            if (!_pre.v_err_txt.Trim().IsNullOrEmpty)
            {
                throw new GNonFatalException(_pre.v_err_txt);
            }
        }

        [GTransactionException(23400673, 23420069, typeof(GException))]
        private void Trans_Commit_SetPoradoveCislo(Dictionary<GString, GInt32> _table)
        {
            if (_table == null)
            {
                throw new GArgumentNullException(23400674); //$SPI_23400674=@spi_23400674
            }

            foreach (var row in _table)
            {
                Database.SQL.Execute(
                    "UPDATE vas.spitska SET por_cislo = " + ((GInt32)row.Value).ToString().Trim() + " WHERE ixs_zup = ?",
                        row.Key);
            }
        }

        [GTransactionException(23900244, 23420069, typeof(GException))]
        private void Trans_Commit_SetPoradoveCislo(GString[] pids)
        {
            if (pids == null)
            {
                throw new GArgumentNullException(23900243); //$SPI_23900243=@spi_23900243
            }

            Int32 por_cislo = 1;
            foreach (GString row in pids)
            {
                Database.SQL.Execute(
                    "UPDATE vas.spitska SET por_cislo = " + por_cislo.ToString().Trim() + " WHERE ixs_zup = ?",
                        row);
                por_cislo++;
            }
        }

        [GTransactionException(23400445, 23420069, typeof(GException))]
        private void Trans_Commit_Preradit(GString[] pids, GString ixsSka, GString ixsSkaNew, GInt16 rezim, bool prepocet)
        {
            if (ixsSka.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400446);//$SPI_23400446=@spi_23400446
            }

            if (ixsSkaNew.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400447);//$SPI_23400447=@spi_23400447
            }

            UpdateVyberRadku(pids, TableOperationEnum.spitska, "ixs_zup");

            gspg_zmena_nav_02 _prevz = new gspg_zmena_nav_02(Database);
            _prevz.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixsSka, ixsSkaNew, rezim, new GInt16(prepocet ? 1 : 0));
            _prevz.Execute();
            if (!_prevz.v_err_txt.Trim().IsNullOrEmpty)
            {
                throw new GNonFatalException(_prevz.v_err_txt);
            }
        }

        [GTransactionException(23400452, 23420069, typeof(GException))]
        private void Trans_Commit_ProvestSkartacniRizeni(Interface.GProvedeniSkartRizeniInputBaseDto _inputDto)
        {
            if (_inputDto == null)
            {
                throw new GArgumentNullException(23900690);
            }

            if (_inputDto.IxsSka == null || _inputDto.IxsSka.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400453); //$SPI_23400453=@spi_23400453
            }

            if (_inputDto.Rezim.IsNull)
            {
                throw new GArgumentNullException(23400454); //$SPI_23400454=@spi_23400454
            }

            if (null == _inputDto.IDs)
            {
                throw new GArgumentNullException(23900691); //$SPI_23900691=@spi_23900691
            }

            if (_inputDto.SkartRizeniPoEntitach)
            {
                UpdateVyberRadku(_inputDto.IDs, TableOperationEnum.spitske, IGWflCommon.GetIDPrimaryKeyGridu_DokSpis());
            }
            else
            {
                UpdateVyberRadku(_inputDto.IDs, TableOperationEnum.spitska, IGWflCommon.GetIDPrimaryKeyGridu_Baliku());
            }

            gspg_skart_riz_02 _prov = new gspg_skart_riz_02(Database);
            _prov.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _inputDto.IxsSka, _inputDto.Rezim, GetKonVolUlm());
            SetLongSpiDbTimeOut();
            _prov.Execute();
            SetNormalSpiDbTimeOut();
            if (!_prov.o_err_txt.Trim().IsNullOrEmpty)
            {
                throw new GNonFatalException(_prov.o_err_txt);
            }
        }
        [GTransactionException(23900181, 23420069, typeof(GException))]
        private void Trans_Commit_VyjmoutNeboPreradit(GString ixp, GString ixsSka, ref GString ixsSkaNew, bool _novyBalik, GDateTime _datZmena, GInt16 rezim)
        {
            Log.Debug("Telvovio.Spi.Server.VyjmoutNeboPreradit: START 23900185 ixp: {0}, ixsSka: {1}", ixp, ixsSka);

            if (ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900178);
            }

            if (ixsSka.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900179);
            }

            gspg_vyj_dok_skn_02 _vyj = new gspg_vyj_dok_skn_02(Database);
            _vyj.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsSka, ixsSkaNew, new GInt16(_novyBalik ? 1 : 0), AktualniSpisovna, _datZmena, rezim);
            Log.Debug("Telvovio.Spi.Server.VyjmoutNeboPreradit: 23900188 rezim: {0}, ixsSkaNew: {1}", rezim, ixsSkaNew);
            _vyj.Execute();
            ixsSkaNew = _vyj.v_out_new_ixs_ska;

            if (!_vyj.v_err_txt.Trim().IsNullOrEmpty)
            {
                Log.Debug("Telvovio.Spi.Server.VyjmoutNeboPreradit: 23900184 v_sql_err: {0} - v_err_txt: {1}", _vyj.v_sql_err.Value, _vyj.v_err_txt);
                throw new GNonFatalException(_vyj.v_err_txt);
            }
            Log.Debug("Telvovio.Spi.Server.VyjmoutNeboPreradit: 23900200 END");
        }


        [GTransactionException(23900183, 23420063, typeof(GException))]
        private Interface.GSpitskaDataSet.SeznamDataTable Trans_ObsahSpisu(GString _ixp)
        {
            if (_ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900182); //$SPI_23900182=@spi_23900182
            }

            Interface.GSpitskaDataSet m_data = new Interface.GSpitskaDataSet();
            m_data.EnforceConstraints = true;
            var wb = new GWhereBuilder
            {
                { "spivzup.ixp_spis", OperatorEnum.Equals, _ixp },
                { "spivzup.priz_spis", OperatorEnum.Equals, new GInt16(2) }
            };
            string sql =
                "SELECT spivzup.ixs_zup, spivzup.ixp, spivzup.nazev, spivzup.stav_sul, spivzup.spis_pl, spivzup.spis_znak, spivzup.skar_znak, spivzup.priz_spis, " +
                "spivzup.priz_neevid, " +
                "(SELECT wflspid.typ_ag from vas.wflspid wflspid WHERE wflspid.ixp = spivzup.ixp) as typ_ag," +
                "(SELECT sslsspz.nazev from vas.sslsspz sslsspz WHERE sslsspz.spis_pl = spivzup.spis_pl AND sslsspz.spis_znak = spivzup.spis_znak) as spis_znak_nazev," +
                "spivzup.skar_lhuta, spivzup.rok_skartace, spivzup.dat_zmena, spivzup.typ_spis, spivzup.s_fyz, spivzup.s_ele " +
                " FROM vas.spivzup spivzup WHERE " + wb.Where + " ORDER BY spivzup.ixp ";
            //--
            FillDataTable(m_data.Seznam, sql);

            foreach (Interface.GSpitskaDataSet.SeznamRow Arow in m_data.Seznam.Rows)
            {
                Arow.doctype_bitmap = (Int32)IkonaTypPisemnosti(Arow.priz_spis, Arow.typ_ag, Arow.priz_neevid, Arow.typ_spis, Arow.s_fyz, Arow.s_ele);
                AddIkonyWflClassic(Arow);
            }

            return m_data.Seznam;
        }

        [GTransactionException(23400442, 23420063, typeof(GException))]
        private Interface.GSpitskaDataSet.SeznamDataTable Trans_Commit_SkartacniRizeni(Interface.GSkartRizeniFiltrDto _filtr)
        {
            if (null == _filtr)
            {
                throw new GArgumentNullException(23900610); //$SPI_23900610=@spi_23900610
            }

            if (_filtr.IxsSka.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400440);	//$SPI_23400440=@spi_23400440
            }

            bool prizSke = false;
            GInt64 ikc = new GInt64(0);
            if (ServerContext.TestMinDbVersion(525, 2, 40, 525, 3, 6))
            {
                var defaultServer = new gspg_pre_ske_01(Database);
                defaultServer.SetInParams(SessionInfo.LogPorCislo/*i_log_por_cislo*/, new GInt16(0), _filtr.IxsSka,
                        new GInt16(_filtr.TypZobrazeniSeznamu == TypZobrazeniSeznamuSpi.baliky ? 1 : 2), ikc);
                defaultServer.Execute();
                if (defaultServer.o_priz_ske.Value == 1)
                {
                    prizSke = true;
                }
                if (!defaultServer.o_err_txt.Trim().IsNullOrEmpty)
                {
                    throw new GNonFatalException(defaultServer.o_err_txt);
                }
            }
            else
            {
                gspg_pre_skar_04 _pre_skar = new gspg_pre_skar_04(Database);
                _pre_skar.SetInParams(SessionInfo.LogPorCislo/*i_log_por_cislo*/, new GInt16(0), _filtr.IxsSka,
                        new GInt16(_filtr.TypZobrazeniSeznamu == TypZobrazeniSeznamuSpi.baliky ? 1 : 2),
                        new GInt16(_filtr.Fyzicky ? 1 : 0),
                        new GInt16(_filtr.HybridniFyzicky ? 1 : 0),
                        new GInt16(_filtr.HybridniElektronicky ? 1 : 0),
                        new GInt16(_filtr.Elektronicky ? 1 : 0)
                );
                _pre_skar.Execute();
                if (!_pre_skar.o_err_txt.Trim().IsNullOrEmpty)
                {
                    throw new GNonFatalException(_pre_skar.o_err_txt);
                }
            }

            if (prizSke)
            {
                return new GSkartNavrhyLists().GetSpitskeData(_filtr.TypSkartDokladu, ikc).Seznam;
            }

            return new GSkartNavrhyLists().GetSpitskaData(_filtr.TypSkartDokladu, _filtr.TypZobrazeniSeznamu).Seznam;
        }

        [GTransactionException(23400430, 23420063, typeof(GException))]
        private Interface.GSpitixpDataSet.SeznamDataTable Trans_Commit_DelimitacniProtokol(GString _ixsDel, bool _oznacit)
        {
            if (_ixsDel.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400428);//$SPI_23400428=@spi_23400428
            }
            GInt16 _ozn = new GInt16(_oznacit ? 1 : 0);
            gspg_delim_pren_01 _den = new gspg_delim_pren_01(Database);
            _den.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _ixsDel, AktualniSpisovna, _ozn);
            _den.Execute();
            if (!_den.v_err_txt.Trim().IsNullOrEmpty)
            {
                throw new GNonFatalException(_den.v_err_txt);
            }

            return new GSkartNavrhyLists().GetSpitixpData().Seznam;
        }

        [GTransactionException(23400665, 23420067, typeof(GException))]
        private void Trans_Commit_UpdatePrizSkar(GString ixsSka, Interface.SpicskaEnum _prizSkarEnum)
        {
            if (ixsSka.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400664);//$SPI_23400664=@spi_23400664
            }
            if (_prizSkarEnum != SpicskaEnum.NeniPripraven && _prizSkarEnum != SpicskaEnum.KompletniPriprava)
            {
                throw new GArgumentException(23400666);//$SPI_23400666=@spi_23400666
            }

            string prizSkarS = ((Int32)_prizSkarEnum).ToString();

            Database.SQL.Execute($"UPDATE vas.spisska SET priz_skar = {prizSkarS} WHERE ixs_ska = ?", ixsSka);
        }


        [GTransactionException(23900265, 23420069, typeof(GException))]
        private void Trans_Commit_ZapisInfoODavceZNDA(Interface.GSpisskrDto _row)
        {
            if (null == _row)
            {
                throw new GArgumentNullException(23900268); //$SPI_23900268=@spi_23900268
            }

            if (_row.ixb_nda_4.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900269); //$SPI_23900269=@spi_23900269
            }

            if (_row.id_seznamu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900270); //$SPI_23900270=@spi_23900270
            }

            if (_row.id_archivu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900271); //$SPI_23900271=@spi_23900271
            }

            if (_row.id_puvodce.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900272); //$SPI_23900272=@spi_23900272
            }

            var iub = new GInsertUpdateBuilder();
            iub.Add("ixb_nda_4", _row.ixb_nda_4);
            iub.Add("id_seznamu", _row.id_seznamu);
            iub.Add("id_archivu", _row.id_archivu);
            iub.Add("id_puvodce", _row.id_puvodce);
            iub.Add("id_prejimky", _row.id_prejimky);
            iub.Add("id_skart_riz", _row.id_skart_riz);
            iub.Add("dat_vytvoreni", _row.dat_vytvoreni);
            iub.Add("dat_zmena", new GDateTime(GetServerDateTime()));
            iub.Add("zmenu_prov", SessionInfo.IxsZmp);

            string query = "INSERT INTO vas.spisskr " + iub.Insert + " VALUES " + iub.Values;

            Database.SQL.Execute(query, iub.InParams);
            Log.Debug("ZapisInfoODavceZNDA23900260 zmenu_prov: {0}", SessionInfo.IxsZmp);
        }

        private void Trans_Commit_UlozInfoOPrevzetiNDA(Interface.GSkartRizeniDleNDAStru _stru, GDateTime _datumZmeny, GString _ixbNda4)
        {
            if (_stru.Ixp == null || _stru.Ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900285);  // $SPI_23900285=@spi_23900285-1
            }

            if (_ixbNda4 == null || _ixbNda4.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900288);  // $SPI_23900288=@spi_23900288-1
            }

            if (_datumZmeny == null || _datumZmeny.IsNull)
            {
                _datumZmeny = GetDatZmenaDokSpisVeSpivzup(_stru.Ixp, false);
            }
            int _typOperace = 0;

            switch (_stru.TypOperace)
            {
                case SpicposEnum.PrevzatybudouUD: _typOperace = 3; break;// '$SPI_23500304_PrevzatybudouUD'
                case SpicposEnum.VyjmutyZUD: _typOperace = 4; break; // '$SPI_23500305_VyjmutyZUD'
                case SpicposEnum.UlozenyDoUD:
                    if (_stru.IdentifikatorDA.IsNullOrWhiteSpace)
                    {
                        throw new GArgumentNullException(23900289);  // $SPI_23900289=@spi_23900289-1
                    }

                    _typOperace = 1;
                    break;
                default:
                    throw new GArgumentNullException(23900287);  // $SPI_23900287=@spi_23900287-1
            }

            Log.Debug("UlozInfoOPrevzetiNDA 23900305 _ixbNda4: {0}, _stru.l_oIxsSpi: {1}, _stru.Ixp: {2}", _ixbNda4, AktualniSpisovna, _stru.Ixp);

            if (ServerContext.TestMinDbVersion(525, 1, 42, 525, 2, 5))   // #327781
            {
                gspg_save_ndainf_02 _ulo = new gspg_save_ndainf_02(Database);
                _ulo.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _stru.Ixp, AktualniSpisovna, _datumZmeny, _stru.IdentifikatorDA, new GInt16(_typOperace), _ixbNda4, _stru.DatExtArch);
                _ulo.Execute();
                if (!_ulo.o_err_txt.Trim().IsNullOrEmpty)
                {
                    throw new GNonFatalException(_ulo.o_err_txt);
                }
            }
            else
            {
                gspg_save_ndainf_01 _ulo = new gspg_save_ndainf_01(Database);
                _ulo.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), _stru.Ixp, AktualniSpisovna, _datumZmeny, _stru.IdentifikatorDA, new GInt16(_typOperace), _ixbNda4);
                _ulo.Execute();
                if (!_ulo.o_err_txt.Trim().IsNullOrEmpty)
                {
                    throw new GNonFatalException(_ulo.o_err_txt);
                }
            }
        }

        [GTransactionException(23900267, 23420069, typeof(GException))]
        private Boolean Trans_IsDavkaZNDAVUlozisti(Interface.GSpisskrDto _row, Interface.TypDavkyZNDA _typDavky, out GString _ixb_nda_4)
        {
            bool _rtnVal = false;

            if (null == _row)
            {
                throw new GArgumentNullException(23900255); //$SPI_23900255=@spi_23900255
            }

            if (_row.id_seznamu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900257); //$SPI_23900257=@spi_23900257
            }

            if (_row.id_archivu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900259); //$SPI_23900259=@spi_23900259
            }

            if (_row.id_puvodce.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900261); //$SPI_23900261=@spi_23900261
            }

            GWhereBuilder WBLD = new GWhereBuilder()
            {
                { "spisskr.id_seznamu", OperatorEnum.Equals, _row.id_seznamu },
                { "spisskr.id_archivu", OperatorEnum.Equals, _row.id_archivu },
                { "spisskr.id_puvodce", OperatorEnum.Equals, _row.id_puvodce }
            };

            switch (_typDavky)
            {
                case Interface.TypDavkyZNDA.posouzeni:
                    if (!_row.id_skart_riz.IsNullOrEmpty)
                    {
                        WBLD.Add("spisskr.id_skart_riz", OperatorEnum.Equals, _row.id_skart_riz);
                    }
                    break;
                case Interface.TypDavkyZNDA.prejimka:
                    if (!_row.id_prejimky.IsNullOrEmpty)
                    {
                        WBLD.Add("spisskr.id_prejimky", OperatorEnum.Equals, _row.id_prejimky);
                    }
                    break;
            }

            _ixb_nda_4 = new GString(12);

            if (Database.SQL.SelectCount("SELECT COUNT(*) " +
                                            " FROM vas.spisskr spisskr WHERE " + WBLD.Where) > 0)
            {

                Database.SQL.SelectImmediate("SELECT ixb_nda_4 " +
                                                " FROM vas.spisskr spisskr WHERE " + WBLD.Where, _ixb_nda_4);

                if (!_ixb_nda_4.IsNullOrEmpty)
                {
                    _rtnVal = true;
                }
                else
                {
                    throw new GArgumentNullException(23900266);//$SPI_23900266=@spi_23900266
                }
            }

            return _rtnVal;
        }

        [GTransactionException(23900276, 23420063, typeof(GException))]
        private Interface.GOpravaSkartRizeniOutputDto Trans_Commit_OpravaSkartRizeni(Interface.GOpravaSkartRizeniImputDto _imput)
        {
            if (null == _imput)
            {
                throw new GArgumentNullException(23900679); //$SPI_23900679=@spi_23900679
            }

            Interface.GOpravaSkartRizeniOutputDto _rtnVal = new Interface.GOpravaSkartRizeniOutputDto();
            _rtnVal.info = string.Empty;

            int rezim = 0;
            switch (_imput.rezim)
            {
                case SpicposEnum.NavrhSsouhlasem:
                    rezim = 1;
                    break;
                case SpicposEnum.NavrhNSsouhlasu:
                    rezim = 2;
                    break;
                case SpicposEnum.NavrhOdmitnut:
                    rezim = 3;
                    break;
                case SpicposEnum.NavrhStornovan:
                    rezim = 4;
                    break;
                default:
                    throw new GArgumentException(23900314);
            }

            Log.Debug("OpravaSkartRizeni: 23900313 + _ixs: {0}, + _rezim: {1}, + l_rezim: {2}, + _balik: {3}",
                                            _imput.ixs, _imput.rezim.ToString(), rezim, _imput.isBalik.ToString());

            if (ServerContext.TestMinDbVersion(524, 3, 99, 525, 1, 99))
            {
                gspg_opr_dok_skn_02 _opr_skn = new gspg_opr_dok_skn_02(Database);
                _opr_skn.SetInParams(SessionInfo.LogPorCislo/*i_log_por_cislo*/, new GInt16(0), _imput.ixs, _imput.ixsSka, /*rozhraní _balik*/ new GInt16(_imput.isBalik ? 1 : 0),
                        AktualniSpisovna, _imput.dat_zmena, new GInt16(rezim), _imput.ixbNda, _imput.idSkartRizeniNDA, _imput.ixpDokPosouzeniNDA);
                _opr_skn.Execute();

                if (_opr_skn.o_err_code == 0)
                {
                    _rtnVal.info = _opr_skn.o_err_txt.Trim();
                }
                else if (!_opr_skn.o_err_txt.Trim().IsNullOrEmpty)
                {
                    throw new GNonFatalException(_opr_skn.o_err_txt);
                }
                _rtnVal.dat_zmena = _opr_skn.o_out_dat_zmena;
            }
            else
            {
                gspg_opr_dok_skn_01 _opr_skn = new gspg_opr_dok_skn_01(Database);
                _opr_skn.SetInParams(SessionInfo.LogPorCislo/*i_log_por_cislo*/, new GInt16(0), _imput.ixs, /*rozhraní _balik*/ new GInt16(_imput.isBalik ? 1 : 0),
                        AktualniSpisovna, _imput.dat_zmena, new GInt16(rezim), _imput.ixbNda);
                _opr_skn.Execute();

                if (_opr_skn.v_err_code == 0)
                {
                    _rtnVal.info = _opr_skn.v_err_txt.Trim();
                }
                else if (!_opr_skn.v_err_txt.Trim().IsNullOrEmpty)
                {
                    throw new GNonFatalException(_opr_skn.v_err_txt);
                }
                _rtnVal.dat_zmena = _opr_skn.v_out_dat_zmena;
            }

            return _rtnVal;
        }

        [GTransactionException(23900399, 23420069, typeof(GException))]
        private void Trans_Commit_UpdateNazevSkartNavrhu(GString ixsSka, GString nazev)
        {
            if (ixsSka == null || ixsSka.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900400);
            }

            if (nazev.IsNullOrEmpty)
            {
                throw new GNonFatalException(GResources.GetResourceText(23920057));//$SPI_23920057=@spi_23920057
            }

            GInsertUpdateBuilder wb = new GInsertUpdateBuilder();
            wb.Add("nazev ", nazev);
            wb.AddKey("ixs_ska", ixsSka);
            wb.RunUpdate(Database, "spisska", true, false);
        }

        private bool UlozInformaceOPrevzetiNDA(List<Interface.GSkartRizeniDleNDAStru> _seznam, out string _hlaska, ref GGroupResult _groupResult)
        {
            Log.Debug("UlozInformaceOPrevzetiNDA23100371/1 _seznam.Count: {0}", _seznam.Count);
            bool rtnVal = false;
            _hlaska = string.Empty;
            try
            {
                foreach (Interface.GSkartRizeniDleNDAStru row in _seznam)
                {
                    try
                    {
                        Log.Debug("UlozInformaceOPrevzetiNDA23100371/2 END");
                        UlozInfoOPrevzetiNDA(row, new GDateTime(), IxbNDA_4, false);

                        _groupResult.Add(new GGroupResultItem(TypSeznamu == TypZobrazeniSeznamuSpi.baliky ? row.IxsBaliku : row.Ixp, string.Empty));
                        row.Zpracovano = true;
                        rtnVal = true;

                        Log.Debug("UlozInformaceOPrevzetiNDA23100371/3 END");
                    }
                    catch (GNonFatalException exc)
                    {
                        _hlaska += exc.ShortMessage + System.Environment.NewLine;

                        row.Zpracovano = true;

                        if (TypSeznamu == TypZobrazeniSeznamuSpi.baliky)
                            _groupResult.Add(row.IxsBaliku, _hlaska);
                        else
                            _groupResult.Add(new GGroupResultItem(row.Ixp, exc.ShortMessage));

                        Log.Debug("OpravDlePosouzeniZNDA CHYBA 23100371/4 exc: {0}", exc.LongMessage);
                    }
                    catch (GException exc)
                    {
                        _hlaska += "CHYBA ixsZup: " + row.IxsBaliku + " - " + exc.ShortMessage + System.Environment.NewLine;
                    }
                    catch
                    {
                        throw;
                    }
                }
                Interface.IGSpiCommon.KontrolaZpracovani(_seznam, ref _hlaska);

                Log.Debug("UlozInformaceOPrevzetiNDAEND OK 23100371/5 _hlaskat: {0}", _hlaska);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new GException(23900645, 23920112, exc);
            }
            Log.Debug("UlozInformaceOPrevzetiNDA23100371/6  _seznam.Count: {0}", _seznam.Count);

            return rtnVal;
        }

        private List<Interface.GSkartRizeniDleNDAStru> GetObsahBaliku(GString _ixsZup)
        {
            List<Interface.GSkartRizeniDleNDAStru> _rtnVal = new List<Interface.GSkartRizeniDleNDAStru>();

            try
            {
                GBalikService gBalikService = CreateServer<GBalikService>(null);
                foreach (var item in gBalikService.ListObsahBaliku(Interface.IGSpiCommon.GetObsahBalikuFilterRequest(_ixsZup, true, false, false, false), false).Data)
                {
                    Telvovio.Spi.Interface.GSkartRizeniDleNDAStru row = new Interface.GSkartRizeniDleNDAStru();
                    row.IxsBaliku = _ixsZup;
                    row.Ixp = item.ixp;
                    row.DatZmenaDokSpis = item.dat_zmena;
                    row.Zpracovano = false;
                    _rtnVal.Add(row);
                }
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new GException(23900643, 23920112, exc);
            }

            return _rtnVal;
        }

    }//class
}//namespace
