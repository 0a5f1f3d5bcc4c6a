/*
 * Forwards chessboard-interface records to GIAO_DIEN_BAN_CO_DAO: listing, fetch by id, insert,
 * update and delete. Each method makes its own DAO from the stored maNgonNgu and returns its
 * answer untouched.
 */
using System.Data;
using DAO;
using DTO;
namespace BUS
{
    public class GIAO_DIEN_BAN_CO_BUS
    {
        private string maNgonNgu = string.Empty;
        public GIAO_DIEN_BAN_CO_BUS(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        /// <summary>
        /// The table comes from the DAO's getAllGIAODIEN_DAO.
        /// </summary>
        public DataTable getAllBaiViet_BUS()
        {
            GIAO_DIEN_BAN_CO_DAO New = new GIAO_DIEN_BAN_CO_DAO(maNgonNgu);
            return New.getAllGIAODIEN_DAO();
        }
        /// <summary>
        /// Whatever DTO the DAO yields for id is returned as is; an unknown or null id is not
        /// checked here.
        /// </summary>
        public GIAO_DIEN_BAN_CO_DTO getGiaoDienid_BUS(string id)
        {
            GIAO_DIEN_BAN_CO_DAO New = new GIAO_DIEN_BAN_CO_DAO(maNgonNgu);
            return New.getGIAODIENid_DAO(id);
        }
        public int insert_BUS(GIAO_DIEN_BAN_CO_DTO Object)
        {
            GIAO_DIEN_BAN_CO_DAO New = new GIAO_DIEN_BAN_CO_DAO(maNgonNgu);
            return New.insert_DAO(Object);
        }
        public int update_BUS(GIAO_DIEN_BAN_CO_DTO Object)
        {
            GIAO_DIEN_BAN_CO_DAO New = new GIAO_DIEN_BAN_CO_DAO(maNgonNgu);
            return New.update_DAO(Object);
        }
        public int delete_DAO(GIAO_DIEN_BAN_CO_DTO Object)
        {
            GIAO_DIEN_BAN_CO_DAO New = new GIAO_DIEN_BAN_CO_DAO(maNgonNgu);
            return New.delete_DAO(Object);
        }


    }
}
