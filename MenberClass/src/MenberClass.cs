/*
 * Groups related values into mutable objects: every class except ComboBoxItemTextValue keeps
 * private backing fields behind public get/set properties, with no validation, conversion or link
 * between members. No class here calls another or shares static state, and no call order is
 * required, so a caller may set properties in any order and read back exactly what it stored. Most
 * members are strings, including ones whose names suggest times or numbers, so any parsing and
 * formatting happens in the caller. A few classes use float, decimal or int members, which start
 * at zero where strings start at null. ComboBoxItemTextValue is the one class with behavior: it
 * pairs a value with text and returns the text from ToString.
 */
using System;
namespace MenberClass
{
    /// <summary>
    /// Holds eleven string members; each getter returns what its setter last stored, and a new
    /// instance returns null from every property until it is set.
    /// </summary>
    public class yeartable {
        private string _strnum;
        private string _strtitle;
        private string _stradd;
        private string _strtime;
        private string _strpeople;
        private string _strinpeo;
        private string _strmd;
        private string _strthing;
        /// <summary>
        /// All members of this class, including strtime and strcztime, are plain text, so no date
        /// or number format is checked when they are set.
        /// </summary>
        private string _strpath;
        private string _strczr;
        private string _strcztime;

        public string strnum
        {
            get { return _strnum; }
            set { _strnum = value; }
        }
        public string strtitle
        {
            get { return _strtitle; }
            set { _strtitle = value; }
        }
        public string stradd
        {
            get { return _stradd; }
            set { _stradd = value; }
        }
        public string strtime
        {
            get { return _strtime; }
            set { _strtime = value; }
        }
        public string strpeople
        {
            get { return _strpeople; }
            set { _strpeople = value; }
        }
        public string strinpeo
        {
            get { return _strinpeo; }
            set { _strinpeo = value; }
        }
        public string strmd
        {
            get { return _strmd; }
            set { _strmd = value; }
        }
        public string strthing
        {
            get { return _strthing; }
            set { _strthing = value; }
        }
        public string strpath
        {
            get { return _strpath; }
            set { _strpath = value; }
        }
        public string strczr
        {
            get { return _strczr; }
            set { _strczr = value; }
        }
        public string strcztime
        {
            get { return _strcztime; }
            set { _strcztime = value; }
        }
    }
    /// <summary>
    /// Mixes seven string members with seventeen float members, Kqcqts through Kqbgwc. The floats
    /// start at 0 rather than null, so an unset value reads the same as one explicitly set to zero.
    /// </summary>
    public class Kqtable {
        private string _Kqnum;
        private string _Kqname;
        private string _Kqbm;
        private string _Ktime1;
        private string _Ktime2;
        private string _Kjbr;
        private string _Kqrq;
        /// <summary>
        /// Float is single precision: 0.5f is exact but 0.1f is not, so adding 0.1f ten times can
        /// give a result slightly off 1.0. Compare totals with a tolerance, or round before
        /// display.
        /// </summary>
        private float _Kqcqts;
        private float _Kqbjts;
        private float _Kqsjts;
        private float _Kqkgts;
        private float _Kqjbts;
        private float _Kqtxts;
        private float _Kqcd;
        private float _Kqzt;
        private float _Kqnj;
        private float _Kqhj;
        private float _Kqcj;
        private float _Kqgsj;
        private float _Kqfdjq;
        private float _Kqwyj;
        private float _Kqxxts;
        private float _Kqccts;
        private float _Kqbgwc;

