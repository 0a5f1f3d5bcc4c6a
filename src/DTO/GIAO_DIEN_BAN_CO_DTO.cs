/*
 * String properties for the four GIAO_DIEN_BAN_CO columns, in insert order.
 */
namespace DTO
{
    public class GIAO_DIEN_BAN_CO_DTO
    {
        public string MaGiaoDien { get; set; }
        public string TenGiaoDien { get; set; }
        public string MauOSang { get; set; }
        public string MauOToi { get; set; }
    }
}
