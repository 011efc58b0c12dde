using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenviRex
{
    public class DataTableHelper
    {
        /// <summary>
        /// Tự thêm vào cột STT cho data
        /// </summary>
        public static void AddSTT(ref DataTable data)
        {
            // Does nothing when data is null or already has STT. Otherwise rows are numbered from
            // 1 in their current order.
            if (data == null)
                return;
            if (data.Columns.Contains(fn_STT))
                return;
            DataColumn dc = new DataColumn(fn_STT, typeof(System.Int32));
            data.Columns.Add(dc);
            int i = 1;
            foreach (DataRow r in data.Rows)
            {
                r[fn_STT] = i++;
            }
        }

        /// <summary>
        /// Rows must already be grouped by fileNameGroup. The counter restarts after each row whose
        /// next row has a different group, so groups A, A, B give 1, 2, 1. Throws if STT already
        /// exists.
        /// </summary>
        public static void AddSTT_HasGroup(ref DataTable data, String fileNameGroup)
        {
            DataColumn dc = new DataColumn(fn_STT, typeof(System.Int32));
            data.Columns.Add(dc);
            int i = 1;
            int lanDuyetStt = 0;
            foreach (DataRow r in data.Rows)
            {
                r[fn_STT] = i++;

                // lanDuyetStt is the index of the next row. The last row has no next row to
                // compare.
                if (lanDuyetStt < data.Rows.Count - 1)
                {
                    String maHang = r[fileNameGroup].ToString();
                    String maHang2 = data.Rows[++lanDuyetStt][fileNameGroup].ToString();
                    if (maHang != maHang2)
                        i = 1;
                }
            }
        }

        public static void AddSTT_HasGroup_Where(ref DataTable data, String fileNameGroup, String fileWhere, String equaValueWhere)
        {
            DataColumn dc = new DataColumn(fn_STT, typeof(System.Int32));
            data.Columns.Add(dc);
            int i = 1;
            int lanDuyetStt = 0;

            foreach (DataRow r in data.Rows)
            {
                // Only matching rows are numbered; the rest keep DBNull in STT. Group changes
                // still reset the counter on non-matching rows.
                if (r[fileWhere].ToString() == equaValueWhere)
                {
                    r[fn_STT] = i++;
                }

                if (lanDuyetStt < data.Rows.Count - 1)
                {
                    String maHang = r[fileNameGroup].ToString();
                    String maHang2 = data.Rows[++lanDuyetStt][fileNameGroup].ToString();
                    if (maHang != maHang2)
                        i = 1;
                }
            }
        }

        private static String fn_STT = "STT";

        /// <summary>
        /// Returns Field_Return of the first match, an empty string when nothing matches, and null
        /// when the filter or column lookup throws.
        /// </summary>
        public static object FindValue(DataTable dt, string Field_Find, string Field_Return, string ValueFind, bool laSo)
        {
            try
            {
                string qutchar = string.Empty;
                // Text values are quoted with embedded quotes doubled. With laSo true, ValueFind
                // goes in unquoted and must be a numeric literal. Field names are always inserted
                // as given.
                if (!laSo)
                {
                    qutchar = "'";
                    ValueFind = (ValueFind ?? string.Empty).Replace("'", "''");
                }
                DataRow[] dr = dt.Select(Field_Find + "=" + qutchar + ValueFind + qutchar);
                if (dr.Length > 0)
                    return dr[0][Field_Return];
                else
                    return string.Empty;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Tìm kiếm trả về DataTable
        /// </summary>
        public static DataTable Find_DataTable(DataTable dt, string Field_Find, string ValueFind, bool laSo)
        {
            // Same filter rules as FindValue, but errors are not caught here.
            string qutchar = string.Empty;
            if (!laSo)
            {
                qutchar = "'";
                ValueFind = (ValueFind ?? string.Empty).Replace("'", "''");
            }
            DataView dv = new DataView(dt);
            dv.RowFilter = Field_Find + "=" + qutchar + ValueFind + qutchar;
            return dv.ToTable();
        }

        /// <summary>
        /// giá trị có tồn tại hay ko ?
        /// </summary>
        public static bool CheckExits_Value(DataTable dt, string Field_Find, string ValueFind, bool laSo)
        {
            string qutchar = string.Empty;
            if (!laSo)
            {
                qutchar = "'";
                ValueFind = (ValueFind ?? string.Empty).Replace("'", "''");
            }
            DataView dv = new DataView(dt);
            dv.RowFilter = Field_Find + "=" + qutchar + ValueFind + qutchar;
            if (dv.Count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Có sự thay đổi trên Table hay ko ?
        /// </summary>
        public static bool IsChange(DataTable data)
        {
            // GetChanges gives null when no row has been added, modified or deleted since the last
            // AcceptChanges.
            if (data.GetChanges() == null)
                return false;
            else
                return true;
        }
    }
}
