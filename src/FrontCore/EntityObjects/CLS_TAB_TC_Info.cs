namespace FrontCore.EntityObjects
{
    /// <summary>A row of tab_tc: an account (tipocta N normal, R rent, P payment).</summary>
    public class CLS_TAB_TC_Info
    {
        public decimal clave_tc { get; set; }
        public string nombre_tc { get; set; }
        public string tipocta { get; set; }
        public decimal impuesto { get; set; }
    }
}
