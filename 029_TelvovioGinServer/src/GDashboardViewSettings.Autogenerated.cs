namespace Telvovio.Gin.Server
{
  using System;

  /// <summary>
  /// Source wizard version: 525.15.11
  /// </summary>
  /// <remarks>
  /// This functions are part of UniGin generics file.
  /// To override method(s) create the new separate file with the same partial class(es) and the method(s) you want to override.
  /// </remarks>
  internal partial class GDashboardViewSettings
  {
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public Telvovio.General.ApplicationInterface.GServiceReadResponse<GIpaViewSettingsDto> Read(Telvovio.General.ApplicationInterface.GServiceReadRequest<GIpaViewSettingsDto> rq, bool newTransaction = false)
    {
        try
        {
            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            return Trans_Read(rq);
        }
        catch (Telvovio.General.GException )
        {
            throw;
        }
        catch (System.Exception ex)
        {
            throw this.GetUnexpectedException(ex);
        }
        finally
        {
            if (newTransaction)
            {
                this.CondDbDisconnect();
            }
        }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public Telvovio.General.ApplicationInterface.GServiceSaveResponse<GIpaViewSettingsDto> Create(Telvovio.General.ApplicationInterface.GServiceSaveRequest<GIpaViewSettingsDto> rq, bool newTransaction = false)
    {
        try
        {
            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            var rs = Trans_Commit_Create(rq);

            if (newTransaction)
            {
                this.Commit();
            }

            return rs;
        }
        catch (Telvovio.General.GException )
        {
            if (newTransaction)
            {
                this.Rollback();
            }

            throw;
        }
        catch (System.Exception ex)
        {
            if (newTransaction)
            {
                this.Rollback();
            }

            throw this.GetUnexpectedException(ex);
        }
        finally
        {
            if (newTransaction)
            {
                this.CondDbDisconnect();
            }
        }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public Telvovio.General.ApplicationInterface.GServiceSaveResponse<GIpaViewSettingsDto> Update(Telvovio.General.ApplicationInterface.GServiceSaveRequest<GIpaViewSettingsDto> rq, bool newTransaction = false)
    {
        try
        {
            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            var rs = Trans_Commit_Update(rq);

            if (newTransaction)
            {
                this.Commit();
            }

            return rs;
        }
        catch (Telvovio.General.GException )
        {
            if (newTransaction)
            {
                this.Rollback();
            }

            throw;
        }
        catch (System.Exception ex)
        {
            if (newTransaction)
            {
                this.Rollback();
            }

            throw this.GetUnexpectedException(ex);
        }
        finally
        {
            if (newTransaction)
            {
                this.CondDbDisconnect();
            }
        }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public Telvovio.General.ApplicationInterface.GServiceSaveResponse<GIpaViewSettingsDto> Delete(Telvovio.General.ApplicationInterface.GServiceSaveRequest<GIpaViewSettingsDto> rq, bool newTransaction = false)
    {
        try
        {
            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            var rs = Trans_Commit_Delete(rq);

            if (newTransaction)
            {
                this.Commit();
            }

            return rs;
        }
        catch (Telvovio.General.GException )
        {
            if (newTransaction)
            {
                this.Rollback();
            }

            throw;
        }
        catch (System.Exception ex)
        {
            if (newTransaction)
            {
                this.Rollback();
            }

            throw this.GetUnexpectedException(ex);
        }
        finally
        {
            if (newTransaction)
            {
                this.CondDbDisconnect();
            }
        }
    }

  }
}
