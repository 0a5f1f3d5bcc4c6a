/*
 * Relays DAY_HOC_GHI_CHEP listing, insert, update and delete to DAY_HOC_GHI_CHEP_DAO. A new DAO is
 * built with the stored maNgonNgu on every call, and its return value is passed back unchanged.
 */
using DAO;
using DTO;
using System.Data;

namespace BUS
{
    public class DAY_HOC_GHI_CHEP_BUS
    {
        private string maNgonNgu = string.Empty;
        public DAY_HOC_GHI_CHEP_BUS(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        /// <summary>
        /// Nothing is cached here, so each call returns whatever table the new DAO produces at that
        /// moment.
        /// </summary>
        public DataTable getAllDAYHOCGHICHEP_BUS()
        {
            DAY_HOC_GHI_CHEP_DAO New = new DAY_HOC_GHI_CHEP_DAO(maNgonNgu);
            return New.getAllDAYHOCGHICHEP_DAO();
        }
        public int insert_BUS(DAY_HOC_GHI_CHEP_DTO Object)
        {
            DAY_HOC_GHI_CHEP_DAO New = new DAY_HOC_GHI_CHEP_DAO(maNgonNgu);
            return New.insert_DAO(Object);
        }
        public int update_BUS(DAY_HOC_GHI_CHEP_DTO Object)
        {
            DAY_HOC_GHI_CHEP_DAO New = new DAY_HOC_GHI_CHEP_DAO(maNgonNgu);
            return New.update_DAO(Object);
        }
        public int delete_BUS(DAY_HOC_GHI_CHEP_DTO Object)
        {
            DAY_HOC_GHI_CHEP_DAO New = new DAY_HOC_GHI_CHEP_DAO(maNgonNgu);
            return New.delete_DAO(Object);
        }
    }
}
