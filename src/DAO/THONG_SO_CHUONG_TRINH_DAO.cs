/*
 * Keeps a per-user record split over two tables: THIET_LAP_NGUOI_DUNG holds MaGiaoDien and
 * THIET_LAP_HE_THONG holds MaNgonNgu, both keyed by MaNguoiDung. Insert, update and delete each
 * send one text with a statement per table, so the returned count covers both. The lookup joins
 * the two tables back into one DTO.
 */
using System.Data;
using DTO;

namespace DAO
{
    public class THONG_SO_CHUONG_TRINH_DAO
    {
        private string maNgonNgu = string.Empty;
        public THONG_SO_CHUONG_TRINH_DAO(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        public DataTable getAllTHIETLAPNGUOIDUNG_DAO()
        {
            return DataProvider.ExecuteQuery("SELECT * FROM THIET_LAP_NGUOI_DUNG");
        }
        public DataTable getAllTHIETLAPHETHONG_DAO()
        {
            return DataProvider.ExecuteQuery("SELECT * FROM THIET_LAP_HE_THONG");
        }
        public THONG_SO_CHUONG_TRINH_DTO getThongSo_HeThongByUserID(string id)
        {
            // This is an inner join on MaNguoiDung, so a user missing from either table gives no
            // row and therefore null.
            DataTable data = DataProvider.ExecuteQuery("SELECT * FROM THIET_LAP_NGUOI_DUNG JOIN THIET_LAP_HE_THONG USING (MaNguoiDung) WHERE MaNguoiDung = @p0", id);
            if (data.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = data.Rows[0];
            // MaNguoiDung comes from the argument, which the WHERE clause makes equal to the row's
            // value.
            return new THONG_SO_CHUONG_TRINH_DTO { MaNguoiDung = id, MaGiaoDien = row["MaGiaoDien"] as string, MaNgonNgu = row["MaNgonNgu"] as string };
        }
        public int insert_DAO(THONG_SO_CHUONG_TRINH_DTO Object)
        {
            // @p0 is bound once and used in both inserts. A successful call returns 2, one row per
            // table.
            return DataProvider.ExecuteNonQuery("INSERT INTO THIET_LAP_NGUOI_DUNG VALUES (@p0, @p1); INSERT INTO THIET_LAP_HE_THONG VALUES (@p0, @p2)", Object.MaNguoiDung, Object.MaGiaoDien, Object.MaNgonNgu);
        }
        public int update_DAO(THONG_SO_CHUONG_TRINH_DTO Object)
        {
            return DataProvider.ExecuteNonQuery("UPDATE THIET_LAP_NGUOI_DUNG SET MaGiaoDien = @p1 WHERE MaNguoiDung = @p0; UPDATE THIET_LAP_HE_THONG SET MaNgonNgu = @p2 WHERE MaNguoiDung = @p0", Object.MaNguoiDung, Object.MaGiaoDien, Object.MaNgonNgu);
        }
        public int delete_DAO(THONG_SO_CHUONG_TRINH_DTO Object)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM THIET_LAP_NGUOI_DUNG WHERE MaNguoiDung = @p0; DELETE FROM THIET_LAP_HE_THONG WHERE MaNguoiDung = @p0", Object.MaNguoiDung);
        }
    }
}
