/*
 * Passes DLabtory records to RenratoDAL.LabtoryDal for adding, two kinds of update, deletion and
 * lookups, and returns the DAL's results. A new LabtoryDal is built inside each method, so nothing
 * is shared between calls. Null arguments end with 0 or a null model before any DAL call. DAL
 * exceptions are rethrown to the caller.
 */
using System.Web;
using System.Data;
namespace PelvoTra
{
    /// <summary>
    /// 实训实验信息
    /// </summary>
    public class LabtoryBELL
    {
        #region 添加
        public int AddLab(DorsaLor.DLabtory reg)
        {
            // A null model returns 0, the same value a DAL call could report.
            if (reg == null)
                return 0;
            RenratoDAL.LabtoryDal task = new RenratoDAL.LabtoryDal();
            try
            {
                return task.AddLab(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateStatusLab(DorsaLor.DLabtory reg)
        {
            // UpdateStatusLab and ModifyLab take the same model type but call different DAL
            // methods, so the choice between them decides which DAL update runs.
            if (reg == null)
                return 0;
            RenratoDAL.LabtoryDal task = new RenratoDAL.LabtoryDal();
            try
            {
                return task.UpdateStatusLab(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int  ModifyLab (DorsaLor.DLabtory  reg)
        {
            if (reg == null)
                return 0;
            RenratoDAL.LabtoryDal task = new RenratoDAL.LabtoryDal();
            try
            {
                return task.ModifyLab(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DelLab(string id)
        {
            // DelLab rejects only null, so "" is forwarded.
            if (id == null)        
                return 0;
            RenratoDAL.LabtoryDal task = new RenratoDAL.LabtoryDal();
            try
            {
                // The public name DelLab maps to the DAL's DeleteLab.
                return task.DeleteLab (id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 查询多条记录
        /// </summary>
        public System.Data.DataTable SelectDt_Reg(string WhereSql)
        {
            // It shares its name with MBA_regBELL.SelectDt_Reg but queries LabtoryDal, passing
            // WhereSql unchecked.
            RenratoDAL.LabtoryDal task = new RenratoDAL.LabtoryDal();
            return task.SelectDt_Reg(WhereSql);
        }

        /// <summary>
        /// 查询一条记录
        /// </summary>
        public DorsaLor.DLabtory SelectLab(string id)
        {
            // Null or empty ids return null without creating the DAL.
            if (id == null || id == "")
                return null;
            RenratoDAL.LabtoryDal task = new RenratoDAL.LabtoryDal();
            return task.SelectLab (id);
        }
        #endregion
    }
}
