/*
 * Stores four strings (num, Part, DutyNum and Eidter), each through a plain get/set property with
 * no checks.
 */
namespace MenberClass {
    public class Parttable {
        
        private string _num;
        
        private string _part;
        
        private string _dutynum;
        
        private string _eidter;
        
        /// <summary>
        /// num is lower case while the other properties start with a capital, so callers binding by
        /// name must match each one exactly.
        /// </summary>
        public string num {
            get {
                return this._num;
            }
            set {
                this._num = value;
            }
        }
        
        public string Part {
            get {
                return this._part;
            }
            set {
                this._part = value;
            }
        }
        
        public string DutyNum {
            get {
                return this._dutynum;
            }
            set {
                this._dutynum = value;
            }
        }
        
        /// <summary>
        /// Eidter uses the same spelling as in DocInfotable.
        /// </summary>
        public string Eidter {
            get {
                return this._eidter;
            }
            set {
                this._eidter = value;
            }
        }
    }
}
