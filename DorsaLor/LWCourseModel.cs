/*
 * Holds one course row as eight string properties over protected fields. A derived class can
 * therefore change the fields directly without going through the setters.
 */
namespace DorsaLor
{
    public class LWCourseModel
    {
        /// <summary>
        /// Several fields share a line; each one pairs with the property of the same name without
        /// the underscore.
        /// </summary>
        protected string _CID; protected string _CNAME; protected string _CSTYLE;
        protected string _CADD; protected string _CSOURSELY; protected string _CTEACHER;
        protected string _CTYEAR; protected string _CTVISIBLE;

        public string CID { get { return _CID; } set { _CID = value; } }
        public string CNAME { get { return _CNAME; } set { _CNAME = value; } }
        public string CSTYLE { get { return _CSTYLE; } set { _CSTYLE = value; } }
        public string CADD { get { return _CADD; } set { _CADD = value; } }
        public string CSOURSELY { get { return _CSOURSELY; } set { _CSOURSELY = value; } }
        public string CTEACHER { get { return _CTEACHER; } set { _CTEACHER = value; } }
        public string CTYEAR { get { return _CTYEAR; } set { _CTYEAR = value; } }
        public string CTVISIBLE { get { return _CTVISIBLE; } set { _CTVISIBLE = value; } }

    }
}
