using Npgsql;
using System.Data;

namespace LORVAVEX.PROCNASA.DataAccess
{
    /// <summary>
    /// Runs SQL on the PostgreSQL database and returns the result as a DataTable. New SQL passes its
    /// values as parameters (@name).
    /// </summary>
    public static class SqlHelper
    {
        public static DataTable ExecuteDatatable(string sql, string connectionString, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                DataTable table = new DataTable();
                new NpgsqlDataAdapter(command).Fill(table);
                return table;
            }
        }

        /// <summary>
        /// Selects from a set-returning function. A T-SQL name such as [dbo].[SP_X] keeps its
        /// brackets in the callers; they become standard quotes here ("dbo"."SP_X").
        /// </summary>
        public static DataTable GetTableFromStoredProcedure(string name, string connectionString)
        {
            return ExecuteDatatable("SELECT * FROM " + name.Replace('[', '"').Replace(']', '"') + "()", connectionString);
        }
    }
}
