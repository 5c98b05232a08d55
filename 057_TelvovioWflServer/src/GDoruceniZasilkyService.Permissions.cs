using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public partial class GDoruceniZasilkyService
    {
        /// <summary>
        /// Outside edit mode only editing can start; in edit mode changes can be discarded, and saved
        /// (with the storage date) only where the delivery may be corrected (IGWflCommon.EditDoruceniEnabled).
        /// </summary>
        private GDoruceniZasilkyActionsPermissionDto CreateActionsPermissions(bool isEditMode, GDoruceniZasilkyDto doruceniZasilky)
        {
            bool lzeOpravit = LzeOpravitDoruceni(doruceniZasilky);
            return new GDoruceniZasilkyActionsPermissionDto()
            {
                LzeEditovat = Permission(!isEditMode && lzeOpravit),
                LzeZrusitZmeny = Permission(isEditMode),
                LzeUlozit = Permission(isEditMode && lzeOpravit),
                LzeDatumUlozeni = Permission(isEditMode && lzeOpravit)
            };
        }

        /// <summary>Each field can be edited only in edit mode of a delivery that may be corrected.</summary>
        private GDoruceniZasilkyFieldsPermissionDto CreateFieldsPermissions(bool isEditMode, GDoruceniZasilkyDto doruceniZasilky)
        {
            GPermission edit = Permission(isEditMode && LzeOpravitDoruceni(doruceniZasilky));
            return new GDoruceniZasilkyFieldsPermissionDto()
            {
                LzeEditovatZasilkaStavDoruceni = edit,
                LzeEditovatZasilkaDatumUlozeni = edit,
                LzeEditovatZasilkaDatumDoruceni = edit,
                LzeEditovatZasilkaPriznakDoruceniFikci = edit,
                LzeEditovatPoznamka = edit
            };
        }

        private bool LzeOpravitDoruceni(GDoruceniZasilkyDto doruceniZasilky)
        {
            if (doruceniZasilky == null || doruceniZasilky.ZasilkaZpusobDoruceni == null || doruceniZasilky.ZasilkaStavDoruceni == null)
                return false;
            return IGWflCommon.EditDoruceniEnabled((GInt16)doruceniZasilky.ZasilkaZpusobDoruceni, (GInt16)doruceniZasilky.ZasilkaStavDoruceni, Configuration, TypPovoleniOpravyDoruceni);
        }

        private static GPermission Permission(bool allowed)
        {
            return allowed ? GPermission.Permit : GPermission.Deny;
        }
    }
}
