/*
 * Holds nine strings for one record in private fields, each read and written through a matching
 * public property with no checks or conversion.
 */
using System;

namespace DorsaLor
{
    /// <summary>
    /// Declares no constructor, so a new instance starts with every property null until a caller
    /// assigns it.
    /// </summary>
    public class MbaFrom
    {
        private string _Id;
        private string _User;
        private string _Type;
        private string _Content;
        private string _Text;
        private string _Remark;
        private string _Tel;
        private string _Mobile;
        private string _Troducer;

        /// <summary>
        /// Setters store null or empty values unchanged.
        /// </summary>
        public string Id { get { return _Id; } set { _Id = value; } }
        public string User { get { return _User; } set { _User = value; } }
        public string Type { get { return _Type; } set { _Type = value; } }
        public string Content { get { return _Content; } set { _Content = value; } }
        public string Text { get { return _Text; } set { _Text = value; } }
        public string Remark { get { return _Remark; } set { _Remark = value; } }
        public string Tel { get { return _Tel; } set { _Tel = value; } }
        public string Mobile { get { return _Mobile; } set { _Mobile = value; } }
        public string Troducer { get { return _Troducer; } set { _Troducer = value; } }


    }
}