        public string Kqnum {
            get { return _Kqnum; }
            set { _Kqnum = value; }
        }
        public string Kqname
        {
            get { return _Kqname; }
            set { _Kqname = value; }
        }
        public string Kqbm
        {
            get { return _Kqbm; }
            set { _Kqbm = value; }
        }
        /// <summary>
        /// No setter here rejects negative values or float.NaN, and a NaN stored in any member
        /// turns every sum that includes it into NaN.
        /// </summary>
        public float Kqcqts {
            get { return _Kqcqts; }
            set { _Kqcqts = value; }
        }
        public float Kqbjts {
            get { return _Kqbjts; }
            set { _Kqbjts = value; }
        }
        public float  Kqsjts {
            get { return _Kqsjts; }
            set { _Kqsjts = value; }
        }
        public float  Kqkgts {
            get { return _Kqkgts; }
            set { _Kqkgts = value; }
        }
        public float  Kqjbts {
            get { return _Kqjbts; }
            set { _Kqjbts = value; }
        }
        public float  Kqtxts {
            get { return _Kqtxts; }
            set { _Kqtxts = value; }
        }
        public float  Kqcd {
            get { return _Kqcd; }
            set { _Kqcd = value; }
        }
        public float  Kqzt {
            get { return _Kqzt; }
            set { _Kqzt = value; }
        }
        public float  Kqnj {
            get { return _Kqnj; }
            set { _Kqnj = value; }
        }
        public float  Kqhj {
            get { return _Kqhj; }
            set { _Kqhj = value; }
        }
        public float  Kqcj {
            get { return _Kqcj; }
            set { _Kqcj = value; }
        }
        public float  Kqgsj {
            get { return _Kqgsj; }
            set { _Kqgsj = value; }
        }
        public float  Kqfdjq {
            get { return _Kqfdjq; }
            set { _Kqfdjq = value; }
        }
        public float Kqwyj {
            get { return _Kqwyj; }
            set { _Kqwyj = value; }
        }
        public float Kqxxts {
            get { return _Kqxxts; }
            set { _Kqxxts = value; }
        }
        public float Kqccts {
            get { return _Kqccts; }
            set { _Kqccts = value; }
        }
        public float Kqbgwc {
            get { return _Kqbgwc; }
            set { _Kqbgwc = value; }
        }
        /// <summary>
        /// Ktime1, Ktime2, Kjbr and Kqrq are declared after the float properties, but each still
        /// maps by name to its own string field, and none depends on the others.
        /// </summary>
        public string Ktime1
        {
            get { return _Ktime1; }
            set { _Ktime1 = value; }
        }
        public string Ktime2 {
            get { return _Ktime2; }
            set { _Ktime2 = value; }
        }
        public string Kjbr {
            get { return _Kjbr; }
            set { _Kjbr = value; }
        }
        public string Kqrq {
            get { return _Kqrq; }
            set { _Kqrq = value; }
        }
    }
    /// <summary>
    /// Holds twelve string members and no numeric ones, so any number stored here stays text and
    /// keeps leading zeros or spaces exactly as set.
    /// </summary>
    public class Gztable {
        private string _Gzghnum;
        private string _Gzgzlb;
        private string _Gzksbz;
        private string _Gzkhyh;
        private string _Gzgzzh;
        private string _Gzylh;
        private string _Gzybh;
        /// <summary>
        /// _Gzsyh and _Gsyh are two separate fields despite their near-identical names, backing
        /// Gzsyh and Gsyh respectively; writing one never changes the other.
        /// </summary>
        private string _Gzsyh;
        private string _Gsyh;
        private string _Gzgjjh;
        private string _Gjbr;
        private string _Gtime;

        public string Gzghnum {
            get { return _Gzghnum; }
            set { _Gzghnum = value; }
        }
        public string Gzgzlb {
            get { return _Gzgzlb; }
            set { _Gzgzlb = value; }
        }
        public string Gzksbz {
            get { return _Gzksbz; }
            set { _Gzksbz = value; }
        }
        public string Gzkhyh {
            get { return _Gzkhyh; }
            set { _Gzkhyh = value; }
        }
        public string Gzgzzh {
            get { return _Gzgzzh; }
            set { _Gzgzzh = value; }
        }
        public string Gzylh {
            get { return _Gzylh; }
            set { _Gzylh = value; }
        }
        public string Gzybh {
            get { return _Gzybh; }
            set { _Gzybh = value; }
        }
        /// <summary>
        /// Gsyh is declared before Gzsyh, the reverse of their fields' order, so check the property
        /// name, not its position, when editing either.
        /// </summary>
        public string Gsyh {
            get { return _Gsyh; }
            set { _Gsyh = value; }
        }
        public string  Gzsyh {
            get { return _Gzsyh; }
            set { _Gzsyh = value; }
        }
        public string Gzgjjh {
            get { return _Gzgjjh; }
            set { _Gzgjjh = value; }
        }
        public string Gjbr {
            get { return _Gjbr; }
            set { _Gjbr = value; }
        }
        public string Gtime {
            get { return _Gtime; }
            set { _Gtime = value; }
        }
    }
    /// <summary>
    /// Holds fifteen string members with no check between them; any may be null, empty or repeated
    /// across instances.
    /// </summary>
    public class Pxtable {
        private string _Pxnum;
        private string _Pxname;
        private string _Pxcomname;
        private string _Pxpartment;
        private string _Pxstime;
        private string _Pxetime;
        private string _Pxway;
        private string _Pxmoney;
        private string _Pxnr;
        private string _Pxcj;
        private string _Pxzsbh;
        private string _Pxbz;
        private string _Pxfkyj;
        private string _Pxczr;
        private string _Pxtime;
        public string Pxnum{
            get { return _Pxnum; }
            set { _Pxnum = value; }
        }

