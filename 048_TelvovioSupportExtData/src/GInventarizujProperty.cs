using System;
using Telvovio.General;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Položka majetku inventury: evidenční údaje a umístění pro export, stav skenu (stav, datum, uživatel, zdroj) z importu.
    /// </summary>
    public class GInventarizujProperty : IGDto
    {
        public GString PropertyNumber;
        public GString Name;
        public GString Code;
        public GString MarkingType;
        public GString Note;

        public GString DepartmentNumber;
        public GString BuildingNumber;
        public GString FloorNumber;
        public GString RoomNumber;

        public GString State;
        public DateTime? Date;
        public GString User;
        public GString ScanSource;
    }
}
