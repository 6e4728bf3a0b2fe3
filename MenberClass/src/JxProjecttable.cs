/*
 * Holds one record of twenty-two values: an int ID, six decimals (Khdf, Jbjx, Gwpg, Bmxs, Grkhxs,
 * Jxgz) and fifteen strings, each behind a plain get/set property. Many names match those in
 * GlzJxtable, but the two classes share no base type or conversion. Copying between them is done
 * property by property in calling code, and some spellings differ, such as PjtName here versus
 * ProjectName there and MonthID versus MonthId. None of the decimals is derived.
 */
namespace MenberClass {
    /// <summary>
    /// Properties are declared in a different order from the fields, which has no effect on
    /// behaviour.
    /// </summary>
    public class JxProjecttable {
        
        /// <summary>
        /// Plain int with no automatic assignment, so a new instance has ID 0.
        /// </summary>
        private int _id;
        
        private string _pjtbh;
        
        private string _pjtname;
        
        private string _starttime;
        
        private string _endtime;
        
        private string _gongh;
        
        private string _jxfj;
        
        /// <summary>
        /// Khdf and the other decimals accept any value; nothing keeps them within a range or
        /// rounds them.
        /// </summary>
        private decimal _khdf;
        
        private string _zwjs;
        
        private string _ename;
        
        private string _pjtType;
        
        private string _partname;
        
        /// <summary>
        /// Cql is text, as in GlzJxtable, so any numeric use needs parsing by the caller.
        /// </summary>
        private string _cql;
        
        private string _editer;
        
        private decimal _jbjx;
        
        private string _gwmc;
        
        private decimal _gwpg;
        
        /// <summary>
        /// Bmxs and _grkhxs are separate decimals, and nothing here multiplies or combines them.
        /// For example, Bmxs 1.2m and Grkhxs 0.9m leave Jxgz at 0m on a new instance until a caller
        /// assigns it.
        /// </summary>
        private decimal _bmxs;
        
        private string _khr;
        
        /// <summary>
        /// MonthID is a free string whose layout is not checked.
        /// </summary>
        private string _monthID;
        
        private decimal _grkhxs;
        
        private decimal _jxgz;
        
        public string Zwjs {
            get {
                return this._zwjs;
            }
            set {
                this._zwjs = value;
            }
        }
        
        public decimal Khdf {
            get {
                return this._khdf;
            }
            set {
                this._khdf = value;
            }
        }
        
        public string Jxfj {
            get {
                return this._jxfj;
            }
            set {
                this._jxfj = value;
            }
        }
        
        public string Gongh {
            get {
                return this._gongh;
            }
            set {
                this._gongh = value;
            }
        }
        
        /// <summary>
        /// Ename and Gongh are independent strings; the class does not check that they belong
        /// together.
        /// </summary>
        public string Ename {
            get {
                return this._ename;
            }
            set {
                this._ename = value;
            }
        }
        
        public string PjtType {
            get {
                return this._pjtType;
            }
            set {
                this._pjtType = value;
            }
        }
        
        public string PartName {
            get {
                return this._partname;
            }
            set {
                this._partname = value;
            }
        }
        
        public string Editer {
            get {
                return this._editer;
            }
            set {
                this._editer = value;
            }
        }
        
        public string Cql {
            get {
                return this._cql;
            }
            set {
                this._cql = value;
            }
        }
        
        public decimal Jbjx {
            get {
                return this._jbjx;
            }
            set {
                this._jbjx = value;
            }
        }
        
        public string Gwmc {
            get {
                return this._gwmc;
            }
            set {
                this._gwmc = value;
            }
        }
        
        public decimal Gwpg {
            get {
                return this._gwpg;
            }
            set {
                this._gwpg = value;
            }
        }
        
        public decimal Bmxs {
            get {
                return this._bmxs;
            }
            set {
                this._bmxs = value;
            }
        }
        
        public string Khr {
            get {
                return this._khr;
            }
            set {
                this._khr = value;
            }
        }
        
        public string MonthID {
            get {
                return this._monthID;
            }
            set {
                this._monthID = value;
            }
        }
        
        public decimal Grkhxs {
            get {
                return this._grkhxs;
            }
            set {
                this._grkhxs = value;
            }
        }
        
        public decimal Jxgz {
            get {
                return this._jxgz;
            }
            set {
                this._jxgz = value;
            }
        }
        
        public int ID {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Pjtbh is not required to be unique or non-empty.
        /// </summary>
        public string Pjtbh {
            get {
                return this._pjtbh;
            }
            set {
                this._pjtbh = value;
            }
        }
        
        public string PjtName {
            get {
                return this._pjtname;
            }
            set {
                this._pjtname = value;
            }
        }
        
        /// <summary>
        /// StartTime and EndTime are strings, so an end before the start, or an unparsable value,
        /// is accepted.
        /// </summary>
        public string StartTime {
            get {
                return this._starttime;
            }
            set {
                this._starttime = value;
            }
        }
        
        public string EndTime {
            get {
                return this._endtime;
            }
            set {
                this._endtime = value;
            }
        }
    }
}