        public string Pxname {
            get { return _Pxname; }
            set { _Pxname = value; }
        }
        public string Pxcomname {
            get { return _Pxcomname; }
            set { _Pxcomname = value; }
        }
        public string Pxpartment {
            get { return _Pxpartment; }
            set { _Pxpartment = value; }
        }
        public string Pxstime {
            get { return _Pxstime; }
            set { _Pxstime = value; }
        }
        public string Pxetime {
            get { return _Pxetime; }
            set { _Pxetime = value; }
        }
        public string Pxway {
            get { return _Pxway; }
            set { _Pxway = value; }
        }
        /// <summary>
        /// Pxmoney is a string, unlike the decimal members of NewWage, so a value such as "1200.50"
        /// must be parsed, for example with decimal.Parse, before arithmetic. Parsing follows the
        /// current culture unless one is passed.
        /// </summary>
        public string Pxmoney {
            get { return _Pxmoney; }
            set { _Pxmoney = value; }
        }
        public string Pxnr {
            get { return _Pxnr; }
            set { _Pxnr = value; }
        }
        public string Pxcj {
            get { return _Pxcj; }
            set { _Pxcj = value; }
        }
        public string Pxzsbh {
            get { return _Pxzsbh; }
            set { _Pxzsbh = value; }
        }
        public string Pxbz {
            get { return _Pxbz; }
            set { _Pxbz = value; }
        }
        public string Pxfkyj {
            get { return _Pxfkyj; }
            set { _Pxfkyj = value; }
        }
        public string Pxczr {
            get { return _Pxczr; }
            set { _Pxczr = value; }
        }
        public string Pxtime {
            get { return _Pxtime; }
            set { _Pxtime = value; }
        }
    }
    /// <summary>
    /// Holds twenty-two decimal members, all starting at 0m. Decimal keeps base-ten values exact,
    /// so adding 0.1m ten times gives exactly 1.0m, unlike the float members of Kqtable. No
    /// property is computed from the others, so the caller must set each one.
    /// </summary>
    public class NewWage
    {
        private decimal _Wyfhj;
        private decimal _Wsbj;
        private decimal _Wkfgz;
        private decimal _Wsjff;
        private decimal _zfbz;
        private decimal _wcbz;
        private decimal _jtbz;
        private decimal _thbz;
        private decimal _Grs;
        private decimal _yl;
        private decimal _yb;
        private decimal _sy;
        private decimal _gs;
        private decimal _sc;
        private decimal _gjj;
        /// <summary>
        /// If values for these fields come from float members such as those of Kqtable, C# needs an
        /// explicit (decimal) cast, and that cast throws OverflowException for NaN or infinity.
        /// </summary>
        private decimal _cq;
        private decimal _bj;
        private decimal _sj;
        private decimal _kg;
        private decimal _jb;
        private decimal _cd;
        private decimal _zt;
        /// <summary>
        /// The empty constructor leaves every field at 0m, the same as the implicit default, so an
        /// instance can be created and then filled property by property.
        /// </summary>
        public NewWage() {

        }
        public decimal Wyfhj {
            get { return _Wyfhj; }
            set { _Wyfhj = value; }
        }
        public decimal Wsbj {
            get { return _Wsbj; }
            set { _Wsbj = value; }
        }
        public decimal Wkfgz {
            get { return _Wkfgz; }
            set { _Wkfgz = value; }
        }
        public decimal Wsjff {
            get { return _Wsjff; }
            set { _Wsjff = value; }
        }
        /// <summary>
        /// The properties zfbz, wcbz, jtbz and thbz keep their fields' lowercase names without the
        /// underscore, while most other properties here start with a capital.
        /// </summary>
        public decimal zfbz {
            get { return _zfbz; }
            set { _zfbz = value; }
        }
        public decimal wcbz {
            get { return _wcbz; }
            set { _wcbz = value; }
        }
        public decimal jtbz {
            get { return _jtbz; }
            set { _jtbz = value; }
        }
        public decimal thbz {
            get { return _thbz; }
            set { _thbz = value; }
        }
        public decimal Grs {
            get { return _Grs; }
            set { _Grs = value; }
        }
        /// <summary>
        /// From Zt down to Yl the properties capitalize their fields' names (Zt for _zt, Cd for
        /// _cd) and run in reverse of the field order. The mapping is by name, not position.
        /// </summary>
        public decimal Zt {
            get { return _zt; }
            set { _zt = value; }
        }
        public decimal Cd {
            get { return _cd; }
            set { _cd = value; }
        }
        public decimal Jb {
            get { return _jb; }
            set { _jb = value; }
        }
        public decimal Kg {
            get { return _kg; }
            set { _kg = value; }
        }
        public decimal Sj {
            get { return _sj; }
            set { _sj = value; }
        }
        public decimal Bj {
            get { return _bj; }
            set { _bj = value; }
        }
        public decimal Cq {
            get { return _cq; }
            set { _cq = value; }
        }
        public decimal Gjj {
            get { return _gjj; }
            set { _gjj = value; }
        }
        public decimal Sc {
            get { return _sc; }
            set { _sc = value; }
        }
        public decimal Gs {
            get { return _gs; }
            set { _gs = value; }
        }
        public decimal Sy {
            get { return _sy; }
            set { _sy = value; }
        }
        public decimal Yb {
            get { return _yb; }
            set { _yb = value; }
        }
        public decimal Yl {
            get { return _yl; }
            set { _yl = value; }
        }
    }
    /// <summary>
    /// Holds six string members with no constraint between them; any may be null, empty or repeated
    /// across instances.
    /// </summary>
    public class Estudytable {
        private string _Lghnum;
        private string _Lbyxx;
        private string _Lbyrq;
        private string _Lsxzy;
        private string _Lxl;
        private string _Lxw;
        public string Lghnum {
            get { return _Lghnum; }
            set { _Lghnum = value; }
        }
        public string Lbyxx {
            get { return _Lbyxx; }
            set { _Lbyxx = value; }
        }
        public string Lbyrq {
            get { return _Lbyrq; }
            set { _Lbyrq = value; }
        }
        public string Lsxzy {
            get { return _Lsxzy; }
            set { _Lsxzy = value; }
        }
        public string Lxl {
            get { return _Lxl; }
            set { _Lxl = value; }
        }
        public string Lxw {
            get { return _Lxw; }
            set { _Lxw = value; }
        }
    }
    /// <summary>
    /// Holds nine string members and two decimal members, WorkWage and TotalWage, which start at 0m
    /// while the strings start at null.
    /// </summary>
    public class RThingtable
    {
        private string _Wnum;
        private string _nameinfo;
        private string _bminfo;
        private string _gxnum;
        private string _WorkType;
        private string _WorkUnit;
        private string _bzinfo;
        private string _Editer;
        private string _EditerTime;
        private decimal _WorkWage;
        private decimal _TotalWage;

