using FrontCore.EntityObjects;

namespace FrontCore.BusinessLayer
{
    /// <summary>Credit checks of a guest's charges.</summary>
    public class CLS_DB_CAPCT_BAL
    {
        /// <summary>
        /// True while the guest's saved balance plus the amount stays within the guest's credit
        /// (moncreda), whatever the account.
        /// </summary>
        public bool ValidaLimCredito(CLS_DB_DATOS_Info guest, decimal amount, decimal account)
        {
            return guest.cargosda - guest.pagosda + amount <= guest.moncreda;
        }
    }
}
