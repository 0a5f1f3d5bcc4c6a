/*
 * Handles DAY_HOC_GHI_CHEP rows for one language code held from construction. Every statement
 * writes or filters on that code, so vi and en rows under the same MaBaiViet never affect each
 * other.
 */
using System.Data;
using DTO;

namespace DAO
{
    public class DAY_HOC_GHI_CHEP_DAO
    {
        private string maNgonNgu = string.Empty;
        public DAY_HOC_GHI_CHEP_DAO(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        public DataTable getAllDAYHOCGHICHEP_DAO()
        {
            return DataProvider.ExecuteQuery("SELECT * FROM DAY_HOC_GHI_CHEP WHERE MaNgonNgu = @p0", maNgonNgu);
        }
        public int insert_DAO(DAY_HOC_GHI_CHEP_DTO Object)
        {
            // Positional insert, with the language code as the second value.
            return DataProvider.ExecuteNonQuery("INSERT INTO DAY_HOC_GHI_CHEP VALUES (@p0, @p1, @p2, @p3)", Object.MaBaiViet, maNgonNgu, Object.TieuDe, Object.NoiDung);
        }
        public int update_DAO(DAY_HOC_GHI_CHEP_DTO Object)
        {
            // Rewrites only the title and content. The key and language pick the row.
            return DataProvider.ExecuteNonQuery("UPDATE DAY_HOC_GHI_CHEP SET TieuDe = @p0, NoiDung = @p1 WHERE MaBaiViet = @p2 AND MaNgonNgu = @p3", Object.TieuDe, Object.NoiDung, Object.MaBaiViet, maNgonNgu);
        }
        public int delete_DAO(DAY_HOC_GHI_CHEP_DTO Object)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM DAY_HOC_GHI_CHEP WHERE MaBaiViet = @p0 AND MaNgonNgu = @p1", Object.MaBaiViet, maNgonNgu);
        }
    }
}
