/*
 * Handles DAY_HOC_CHIEU_BI rows for one language code held from construction. Listing, update and
 * delete filter on that code, and insert writes it, so each language keeps its own copy of a
 * MaBaiViet.
 */
using System.Data;
using DTO;

namespace DAO
{
    public class DAY_HOC_CHIEU_BI_DAO
    {
        private string maNgonNgu = string.Empty;
        public DAY_HOC_CHIEU_BI_DAO(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        public DataTable getAllDAYHOCCHIEUBI_DAO()
        {
            return DataProvider.ExecuteQuery("SELECT * FROM DAY_HOC_CHIEU_BI WHERE MaNgonNgu = @p0", maNgonNgu);
        }
        public int insert_DAO(DAY_HOC_CHIEU_BI_DTO Object)
        {
            // Positional insert: the key comes first, then the language code, title and content.
            return DataProvider.ExecuteNonQuery("INSERT INTO DAY_HOC_CHIEU_BI VALUES (@p0, @p1, @p2, @p3)", Object.MaBaiViet, maNgonNgu, Object.TieuDe, Object.NoiDung);
        }
        public int update_DAO(DAY_HOC_CHIEU_BI_DTO Object)
        {
            // Only the title and content change. The key and language are the match condition.
            return DataProvider.ExecuteNonQuery("UPDATE DAY_HOC_CHIEU_BI SET TieuDe = @p0, NoiDung = @p1 WHERE MaBaiViet = @p2 AND MaNgonNgu = @p3", Object.TieuDe, Object.NoiDung, Object.MaBaiViet, maNgonNgu);
        }
        public int delete_DAO(DAY_HOC_CHIEU_BI_DTO Object)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM DAY_HOC_CHIEU_BI WHERE MaBaiViet = @p0 AND MaNgonNgu = @p1", Object.MaBaiViet, maNgonNgu);
        }
    }
}
