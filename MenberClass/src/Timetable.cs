/*
 * Holds seven strings (num, kname, part, partment, kdatetime, timesw and timexw), each through a
 * plain get/set property.
 */
namespace MenberClass {
    /// <summary>
    /// Unlike RTimetable, timesw and timexw are strings here. Moving values between the two classes
    /// needs explicit parsing in one direction and formatting in the other, and an unparsable
    /// string fails only at that point.
    /// </summary>
    public class Timetable{
        
        private string _num;
        
        private string _kname;
        
        private string _part;
        
        private string _partment;
        
        private string _kdatetime;
        
        private string _timesw;
        
        private string _timexw;

        /// <summary>
        /// All property names are lower case, so callers binding by name must match them exactly.
        /// </summary>
        public string num
        {
            get
            {
                return this._num;
            }
            set
            {
                this._num = value;
            }
        }
        
        public string kname
        {
            get
            {
                return this._kname;
            }
            set
            {
                this._kname = value;
            }
        }
        
        /// <summary>
        /// part and partment are two separate fields, so setting one leaves the other unchanged.
        /// </summary>
        public string part
        {
            get
            {
                return this._part;
            }
            set
            {
                this._part = value;
            }
        }
        
        public string partment
        {
            get
            {
                return this._partment;
            }
            set
            {
                this._partment = value;
            }
        }
        
        public string kdatetime
        {
            get
            {
                return this._kdatetime;
            }
            set
            {
                this._kdatetime = value;
            }
        }
        
        /// <summary>
        /// Neither the format nor the order of timesw and timexw is checked.
        /// </summary>
        public string timesw
        {
            get
            {
                return this._timesw;
            }
            set
            {
                this._timesw = value;
            }
        }
        
        public string timexw
        {
            get
            {
                return this._timexw;
            }
            set
            {
                this._timexw = value;
            }
        }
    }
}
