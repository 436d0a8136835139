/*
 * Reads tab_tc accounts through CLS_BASE_BAL, keyed and ordered by clave_tc.
 */
using FrontCore.EntityObjects;

namespace FrontCore.BusinessLayer
{
    public class CLS_TAB_TC_BAL : CLS_BASE_BAL<CLS_TAB_TC_Info>
    {
        public CLS_TAB_TC_BAL() : base("tab_tc", "clave_tc")
        {
        }
    }
}
