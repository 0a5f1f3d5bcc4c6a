/*
 * Sends DAY_HOC_CHIEU_BI list, insert, update and delete calls on to DAY_HOC_CHIEU_BI_DAO. Each
 * call constructs its own DAO from the stored maNgonNgu and returns the DAO's result directly.
 */
using System.Data;
using DAO;
using DTO;

namespace BUS
{
    public class DAY_HOC_CHIEU_BI_BUS
    {
        private string maNgonNgu = string.Empty;
        /// <summary>
        /// A null maNgonNgu is stored as given and passed to every DAO this class creates; nothing
        /// here checks it.
        /// </summary>
        public DAY_HOC_CHIEU_BI_BUS(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        public DataTable getAllDAYHOCCHIEUBI_BUS()
        {
            DAY_HOC_CHIEU_BI_DAO New = new DAY_HOC_CHIEU_BI_DAO(maNgonNgu);
            return New.getAllDAYHOCCHIEUBI_DAO();
        }
        public int insert_BUS(DAY_HOC_CHIEU_BI_DTO Object)
        {
            DAY_HOC_CHIEU_BI_DAO New = new DAY_HOC_CHIEU_BI_DAO(maNgonNgu);
            return New.insert_DAO(Object);
        }
        public int update_BUS(DAY_HOC_CHIEU_BI_DTO Object)
        {
            DAY_HOC_CHIEU_BI_DAO New = new DAY_HOC_CHIEU_BI_DAO(maNgonNgu);
            return New.update_DAO(Object);
        }
        public int delete_BUS(DAY_HOC_CHIEU_BI_DTO Object)
        {
            DAY_HOC_CHIEU_BI_DAO New = new DAY_HOC_CHIEU_BI_DAO(maNgonNgu);
            return New.delete_DAO(Object);
        }
    }
}
