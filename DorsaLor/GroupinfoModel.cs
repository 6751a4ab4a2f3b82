/*
 * Describes one group row as plain string properties: Gid, five Tid slots, Deptid, Collid, Nf,
 * Vsb, Dbz, Ktz, Id and Remark. All of them are unvalidated and null until set.
 */
namespace DorsaLor
{
    public class GroupinfoModel
    {
        private string _gid;
        /// <summary>
        /// There are exactly five Tid fields, so a group holds at most five entries here; a sixth
        /// would need a new field and property pair.
        /// </summary>
        private string _tid1;
        private string _tid2;
        private string _tid3;
        private string _tid4;
        private string _tid5;
        private string _deptid;
        private string _collid;
        private string _nf;
        private string _vsb;
        /// <summary>
        /// The Dbz and Ktz properties read and write _vDBZ and _vktZ, so searching for the property
        /// name will not find its field.
        /// </summary>
        private string _vDBZ;
        private string _vktZ;
        private string _Id;
        private string _Remark;

        public string Id { get { return _Id; } set { _Id = value; } }
        public string Remark { get { return _Remark; } set { _Remark = value; } }
        public string Gid { get { return _gid; } set { _gid = value; } }
        public string Nf { get { return _nf; } set { _nf = value; } }
        public string Vsb { get { return _vsb; } set { _vsb = value; } }
        public string Dbz { get { return _vDBZ; } set { _vDBZ = value; } }
        public string Ktz { get { return _vktZ; } set { _vktZ = value; } }
        public string Tid1 { get { return _tid1; } set { _tid1 = value; } }
        public string Tid2 { get { return _tid2; } set { _tid2 = value; } }
        public string Tid3 { get { return _tid3; } set { _tid3 = value; } }
        public string Tid4 { get { return _tid4; } set { _tid4 = value; } }
        public string Tid5 { get { return _tid5; } set { _tid5 = value; } }
        public string Deptid { get { return _deptid; } set { _deptid = value; } }
        public string Collid { get { return _collid; } set { _collid = value; } }
    }
}
