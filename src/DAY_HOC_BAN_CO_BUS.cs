/*
 * Routes list, insert, update and delete requests for DAY_HOC_BAN_CO records to
 * DAY_HOC_BAN_CO_DAO. A new DAO is built per call with the stored maNgonNgu, and results come back
 * exactly as the DAO produces them.
 */
using System.Data;
using DAO;
using DTO;

namespace BUS
{
    public class DAY_HOC_BAN_CO_BUS
    {
        private string maNgonNgu = string.Empty;
        public DAY_HOC_BAN_CO_BUS(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        public DataTable getAllDAYHOCBANCO_BUS()
        {
            DAY_HOC_BAN_CO_DAO New = new DAY_HOC_BAN_CO_DAO(maNgonNgu);
            return New.getAllDAYHOCBANCO_DAO();
        }
        public int insert_BUS(DAY_HOC_BAN_CO_DTO Object)
        {
            DAY_HOC_BAN_CO_DAO New = new DAY_HOC_BAN_CO_DAO(maNgonNgu);
            return New.insert_DAO(Object);
        }
        public int update_BUS(DAY_HOC_BAN_CO_DTO Object)
        {
            DAY_HOC_BAN_CO_DAO New = new DAY_HOC_BAN_CO_DAO(maNgonNgu);
            return New.update_DAO(Object);
        }
        /// <summary>
        /// Nothing here catches errors, so a failed delete reaches the caller only as the DAO's int
        /// or as a DAO exception.
        /// </summary>
        public int delete_BUS(DAY_HOC_BAN_CO_DTO Object)
        {
            DAY_HOC_BAN_CO_DAO New = new DAY_HOC_BAN_CO_DAO(maNgonNgu);
            return New.delete_DAO(Object);
        }
    }
}
