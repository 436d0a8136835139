namespace FrontCore.EntityObjects
{
    /// <summary>A row of pisos_65: a floor of the floor catalogue.</summary>
    public class CLS_PISOS_65_Info
    {
        public decimal numpis65 { get; set; }
        public string cvepis65 { get; set; }
        public string despis65 { get; set; }
    }
}
