/*
 * Holds one record made of strings, two integer counts and four DateTime values. Most public
 * properties wrap fields whose names do not match, so the property name is what callers read and
 * write, while the field name says little about its content. No member validates a value or
 * relates it to another.
 */
using System;

namespace DorsaLor
{
    public class PartyMeeting
    {
        /// <summary>
        /// Id wraps _REG_ID, Room wraps _Name, Man wraps _DEGREE, ZC wraps _SEX and BT wraps _GH;
        /// keep these pairs intact when renaming either side.
        /// </summary>
        private string _REG_ID;
        /// <summary>
        /// mTEXT wraps _Password, mUSER wraps _CARD, mREMARK wraps _DIPLOMA and TYPE wraps
        /// _COMPANY.
        /// </summary>
        private string _Password;
        private string _TEL;
        private string _Email;
        private string _SEX;
        private string _CARD;
        private string _DIPLOMA;
        private string _COMPANY;       
        
        /// <summary>
        /// CREATEDATE, FDate, TDate and mDate wrap _crteast, _Fcrteast, _Tcrteast and _date. They
        /// are non-nullable, so each defaults to DateTime.MinValue, and nothing compares FDate with
        /// TDate.
        /// </summary>
        private DateTime _crteast;
        private DateTime _Fcrteast;
        private DateTime _Tcrteast;
        private DateTime _date;


        private string _DEGREE;
        private string _Name;
        private string _Informan;
        private string _Equip;
        private string _GH;
        private string _MOBIL;
        private int _bookPerson;
        /// <summary>
        /// BookPerson and MorePerson wrap _bookPerson and _Kc, and both start at 0.
        /// </summary>
        private int _Kc;

        public string Id { get { return _REG_ID; } set { _REG_ID = value; } }
        public string Equip { get { return _Equip; } set { _Equip = value; } }
        public string InforMan { get { return _Informan; } set { _Informan = value; } }
        public string BT { get { return _GH; } set { _GH = value; } }
        public string mTEXT { get { return _Password; } set { _Password = value; } }
        public string Man { get { return _DEGREE; } set { _DEGREE = value; } }
        public string Room { get { return _Name; } set { _Name = value; } }
        public string Tel { get { return _TEL; } set { _TEL = value; } }
        public string Mobile { get { return _MOBIL; } set { _MOBIL = value; } }
        public string Email { get { return _Email; } set { _Email = value; } }
        public string ZC { get { return _SEX; } set { _SEX = value; } }
        public int BookPerson { get { return _bookPerson; } set { _bookPerson = value; } }
        public int MorePerson { get { return _Kc; } set { _Kc = value; } }
        public string mUSER { get { return _CARD; } set { _CARD = value; } }
        public string mREMARK { get { return _DIPLOMA; } set { _DIPLOMA = value; } }
        public string TYPE { get { return _COMPANY; } set { _COMPANY = value; } }


        public DateTime CREATEDATE { get { return _crteast; } set { _crteast = value; } }    
        public DateTime FDate { get { return _Fcrteast; } set { _Fcrteast = value; } }
        public DateTime TDate { get { return _Tcrteast; } set { _Tcrteast = value; } }
        public DateTime mDate { get { return _date; } set { _date = value; } }
    }
}
