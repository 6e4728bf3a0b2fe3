/*
 * Holds one shared static integer field, starting at zero.
 */
namespace EmpInfo.ceping.ZhiYeChengZhi
{
    class Class1
    {
        public static int i = 0;
    }
}
