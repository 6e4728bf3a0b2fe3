/*
 * Plain data-holder classes for personnel records, each made of private fields exposed through
 * read-write properties whose setters only store the value and whose getters only return it, with
 * no validation, conversion or events. The classes share no state and never call one another, so
 * the order in which properties are assigned does not matter, and all real work happens in the
 * code that fills and reads these objects. Most columns are strings, including values that read
 * like counts, amounts or times, while a few are int, decimal, DateTime or byte[]. Fields left
 * unassigned keep their type defaults: null for strings and arrays, 0 for int and decimal, and
 * default(DateTime). No class overrides Equals or GetHashCode, so two instances with identical
 * contents are still different objects in collections and comparisons.
 */
using System;
namespace MenberClass
{/// <summary>
 /// 人员外部招聘
 /// </summary>
    public class Z_YingPin
    {
        /// <summary>
        /// Every field of this class is a string, including the identifier, so the class neither
        /// numbers nor generates ids and a new instance starts with all fifteen values null.
        /// </summary>
        private string y_ID;
        /// <summary>
        /// 应聘序号
        /// </summary>
        public string Y_ID
        {
            set { y_ID = value; }
            get { return y_ID; }
        }
        /// <summary>
        /// The name is taken as given: empty strings, whitespace and duplicates across instances
        /// are all accepted, because nothing in the setter inspects the value.
        /// </summary>
        private string yH_Name;
        /// <summary>
        /// 应聘人姓名
        /// </summary>
        public string YH_Name
        {
            set { yH_Name = value; }
            get { return yH_Name; }
         }
        private string yH_Sex;
        /// <summary>
        /// 性别
        /// </summary>
        public string YH_Sex
        {
            set { yH_Sex = value; }
            get { return yH_Sex; }
        }
        private string yH_Telep;
        /// <summary>
        /// 联系电话
        /// </summary>
        public string YH_Telep
        {
            set { yH_Telep = value; }
            get { return yH_Telep; }
        }
        private string yH_Email;
        /// <summary>
        /// email
        /// </summary>
        public string YH_Email
        {
            set { yH_Email = value; }
            get { return yH_Email; }
        }
        /// <summary>
        /// Kept as text, so no parsing or range check happens on assignment; any ordering done on
        /// these strings is by character, where "9" sorts after "10", not by calendar or number.
        /// </summary>
        private string yH_ChuShengRiQi;
        /// <summary>
        /// 出生日期
        /// </summary>
        public string YH_ChuShengRiQi
        {
            set { yH_ChuShengRiQi = value; }
            get { return yH_ChuShengRiQi; }
        }
        private string yH_XueLi;
        /// <summary>
        /// 学历
        /// </summary>
        public string YH_XueLi
        {
            set { yH_XueLi = value; }
            get { return yH_XueLi; }
        }
        /// <summary>
        /// The department here is free text with no link to Z_BuMen.B_ID or B_BuMenName; matching
        /// an applicant to a department row is left to callers, and a spelling difference makes the
        /// two fail to match.
        /// </summary>
        private string yH_Part;
        /// <summary>
        /// 应聘部门
        /// </summary>
        public string YH_Part
        {
            set { yH_Part = value; }
            get { return yH_Part; }
        }
        private string yH_ZhiWi;
        /// <summary>
        /// 应聘 职位
        /// </summary>
        public string YH_ZhiWi
        {
            set { yH_ZhiWi = value; }
            get { return yH_ZhiWi; }
        }
        private string yH_JianLiLaiYuan;
        /// <summary>
        /// 简历来源
        /// </summary>
        public string YH_JianLiLaiYuan
        {
            set { yH_JianLiLaiYuan = value; }
            get { return yH_JianLiLaiYuan; }
        }
        /// <summary>
        /// Like the other time-like values in this class it is a string, so no format is enforced
        /// and null means it was never assigned.
        /// </summary>
        private string yH_MianShiShiJian;
        /// <summary>
        /// 面试时间
        /// </summary>
        public string YH_MianShiShiJian
        {
            set { yH_MianShiShiJian = value; }
            get { return yH_MianShiShiJian; }
        }
        /// <summary>
        /// YH_DiErCi and YH_DiSanCi are separate named slots rather than a collection, so holding
        /// another such value needs a new field and property.
        /// </summary>
        private string yH_DiErCi;
        /// <summary>
        /// 第二次
        /// </summary>
        public string YH_DiErCi
        {
            set { yH_DiErCi = value; }
            get { return yH_DiErCi; }
        }
        private string yH_DiSanCi;
        /// <summary>
        /// 第三次
        /// </summary>
        public string YH_DiSanCi
        {
            set { yH_DiSanCi = value; }
            get { return yH_DiSanCi; }
        }
        /// <summary>
        /// Held as a string rather than bool, so any text is accepted and callers must agree on the
        /// exact values they write and test for; null is distinct from every such value.
        /// </summary>
        private string yH_ShiFouChengGong;
        /// <summary>
        /// 是否成功
        /// </summary>
        public string YH_ShiFouChengGong
        {
            set { yH_ShiFouChengGong = value; }
            get { return yH_ShiFouChengGong; }
        }
        private string yH_BeiZhu;
        /// <summary>
        /// 备注
        /// </summary>
        public string YH_BeiZhu
        {
            set { yH_BeiZhu = value; }
            get { return yH_BeiZhu; }
        }



