/*
 * Reads tab_ht rows through CLS_BASE_BAL; xFRC030001 loads the row with id 1.
 */
using FrontCore.EntityObjects;

namespace FrontCore.BusinessLayer
{
    public class CLS_TAB_HT_BAL : CLS_BASE_BAL<CLS_TAB_HT_Info>
    {
        public CLS_TAB_HT_BAL() : base("tab_ht", "id")
        {
        }
    }
}
