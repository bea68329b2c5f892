using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace melraNex
{
    /// <summary>
    /// What the typed data sets' TableAdapters share: Fill runs one SELECT over the baglanti
    /// setting into the table, matching the result's columns by name.
    /// </summary>
    public class tabloAdapter : Component
    {
        readonly string selectSql;

        protected tabloAdapter(string selectSql)
        {
            this.selectSql = selectSql;
        }

        public bool ClearBeforeFill { get; set; } = true;

        public int Fill(DataTable dataTable)
        {
            if (ClearBeforeFill) dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(selectSql, Properties.Settings.Default.baglanti))
                return adapter.Fill(dataTable);
        }

        /// <summary>A table from pairs of column name and type.</summary>
        internal static DataTable Tablo(string name, params object[] columns)
        {
            DataTable table = new DataTable(name);
            for (int i = 0; i < columns.Length; i += 2)
                table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            return table;
        }
    }
}
