/*
 * Tests the static configuration classes by a round trip: set the static fields, save, clear the
 * fields, load, and compare. The constructor creates a fresh temporary folder and makes it the
 * current directory, and Dispose puts the old directory back and deletes the folder. xUnit builds
 * a new instance for each test, so each test gets its own folder. The values live in static
 * fields, so each test nulls or resets them before loading. That way an assertion can only pass if
 * the value came back from the file.
 */
using System;
using System.IO;
using RenviRex;
using Xunit;

namespace RenviRex.Tests
{
    /// <summary>
    /// Các lớp cấu hình đọc ghi file trong thư mục hiện tại: chạy trong một thư mục tạm
    /// </summary>
    public class ConfigTests : IDisposable
    {
        /// <summary>
        /// Captured when the field is initialized, before the constructor changes the current
        /// directory, so Dispose can go back to where the run started.
        /// </summary>
        private readonly string thuMucCu = Directory.GetCurrentDirectory();
        /// <summary>
        /// The "N" format gives the Guid as 32 hex digits with no dashes, so each instance gets its
        /// own folder name under the system temp path.
        /// </summary>
        private readonly string thuMuc = Path.Combine(Path.GetTempPath(), "RenviRex" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A subfolder that is not the current directory, used as the target of the
        /// SetThongTin(folder) overloads. The tests then check that the argument-less GetThongTin
        /// still recovers the values.
        /// </summary>
        private readonly string thuMucKhac;

        public ConfigTests()
        {
            Directory.CreateDirectory(thuMuc);
            // The configuration classes work against the current directory, so this must run
            // before any test body touches them.
            Directory.SetCurrentDirectory(thuMuc);
            thuMucKhac = Directory.CreateDirectory(Path.Combine(thuMuc, "khac")).FullName;
        }

        public void Dispose()
        {
            // Leaves the temporary folder before deleting it, so it is no longer the working
            // directory when Directory.Delete removes it and everything inside.
            Directory.SetCurrentDirectory(thuMucCu);
            Directory.Delete(thuMuc, true);
        }

        [Fact]
        public void ConfigDB_LuuDocVaMaHoa()
        {
            ConfigDB.TenMayChu = "may"; ConfigDB.TenDataBase = "QLBH"; ConfigDB.UserName = "sa"; ConfigDB.Password = "123";
            ConfigDB.SetThongTinDB();
            // Clearing every field first means the assertion below can only pass if GetThongTinDB
            // restored the values from what SetThongTinDB wrote.
            ConfigDB.TenMayChu = ConfigDB.TenDataBase = ConfigDB.UserName = ConfigDB.Password = null;
            ConfigDB.GetThongTinDB();
            Assert.Equal("server=may;database=QLBH;uid=sa;pwd=123", ConfigDB.GetConnectString());

            // The second half stores values encrypted with key "k" and saves them as they are. The
            // plain connection string would then carry ciphertext.
            ConfigDB.TenMayChu = MaHoa.EncryptString("may", "k"); ConfigDB.TenDataBase = MaHoa.EncryptString("QLBH", "k");
            ConfigDB.UserName = MaHoa.EncryptString("sa", "k"); ConfigDB.Password = MaHoa.EncryptString("123", "k");
            ConfigDB.SetThongTinDB();
            ConfigDB.GetThongTinDB();
            // GetConnectString_MaHoa decrypts with the given key while building the string, so the
            // plain values come out even though the fields hold ciphertext.
            Assert.Equal("server=may;database=QLBH;uid=sa;pwd=123", ConfigDB.GetConnectString_MaHoa("k"));
            ConfigDB.GetThongTinDB_MaHoa("k");
            // Once GetThongTinDB_MaHoa("k") has run, the plain GetConnectString also returns
            // decrypted values. The load with the key therefore leaves the fields decrypted.
            Assert.Equal("server=may;database=QLBH;uid=sa;pwd=123", ConfigDB.GetConnectString());
        }

        [Fact]
        public void ConfigDuLieuAccess_LuuDoc()
        {
            ConfigDuLieuAccess.LaMayChu = true; ConfigDuLieuAccess.Path1 = @"C:\DuLieu\QLBH.mdb";
            ConfigDuLieuAccess.SetThongTin();
            // Both the flag and the path are set opposite to the saved values, so the boolean
            // round trip is checked as well as the string.
            ConfigDuLieuAccess.LaMayChu = false; ConfigDuLieuAccess.Path1 = null;
            ConfigDuLieuAccess.GetThongTin();
            Assert.True(ConfigDuLieuAccess.LaMayChu);
            Assert.Equal(@"C:\DuLieu\QLBH.mdb", ConfigDuLieuAccess.Path1);
        }

        [Fact]
        public void ConfigBackUpDuLieu_LuuDoc()
        {
            ConfigBackUpDuLieu.Path1 = "D:\\BK1"; ConfigBackUpDuLieu.Path2 = "E:\\BK2"; ConfigBackUpDuLieu.AuToBackUp = true;
            ConfigBackUpDuLieu.SetThongTin();
            ConfigBackUpDuLieu.Path1 = ConfigBackUpDuLieu.Path2 = null; ConfigBackUpDuLieu.AuToBackUp = false;
            ConfigBackUpDuLieu.GetThongTin();
            Assert.Equal(new object[] { "D:\\BK1", "E:\\BK2", true },
                new object[] { ConfigBackUpDuLieu.Path1, ConfigBackUpDuLieu.Path2, ConfigBackUpDuLieu.AuToBackUp });
        }

        [Fact]
        public void ConfigChung_LuuVaoThuMuc_DocLai()
        {
            ConfigChung.Dong1 = "Cửa hàng A"; ConfigChung.Dong2 = "Hà Nội"; ConfigChung.LinkAnh = "logo.png";
            ConfigChung.CanhChinhAnh = 2; ConfigChung.HienThi = true; ConfigChung.MauChu = -16777216;
            // Saved into thuMucKhac but read back below with no folder argument. The assertion
            // shows the read still finds these values.
            ConfigChung.SetThongTin(thuMucKhac);
            ConfigChung.Dong1 = ConfigChung.Dong2 = ConfigChung.LinkAnh = null;
            // Resets the integer and boolean fields too, so the non-string values are proved to
            // come from the file.
            ConfigChung.CanhChinhAnh = ConfigChung.MauChu = 0; ConfigChung.HienThi = false;
            ConfigChung.GetThongTin();
            Assert.Equal(new object[] { "Cửa hàng A", "Hà Nội", "logo.png", 2, true, -16777216 }, new object[] { ConfigChung.Dong1,
                ConfigChung.Dong2, ConfigChung.LinkAnh, ConfigChung.CanhChinhAnh, ConfigChung.HienThi, ConfigChung.MauChu });
        }

        [Fact]
        public void ConfigGiaoDienHoaDonGTGT_LuuVaoThuMuc_DocLai()
        {
            ConfigGiaoDienHoaDonGTGT.Ten1 = "T1"; ConfigGiaoDienHoaDonGTGT.Ten2 = "T2"; ConfigGiaoDienHoaDonGTGT.DuongDanHinhLogo = "logo.png";
            ConfigGiaoDienHoaDonGTGT.DuongDanHinhNenHoaDon = "nen.png"; ConfigGiaoDienHoaDonGTGT.KyHieuHoaDon = "AA/24E";
            ConfigGiaoDienHoaDonGTGT.MauSoHoaDon = "01GTKT";
            // Same pattern as the previous test: save into the subfolder, clear all six strings,
            // then read with no argument.
            ConfigGiaoDienHoaDonGTGT.SetThongTin(thuMucKhac);
            ConfigGiaoDienHoaDonGTGT.Ten1 = ConfigGiaoDienHoaDonGTGT.Ten2 = ConfigGiaoDienHoaDonGTGT.DuongDanHinhLogo = null;
            ConfigGiaoDienHoaDonGTGT.DuongDanHinhNenHoaDon = ConfigGiaoDienHoaDonGTGT.KyHieuHoaDon = ConfigGiaoDienHoaDonGTGT.MauSoHoaDon = null;
            ConfigGiaoDienHoaDonGTGT.GetThongTin();
            Assert.Equal(new object[] { "T1", "T2", "logo.png", "nen.png", "AA/24E", "01GTKT" }, new object[] { ConfigGiaoDienHoaDonGTGT.Ten1,
                ConfigGiaoDienHoaDonGTGT.Ten2, ConfigGiaoDienHoaDonGTGT.DuongDanHinhLogo, ConfigGiaoDienHoaDonGTGT.DuongDanHinhNenHoaDon,
                ConfigGiaoDienHoaDonGTGT.KyHieuHoaDon, ConfigGiaoDienHoaDonGTGT.MauSoHoaDon });
        }

        [Fact]
        public void BanQuyen_LuuDocVaNangVersion()
        {
            BanQuyen.TenPhanMem = "QLBH"; BanQuyen.Version = "1.2"; BanQuyen.TenCongTy = "Cty A"; BanQuyen.DiaChi = "Hà Nội";
            // Saved into the current directory itself rather than the subfolder.
            BanQuyen.SetThongTin(thuMuc);
            BanQuyen.TenPhanMem = BanQuyen.Version = BanQuyen.TenCongTy = BanQuyen.DiaChi = null;
            BanQuyen.GetThongTin();
            Assert.Equal(new object[] { "QLBH", "1.2", "Cty A", "Hà Nội" },
                new object[] { BanQuyen.TenPhanMem, BanQuyen.Version, BanQuyen.TenCongTy, BanQuyen.DiaChi });
            // With Version read back as "1.2", getNangVersion returns "1.3", one more in the last
            // part.
            Assert.Equal("1.3", BanQuyen.getNangVersion());
        }

        [Fact]
        public void ConfigDangKySuDung_LuuDoc()
        {
            ConfigDangKySuDung.Email = "a@b.com"; ConfigDangKySuDung.KeyCode = "KEY-1";
            // Saved into the current directory itself, like BanQuyen.
            ConfigDangKySuDung.SetThongTin(thuMuc);
            ConfigDangKySuDung.Email = ConfigDangKySuDung.KeyCode = null;
            ConfigDangKySuDung.GetThongTin();
            Assert.Equal(new object[] { "a@b.com", "KEY-1" }, new object[] { ConfigDangKySuDung.Email, ConfigDangKySuDung.KeyCode });
        }

        [Fact]
        public void ConfigNguoiLap_LuuDoc()
        {
            ConfigNguoiLap.Ten1 = "Người lập"; ConfigNguoiLap.Ten2 = "Nguyễn Văn A";
            // Unlike the two other subfolder tests, this one checks values containing Vietnamese
            // diacritics through the round trip.
            ConfigNguoiLap.SetThongTin(thuMucKhac);
            ConfigNguoiLap.Ten1 = ConfigNguoiLap.Ten2 = null;
            ConfigNguoiLap.GetThongTin();
            Assert.Equal(new object[] { "Người lập", "Nguyễn Văn A" }, new object[] { ConfigNguoiLap.Ten1, ConfigNguoiLap.Ten2 });
        }

        [Fact]
        public void ConfigGiaoDien_DatLay()
        {
            // A simple set-then-get with no clearing step.
            ConfigGiaoDien.SetGiaoDien("Office 2010 Blue");
            Assert.Equal("Office 2010 Blue", ConfigGiaoDien.GetGiaoDien());
        }

        [Fact]
        public void ConfigMayInMacDinh_DatLay()
        {
            // A simple set-then-get with no clearing step.
            ConfigMayInMacDinh.Set("HP LaserJet");
            Assert.Equal("HP LaserJet", ConfigMayInMacDinh.Get());
        }

        [Fact]
        public void ConfigUserMacDinh_DatLay()
        {
            // A simple set-then-get with no clearing step.
            ConfigUserMacDinh.Set("ketoan");
            Assert.Equal("ketoan", ConfigUserMacDinh.Get());
        }

        [Fact]
        public void Config_KhiChuaCoFile()
        {
            //các lớp lưu vào thư mục thì đọc lại file đã lưu gần nhất: đưa file đó về thư mục hiện tại rồi xóa
            ConfigChung.SetThongTin(thuMuc); ConfigGiaoDienHoaDonGTGT.SetThongTin(thuMuc); ConfigNguoiLap.SetThongTin(thuMuc);
            // Deletes the three files just saved into the current folder, so the reads below meet
            // no saved file at all.
            foreach (string f in Directory.GetFiles(thuMuc)) File.Delete(f);
            // With no files present, these getters fall back to "GiaoDienMatDinh", an empty string
            // and "admin".
            Assert.Equal("GiaoDienMatDinh", ConfigGiaoDien.GetGiaoDien());
            Assert.Equal("", ConfigMayInMacDinh.Get());
            Assert.Equal("admin", ConfigUserMacDinh.Get());

            // Set before the reads so the assertion at the end can show that loading with no file
            // leaves the field as it was.
            ConfigNguoiLap.Ten1 = "giữ nguyên";
            ConfigDB.GetThongTinDB();
            ConfigDB.GetThongTinDB_MaHoa("k");
            ConfigDuLieuAccess.GetThongTin();
            ConfigBackUpDuLieu.GetThongTin();
            ConfigChung.GetThongTin();
            ConfigGiaoDienHoaDonGTGT.GetThongTin();
            BanQuyen.GetThongTin();
            ConfigDangKySuDung.GetThongTin();
            ConfigNguoiLap.GetThongTin();
            Assert.Equal("giữ nguyên", ConfigNguoiLap.Ten1);
            // After these calls, each of the eight files listed exists in the temporary folder, so
            // reading with no file present leaves one behind. The relative names resolve against
            // the current directory set up by the constructor.
            foreach (string f in new string[] { "giaodien.txt", "infoDB.txt", "BackUpDL.txt", "infoChung.txt", "giaodienhoadon.txt",
                "BanQuyen.txt", "key.txt", "nguoiLap.txt" })
                Assert.True(File.Exists(f), f);
        }
    }
}
