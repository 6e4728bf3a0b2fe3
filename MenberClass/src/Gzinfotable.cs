/*
 * Holds one record of thirty-eight values: an int ID, twenty-nine decimals, seven strings and one
 * DateTime. Each sits behind a get/set property that stores and returns the value unchanged. No
 * decimal is derived from the others inside this class. Any total or difference among them must be
 * computed and assigned by the caller, because setting one never changes another. A new instance
 * has ID 0, every decimal at 0m and every string null. Wtime reads as DateTime.MinValue rather
 * than null.
 */
namespace MenberClass {
    using System;
    
    
    /// <summary>
    /// No constructor is declared, so the implicit parameterless one leaves every field at its
    /// default value.
    /// </summary>
    public class Gzinfotable {
        
        /// <summary>
        /// Plain int. Nothing assigns it automatically or keeps it unique among instances.
        /// </summary>
        private int _id;
        
        private string _wdjnum;
        
        /// <summary>
        /// Wnum and Wdjnum are separate strings, and the class neither links nor compares them.
        /// </summary>
        private string _wnum;
        
        private string _wname;
        
        private string _wbm;
        
        /// <summary>
        /// The twenty-nine decimal fields from here through _wsjff accept any value, including
        /// negatives, and no rounding is applied. A value such as 1234.565m is kept exactly until a
        /// caller rounds it.
        /// </summary>
        private decimal _wjbgz;
        
        private decimal _wcq;
        
        private decimal _wcd;
        
        private decimal _wzt;
        
        private decimal _wsj;
        
        private decimal _wbj;
        
        private decimal _wkg;
        
        private decimal _wjb;
        
        private decimal _wxmjj;
        
        private decimal _wgwjt;
        
        private decimal _wjxgz;
        
        private decimal _wjsgz;
        
        private decimal _wjjgz;
        
        private decimal _wcb;
        
        private decimal _wzfbz;
        
        private decimal _wjtbz;
        
        private decimal _wthbz;
        
        private decimal _wqtbt;
        
        /// <summary>
        /// Stored like the rest and never recomputed when other decimals change. For instance,
        /// raising Wjbgz from 5000m to 5200m leaves Wyfhj unchanged.
        /// </summary>
        private decimal _wyfhj;
        
        private decimal _wgrsds;
        
        private decimal _wylj;
        
        private decimal _wybj;
        
        private decimal _wsyj;
        
        private decimal _wsbj;
        
        private decimal _wgjj;
        
        private decimal _wsyjj;
        
        private decimal _wtqyj;
        
        private decimal _wkfgz;
        
        /// <summary>
        /// Also independent of every other field. Whether it agrees with the values above depends
        /// entirely on the code that fills the record.
        /// </summary>
        private decimal _wsjff;
        
        private string _wgzlb;
        
        /// <summary>
        /// moneytime is a string, unlike Wtime, so its text is not validated or parsed here.
        /// </summary>
        private string _moneytime;
        
        private string _wjbr;
        
        /// <summary>
        /// DateTime is a value type, so this field can never be null; an unassigned Wtime reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _wtime;
        
