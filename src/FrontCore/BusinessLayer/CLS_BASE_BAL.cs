using LORVAVEX.PROCNASA.DataAccess;
using LORVAVEX.PROCNASA.GLOBAL;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace FrontCore.BusinessLayer
{
    /// <summary>
    /// Shared reads of the CLS_&lt;TABLE&gt;_BAL classes: the rows of one table, mapped onto its
    /// CLS_&lt;TABLE&gt;_Info, whose properties are named as the table's columns.
    /// </summary>
    public abstract class CLS_BASE_BAL<TInfo> where TInfo : class, new()
    {
        private readonly string Table;
        private readonly string Key;

        protected CLS_BASE_BAL(string table, string key)
        {
            Table = table;
            Key = key;
        }

        protected static DataTable Query(string sql, params NpgsqlParameter[] parameters)
        {
            return SqlHelper.ExecuteDatatable(sql, CONFIG.SystemConnectionString, parameters);
        }

        public DataTable GetTable()
        {
            return Query("SELECT * FROM " + Table + " ORDER BY " + Key);
        }

        public TInfo GetEntityObject(DataRow row)
        {
            TInfo info = new TInfo();
            foreach (var property in typeof(TInfo).GetProperties())
            {
                if (row.Table.Columns.Contains(property.Name) && row[property.Name] != DBNull.Value)
                    property.SetValue(info, Convert.ChangeType(row[property.Name], property.PropertyType));
            }
            return info;
        }

        /// <summary>The record whose key is id, or null.</summary>
        public TInfo GetEntityObject(int id)
        {
            return ToList(Query("SELECT * FROM " + Table + " WHERE " + Key + " = @id", new NpgsqlParameter("id", id))).FirstOrDefault();
        }

        /// <summary>The records with info's key and with every text field of info that is set.</summary>
        public List<TInfo> FindBy(TInfo info)
        {
            var properties = typeof(TInfo).GetProperties().Where(p => p.Name == Key || (p.PropertyType == typeof(string) && p.GetValue(info) != null)).ToList();
            return ToList(Query("SELECT * FROM " + Table + " WHERE " + string.Join(" AND ", properties.Select(p => p.Name + " = @" + p.Name)),
                properties.Select(p => new NpgsqlParameter(p.Name, p.GetValue(info))).ToArray()));
        }

        public TInfo GetOneRegister(TInfo info)
        {
            return FindBy(info).FirstOrDefault();
        }

        protected List<TInfo> ToList(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(GetEntityObject).ToList();
        }
    }
}
