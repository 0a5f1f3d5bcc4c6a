/*
 * Routes LICH_SU insert, listing, update and delete calls to LICH_SU_DAO. A fresh DAO is built
 * from the stored maNgonNgu for each call, and its int or table result is passed straight back.
 */
using System.Data;
using DAO;
using DTO;

namespace BUS
{
    public class LICH_SU_BUS
    {
        private string maNgonNgu = string.Empty;
        public LICH_SU_BUS(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        public int insert_BUS(LICH_SU_DTO Object)
        {
            LICH_SU_DAO New = new LICH_SU_DAO(maNgonNgu);
            return New.insert_DAO(Object);
        }
        public DataTable getAllBaiViet_BUS()
        {
            LICH_SU_DAO New = new LICH_SU_DAO(maNgonNgu);
            return New.getAllBaiViet_DAO();
        }
        public int update_BUS(LICH_SU_DTO Object)
        {
            LICH_SU_DAO New = new LICH_SU_DAO(maNgonNgu);
            return New.update_DAO(Object);
        }
        public int delete_DAO(LICH_SU_DTO Object)
        {
            LICH_SU_DAO New = new LICH_SU_DAO(maNgonNgu);
            return New.delete_DAO(Object);
        }
    }
}
