/*
 * Passes BAI_TAP requests (insert, update, list all, fetch by id) straight to BAI_TAP_DAO. Each
 * method builds its own DAO from the maNgonNgu given at construction and returns the DAO's result
 * unchanged. The only state kept between calls is that code, and nothing here checks arguments or
 * catches exceptions.
 */
using System.Data;
using DAO;
using DTO;

namespace BUS
{
    public class BAI_TAP_BUS
    {
        private string maNgonNgu = string.Empty;
        public BAI_TAP_BUS(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        public int insert_BUS(BAI_TAP_DTO Object)
        {
            BAI_TAP_DAO New = new BAI_TAP_DAO(maNgonNgu);
            return New.insert_DAO(Object);
        }
        public int update_BUS(BAI_TAP_DTO Object)
        {
            BAI_TAP_DAO New = new BAI_TAP_DAO(maNgonNgu);
            return New.update_DAO(Object);
        }
        public DataTable getAllBaiTap_BUS()
        {
            BAI_TAP_DAO New = new BAI_TAP_DAO(maNgonNgu);
            return New.getAllBaiTap_DAO();
        }
        public BAI_TAP_DTO getBaiTapByID_BUS(string id)
        {
            BAI_TAP_DAO New = new BAI_TAP_DAO(maNgonNgu);
            return New.getBaiTapByID_DAO(id);
        }
    }
}
