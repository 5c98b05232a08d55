/*
 * Base and input data objects. The base marks ixs as GRequired and starts dat_zmena at
 * GDateTime.Null. The input adds several identifier fields and a ZobrazeniPoEntitach switch.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;

namespace Telvovio.Spi.Interface
{
    public class OpravaSkartRizeniBaseDto : IGDto
    {
        [GRequired]
        public GString ixs
        {
            get;
            set;
        }
        public GDateTime dat_zmena
        {
            get;
            set;
        } = GDateTime.Null;
    }

    public class OpravaSkartRizeniImputBaseDto : OpravaSkartRizeniBaseDto
    {
        /// <summary>
        /// Unlike ixpDokPosouzeniNDA, this field and the two below it have no initializer.
        /// </summary>
        public GString ixsSka
        {
            get;
            set;
        }
        public GString ixpDokPosouzeniNDA
        {
            get;
            set;
        } = GString.Null;
        public GString idSkartRizeniNDA
        {
            get;
            set;
        }
        public GString ixbNda
        {
            get;
            set;
        }

        public bool ZobrazeniPoEntitach { get; set; }
    }
}
