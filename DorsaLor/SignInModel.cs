/*
 * Plain data holders with no behaviour: every class stores values and hands them back unchanged,
 * and most public properties read and write one private field, though several are backed by a
 * field with an unrelated name. No setter validates, trims or converts, so null, empty or
 * out-of-range input is kept exactly as given. An instance that is never assigned reads null for
 * string members, 0 for int and double members and DateTime.MinValue for DateTime members. No
 * class shares state with another or needs its members set in any order; each instance owns only
 * its own fields.
 */
using System;

namespace DorsaLor
{
    /// <summary>
    /// Holds only strings and declares no constructor, so every member of a new instance reads null
    /// until assigned. The vType and VClass properties store into fields named _type and _class, so
    /// trace values through those pairs rather than by matching names.
    /// </summary>
    public class LWREGModel
    {
        #region Model
        /// <summary>
        /// Backs Id; like every field in this class it starts as null and accepts null or empty
        /// text later.
        /// </summary>
        private string _id;
        //帐号
        private string _user;
        //密码
        private string _password;
        //手机
        private string _tel;
        //邮箱
        private string _email;
        //姓名
        private string _name;
        //身份类型
        private string _type;
        //专业班级
        private string _collid;
        /// <summary>
        /// Backs Dept; the setter accepts any string, including null or empty, and returns it
        /// unchanged.
        /// </summary>
        private string _dept;
        /// <summary>
        /// Backs the VClass property; this type has no property named Class, so callers must use
        /// VClass to reach this value.
        /// </summary>
        private string _class;

        /// <summary>
        /// Backs Sex; the capitalised field name differs from the other fields here but changes
        /// nothing about behaviour.
        /// </summary>
        private string _Sex;

        /// <summary>
        /// 学号
        /// </summary>
        public string Id
        {
            set { _id = value;  }
            get { return _id; }
        }

