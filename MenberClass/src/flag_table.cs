/*
 * Holds four strings (strnum, stryear, strmonth and strflag) behind plain get/set properties.
 */
namespace MenberClass {
    public class flag_table {
        
        private string _strnum;
        
        /// <summary>
        /// stryear and strmonth are kept as text, so the class does not check that they hold
        /// numbers; any text, including an empty string or non-digits, is accepted.
        /// </summary>
        private string _stryear;
        
        private string _strmonth;
        
        private string _strflag;
        
        public string strnum {
            get {
                return this._strnum;
            }
            set {
                this._strnum = value;
            }
        }
        
        public string stryear {
            get {
                return this._stryear;
            }
            set {
                this._stryear = value;
            }
        }
        
        public string strmonth {
            get {
                return this._strmonth;
            }
            set {
                this._strmonth = value;
            }
        }
        
        /// <summary>
        /// strflag is free text too, and no set of allowed values is defined here.
        /// </summary>
        public string strflag {
            get {
                return this._strflag;
            }
            set {
                this._strflag = value;
            }
        }
    }
}