        /// <summary>
        /// SQL TABLE "zhaopintable"
        /// </summary>
        public Z_YingPin()
        {
        }
    }/// <summary>
     /// 月度KPI成绩对应项目字段
     /// </summary>
     public class xmflagtable
     {
         /// <summary>
         /// Small row of one int key and two strings; the lowercase property names equal the field
         /// names without the underscore. Nothing here enforces uniqueness of id, so duplicate ids
         /// are possible if callers create them.
         /// </summary>
         private int _id;
         private string _zd;
         private string _xm;
         public int id
         {
             set { _id = value; }
             get { return _id; }
         }
         public string zd
         {
             set { _zd = value; }
             get { return _zd; }
         }
         public string xm
         {
             set { _xm = value; }
             get { return _xm; }
         }
     }
    /// <summary>
    /// Row holder with one int, Agex, and ten strings. Agex reads 0 until assigned, which cannot be
    /// told apart from an explicit 0, and every string reads null until set.
    /// </summary>
    public class Lttable
    {
        private string _Company;
        private int _Agex;
        private string _Pijiao;
        private string _Fwtd;
        private string _Fzd;
        private string _Bmx;
        private string _Tjl;
        private string _Jshl;
        private string _Nlqk;
        private string _Cgl;
        private string _Cgal;
        /// <summary>
        /// Each property simply forwards to its underscore-prefixed field, so renaming a property
        /// changes only the public name, never the stored value.
        /// </summary>
        public string Company
        {
            set { _Company = value; }
            get { return _Company; }
        }
        public int Agex
        {
            set { _Agex = value; }
            get { return _Agex; }
        }
        public string Pijiao
        {
            set { _Pijiao = value; }
            get { return _Pijiao; }
        }
        public string Fwtd
        {
            set { _Fwtd = value; }
            get { return _Fwtd; }
        }
        public string Fzd
        {
            set { _Fzd = value; }
            get { return _Fzd; }
        }
        public string Bmx
        {
            set { _Bmx = value; }
            get { return _Bmx; }
        }
        public string Tjl
        {
            set { _Tjl = value; }
            get { return _Tjl; }
        }
        public string Jshl
        {
            set { _Jshl = value; }
            get { return _Jshl; }
        }
        public string Nlqk
        {
            set { _Nlqk = value; }
            get { return _Nlqk; }
        }
        public string Cgl
        {
            set { _Cgl = value; }
            get { return _Cgl; }
        }
        public string Cgal
        {
            set { _Cgal = value; }
            get { return _Cgal; }
        }
    }
    /// <summary>
    /// 部门KPI绩效考核指标
    /// </summary>
    public class KPItable
    {
        /// <summary>
        /// Seventeen fields, of which ID and KpiQz are the only ints; the other fifteen are
        /// strings, so every value except those two arrives and leaves as text.
        /// </summary>
        private int _iD;
        private string _num;
        private string _dutyName;
        private string _kpiName;
        /// <summary>
        /// An int, so fractional values cannot be stored here; assigning from a decimal needs an
        /// explicit cast, which truncates toward zero, turning 12.9 into 12 and -12.9 into -12.
        /// </summary>
        private int _kpiQz;
        private string _mbz;
        private string _type;
        private string _memo;
        private string _editer;
        private string _partNum;
        private string _dutyNum;
        private string _kpiDy;
        private string _tzz;
        private string _kpiJfxz;
        private string _kpiSjzq;
        private string _kRA;
        private string _jsgs;
        public int ID
        {
            set { _iD = value; }
            get { return _iD; }
        }
        /// <summary>
        /// Num is a string even though ID is an int, so the two identifiers are independent and
        /// nothing keeps them in step.
        /// </summary>
        public string Num
        {
            set { _num = value; }
            get { return _num; }
        }
        public string DutyName
        {
            set { _dutyName = value; }
            get { return _dutyName; }
        }
        public string KpiName
        {
            set { _kpiName = value; }
            get { return _kpiName; }
        }
        public int KpiQz
        {
            set { _kpiQz = value; }
            get { return _kpiQz; }
        }
        public string Mbz
        {
            set { _mbz = value; }
            get { return _mbz; }
        }
        public string Type
        {
            set { _type = value; }
            get { return _type; }
        }
        public string Memo
        {
            set { _memo = value; }
            get { return _memo; }
        }
        /// <summary>
        /// Free text with no check; the same Editer name appears on several other classes, each
        /// holding its own unrelated copy.
        /// </summary>
        public string Editer
        {
            set { _editer = value; }
            get { return _editer; }
        }
        public string PartNum
        {
            set { _partNum = value; }
            get { return _partNum; }
        }
        public string DutyNum
        {
            set { _dutyNum = value; }
            get { return _dutyNum; }
        }
        public string KpiDy
        {
            set { _kpiDy = value; }
            get { return _kpiDy; }
        }
        public string Tzz
        {
            set { _tzz = value; }
            get { return _tzz; }
        }
        public string KpiJfxz
        {
            set { _kpiJfxz = value; }
            get { return _kpiJfxz; }
        }
        public string KpiSjzq
        {
            set { _kpiSjzq = value; }
            get { return _kpiSjzq; }
        }
        public string KRA
        {
            set { _kRA = value; }
            get { return _kRA; }
        }
        public string Jsgs
        {
            set { _jsgs = value; }
            get { return _jsgs; }
        }

    }
    /// <summary>
    ///登录账号或申请账号
    /// </summary>
    public class sy_table
    {
        /// <summary>
        /// Eight string fields plus two ints, flag and role, with all-lowercase property names that
        /// mirror the fields exactly.
        /// </summary>
        private string _uname;
        /// <summary>
        /// Stored and returned exactly as assigned; this class applies no transformation of any
        /// kind to the value.
        /// </summary>
        private string _pwd;
        private string _comname;
        private string _cname;
        private string _email;
        /// <summary>
        /// logintime and lasttime are independent strings; nothing updates one from the other, and
        /// comparing them compares text, not instants.
        /// </summary>
        private string _logintime;
        private string _lasttime;
        private string _r_values;
        /// <summary>
        /// Ints default to 0, so an unset flag or role reads as 0 and looks the same as an explicit
        /// 0; callers needing a separate not-set state must track it elsewhere.
        /// </summary>
        private int _flag;
        private int _role;

