namespace Api.Empresarial.Application.PermissionConstant
{
    /// <summary>
    /// Permissões exigidas pelas políticas de autorização "Bearer:{endpoint}:{permissão}"
    /// </summary>
    public static class Permission
    {
        /// <summary>
        /// Consulta de registros
        /// </summary>
        public const string Access = "Access";

        /// <summary>
        /// Inclusão de registros
        /// </summary>
        public const string Create = "Create";

        /// <summary>
        /// Alteração de registros
        /// </summary>
        public const string Update = "Update";
    }
}
