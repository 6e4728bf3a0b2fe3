/*
 * Groups five string values about one record (DocName, PartName, DutyNum, DocPath and Eidter)
 * behind plain get/set properties that perform no checks.
 */
namespace MenberClass {
    public class DocInfotable {
        
        private string _docName;

        private string _partName;
        
        private string _dutyNum;
        
        private string _docPath;
        
        private string _eidter;

        public string DocName
        {
            get
            {
                return this._docName;
            }
            set
            {
                this._docName = value;
            }
        }

        public string PartName
        {
            get
            {
                return this._partName;
            }
            set
            {
                this._partName = value;
            }
        }

        public string DutyNum
        {
            get
            {
                return this._dutyNum;
            }
            set
            {
                this._dutyNum = value;
            }
        }

        /// <summary>
        /// DocPath is stored as an ordinary string. The class does not test whether the path
        /// exists, normalise separators or combine it with any other value.
        /// </summary>
        public string DocPath
        {
            get
            {
                return this._docPath;
            }
            set
            {
                this._docPath = value;
            }
        }

        /// <summary>
        /// Eidter keeps the spelling of its field. Any caller that binds to it by name depends on
        /// this exact spelling.
        /// </summary>
        public string Eidter
        {
            get
            {
                return this._eidter;
            }
            set
            {
                this._eidter = value;
            }
        }
    }
}
