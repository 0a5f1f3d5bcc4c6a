/*
 * Serves program settings by forwarding to THONG_SO_CHUONG_TRINH_DAO. It can return two separate
 * tables, one from the DAO's user-settings query and one from its system-settings query, fetch one
 * settings record by user id, and insert, update or delete records. Each call builds a new DAO
 * from the stored maNgonNgu.
 */
using System.Data;
using DAO;
using DTO;

namespace BUS
{
    public class THONG_SO_CHUONG_TRINH_BUS
    {
        private string maNgonNgu = string.Empty;

        public THONG_SO_CHUONG_TRINH_BUS(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        /// <summary>
        /// This table and the one below come from two different DAO methods, so code that needs
        /// both must call both.
        /// </summary>
        public DataTable getAllThongSo_Nguoidung()
        {
            THONG_SO_CHUONG_TRINH_DAO New = new THONG_SO_CHUONG_TRINH_DAO(maNgonNgu);
            return New.getAllTHIETLAPNGUOIDUNG_DAO();
        }
        public DataTable getAllThongSo_HeThong()
        {
            THONG_SO_CHUONG_TRINH_DAO New = new THONG_SO_CHUONG_TRINH_DAO(maNgonNgu);
            return New.getAllTHIETLAPHETHONG_DAO();
        }
        /// <summary>
        /// The per-user lookup goes through the DAO's system-settings method; the id is passed on
        /// without any check.
        /// </summary>
        public THONG_SO_CHUONG_TRINH_DTO getThongSo_HeThongByUserID(string id)
        {
            THONG_SO_CHUONG_TRINH_DAO New = new THONG_SO_CHUONG_TRINH_DAO(maNgonNgu);
            return New.getThongSo_HeThongByUserID(id);
        }
        public int insert_BUS(THONG_SO_CHUONG_TRINH_DTO Object)
        {
            THONG_SO_CHUONG_TRINH_DAO New = new THONG_SO_CHUONG_TRINH_DAO(maNgonNgu);
            return New.insert_DAO(Object);
        }
        public int update_BUS(THONG_SO_CHUONG_TRINH_DTO Object)
        {
            THONG_SO_CHUONG_TRINH_DAO New = new THONG_SO_CHUONG_TRINH_DAO(maNgonNgu);
            return New.update_DAO(Object);
        }
        public int delete_DAO(THONG_SO_CHUONG_TRINH_DTO Object)
        {
            THONG_SO_CHUONG_TRINH_DAO New = new THONG_SO_CHUONG_TRINH_DAO(maNgonNgu);
            return New.delete_DAO(Object);
        }
    }
}
