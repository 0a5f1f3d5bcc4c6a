/*
 * Spans two tables: MaGiaoDien goes to one table and MaNgonNgu to the other.
 */
namespace DTO
{
    public class THONG_SO_CHUONG_TRINH_DTO
    {
        public string MaNguoiDung { get; set; }
        public string MaGiaoDien { get; set; }
        public string MaNgonNgu { get; set; }
    }
}