        public string uname
        {
            set { _uname = value; }
            get { return _uname; }
        }
        public string pwd
        {
            set { _pwd = value; }
            get { return _pwd; }
        }
        public string comname
        {
            set { _comname = value; }
            get { return _comname; }
        }
        public string cname
        {
            set { _cname = value; }
            get { return _cname; }
        }
        public string email
        {
            set { _email = value; }
            get { return _email; }
        }
        public string logintime
        {
            set { _logintime = value; }
            get { return _logintime; }
        }
        public string lasttime
        {
            set { _lasttime = value; }
            get { return _lasttime; }
        }
        public string r_values
        {
            set { _r_values = value; }
            get { return _r_values; }
        }
        public int flag
        {
            set { _flag = value; }
            get { return _flag; }
        }
        public int role
        {
            set { _role = value; }
            get { return _role; }
        }

    }/// <summary>
     /// 明细表
     /// </summary>
    public class PxDytable
    {
        /// <summary>
        /// All thirteen fields are strings, including the three identifiers Num, Enum and PxNum,
        /// which nothing here ties together.
        /// </summary>
        private string _num;
        private string _ename;
        private string _enum;
        private string _epart;
        private string _pxpj;
        private string _fzrpj;
        private string _kcpj;
        private string _jgpj;
        private string _yjjy;
        private string _dywj;
        private string _editer;
        private string _pxNum;
        private string _pxName;

        public string Num
        {
            set { _num = value; }
            get { return _num; }
        }
        public string Ename
        {
            set { _ename = value; }
            get { return _ename; }
        }
        /// <summary>
        /// The property is named Enum, which C# allows because only the lowercase enum is a
        /// keyword; member access such as row.Enum binds to this string, not to System.Enum.
        /// </summary>
        public string Enum
        {
            set { _enum = value; }
            get { return _enum; }
        }
        public string Epart
        {
            set { _epart = value; }
            get { return _epart; }
        }
        public string Pxpj
        {
            set { _pxpj = value; }
            get { return _pxpj; }
        }
        public string Fzrpj
        {
            set { _fzrpj = value; }
            get { return _fzrpj; }
        }
        public string Kcpj
        {
            set { _kcpj = value; }
            get { return _kcpj; }
        }
        public string Jgpj
        {
            set { _jgpj = value; }
            get { return _jgpj; }
        }
        public string Yjjy
        {
            set { _yjjy = value; }
            get { return _yjjy; }
        }
        /// <summary>
        /// Property DyWj differs from its field _dywj only in casing; because C# names are
        /// case-sensitive, callers must write DyWj.
        /// </summary>
        public string DyWj
        {
            set { _dywj = value; }
            get { return _dywj; }
        }
        public string Editer
        {
            set { _editer = value; }
            get { return _editer; }
        }
        public string PxNum
        {
            set { _pxNum = value; }
            get { return _pxNum; }
        }
        public string PxName
        {
            set { _pxName = value; }
            get { return _pxName; }
        }
    }
    /// <summary>
    /// 奖惩处分
    /// </summary>
    public class Jbtable
    {

