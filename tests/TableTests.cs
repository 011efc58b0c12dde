/*
 * Checks the DataTable helpers for row numbering, lookups and change detection, and the
 * DataSetHelper that builds a distinct table. All of them run on a small four-row table.
 */
using System;
using System.Data;
using RenviRex;
using Xunit;

namespace RenviRex.Tests
{
    public class TableTests
    {
        /// <summary>
        /// Four rows with Loai B, B, A, B. The first two form one run, and the second MaHang holds
        /// an apostrophe to exercise quoting in filter expressions.
        /// </summary>
        private static DataTable TaoBang()
        {
            DataTable dt = new DataTable("HangHoa");
            dt.Columns.Add("MaHang", typeof(string));
            dt.Columns.Add("Loai", typeof(string));
            dt.Rows.Add("MH01", "B");
            dt.Rows.Add("O'Neil", "B");
            dt.Rows.Add("MH03", "A");
            dt.Rows.Add("MH04", "B");
            return dt;
        }

        private static object[] CotSTT(DataTable dt)
        {
            object[] stt = new object[dt.Rows.Count];
            for (int i = 0; i < stt.Length; i++)
                stt[i] = dt.Rows[i]["STT"];
            return stt;
        }

        [Fact]
        public void DataTableHelper_DanhSTT()
        {
            DataTable dt = TaoBang();
            DataTableHelper.AddSTT(ref dt);
            Assert.Equal(new object[] { 1, 2, 3, 4 }, CotSTT(dt));

            dt = TaoBang();
            DataTableHelper.AddSTT_HasGroup(ref dt, "Loai");
            // Numbering restarts each time Loai differs from the previous row. The last B gets 1,
            // not 3, so the counter follows consecutive runs, not totals per group.
            Assert.Equal(new object[] { 1, 2, 1, 1 }, CotSTT(dt));

            dt = TaoBang();
            DataTableHelper.AddSTT_HasGroup_Where(ref dt, "Loai", "Loai", "B");
            // Only rows where Loai is B are numbered; the A row keeps DBNull. The B after it still
            // restarts at 1.
            Assert.Equal(new object[] { 1, 2, DBNull.Value, 1 }, CotSTT(dt));
        }

        [Fact]
        public void DataTableHelper_TimGiaTri()
        {
            DataTable dt = TaoBang();
            dt.AcceptChanges();
            Assert.Equal("B", DataTableHelper.FindValue(dt, "MaHang", "Loai", "O'Neil", false));
            // A missing key gives an empty string, while a missing column on the next line gives
            // null.
            Assert.Equal("", DataTableHelper.FindValue(dt, "MaHang", "Loai", "MH99", false));
            Assert.Null(DataTableHelper.FindValue(dt, "KhongCo", "Loai", "MH01", false));
            Assert.Equal(3, DataTableHelper.Find_DataTable(dt, "Loai", "B", false).Rows.Count);
            Assert.True(DataTableHelper.CheckExits_Value(dt, "MaHang", "O'Neil", false));
            Assert.False(DataTableHelper.CheckExits_Value(dt, "MaHang", "MH99", false));
            // The searches leave the default view showing all four rows.
            Assert.Equal(4, dt.DefaultView.Count);
            // False right after AcceptChanges; a single edit makes it true.
            Assert.False(DataTableHelper.IsChange(dt));
            dt.Rows[0]["Loai"] = "C";
            Assert.True(DataTableHelper.IsChange(dt));
        }

        [Fact]
        public void DataSetHelper_SelectDistinct()
        {
            DataSet ds = new DataSet();
            // The result comes back sorted, A before B, even though B appears first in the source.
            // It is also added to the DataSet under the name given.
            DataTable kq = new DataSetHelper(ref ds).SelectDistinct("Loai", TaoBang(), "Loai");
            Assert.Equal(2, kq.Rows.Count);
            Assert.Equal("A", kq.Rows[0]["Loai"]);
            Assert.Equal("B", kq.Rows[1]["Loai"]);
            Assert.Same(kq, ds.Tables["Loai"]);
        }
    }
}
