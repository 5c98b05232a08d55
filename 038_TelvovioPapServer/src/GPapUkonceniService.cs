using System;
using System.Linq;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ServiceModel;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Pap.Interface;
using static Telvovio.Pap.Interface.IGPapUkonceni;

namespace Telvovio.Pap.Server
{
   public partial class GPapUkonceniService : GAppLogicService<GPapCommonArrayDto, FilNavrhy>, Telvovio.Pap.Interface.IGPapUkonceni
   {
		GPapCommon m_PapCommon = null;
		public GPapCommon PapCommon
		{
			get
			{
				if (m_PapCommon is null)
					m_PapCommon = new GPapCommon();
				return m_PapCommon;
			}
		}
      public GCommonReturnDto ZkontrolujPredUkoncenimHO(GPapStruDto row, GString akce, GInt16 param )
      {
         List<GPapStruDto> poleRadek = new List<GPapStruDto>();
         poleRadek.Add(row);
         GPapCommonArrayDto dto = new GPapCommonArrayDto();
         dto.seznam = poleRadek;
         dto.HO = true;
         dto.KontrolaHO = true;
         dto.akce = akce;
         dto.param = param;
         return Ukonceni(dto, false).Data;
      }
      public GCommonReturnDto ProvedUkonceniHO(GPapStruDto row, GString akce, GInt16 param)
      {
         List<GPapStruDto> poleRadek = new List<GPapStruDto>();
         poleRadek.Add(row);
         GPapCommonArrayDto dto = new GPapCommonArrayDto();
         dto.seznam = poleRadek;
         dto.HO = true;
         dto.KontrolaHO = false;
         dto.akce = akce;
         dto.param = param;
         return Ukonceni(dto, false).Data;
      }
      public GCommonReturnDto ProvedUkonceniUkonyHO(GPapStruDto row, GString akce)
      {
         List<GPapStruDto> poleRadek = new List<GPapStruDto>();
         poleRadek.Add(row);
         GPapCommonArrayDto dto = new GPapCommonArrayDto();
         dto.seznam = poleRadek;
         dto.HO = true;
         dto.KontrolaHO = false;
         dto.akce = akce;
         dto.param = 10;
         return Ukonceni(dto, false).Data;
      }
      
