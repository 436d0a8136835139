namespace FrontCore.EntityObjects
{
    /// <summary>A row of edificio: a building.</summary>
    public class CLS_EDIFICIO_Info
    {
        public string clave { get; set; }
        public string nombre { get; set; }
    }
}