        public string Wnum {
            get { return _Wnum; }
            set { _Wnum = value; }
        }
        public string nameinfo
        {
            get { return _nameinfo; }
            set { _nameinfo = value; }
        }
        public string bminfo
        {
            get { return _bminfo; }
            set { _bminfo = value; }
        }
        public string gxnum {
            get { return _gxnum; }
            set { _gxnum = value; }
        }
        public string WorkType {
            get { return _WorkType; }
            set { _WorkType = value; }
        }
        public string WorkUnit {
            get { return _WorkUnit; }
            set { _WorkUnit = value; }
        }
        public string bzinfo {
            get { return _bzinfo; }
            set { _bzinfo = value; }
        }
        public string Editer
        {
            get { return _Editer; }
            set { _Editer = value; }
        }
        /// <summary>
        /// EditerTime is a string, so the time format is whatever the caller supplied.
        /// </summary>
        public string EditerTime
        {
            get { return _EditerTime; }
            set { _EditerTime = value; }
        }
        public decimal WorkWage {
            get { return _WorkWage; }
            set { _WorkWage = value; }
        }
        /// <summary>
        /// TotalWage is stored, not computed: setting WorkWage leaves it unchanged, so a caller
        /// that changes WorkWage must also set TotalWage if the two are meant to agree.
        /// </summary>
        public decimal TotalWage {
            get { return _TotalWage; }
            set { _TotalWage = value; }
        }
    }
    /// <summary>
    /// Holds twenty-five string members and two decimal members, Mxsd and Mxsa. The decimals sit
    /// among the string properties but default to 0m, while the strings default to null.
    /// </summary>
    public class Msrtable {
        private string _Mname;
        private string _Mbirth;
        private string _Msex;
        private string _Mxl;
        private string _Mxw;
        private string _Mtelep;
        private string _Mwy;
        private string _Mwydj;
        private string _Memail;
        private string _Mjlzt;
        private string _Mypbm;
        /// <summary>
        /// Monet, Mtwot and Mthreet each start a group of four parallel members ending in t, bx, yj
        /// and fk. They are twelve separate fields, so code that fills, copies or clears the groups
        /// must handle every one.
        /// </summary>
        private string _Monet;
        private string _Monebx;
        private string _Moneyj;
        private string _Monefk;
        private string _Mtwot;
        private string _Mtwobx;
        private string _Mtwoyj;
        private string _Mtwofk;
        private string _Mthreet;
        private string _Mthreebx;
        private string _Mthreeyj;
        private string _Mthreefk;
        private string _Mczr;
        private string _Mtime;
        private decimal _Mxsd;
        private decimal _Mxsa;

