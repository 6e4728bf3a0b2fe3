/*
 * Keeps four values (name, qianx, strinfo and rolenum) in static fields. Because the class is
 * static, a single copy is shared by all code in the process, and a write from anywhere replaces
 * what every other reader sees. There is no reset method, so values persist until overwritten;
 * rolenum starts at 0 and the strings at null.
 */
namespace MenberClass
{
    public static class ManageRole
    {



        private static string _name;

        private static string _qianx;

        private static string _strinfo;

        private static int _rolenum;

        public static string name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public static string qianx
        {
            get
            {
                return _qianx;
            }
            set
            {
                _qianx = value;
            }
        }

        public static string strinfo
        {
            get
            {
                return _strinfo;
            }
            set
            {
                _strinfo = value;
            }
        }

        public static int rolenum
        {
            get
            {
                return _rolenum;
            }
            set
            {
                _rolenum = value;
            }
        }


    }
}