      public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Ukonceni(GServiceSaveRequest<GPapCommonArrayDto> rq)
      {
         GCommonReturnDto retValue = new GCommonReturnDto();
         String agenda = PapCommon.VratAgendu();
         GInt32 pocetOKRadek = 0;
         GInt32 pocetVsechRadek = rq.Data.seznam.Count();
         bool HO = rq.Data.HO;
         bool zpracuj = (rq.Data.HO && !rq.Data.KontrolaHO) || !rq.Data.HO;

         foreach (var seznam in rq.Data.seznam)
         {
            if ((GString)PapCommon.GetVlastnikWfl(seznam.identifikator) == SessionInfo.IxsFun)
            {
               switch (rq.Data.akce.ToString())
               {
                  case "ukonceni":
                     GInt16 kdo = PapCommon.VratIxsPriProStavy(seznam.identifikator, 1, 0);
                     if (kdo == -1 || kdo == 0 || kdo == 2)
                     {
                        retValue.hlas = kdo == 2 ? GResources.GetResourceText(26650219) : GResources.GetResourceText(26650227);
                     }
                     else if (zpracuj)
                     {
                        if (Ukonceni(seznam.identifikator, retValue, rq.Data.param, rq.Data.odpoved, HO))
                        {
                           pocetOKRadek += 1;

                        }
                     }
                     else
                     {
                        retValue.ok = true;

                     }
                     break;
                  case "odukonceni":
                     if (PapCommon.VratIxsPriProStavy(seznam.identifikator, 1, 0) != 2)
                     {
                        retValue.hlas = GResources.GetResourceText(26650220);
                     }
                     else if (PapCommon.VratIxsPriCountZuk(seznam.identifikator) != GInt32.Parse(0))
                     {
                        retValue.hlas = GResources.GetResourceText(26650220);
                     }
                     else if (zpracuj)
                     {
                        if (OdUkonceni(seznam.identifikator, rq.Data.param))
                        {
                           pocetOKRadek += 1;
                        }
                     }
                     else
                     {
                        retValue.ok = true;
                     }
                     break;

                  case "ukonceniUkon":
                     if (seznam.stav == 30)
                     {
                        GInt32 ukonuz = 0;
                        if (seznam.por_cis_nab != null && !seznam.por_cis_nab.IsNull && seznam.por_cis_nab != 0)
                        {
                           ukonuz = PapCommon.VratIxsPriPorcisCountUko(seznam.pripad, seznam.cis_por, seznam.por_cis_nab);
                        }
                        if (ukonuz > 0)
                        {
                           GInt32 pocetUkonu = 0;
                           if (seznam.por_cis_nab != null && !seznam.por_cis_nab.IsNull && seznam.por_cis_nab != 0)
                           {
                              pocetUkonu = PapCommon.VratIxsPriPorcisCount(seznam.pripad, seznam.cis_por, seznam.por_cis_nab);
                           }
                           if (pocetUkonu > 0)
                           {
                              if (zpracuj)
                              {
                                 for (int UkonI = 0; UkonI < pocetUkonu; UkonI++)
                                 {
                                    GString ixp_pri = PapCommon.VratIxsPriPorcisIxp(seznam.pripad, seznam.cis_por, seznam.por_cis_nab);
                                    if (Ukonceni(ixp_pri, retValue, rq.Data.param, rq.Data.odpoved, HO))
                                    {
                                       pocetOKRadek += 1;
                                    }
                                 }
                                 retValue.ok = true;
                              }
                              else
                              {
                                 retValue.ok = true;
                              }
                           }
                           else
                           {
                              retValue.hlas = GResources.GetResourceText(26650244);
                           }
                        }
                        else
                        {
                           retValue.hlas = GResources.GetResourceText(26650224);
                        }                                  
                     }
                     else
                     {
                        retValue.hlas = GResources.GetResourceText(26650222);
                     }
                     break;
                  case "odukonceniUkon":
                     if (seznam.stav == 50)
                     {
                        GInt32 ukonzuk = 0;
                        if (seznam.por_cis_nab != null && !seznam.por_cis_nab.IsNull && seznam.por_cis_nab != 0)
                        {
                           ukonzuk = PapCommon.VratIxsPriPorcisCountZuk(seznam.pripad, seznam.cis_por, seznam.por_cis_nab);
                        }
                        if (ukonzuk > 0)
                        {
                           if (zpracuj)
                           {
                              for (int UkonI = 0; UkonI < ukonzuk; UkonI++)
                              {
                                 GString ixp_pri = PapCommon.VratIxsPriPorcisIxpZuk(seznam.pripad, seznam.cis_por, seznam.por_cis_nab);
                                 if (OdUkonceni(ixp_pri, rq.Data.param))
                                 {
                                    pocetOKRadek += 1;
                                 }
                              }
                              retValue.ok = true;
                           }
                           else
                           {
                              retValue.ok = true;
                           }
                        }
                        else
                        {
                           retValue.hlas = GResources.GetResourceText(26650226);
                        }
                     }
                     else
                     {
                        retValue.hlas = GResources.GetResourceText(26650222);
                     }
                     break;
               }           
            }
            else
            {
               retValue.hlas = GResources.GetResourceText(26650217);
            }
         }
         if (!HO)
         {
            if (pocetOKRadek == GInt16.Parse("1") && rq.Data.akce == "ukonceni")
            {
               retValue.hlas = GResources.GetResourceText(26650106, PapCommon.VratZkratkuAgendy(agenda), retValue.hlas);
               retValue.ok = true;
            }
            else if (pocetOKRadek == GInt16.Parse("1") && rq.Data.akce == "odukonceni")
            {
               retValue.hlas = GResources.GetResourceText(26650107, PapCommon.VratZkratkuAgendy(agenda));
               retValue.ok = true;
            }
            else if (pocetOKRadek == GInt16.Parse("0") && retValue.dotaz == "" && retValue.ok == false)
            {
               retValue.hlas = GResources.GetResourceText(26650094);
            }
         }
         else
         {
            if (pocetOKRadek == GInt16.Parse("1"))
            {
               retValue.ok = true;
            } 
         }
         return retValue;
      }

