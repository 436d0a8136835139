/*
 * Reads confi rows through CLS_BASE_BAL, keyed and ordered by id.
 */
using FrontCore.EntityObjects;

namespace FrontCore.BusinessLayer
{
    public class CLS_CONFI_BAL : CLS_BASE_BAL<CLS_CONFI_Info>
    {
        public CLS_CONFI_BAL() : base("confi", "id")
        {
        }
    }
}
