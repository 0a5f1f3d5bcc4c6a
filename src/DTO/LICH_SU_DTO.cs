/*
 * Four strings, NgayChoi included, written positionally into LICH_SU by LICH_SU_DAO.
 */
namespace DTO
{
    public class LICH_SU_DTO
    {
        public string MaLichSu { get; set; }
        public string MaNguoiDung { get; set; }
        public string NgayChoi { get; set; }
        public string KetQua { get; set; }
    }
}