        public string Sex
        {
            set { _Sex = value; }
            get { return _Sex; }
        }
        /// <summary>
        /// 帐号
        /// </summary>
        public string User
        {
            set { _user = value; }
            get { return _user; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            // The value is stored and returned exactly as assigned; nothing in this class hashes,
            // encrypts or compares it, so whatever text a caller puts here is what every later
            // read returns.
            set { _password = value; }
            get { return _password; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        public string Tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email
        {
            set { _email = value; }
            get { return _email; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// 身份类型
        /// </summary>
        public string vType
        {
            // Writes _type; the property name and the field name differ, so a search for one will
            // not find the other.
            set { _type = value; }
            get { return _type; }
        }
        /// <summary>
        /// 专业班级ID
        /// </summary>
        public string Collid
        {
            set { _collid = value; }
            get { return _collid; }
        }
        public string Dept
        {
            set { _dept = value; }
            get { return _dept; }
        }
        public string VClass
        {
            // Writes _class; reads return the last assigned value, or null if none.
            set { _class = value; }
            get { return _class; }
        }
        #endregion Model
    }
    /// <summary>
    /// Holds one scored item; Score is the only numeric member, a double that reads 0 until set, so
    /// an unset score and an explicit zero look the same to a reader.
    /// </summary>
    public class StandardScore
    {
        private string _Id;
        private string _Type;
        private string _Content;
        /// <summary>
        /// A double, so a value such as 0.1 is kept as the nearest binary fraction, and summing
        /// many such scores can show small rounding differences.
        /// </summary>
        private double _Score;
        private string _Remark;
        /// <summary>
        /// _TYPEDESC and _CODE back TypeDesc and Code; their accessors list get before set, which
        /// has no effect on how they work.
        /// </summary>
        private string _TYPEDESC;
        private string _CODE;
        public string Id
        {
            set { _Id = value; }
            get { return _Id; }
        }
        /// <summary>
        /// 考试类型
        /// </summary>
        public string Type
        {
            set { _Type = value; }
            get { return _Type; }
        }

        public string Code
        {
            get { return _CODE; }
            set { _CODE = value; }
        }

        public string TypeDesc
        {
            get { return _TYPEDESC; }
            set { _TYPEDESC = value;}
        }

        /// <summary>
        /// 考试内容
        /// </summary>
        public string Content
        {
            set { _Content = value; }
            get { return _Content; }
        }
        /// <summary>
        /// 考试分数
        /// </summary>
        public double Score
        {
            // Accepts any double, including negative values, NaN and infinities; no range is
            // enforced here, so any limit must be checked by the caller.
            set { _Score = value; }
            get { return _Score; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _Remark = value; }
            get { return _Remark; }
        }
    }

    //班级实体类
    public class ClassModel
    {
        /// <summary>
        /// Every member of this class is a string that starts null; VclassName, not a property
        /// called Class, is the accessor for _class.
        /// </summary>
        private string _classid;
        private string _class;
        private string _blbelong;
        private string _deptid;
        private string _collid;
        private string _nf;
        private string _Vsb;
        public string Classid
        {
            set { _classid = value; }
            get { return _classid; }
        }
        public string Nf
        {
            set { _nf = value; }
            get { return _nf; }
        }
        public string Vsb
        {
            set { _Vsb = value; }
            get { return _Vsb; }
        }
        /// <summary>
        /// Reads and writes _class, so code that wants the class name must use VclassName.
        /// </summary>
        public string VclassName
        {
            set { _class = value; }
            get { return _class; }
        }
        /// <summary>
        /// Backs onto _blbelong; any text, including null, is stored as given.
        /// </summary>
        public string Blbelong
        {
            set { _blbelong = value; }
            get { return _blbelong; }
        }
        public string Deptid
        {
            set { _deptid = value; }
            get { return _deptid; }
        }
        public string Collid
        {
            set { _collid = value; }
            get { return _collid; }
        }

    }
    /// <summary>
    /// 目录树
    /// </summary>
    public class TreeModel
    {

        /// <summary>
        /// Id and ParentId are ints, so an unassigned node reads 0 for both, while the string
        /// members read null.
        /// </summary>
        private int _id;

        private string _classname;

        private int _parentID;

        private string _path;

        private string _type;
        /// <summary>
        /// Reads and writes _id; an unset Id reads 0, which a caller cannot tell apart from an
        /// assigned 0.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string ClassName
        {
            get { return _classname; }
            set { _classname = value; }
        }
        /// <summary>
        /// Auto-property that reads 0 until assigned, so a node whose parent was never set looks
        /// the same as one whose parent id is 0.
        /// </summary>
        public int ParentId
        {
            get;

            set;

        }

        /// <summary>
        /// Auto-property; reads null until assigned and takes any string, with no check on its
        /// format.
        /// </summary>
        public string Path
        {
            get;

            set;

        }
        /// <summary>
        /// Reads and writes _type; the brace layout differs from the rest of the file but the
        /// behaviour is the same.
        /// </summary>
        public string TypeName {
            get { return _type; }
            set { _type = value; }
        }
    }

    //学生成绩实体类
    public class StuGradeModel
    {
        /// <summary>
        /// Every member here, including Grade and Examdate, is a plain string, so nothing in this
        /// class parses numbers or dates.
        /// </summary>
        private string _id;
        private string _nf;
        private string _college;
        private string _department;
        private string _profession;
        private string _class;
        private string _stid;
        private string _stname;
        private string _cid;
        private string _cname;
        private string _examdate;
        private string _tid;
        private string _tname;
        /// <summary>
        /// Backs Grade as text, so any value, numeric or not, can be stored.
        /// </summary>
        private string _grade;

        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Nf
        {
            set { _nf = value; }
            get { return _nf; }
        }
        public string College
        {
            set { _college = value; }
            get { return _college; }
        }
        public string Department
        {
            set { _department = value; }
            get { return _department; }
        }
        /// <summary>
        /// The property is spelled Profeesion while its field is _profession; callers must use the
        /// property's spelling.
        /// </summary>
        public string Profeesion
        {
            set { _profession = value; }
            get { return _profession; }
        }
        public string Class
        {
            set { _class = value; }
            get { return _class; }
        }
        public string Stid
        {
            set { _stid = value; }
            get { return _stid; }
        }
        public string Stname
        {
            set { _stname = value; }
            get { return _stname; }
        }
        public string Cid
        {
            set { _cid = value; }
            get { return _cid; }
        }
        public string Cname
        {
            set { _cname = value; }
            get { return _cname; }
        }
        /// <summary>
        /// Held as text, so its format depends entirely on what the caller assigns; nothing here
        /// converts it to a date.
        /// </summary>
        public string Examdate
        {
            set { _examdate = value; }
            get { return _examdate; }
        }
        public string Tid
        {
            set { _tid = value; }
            get { return _tid; }
        }
        public string Tname
        {
            set { _tname = value; }
            get { return _tname; }
        }
        /// <summary>
        /// Stored as text; compared as strings, "9" orders after "10", so numeric ordering needs a
        /// parse first.
        /// </summary>
        public string Grade
        {
            set { _grade = value; }
            get { return _grade; }
        }
    }
    //体测实体类
    public class TsectionModel
    {
        /// <summary>
        /// Mixes strings for the point and value members with one int, Dbcs, and one DateTime,
        /// Tdate; the int reads 0 and the date DateTime.MinValue until set.
        /// </summary>
        private string _id;
        private string _sid;
        private string _guidepoint;
        private string _annopoint;
        private string _annoname;
        private string _answpoint;
        private string _answname;
        /// <summary>
        /// _guidevalue, _annovalue and _answvalue each pair with a point field above; all six are
        /// strings, so no arithmetic happens on them here.
        /// </summary>
        private string _guidevalue;
        private string _annovalue;
        private string _answvalue;
        private string _tpoint;
        private string _nf;
        /// <summary>
        /// DateTime is a value type, so Tdate never reads null; an unset date reads
        /// DateTime.MinValue, which a caller can test for.
        /// </summary>
        private DateTime _tdate;
        private string _sname;

        /// <summary>
        /// Backs Dbcs, the only int in this class; it reads 0 until assigned.
        /// </summary>
        private int _dbcs;
        private string _vsb;

        /// <summary>
        /// _MSSCORE, _MStg and _MSYES back MSSCORE, MsTG and MsYs in that order; the casing of each
        /// property differs from its field.
        /// </summary>
        private string _MSSCORE;    //盲视
        private string _MStg;
        private string _MSYES;

        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Sid
        {
            set { _sid = value; }
            get { return _sid; }
        }
        public int Dbcs
        {
            set { _dbcs = value; }
            get { return _dbcs; }
        }

        /// <summary>
        /// Stored as text, so a score here is not summed or compared numerically by this class.
        /// </summary>
        public string MSSCORE
        {
            get { return _MSSCORE; }
            set { _MSSCORE = value; }
        }
        public string MsTG
        {
            get { return _MStg; }
            set { _MStg = value; }
        }

        public string MsYs
        {
            get { return _MSYES; }
            set { _MSYES = value; }
        }
        public string Vsb
        {
            set { _vsb = value; }
            get { return _vsb; }
        }
        /// <summary>
        /// Stores into _sname; any string, including null, is accepted.
        /// </summary>
        public string SName
        {
            set { _sname = value; }
            get { return _sname; }
        }
        public string Guidepoint
        {
            set { _guidepoint = value; }
            get { return _guidepoint; }
        }
        public string Annopoint
        {
            set { _annopoint = value; }
            get { return _annopoint; }
        }
        public string Annoname
        {
            set { _annoname = value; }
            get { return _annoname; }
        }
        public string Answpoint
        {
            set { _answpoint = value; }
            get { return _answpoint; }
        }
        public string Answname
        {
            set { _answname = value; }
            get { return _answname; }
        }
        public string Guidevalue
        {
            set { _guidevalue = value; }
            get { return _guidevalue; }
        }
        public string Annovalue
        {
            set { _annovalue = value; }
            get { return _annovalue; }
        }
        public string Answvalue
        {
            set { _answvalue = value; }
            get { return _answvalue; }
        }
        public string Tpoint
        {
            set { _tpoint = value; }
            get { return _tpoint; }
        }
        public string Nf
        {
            set { _nf = value; }
            get { return _nf; }
        }
        public DateTime Tdate
        {
            set { _tdate = value; }
            get { return _tdate; }
        }
    }
    //MBA课程状态
    public class MBA_Status
    {
        /// <summary>
        /// Four string members, all null until set; nothing checks one member against another or
        /// requires any of them.
        /// </summary>
        private string _ID;
        //课程代码
        private string _Code;
        //课程类别
        private string _Entity;
        //课程名称
        private string _Name;
        /// <summary>
        /// ID
        /// </summary>
        public string Id
        {
            set { _ID = value; }
            get { return _ID; }
        }
        /// <summary>
        /// 课程代码
        /// </summary>
        public string Code
        {
            set { _Code = value; }
            get { return _Code; }
        }
        /// <summary>
        /// 课程类别
        /// </summary>
        public string Entity
        {
            set { _Entity = value; }
            get { return _Entity; }
        }
        /// <summary>
        /// 课程名称
        /// </summary>
        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
    }
    //课程安排
    public class CourseArrangeModel
    {
        /// <summary>
        /// The numeric members split into doubles, Score and Allxs, and ints, Zc, Js, zj and Rs;
        /// Ddate is a string while Sdate is a DateTime, so only Sdate can be compared as a date.
        /// </summary>
        private string _Id;
        //学分
        private double _Score;
        //课程名称
        private string _Name;
        //数据库中的课程表ID
        private string _tableName;
        //上课时间
        private string _Ddate;
        //成绩提交时间
        private DateTime _sdate;
        //上课地点
        private string _Room;
        //备注
        private string _Remark;
        //课程类型
        private string _tYPE;
        //学期
        private string _Xq;
        //总周次
        private int _Zc;
        //总学时
        private double _Allxs;
        //教室总数
        private int _js;

        /// <summary>
        /// 班导师用
        /// </summary>
        private string _CLASS;
        //教师姓名
        private string _TEACHER;
        //课程代码
        private string _CODE;

        //教师ID
        private string _TEACHID;
        //开班总数
        private int _Zj;
        //总学员数
        private int _rs;

        /// <summary>
        /// Several properties here use names unlike their fields: zj writes _Zj, CourseCode writes
        /// _CODE, TeacherId writes _TEACHID, vClass writes _CLASS, TableCourseName writes
        /// _tableName and CourseName writes _Name.
        /// </summary>
        public string Id
        {
            set { _Id = value; }
            get { return _Id; }
        }
        /// <summary>
        /// Lower-case property over _Zj; an int that reads 0 until set.
        /// </summary>
        public int zj
        {
            set { _Zj = value; }
            get { return _Zj; }
        }
        /// <summary>
        /// Backs _rs; an int, so a value beyond int range cannot be assigned without an explicit
        /// cast by the caller.
        /// </summary>
        public int Rs
        {
            set { _rs = value; }
            get { return _rs; }
        }
        public string CourseCode
        {
            set { _CODE = value; }
            get { return _CODE; }
        }
        public string TeacherId
        {
            set { _TEACHID = value; }
            get { return _TEACHID; }
        }
        public string vClass
        {
            set { _CLASS = value; }
            get { return _CLASS; }
        }
        public string Teacher
        {
            set { _TEACHER = value; }
            get { return _TEACHER; }
        }
        public string Remark
        {
            set { _Remark = value; }
            get { return _Remark; }
        }
        public string Room
        {
            set { _Room = value; }
            get { return _Room; }
        }
        /// <summary>
        /// A string, so the class time is kept as text with no parsing, unlike Sdate below.
        /// </summary>
        public string Ddate
        {
            set { _Ddate = value; }
            get { return _Ddate; }
        }
        /// <summary>
        /// Reads DateTime.MinValue until assigned.
        /// </summary>
        public DateTime Sdate
        {
            set { _sdate = value; }
            get { return _sdate; }
        }
        public string TableCourseName
        {
            set { _tableName = value; }
            get { return _tableName; }
        }

        public string CourseName
        {
            set { _Name = value; }
            get { return _Name; }
        }
        /// <summary>
        /// Double over _Score; reads 0 until set and accepts any double, including negatives.
        /// </summary>
        public double Score
        {
            set { _Score = value; }
            get { return _Score; }
        }
        public int Zc
        {
            set { _Zc = value; }
            get { return _Zc; }
        }
        /// <summary>
        /// Double over _Allxs; no relation to Zc or Score is computed or checked here.
        /// </summary>
        public double Allxs
        {
            set { _Allxs = value; }
            get { return _Allxs; }
        }
        public int Js
        {
            set { _js = value; }
            get { return _js; }
        }
        /// <summary>
        /// Stores into _tYPE, whose name does not match the property.
        /// </summary>
        public string CourseType
        {
            set { _tYPE = value; }
            get { return _tYPE; }
        }
        public string Xq
        {
            set { _Xq = value; }
            get { return _Xq; }
        }
    }
    //工作政治实体类
    public class WorkPresent
    {
        #region Model
        /// <summary>
        /// Several properties write to fields whose names describe something else: ManagerYear uses
        /// _Strattime, WorkYear uses _Endtime, ZwYear uses _Suminterest, WORKERNUM uses
        /// _Annualsaling, Mrc uses _Vocation, HangYe uses _Professionability and DWXZ uses
        /// _Companyquality, so field names are no guide to the content.
        /// </summary>
        private string _Id;
        private string _User;
        private string _Student;
        private string _Type;
        private string _Tel;
        private string _SS;
        private string _Company;
        /// <summary>
        /// Double backing ManagerYear; reads 0 until set.
        /// </summary>
        private double _Strattime;
        /// <summary>
        /// Double backing WorkYear; no rule ties it to ManagerYear, so a value smaller than
        /// ManagerYear is stored without complaint.
        /// </summary>
        private double _Endtime;
        private string _Companyquality;
        private string _Companyaddress;
        private string _Vocation;
        private double _Suminterest;
        private string _Annualsaling;
        private string _Position;
        private string _Professionability;
        private string _AllNum;
        /// <summary>
        /// Salary is text, so "5000" and "5,000" are both accepted and stay different strings.
        /// </summary>
        private string _Salary;
        private string _Postnumber;
        public string Id
        {
            set { _Id = value; }
            get { return _Id; }
        }
        public string User
        {
            set { _User = value; }
            get { return _User; }
        }
        /// <summary>
        /// 工作区划（岗位所在地）
        /// </summary>
        public string PostNumber
        {
            set { _Postnumber = value; }
            get { return _Postnumber; }
        }
        /// <summary>
        /// 薪水
        /// </summary>
        public string Salary
        {
            set { _Salary = value; }
            get { return _Salary; }
        }
        /// <summary>
        /// 单位性质
        /// </summary>
        public string DWXZ
        {
            // Writes _Companyquality; any text is stored.
            set { _Companyquality = value; }
            get { return _Companyquality; }
        }
        public string Student
        {
            set { _Student = value; }
            get { return _Student; }
        }
        public string Tel
        {
            set { _Tel = value; }
            get { return _Tel; }
        }
        /// <summary>
        /// 社会身份
        /// </summary>
        public string SS
        {
            set { _SS = value; }
            get { return _SS; }
        }
        /// <summary>
        /// 工作类型
        /// </summary>
        public string Type
        {
            set { _Type = value; }
            get { return _Type; }
        }
        /// <summary>
        /// 工作单位
        /// </summary>
        public string Company
        {
            set { _Company = value; }
            get { return _Company; }
        }
        /// <summary>
        /// 管理年限
        /// </summary>
        public double ManagerYear
        {
            // Stores into _Strattime, a double, so a value such as 3.5 is kept with its fraction.
            set { _Strattime = value; }
            get { return _Strattime; }
        }
        /// <summary>
        /// 总年限
        /// </summary>
        public double WorkYear
        {
            set { _Endtime = value; }
            get { return _Endtime; }
        }
        /// <summary>
        /// 单位地址
        /// </summary>
        public string CompanyAddress
        {
            set { _Companyaddress = value; }
            get { return _Companyaddress; }
        }
        /// <summary>
        /// 从事职业
        /// </summary>
        public string Mrc
        {
            set { _Vocation = value; }
            get { return _Vocation; }
        }
        /// <summary>
        /// 职业年限
        /// </summary>
        public double ZwYear
        {
            // Stores into _Suminterest as a double, reading 0 until set.
            set { _Suminterest = value; }
            get { return _Suminterest; }
        }
        /// <summary>
        /// 同部门人数
        /// </summary>
        public string WORKERNUM
        {
            // WORKERNUM is a string while the three year members are doubles, so a count stored
            // here needs parsing before arithmetic.
            set { _Annualsaling = value; }
            get { return _Annualsaling; }
        }

        /// <summary>
        /// 单位规模
        /// </summary>
        public string AllNum
        {
            // AllNum is also text, with no numeric check.
            set { _AllNum = value; }
            get { return _AllNum; }
        }
        /// <summary>
        /// 岗位
        /// </summary>
        public string Position
        {
            set { _Position = value; }
            get { return _Position; }
        }
        /// <summary>
        /// 所属行业
        /// </summary>
        public string HangYe
        {
            // Writes _Professionability, whose name is unrelated to the property.
            set { _Professionability = value; }
            get { return _Professionability; }
        }
        #endregion Model
    }
    //MBA课程状态对应表
    public class MBA_StatusAuth
    {
        //所属类别
        private string _Entity;
        /// <summary>
        /// Holds an old code and name next to a new code and name; nothing here checks that the
        /// pair is consistent or that either code is non-null.
        /// </summary>
        private string _ID;
        //对应表课程代码
        private string _OldCode;
        //对应表课程名称
        private string _OldName;
        //课程表代码
        private string _NewCode;
        //课程表课程名称
        private string _NewName;
        //预留字段
        private string _Group;
        //预留字段
        private string _User;
        //备注
        private string _Remark1;
        /// <summary>
        /// ID
        /// </summary>
        public string Id
        {
            set { _ID = value; }
            get { return _ID; }
        }
        /// <summary>
        /// 课程代码
        /// </summary>
        public string NewCode
        {
            // Writes _NewCode; setting it leaves OldCode untouched.
            set { _NewCode = value; }
            get { return _NewCode; }
        }

        /// <summary>
        /// Accessor order here is get then set; behaviour matches the other properties.
        /// </summary>
        public string OldCode {
            get { return _OldCode; }
            set { _OldCode = value; }
        }
        /// <summary>
        /// 课程类别
        /// </summary>
        public string Entity
        {
            set { _Entity = value; }
            get { return _Entity; }
        }
        /// <summary>
        /// 课程名称
        /// </summary>
        public string NewName
        {
            set { _NewName = value; }
            get { return _NewName; }
        }

        /// <summary>
        /// Writes _OldName; setting it does not affect NewName.
        /// </summary>
        public string OldName {
            get { return _OldName; }
            set {  _OldName=value;}
        }
        /// <summary>
        /// Group and User are plain strings with no link to the code pairs.
        /// </summary>
        public string Group
        {
            set { _Group = value; }
            get { return _Group; }
        }
        public string User
        {
            set { _User = value; }
            get { return _User; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark1
        {
            set { _Remark1 = value; }
            get { return _Remark1; }
        }
    }
    /// <summary>
    /// No fields or behaviour; instances carry no data.
    /// </summary>
    public class Class1
    {
        /// <summary>
        /// Explicit parameterless constructor with an empty body, equivalent to the one C# would
        /// otherwise supply.
        /// </summary>
        public Class1()
        { }
    }

    public class MBA_Course
    {
        /// <summary>
        /// Names often differ from fields here: vCode writes _CODE, EngLishName writes _EngSpell,
        /// CoursePy writes _Py, CourseName writes _Name and CourseType writes _tYPE. Score, Zxs and
        /// Allxs are doubles and Rs and Ms are ints, all 0 until set.
        /// </summary>
        private string _Id;
        private double _Score;
        private string _Name;
        /// <summary>
        /// _EngSpell backs EngLishName while _Eng backs Eng; the two are separate values, and
        /// setting one leaves the other unchanged.
        /// </summary>
        private string _EngSpell;
        private string _Eng;
        private string _Remark;
        private string _tYPE;
        private string _Py;
        private double _Zxs;
        private double _Allxs;
        private int _ms;

        /// <summary>
        /// 班主任ID
        /// </summary>
        private string _CLASS;
        private string _TEACHER;
        private string _CODE;

        private string _TEACHID;
        private int _Rs;
        private string _Xq;

        public string Id
        {
            set { _Id = value; }
            get { return _Id; }
        }
        public int Rs
        {
            set { _Rs = value; }
            get { return _Rs; }
        }
        /// <summary>
        /// vCode stores into _CODE.
        /// </summary>
        public string vCode
        {
            set { _CODE = value; }
            get { return _CODE; }
        }
        public string Xq
        {
            set { _Xq = value; }
            get { return _Xq; }
        }
        public string TeacherId
        {
            set { _TEACHID = value; }
            get { return _TEACHID; }
        }
        public string vClass
        {
            set { _CLASS = value; }
            get { return _CLASS; }
        }
        public string Teacher
        {
            set { _TEACHER = value; }
            get { return _TEACHER; }
        }
        public string Remark
        {
            set { _Remark = value; }
            get { return _Remark; }
        }
        public string Eng
        {
            set { _Eng = value; }
            get { return _Eng; }
        }
        public string EngLishName
        {
            set { _EngSpell = value; }
            get { return _EngSpell; }
        }
        public string CourseName
        {
            set { _Name = value; }
            get { return _Name; }
        }
        public double Score
        {
            set { _Score = value; }
            get { return _Score; }
        }
        /// <summary>
        /// Zxs and Allxs are independent doubles; nothing here keeps one below the other.
        /// </summary>
        public double Zxs
        {
            set { _Zxs = value; }
            get { return _Zxs; }
        }
        public double Allxs
        {
            set { _Allxs = value; }
            get { return _Allxs; }
        }
        /// <summary>
        /// Ms over _ms; an int that reads 0 until set.
        /// </summary>
        public int Ms
        {
            set { _ms = value; }
            get { return _ms; }
        }
        public string CourseType
        {
            set { _tYPE = value; }
            get { return _tYPE; }
        }
        public string CoursePy
        {
            set { _Py = value; }
            get { return _Py; }
        }
    }
    public class DUser
    {
        #region Model
        /// <summary>
        /// Field and property names often disagree: UserAccount uses _REG_ID, School uses _DEGREE,
        /// Group uses _CARD, Position uses _DIPLOMA and TYPE uses _COMPANY, so the field names do
        /// not describe the content.
        /// </summary>
        private string _REG_ID;
        private string _Password;
        //手机
        private string _TEL;
        //邮箱
        private string _Email;
        //性别
        private string _SEX;
        //所属角色组
        private string _CARD;
        //职位
        private string _DIPLOMA;
        //公司
        private string _COMPANY;
        //时间
        private DateTime _crteast;
        //学历
        private string _DEGREE;
        //姓名
        private string _Name;

        /// <summary>
        /// Backs GH; a string with no format rule.
        /// </summary>
        private string _GH;

        /// <summary>
        /// _MOBIL and _TEL are separate: Mobile and Tel can hold different numbers, and setting one
        /// leaves the other unchanged.
        /// </summary>
        private string _MOBIL;

        /// <summary>
        /// 登录帐号
        /// </summary>
        public string UserAccount
        {
            set { _REG_ID = value; }
            get { return _REG_ID; }
        }
        public string GH
        {
            set { _GH = value; }
            get { return _GH; }
        }
        /// <summary>
        /// 登录密码
        /// </summary>
        public string Password
        {
            // Stored and returned exactly as assigned; this class does no transformation of the
            // value.
            set { _Password = value; }
            get { return _Password; }
        }
        /// <summary>
        /// 毕业院校
        /// </summary>
        public string School
        {
            // School stores into _DEGREE; MBA_regModel uses a field of the same name for Degree,
            // so that field name holds different data in the two classes.
            set { _DEGREE = value; }
            get { return _DEGREE; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string Tel
        {
            set { _TEL = value; }
            get { return _TEL; }
        }

        public string Mobile
        {
            set { _MOBIL = value; }
            get { return _MOBIL; }
        }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email
        {
            set { _Email = value; }
            get { return _Email; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            set { _SEX = value; }
            get { return _SEX; }
        }
        /// <summary>
        /// 所属角色组
        /// </summary>
        public string Group
        {
            // Group writes _CARD, the field MBA_regModel uses for Card.
            set { _CARD = value; }
            get { return _CARD; }
        }
        /// <summary>
        /// 职务
        /// </summary>
        public string Position
        {
            set { _DIPLOMA = value; }
            get { return _DIPLOMA; }
        }
        /// <summary>
        /// 所在单位
        /// </summary>
        public string TYPE
        {
            // TYPE writes _COMPANY, not a field named for a type.
            set { _COMPANY = value; }
            get { return _COMPANY; }
        }
        /// <summary>
        /// Reads DateTime.MinValue until assigned.
        /// </summary>
        public DateTime CREATEDATE
        {
            set { _crteast = value; }
            get { return _crteast; }
        }
        #endregion Model
    }
    public class MBA_regModel
    {
        #region Model
        /// <summary>
        /// Shares several field names with DUser but maps them differently: here _CARD backs Card,
        /// _DEGREE backs Degree and _Group is a separate field for Group. Birthday and CREATEDATE
        /// are DateTime and read DateTime.MinValue until set.
        /// </summary>
        private string _REG_ID;
        private string _Password;
        //手机
        private string _TEL;
        //邮箱
        private string _Email;
        //性别
        private string _SEX;
        /// <summary>
        /// Backs Card; distinct from _Group, so Card and Group hold independent values.
        /// </summary>
        private string _CARD;
        //职位
        private string _DIPLOMA;
        //公司
        private string _COMPANY;
        //时间
        private DateTime _crteast;
        //学历
        private string _DEGREE;
        //姓名
        private string _Name;
        //预留字段
        private string _Group;
        //证件类型
        private string _cardtype;
        //出生日期
        private DateTime _birthday;
        //级别
        private string _lv;
        //学号
        private string _xh;
        //标段
        private string _bd;

        /// <summary>
        /// _tYPE and _tUser back vType and vUser.
        /// </summary>
        private string _tYPE;

        private string _tUser;
        public string Lv
        {
            get { return _lv; }
            // The multi-line setter layout stores the value just as the one-line setters elsewhere
            // do.
            set
            {
                _lv = value;
            }
        }
        public string vType
        {
            get { return _tYPE; }
            set
            {
                _tYPE = value;
            }
        }
        public string vUser
        {
            get { return _tUser; }
            set
            {
                _tUser = value;
            }
        }
        public string Xh
        {
            get { return _xh; }
            set
            {
                _xh = value;
            }
        }
        public string Bd
        {
            get { return _bd; }
            set
            {
                _bd = value;
            }
        }
        /// <summary>
        /// 登录帐号
        /// </summary>
        public string Id
        {
            // Id stores into _REG_ID, the field DUser uses for UserAccount.
            set { _REG_ID = value; }
            get { return _REG_ID; }
        }
        /// <summary>
        /// 登录密码
        /// </summary>
        public string Password
        {
            set { _Password = value; }
            get { return _Password; }
        }
        /// <summary>
        /// 预留字段
        /// </summary>
        public string Group
        {
            set { _Group = value; }
            get { return _Group; }
        }
        /// <summary>
        /// 证件类型
        /// </summary>
        public string CardType
        {
            set { _cardtype = value; }
            get { return _cardtype; }
        }
        /// <summary>
        /// 学历
        /// </summary>
        public string Degree
        {
            set { _DEGREE = value; }
            get { return _DEGREE; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string Tel
        {
            set { _TEL = value; }
            get { return _TEL; }
        }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email
        {
            set { _Email = value; }
            get { return _Email; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            set { _SEX = value; }
            get { return _SEX; }
        }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string Card
        {
            set { _CARD = value; }
            get { return _CARD; }
        }
        /// <summary>
        /// 职位
        /// </summary>
        public string Diploma
        {
            // Diploma writes _DIPLOMA; any text is accepted.
            set { _DIPLOMA = value; }
            get { return _DIPLOMA; }
        }
        /// <summary>
        /// 所在单位
        /// </summary>
        public string Company
        {
            set { _COMPANY = value; }
            get { return _COMPANY; }
        }
        public DateTime CREATEDATE
        {
            set { _crteast = value; }
            get { return _crteast; }
        }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime Birthday
        {
            // A DateTime, so it never reads null; a birthday never set shows as DateTime.MinValue.
            set { _birthday = value; }
            get { return _birthday; }
        }
        #endregion Model
    }
    /// <summary>
    /// 日常管理实体类
    /// </summary>
    public class DailyModel
    {
        /// <summary>
        /// Zc and Zj are ints, 0 until set; CreateDate and VDate are DateTime; RQ, KTIME and JTIME
        /// are plain strings, so only the DateTime members carry date meaning.
        /// </summary>
        private string _Id;
        //周次
        private int _ZC;

        //第几节课 第几天
        private int _Zj;

        //内容
        private string _NR;

        //哪一天
        private string _rq;

        //开始时间
        private string _KTIME;

        //结束时间
        private string _JTIME;

        //重点工作
        private string _IMp;

        //地点
        private string _type1;

        //创建时间
        private DateTime _CREATEDATE;

        //哪一天
        private DateTime _DATE;

        //创建人
        private string _imputman;

        public string Id
        {
            set { _Id = value; }
            get { return _Id; }
        }
        public int Zc
        {
            set { _ZC = value; }
            get { return _ZC; }
        }
        /// <summary>
        /// Holds an int, so a value here is one number rather than separate parts.
        /// </summary>
        public int Zj
        {
            set { _Zj = value; }
            get { return _Zj; }
        }

        public string Nr
        {
            set { _NR = value; }
            get { return _NR; }
        }
        /// <summary>
        /// Title writes _title, which is declared at the bottom of the class; C# members can be
        /// used before their declaration in the source, so the order has no effect.
        /// </summary>
        public string Title
        {
            set { _title = value; }
            get { return _title; }
        }
        public string RQ
        {
            set { _rq = value; }
            get { return _rq; }
        }
        public string KTIME
        {
            set { _KTIME = value; }
            get { return _KTIME; }
        }

        /// <summary>
        /// JTIME is text like KTIME; nothing checks that it comes after KTIME.
        /// </summary>
        public string JTIME
        {
            set { _JTIME = value; }
            get { return _JTIME; }
        }

        public string IMP
        {
            set { _IMp = value; }
            get { return _IMp; }
        }
        /// <summary>
        /// Vtype writes _type1.
        /// </summary>
        public string Vtype
        {
            set { _type1 = value; }
            get { return _type1; }
        }
        public string ImputMan
        {
            set { _imputman = value; }
            get { return _imputman; }
        }

        public DateTime CreateDate
        {
            set { _CREATEDATE = value; }
            get { return _CREATEDATE; }
        }

        /// <summary>
        /// VDate stores a DateTime while RQ stores text; setting one does not update the other.
        /// </summary>
        public DateTime VDate
        {
            set { _DATE = value; }
            get { return _DATE; }
        }
        //标题
        private string _title;
    }
    /// <summary>
    /// 体操体编排
    /// </summary>
    public class SandtModel
    {
        /// <summary>
        /// 带组员的姓名
        /// </summary>
        private string _tid;

        /// <summary>
        /// Backs Tname; reads null until set.
        /// </summary>
        private string _tname;

        /// <summary>
        /// 导师ID
        /// </summary>
        private string _sid;
        /// <summary>
        /// 导师同志名字
        /// </summary>
        private string _sname;

        /// <summary>
        /// 年份
        /// </summary>
        private string _nf;

        /// <summary>
        /// 课程ID
        /// </summary>
        private string _cid;

        /// <summary>
        /// 课程名字
        /// </summary>
        private string _cname;
        /// <summary>
        /// 组ID
        /// </summary>
        private string _gid;

        /// <summary>
        /// 考核ID
        /// </summary>
        private string _kid;

        /// <summary>
        /// 分组总数
        /// </summary>
        private string _dbnum;

        /// <summary>
        /// _id, _tdate and _vsb back Id, Tdate and Vsb; Tdate reads DateTime.MinValue until set.
        /// </summary>
        private string _id;

        private DateTime _tdate;

        private string _vsb;


        public string Tname
        {
            set { _tname = value; }
            get { return _tname; }
        }

        public string Sid
        {
            set { _sid = value; }
            get { return _sid; }
        }
        public string Sname
        {
            set { _sname = value; }
            get { return _sname; }
        }
        public string Nf
        {
            set { _nf = value; }
            get { return _nf; }
        }
        public string Cid
        {
            set { _cid = value; }
            get { return _cid; }
        }
        public string Cname
        {
            set { _cname = value; }
            get { return _cname; }
        }
        public string Gid
        {
            set { _gid = value; }
            get { return _gid; }
        }
        public string Kid
        {
            set { _kid = value; }
            get { return _kid; }
        }
        /// <summary>
        /// Dbnum is a string, so a count placed here is text and needs parsing before arithmetic.
        /// </summary>
        public string Dbnum
        {
            set { _dbnum = value; }
            get { return _dbnum; }
        }

        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public DateTime Tdate
        {
            set { _tdate = value; }
            get { return _tdate; }
        }

        public string Vsb
        {
            set { _vsb = value; }
            get { return _vsb; }
        }
    }

    public class RelationModel
    {
        /// <summary>
        /// Pairs ids with display names, Sid with Sidname, Tid with Tidname, T1 with T1name and T2
        /// with T2name; nothing keeps an id and its name in step, so updating one leaves the other
        /// as it was.
        /// </summary>
        private string _id;
        private string _sid;

        private string _sidname;

        /// <summary>
        /// 带组导师
        /// </summary>
        private string _coach;
        /// <summary>
        /// Backs Gid; a plain string.
        /// </summary>
        private string _gid;
        private string _tid;
        private string _tidname;

        /// <summary>
        /// 考核老师 第一考核
        /// </summary>
        private string _T1;

        /// <summary>
        /// 考核老师 第二考核
        /// </summary>
        private string _T2;

        private string _T1name;
        private string _T2name;

        /// <summary>
        /// Stdate and Tdate are separate DateTime values, both DateTime.MinValue until set; no
        /// ordering between them is enforced.
        /// </summary>
        private DateTime _stdate;
        private DateTime _tdate;

        /// <summary>
        /// _dbnum, _dbgroup and _ktgroup are strings, so group numbers here are kept as text.
        /// </summary>
        private string _dbnum;
        private string _dbgroup;
        private string _ktgroup;

        /// <summary>
        /// 操作情况
        /// </summary>
        private string _czman;

        private string _nf;

        private string _vsb;

        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Sid
        {
            set { _sid = value; }
            get { return _sid; }
        }

        public string Sidname
        {
            set { _sidname = value; }
            get { return _sidname; }
        }

        public string Coach
        {
            set { _coach = value; }
            get { return _coach; }
        }
        public string Gid
        {
            set { _gid = value; }
            get { return _gid; }
        }
        public string Tid
        {
            set { _tid = value; }
            get { return _tid; }
        }

        public string Tidname
        {
            set { _tidname = value; }
            get { return _tidname; }
        }
        public string T1
        {
            set { _T1 = value; }
            get { return _T1; }
        }
        public string T1name
        {
            set { _T1name = value; }
            get { return _T1name; }
        }
        public string T2
        {
            set { _T2 = value; }
            get { return _T2; }
        }
        public string T2name
        {
            set { _T2name = value; }
            get { return _T2name; }
        }
        public DateTime Stdate
        {
            set { _stdate = value; }
            get { return _stdate; }
        }
        public DateTime Tdate
        {
            set { _tdate = value; }
            get { return _tdate; }
        }
        public string Dbnum
        {
            set { _dbnum = value; }
            get { return _dbnum; }
        }
        public string Dbgroup
        {
            set { _dbgroup = value; }
            get { return _dbgroup; }
        }
        public string Ktgroup
        {
            set { _ktgroup = value; }
            get { return _ktgroup; }
        }
        public string Czman
        {
            set { _czman = value; }
            get { return _czman; }
        }
        public string Nf
        {
            set { _nf = value; }
            get { return _nf; }
        }
        public string Vsb
        {
            set { _vsb = value; }
            get { return _vsb; }
        }
    }
    public class EducationMBA
    {
        #region Model
        /// <summary>
        /// Starttime is spelled differently from its field _Strattime; Starttime, Graduatetime and
        /// Testtime are DateTime values that read DateTime.MinValue until set and are not checked
        /// against each other.
        /// </summary>
        private string _Id;
        private string _User;
        private string _Student;
        private string _Type;
        private string _School;
        private DateTime _Strattime;
        private DateTime _Graduatetime;
        private string _Diploma;
        private string _Degree;
        /// <summary>
        /// Isfullday is a string, not a bool, so any text can be stored.
        /// </summary>
        private string _Isfullday;
        private string _Specialty;
        private string _Language;
        /// <summary>
        /// The four skill fields hold free text with no fixed set of values.
        /// </summary>
        private string _Listening;
        private string _Speaking;
        private string _Reading;
        private string _Writing;
        private string _Subject;
        private string _Grade;
        private DateTime _Testtime;
        private string _edclass;
        public string Id
        {
            set { _Id = value; }
            get { return _Id; }
        }

        public string Edclass
        {
            set { _edclass = value; }
            get { return _edclass; }
        }
        public string User
        {
            set { _User = value; }
            get { return _User; }
        }
        public string Student
        {
            set { _Student = value; }
            get { return _Student; }
        }
        public string Type
        {
            set { _Type = value; }
            get { return _Type; }
        }
        public string School
        {
            set { _School = value; }
            get { return _School; }
        }
        public DateTime Starttime
        {
            set { _Strattime = value; }
            get { return _Strattime; }
        }
        public DateTime Graduatetime
        {
            set { _Graduatetime = value; }
            get { return _Graduatetime; }
        }
        public string Diploma
        {
            set { _Diploma = value; }
            get { return _Diploma; }
        }
        public string Degree
        {
            set { _Degree = value; }
            get { return _Degree; }
        }
        public string Isfullday
        {
            set { _Isfullday = value; }
            get { return _Isfullday; }
        }
        public string Specialty
        {
            set { _Specialty = value; }
            get { return _Specialty; }
        }
        public string Language
        {
            set { _Language = value; }
            get { return _Language; }
        }
        public string Listening
        {
            set { _Listening = value; }
            get { return _Listening; }
        }
        public string Speaking
        {
            set { _Speaking = value; }
            get { return _Speaking; }
        }
        public string Reading
        {
            set { _Reading = value; }
            get { return _Reading; }
        }
        public string Writing
        {
            set { _Writing = value; }
            get { return _Writing; }
        }
        public string Subject
        {
            set { _Subject = value; }
            get { return _Subject; }
        }
        public string Grade
        {
            set { _Grade = value; }
            get { return _Grade; }
        }
        public DateTime Testtime
        {
            set { _Testtime = value; }
            get { return _Testtime; }
        }
        #endregion Model
    }

    /// <summary>
    /// 计划申请实体类
    /// </summary>
    public class DLabtory
    {
        //编号
        private string v_id;

        //计划人员
        private string v_telman;

        /// <summary>
        /// Backs CLASS.
        /// </summary>
        private string v_class;

        //课程
        private string v_lesson;

        //实验室
        private string v_lab;

        //环境
        private string v_envirom;

        //导师
        private string v_teacher;

        //课程时间
        private string v_date;

        //发行人
        private string v_book;

        //开始时间
        private DateTime v_dtime;

        //类型
        private string v_type;

        /// <summary>
        /// Backs Statuslab; any text is accepted.
        /// </summary>
        private string v_status;

        //预约备注
        private string v_remrk;

        //班号
        private string xq;

        //联系方式
        private string v_tel;

        //人数
        private double v_num;

        /// <summary>
        /// Backs Email; no format check is made.
        /// </summary>
        private string v_email;

        /// <summary>
        /// Property names rarely match field names here: NF writes xq, dateS writes v_dtime,
        /// LessnTime writes v_date, typeLab writes v_type, ENVIRONMENT writes v_envirom, LabName
        /// writes v_lab and ITBOOK writes v_book.
        /// </summary>
        public string vId
        {
            set { v_id = value; }
            get { return v_id; }
        }
        /// <summary>
        /// NF stores into xq.
        /// </summary>
        public string NF
        {
            set { xq = value; }
            get { return xq; }
        }
        public string TelMan
        {
            set { v_telman = value; }
            get { return v_telman; }
        }
        public string Email
        {
            set { v_email = value; }
            get { return v_email; }
        }
        /// <summary>
        /// PersonNum is a double, so a fractional value such as 2.5 is stored as given; it reads 0
        /// until set.
        /// </summary>
        public double PersonNum
        {
            set { v_num = value; }
            get { return v_num; }
        }

        public string typeLab
        {
            set { v_type = value; }
            get { return v_type; }
        }
        public string Statuslab
        {
            set { v_status = value; }
            get { return v_status; }
        }
        public string Tel
        {
            set { v_tel = value; }
            get { return v_tel; }
        }

        //预约备注
        public string Remarklab
        {
            set { v_remrk = value; }
            get { return v_remrk; }
        }

        public string CLASS
        {
            set { v_class = value; }
            get { return v_class; }
        }

        public string Lesson
        {
            set { v_lesson = value; }
            get { return v_lesson; }
        }
        public string ENVIRONMENT
        {
            set { v_envirom = value; }
            get { return v_envirom; }
        }
        public string LabName
        {
            set { v_lab = value; }
            get { return v_lab; }
        }
        public string TEACHER
        {
            set { v_teacher = value; }
            get { return v_teacher; }
        }
        /// <summary>
        /// Text, unlike dateS, which holds a DateTime.
        /// </summary>
        public string LessnTime
        {
            set { v_date = value; }
            get { return v_date; }
        }

        public string ITBOOK
        {
            set { v_book = value; }
            get { return v_book; }
        }
        /// <summary>
        /// Reads DateTime.MinValue until assigned.
        /// </summary>
        public DateTime dateS
        {
            set { v_dtime = value; }
            get { return v_dtime; }
        }
    }
}
