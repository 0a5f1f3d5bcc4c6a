/*
 * Forwards user-list work, including the sign-in check, the sign-up check, lookups and edits, to
 * DANH_SACH_NGUOI_DUNG_DAO. Every method creates a fresh DAO from the stored maNgonNgu and hands
 * back its answer untouched. What the returned int or string means is therefore decided entirely
 * in the DAO.
 */
using System.Data;
using DAO;
using DTO;

namespace BUS
{
    public class DANH_SACH_NGUOI_DUNG_BUS
    {
        /// <summary>
        /// Set once by the constructor and only read afterwards; it is the single piece of state
        /// the methods share.
        /// </summary>
        private string maNgonNgu = string.Empty;

        public DANH_SACH_NGUOI_DUNG_BUS(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        public int insert_BUS(DANH_SACH_NGUOI_DUNG_DTO Object)
        {
            DANH_SACH_NGUOI_DUNG_DAO New = new DANH_SACH_NGUOI_DUNG_DAO(maNgonNgu);
            return New.insert_DAO(Object);
        }
        public DataTable getAllNguoiDung_BUS()
        {
            DANH_SACH_NGUOI_DUNG_DAO New = new DANH_SACH_NGUOI_DUNG_DAO(maNgonNgu);
            return New.getAllNguoiDung_DAO();
        }
        /// <summary>
        /// Credentials are forwarded as given, username first and then pass, with no trimming or
        /// null check here.
        /// </summary>
        public DANH_SACH_NGUOI_DUNG_DTO LayThongTinNguoiDung_BUS(string username, string pass)
        {
            DANH_SACH_NGUOI_DUNG_DAO New = new DANH_SACH_NGUOI_DUNG_DAO(maNgonNgu);
            return New.LayThongTinNguoiDung_DAO(username, pass);
        }
        public DANH_SACH_NGUOI_DUNG_DTO LayThongTinNguoiDungid_BUS(string id)
        {
            DANH_SACH_NGUOI_DUNG_DAO New = new DANH_SACH_NGUOI_DUNG_DAO(maNgonNgu);
            return New.LayThongTinNguoiDungid_DAO(id);
        }

        /// <summary>
        /// The string comes straight from the DAO, so callers must read it by the DAO's own
        /// convention.
        /// </summary>
        public string KiemTraDangNhap_BUS(string tendn, string pass)
        {
            DANH_SACH_NGUOI_DUNG_DAO New = new DANH_SACH_NGUOI_DUNG_DAO(maNgonNgu);
            return New.KiemTraDangNhap_DAO(tendn, pass);
        }
        public int KiemTraDangKy_BUS(string tendn)
        {
            DANH_SACH_NGUOI_DUNG_DAO New = new DANH_SACH_NGUOI_DUNG_DAO(maNgonNgu);
            return New.KiemTraDangky_DAO(tendn);
        }
        public int update_BUS(DANH_SACH_NGUOI_DUNG_DTO Object)
        {
            DANH_SACH_NGUOI_DUNG_DAO New = new DANH_SACH_NGUOI_DUNG_DAO(maNgonNgu);
            return New.update_DAO(Object);
        }
        /// <summary>
        /// The whole DTO goes to the DAO, which decides which of its fields select the row to
        /// remove.
        /// </summary>
        public int delete_DAO(DANH_SACH_NGUOI_DUNG_DTO Object)
        {
            DANH_SACH_NGUOI_DUNG_DAO New = new DANH_SACH_NGUOI_DUNG_DAO(maNgonNgu);
            return New.delete_DAO(Object);
        }
    }
}