        public string Mname {
            get { return _Mname; }
            set { _Mname = value; }
        }
        /// <summary>
        /// Mbirth is a string, so no date check happens here, and sorting by it compares text, not
        /// dates.
        /// </summary>
        public string Mbirth {
            get { return _Mbirth; }
            set { _Mbirth = value; }
        }
        public string Msex {
            get { return _Msex; }
            set { _Msex = value; }
        }
        public string Mxl {
            get { return _Mxl; }
            set { _Mxl = value; }
        }
        public string Mxw {
            get { return _Mxw; }
            set { _Mxw = value; }
        }
        public string Mtelep {
            get { return _Mtelep; }
            set { _Mtelep = value; }
        }
        public string Mwy {
            get { return _Mwy; }
            set { _Mwy = value; }
        }
        public string Mwydj {
            get { return _Mwydj; }
            set { _Mwydj = value; }
        }
        public string  Memail {
            get { return _Memail; }
            set { _Memail = value; }
        }
        public decimal Mxsd {
            get { return _Mxsd; }
            set { _Mxsd = value; }
        }
        public decimal Mxsa {
            get { return _Mxsa; }
            set { _Mxsa = value; }
        }
        public string Mjlzt {
            get { return _Mjlzt; }
            set { _Mjlzt = value; }
        }
        public string Mypbm {
            get { return _Mypbm; }
            set { _Mypbm = value; }
        }
        public string Monet {
            get { return _Monet; }
            set { _Monet = value; }
        }
        public string Monebx {
            get { return _Monebx; }
            set { _Monebx = value; }
        }
        public string Moneyj {
            get { return _Moneyj; }
            set { _Moneyj = value; }
        }
        public string Monefk {
            get { return _Monefk; }
            set { _Monefk = value; }
        }
        public string Mtwot {
            get { return _Mtwot; }
            set { _Mtwot = value; }
        }
        public string Mtwobx {
            get { return _Mtwobx; }
            set { _Mtwobx = value; }
        }
        public string Mtwoyj {
            get { return _Mtwoyj; }
            set { _Mtwoyj = value; }
        }
        public string Mtwofk {
            get { return _Mtwofk; }
            set { _Mtwofk = value; }
        }
        public string Mthreet {
            get { return _Mthreet; }
            set { _Mthreet = value; }
        }
        public string Mthreebx {
            get { return _Mthreebx; }
            set { _Mthreebx = value; }
        }
        public string Mthreeyj {
            get { return _Mthreeyj; }
            set { _Mthreeyj = value; }
        }
        public string Mthreefk {
            get { return _Mthreefk; }
            set { _Mthreefk = value; }
        }
        public string Mczr {
            get { return _Mczr; }
            set { _Mczr = value; }
        }
        public string Mtime {
            get { return _Mtime; }
            set { _Mtime = value; }
        }
    }
    /// <summary>
    /// Holds eighteen string members with no check between them; any may be null or empty.
    /// </summary>
    public class Qjtable {
        private string _qghnum;
        private string _qname;
        private string _qbm;
        private string _qzw;
        private string _qlx;
        private string _qyy;
        private string _qday;
        private string _qtime1;
        private string _qtime2;
        private string _qsqr;
        private string _qxmjl;
        private string _qxzjl;
        private string _qzjl;
        private string _qwtsj;
        private string _qwtr;
        private string _qdlr;
        private string _qjbr;
        private string _qtime;

