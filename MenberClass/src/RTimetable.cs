/*
 * Holds one record of eleven values: six strings, two DateTime values (timesw, timexw), an int
 * total and two decimals (price and totalp), all behind plain get/set properties. totalp is stored
 * on its own and is never computed from total and price. A caller that sets total to 3 and price
 * to 2.50m still reads totalp as 0m on a new instance until it assigns that value too.
 */
namespace MenberClass{
    using System;
    
    
    public class RTimetable {
        
        private string _num;
        
        private string _kname;
        
        private string _partment;
        
        /// <summary>
        /// kdatetime and jtime are strings, unlike timesw and timexw, so they are not validated or
        /// parsed.
        /// </summary>
        private string _kdatetime;
        private string _jbr;
        private string _jtime;
        /// <summary>
        /// DateTime fields cannot be null, so when unset both read as DateTime.MinValue. The class
        /// never compares timesw with timexw.
        /// </summary>
        private DateTime _timesw;
        
        private DateTime _timexw;
        /// <summary>
        /// total is an int while price and totalp are decimal, so multiplying total by price in
        /// calling code yields a decimal.
        /// </summary>
        private int _total;
        private decimal _price;
        private decimal _totalp;
        public string num {
            get {
                return this._num;
            }
            set {
                this._num = value;
            }
        }
        
        public string kname {
            get {
                return this._kname;
            }
            set {
                this._kname = value;
            }
        }
        
        public string partment {
            get {
                return this._partment;
            }
            set {
                this._partment = value;
            }
        }
        
        public string kdatetime {
            get {
                return this._kdatetime;
            }
            set {
                this._kdatetime = value;
            }
        }
        
        public System.DateTime timesw {
            get {
                return this._timesw;
            }
            set {
                this._timesw = value;
            }
        }
        
        public System.DateTime timexw {
            get {
                return this._timexw;
            }
            set {
                this._timexw = value;
            }
        }
        
        public string jbr {
            get {
                return this._jbr;
            }
            set {
                this._jbr = value;
            }
        }
        
        public string jtime {
            get {
                return this._jtime;
            }
            set {
                this._jtime = value;
            }
        }

        public int total
        {
            get
            {
                return this._total;
            }
            set
            {
                this._total = value;
            }
        }

        public decimal price
        {
            get
            {
                return this._price;
            }
            set
            {
                this._price = value;
            }
        }

        public decimal totalp
        {
            get
            {
                return this._totalp;
            }
            set
            {
                this._totalp = value;
            }
        }
    }
}
