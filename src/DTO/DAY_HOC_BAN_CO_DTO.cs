/*
 * No language field: DAY_HOC_BAN_CO_DAO adds the code to every write.
 */
namespace DTO
{
    public class DAY_HOC_BAN_CO_DTO
    {
        public string MaBaiViet { get; set; }
        public string TieuDe { get; set; }
        public string NoiDung { get; set; }
    }
}
