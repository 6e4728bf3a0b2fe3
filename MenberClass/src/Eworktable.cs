/*
 * Stores one record of twenty-seven string fields behind twenty-eight get/set properties, all with
 * the G prefix. Two of the properties, Gzglb and Ggzlb, read and write the same field, so the
 * record holds one fewer distinct value than it has properties. Nothing is parsed. Values that
 * callers treat as dates, times or amounts stay strings, so comparing or sorting them here is a
 * text operation unless the caller converts them first. Each value starts as null.
 */
namespace MenberClass {
    /// <summary>
    /// No constructor is declared, so the implicit parameterless one leaves every field null.
    /// </summary>
    public class Eworktable {
        
        private string _Gghnum;
        
        private string _Gsxks;
        
        private string _Gsxjs;
        
        private string _Ghtks;
        
        private string _Ghtjs;
        
        private string _Gsyks;
        
        private string _Gsyjs;
        
        private string _Ghtlb;
        
        private string _Gbmgw;
        
        private string _Ggwjb;
        
        private string _Gjszc;
        
        private string _Gzcrq;
        
        private string _Gygzt;
        
        private string _Glzsj;
        
        private string _Glzfs;
        
        private string _Glzyy;
        
        private string _Gzply;
        
        /// <summary>
        /// _Ggzlb backs two properties, Ggzlb and Gzglb. Whatever was last written through either
        /// one is what both return next.
        /// </summary>
        private string _Ggzlb;
        
        private string _Gksbz;
        
        private string _Gkhyh;
        
        private string _Ggzzh;
        
        private string _Gylh;
        
        private string _Gybh;
        
        private string _Gsyh;
        
        private string _Ggjjh;
        
        private string _Gjbr;
        
        /// <summary>
        /// Kept as a string rather than a DateTime. An empty or malformed value is stored without
        /// complaint and only fails where a caller parses it.
        /// </summary>
        private string _Gtime;
        
        /// <summary>
        /// Gghnum stores whatever string it is given. There is no trimming, length limit or
        /// uniqueness check across instances.
        /// </summary>
        public string Gghnum {
            get {
                return this._Gghnum;
            }
            set {
                this._Gghnum = value;
            }
        }
        
        /// <summary>
        /// Gsxks and Gsxjs are independent strings. The class does not require one to precede the
        /// other, or both to be set together.
        /// </summary>
        public string Gsxks {
            get {
                return this._Gsxks;
            }
            set {
                this._Gsxks = value;
            }
        }
        
        public string Gsxjs {
            get {
                return this._Gsxjs;
            }
            set {
                this._Gsxjs = value;
            }
        }
        
        /// <summary>
        /// The same holds for Ghtks and Ghtjs, and for Gsyks and Gsyjs below: as far as this class
        /// is concerned, each pair is two unrelated fields.
        /// </summary>
        public string Ghtks {
            get {
                return this._Ghtks;
            }
            set {
                this._Ghtks = value;
            }
        }
        
        public string Ghtjs {
            get {
                return this._Ghtjs;
            }
            set {
                this._Ghtjs = value;
            }
        }
        
        public string Gsyks {
            get {
                return this._Gsyks;
            }
            set {
                this._Gsyks = value;
            }
        }
        
        public string Gsyjs {
            get {
                return this._Gsyjs;
            }
            set {
                this._Gsyjs = value;
            }
        }
        
        /// <summary>
        /// Gzglb has no field of its own; it gets and sets _Ggzlb. Setting Gzglb to "A" and then
        /// reading Ggzlb returns "A", and the reverse holds too. Code that fills both properties
        /// from different sources therefore keeps only the last write.
        /// </summary>
        public string Gzglb {
            get {
                return this._Ggzlb;
            }
            set {
                this._Ggzlb = value;
            }
        }
        
        public string Ghtlb {
            get {
                return this._Ghtlb;
            }
            set {
                this._Ghtlb = value;
            }
        }
        
        public string Gbmgw {
            get {
                return this._Gbmgw;
            }
            set {
                this._Gbmgw = value;
            }
        }
        
        public string Ggwjb {
            get {
                return this._Ggwjb;
            }
            set {
                this._Ggwjb = value;
            }
        }
        
        public string Gjszc {
            get {
                return this._Gjszc;
            }
            set {
                this._Gjszc = value;
            }
        }
        
        public string Gzcrq {
            get {
                return this._Gzcrq;
            }
            set {
                this._Gzcrq = value;
            }
        }
        
        public string Gygzt {
            get {
                return this._Gygzt;
            }
            set {
                this._Gygzt = value;
            }
        }
        
        public string Glzsj {
            get {
                return this._Glzsj;
            }
            set {
                this._Glzsj = value;
            }
        }
        
        public string Glzfs {
            get {
                return this._Glzfs;
            }
            set {
                this._Glzfs = value;
            }
        }
        
        public string Glzyy {
            get {
                return this._Glzyy;
            }
            set {
                this._Glzyy = value;
            }
        }
        
        public string Gzply {
            get {
                return this._Gzply;
            }
            set {
                this._Gzply = value;
            }
        }
        
        /// <summary>
        /// Ggzlb is the property whose name matches _Ggzlb, and it shares that field with Gzglb.
        /// </summary>
        public string Ggzlb {
            get {
                return this._Ggzlb;
            }
            set {
                this._Ggzlb = value;
            }
        }
        
        public string Gksbz {
            get {
                return this._Gksbz;
            }
            set {
                this._Gksbz = value;
            }
        }
        
        /// <summary>
        /// Gkhyh, Ggzzh and the strings after them pass through unchanged, with no format or digit
        /// check.
        /// </summary>
        public string Gkhyh {
            get {
                return this._Gkhyh;
            }
            set {
                this._Gkhyh = value;
            }
        }
        
        public string Ggzzh {
            get {
                return this._Ggzzh;
            }
            set {
                this._Ggzzh = value;
            }
        }
        
        public string Gylh {
            get {
                return this._Gylh;
            }
            set {
                this._Gylh = value;
            }
        }
        
        public string Gybh {
            get {
                return this._Gybh;
            }
            set {
                this._Gybh = value;
            }
        }
        
        public string Gsyh {
            get {
                return this._Gsyh;
            }
            set {
                this._Gsyh = value;
            }
        }
        
        public string Ggjjh {
            get {
                return this._Ggjjh;
            }
            set {
                this._Ggjjh = value;
            }
        }
        
        public string Gjbr {
            get {
                return this._Gjbr;
            }
            set {
                this._Gjbr = value;
            }
        }
        
        /// <summary>
        /// Like the rest, Gtime returns exactly the reference last assigned, or null if it was
        /// never set.
        /// </summary>
        public string Gtime {
            get {
                return this._Gtime;
            }
            set {
                this._Gtime = value;
            }
        }
    }
}
