/*
 * Holds one score row: strings for ids, user, name, content and remark, plus a double Score.
 */
namespace DorsaLor
{
    public class StudentScore
    {
        private string _Id;
        private string _User;
        private string _Name;
        private string _Studentid;
        /// <summary>
        /// _Bid is exposed as StandardId, so the property name, not the field name, is what callers
        /// see.
        /// </summary>
        private string _Bid;
        private string _Content;
        /// <summary>
        /// Score starts at 0.0, so an unscored row reads the same as a real zero.
        /// </summary>
        private double _Score;
        private string _Remark;

        public string Id { get { return _Id; } set { _Id = value; } }
        public string User { get { return _User; } set { _User = value; } }
        public string Remark { get { return _Remark; } set { _Remark = value; } }
        public string Name { get { return _Name; } set { _Name = value; } }
        public string Studentid { get { return _Studentid; } set { _Studentid = value; } }
        public string StandardId { get { return _Bid; } set { _Bid = value; } }
        public string Content { get { return _Content; } set { _Content = value; } }
        public double Score { get { return _Score; } set { _Score = value; } }
    }
}
