/*
 * Passes course operations straight to the static LWCourseDAL methods for adding, deleting,
 * modifying and listing courses. Nothing is instantiated and no state is held. Each method hands
 * its argument straight to the DAL and returns the DAL's bool or DataSet. There are no null checks
 * and no exception handling, so null arguments and DAL failures pass through unchanged.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DorsaLor;
using RenratoDAL;
using PelvoTra;
namespace PelvoTra
{
    /// <summary>
    /// 课程管理功能业务层处理类
    /// </summary>
    public class LWCourseManager
    {
       
        /// <summary>
        /// 增加课程
        /// </summary>
        /// <param name="lwcourse">课程实体类</param>
        /// <returns>bool类型的值，如果返回true表示增加成功，否则增加失败</returns>
        public static bool Add(LWCourseModel lwcourse)
        {
            // The bool comes straight from LWCourseDAL.Add, and this layer adds no validation.
            bool b = LWCourseDAL.Add(lwcourse);
            return b;
        
        }

        /// <summary>
        /// 根据课程编号删除课程信息
        /// </summary>
        /// <param name="strID">课程编号</param>
        /// <returns>删除课程信息成功返回true，否则返回false</returns>
        public static bool Delete(string strID)
        {
            // strID is forwarded even when null or empty.
            bool b = LWCourseDAL.Delete(strID);
            return b;
        }



        /// <summary>
        /// 修改课程信息
        /// </summary>
        public static bool Modify(LWCourseModel lwcourse)
        {
            bool b = LWCourseDAL.Modify(lwcourse);
            return b;

        }

        /// <summary>
        /// 查找全部课程的信息
        /// </summary>
        /// <returns>全部课程的数据集</returns>
        public static DataSet GetList()
        {
            // GetList takes no filter and returns the DAL's DataSet unchanged.
            DataSet ds = LWCourseDAL.GetList();
            return ds;

       
        }


    }
}
