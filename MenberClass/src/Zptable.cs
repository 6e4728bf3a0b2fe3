/*
 * Holds one record as a mutable class that mixes string properties with three int properties
 * (Zjhrs, Zzbrs, Znl) and one decimal (Zxzdy). Each property is a plain getter and setter over a
 * private field, and no member checks or derives any other.
 */
namespace MenberClass
{
    /// <summary>
    /// No constructor is declared, so new Zptable() starts with null strings, 0 in each int and 0m
    /// in Zxzdy.
    /// </summary>
    public class Zptable
    {
        private string _Zbm;
        public string Zbm
        {
            get { return _Zbm; }
            set { _Zbm = value; }
        }
        private string _Zgwmc;
        public string Zgwmc
        {
            get { return _Zgwmc; }
            set { _Zgwmc = value; }
        }
        /// <summary>
        /// Zjhrs and Zzbrs are separate ints, and nothing here compares them. For example, setting
        /// Zjhrs to 3 and Zzbrs to 5 stores both unchanged.
        /// </summary>
        private int _Zjhrs;
        public int Zjhrs
        {
            get { return _Zjhrs; }
            set { _Zjhrs = value; }
        }
        /// <summary>
        /// decimal holds base-10 values exactly and keeps their scale, so 2500.50m reads back as
        /// 2500.50m and prints with both decimal places. Negative values are accepted.
        /// </summary>
        private decimal _Zxzdy;
        public decimal Zxzdy
        {
            get { return _Zxzdy; }
            set { _Zxzdy = value; }
        }
        private int _Zzbrs;
        public int Zzbrs
        {
            get { return _Zzbrs; }
            set { _Zzbrs = value; }
        }
        private string _Zdgrq;
        public string Zdgrq
        {
            get { return _Zdgrq; }
            set { _Zdgrq = value; }
        }
        private string _Zwyyq;
        public string Zwyyq
        {
            get { return _Zwyyq; }
            set { _Zwyyq = value; }
        }
        private string _Zzyyq;
        public string Zzyyq
        {
            get { return _Zzyyq; }
            set { _Zzyyq = value; }
        }
        private string _Zxlyq;
        public string Zxlyq
        {
            get { return _Zxlyq; }
            set { _Zxlyq = value; }
        }
        private string _Zdnjs;
        public string Zdnjs
        {
            get { return _Zdnjs; }
            set { _Zdnjs = value; }
        }
        private string _Zxb;
        public string Zxb
        {
            get { return _Zxb; }
            set { _Zxb = value; }
        }
        /// <summary>
        /// Znl has no range check. Because 0 is both the default and a storable value, an unset Znl
        /// cannot be told apart from an explicit 0.
        /// </summary>
        private int _Znl;
        public int Znl
        {
            get { return _Znl; }
            set { _Znl = value; }
        }
        private string _Zxg;
        public string Zxg
        {
            get { return _Zxg; }
            set { _Zxg = value; }
        }
        private string _Zhy;
        public string Zhy
        {
            get { return _Zhy; }
            set { _Zhy = value; }
        }
        /// <summary>
        /// Zzpzt is stored as free text with no set of allowed values enforced, so any string,
        /// including null, is accepted.
        /// </summary>
        private string _Zzpzt;
        public string Zzpzt
        {
            get { return _Zzpzt; }
            set { _Zzpzt = value; }
        }
        private string _Zzbyy;
        public string Zzbyy
        {
            get { return _Zzbyy; }
            set { _Zzbyy = value; }
        }
        private string _Zjyyq;
        public string Zjyyq
        {
            get { return _Zjyyq; }
            set { _Zjyyq = value; }
        }
        private string _Zgwzz;
        public string Zgwzz
        {
            get { return _Zgwzz; }
            set { _Zgwzz = value; }
        }
        private string _Zgwyq;
        public string Zgwyq
        {
            get { return _Zgwyq; }
            set { _Zgwyq = value; }
        }
        private string _Zqtbz;
        public string Zqtbz
        {
            get { return _Zqtbz; }
            set { _Zqtbz = value; }
        }
        private string _Zczr;
        public string Zczr
        {
            get { return _Zczr; }
            set { _Zczr = value; }
        }
        /// <summary>
        /// This field is read and written only through the Zxztime property below. Code that names
        /// the member, such as reflection, sees it as Zxztime.
        /// </summary>
        private string _Zcztime;

        public string Zxztime
        {
            get { return _Zcztime; }
            set { _Zcztime = value; }
        }
    }
}
