namespace FrontCore.EntityObjects
{
    /// <summary>A row of usuarios: a user of the program.</summary>
    public class CLS_USUARIOS_Info
    {
        public string login { get; set; }
        public string nombre { get; set; }
        public string clave { get; set; }
    }
}
