/*
 * Handles DAY_HOC_DI_QUAN rows for one language code held from construction. Unlike the plain
 * updates elsewhere, update_DAO takes a new and an old object, so a row's MaBaiViet can itself be
 * changed.
 */
using System.Data;
using DTO;

namespace DAO
{
    public class DAY_HOC_DI_QUAN_DAO
    {
        private string maNgonNgu = string.Empty;
        public DAY_HOC_DI_QUAN_DAO(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        public DataTable getAllBaiViet_DAO()
        {
            return DataProvider.ExecuteQuery("SELECT * FROM DAY_HOC_DI_QUAN WHERE MaNgonNgu = @p0", maNgonNgu);
        }
        public int insert_DAO(DAY_HOC_DI_QUAN_DTO Object)
        {
            // Positional insert, with the language code in the second column.
            return DataProvider.ExecuteNonQuery("INSERT INTO DAY_HOC_DI_QUAN VALUES (@p0, @p1, @p2, @p3)", Object.MaBaiViet, maNgonNgu, Object.TieuDe, Object.NoiDung);
        }
        public int update_DAO(DAY_HOC_DI_QUAN_DTO ObjectNew, DAY_HOC_DI_QUAN_DTO ObjectOld)
        {
            // Finds the row by the old key plus language and writes all three new values. For
            // example, old "2" and new "3" rename vi row 2 to 3, while en row 2 stays.
            return DataProvider.ExecuteNonQuery("UPDATE DAY_HOC_DI_QUAN SET MaBaiViet = @p0, TieuDe = @p1, NoiDung = @p2 WHERE MaBaiViet = @p3 AND MaNgonNgu = @p4", ObjectNew.MaBaiViet, ObjectNew.TieuDe, ObjectNew.NoiDung, ObjectOld.MaBaiViet, maNgonNgu);
        }
        public int delete_DAO(DAY_HOC_DI_QUAN_DTO Object)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM DAY_HOC_DI_QUAN WHERE MaBaiViet = @p0 AND MaNgonNgu = @p1", Object.MaBaiViet, maNgonNgu);
        }
    }
}
