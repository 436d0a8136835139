namespace FrontCore.EntityObjects
{
    /// <summary>A row of db_datos: a guest or reservation, with its credit and saved totals.</summary>
    public class CLS_DB_DATOS_Info
    {
        public int Id { get; set; }
        public decimal numhabda { get; set; }
        public decimal numresda { get; set; }
        public decimal numhuesda { get; set; }
        public string nombreda { get; set; }
        public string statusda { get; set; }
        public string creditoda { get; set; }
        public decimal moncreda { get; set; }
        public decimal cargosda { get; set; }
        public decimal pagosda { get; set; }
    }
}