        /// <summary>
        /// ID is the only int property; every other numeric property is decimal.
        /// </summary>
        public int ID {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public string Wdjnum {
            get {
                return this._wdjnum;
            }
            set {
                this._wdjnum = value;
            }
        }
        
        public string Wnum {
            get {
                return this._wnum;
            }
            set {
                this._wnum = value;
            }
        }
        
        public string Wname {
            get {
                return this._wname;
            }
            set {
                this._wname = value;
            }
        }
        
        public string Wbm {
            get {
                return this._wbm;
            }
            set {
                this._wbm = value;
            }
        }
        
        /// <summary>
        /// Wjbgz is the first of the decimal properties. Each getter returns its field directly, so
        /// reading has no side effects.
        /// </summary>
        public decimal Wjbgz {
            get {
                return this._wjbgz;
            }
            set {
                this._wjbgz = value;
            }
        }
        
        public decimal Wcq {
            get {
                return this._wcq;
            }
            set {
                this._wcq = value;
            }
        }
        
        public decimal Wcd {
            get {
                return this._wcd;
            }
            set {
                this._wcd = value;
            }
        }
        
        public decimal Wzt {
            get {
                return this._wzt;
            }
            set {
                this._wzt = value;
            }
        }
        
        public decimal Wsj {
            get {
                return this._wsj;
            }
            set {
                this._wsj = value;
            }
        }
        
        public decimal Wbj {
            get {
                return this._wbj;
            }
            set {
                this._wbj = value;
            }
        }
        
        public decimal Wkg {
            get {
                return this._wkg;
            }
            set {
                this._wkg = value;
            }
        }
        
        public decimal Wjb {
            get {
                return this._wjb;
            }
            set {
                this._wjb = value;
            }
        }
        
        public decimal Wxmjj {
            get {
                return this._wxmjj;
            }
            set {
                this._wxmjj = value;
            }
        }
        
        public decimal Wgwjt {
            get {
                return this._wgwjt;
            }
            set {
                this._wgwjt = value;
            }
        }
        
        public decimal Wjxgz {
            get {
                return this._wjxgz;
            }
            set {
                this._wjxgz = value;
            }
        }
        
        public decimal Wjsgz {
            get {
                return this._wjsgz;
            }
            set {
                this._wjsgz = value;
            }
        }
        
        public decimal Wjjgz {
            get {
                return this._wjjgz;
            }
            set {
                this._wjjgz = value;
            }
        }
        
        /// <summary>
        /// Wcb, Wzfbz, Wjtbz, Wthbz and Wqtbt are five more independent decimals with the same
        /// pass-through behaviour.
        /// </summary>
        public decimal Wcb {
            get {
                return this._wcb;
            }
            set {
                this._wcb = value;
            }
        }
        
        public decimal Wzfbz {
            get {
                return this._wzfbz;
            }
            set {
                this._wzfbz = value;
            }
        }
        
        public decimal Wjtbz {
            get {
                return this._wjtbz;
            }
            set {
                this._wjtbz = value;
            }
        }
        
        public decimal Wthbz {
            get {
                return this._wthbz;
            }
            set {
                this._wthbz = value;
            }
        }
        
        public decimal Wqtbt {
            get {
                return this._wqtbt;
            }
            set {
                this._wqtbt = value;
            }
        }
        
        public decimal Wyfhj {
            get {
                return this._wyfhj;
            }
            set {
                this._wyfhj = value;
            }
        }
        
        /// <summary>
        /// Wgrsds and the decimals after it are stored as given. No sign convention is enforced, so
        /// a negative entry is accepted.
        /// </summary>
        public decimal Wgrsds {
            get {
                return this._wgrsds;
            }
            set {
                this._wgrsds = value;
            }
        }
        
        public decimal Wylj {
            get {
                return this._wylj;
            }
            set {
                this._wylj = value;
            }
        }
        
        public decimal Wybj {
            get {
                return this._wybj;
            }
            set {
                this._wybj = value;
            }
        }
        
        public decimal Wsyj {
            get {
                return this._wsyj;
            }
            set {
                this._wsyj = value;
            }
        }
        
        public decimal Wsbj {
            get {
                return this._wsbj;
            }
            set {
                this._wsbj = value;
            }
        }
        
        /// <summary>
        /// Wgjj and Wsyjj differ by one letter but each has its own field, so assigning one leaves
        /// the other alone.
        /// </summary>
        public decimal Wgjj {
            get {
                return this._wgjj;
            }
            set {
                this._wgjj = value;
            }
        }
        
        public decimal Wsyjj {
            get {
                return this._wsyjj;
            }
            set {
                this._wsyjj = value;
            }
        }
        
        public decimal Wtqyj {
            get {
                return this._wtqyj;
            }
            set {
                this._wtqyj = value;
            }
        }
        
        public decimal Wkfgz {
            get {
                return this._wkfgz;
            }
            set {
                this._wkfgz = value;
            }
        }
        
        /// <summary>
        /// Wsjff is just another stored decimal; reading it never sums or subtracts other fields.
        /// </summary>
        public decimal Wsjff {
            get {
                return this._wsjff;
            }
            set {
                this._wsjff = value;
            }
        }
        
        /// <summary>
        /// Wgzlb and Wjbr are free strings with no check on content.
        /// </summary>
        public string Wgzlb {
            get {
                return this._wgzlb;
            }
            set {
                this._wgzlb = value;
            }
        }
        
        /// <summary>
        /// The lower-case name moneytime differs in style from the W-prefixed properties, so
        /// callers binding by name must use it exactly.
        /// </summary>
        public string moneytime {
            get {
                return this._moneytime;
            }
            set {
                this._moneytime = value;
            }
        }
        
        public string Wjbr {
            get {
                return this._wjbr;
            }
            set {
                this._wjbr = value;
            }
        }
        
        /// <summary>
        /// Declared as System.DateTime, the same type as the field. Because DateTime is a struct,
        /// assignment copies the value, so later changes to a caller's variable do not affect the
        /// stored time.
        /// </summary>
        public System.DateTime Wtime {
            get {
                return this._wtime;
            }
            set {
                this._wtime = value;
            }
        }
    }
}
