namespace Telvovio.Wfl.Server
{
    public class GWflbchService : General.ApplicationServer.GAppLogicService<Interface.GWflbchDto, Interface.GWflbchFilter>, Interface.IGWflbch, General.GeneratedBy.ELDENIAServerGenerator482
    {
        public void Trans_Commit_Set(Interface.GWflbchDto Input)
        {
            if (Input is null)
            {
                throw new General.GException(32000132, 32000172);
            }

            if (!General.GDbTypeInterfaceExtensions.HasValue(Input.FileDescription))
            {
                Input.FileDescription = "";  // muze byt null
            }
            new Gin.Server.GGinbchService().Set(Input);

            Wfl.Interface.GWflbchHistoryDto lHistoryDto = new();

            lHistoryDto.ixp = Input.Ixp;
            lHistoryDto.ixs_ulo = Input.IxsUlo;
            lHistoryDto.filename = Input.FileName;

            SaveToHistoryDoc(lHistoryDto);
        }

        private void SaveToHistoryDoc(Interface.GWflbchHistoryDto Dto)
        {
            try
            {
                General.GString lCinnost = new General.GString(General.GResources.GetResourceText(32000161));
                General.GString lZdroj = new General.GString(General.GResources.GetResourceText(32000162, Dto.filename, Dto.ixs_ulo));

                new GWflhpis().PridejZmenuDoHistorie(Dto.ixp, lCinnost, 0, 0, 0, lZdroj, true);
            }
            catch (General.GException lEx)
            {
                throw new General.GException(32000115, 32000163, lEx);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        void Interface.IGWflbch.Set(Interface.GWflbchDto Input)
        {
            this.Set(Input, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public void Set(Interface.GWflbchDto Input, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                this.Trans_Commit_Set(Input);

                if (newTransaction)
                {
                    this.Commit();
                }
            }
            catch (General.GException)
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
