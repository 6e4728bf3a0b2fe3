/*
 * Holds two strings, Num and Name, with a public parameterless constructor and no validation on
 * either value.
 */
namespace MenberClass {
    public class CntToConvertable {
        private string _num;
        private string _name;
        public CntToConvertable(){
        }
        public string Num
        {
           get{ return _num; }
           set{ _num = value; }
        }
        public string Name
        {
           get{ return _name; }
           set{ _name = value; }
        }

    }
}