        /// <summary>
        /// Every one of the seventeen fields is a string, including those whose names contain time,
        /// so no format or ordering is enforced on any of them.
        /// </summary>
        private string _title;
        private string _ghnum;
        private string _bm;
        private string _sqtime;
        private string _sqpeo;
        private string _sqzw;
        /// <summary>
        /// time1 and time2 are independent; nothing requires time1 to come before time2, or either
        /// to be set, before the object is used.
        /// </summary>
        private string _time1;
        private string _time2;
        private string _jblj;
        private string _bxlj;
        private string _wbxlj;
        private string _wbxyy;
        private string _xmjl;
        private string _zjl;
        private string _jbr;
        private string _cztime;
        private string _yxx;

        public string title
        {
            set { _title = value; }
            get { return _title; }
        }
        public string ghnum
        {
            set { _ghnum = value; }
            get { return _ghnum; }
        }
        public string bm
        {
            set { _bm = value; }
            get { return _bm; }
        }
        public string sqtime
        {
            set { _sqtime = value; }
            get { return _sqtime; }
        }
        public string sqpeo
        {
            set { _sqpeo = value; }
            get { return _sqpeo; }
        }
        public string sqzw
        {
            set { _sqzw = value; }
            get { return _sqzw; }
        }
        public string time1
        {
            set { _time1 = value; }
            get { return _time1; }
        }
        public string time2
        {
            set { _time2 = value; }
            get { return _time2; }
        }
        public string jblj
        {
            set { _jblj = value; }
            get { return _jblj; }
        }
        public string bxlj
        {
            set { _bxlj = value; }
            get { return _bxlj; }
        }
        /// <summary>
        /// The public name is wbxjl while the backing field is _wbxlj; this value is reachable from
        /// outside only under the spelling wbxjl, so binding or lookup by name must use that form.
        /// </summary>
        public string wbxjl
        {
            set { _wbxlj = value; }
            get { return _wbxlj; }
        }
        public string wbxyy
        {
            set { _wbxyy = value; }
            get { return _wbxyy; }
        }
        public string xmjl
        {
            set { _xmjl = value; }
            get { return _xmjl; }
        }
        public string zjl
        {
            set { _zjl = value; }
            get { return _zjl; }
        }
        public string jbr
        {
            set { _jbr = value; }
            get { return _jbr; }
        }
        public string cztime
        {
            set { _cztime = value; }
            get { return _cztime; }
        }
        public string yxx
        {
            set { _yxx = value; }
            get { return _yxx; }
        }
    }
    /// <summary>
    /// 非正常赋分
    /// </summary>
    public class Fftable
    {
        /// <summary>
        /// Eight fields: seven strings and one int, Fffsl. Values are not cross-checked, so a row
        /// can carry any mix of set and null members.
        /// </summary>
        private string _Fnum;
        private string _Fname;
        private string _Fffyy;
        private string _Fffrq;
        /// <summary>
        /// Fffsl is an int while Fffje next to it is a string; arithmetic with Fffje needs parsing
        /// first, where decimal.Parse("12.50") gives 12.50m and a non-numeric text throws
        /// FormatException.
        /// </summary>
        private int _Fffsl;
        private string _Fffje;

        private string _Fjbr;
        private string _Fbz;

        public string Fnum
        {
            set { _Fnum = value; }
            get { return _Fnum; }
        }

        public string Fname
        {
            set { _Fname = value; }
            get { return _Fname; }
        }

        public string Fffyy
        {
            set { _Fffyy = value; }
            get { return _Fffyy; }
        }

        public string Fffrq
        {
            set { _Fffrq = value; }
            get { return _Fffrq; }
        }

        public int Fffsl
        {
            set { _Fffsl = value; }
            get { return _Fffsl; }
        }

        public string Fffje
        {
            set { _Fffje = value; }
            get { return _Fffje; }
        }

        public string Fjbr
        {
            set { _Fjbr = value; }
            get { return _Fjbr; }
        }

        public string Fbz
        {
            set { _Fbz = value; }
            get { return _Fbz; }
        }
    }
    /// <summary>
    /// 培训预计费用计划及审核
    /// </summary>
    public class EmpPxPlanYjtable
    {
        /// <summary>
        /// Four strings with no enum or bool behind shstate, so its allowed values are whatever
        /// callers write, and null means no value was ever assigned.
        /// </summary>
        private string _num;
        private string _jhyj;
        private string _shstate;
        private string _shr;

        public string Num
        {
            set { _num = value; }
            get { return _num; }
        }

        /// <summary>
        /// Jhyj is text, so any amount in it must be parsed by callers before arithmetic; "1" + "2"
        /// concatenates to "12" rather than adding to 3.
        /// </summary>
        public string Jhyj
        {
            set { _jhyj = value; }
            get { return _jhyj; }
        }

        public string shstate
        {
            set { _shstate = value; }
            get { return _shstate; }
        }

        public string shr
        {
            set { _shr = value; }
            get { return _shr; }
        }
    }
    /// <summary>
    /// Two-string pair with no key field. Since Equals is not overridden, two Bjtable objects
    /// holding the same mingc and biaoj still count as different entries in a HashSet or as
    /// dictionary keys.
    /// </summary>
    public class Bjtable
    {
        private string _mingc;
        private string _biaoj;

