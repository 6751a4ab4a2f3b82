/*
 * Holds one attendance row as a mutable property bag that joins a course, its date, week, teacher
 * and room with one student and an ATDYes value. There is no logic or validation between the
 * fields.
 */
namespace DorsaLor
{
    public class ATDCourseModel
    {
        private string _id;
        private string _cid;
        private string _cname;
        private string _cdate;
        private string _IP;
        /// <summary>
        /// Week is the only non-string field, so an unset instance reports 0 rather than null.
        /// </summary>
        private int _week;
        private string _cteacher;
        private string _croom;
        private string _stid;
        private string _stname;
        /// <summary>
        /// ATDYes is a plain string, not a bool, so any text can be stored and callers must agree
        /// on which values mean what.
        /// </summary>
        private string _ATDYes;
        private string _js;


        public string Id { get { return _id; } set { _id = value; } }
        public string Js { get { return _js; } set { _js = value; } }
        public string Cid { get { return _cid; } set { _cid = value; } }
        public string Cname { get { return _cname; } set { _cname = value; } }     
        public string Cdate { get { return _cdate; } set { _cdate = value; } }
        public string IP { get { return _IP; } set { _IP = value; } }
        public int Week { get { return _week; } set { _week = value; } }
        public string Cteacher { get { return _cteacher; } set { _cteacher = value; } }
        public string Croom { get { return _croom; } set { _croom = value; } }        
        public string Stid { get { return _stid; } set { _stid = value; } }
        public string Stname { get { return _stname; } set { _stname = value; } }
        public string ATDYes { get { return _ATDYes; } set { _ATDYes = value; } }
    }
}
