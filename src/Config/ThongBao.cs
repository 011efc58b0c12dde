/*
 * Wraps MessageBox.Show into ready-made dialogs that all use SMG_ThongBao as the caption, plus a
 * few builders of message text and column names. The OKCancel dialogs with a Question icon return
 * the DialogResult, so callers can branch on OK; closing such a dialog returns Cancel. The OK-only
 * dialogs differ only in text and icon, and three of them return nothing.
 */
using System;

namespace RenviRex
{
	/// <summary>
	/// Summary description for ThongBao .
	/// </summary>
	public class ThongBao
	{
		public const string SMG_ThongBao = "Thông báo";
        public const string SMG_KeoDeNhom = "Kéo các tiêu đề lại đây để xem dữ liệu theo nhóm";

        #region CauMsg
        #region cau hoi
        public static System.Windows.Forms.DialogResult msgXacNhanDuLieuCoSuThayDoi()
        {
            return System.Windows.Forms.MessageBox.Show("Bạn có chắc thoát không, \n ->nếu thoát dữ liệu sẽ không được lưu, vì dữ liệu đã có sự thay đổi.", SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
        }

        public static System.Windows.Forms.DialogResult msgCoThayDoiDuLieu()
        {
            return System.Windows.Forms.MessageBox.Show("- Nếu [OK] -> Dữ liệu không được lưu.\r- Nếu Cancel -> Không thoát.", SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
        }
        /// <summary>
        /// The object name is appended after fixed text with no separator or quoting, so the caller
        /// supplies any trailing punctuation.
        /// </summary>
        public static System.Windows.Forms.DialogResult msgXacNhanXoa(string doiTuong)
        {
            return System.Windows.Forms.MessageBox.Show("Bạn có muốn chắc chắn xóa: " + doiTuong, SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
        }

        /// <summary>
        /// Shows the caller's whole text as the question, unlike msgBanCoMuon and msgXacNhanXoa,
        /// which put fixed text in front.
        /// </summary>
        public static System.Windows.Forms.DialogResult msgXacNhanHanhDong(string doiTuong)
        {
            return System.Windows.Forms.MessageBox.Show(doiTuong, SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
        }

        public static System.Windows.Forms.DialogResult msgBanCoMuon(string doiTuong)
        {
            return System.Windows.Forms.MessageBox.Show("Bạn có muốn " + doiTuong, SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
        }
        /// <summary>
        /// tableName goes after the first fixed word and hanhDong ends the text, so any question
        /// mark must come from the caller.
        /// </summary>
        public static System.Windows.Forms.DialogResult msgCoThayDoiDuLieu_ThucHienHanhDongKhac(string tableName, string hanhDong)
        {
            return System.Windows.Forms.MessageBox.Show("Dữ liệu " + tableName +" đã có sự thay đổi bạn có muốn " + hanhDong, SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
        }
        #endregion

        #region Thanh Cong
        /// <summary>
        /// Returns nothing, so callers cannot read which button closed it; with a single OK button
        /// that result carries no choice anyway.
        /// </summary>
        public static void msgLuuThanhCong(String tableName)
        {
            System.Windows.Forms.MessageBox.Show("Đã lưu thành công: " + tableName,SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        public static void msgXoaThanhCong(String strKey)
        {
            System.Windows.Forms.MessageBox.Show("Đã xóa thành công: " + strKey, SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// This is the only dialog here with the Exclamation icon, and it takes no text from the
        /// caller.
        /// </summary>
        public static void msgDuLieuChuaThayDoi()
        {
            System.Windows.Forms.MessageBox.Show("Dữ liệu chưa được thay đổi, nên không lưu.", SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Same dialog as msgThongBaoThanhCong, with an OK button and the Asterisk icon, so the
        /// returned DialogResult carries no choice.
        /// </summary>
        public static System.Windows.Forms.DialogResult msgThongBao(string msg)
        {
            return System.Windows.Forms.MessageBox.Show(msg, SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        public static System.Windows.Forms.DialogResult msgThongBaoLoi(string msg)
        {
            return System.Windows.Forms.MessageBox.Show(msg, SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        /// <summary>
        /// Example: ("Ma", "X") gives the fixed text with [Ma] in brackets, then a newline, then X
        /// and a closing period, so nguyennhan should not end in a period of its own.
        /// </summary>
        public static System.Windows.Forms.DialogResult msgThongBaoLoi_NguyenNhan(string doituong, string nguyennhan)
        {
            string msg = "Xin kiểm tra lại thông tin [" + doituong + "]\n Nguyên nhân: " + nguyennhan + ".";
            return System.Windows.Forms.MessageBox.Show(msg, SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        /// <summary>
        /// Builds the text from a fixed label, key, tablename and hanhDong, ending in " !", and
        /// shows it with the Asterisk icon.
        /// </summary>
        public static System.Windows.Forms.DialogResult msgThongBaoKhoaChinhTonTaiBangKhac(string key, string tablename, string hanhDong)
        {
            return System.Windows.Forms.MessageBox.Show("Mã DVT: " + key + " đã có trong " + tablename + ", nên không thể " + hanhDong + " !", SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Identical to msgCanhBao: an OK button and the Warning icon.
        /// </summary>
        public static System.Windows.Forms.DialogResult msgThongXacNhan(string msg)
        {
            return System.Windows.Forms.MessageBox.Show(msg, SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }

        public static System.Windows.Forms.DialogResult msgThongBaoThanhCong(string msg)
        {
            return System.Windows.Forms.MessageBox.Show(msg, SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        public static System.Windows.Forms.DialogResult msgCanhBao(string msg)
        {
            return System.Windows.Forms.MessageBox.Show(msg, SMG_ThongBao, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

        }

        #endregion
        #endregion

        /// <summary>
        /// Returns the text without showing it. For example, ("Ma", "Kho", "K01") gives "Ma: K01
        /// -&gt; " followed by fixed text that names [Kho].
        /// </summary>
        public static string ThongBaoTonTaiTrongDuLieu(string nameKey, string nameTable, string value)
        {
            return nameKey + ": " + value + " -> đã có trong dữ liệu [" + nameTable + "], nhấn Esc hay nhập lại giá trị khác.";
        }

        /// <summary>
        /// Returns nameKey followed by fixed text; nothing is shown.
        /// </summary>
        public static string ThongBaoBatBuotNhapDuLieu(string nameKey)
        {
            return nameKey + " bắc buộc phải nhập, nhấn Esc hay thực hiện nhập nhập lại.";
        }

        /// <summary>
        /// The column name is the given name with "col_" in front, so "TenHang" becomes
        /// "col_TenHang".
        /// </summary>
        public static string GetNameColumn(string name)
        {
            return "col_" + name;
        }
    }
}