        public string mingc
        {
            set { _mingc = value; }
            get { return _mingc; }
        }

        public string biaoj
        {
            set { _biaoj = value; }
            get { return _biaoj; }
        }
    }
    /// <summary>
    /// 员工社保基数
    /// </summary>
    public class SbInfoTable
    {
        /// <summary>
        /// One int ID, the string Gonghao, thirteen decimals and the string Editer. The decimals
        /// come in six pairs, one name ending in kjbl and one ending in jfjs, followed by Jxjs.
        /// </summary>
        private int _id;
        private string _gonghao;
        /// <summary>
        /// decimal keeps base-10 fractions exact, so 0.1m + 0.2m equals exactly 0.3m, unlike
        /// double; every decimal here starts at 0m until assigned, and no product or total is
        /// computed in this class.
        /// </summary>
        private decimal _ylkjbl;
        private decimal _yljfjs;
        private decimal _ybkjbl;
        private decimal _ybjfjs;
        private decimal _sykjbl;
        private decimal _syjfjs;
        private decimal _gskjbl;
        private decimal _gsjfjs;
        private decimal _sckjbl;
        private decimal _scjfjs;
        private decimal _gjjkjbl;
        private decimal _gjjjfjs;
        private decimal _jxjs;
        /// <summary>
        /// Editer is the only string besides Gonghao; it is not set automatically when any other
        /// property changes.
        /// </summary>
        private string _editer;

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Gonghao
        {
            set { _gonghao = value; }
            get { return _gonghao; }
        }
        public decimal Ylkjbl
        {
            set { _ylkjbl = value; }
            get { return _ylkjbl; }
        }
        public decimal Yljfjs
        {
            set { _yljfjs = value; }
            get { return _yljfjs; }
        }
        public decimal Ybkjbl
        {
            set { _ybkjbl = value; }
            get { return _ybkjbl; }
        }
        public decimal Ybjfjs
        {
            set { _ybjfjs = value; }
            get { return _ybjfjs; }
        }
        public decimal Sykjbl
        {
            set { _sykjbl = value; }
            get { return _sykjbl; }
        }
        public decimal Syjfjs
        {
            set { _syjfjs = value; }
            get { return _syjfjs; }
        }
        public decimal Gskjbl
        {
            set { _gskjbl = value; }
            get { return _gskjbl; }
        }
        public decimal Gsjfjs
        {
            set { _gsjfjs = value; }
            get { return _gsjfjs; }
        }
        public decimal Sckjbl
        {
            set { _sckjbl = value; }
            get { return _sckjbl; }
        }
        public decimal Scjfjs
        {
            set { _scjfjs = value; }
            get { return _scjfjs; }
        }
        public decimal Gjjkjbl
        {
            set { _gjjkjbl = value; }
            get { return _gjjkjbl; }
        }
        public decimal Gjjjfjs
        {
            set { _gjjjfjs = value; }
            get { return _gjjjfjs; }
        }
        public decimal Jxjs
        {
            set { _jxjs = value; }
            get { return _jxjs; }
        }
        public string Editer
        {
            set { _editer = value; }
            get { return _editer; }
        }
    }
    /// <summary>
    /// 表单设计控件属性表，主表
    /// </summary>
    public class Formulatable
    {
        /// <summary>
        /// visible is an int, not a bool, so any integer is accepted and an instance that was never
        /// assigned reads 0.
        /// </summary>
        private int _visible;
        /// <summary>
        /// Empty constructor: fields keep their defaults, null strings and zero numbers, until the
        /// caller assigns properties.
        /// </summary>
        public Formulatable()
        {

        }
        public int visible
        {
            set { _visible = value; }
            get { return _visible; }
        }
        /// <summary>
        /// The one decimal on this class, defaulting to 0m; it is independent of strdcmdgs, so
        /// nothing rounds strcsz to the digit count held there.
        /// </summary>
        private decimal _strcsz;
        public decimal strcsz
        {
            set { _strcsz = value; }
            get { return _strcsz; }
        }

        private string _num;
        public string num
        {
            set { _num = value; }
            get { return _num; }
        }
        private string _strnum;
        public string strnum
        {
            set { _strnum = value; }
            get { return _strnum; }
        }
        private string _strname;
        public string strname
        {
            set { _strname = value; }
            get { return _strname; }
        }
        private string _strflag;
        public string strflag
        {
            set { _strflag = value; }
            get { return _strflag; }
        }
        private string _strtype;
        public string strtype
        {
            set { _strtype = value; }
            get { return _strtype; }
        }
        /// <summary>
        /// Plain int with no range check, so negative values are stored as given.
        /// </summary>
        private int _strdcmdgs;
        public int strdcmdgs
        {
            set { _strdcmdgs = value; }
            get { return _strdcmdgs; }
        }
        private string _strswtype;
        /// <summary>
        /// The property is strSwtype with a capital S, while its field is _strswtype; external code
        /// must use the property's exact casing.
        /// </summary>
        public string strSwtype
        {
            set { _strswtype = value; }
            get { return _strswtype; }
        }
        private string _strchi;
        public string strchi
        {
            set { _strchi = value; }
            get { return _strchi; }
        }
        private string _streng;
        public string streng
        {
            set { _streng = value; }
            get { return _streng; }
        }
    }  /// <summary>
       /// 部门
       /// </summary>
    public class Z_BuMen
    {