        public string qghnum   {
            get { return _qghnum; }
            set { _qghnum = value; }
        }
        public string qname {
            get { return _qname; }
            set { _qname = value; }
        }
        public string qbm {
            get { return _qbm; }
            set { _qbm = value; }
        }
        public string qzw {
            get { return _qzw; }
            set { _qzw = value; }
        }
        public string qlx {
            get { return _qlx; }
            set { _qlx = value; }
        }
        public string qyy {
            get { return _qyy; }
            set { _qyy = value; }
        }
        /// <summary>
        /// qday is a string and nothing here relates it to qtime1 or qtime2; a caller that derives
        /// one from the others must parse the text and keep them in step itself.
        /// </summary>
        public string qday {
            get { return _qday; }
            set { _qday = value; }
        }
        public string qtime1 {
            get { return _qtime1; }
            set { _qtime1 = value; }
        }
        public string qtime2 {
            get { return _qtime2; }
            set { _qtime2 = value; }
        }
        public string qsqr {
            get { return _qsqr; }
            set { _qsqr = value; }
        }
        public string qxmjl {
            get { return _qxmjl; }
            set { _qxmjl = value; }
        }
        public string qxzjl {
            get { return _qxzjl; }
            set { _qxzjl = value; }
        }
        public string qzjl {
            get { return _qzjl; }
            set { _qzjl = value; }
        }
        public string qwtsj {
            get { return _qwtsj; }
            set { _qwtsj = value; }
        }
        public string qwtr {
            get { return _qwtr; }
            set { _qwtr = value; }
        }
        public string qdlr {
            get { return _qdlr; }
            set { _qdlr = value; }
        }
        public string qjbr {
            get { return _qjbr; }
            set { _qjbr = value; }
        }
        public string qtime {
            get { return _qtime; }
            set { _qtime = value; }
        }
    }
    /// <summary>
    /// Pairs a value with text in two public fields rather than properties, so reflection or
    /// binding code that looks only at properties finds neither of them.
    /// </summary>
    public class ComboBoxItemTextValue
    {
        public string selectText;
        public string selectValue;
        /// <summary>
        /// The constructor takes the value first and the text second. new
        /// ComboBoxItemTextValue("3", "Three") sets selectValue to "3" and selectText to "Three";
        /// swapping the arguments would make ToString return "3".
        /// </summary>
        public ComboBoxItemTextValue(string _selectValue, string _selectText)
        {
            selectValue = _selectValue;
            selectText = _selectText;
        }
        /// <summary>
        /// Returning selectText means anything that turns the item into a string, such as
        /// concatenation or a control that displays objects by ToString, shows the text while the
        /// value stays in selectValue. If selectText is null this returns null, and concatenation
        /// treats that as empty.
        /// </summary>
        public override string ToString()
        {
            return selectText;
        }
    }
    /// <summary>
    /// Holds five string members. strnum, strczr and strtime share names with members of yeartable,
    /// but the classes have no common base, so neither can be used in place of the other.
    /// </summary>
    public class Zwtableinfo {
        private string _strnum;
        private string _strpart;
        private string _strzw;
        private string _strczr;
        private string _strtime;

        public string strnum {
            get { return _strnum; }
            set { _strnum = value; }
        }
        public string strpart {
            get { return _strpart; }
            set { _strpart = value; }
        }
        public string strzw {
            get { return _strzw; }
            set { _strzw = value; }
        }
        public string strczr {
            get { return _strczr; }
            set { _strczr = value; }
        }
        public string strtime {
            get { return _strtime; }
            set { _strtime = value; }
        }
    }
    /// <summary>
    /// Holds thirteen string members with no validation. Values such as Zckssj and Zcjssj are
    /// independent text, and nothing orders or compares them.
    /// </summary>
    public class Zctable {
        private string _Zcgh;
        private string _Zcname;
        private string _Zcbm;
        private string _Zcsysj;
        private string _Zcjb;
        private string _Zcpsbm;
        private string _Zczsbh;
        private string _Zcfzbm;
        private string _Zckssj;
        private string _Zcjssj;
        private string _Zcbz;
        private string _Zcjbr;
        private string _Zctime;

