/*
 * Forwards add, update, delete and lookup calls for group records to a new RenratoDAL.GroupinfoDAL
 * created on each call, and passes its result back unchanged. Guards run first: a null model or a
 * null id returns 0, and the single-record lookup returns null for a null or empty id. In those
 * cases no data access happens at all.
 */
using System.Web;
using System.Data;
namespace PelvoTra
{
    /// <summary>
    /// 班级
    /// </summary>
    public class GruopinfoBELL
    {
        #region 添加
        public int AddGruopinfo(DorsaLor.GroupinfoModel reg)
        {
            if (reg == null)
                return 0;
            RenratoDAL.GroupinfoDAL task = new RenratoDAL.GroupinfoDAL();
            try
            {
                return task.AddGroupinfo(reg);
            }
            catch (System.Exception e)
            {
                // Exceptions from the data layer reach the caller; nothing here converts them into
                // a return value.
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateGruopinfo(DorsaLor.GroupinfoModel reg)
        {
            if (reg == null)
                return 0;
            RenratoDAL.GroupinfoDAL task = new RenratoDAL.GroupinfoDAL();
            try
            {
                return task.UpdateGroupinfo(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteGroupinfo(string id)
        {
            // Only null is rejected here, so an empty id still reaches the data layer, unlike
            // SelectClass below.
            if (id == null)
                return 0;
            RenratoDAL.GroupinfoDAL task = new RenratoDAL.GroupinfoDAL();
            try
            {
                return task.DeleteGroupinfo(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询一条记录
        /// </summary>
        public DorsaLor.GroupinfoModel SelectClass(string id)
        {
            if (id == null || id == "")
                return null;
            RenratoDAL.GroupinfoDAL task = new RenratoDAL.GroupinfoDAL();
            // There is no try block here, so any exception passes straight out to the caller.
            return task.SelectGroupinfo(id);
        }
        /// <summary>
        /// 查询多条记录
        /// </summary>
        public DataTable SelectDT_Groupinfo(string WhereSql)
        {
            RenratoDAL.GroupinfoDAL task = new RenratoDAL.GroupinfoDAL();
            // WhereSql is handed to the data layer as given, with no check for null or empty.
            return task.SelectDT_Groupinfo(WhereSql );
        }
        #endregion

    }
}
