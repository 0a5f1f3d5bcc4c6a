/*
 * Reads and writes GIAO_DIEN_BAN_CO rows keyed by MaGiaoDien through DataProvider. No statement
 * here carries the language code, so every instance sees the same rows whatever code it was built
 * with. The single-row lookup returns the first match or null.
 */
using System.Data;
using DTO;

namespace DAO
{
    public class GIAO_DIEN_BAN_CO_DAO
    {
        private string maNgonNgu = string.Empty;
        public GIAO_DIEN_BAN_CO_DAO(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        public DataTable getAllGIAODIEN_DAO()
        {
            return DataProvider.ExecuteQuery("SELECT * FROM GIAO_DIEN_BAN_CO");
        }
        public GIAO_DIEN_BAN_CO_DTO getGIAODIENid_DAO(string id)
        {
            // No match returns null. For example, G2 after its delete gives null.
            DataTable data = DataProvider.ExecuteQuery("SELECT * FROM GIAO_DIEN_BAN_CO WHERE MaGiaoDien = @p0", id);
            if (data.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = data.Rows[0];
            // Columns left NULL at insert come back as null through the as casts.
            return new GIAO_DIEN_BAN_CO_DTO { MaGiaoDien = row["MaGiaoDien"] as string, TenGiaoDien = row["TenGiaoDien"] as string, MauOSang = row["MauOSang"] as string, MauOToi = row["MauOToi"] as string };
        }
        public int insert_DAO(GIAO_DIEN_BAN_CO_DTO Object)
        {
            // Null properties are stored as NULL, as when only MaGiaoDien is set.
            return DataProvider.ExecuteNonQuery("INSERT INTO GIAO_DIEN_BAN_CO VALUES (@p0, @p1, @p2, @p3)", Object.MaGiaoDien, Object.TenGiaoDien, Object.MauOSang, Object.MauOToi);
        }
        public int update_DAO(GIAO_DIEN_BAN_CO_DTO Object)
        {
            // The theme is found by MaGiaoDien, and its name and both colours are replaced.
            return DataProvider.ExecuteNonQuery("UPDATE GIAO_DIEN_BAN_CO SET TenGiaoDien = @p0, MauOSang = @p1, MauOToi = @p2 WHERE MaGiaoDien = @p3", Object.TenGiaoDien, Object.MauOSang, Object.MauOToi, Object.MaGiaoDien);
        }
        public int delete_DAO(GIAO_DIEN_BAN_CO_DTO Object)
        {
            // Only MaGiaoDien is read from the argument.
            return DataProvider.ExecuteNonQuery("DELETE FROM GIAO_DIEN_BAN_CO WHERE MaGiaoDien = @p0", Object.MaGiaoDien);
        }
    }
}