        public string Zcgh {
            get { return _Zcgh; }
            set { _Zcgh = value; }
        }
        public string Zcname {
            get { return _Zcname; }
            set { _Zcname = value; }
        }
        public string Zcbm {
            get { return _Zcbm; }
            set { _Zcbm = value; }
        }
        public string Zcsysj {
            get { return _Zcsysj; }
            set { _Zcsysj = value; }
        }
        public string Zcjb {
            get { return _Zcjb; }
            set { _Zcjb = value; }
        }
        public string Zcpsbm {
            get { return _Zcpsbm; }
            set { _Zcpsbm = value; }
        }
        public string Zczsbh {
            get { return _Zczsbh; }
            set { _Zczsbh = value; }
        }
        public string Zcfzbm {
            get { return _Zcfzbm; }
            set { _Zcfzbm = value; }
        }
        public string Zckssj {
            get { return _Zckssj; }
            set { _Zckssj = value; }
        }
        public string Zcjssj {
            get { return _Zcjssj; }
            set { _Zcjssj = value; }
        }
        public string Zcbz {
            get { return _Zcbz; }
            set { _Zcbz = value; }
        }
        public string Zcjbr {
            get { return _Zcjbr; }
            set { _Zcjbr = value; }
        }
        public string Zctime {
            get { return _Zctime; }
            set { _Zctime = value; }
        }
    }
    /// <summary>
    /// Holds ten string members. Several properties differ in case from their fields (ZjNum for
    /// _zjnum, ZJDate for _zjdate, PartName for _partname), and C# names are case sensitive, so
    /// lookups by name must use the property spelling.
    /// </summary>
    public class Pxzjtable {
        private string _zjnum;
        private string _pnum;
        private string _pname;
        private string _ename;
        private string _wnum;
        private string _partname;
        private string _zjtitle;
        private string _zjcontent;
        private string _zjdate;
        private string _zjDoc;
        /// <summary>
        /// The empty constructor leaves all ten strings null.
        /// </summary>
        public Pxzjtable() {

        }
        public string ZjNum {
            get { return _zjnum; }
            set { _zjnum = value; }
        }
        public string Pnum {
            get { return _pnum; }
            set { _pnum = value; }
        }
        public string Pname {
            get { return _pname; }
            set { _pname = value; }
        }
        public string Ename {
            get { return _ename; }
            set { _ename = value; }
        }
        public string Wnum {
            get { return _wnum; }
            set { _wnum = value; }
        }
        public string PartName {
            get { return _partname; }
            set { _partname = value; }
        }
        public string Zjtitle {
            get { return _zjtitle; }
            set { _zjtitle = value; }
        }
        public string ZjContent {
            get { return _zjcontent; }
            set { _zjcontent = value; }
        }
        public string ZJDate {
            get { return _zjdate; }
            set { _zjdate = value; }
        }
        /// <summary>
        /// ZjDoc is a string like the rest, so whatever it holds is stored and returned unchanged.
        /// </summary>
        public string ZjDoc {
            get { return _zjDoc; }
            set { _zjDoc = value; }
        }
    }
    public class Kptable
    {
        private string _Knum;//唯一编号
        private string _Kname;//姓名
        private string _Kpcom;
        private string _Kbm;//部门
        private string _Kkpxm;//考评项目
        private string _Kkpnr;//考评内容
        private string _Kkpjg;//考评结果
        private string _Kkpdj;//考评等级
        private string _Kkpfs;//考评方式
        private string _Kkpr;//考评人
        private string _Kkprq;//考评日期
        private string _Kbz;//备注
        private string _Kpjbr;//经办人
        private string _Kptime;//操作时间
        /// <summary>
        /// Being an int, this field reads 0 before it is set, so 0 cannot mark an unassigned value
        /// unless the rest of the program treats it that way.
        /// </summary>
        private int _Kqxnum;//权限

