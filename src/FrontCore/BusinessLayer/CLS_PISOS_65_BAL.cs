/*
 * Reads pisos_65 rows through CLS_BASE_BAL, with numpis65 as key and sort order.
 */
using FrontCore.EntityObjects;

namespace FrontCore.BusinessLayer
{
    public class CLS_PISOS_65_BAL : CLS_BASE_BAL<CLS_PISOS_65_Info>
    {
        public CLS_PISOS_65_BAL() : base("pisos_65", "numpis65")
        {
        }
    }
}
