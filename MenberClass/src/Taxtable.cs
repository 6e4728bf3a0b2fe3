/*
 * Holds one row of six values, each through a plain get/set property. They are the ints TaxLevel
 * and TaxRate, the decimals Mintax, Maxtax and RemoveNum, and the string Editer.
 */
namespace MenberClass {
    public class Taxtable {
        
        private int _taxlevel;
        
        private decimal _mintax;
        
        /// <summary>
        /// Nothing requires Mintax to be at most Maxtax, and instances are not checked against each
        /// other for overlapping ranges.
        /// </summary>
        private decimal _maxtax;
        
        /// <summary>
        /// TaxRate is an int, so a rate with a fractional part cannot be stored; the class does not
        /// scale or divide it.
        /// </summary>
        private int _taxrate;
        
        private decimal _removenum;
        
        private string _editer;
        
        public decimal Mintax {
            get {
                return this._mintax;
            }
            set {
                this._mintax = value;
            }
        }
        
        public decimal Maxtax {
            get {
                return this._maxtax;
            }
            set {
                this._maxtax = value;
            }
        }
        
        public int TaxLevel {
            get {
                return this._taxlevel;
            }
            set {
                this._taxlevel = value;
            }
        }
        
        public int TaxRate {
            get {
                return this._taxrate;
            }
            set {
                this._taxrate = value;
            }
        }
        
        public decimal RemoveNum {
            get {
                return this._removenum;
            }
            set {
                this._removenum = value;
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
