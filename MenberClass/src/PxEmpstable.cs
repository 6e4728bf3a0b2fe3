/*
 * Holds one record of fourteen values: eight strings, three ints (Ydks, Sdks, InfoState) and three
 * decimals (Kscql, Pxjf, Ksdf). Each sits behind a get/set property that stores exactly what it is
 * given. Kscql is stored separately and is not computed from Ydks and Sdks. For example, setting
 * Ydks to 10 and Sdks to 8 leaves Kscql at 0m on a new instance until a caller assigns it.
 */
namespace MenberClass {
    /// <summary>
    /// Properties appear in a different order from the fields, which affects nothing at run time.
    /// </summary>
    public class PxEmpstable {
        
        private string _wnum;
        
        private string _wname;
        
        private string _wpart;
        
        private string _pnum;
        
        private string _pxName;
        
        /// <summary>
        /// Ydks and Sdks are ints with no relation enforced: Sdks may be larger than Ydks, and
        /// either may be negative.
        /// </summary>
        private int _ydks;
        
        private int _sdks;
        
        private decimal _kscql;
        
        private string _lrr;
        
        /// <summary>
        /// InfoState is a plain int that starts at 0; the class gives no meaning to its values.
        /// </summary>
        private int _infoState;
        
        /// <summary>
        /// Pxjf and Ksdf are decimals stored as given, without rounding or range checks.
        /// </summary>
        private decimal _pxjf;
        
        private string _kcmc;
        
        private decimal _ksdf;
        
        private string _editer;

        public int Ydks {
            get {
                return this._ydks;
            }
            set {
                this._ydks = value;
            }
        }
        
        public int Sdks {
            get {
                return this._sdks;
            }
            set {
                this._sdks = value;
            }
        }
        
        public decimal Kscql {
            get {
                return this._kscql;
            }
            set {
                this._kscql = value;
            }
        }
        
        public string Lrr {
            get {
                return this._lrr;
            }
            set {
                this._lrr = value;
            }
        }
        
        public int InfoState {
            get {
                return this._infoState;
            }
            set {
                this._infoState = value;
            }
        }
        
        public decimal Pxjf {
            get {
                return this._pxjf;
            }
            set {
                this._pxjf = value;
            }
        }
        
        public string PxName {
            get {
                return this._pxName;
            }
            set {
                this._pxName = value;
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
        
        public string Wpart {
            get {
                return this._wpart;
            }
            set {
                this._wpart = value;
            }
        }
        
        /// <summary>
        /// Pnum and PxName are independent, and nothing checks that a given Pnum goes with a given
        /// name.
        /// </summary>
        public string Pnum {
            get {
                return this._pnum;
            }
            set {
                this._pnum = value;
            }
        }
        
        public string Kcmc {
            get {
                return this._kcmc;
            }
            set {
                this._kcmc = value;
            }
        }
        
        public decimal Ksdf {
            get {
                return this._ksdf;
            }
            set {
                this._ksdf = value;
            }
        }
        
        /// <summary>
        /// Editer and Lrr are two separate strings, and neither is filled automatically.
        /// </summary>
        public string Editer {
            get {
                return this._editer;
            }
            set {
                this._editer = value;
            }
        }
    }
}