      private bool Ukonceni(GString ixs_pri, GCommonReturnDto navrat, GInt16 param, GInt16[] odpoved, bool HO )
      {
         bool ret = true;
         String hlas_o = "";
         if (param == GInt16.Parse("100") || param == GInt16.Parse("200") && odpoved != null)
         {
            if (!HO)
            {
               ret = Kontrola(ixs_pri, odpoved, ref navrat, ref hlas_o);
            }
         }

         if (ret)
         {
            ret = PapCommon.Ukonceni(ixs_pri, hlas_o, param) == GInt16.Parse("1");
         }

         return ret;
      }

      private bool OdUkonceni(GString ixs_pri, GInt16 param)
      {
         return PapCommon.Odukonceni(ixs_pri, param) == GInt16.Parse("1");
      }
      private bool Kontrola(GString ixs_pri, GInt16[] odpovedPar, ref GCommonReturnDto navrat, ref String hlas)
      {
         bool retValue = false;
         GString ixsSml = PapCommon.VratSmlouvuK(ixs_pri);
         GInt16[] odpoved = new GInt16[3] { 0, 0, 0 };
         for (int i = 0; i < 3; i++)
         {
            if (odpovedPar != null && odpovedPar.Length > i)
            {
               odpoved[i] = odpovedPar[i];
            }
            else
            {
               odpoved[i] = 0;
            }
         }
         if (ixsSml.IsNullOrEmpty && odpoved[0] == GInt16.Parse("0"))
         {
            navrat.dotaz = GResources.GetResourceText(26650095);
         }
         else if (PapCommon.VratIxsPriCastky(ixs_pri, 11) > GDecimal.Parse("0"))
         {
            if (odpoved[1] == GInt16.Parse("0"))
            {
               navrat.dotaz = GResources.GetResourceText(26650096);
               navrat.hlas = GResources.GetResourceText(26650097, ixs_pri.ToString());
            }
            else if (odpoved[1] == GInt16.Parse("1"))
            {
               retValue = PapCommon.Uvolneni(ixs_pri, 2, odpoved[2] == 1) == GInt16.Parse("1");
            }
            else
            {
               retValue = true;
            }
         }         
         else
         {
            retValue = true;
         }

         if (retValue)
         {
            String vet = "";
            if (odpoved[0] == GInt16.Parse("0"))
            {
               vet = GResources.GetResourceText(26650098);
            }
            else
            {
               vet = GResources.GetResourceText(26650099);
            }
            switch (odpoved[1].Value)
            {
               case 0:
                  vet += GResources.GetResourceText(26650100);
                     break;
               case -1:
                  vet += GResources.GetResourceText(26650101);
                  break;
               case 1:
                  vet += GResources.GetResourceText(26650102);
                  break;
            }
            hlas = vet;
         }

         return retValue;
      }
   }

   [GeneratedCode("ELDENIAServerGenerator482","524.1.0.0")]
   public partial class GPapUkonceniService : GAppLogicService<Telvovio.Pap.Interface.GPapCommonArrayDto, Telvovio.Pap.Interface.FilNavrhy>, Telvovio.Pap.Interface.IGPapUkonceni, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
   {
      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482","524.1.0.0")]
      GServiceSaveResponse<GCommonReturnDto> IGPapUkonceni.Ukonceni(GServiceSaveRequest<GPapCommonArrayDto> rq)
      {
         return Ukonceni(rq, true );
      }

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482","524.1.0.0")]
      public GServiceSaveResponse<GCommonReturnDto> Ukonceni(GServiceSaveRequest<GPapCommonArrayDto> rq, bool newTransaction = false)
      {
         try
         {
            if ( newTransaction )
            {
               ReinitServerContext();
            }
            var retValue = Trans_Commit_Ukonceni(rq);
            if ( newTransaction )
            {
               Commit();
            }
            return retValue;
         }
         catch (GException)
         {
            if ( newTransaction )
            {
               Rollback();
            }
            throw;
         }
         catch (Exception ex)
         {
            if ( newTransaction )
            {
               Rollback();
            }
            throw GetUnexpectedException(ex);
         }
         finally
         {
            if ( newTransaction )
            {
               CondDbDisconnect();
            }
         }
      }
   }
}
