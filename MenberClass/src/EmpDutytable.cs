/*
 * A mutable record of two int properties and five string properties, each a plain getter and
 * setter over its own field.
 */
namespace MenberClass
{
    public class EmpDutytable
    {
        /// <summary>
        /// The explicit empty constructor sets nothing, so Num and DutySate start at 0 and every
        /// string starts at null.
        /// </summary>
        public EmpDutytable() { }
        private int _num;
        public int Num
        {
            get { return _num; }
            set { _num = value; }
        }

        private string _dutyName;
        public string DutyName
        {
            get { return _dutyName; }
            set { _dutyName = value; }
        }
        private string _dutyRole;
        public string DutyRole
        {
            get { return _dutyRole; }
            set { _dutyRole = value; }
        }
        private string _dutyLevel;
        public string DutyLevel
        {
            get { return _dutyLevel; }
            set { _dutyLevel = value; }
        }
        private string _dutyLy;
        public string DutyLy
        {
            get { return _dutyLy; }
            set { _dutyLy = value; }
        }
        /// <summary>
        /// DutySate has no range check, so any int, for example -1, is stored and returned
        /// unchanged.
        /// </summary>
        private int _dutySate;
        public int DutySate
        {
            get { return _dutySate; }
            set { _dutySate = value; }
        }
        private string _editer;
        public string Editer
        {
            get { return _editer; }
            set { _editer = value; }
        }
    }
}