        /// <summary>
        /// b_ID is an int defaulting to 0, so a new department object reads id 0 until it is
        /// assigned.
        /// </summary>
        private int b_ID;
        /// <summary>
        /// 序号
        /// </summary>
        public int B_ID
        {
            set { b_ID = value; }
            get { return b_ID; }
        }
        private string b_BuMenName;
        /// <summary>
        /// 部门名称
        /// </summary>
        public string B_BuMenName
        {
            set { b_BuMenName = value; }
            get { return b_BuMenName; }
        }
        /// <summary>
        /// Held as a string, so summing across departments needs int.Parse or int.TryParse first;
        /// "3" + "2" concatenates to "32" rather than giving 5.
        /// </summary>
        private string b_ZhaoPinRenShu;
        /// <summary>
        /// 招聘人数
        /// </summary>
        public string B_ZhaoPinRenShu
        {
            set { b_ZhaoPinRenShu = value; }
            get { return b_ZhaoPinRenShu; }
        }
        private string b_ZhiWei;
        /// <summary>
        /// 职位
        /// </summary>
        public string B_ZhiWei
        {
            set { b_ZhiWei = value; }
            get { return b_ZhiWei; }
        }
      
        /// <summary>
        /// SQL TABLE "bumentable"
        /// </summary>
        public Z_BuMen()
        {
        }
    }


    /// <summary>
    /// 月度KPI成绩明细
    /// </summary>
    public class KDetialtable
    {
        /// <summary>
        /// Four identifying strings, then thirty-one value slots k1 to k31, then jbr and jtime:
        /// thirty-seven fields, all strings.
        /// </summary>
        private string _knum;
        private string _kname;
        private string _kpart;
        private string _ktime;

        public string knum
        {
            set { _knum = value; }
            get { return _knum; }
        }

        public string kname
        {
            set { _kname = value; }
            get { return _kname; }
        }

        public string kpart
        {
            set { _kpart = value; }
            get { return _kpart; }
        }

        public string ktime
        {
            set { _ktime = value; }
            get { return _ktime; }
        }



        /// <summary>
        /// The k slots are separate properties with no array or indexer, so code that walks them
        /// must name each one or look them up by reflection as "k1" to "k31"; GetProperty("k32")
        /// returns null because no such member exists.
        /// </summary>
        private string _k1;
        public string k1
        {
            set { _k1 = value; }
            get { return _k1; }
        }
        private string _k2;
        public string k2
        {
            set { _k2 = value; }
            get { return _k2; }
        }
        private string _k3;
        public string k3
        {
            set { _k3 = value; }
            get { return _k3; }
        }
        private string _k4;
        public string k4
        {
            set { _k4 = value; }
            get { return _k4; }
        }
        private string _k5;
        public string k5
        {
            set { _k5 = value; }
            get { return _k5; }
        }
        private string _k6;
        public string k6
        {
            set { _k6 = value; }
            get { return _k6; }
        }
        private string _k7;
        public string k7
        {
            set { _k7 = value; }
            get { return _k7; }
        }
        private string _k8;
        public string k8
        {
            set { _k8 = value; }
            get { return _k8; }
        }
        private string _k9;
        public string k9
        {
            set { _k9 = value; }
            get { return _k9; }
        }
        private string _k10;
        public string k10
        {
            set { _k10 = value; }
            get { return _k10; }
        }
        private string _k11;
        public string k11
        {
            set { _k11 = value; }
            get { return _k11; }
        }
        private string _k12;
        public string k12
        {
            set { _k12 = value; }
            get { return _k12; }
        }
        private string _k13;
        public string k13
        {
            set { _k13 = value; }
            get { return _k13; }
        }
        private string _k14;
        public string k14
        {
            set { _k14 = value; }
            get { return _k14; }
        }
        private string _k15;
        public string k15
        {
            set { _k15 = value; }
            get { return _k15; }
        }
        private string _k16;
        public string k16
        {
            set { _k16 = value; }
            get { return _k16; }
        }
        private string _k17;
        public string k17
        {
            set { _k17 = value; }
            get { return _k17; }
        }
        private string _k18;
        public string k18
        {
            set { _k18 = value; }
            get { return _k18; }
        }
        private string _k19;
        public string k19
        {
            set { _k19 = value; }
            get { return _k19; }
        }
        private string _k20;
        public string k20
        {
            set { _k20 = value; }
            get { return _k20; }
        }
        private string _k21;
        public string k21
        {
            set { _k21 = value; }
            get { return _k21; }
        }
        private string _k22;
        public string k22
        {
            set { _k22 = value; }
            get { return _k22; }
        }
        private string _k23;
        public string k23
        {
            set { _k23 = value; }
            get { return _k23; }
        }
        private string _k24;
        public string k24
        {
            set { _k24 = value; }
            get { return _k24; }
        }
        private string _k25;
        public string k25
        {
            set { _k25 = value; }
            get { return _k25; }
        }
        private string _k26;
        public string k26
        {
            set { _k26 = value; }
            get { return _k26; }
        }
        private string _k27;
        public string k27
        {
            set { _k27 = value; }
            get { return _k27; }
        }
        private string _k28;
        public string k28
        {
            set { _k28 = value; }
            get { return _k28; }
        }
        private string _k29;
        public string k29
        {
            set { _k29 = value; }
            get { return _k29; }
        }
        private string _k30;
        public string k30
        {
            set { _k30 = value; }
            get { return _k30; }
        }
        private string _k31;
        public string k31
        {
            set { _k31 = value; }
            get { return _k31; }
        }
        /// <summary>
        /// jbr and jtime follow the k slots and are independent of them; setting any k value does
        /// not touch either one.
        /// </summary>
        private string _jbr;
        public string jbr
        {
            set { _jbr = value; }
            get { return _jbr; }
        }
        private string _jtime;
        public string jtime
        {
            set { _jtime = value; }
            get { return _jtime; }
        }
    }

