/*
 * Carries ten string values for one record. Each value sits behind its own get/set property over a
 * private field. Nothing is parsed, checked or computed, so every value stays a string. Any
 * conversion of a value into a number or time is left to the caller. A new instance starts with
 * all ten values set to null.
 */
namespace MenberClass {
    /// <summary>
    /// The property names are all lower case, so callers binding by name must match daynum, dayname
    /// and the rest exactly as written. No property links to or validates another.
    /// </summary>
    public class Daytable {
        
        private string _daynum;
        
        private string _dayname;
        
        private string _daybm;
        
        private string _dayrq;
        
        private string _daybc;
        
        private string _dayqd;
        
        private string _daycd;
        
        private string _dayqt;
        
        private string _dayzt;
        
        private string _dayjg;
        
        /// <summary>
        /// daynum stores what it is given unchanged. An empty string and null are both accepted and
        /// returned as they were set.
        /// </summary>
        public string daynum {
            get {
                return this._daynum;
            }
            set {
                this._daynum = value;
            }
        }
        
        public string dayname {
            get {
                return this._dayname;
            }
            set {
                this._dayname = value;
            }
        }
        
        public string daybm {
            get {
                return this._daybm;
            }
            set {
                this._daybm = value;
            }
        }
        
        public string dayrq {
            get {
                return this._dayrq;
            }
            set {
                this._dayrq = value;
            }
        }
        
        public string daybc {
            get {
                return this._daybc;
            }
            set {
                this._daybc = value;
            }
        }
        
        public string dayqd {
            get {
                return this._dayqd;
            }
            set {
                this._dayqd = value;
            }
        }
        
        public string daycd {
            get {
                return this._daycd;
            }
            set {
                this._daycd = value;
            }
        }
        
        public string dayqt {
            get {
                return this._dayqt;
            }
            set {
                this._dayqt = value;
            }
        }
        
        public string dayzt {
            get {
                return this._dayzt;
            }
            set {
                this._dayzt = value;
            }
        }
        
        /// <summary>
        /// dayjg is the last of the ten values. Like the others, it has no default other than null
        /// and no check on content.
        /// </summary>
        public string dayjg {
            get {
                return this._dayjg;
            }
            set {
                this._dayjg = value;
            }
        }
    }
}
