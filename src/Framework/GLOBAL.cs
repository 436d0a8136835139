using System.Configuration;

namespace LORVAVEX.PROCNASA.GLOBAL
{
    /// <summary>Settings of the program's App.config.</summary>
    public static class CONFIG
    {
        /// <summary>
        /// The "System" connection string of FrontWinForms.exe.config, read from the file beside the
        /// program so that every host of this assembly (the program, the tests) gets the same one.
        /// </summary>
        public static string SystemConnectionString
        {
            get { return ConfigurationManager.OpenExeConfiguration(typeof(CONFIG).Assembly.Location).ConnectionStrings.ConnectionStrings["System"].ConnectionString; }
        }
    }

    /// <summary>The session: the signed-in user.</summary>
    public static class GLOBAL
    {
        public static Usuario gUsuario;
    }

    public class Usuario
    {
        public string Login { get; set; }
    }
}
