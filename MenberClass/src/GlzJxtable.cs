/*
 * Holds one record of twenty-one values: six decimals (Score, Jxgz, Gwxs, Gwpg, Jbjx, Khdf) and
 * fifteen strings, each behind a plain get/set property. None of the decimals is computed from the
 * others. For example, setting Jbjx to 100m leaves Jxgz at whatever it held before, which is 0m on
 * a new instance. StartTime, EndTime and MonthId are strings, so the class checks neither their
 * format nor their order.
 */
namespace MenberClass {
    using System;
    
    
    
    /// <summary>
    /// Every decimal field starts at 0m and every string field at null.
    /// </summary>
    public class GlzJxtable {
        
        private string _khBh;
        
        private string _projectName;
        
        private string _projectType;
        
        private string _gongh;
        
        /// <summary>
        /// System.Decimal is the same type as the decimal keyword used by the properties; the two
        /// spellings are interchangeable.
        /// </summary>
        private System.Decimal _score;
        
        private System.Decimal _jxgz;
        
        /// <summary>
        /// No bounds are applied, so a negative or very large value is stored as given. Decimal
        /// arithmetic on it elsewhere throws OverflowException only past about 7.9e28.
        /// </summary>
        private System.Decimal _gwxs;
        
        private string _startTime;
        
        private string _endTime;
        
        private string _jlr;
        
        private string _jlrZw;
        
        private string _editer;
        
        private string _name;
        
        private string _monthId;
        
        /// <summary>
        /// Cql is a string here, not a number. A caller that sums or compares it has to parse it
        /// first and handle parse failures.
        /// </summary>
        private string _cql;
        
        private string _gwmc;
        
        private System.Decimal _gwpg;
        
        /// <summary>
        /// Jbjx, Gwpg and Khdf are separately stored decimals, with no link between them.
        /// </summary>
        private System.Decimal _jbjx;
        
        private string _partName;
        
        private string _jxwd;
        
        private System.Decimal _khdf;
        
        public string KhBh {
            get {
                return this._khBh;
            }
            set {
                this._khBh = value;
            }
        }
        
        public string ProjectName {
            get {
                return this._projectName;
            }
            set {
                this._projectName = value;
            }
        }
        
        public string ProjectType {
            get {
                return this._projectType;
            }
            set {
                this._projectType = value;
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
        
        public decimal Score {
            get {
                return this._score;
            }
            set {
                this._score = value;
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
        
        public decimal Gwxs {
            get {
                return this._gwxs;
            }
            set {
                this._gwxs = value;
            }
        }
        
        public string StartTime {
            get {
                return this._startTime;
            }
            set {
                this._startTime = value;
            }
        }
        
        /// <summary>
        /// EndTime is never compared with StartTime, so an end earlier than the start is accepted.
        /// </summary>
        public string EndTime {
            get {
                return this._endTime;
            }
            set {
                this._endTime = value;
            }
        }
        
        public string Jlr {
            get {
                return this._jlr;
            }
            set {
                this._jlr = value;
            }
        }
        
        public string JlrZw {
            get {
                return this._jlrZw;
            }
            set {
                this._jlrZw = value;
            }
        }
        
        /// <summary>
        /// Editer and Jlr are independent strings, and neither is filled automatically.
        /// </summary>
        public string Editer {
            get {
                return this._editer;
            }
            set {
                this._editer = value;
            }
        }
        
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// MonthId is free text. Nothing enforces a particular layout or checks that it agrees with
        /// StartTime.
        /// </summary>
        public string MonthId {
            get {
                return this._monthId;
            }
            set {
                this._monthId = value;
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
        
        public decimal Jbjx {
            get {
                return this._jbjx;
            }
            set {
                this._jbjx = value;
            }
        }
        
        public string PartName {
            get {
                return this._partName;
            }
            set {
                this._partName = value;
            }
        }
        
        public string Jxwd {
            get {
                return this._jxwd;
            }
            set {
                this._jxwd = value;
            }
        }
        
        /// <summary>
        /// Khdf accepts any decimal, including negatives and more decimal places than callers may
        /// display.
        /// </summary>
        public decimal Khdf {
            get {
                return this._khdf;
            }
            set {
                this._khdf = value;
            }
        }
    }
}
