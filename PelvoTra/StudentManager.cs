/*
 * Passes student work straight to the static LwStudentDAL methods: add, delete, modify,
 * UpdateStudent, InsCourseStudent, single lookup and full listing. No instance is created and no
 * state is kept. There are no null checks or try blocks, so every argument, bool result, model and
 * exception travels between caller and DAL unchanged.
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
    /// 学生管理功能业务层处理类
    /// </summary>
    public class StudentManager
    {
        
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="stu">学生实体类</param>
        /// <returns>bool类型的值，如果返回true表示增加成功，否则增加失败</returns>
        public static bool Add(LwStudentModel stu)
        {
            // The bool comes directly from LwStudentDAL.Add, with no validation here.
            bool b = LwStudentDAL.Add(stu);
            return b;        
        }

        /// <summary>
        /// 根据学生编号删除学生信息
        /// </summary>
        /// <param name="strID">学生编号</param>
        /// <returns>删除学生信息成功返回true，否则返回false</returns>
        public static bool Delete(string strID)
        {
            // strID is passed through even if null or empty.
            bool b = LwStudentDAL.Delete(strID);
            return b;
        }



        /// <summary>
        /// 修改学生信息
        /// </summary>
        public static bool Modify(LwStudentModel stu)
        {
            bool b = LwStudentDAL.Modify(stu);
            return b;
        
        }
        /// <summary>
        /// 修改学生加课
        /// </summary>
        public static bool UpdateStudent(LwStudentModel stu)
        {
            // UpdateStudent and Modify take the same model but call different DAL methods.
            bool b = LwStudentDAL.UpdateStudent(stu);
            return b;

        }

        /// <summary>
        /// 插入选课信息
        /// </summary>
        public static bool InsCourseStudent(LwStudentModel stu)
        {
            // The public name InsCourseStudent maps to LwStudentDAL.InsertCourseStudent.
            bool b = LwStudentDAL.InsertCourseStudent(stu );
            return b;
        }

        /// <summary>
        /// 根据学生编号查找学生信息
        /// </summary>
        public static LwStudentModel SelectStudent(string id)
        {
            // A null or empty id is not stopped here and goes to the DAL, unlike the guarded
            // lookups in the BELL classes.
            LwStudentModel stu = LwStudentDAL.SelectStudent( id );
            return stu;
        }

        /// <summary>
        /// 查找全部学生的信息
        /// </summary>
        /// <returns>全部学生的数据集</returns>
        public static DataSet GetList()
        {
            // Returns the DAL's DataSet for all rows; no filter is accepted.
            DataSet ds = LwStudentDAL.GetList();
            return ds;

        
        }



    }
}