        public string Knum {
            get { return _Knum; }
            set { _Knum = value; }
        }
        public string  Kname {
            get { return _Kname; }
            set { _Kname = value; }
        }
        /// <summary>
        /// Kpcom is set and read like the other strings here and is independent of Kname and Kbm.
        /// </summary>
        public string  Kpcom {
            get { return _Kpcom; }
            set { _Kpcom = value; }
        }
        public string Kbm {
            get { return _Kbm; }
            set { _Kbm = value; }
        }
        public string Kkpxm {
            get { return _Kkpxm; }
            set { _Kkpxm = value; }
        }
        public string Kkpnr {
            get { return _Kkpnr; }
            set { _Kkpnr = value; }
        }
        public string Kkpjg {
            get { return _Kkpjg; }
            set { _Kkpjg = value; }
        }
        public string Kkpdj {
            get { return _Kkpdj; }
            set { _Kkpdj = value; }
        }
        public string Kkpfs {
            get { return _Kkpfs; }
            set { _Kkpfs = value; }
        }
        public string Kkpr {
            get { return _Kkpr; }
            set { _Kkpr = value; }
        }
        public string Kkprq {
            get { return _Kkprq; }
            set { _Kkprq = value; }
        }
        public string Kbz {
            get { return _Kbz; }
            set { _Kbz = value; }
        }
        public string Kpjbr {
            get { return _Kpjbr; }
            set { _Kpjbr = value; }
        }
        public string Kptime {
            get { return _Kptime; }
            set { _Kptime = value; }
        }
        public int Kqxnum {
            get { return _Kqxnum; }
            set { _Kqxnum = value; }
        }
    }
    /// <summary>
    /// Holds ten string members, an int (Gwrs) and two decimals (Gwpgfs and PartXs). The numeric
    /// members start at zero, and no property is computed from another.
    /// </summary>
    public class KpiDutytable
    {
        private string _num;
        private string _dutynum;
        private string _dutyname;
        private string _partnum;
        private string _partname;
        private int _gwrs;
        private decimal _gwpgfs;
        private string _topduty;
        private decimal _partxs;
        private string _khtype;
        private string _enum;
        private string _editer;
        /// <summary>
        /// The empty constructor leaves the strings null and the numeric members at zero.
        /// </summary>
        public KpiDutytable() { }
        public string Num {
            get { return _num; }
            set { _num = value; }
        }
        public string DutyNum {
            get { return _dutynum; }
            set { _dutynum = value; }
        }
        public string DutyName {
            get { return _dutyname; }
            set { _dutyname = value; }
        }
        public string PartNum {
            get { return _partnum; }
            set { _partnum = value; }
        }
        public string PartName {
            get { return _partname; }
            set { _partname = value; }
        }
        /// <summary>
        /// Gwrs accepts any int, including zero or negative values, and nothing ties it to PartNum
        /// or DutyNum.
        /// </summary>
        public int Gwrs {
            get { return _gwrs; }
            set { _gwrs = value; }
        }
        public decimal Gwpgfs {
            get { return _gwpgfs; }
            set { _gwpgfs = value; }
        }
        public string TopDuty {
            get { return _topduty; }
            set { _topduty = value; }
        }
        /// <summary>
        /// PartXs is a decimal stored as given; no range is enforced, so a caller that multiplies
        /// by it must check the value first.
        /// </summary>
        public decimal PartXs {
            get { return _partxs; }
            set { _partxs = value; }
        }
        public string KhType {
            get { return _khtype; }
            set { _khtype = value; }
        }
        /// <summary>
        /// Because this property is named Enum, an expression such as Enum.Parse(...) inside this
        /// class binds to the string property, not to System.Enum, so code added here must write
        /// System.Enum in full.
        /// </summary>
        public string Enum {
            get { return _enum; }
            set { _enum = value; }
        }
        public string Editer {
            get { return _editer; }
            set { _editer = value; }
        }
    }
    /// <summary>
    /// Holds four string members and one decimal, Khdf. The class declares no constructor, so the
    /// implicit one leaves the strings null and Khdf at 0m.
    /// </summary>
    public class JxKhKpitable
    {
        private string _khnum;
        private string _num;
        private string _khxm;
        private decimal _khdf;
        private string _khjg;
        public string KhNum {
            get { return _khnum; }
            set { _khnum = value; }
        }
        public string Num {
            get { return _num; }
            set { _num = value; }
        }
        public string Khxm {
            get { return _khxm; }
            set { _khxm = value; }
        }
        public decimal Khdf {
            get { return _khdf; }
            set { _khdf = value; }
        }
        /// <summary>
        /// KhJg is set separately from Khdf, and nothing here derives one from the other, so a
        /// caller must update both if they are meant to stay consistent.
        /// </summary>
        public string KhJg {
            get { return _khjg; }
            set { _khjg = value; }
        }
  }
}
