/*
 * Holds one row of tab_ht; xFRC030001 loads the row whose id is 1.
 */
namespace FrontCore.EntityObjects
{
    /// <summary>A row of tab_ht: the hotel settings.</summary>
    public class CLS_TAB_HT_Info
    {
        public int id { get; set; }
        public decimal no_tarifa { get; set; }
        public decimal dephuesp { get; set; }
        /// <summary>
        /// A percentage: with a charge of 100 and iva 16, MakeImpsrows adds a row of 16.00; with 0
        /// it adds no row.
        /// </summary>
        public decimal iva { get; set; }
        public decimal ish { get; set; }
        public decimal ctaiva { get; set; }
        public decimal ctaish { get; set; }
    }
}
