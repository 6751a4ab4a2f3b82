/*
 * Carries one sign-up form as a flat set of properties over private fields. It holds an integer
 * id, contact and education details, employment time ranges, several choice-plus-other pairs,
 * introducer details, personal and address data, an integer status, and an approval trio of
 * nullable time, nullable id and name. Nothing is computed or validated; each property only reads
 * or writes its own field. Property names are mostly lower-case with underscores, so name-based
 * mapping must use them exactly as written.
 */
using System;

namespace DorsaLor
{
    public class SignUp
    {
        /// <summary>
        /// signup_id is a plain int, so a new instance reports 0 until an id is assigned.
        /// </summary>
        private int _signup_id;
        private string _tel;
        private string _mobile;
        private string _email;
        private string _fax;
        private string _education;
        private string _graduate_school;
        private string _professional;
        private string _degree;
        private string _graduate_degree_time;
        private string _company;
        private string _user_name;
        private string _current_position;
        private string _department;
        /// <summary>
        /// The four time-range fields are strings, so no format is enforced and nothing checks that
        /// an end comes after its start; comparing them compares text.
        /// </summary>
        private string _full_time_start;
        private string _full_time_end;
        private string _manage_time_start;
        private string _manage_time_end;
        private string _reg_capital;
        /// <summary>
        /// Employees, emba_HR and HR_tel differ in casing from their fields (_employees, _emba_hr,
        /// _hr_tel), so name-based binding must use the property spelling.
        /// </summary>
        private string _employees;
        private string _manage_employees;
        private string _job_level;
        /// <summary>
        /// job_level and other_joblevel form a pair, as do papers and papers_other, magazine and
        /// magazine_other, and website and website_other. The class stores both sides independently
        /// and neither clears nor requires the other.
        /// </summary>
        private string _other_joblevel;
        private string _login_name;
        private string _company_nature;
        private string _papers;
        private string _papers_other;
        private string _magazine;
        private string _magazine_other;
        private string _website;
        private string _website_other;
        private string _emba_info;
        private string _emba_hr;
        private string _hr_tel;
        private string _password;
        private string _worker_friend;
        /// <summary>
        /// The introducer group includes introducer_moblie, spelled as it stands; any mapper
        /// matching that name must use the same spelling.
        /// </summary>
        private string _introducer;
        private string _introducer_company;
        private string _introducer_tel;
        private string _introducer_moblie;
        private string _tuiguan;
        private string _tuiguan_address;
        private string _other_text;
        private string _user_card;
        /// <summary>
        /// bridth_date is a string, not a DateTime, so any text is accepted; its name is used as
        /// spelled.
        /// </summary>
        private string _bridth_date;
        /// <summary>
        /// nationality and other_country are independent strings, and nothing ties a value in one
        /// to the other.
        /// </summary>
        private string _nationality;
        private string _other_country;
        private string _post_address;
        private string _address;
        private string _postcode;
        /// <summary>
        /// status is a non-nullable int that defaults to 0. The class defines no meaning for its
        /// values, so callers must share them.
        /// </summary>
        private int _status;
        private string _gender;
        /// <summary>
        /// submit_time, approver_time and approver_id are nullable, so null marks a value that was
        /// never set instead of 0 or DateTime.MinValue. For example, a fresh instance has
        /// approver_id null while status is 0.
        /// </summary>
        private DateTime? _submit_time;
        private DateTime? _approver_time;
        private int? _approver_id;
        /// <summary>
        /// approver, approver_id and approver_time are each set separately; no member keeps the
        /// three consistent.
        /// </summary>
        private string _approver;

