/*
 * Stores one student row as eighteen string properties and three integer counters, all over
 * protected fields, with no parsing or checks. Derived classes can reach the fields directly and
 * bypass the setters.
 */
namespace DorsaLor
{
    public class LwStudentModel
    {
        protected string _ID; protected string _NUM; protected string _SNAME; protected string _PWD;
        protected string _SBELONG; protected string _CLASS; protected string _SSEX; protected string _STEL;
        protected string _SEMAIL; protected string _SGRADE; protected string _SCOLL; protected string _STTYPE;
        /// <summary>
        /// STBIRTHDAY, STENDATE and STCREATEDATE are strings, so no date format is enforced.
        /// Sorting them compares text, not time: a value starting with 9 orders after one starting
        /// with 10.
        /// </summary>
        protected string _STPIC; protected string _STTEACHER; protected string _STBIRTHDAY; protected string _STENDATE;
        /// <summary>
        /// KTCS, ZQCS and DBCS are ints and start at 0 on a new instance, so a count that was never
        /// loaded looks the same as a true zero.
        /// </summary>
        protected string _STCREATEDATE; protected string _STREMARK; protected int _KTCS; protected int _ZQCS;
        protected int _DBCS;

        public string ID { get { return _ID; } set { _ID = value; } }
        public string NUM { get { return _NUM; } set { _NUM = value; } }
        public string SNAME { get { return _SNAME; } set { _SNAME = value; } }
        /// <summary>
        /// Pwd is the only property whose name differs in casing from its field, _PWD; code that
        /// maps columns by property name must use Pwd.
        /// </summary>
        public string Pwd { get { return _PWD; } set { _PWD = value; } }
        public string SBELONG { get { return _SBELONG; } set { _SBELONG = value; } }
        public string CLASS { get { return _CLASS; } set { _CLASS = value; } }
        public string SSEX { get { return _SSEX; } set { _SSEX = value; } }
        public string STEL { get { return _STEL; } set { _STEL = value; } }
        public string SEMAIL { get { return _SEMAIL; } set { _SEMAIL = value; } }
        public string SGRADE { get { return _SGRADE; } set { _SGRADE = value; } }
        public string SCOLL { get { return _SCOLL; } set { _SCOLL = value; } }
        public string STTYPE { get { return _STTYPE; } set { _STTYPE = value; } }
        public string STPIC { get { return _STPIC; } set { _STPIC = value; } }
        public string STTEACHER { get { return _STTEACHER; } set { _STTEACHER = value; } }
        public string STBIRTHDAY { get { return _STBIRTHDAY; } set { _STBIRTHDAY = value; } }
        public string STENDATE { get { return _STENDATE; } set { _STENDATE = value; } }
        public string STCREATEDATE { get { return _STCREATEDATE; } set { _STCREATEDATE = value; } }
        public string STREMARK { get { return _STREMARK; } set { _STREMARK = value; } }
        public int KTCS { get { return _KTCS; } set { _KTCS = value; } }
        public int ZQCS { get { return _ZQCS; } set { _ZQCS = value; } }
        public int DBCS { get { return _DBCS; } set { _DBCS = value; } }
    }
}
