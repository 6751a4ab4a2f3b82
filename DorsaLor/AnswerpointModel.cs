/*
 * Carries one answer record for a student as get/set properties: Id, Sid and Stname strings,
 * twelve integer scores, an Answerdate and a Remark. The scores come in three groups of four,
 * lettered a to d. No member checks ranges or relates one score to another.
 */
using System;

namespace DorsaLor
{
    public class AnswerpointModel
    {
        private string _Id;
        private string _sid;
        private string _stname;
        /// <summary>
        /// The guide, anno and answer groups each have an a, b, c and d slot. All twelve are ints,
        /// so an unset score reads as 0 and cannot be told apart from a real 0.
        /// </summary>
        private int _guidea;
        private int _guideb;
        private int _guidec;
        private int _guided;
        private int _annoa;
        private int _annob;
        private int _annoc;
        private int _annod;
        private int _answera;
        private int _answerb;
        private int _answerc;
        private int _answerd;
        /// <summary>
        /// Answerdate is a non-nullable DateTime, so an object that was never given a date reports
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _answerdate;
        private string _remark;

        public string Id { get { return _Id; } set { _Id = value; } }
        public string Sid { get { return _sid; } set { _sid = value; } }
        public string Stname { get { return _stname; } set { _stname = value; } }
        public int Guidea { get { return _guidea; } set { _guidea = value; } }
        public int Guideb { get { return _guideb; } set { _guideb = value; } }
        public int Guidec { get { return _guidec; } set { _guidec = value; } }
        public int Guided { get { return _guided; } set { _guided = value; } }
        public int Annoa { get { return _annoa; } set { _annoa = value; } }
        public int Annob { get { return _annob; } set { _annob = value; } }
        public int Annoc { get { return _annoc; } set { _annoc = value; } }
        public int Annod { get { return _annod; } set { _annod = value; } }
        public int Answera { get { return _answera; } set { _answera = value; } }
        public int Answerb { get { return _answerb; } set { _answerb = value; } }
        public int Answerc { get { return _answerc; } set { _answerc = value; } }
        public int Answerd { get { return _answerd; } set { _answerd = value; } }
        public DateTime Answerdate { get { return _answerdate; } set { _answerdate = value; } }
        public string Remark { get { return _remark; } set { _remark = value; } }
    }
}
