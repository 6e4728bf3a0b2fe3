/*
 * Holds one record of eight values (an int id, an int KcTime and six strings), each through a
 * plain get/set property with no validation.
 */
namespace MenberClass {
    public class Pxkctable {
        
        /// <summary>
        /// Exposed through the lower-case property id. It is not generated here, and it is not
        /// checked for uniqueness.
        /// </summary>
        private int _id;
        
        private string _num;
        
        private string _kcname;
        
        private string _pxfl;
        
        private string _kckhfs;
        
        private string _kcfzr;
        
        /// <summary>
        /// KcTime is a whole number and records no unit, so a fractional amount cannot be stored.
        /// The caller must round before assigning; for example, 1.5 has to become 1 or 2.
        /// </summary>
        private int _kctime;
        
        private string _editer;
        
        /// <summary>
        /// Pxfl is declared first among the properties but is just another pass-through string.
        /// </summary>
        public string Pxfl {
            get {
                return this._pxfl;
            }
            set {
                this._pxfl = value;
            }
        }
        
        public int id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public string Num {
            get {
                return this._num;
            }
            set {
                this._num = value;
            }
        }
        
        public string KcName {
            get {
                return this._kcname;
            }
            set {
                this._kcname = value;
            }
        }
        
        public string Kckhfs {
            get {
                return this._kckhfs;
            }
            set {
                this._kckhfs = value;
            }
        }
        
        public string Kcfzr {
            get {
                return this._kcfzr;
            }
            set {
                this._kcfzr = value;
            }
        }
        
        public int KcTime {
            get {
                return this._kctime;
            }
            set {
                this._kctime = value;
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
    }
}
