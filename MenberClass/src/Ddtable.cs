/*
 * Holds one record as a plain mutable object with nineteen string properties and one int property.
 * Each property is a getter and setter over its own private field, with no checks and no side
 * effects, so reading a property returns exactly the last value stored in it.
 */
namespace MenberClass
{
   /// <summary>
   /// No constructor is declared, so the compiler supplies a public parameterless one. A new
   /// instance has null in every string property and 0 in Dqxnum until callers assign them.
   /// </summary>
   public class Ddtable
    {
        /// <summary>
        /// This field is read and written only through the Dghnmu property below. Code that looks
        /// the member up by name, for example through reflection, must use that property spelling.
        /// </summary>
        private string _Dghnum;
        public string Dghnmu
        {
            get { return _Dghnum; }
            set { _Dghnum = value; }
        }
        private string _Dname;
        /// <summary>
        /// Setters store any string as given, including null or empty, without trimming or any
        /// format check. Any validation must happen before assignment.
        /// </summary>
        public string Dname
        {
            get { return _Dname; }
            set { _Dname = value; }
        }
        private string _Dcom;
        public string Dcom
        {
            get { return _Dcom; }
            set { _Dcom = value; }
        }
        private string _Dydsj;
        public string Dydsj
        {
            get { return _Dydsj; }
            set { _Dydsj = value; }
        }
        private string _Dxgs;
        public string Dxgs
        {
            get { return _Dxgs; }
            set { _Dxgs = value; }
        }
        private string _Dxbm;
        public string Dxbm
        {
            get { return _Dxbm; }
            set { _Dxbm = value; }
        }
        private string _Dxbmgw;
        public string Dxbmgw
        {
            get { return _Dxbmgw; }
            set { _Dxbmgw = value; }
        }
        private string _Dxgwjb;
        public string Dxgwjb
        {
            get { return _Dxgwjb; }
            set { _Dxgwjb = value; }
        }
        private string _Dxgzdj;
        public string Dxgzdj
        {
            get { return _Dxgzdj; }
            set { _Dxgzdj = value; }
        }
        private string _Dgs;
        public string Dgs
        {
            get { return _Dgs; }
            set { _Dgs = value; }
        }
        private string _Dbm;
        public string Dbm
        {
            get { return _Dbm; }
            set { _Dbm = value; }
        }
        private string _Dbmgw;
        public string Dbmgw
        {
            get { return _Dbmgw; }
            set { _Dbmgw = value; }
        }
        private string _Dgwjb;
        public string Dgwjb
        {
            get { return _Dgwjb; }
            set { _Dgwjb = value; }
        }
        private string _Dgzdj;
        public string Dgzdj
        {
            get { return _Dgzdj; }
            set { _Dgzdj = value; }
        }
        private string _Dtdyy;
        public string Dtdyy
        {
            get { return _Dtdyy; }
            set { _Dtdyy = value; }
        }
        private string _Djbr;
        public string Djbr
        {
            get { return _Djbr; }
            set { _Djbr = value; }
        }
        private string _Dygzt;
        public string Dygzt
        {
            get { return _Dygzt; }
            set { _Dygzt = value; }
        }
        private string _Dbzxx;
        public string Dbzxx
        {
            get { return _Dbzxx; }
            set { _Dbzxx = value; }
        }
        /// <summary>
        /// Like the other strings, Dtime is stored unparsed. Any conversion to another type is left
        /// to the code that reads it, so a value that will not convert is still stored without
        /// error.
        /// </summary>
        private string _Dtime;
        public string Dtime
        {
            get { return _Dtime; }
            set { _Dtime = value; }
        }
        /// <summary>
        /// Dqxnum is the only value-type member. It defaults to 0 rather than null, so an unset
        /// value cannot be told apart from an explicit 0. Any int, including a negative one, is
        /// accepted.
        /// </summary>
        private int _Dqxnum;
        public int Dqxnum
        {
            get { return _Dqxnum; }
            set { _Dqxnum = value; }
        }
    }
}
