/*
 * Holds one record of twelve values: nine strings, two ints (PlanState and Pxrs) and one decimal
 * (Pxfy). Every property passes straight through to its private field. No value is bounded,
 * defaulted beyond the language defaults or derived from another. A fresh instance reports
 * PlanState 0, Pxrs 0 and Pxfy 0m, which a caller cannot tell apart from values deliberately set
 * to zero.
 */
namespace MenberClass {
    public class EmpPxPlantable {
        
        private string _num;
        
        private string _planname;
        
        private string _pxjg;
        
        /// <summary>
        /// Plain int. The class gives no meaning to particular numbers and accepts negatives as
        /// readily as positives.
        /// </summary>
        private int _planState;
        
        /// <summary>
        /// Held as an int. Nothing links it to Pxfy or to any other property.
        /// </summary>
        private int _pxrs;

        /// <summary>
        /// Decimal keeps exact base-ten amounts such as 1200.50m without binary rounding. There is
        /// no range or sign check.
        /// </summary>
        private decimal _pxfy;
        
        private string _plandis;
        
        private string _planfj;
        
        private string _pxType;
        
        private string _pxKc;
        
        private string _zzr;
        
        private string _shr;


        /// <summary>
        /// The setter stores any int, including values outside whatever set of codes the callers
        /// use.
        /// </summary>
        public int PlanState
        {
            get
            {
                return this._planState;
            }
            set
            {
                this._planState = value;
            }
        }

        public string Pxjg
        {
            get
            {
                return this._pxjg;
            }
            set
            {
                this._pxjg = value;
            }
        }

        public int Pxrs
        {
            get
            {
                return this._pxrs;
            }
            set
            {
                this._pxrs = value;
            }
        }

        public decimal Pxfy
        {
            get
            {
                return this._pxfy;
            }
            set
            {
                this._pxfy = value;
            }
        }

        public string PxKc
        {
            get
            {
                return this._pxKc;
            }
            set
            {
                this._pxKc = value;
            }
        }

        public string PxType
        {
            get
            {
                return this._pxType;
            }
            set
            {
                this._pxType = value;
            }
        }

        public string Planfj
        {
            get
            {
                return this._planfj;
            }
            set
            {
                this._planfj = value;
            }
        }

        public string Zzr
        {
            get
            {
                return this._zzr;
            }
            set
            {
                this._zzr = value;
            }
        }

        public string Shr
        {
            get
            {
                return this._shr;
            }
            set
            {
                this._shr = value;
            }
        }

        /// <summary>
        /// Num and PlanName hold strings with no uniqueness or format check, so two instances may
        /// carry the same Num.
        /// </summary>
        public string Num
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

        public string PlanName
        {
            get
            {
                return this._planname;
            }
            set
            {
                this._planname = value;
            }
        }

        public string PlanDis
        {
            get
            {
                return this._plandis;
            }
            set
            {
                this._plandis = value;
            }
        }
    }
}
