/*
 * String properties for the four DANH_SACH_NGUOI_DUNG columns, filled by FirstRow.
 */
namespace DTO
{
    public class DANH_SACH_NGUOI_DUNG_DTO
    {
        public string MaNguoiDung { get; set; }
        public string TenDangNhap { get; set; }
        public string MatKhau { get; set; }
        public string HoTen { get; set; }
    }
}
