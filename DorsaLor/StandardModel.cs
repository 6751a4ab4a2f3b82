/*
 * Holds one standard definition row: Standname, four lettered class strings, the Standard text, an
 * integer Vlevel, Nf, Vsb and an input time.
 */
using System;

namespace DorsaLor
{
    public class StandardModel
    {
        private string _standname;
        private string _classa;
        private string _classb;
        private string _classc;
        private string _classd;
        private string _standard;
        /// <summary>
        /// Vlevel is the only integer here and reads 0 until it is set.
        /// </summary>
        private int _vlevel;
        private string _nf;
        private string _vsb;
        /// <summary>
        /// _inputtime is exposed as Inputttime, with three t's, so name-based binding must use that
        /// spelling; unset, it reads DateTime.MinValue.
        /// </summary>
        private DateTime _inputtime;

        public string Standname { get { return _standname; } set { _standname = value; } }
        public string Classa { get { return _classa; } set { _classa = value; } }
        public string Classb { get { return _classb; } set { _classb = value; } }
        public string Classc { get { return _classc; } set { _classc = value; } }
        public string Classd { get { return _classd; } set { _classd = value; } }
        public string Standard { get { return _standard; } set { _standard = value; } }
        public int Vlevel { get { return _vlevel; } set { _vlevel = value; } }
        public string Nf { get { return _nf; } set { _nf = value; } }
        public string Vsb { get { return _vsb; } set { _vsb = value; } }
        public DateTime Inputttime { get { return _inputtime; } set { _inputtime = value; } }
    }
}
