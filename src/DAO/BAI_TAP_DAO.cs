/*
 * Reads and writes BAI_TAP rows for one language code, which is fixed at construction and added to
 * every statement sent through DataProvider. Two instances built with different codes can hold
 * rows under the same MaBaiTap without touching each other.
 */
using System.Data;
using DTO;

namespace DAO
{
    public class BAI_TAP_DAO
    {
        private string maNgonNgu = string.Empty;
        public BAI_TAP_DAO(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        public int insert_DAO(BAI_TAP_DTO Object)
        {
            // VALUES is positional, so the order must match the table's columns, with the language
            // code in second place.
            return DataProvider.ExecuteNonQuery("INSERT INTO BAI_TAP VALUES (@p0, @p1, @p2, @p3)", Object.MaBaiTap, maNgonNgu, Object.TenBaiTap, Object.NoiDung);
        }
        public int update_DAO(BAI_TAP_DTO Object)
        {
            return DataProvider.ExecuteNonQuery("UPDATE BAI_TAP SET TenBaiTap = @p0, NoiDung = @p1 WHERE MaBaiTap = @p2 AND MaNgonNgu = @p3", Object.TenBaiTap, Object.NoiDung, Object.MaBaiTap, maNgonNgu);
        }
        public DataTable getAllBaiTap_DAO()
        {
            return DataProvider.ExecuteQuery("SELECT * FROM BAI_TAP WHERE MaNgonNgu = @p0", maNgonNgu);
        }
        public BAI_TAP_DTO getBaiTapByID_DAO(string id)
        {
            DataTable data = DataProvider.ExecuteQuery("SELECT * FROM BAI_TAP WHERE MaBaiTap = @p0 AND MaNgonNgu = @p1", id, maNgonNgu);
            if (data.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = data.Rows[0];
            // The as cast turns a NULL column into null, so an exercise inserted without NoiDung
            // comes back with NoiDung null.
            return new BAI_TAP_DTO { MaBaiTap = row["MaBaiTap"] as string, TenBaiTap = row["TenBaiTap"] as string, NoiDung = row["NoiDung"] as string };
        }
    }
}