        /// <summary>
        /// The properties are listed in a different order from the fields, so match them by name,
        /// not by position.
        /// </summary>
        public int signup_id { get { return _signup_id; } set { _signup_id = value; } }
        public DateTime? submit_time { get { return _submit_time; } set { _submit_time = value; } }
        public DateTime? approver_time { get { return _approver_time; } set { _approver_time = value; } }
        public int? approver_id { get { return _approver_id; } set { _approver_id = value; } }
        public string gender { get { return _gender; } set { _gender = value; } }
        public string approver { get { return _approver; } set { _approver = value; } }
        public string tel { get { return _tel; } set { _tel = value; } }
        public string mobile { get { return _mobile; } set { _mobile = value; } }
        public string email { get { return _email; } set { _email = value; } }
        public string fax { get { return _fax; } set { _fax = value; } }
        public string education { get { return _education; } set { _education = value; } }
        public string graduate_school { get { return _graduate_school; } set { _graduate_school = value; } }
        public string professional { get { return _professional; } set { _professional = value; } }
        public string degree { get { return _degree; } set { _degree = value; } }
        public string graduate_degree_time { get { return _graduate_degree_time; } set { _graduate_degree_time = value; } }
        public string company { get { return _company; } set { _company = value; } }
        public string user_name { get { return _user_name; } set { _user_name = value; } }
        public string current_position { get { return _current_position; } set { _current_position = value; } }
        public string department { get { return _department; } set { _department = value; } }
        public string full_time_start { get { return _full_time_start; } set { _full_time_start = value; } }
        public string full_time_end { get { return _full_time_end; } set { _full_time_end = value; } }
        public string manage_time_start { get { return _manage_time_start; } set { _manage_time_start = value; } }
        public string manage_time_end { get { return _manage_time_end; } set { _manage_time_end = value; } }
        public string reg_capital { get { return _reg_capital; } set { _reg_capital = value; } }
        public string Employees { get { return _employees; } set { _employees = value; } }
        public string manage_employees { get { return _manage_employees; } set { _manage_employees = value; } }
        public string job_level { get { return _job_level; } set { _job_level = value; } }
        public string other_joblevel { get { return _other_joblevel; } set { _other_joblevel = value; } }
        public string login_name { get { return _login_name; } set { _login_name = value; } }
        public string company_nature { get { return _company_nature; } set { _company_nature = value; } }
        public string papers { get { return _papers; } set { _papers = value; } }
        public string papers_other { get { return _papers_other; } set { _papers_other = value; } }
        public string magazine { get { return _magazine; } set { _magazine = value; } }
        public string magazine_other { get { return _magazine_other; } set { _magazine_other = value; } }
        public string website { get { return _website; } set { _website = value; } }
        public string website_other { get { return _website_other; } set { _website_other = value; } }
        public string emba_info { get { return _emba_info; } set { _emba_info = value; } }
        public string emba_HR { get { return _emba_hr; } set { _emba_hr = value; } }
        public string HR_tel { get { return _hr_tel; } set { _hr_tel = value; } }
        public string password { get { return _password; } set { _password = value; } }
        public string worker_friend { get { return _worker_friend; } set { _worker_friend = value; } }
        public string introducer { get { return _introducer; } set { _introducer = value; } }
        public string introducer_company { get { return _introducer_company; } set { _introducer_company = value; } }
        public string introducer_tel { get { return _introducer_tel; } set { _introducer_tel = value; } }
        public string introducer_moblie { get { return _introducer_moblie; } set { _introducer_moblie = value; } }
        public string tuiguan { get { return _tuiguan; } set { _tuiguan = value; } }
        public string tuiguan_address { get { return _tuiguan_address; } set { _tuiguan_address = value; } }
        public string other_text { get { return _other_text; } set { _other_text = value; } }
        public string user_card { get { return _user_card; } set { _user_card = value; } }
        public string bridth_date { get { return _bridth_date; } set { _bridth_date = value; } }
        public string nationality { get { return _nationality; } set { _nationality = value; } }
        public string other_country { get { return _other_country; } set { _other_country = value; } }
        public string post_address { get { return _post_address; } set { _post_address = value; } }
        public string address { get { return _address; } set { _address = value; } }
        public string postcode { get { return _postcode; } set { _postcode = value; } }
        public int status { get { return _status; } set { _status = value; } }
    }
}
