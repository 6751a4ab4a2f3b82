/*
 * Holds one teacher profile as get/set properties over private fields: mostly strings, plus two
 * integer counts and a Birthday DateTime, with no validation. Several public names differ from the
 * field they wrap, so these pairings must stay in step when either side is renamed.
 */
using System;

namespace DorsaLor
{
    public class MBA_Teacher
    {
        private string _Id;
        private string _User;
        private string _Name;
        private string _Sex;
        private string _Status;
        private string _ZC;
        /// <summary>
        /// Birthday is a non-nullable DateTime, so a teacher record without one reports
        /// DateTime.MinValue, not null.
        /// </summary>
        private DateTime _Birthday;
        private string _Email;
        private string _Tel;
        /// <summary>
        /// _Adrress is exposed as Address; the field keeps its own spelling, so a search for the
        /// property name will not find it.
        /// </summary>
        private string _Adrress;
        private string _Mobile;
        private string _Pic;
        private string _diploma;
        /// <summary>
        /// _DEREE is exposed as ENGDEREE, _Jyxs as JYXS and _diploma as Diploma.
        /// </summary>
        private string _DEREE;
        private string _Jy;
        private string _Yj;
        /// <summary>
        /// _YES is exposed as RetireYes, which is a string rather than a bool, so callers must
        /// agree on the text that marks it.
        /// </summary>
        private string _YES;
        /// <summary>
        /// StudentSl and Slyz are ints and read 0 until they are set, so an unloaded count looks
        /// like a real zero.
        /// </summary>
        private int _StudentSl;
        private int _Slyz;
        private string _Course;
        /// <summary>
        /// _Js and _EngJs sit behind JS and ENGJS, two separate strings; setting one leaves the
        /// other unchanged.
        /// </summary>
        private string _Js;
        private string _EngJs;
        private string _Fx;
        private string _Xscg;
        private string _XKlb;
        private string _Yjkt;
        private string _school;
        private string _subject;
        private string _Jyxs;


        public string Id { get { return _Id; } set { _Id = value; } }
        public string User { get { return _User; } set { _User = value; } }
        public int Slyz { get { return _Slyz; } set { _Slyz = value; } }
        public string RetireYes { get { return _YES; } set { _YES = value; } }
        public string Name { get { return _Name; } set { _Name = value; } }
        public string ZC { get { return _ZC; } set { _ZC = value; } }
        public string ENGDEREE { get { return _DEREE; } set { _DEREE = value; } }
        public string JYXS { get { return _Jyxs; } set { _Jyxs = value; } }
        public string Mobile { get { return _Mobile; } set { _Mobile = value; } }
        public string Subject { get { return _subject; } set { _subject = value; } }
        public string Sex { get { return _Sex; } set { _Sex = value; } }
        public string Status { get { return _Status; } set { _Status = value; } }
        public DateTime Birthday { get { return _Birthday; } set { _Birthday = value; } }
        public string Tel { get { return _Tel; } set { _Tel = value; } }
        public string Jy { get { return _Jy; } set { _Jy = value; } }
        public string Address { get { return _Adrress; } set { _Adrress = value; } }
        public int StudentSl { get { return _StudentSl; } set { _StudentSl = value; } }
        public string Course { get { return _Course; } set { _Course = value; } }
        public string JS { get { return _Js; } set { _Js = value; } }
        public string ENGJS { get { return _EngJs; } set { _EngJs = value; } }
        public string FX { get { return _Fx; } set { _Fx = value; } }
        public string XSCG { get { return _Xscg; } set { _Xscg = value; } }
        public string Email { get { return _Email; } set { _Email = value; } }
        public string XKLB { get { return _XKlb; } set { _XKlb = value; } }
        public string Yjkt { get { return _Yjkt; } set { _Yjkt = value; } }
        public string School { get { return _school; } set { _school = value; } }
        public string Diploma { get { return _diploma; } set { _diploma = value; } }   
        public string Pic { get { return _Pic; } set { _Pic = value; } }       
    }
}
