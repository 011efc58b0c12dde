/*
 * Builds a one-column table of the distinct values of a field and adds it to the constructor's
 * DataSet when one was given. SelectDistinct sorts rows by the field so equal values are adjacent,
 * then keeps a row only when it differs from the last kept value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenviRex
{
    /// <summary>
    /// Class chứa hàm sử lý với ListDataTable
    /// </summary>
    public class DataSetHelper
    {
        public DataSet ds;
        public DataSetHelper(ref DataSet DataSet)
        {
            this.ds = DataSet;
        }

        public DataSetHelper()
        {
            this.ds = null;
        }

        private bool ColumnEqual(object A, object B)
        {
            // DBNull counts as equal to DBNull and unequal to any other value; everything else is
            // compared with Equals.
            if (A == DBNull.Value && B == DBNull.Value)
                return true;

            if (A == DBNull.Value || B == DBNull.Value)
                return false;

            return (A.Equals(B));
        }

        public DataTable SelectDistinct(string TableName,
                                      DataTable SourceTable,
                                      string FieldName)
        {
            DataTable dt = new DataTable(TableName);
            dt.Columns.Add(FieldName,
                           SourceTable.Columns[FieldName].DataType);

            object LastValue = null;
            foreach (DataRow dr in SourceTable.Select("", FieldName))
            {
                // LastValue is null only before the first row, because a null field returns
                // DBNull.Value rather than null.
                if (LastValue == null || !(ColumnEqual(LastValue, dr[FieldName])))
                {
                    LastValue = dr[FieldName];
                    dt.Rows.Add(new object[] { LastValue });
                }
            }

            if (ds != null)
                ds.Tables.Add(dt);
            return dt;
        }
    }
}
