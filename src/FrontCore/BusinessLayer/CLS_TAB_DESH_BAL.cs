using LORVAVEX.PROCNASA.DataAccess;
using LORVAVEX.PROCNASA.GLOBAL;
using Npgsql;
using System;
using System.Data;

namespace FrontCore.BusinessLayer
{
    /// <summary>Discounts that a guest of a room has on an account (tab_desh).</summary>
    public class CLS_TAB_DESH_BAL
    {
        /// <summary>The discount rows of the room, guest and account; the third column is the discount.</summary>
        public DataTable VerifDto(string numhab, string numhues, string cuenta)
        {
            return SqlHelper.ExecuteDatatable("SELECT numhabdh, numhuesdh, dctodh, ctadh FROM tab_desh WHERE numhabdh = @numhab AND numhuesdh = @numhues AND ctadh = @cuenta", CONFIG.SystemConnectionString,
                new NpgsqlParameter("numhab", Convert.ToDecimal(numhab)), new NpgsqlParameter("numhues", Convert.ToDecimal(numhues)), new NpgsqlParameter("cuenta", Convert.ToDecimal(cuenta)));
        }
    }
}
