/*
 * Writes and lists LICH_SU rows keyed by MaLichSu through DataProvider. The statements here do not
 * use the language code, and the listing returns the whole table.
 */
using System.Data;
using DTO;

namespace DAO
{
    public class LICH_SU_DAO
    {
        private string maNgonNgu = string.Empty;
        public LICH_SU_DAO(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        public int insert_DAO(LICH_SU_DTO Object)
        {
            // NgayChoi and KetQua go in as strings, and a null KetQua is stored as NULL.
            return DataProvider.ExecuteNonQuery("INSERT INTO LICH_SU VALUES (@p0, @p1, @p2, @p3)", Object.MaLichSu, Object.MaNguoiDung, Object.NgayChoi, Object.KetQua);
        }
        public DataTable getAllBaiViet_DAO()
        {
            return DataProvider.ExecuteQuery("SELECT * FROM LICH_SU");
        }
        public int update_DAO(LICH_SU_DTO Object)
        {
            // Rewrites every other column of the row whose key is MaLichSu.
            return DataProvider.ExecuteNonQuery("UPDATE LICH_SU SET MaNguoiDung = @p0, NgayChoi = @p1, KetQua = @p2 WHERE MaLichSu = @p3", Object.MaNguoiDung, Object.NgayChoi, Object.KetQua, Object.MaLichSu);
        }
        public int delete_DAO(LICH_SU_DTO Object)
        {
            // Only MaLichSu is read from the argument.
            return DataProvider.ExecuteNonQuery("DELETE FROM LICH_SU WHERE MaLichSu = @p0", Object.MaLichSu);
        }
    }
}
