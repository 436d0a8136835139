using FrontCore.EntityObjects;
using Npgsql;

namespace FrontCore.BusinessLayer
{
    public class CLS_USUARIOS_BAL : CLS_BASE_BAL<CLS_USUARIOS_Info>
    {
        public CLS_USUARIOS_BAL() : base("usuarios", "login")
        {
        }

        /// <summary>
        /// Whether the user holds the permission; when clave is given, the user's password must
        /// match it too.
        /// </summary>
        public bool TienePermiso(string login, string clave, int permiso)
        {
            return Query("SELECT 1 FROM usuarios u JOIN usuarios_permisos p ON p.login = u.login WHERE u.login = @login AND (@sin_clave OR u.clave = @clave) AND p.permiso = @permiso",
                new NpgsqlParameter("login", login), new NpgsqlParameter("sin_clave", clave == null), new NpgsqlParameter("clave", clave ?? string.Empty),
                new NpgsqlParameter("permiso", permiso)).Rows.Count > 0;
        }
    }
}
