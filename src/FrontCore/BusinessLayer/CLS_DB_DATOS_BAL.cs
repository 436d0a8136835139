using FrontCore.EntityObjects;
using System.Data;

namespace FrontCore.BusinessLayer
{
    public class CLS_DB_DATOS_BAL : CLS_BASE_BAL<CLS_DB_DATOS_Info>
    {
        public CLS_DB_DATOS_BAL() : base("db_datos", "Id")
        {
        }

        /// <summary>
        /// The guests whose status is in statuses (an SQL list such as 'O' or 'R') and that meet the
        /// filter (an SQL condition): the first one as its Info, or null; or all of them as a table.
        /// infoTable names the view of the guest; the program asks only for the complete record.
        /// </summary>
        public object GetInfoTable(int infoTable, string statuses, string filter, bool asTable)
        {
            DataTable table = Query("SELECT * FROM db_datos WHERE statusda IN (" + statuses + ") AND " + filter + " ORDER BY id");
            if (asTable)
                return table;
            return table.Rows.Count > 0 ? GetEntityObject(table.Rows[0]) : null;
        }

        public string GetNameHuesp(int Id)
        {
            return GetEntityObject(Id).nombreda;
        }
    }
}
