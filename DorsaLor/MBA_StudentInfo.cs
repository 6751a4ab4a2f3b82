/*
 * Holds one record as plain data: each value sits in a private field and is reached through a
 * public property whose setter stores the value as given and whose getter returns it, with no
 * validation, parsing or derived values. Every field of Emba_Student appears here with the same
 * name and type, plus eighteen more, but the class does not derive from Emba_Student and nothing
 * here converts between the two. The fields _toefl, _gmat and _itel are exposed here as Toefl,
 * GMAT and IELTS, while Emba_Student exposes the same field names as getDate, Fax and Subject.
 */
using System;
namespace DorsaLor
{
	/// <summary>
	/// 实体类MBA_StudentInfo 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class MBA_StudentInfo
	{
        #region Model
        /// <summary>
        /// No field has an initializer and there is no constructor, so a new instance holds null in
        /// every string, 0 in each double and DateTime.MinValue in _Birthday until a setter runs.
        /// </summary>
        private string _Id;
        private string _User;
        private string _Name;
        private string _Spell;
        private string _Sex;
        private string _Status;
        private string _Zhunkao;
        private string _Card;
        private string _Cardid;
        /// <summary>
        /// Because _Birthday is a non-nullable DateTime, an unset birthday reads back as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _Birthday;
        private string _Tel;
        private string _Politics;
        private string _National;
        private string _Married;
        /// <summary>
        /// Under [Serializable] the field name, not the property name, is the serialized member, so
        /// this spelling must stay as it is for Address to keep reading earlier serialized data.
        /// </summary>
        private string _Adrress;
        private string _Postnumber;
        private string _Highschooling;
        private string _Fixtel;
        private string _Responsible;
        private string _Responsibletel;
        private string _Salarystandard;
        private string _Engname;
        private string _Engcom;
        private string _Engposition;
        private string _Engschool;
        private string _Engdiploma;
        private string _ENGDEREE;
        private string _Email;
        /// <summary>
        /// _toefl, _gmat and _itel are reached only through Toefl, GMAT and IELTS; serialized data
        /// from Emba_Student carries the same three field names, filled there through getDate, Fax
        /// and Subject.
        /// </summary>
        private string _toefl;
        private string _gmat;
        private string _itel;
        private string _Mobile;
        private string _DAcompany;
        private string _DAaddress;
        /// <summary>
        /// _vTYPE is the field behind Vtype.
        /// </summary>
        private string _vTYPE;
        private string _c4;
        private string _c6;
        private string _MBA;
        private string _REASON;
        private string _DESIRE;
        private double _SCORE;
        private string _Pic;
        private string _CardPic;
        private string _DegreePic;
        private string _DiplomaPic;
        private string _STUDY;
        private string _DATESELC;
        private string _LIVE;
        private string _LV;
        private string _LVADDRESS;
        /// <summary>
        /// The fields from _renrato through _dxcompcode exist only in this class, not in
        /// Emba_Student.
        /// </summary>
        private string _renrato;
        private string _STUDYDATE;
        /// <summary>
        /// _BD, _gdXH and _XH are three independent strings; nothing in this class keeps them
        /// consistent with one another.
        /// </summary>
        private string _BD;
        private string _gdXH;
        private string _XH;
        private string _ZS;
        private string _Pyxy;
        private string _xlbg;
        private string _lvff;
        private string _tjb;
        private string _xmcjd;
        private string _xmjl;      
        private string _xmsqb;
        private string _dxcomp;
        private string _dxcompcode;
        /// <summary>
        /// _firstSchool, _efs, _zhf, _zf and _pross match Emba_Student in name and type.
        /// </summary>
        private string _firstSchool;
        private double _efs;
        private double _zhf;
        private double _zf;
        /// <summary>
        /// _Diploma_FYJ and _Degree_FYJ are separate from _DiplomaPic and _DegreePic, so setting
        /// one leaves the other unchanged.
        /// </summary>
        private string _Diploma_FYJ;
        private string _Degree_FYJ;
        private string _pross;

        public string Id
        {
            // Id accepts any string, including null or empty; no format or uniqueness is enforced
            // here.
            set { _Id = value; }
            get { return _Id; }
        }
        /// <summary>
        /// 学号
        /// </summary>
        public string gdXH
        {
            // gdXH and XH share the same doc summary but store into different fields, so setting
            // one never updates the other.
            set { _gdXH = value; }
            get { return _gdXH; }
        }
        public string Dxcomp
        {
            // Dxcomp and DxcompCode are stored separately, and nothing checks that the code
            // matches the company value.
            set { _dxcomp = value; }
            get { return _dxcomp; }
        }
        public string DxcompCode
        {
            set { _dxcompcode = value; }
            get { return _dxcompcode; }
        }
        /// <summary>
        /// ,是否是复试成绩单
        /// </summary>
        public string XmCjd
        {
            // XmCjd is a string, so any text is accepted; the type does not restrict it to a
            // two-valued answer.
            set { _xmcjd = value; }
            get { return _xmcjd; }
        }
        public string XmJl
        {
            set { _xmjl = value; }
            get { return _xmjl; }
        }
        /// <summary>
        /// 学位证书-复印件
        /// </summary>
        public string Degree_FYJ
        {
            // Degree_FYJ stores into _Degree_FYJ, not _DegreePic, so it and DegreePic can hold
            // different values at the same time.
            set { _Degree_FYJ = value; }
            get { return _Degree_FYJ; }
        }
        /// <summary>
        /// 学压证书-复印件
        /// </summary>
        public string Diploma_FYJ
        {
            set { _Diploma_FYJ = value; }
            get { return _Diploma_FYJ; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        public string Vtype
        {
            // Vtype is backed by _vTYPE and takes any string, so no fixed set of type values is
            // enforced here.
            set { _vTYPE = value; }
            get { return _vTYPE; }
        }
        /// <summary>
        /// 项目授权书
        /// </summary>
        public string XmSqb
        {
            set { _xmsqb = value; }
            get { return _xmsqb; }
        }
        public string Tjb
        {
            set { _tjb = value; }
            get { return _tjb; }
        }
    
        
          
        /// <summary>
        /// 应届，往届
        /// </summary>
        public string ZS
        {
            // ZS is free text; nothing here limits it to a fixed pair of values.
            set { _ZS = value; }
            get { return _ZS; }
        }
        public string XLBG
        {
            set { _xlbg = value; }
            get { return _xlbg; }
        }
        /// <summary>
        /// 所属院商
        /// </summary>
        public string PYXY
        {
            set { _Pyxy = value; }
            get { return _Pyxy; }
        }
        /// <summary>
        /// 学号
        /// </summary>
        public string XH
        {
            // XH is backed by _XH, while gdXH is backed by _gdXH.
            set { _XH = value; }
            get { return _XH; }
        }
        /// <summary>
        /// 对应学号，例如：60920001，这里是0001
        /// </summary>
        public string BD
        {
            // BD is not computed from XH or gdXH; after setting only XH on a fresh instance, BD
            // still returns null.
            set { _BD = value; }
            get { return _BD; }
        }
        /// <summary>
        /// 要求入学的年，月
        /// </summary>
        public string STUDYDATE
        {
            // STUDYDATE is kept as a string, so no date parsing or range check happens when it is
            // set.
            set { _STUDYDATE = value; }
            get { return _STUDYDATE; }
        }
        public string Lv_Ff
        {
            set { _lvff = value; }
            get { return _lvff; }
        }
        /// <summary>
        /// 本校=0，其他学校=1，签订时间
        /// </summary>
        public string Renrato
        {
            // Renrato is a string, so the 0 and 1 values are compared as text: a value of " 0" or
            // "00" would not equal "0".
            set { _renrato = value; }
            get { return _renrato; }
        }
  
        public string User
        {
            set { _User = value; }
            get { return _User; }
        }
        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
        public string Study
        {
            set { _STUDY = value; }
            get { return _STUDY; }
        }
        public string DateSelc
        {
            set { _DATESELC = value; }
            get { return _DATESELC; }
        }
        public string Live
        {
            set { _LIVE = value; }
            get { return _LIVE; }
        }
        public string Lv
        {
            set { _LV = value; }
            get { return _LV; }
        }
        public string LvAddress
        {
            set { _LVADDRESS = value; }
            get { return _LVADDRESS; }
        }
        
        public double Score
        {
            // Score is its own double, independent of Zf, Engfen and ZHfen.
            set { _SCORE = value; }
            get { return _SCORE; }
        }
        public string ENGDEREE
        {
            set { _ENGDEREE = value; }
            get { return _ENGDEREE; }
        }        
      
        public string CET4
        {
            set { _c4 = value; }
            get { return _c4; }
        }
        public string CET6
        {
            set { _c6 = value; }
            get { return _c6; }
        }
     
        public string MbaXm
        {
            set { _MBA = value; }
            get { return _MBA; }
        }
        public string MbaReason
        {
            set { _REASON = value; }
            get { return _REASON; }
        }
        public string MbaDesire
        {
            set { _DESIRE = value; }
            get { return _DESIRE; }
        }
        public string DAcompany
        {
            set { _DAcompany = value; }
            get { return _DAcompany; }
        }
        public string DAaddress
        {
            set { _DAaddress = value; }
            get { return _DAaddress; }
        }
        public string Mobile
        {
            set { _Mobile = value; }
            get { return _Mobile; }
        }
        public string GMAT
        {
            // GMAT reads and writes _gmat, the same field that Emba_Student exposes as Fax.
            set { _gmat = value; }
            get { return _gmat; }
        }
        public string IELTS
        {
            // IELTS reads and writes _itel, the field that Emba_Student exposes as Subject.
            set { _itel = value; }
            get { return _itel; }
        }
        public string Toefl
        {
            // Toefl reads and writes _toefl, the field that Emba_Student exposes as getDate.
            set { _toefl = value; }
            get { return _toefl; }
        }
        public string Spell
        {
            set { _Spell = value; }
            get { return _Spell; }
        }
        public string Sex
        {
            set { _Sex = value; }
            get { return _Sex; }
        }
        public string Status
        {
            set { _Status = value; }
            get { return _Status; }
        }
        public string Zhunkao
        {
            set { _Zhunkao = value; }
            get { return _Zhunkao; }
        }
        public string Card
        {
            set { _Card = value; }
            get { return _Card; }
        }
        public string Cardid
        {
            set { _Cardid = value; }
            get { return _Cardid; }
        }
        public DateTime Birthday
        {
            // Birthday returns DateTime.MinValue until it is assigned.
            set { _Birthday = value; }
            get { return _Birthday; }
        }
        public string Tel
        {
            set { _Tel = value; }
            get { return _Tel; }
        }
        public string Politics
        {
            set { _Politics = value; }
            get { return _Politics; }
        }
        public string National
        {
            set { _National = value; }
            get { return _National; }
        }
        public string Married
        {
            set { _Married = value; }
            get { return _Married; }
        }
        public string Address
        {
            // Address stores into _Adrress.
            set { _Adrress = value; }
            get { return _Adrress; }
        }
        public string Postnumber
        {
            set { _Postnumber = value; }
            get { return _Postnumber; }
        }
        public string Highschooling
        {
            set { _Highschooling = value; }
            get { return _Highschooling; }
        }
        public string Fixtel
        {
            set { _Fixtel = value; }
            get { return _Fixtel; }
        }
        /// <summary>
        /// 首毕学校
        /// </summary>
        public string FirstSchool
        {
            set { _firstSchool = value; }
            get { return _firstSchool; }
        }
        /// <summary>
        /// 資金状态
        /// </summary>
        public string ProGress
        {
            // ProGress is a string backed by _pross, so any text is accepted.
            set { _pross = value; }
            get { return _pross; }
        }
        /// <summary>
        /// 英语分数
        /// </summary>
        public double Engfen
        {
            set { _efs = value; }
            get { return _efs; }
        }
        /// <summary>
        /// 综合分数
        /// </summary>
        public double ZHfen
        {
            set { _zhf = value; }
            get { return _zhf; }
        }
        /// <summary>
        /// 总分
        /// </summary>
        public double Zf
        {
            // Zf is stored independently; it is never recomputed from Engfen and ZHfen, so callers
            // must set it themselves.
            set { _zf = value; }
            get { return _zf; }
        }
        public string Responsible
        {
            set { _Responsible = value; }
            get { return _Responsible; }
        }
        public string Responsibletel
        {
            set { _Responsibletel = value; }
            get { return _Responsibletel; }
        }	
		//other
		public string Salarystandard
		{
			// Salarystandard is a string, so no numeric check or conversion takes place here.
			set{ _Salarystandard=value;}
			get{return _Salarystandard;}
		}
		public string Engname
		{
			set{ _Engname=value;}
			get{return _Engname;}
		}
        public string Email
        {
            set { _Email = value; }
            get { return _Email; }
        }
        public string Engcom
		{
			set{ _Engcom=value;}
			get{return _Engcom;}
		}
		public string Engposition
		{
			set{ _Engposition=value;}
			get{return _Engposition;}
		}
		public string Engschool
		{
			set{ _Engschool=value;}
			get{return _Engschool;}
		}
		public string Engdiploma
		{
			set{ _Engdiploma=value;}
            get { return _Engdiploma; }
		}
        public string Pic
        {
            set { _Pic = value; }
            get { return _Pic; }
        }

        public string CardPic
        {
            set { _CardPic = value; }
            get { return _CardPic; }
        }
        /// <summary>
        /// 学位证书
        /// </summary>
        public string DegreePic
        {
            // DegreePic and DiplomaPic only hold strings; nothing checks that they name an
            // existing file.
            set { _DegreePic = value; }
            get { return _DegreePic; }
        }
        /// <summary>
        /// 学历证书
        /// </summary>
        public string DiplomaPic
        {
            set { _DiplomaPic = value; }
            get { return _DiplomaPic; }
        }
            
		#endregion Model

	}
}
