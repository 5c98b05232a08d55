namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Names of the validation groups a service passes to GDtoValidator.Validate (the Group of a DTO's
    /// validation attributes, as GRequired(Group = "Update")).
    /// </summary>
    public static class GDtoValidationGroup
    {
        public const string Create = "Create";
        public const string Update = "Update";
    }
}
