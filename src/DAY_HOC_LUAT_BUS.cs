/*
 * Passes DAY_HOC_LUAT insert, listing, update and delete calls to DAY_HOC_LUAT_DAO, creating one
 * per call with the stored maNgonNgu. Updates carry both the new and the previous record.
 */
using System.Data;
using DAO;
using DTO;

namespace BUS
{
    public class DAY_HOC_LUAT_BUS
    {
        private string maNgonNgu = string.Empty;
        public DAY_HOC_LUAT_BUS(string maNgonNgu)
        {
            this.maNgonNgu = maNgonNgu;
        }
        public int insert_BUS(DAY_HOC_LUAT_DTO Object)
        {
            DAY_HOC_LUAT_DAO New = new DAY_HOC_LUAT_DAO(maNgonNgu);
            return New.insert_DAO(Object);
        }
        public DataTable getAllBaiViet_BUS()
        {
            DAY_HOC_LUAT_DAO New = new DAY_HOC_LUAT_DAO(maNgonNgu);
            return New.getAllBaiViet_DAO();
        }
        /// <summary>
        /// The argument order, new then old, matches the DAO call and must be kept by callers.
        /// </summary>
        public int update_BUS(DAY_HOC_LUAT_DTO ObjectNew, DAY_HOC_LUAT_DTO ObjectOld)
        {
            DAY_HOC_LUAT_DAO New = new DAY_HOC_LUAT_DAO(maNgonNgu);
            return New.update_DAO(ObjectNew, ObjectOld);
        }
        public int delete_DAO(DAY_HOC_LUAT_DTO Object)
        {
            DAY_HOC_LUAT_DAO New = new DAY_HOC_LUAT_DAO(maNgonNgu);
            return New.delete_DAO(Object);
        }
    }
}
