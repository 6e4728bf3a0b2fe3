/*
 * A mutable record of eight string properties, each a plain getter and setter over its own private
 * field.
 */
namespace MenberClass
{
   /// <summary>
   /// With no declared constructor, every property starts as null. Setters accept null, empty or
   /// any text, and nothing checks the contents of stremail or strtelep against a format, so
   /// malformed input is stored as given.
   /// </summary>
   public class Lttableinfo
    {
       private string _strnum;
       public string strnum
       {
           get { return _strnum; }
           set { _strnum = value; }
       }

       private string _strname;
       public string strname
       {
           get { return _strname; }
           set { _strname = value; }
       }
       private string _strcname;
       public string strcname
       {
           get { return _strcname; }
           set { _strcname = value; }
       }
       private string _strtelep;
       public string strtelep
       {
           get { return _strtelep; }
           set { _strtelep = value; }
       }
       private string _stremail;
       public string stremail
       {
           get { return _stremail; }
           set { _stremail = value; }
       }
       private string _strbz;
       public string strbz
       {
           get { return _strbz; }
           set { _strbz = value; }
       }
       private string _strczr;
       public string strczr
       {
           get { return _strczr; }
           set { _strczr = value; }
       }
       private string _strtime;
       public string strtime
       {
           get { return _strtime; }
           set { _strtime = value; }
       }
    }
}
