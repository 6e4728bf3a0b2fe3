/*
 * A mutable record of five string properties and one int property, each stored as given in its own
 * field.
 */
namespace MenberClass
{
    public class EmpPxTypetable
    {
        public EmpPxTypetable() { }
        private string _num;
        public string Num
        {
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// Nothing here checks ParentNum against any Num value or keeps it consistent with
        /// ClassLevel. Any such link is left to the code that fills the object.
        /// </summary>
        private string _parentnum;
        public string ParentNum
        {
            get { return _parentnum; }
            set { _parentnum = value; }
        }
        private string _typename;
        public string TypeName
        {
            get { return _typename; }
            set { _typename = value; }
        }
        private string _classid;
        public string ClassId
        {
            get { return _classid; }
            set { _classid = value; }
        }
        /// <summary>
        /// ClassLevel is 0 after the empty constructor runs and accepts any int.
        /// </summary>
        private int _classlevel;
        public int ClassLevel
        {
            get { return _classlevel; }
            set { _classlevel = value; }
        }
        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
