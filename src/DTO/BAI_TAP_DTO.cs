/*
 * String holder for BAI_TAP; it has no language field, because the DAO adds the language code.
 */
namespace DTO
{
    public class BAI_TAP_DTO
    {
        public string MaBaiTap { get; set; }
        public string TenBaiTap { get; set; }
        public string NoiDung { get; set; }
    }
}
