/*
 * Reads and writes DANH_SACH_NGUOI_DUNG rows through DataProvider. Lookups map the first matching
 * row to a DTO or return null. The login check finds a row by name and password and returns its
 * MaNguoiDung. The registration check counts the rows that have a given name, so 0 means the name
 * is free.
 */
using System;
using System.Data;
using DTO;

namespace DAO
{
    public class DANH_SACH_NGUOI_DUNG_DAO
    {
        private string maNgonNgu = string.Empty;
        public DANH_SACH_NGUOI_DUNG_DAO(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        /// <summary>
        /// Returns null on an empty result. When several rows match, only the first is used and the
        /// rest are ignored.
        /// </summary>
        private static DANH_SACH_NGUOI_DUNG_DTO FirstRow(DataTable data)
        {
            if (data.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = data.Rows[0];
            return new DANH_SACH_NGUOI_DUNG_DTO { MaNguoiDung = row["MaNguoiDung"] as string, TenDangNhap = row["TenDangNhap"] as string, MatKhau = row["MatKhau"] as string, HoTen = row["HoTen"] as string };
        }
        public int insert_DAO(DANH_SACH_NGUOI_DUNG_DTO Object)
        {
            return DataProvider.ExecuteNonQuery("INSERT INTO DANH_SACH_NGUOI_DUNG VALUES (@p0, @p1, @p2, @p3)", Object.MaNguoiDung, Object.TenDangNhap, Object.MatKhau, Object.HoTen);
        }
        public DataTable getAllNguoiDung_DAO()
        {
            return DataProvider.ExecuteQuery("SELECT * FROM DANH_SACH_NGUOI_DUNG");
        }
        public DANH_SACH_NGUOI_DUNG_DTO LayThongTinNguoiDung_DAO(string username, string pass)
        {
            return FirstRow(DataProvider.ExecuteQuery("SELECT * FROM DANH_SACH_NGUOI_DUNG WHERE TenDangNhap = @p0 AND MatKhau = @p1", username, pass));
        }
        public DANH_SACH_NGUOI_DUNG_DTO LayThongTinNguoiDungid_DAO(string id)
        {
            return FirstRow(DataProvider.ExecuteQuery("SELECT * FROM DANH_SACH_NGUOI_DUNG WHERE MaNguoiDung = @p0", id));
        }
        /// <summary>
        /// Returns string.Empty rather than null when the name and password match no row, so
        /// callers must test for an empty result.
        /// </summary>
        public string KiemTraDangNhap_DAO(string tendn, string pass)
        {
            DANH_SACH_NGUOI_DUNG_DTO user = LayThongTinNguoiDung_DAO(tendn, pass);
            return user == null ? string.Empty : user.MaNguoiDung;
        }
        /// <summary>
        /// COUNT(*) always returns exactly one row, so Rows[0] always exists. For example, one
        /// stored "an" gives 1 and none gives 0.
        /// </summary>
        public int KiemTraDangky_DAO(string tendn)
        {
            DataTable data = DataProvider.ExecuteQuery("SELECT COUNT(*) FROM DANH_SACH_NGUOI_DUNG WHERE TenDangNhap = @p0", tendn);
            // Convert.ToInt32 narrows the boxed count, whatever integer type the reader delivers.
            return Convert.ToInt32(data.Rows[0][0]);
        }
        /// <summary>
        /// The row is found by MaNguoiDung, so the login name itself can be changed here.
        /// </summary>
        public int update_DAO(DANH_SACH_NGUOI_DUNG_DTO Object)
        {
            return DataProvider.ExecuteNonQuery("UPDATE DANH_SACH_NGUOI_DUNG SET TenDangNhap = @p0, MatKhau = @p1, HoTen = @p2 WHERE MaNguoiDung = @p3", Object.TenDangNhap, Object.MatKhau, Object.HoTen, Object.MaNguoiDung);
        }
        public int delete_DAO(DANH_SACH_NGUOI_DUNG_DTO Object)
        {
            // Only MaNguoiDung is read; the other fields of the argument are ignored.
            return DataProvider.ExecuteNonQuery("DELETE FROM DANH_SACH_NGUOI_DUNG WHERE MaNguoiDung = @p0", Object.MaNguoiDung);
        }
    }
}
