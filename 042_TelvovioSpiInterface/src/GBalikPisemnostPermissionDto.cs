/*
 * Describes which row-level actions are permitted for one GBalikPisemnostDto, reached through its
 * Permissions property.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GBalikPisemnostPermissionDto : IGDto
    {
        /// <summary>
        /// Null after construction; it must be assigned before any individual action permission can
        /// be read through it.
        /// </summary>
        public GBalikPisemnostActionsPermissionDto Actions { get; set; }

        public GBalikPisemnostPermissionDto()
        {
        }
    }

    /// <summary>
    /// One GPermission per action, each independent of the others, and every property starts null
    /// until set.
    /// </summary>
    public class GBalikPisemnostActionsPermissionDto : IGDto
    {
        public GPermission LzeOtevritDetail { get; set; }
        public GPermission LzeVypujcitZeSpisovny { get; set; }
        public GPermission LzeVratitVypujcku { get; set; }
        public GPermission LzeZtratitVypujcku { get; set; }
        public GPermission LzeZtratitZeSpisovny { get; set; }
        public GPermission LzeVratitZtracenyZeSpisovny { get; set; }
        public GPermission LzeVlozitNeevidovanyDokumentSpisDoBaliku { get; set; }
        public GPermission LzeVyjmoutPisemnostZBaliku { get; set; }
        public GPermission LzePremistitDokumentSpisDoJinehoBaliku { get; set; }
        public GPermission LzeLandaNiabsahDoPoznamkovehoBloku { get; set; }
    }
}
