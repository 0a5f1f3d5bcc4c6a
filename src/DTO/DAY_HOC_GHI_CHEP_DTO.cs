/*
 * No language field: DAY_HOC_GHI_CHEP_DAO supplies the code on writes.
 */
namespace DTO
{
    public class DAY_HOC_GHI_CHEP_DTO
    {
        public string MaBaiViet { get; set; }
        public string TieuDe { get; set; }
        public string NoiDung { get; set; }
    }
}