    /// <summary>
    /// File record with five strings, one byte[] and one int flag; the text members and the byte
    /// content are stored side by side without any link between them.
    /// </summary>
    public class File_stream
    {
        private string _strid;
        public string strid
        {
            set { _strid = value; }
            get { return _strid; }
        }
        private string _filename;
        public string filename
        {
            set { _filename = value; }
            get { return _filename; }
        }
        private string _filetype;
        public string filetype
        {
            set { _filetype = value; }
            get { return _filetype; }
        }
        private string _filepath;
        public string filepath
        {
            set { _filepath = value; }
            get { return _filepath; }
        }
        /// <summary>
        /// FileString is separate from FileStream, and nothing here keeps the two in sync: setting
        /// one leaves the other unchanged.
        /// </summary>
        private string _FileString;
        public string FileString
        {
            set { _FileString = value; }
            get { return _FileString; }
        }
        /// <summary>
        /// The getter returns the same array instance the setter received, without copying, so
        /// writing bytes through either reference changes what this object holds; an unset value is
        /// null, so check for null before reading Length.
        /// </summary>
        private byte[] _FileStream;
        public byte[] FileStream
        {
            set { _FileStream = value; }
            get { return _FileStream; }
        }
        /// <summary>
        /// Plain int, 0 until assigned, with no meaning enforced by this class.
        /// </summary>
        private int _fileflag;
        public int fileflag
        {
            set { _fileflag = value; }
            get { return _fileflag; }
        }

    }
    /// <summary>
    /// Twenty fields: four ints (id, Pxzq, Pxrs, Pxstate), one decimal (Pxfy) and fifteen strings;
    /// id is an int while Num is a string, and nothing links the two.
    /// </summary>
    public class EmpPxProjecttable
    {
        private int _id;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        private string _num;
        public string Num
        {
            set { _num = value; }
            get { return _num; }
        }
        private string _pxKc;
        public string PxKc
        {
            set { _pxKc = value; }
            get { return _pxKc; }
        }
        private string _jhbh;
        public string Jhbh
        {
            set { _jhbh = value; }
            get { return _jhbh; }
        }
        private string _typebh;
        public string Typebh
        {
            set { _typebh = value; }
            get { return _typebh; }
        }
        private string _pxname;
        public string PxName
        {
            set { _pxname = value; }
            get { return _pxname; }
        }
        /// <summary>
        /// decimal defaulting to 0m, so sums over many rows stay exact in base ten: adding 0.10m
        /// ten times gives exactly 1.00m.
        /// </summary>
        private decimal _pxfy;
        public decimal Pxfy
        {
            set { _pxfy = value; }
            get { return _pxfy; }
        }
        private string _pxsj;
        public string Pxsj
        {
            set { _pxsj = value; }
            get { return _pxsj; }
        }
        private int _pxzq;
        public int Pxzq
        {
            set { _pxzq = value; }
            get { return _pxzq; }
        }
        private string _pxdx;
        public string Pxdx
        {
            set { _pxdx = value; }
            get { return _pxdx; }
        }
        /// <summary>
        /// An int, so it holds whole counts only; a new instance reads 0 until assigned.
        /// </summary>
        private int _pxrs;
        public int Pxrs
        {
            set { _pxrs = value; }
            get { return _pxrs; }
        }
        private string _jsjg;
        public string Jsjg
        {
            set { _jsjg = value; }
            get { return _jsjg; }
        }
        private string _khfs;
        public string Khfs
        {
            set { _khfs = value; }
            get { return _khfs; }
        }
        /// <summary>
        /// An int with no enum behind it, so any integer is accepted and an unassigned row reads 0.
        /// </summary>
        private int _pxstate;
        public int Pxstate
        {
            set { _pxstate = value; }
            get { return _pxstate; }
        }
        /// <summary>
        /// PxStartDate and PxEndDate are independent strings; no check keeps the start at or before
        /// the end, and comparing them as text can order values differently from their time order.
        /// </summary>
        private string _pxstartdate;
        public string PxStartDate
        {
            set { _pxstartdate = value; }
            get { return _pxstartdate; }
        }
        private string _pxenddate;
        public string PxEndDate
        {
            set { _pxenddate = value; }
            get { return _pxenddate; }
        }
        private string _editer;
        public string Editer
        {
            set { _editer = value; }
            get { return _editer; }
        }
        /// <summary>
        /// EditTime is a string here, unlike EidtTime on ElseBztable, which is a DateTime; the two
        /// are not interchangeable without parsing.
        /// </summary>
        private string _editTime;
        public string EditTime
        {
            set { _editTime = value; }
            get { return _editTime; }
        }
        private string _pxjg;
        public string Pxjg
        {
            set { _pxjg = value; }
            get { return _pxjg; }
        }
        private string _pxdd;
        public string Pxdd
        {
            set { _pxdd = value; }
            get { return _pxdd; }
        }
    }

