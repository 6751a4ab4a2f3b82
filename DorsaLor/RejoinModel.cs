/*
 * Holds one question-and-answer row: Rid, the Sid it belongs to, question and answer text, Nf, a
 * Qdate and a teacher string.
 */
using System;

namespace DorsaLor
{
    public class RejoinModel
    {
        private string _rid;
        private string _sid;
        private string _question;
        private string _answer;
        private string _nf;
        /// <summary>
        /// Qdate is a non-nullable DateTime, so an unset date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _qdate;
        private string _teacher;

        public string Rid { get { return _rid; } set { _rid = value; } }
        public string Sid { get { return _sid; } set { _sid = value; } }
        public string Question { get { return _question; } set { _question = value; } }
        public string Answer { get { return _answer; } set { _answer = value; } }
        public string Nf { get { return _nf; } set { _nf = value; } }
        public DateTime Qdate { get { return _qdate; } set { _qdate = value; } }
        public string Teacher { get { return _teacher; } set { _teacher = value; } }

    }
}
