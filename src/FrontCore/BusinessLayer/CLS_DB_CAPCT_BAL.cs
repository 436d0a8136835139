using FrontCore.EntityObjects;
using LORVAVEX.PROCNASA.DataAccess;
using LORVAVEX.PROCNASA.GLOBAL;
using Npgsql;
using System.Data;

namespace FrontCore.BusinessLayer
{
    /// <summary>Saved movements of a guest's stay (db_capct) and credit checks of its charges.</summary>
    public class CLS_DB_CAPCT_BAL
    {
        /// <summary>The saved movements of the guest's stay (its room and reservation), in their order.</summary>
        public DataTable GetMovimientos(CLS_DB_DATOS_Info guest)
        {
            return SqlHelper.ExecuteDatatable("SELECT * FROM db_capct WHERE numhab = @numhab AND numres = @numres ORDER BY nummov", CONFIG.SystemConnectionString,
                new NpgsqlParameter("numhab", guest.numhabda), new NpgsqlParameter("numres", guest.numresda));
        }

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