    /// <summary>
    /// 发放补，员工补助
    /// </summary>
    public class ElseBztable
    {
        /// <summary>
        /// One int id, two strings, seven decimals, the string Editer and one DateTime. No total or
        /// derived value is kept, so callers compute anything built from the decimals.
        /// </summary>
        private int _id;
        private string _gongh;
        private string _ename;
        /// <summary>
        /// The seven decimal properties are separate, each 0m until set; a caller summing them adds
        /// each one, so 100m + 50.5m with the rest unset gives 150.5m.
        /// </summary>
        private decimal _zfbz;
        private decimal _wcbz;
        private decimal _jtbz;
        private decimal _thbz;
        private decimal _ccbz;
        private decimal _flbz;
        private decimal _qtbt;
        private string _editer;
        /// <summary>
        /// DateTime is a value type, so an unset EidtTime is default(DateTime), the smallest value
        /// it can hold, not null; test against default(DateTime) to detect a missing value. The
        /// property keeps the spelling EidtTime, which callers must match exactly.
        /// </summary>
        private System.DateTime _eidttime;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Gongh
        {
            set { _gongh = value; }
            get { return _gongh; }
        }
        public string Ename
        {
            set { _ename = value; }
            get { return _ename; }
        }
        public decimal Zfbz
        {
            set { _zfbz = value; }
            get { return _zfbz; }
        }
        public decimal Wcbz
        {
            set { _wcbz = value; }
            get { return _wcbz; }
        }
        public decimal Jtbz
        {
            set { _jtbz = value; }
            get { return _jtbz; }
        }
        public decimal Thbz
        {
            set { _thbz = value; }
            get { return _thbz; }
        }
        public decimal Ccbz
        {
            set { _ccbz = value; }
            get { return _ccbz; }
        }
        public decimal Flbz
        {
            set { _flbz = value; }
            get { return _flbz; }
        }
        public decimal Qtbt
        {
            set { _qtbt = value; }
            get { return _qtbt; }
        }
        public string Editer
        {
            set { _editer = value; }
            get { return _editer; }
        }
        public System.DateTime EidtTime
        {
            set { _eidttime = value; }
            get { return _eidttime; }
        }
    }

    /// <summary>
    /// 人员档案，该部分信息存放在数据库中的menbertable数据表
    /// </summary>
    public class Menbertable
    {
       
           /// <summary>
           /// Four strings and one int, role; the first field's odd indentation has no effect on
           /// how it is compiled.
           /// </summary>
           private string _mname;
        private string _pword;
        private string _qianx;
        private int _role;
        private string _strinfo;

        /// <summary>
        /// Empty constructor: every string starts null and role starts at 0 until properties are
        /// assigned.
        /// </summary>
        public Menbertable()
        {
        }
        public string Mname
        {
            set { _mname = value; }
            get { return _mname; }
        }
        /// <summary>
        /// Returned exactly as it was assigned; no transformation happens in this class.
        /// </summary>
        public string Pword
        {
            set { _pword = value; }
            get { return _pword; }
        }
        public string qianx
        {
            set { _qianx = value; }
            get { return _qianx; }
        }
        /// <summary>
        /// An int defaulting to 0, like sy_table.role; the two classes share no code or state, so
        /// keeping their values consistent is up to callers.
        /// </summary>
        public int role
        {
            set { _role = value; }
            get { return _role; }
        }
        /// <summary>
        /// Free-form string with no length or format limit enforced here, so arbitrary text is kept
        /// exactly as assigned.
        /// </summary>
        public string strinfo
        {
            set { _strinfo = value; }
            get { return _strinfo; }
        }
    }
}
