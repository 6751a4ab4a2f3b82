/*
 * Holds one work-experience row: User and Student strings, company and type strings, a start and
 * end DateTime, two double amounts and several descriptive strings. Nothing checks one value
 * against another.
 */
using System;

namespace DorsaLor
{
    public class WorkExperience
    {
        private string _Id;
        private string _User;
        private string _Student;
        private string _Type;
        private string _Company;
        /// <summary>
        /// _Strattime is exposed as Starttime. Starttime and Endtime are non-nullable, so an unset
        /// entry holds DateTime.MinValue, and nothing ensures Endtime is later than Starttime.
        /// </summary>
        private DateTime _Strattime;
        private DateTime _Endtime;
        private string _Companyquality;
        private string _Vocation;
        /// <summary>
        /// Suminterest and Annualsaling are doubles that default to 0, so a missing amount cannot
        /// be told apart from a zero one.
        /// </summary>
        private double _Suminterest;
        private double _Annualsaling;
        private string _Position;
        private string _Professionability;
        private string _Hy;

        public string Id { get { return _Id; } set { _Id = value; } }
        public string User { get { return _User; } set { _User = value; } }
        public string Student { get { return _Student; } set { _Student = value; } }
        public string Hy { get { return _Hy; } set { _Hy = value; } }
        public string Type { get { return _Type; } set { _Type = value; } }
        public string Company { get { return _Company; } set { _Company = value; } }
        public DateTime Starttime { get { return _Strattime; } set { _Strattime = value; } }
        public DateTime Endtime { get { return _Endtime; } set { _Endtime = value; } }
        public string Companyquality { get { return _Companyquality; } set { _Companyquality = value; } }
        public string Vocation { get { return _Vocation; } set { _Vocation = value; } }
        public double Suminterest { get { return _Suminterest; } set { _Suminterest = value; } }
        public double Annualsaling { get { return _Annualsaling; } set { _Annualsaling = value; } }
        public string Position { get { return _Position; } set { _Position = value; } }
        public string Professionability { get { return _Professionability; } set { _Professionability = value; } }

    }
}
