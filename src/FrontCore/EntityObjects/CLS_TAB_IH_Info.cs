namespace FrontCore.EntityObjects
{
    /// <summary>A row of tab_ih: a room, with its floor, building and status.</summary>
    public class CLS_TAB_IH_Info
    {
        public decimal numhabih { get; set; }
        public decimal pisoih { get; set; }
        public string edifih { get; set; }
        public string estatusih { get; set; }
    }
}
