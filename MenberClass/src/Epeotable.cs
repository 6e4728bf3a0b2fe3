/*
 * Holds one record as a large mutable property bag: mostly string properties, plus two int
 * properties and one decimal. Each is exposed through a plain getter and setter with no validation
 * or side effects. Every property has its own private field except Gzglb, which reads and writes
 * the _Gzgzlb field that also backs Gzgzlb, so those two names always return the same value. A new
 * instance holds null in every string, 0 in both ints and 0m in the decimal until callers assign
 * them.
 */
namespace MenberClass
{
   /// <summary>
   /// No constructor is declared, so instances come from the implicit public parameterless
   /// constructor, with values arriving through setters or object initializers. Apart from the
   /// shared field, no property reads, writes or checks another.
   /// </summary>
   public class Epeotable
    {
        /// <summary>
        /// No uniqueness is enforced, so two instances may carry the same Gonghao. Equals and
        /// GetHashCode are not overridden, so instances compare by reference, not by this or any
        /// other value.
        /// </summary>
        private string _Gonghao;
        public string Gonghao
        {
            get { return _Gonghao; }
            set { _Gonghao = value; }
        }
        /// <summary>
        /// Strings are stored exactly as given, with no trimming and no length or format check.
        /// Leading spaces or an empty string survive a write and read unchanged.
        /// </summary>
        private string _Cardsfz;
        public string Cardsfz
        {
            get { return _Cardsfz; }
            set { _Cardsfz = value; }
        }
        private string _Kaoqnum;
        public string Kaoqnum
        {
            get { return _Kaoqnum; }
            set { _Kaoqnum = value; }
        }
        /// <summary>
        /// Reading an unset string property returns null. For example, new Epeotable().Ename.Length
        /// throws NullReferenceException, so readers must test for null before using a value.
        /// </summary>
        private string _Ename;
        public string Ename
        {
            get { return _Ename; }
            set { _Ename = value; }
        }
        private string _Ezjm;
        public string Ezjm
        {
            get { return _Ezjm; }
            set { _Ezjm = value; }
        }
        private string _Epartm;
        public string Epartm
        {
            get { return _Epartm; }
            set { _Epartm = value; }
        }
        private string _Ecompany;
        public string Ecompany
        {
            get { return _Ecompany; }
            set { _Ecompany = value; }
        }
        private string _Esex;
        public string Esex
        {
            get { return _Esex; }
            set { _Esex = value; }
        }
        private string _Eminzu;
        public string Eminzu
        {
            get { return _Eminzu; }
            set { _Eminzu = value; }
        }
        private string _Eclass;
        public string Eclass
        {
            get { return _Eclass; }
            set { _Eclass = value; }
        }
        private string _Ejg;
        public string Ejg
        {
            get { return _Ejg; }
            set { _Ejg = value; }
        }
        private string _Exjd;
        public string Exjd
        {
            get { return _Exjd; }
            set { _Exjd = value; }
        }
        private string _Ehyzk;
        public string Ehyzk
        {
            get { return _Ehyzk; }
            set { _Ehyzk = value; }
        }
        private string _Ezzmm;
        public string Ezzmm
        {
            get { return _Ezzmm; }
            set { _Ezzmm = value; }
        }
        private string _Edadz;
        public string Edadz
        {
            get { return _Edadz; }
            set { _Edadz = value; }
        }
        /// <summary>
        /// Nothing in this class derives age from this or any other string member. The values stay
        /// independent unless callers keep them in step.
        /// </summary>
        private string _Ebirth;
        public string Ebirth
        {
            get { return _Ebirth; }
            set { _Ebirth = value; }
        }
        private string _Epwd;
        public string Epwd
        {
            get { return _Epwd; }
            set { _Epwd = value; }
        }
        private string _Egzcs;
        public string Egzcs
        {
            get { return _Egzcs; }
            set { _Egzcs = value; }
        }
        private string _Etjtime;
        public string Etjtime
        {
            get { return _Etjtime; }
            set { _Etjtime = value; }
        }
        private string _Etjjg;
        public string Etjjg
        {
            get { return _Etjjg; }
            set { _Etjjg = value; }
        }
        private string _Eqq;
        public string Eqq
        {
            get { return _Eqq; }
            set { _Eqq = value; }
        }
        private string _Emsn;
        public string Emsn
        {
            get { return _Emsn; }
            set { _Emsn = value; }
        }
        private string _Eemail;
        public string Eemail
        {
            get { return _Eemail; }
            set { _Eemail = value; }
        }
        private string _Etelep;
        public string Etelep
        {
            get { return _Etelep; }
            set { _Etelep = value; }
        }
        private string _Ehtele;
        public string Ehtele
        {
            get { return _Ehtele; }
            set { _Ehtele = value; }
        }
        private string _Egztele;
        public string Egztele
        {
            get { return _Egztele; }
            set { _Egztele = value; }
        }
        private string _Egzfj;
        public string Egzfj
        {
            get { return _Egzfj; }
            set { _Egzfj = value; }
        }
        private string _Ejjtelep;
        public string Ejjtelep
        {
            get { return _Ejjtelep; }
            set { _Ejjtelep = value; }
        }
        private string _Eqttx;
        public string Eqttx
        {
            get { return _Eqttx; }
            set { _Eqttx = value; }
        }
        private string _Egrzy;
        public string Egrzy
        {
            get { return _Egrzy; }
            set { _Egrzy = value; }
        }
        private string _Ebz;
        public string Ebz
        {
            get { return _Ebz; }
            set { _Ebz = value; }
        }
        /// <summary>
        /// The members from Gsxks onward follow the same pattern of a private field read and
        /// written unchanged. Their values are never compared here, so no relation between any of
        /// them is checked.
        /// </summary>
        private string _Gsxks;
        public string Gsxks
        {
            get { return _Gsxks; }
            set { _Gsxks = value; }
        }
        private string _Gsxjs;
        public string Gsxjs
        {
            get { return _Gsxjs; }
            set { _Gsxjs = value; }
        }
        private string _Ghtks;
        public string Ghtks
        {
            get { return _Ghtks; }
            set { _Ghtks = value; }
        }
        private string _Ghtjs;
        public string Ghtjs
        {
            get { return _Ghtjs; }
            set { _Ghtjs = value; }
        }
        private string _Gsyks;
        public string Gsyks
        {
            get { return _Gsyks; }
            set { _Gsyks = value; }
        }
        private string _Gsyjs;
        public string Gsyjs
        {
            get { return _Gsyjs; }
            set { _Gsyjs = value; }
        }
        /// <summary>
        /// Gzglb has no field of its own. Setting Gzglb to "A" and then Gzgzlb to "B" leaves both
        /// returning "B". C# allows a property to use a field declared later in the class, which is
        /// how this getter reaches _Gzgzlb.
        /// </summary>
        public string Gzglb
        {
            get { return _Gzgzlb; }
            set { _Gzgzlb = value; }
        }
        private string _Ghtlb;
        public string Ghtlb
        {
            get { return _Ghtlb; }
            set { _Ghtlb = value; }
        }
        private string _Gbmgw;
        public string Gbmgw
        {
            get { return _Gbmgw; }
            set { _Gbmgw = value; }
        }
        private string _Ggwjb;
        public string Ggwjb
        {
            get { return _Ggwjb; }
            set { _Ggwjb = value; }
        }
        private string _Gjszc;
        public string Gjszc
        {
            get { return _Gjszc; }
            set { _Gjszc = value; }
        }
        private string _Gzcrq;
        public string Gzcrq
        {
            get { return _Gzcrq; }
            set { _Gzcrq = value; }
        }
        private string _Gygzt;
        public string Gygzt
        {
            get { return _Gygzt; }
            set { _Gygzt = value; }
        }
        private string _Glzsj;
        public string Glzsj
        {
            get { return _Glzsj; }
            set { _Glzsj = value; }
        }
        private string _Glzfs;
        public string Glzfs
        {
            get { return _Glzfs; }
            set { _Glzfs = value; }
        }
        private string _Glzyy;
        public string Glzyy
        {
            get { return _Glzyy; }
            set { _Glzyy = value; }
        }
        private string _Gzply;
        public string Gzply
        {
            get { return _Gzply; }
            set { _Gzply = value; }
        }
        /// <summary>
        /// Renaming or removing this field also breaks Gzglb further up, which refers to it
        /// directly.
        /// </summary>
        private string _Gzgzlb;
        public string Gzgzlb
        {
            get { return _Gzgzlb; }
            set { _Gzgzlb = value; }
        }
        private string _Gzksbz;
        public string Gzksbz
        {
            get { return _Gzksbz; }
            set { _Gzksbz = value; }
        }
        private string _Gzkhyh;
        public string Gzkhyh
        {
            get { return _Gzkhyh; }
            set { _Gzkhyh = value; }
        }
        private string _Gzgzzh;
        public string Gzgzzh
        {
            get { return _Gzgzzh; }
            set { _Gzgzzh = value; }
        }
        private string _Gzylh;
        public string Gzylh
        {
            get { return _Gzylh; }
            set { _Gzylh = value; }
        }
        private string _Gzybh;
        public string Gzybh
        {
            get { return _Gzybh; }
            set { _Gzybh = value; }
        }
        private string _Gsyh; 
        public string Gsyh
        {
            get { return _Gsyh; }
            set { _Gsyh = value; }
        }
        private string _Gzsyh;
        public string Gzsyh
        {
            get { return _Gzsyh; }
            set { _Gzsyh = value; }
        }
        private string _Gzgjjh;
        public string Gzgjjh
        {
            get { return _Gzgjjh; }
            set { _Gzgjjh = value; }
        }
        private string _Ejbr;
        public string Ejbr
        {
            get { return _Ejbr; }
            set { _Ejbr = value; }
        }
        private string _Etime;
        public string Etime
        {
            get { return _Etime; }
            set { _Etime = value; }
        }
        /// <summary>
        /// age has no range check, so it starts at 0 and accepts any int, negative values included.
        /// Its property name is lower case, and C# is case-sensitive, so lookups by name such as
        /// reflection must use that exact spelling.
        /// </summary>
        private int _age;
        //年龄
        public int age
        {
            get { return _age; }
            set { _age = value; }
        }
        /// <summary>
        /// Like age, qxnum defaults to 0, so an unset value reads the same as an explicit 0. It is
        /// also spelled in lower case.
        /// </summary>
        private int _qxnum;
        public int qxnum
        {
            get { return _qxnum; }
            set { _qxnum = value; }
        }
        /// <summary>
        /// decimal keeps base-10 fractions exact: 0.1m + 0.2m equals 0.3m, which double arithmetic
        /// does not give. The value starts at 0m, and negative values are accepted without a check.
        /// </summary>
        private decimal _DqJbgz;
        //当前月份基本工资
        public decimal DqJbgz
        {
            get { return _DqJbgz; }
            set { _DqJbgz = value; }
        }
        /// <summary>
        /// The remaining members are strings as well, so any conversion to numbers or other types
        /// happens outside this class. A value that will not convert is still stored without error.
        /// </summary>
        private string _Shebaosj;
        public string Shebaosj
        {
            get { return _Shebaosj; }
            set { _Shebaosj = value; }
        }
        private string _Shebaojs;
        public string Shebaojs
        {
            get { return _Shebaojs; }
            set { _Shebaojs = value; }
        }
        private string _Zhufangsj;
        public string Zhufangsj
        {
            get { return _Zhufangsj; }
            set { _Zhufangsj = value; }
        }

        private string _Zhufangjs;
        public string Zhufangjs
        {
            get { return _Zhufangjs; }
            set { _Zhufangjs = value; }
        }
        private string _Yiliaodw;
        public string Yiliaodw
        {
            get { return _Yiliaodw; }
            set { _Yiliaodw = value; }
        }
        private string _YiliaoFw1;
        public string YiliaoFw1
        {
            get { return _YiliaoFw1; }
            set { _YiliaoFw1 = value; }
        }
        private string _YiliaoFw2;
        public string YiliaoFw2
        {
            get { return _YiliaoFw2; }
            set { _YiliaoFw2 = value; }
        }
    }
}
