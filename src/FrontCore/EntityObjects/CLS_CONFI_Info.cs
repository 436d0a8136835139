/*
 * Holds one row of confi as CLS_BASE_BAL.GetEntityObject maps it: each column goes into the
 * property of the same name, so a renamed property simply stops being filled.
 */
namespace FrontCore.EntityObjects
{
    /// <summary>A row of confi: the general configuration.</summary>
    public class CLS_CONFI_Info
    {
        /// <summary>
        /// The key of confi: CLS_CONFI_BAL finds a single row by it and orders GetTable by it.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// A text column that is NULL, or absent from the result, leaves its property null, so
        /// readers must allow for null.
        /// </summary>
        public string taskids { get; set; }
        public string dircont { get; set; }
        public string contaconex { get; set; }
        public string empsinf { get; set; }
        /// <summary>
        /// Decimal columns pass through Convert.ChangeType. NULL leaves 0, and a value that can't
        /// convert to decimal throws while the row is mapped.
        /// </summary>
        public decimal cvetin { get; set; }
        /// <summary>
        /// The tax rows of xFRC030001 take their account from CLS_TAB_HT_Info.ctaiva, not from this
        /// field.
        /// </summary>
        public decimal ctaiva { get; set; }
        public decimal ctahosp { get; set; }
        public decimal ctahuesp { get; set; }
        public decimal ivapag { get; set; }
        public string cvebusq1 { get; set; }
        public string cvebusq2 { get; set; }
        public decimal ctacomis { get; set; }
        public decimal depcom { get; set; }
        public decimal ctachloc { get; set; }
        public decimal ctachnac { get; set; }
        public decimal ctachext { get; set; }
        public decimal ctaflulo { get; set; }
        public decimal ctafluna { get; set; }
        public decimal ctafluex { get; set; }
        public decimal ctrlco { get; set; }
        public decimal ctacpl { get; set; }
        public string cveimport { get; set; }
        public string dir_ayb { get; set; }
        public string aybconex { get; set; }
        public string dir_tele { get; set; }
        public string telconex { get; set; }
        public string dirhist { get; set; }
        public string hishuesconex { get; set; }
        public string dirrepd { get; set; }
        public string repdiaconex { get; set; }
        public string dirintvinc { get; set; }
        public string provllavconex { get; set; }
        public string din_eurlapi { get; set; }
        public string din_eidprojectapi { get; set; }
        public string din_euserapi { get; set; }
        public string din_epassapi { get; set; }
        public decimal cuemaein { get; set; }
        public decimal cuemaefi { get; set; }
    }
}
