/*
 * Holds one record in a mutable class whose lower-case properties are all strings except hhtnx, an
 * int. Each property reads and writes its own private field with no checks.
 */
namespace MenberClass
{
   /// <summary>
   /// No constructor is declared, so the implicit parameterless one leaves every string null and
   /// hhtnx at 0.
   /// </summary>
   public class Httable
    {
       /// <summary>
       /// Member names are lower case and C# is case-sensitive. Code that refers to these members
       /// by name, for example through reflection, must match that spelling exactly.
       /// </summary>
       private string _hnum;
       public string hnum
       {
           get { return _hnum; }
           set { _hnum = value; }
       }
       private string _hcname;
       public string hcname
       {
           get { return _hcname; }
           set { _hcname = value; }
       }
       private string _hgh;
       public string hgh
       {
           get { return _hgh; }
           set { _hgh = value; }
       }
       private string _hname;
       public string hname
       {
           get { return _hname; }
           set { _hname = value; }
       }
       private string _hbm;
       public string hbm
       {
           get { return _hbm; }
           set { _hbm = value; }
       }
       private string _hlx;
       public string hlx
       {
           get { return _hlx; }
           set { _hlx = value; }
       }
       private string _htime;
       public string htime
       {
           get { return _htime; }
           set { _htime = value; }
       }
       private string _hsyks;
       public string hsyks
       {
           get { return _hsyks; }
           set { _hsyks = value; }
       }
       /// <summary>
       /// hsyje is held as a string, so no numeric parsing or rounding happens on assignment. A
       /// value such as "1,000" is stored exactly as written, and converting it is up to the
       /// reader.
       /// </summary>
       private string _hsyje;
       public string hsyje
       {
           get { return _hsyje; }
           set { _hsyje = value; }
       }
       private string _hhtks;
       public string hhtks
       {
           get { return _hhtks; }
           set { _hhtks = value; }
       }
       private string _hhtjs;
       public string hhtjs
       {
           get { return _hhtjs; }
           set { _hhtjs = value; }
       }
       private string _hhtzt;
       public string hhtzt
       {
           get { return _hhtzt; }
           set { _hhtzt = value; }
       }
       /// <summary>
       /// hhtnx is the only non-string member. It is not computed from any string member here, so
       /// it changes only when assigned directly, and any int, including a negative one, is
       /// accepted.
       /// </summary>
       private int _hhtnx;
         public int hhtnx
       {
           get { return _hhtnx; }
           set { _hhtnx = value; }
       }
       private string _hetime;
       public string hetime
       {
           get { return _hetime; }
           set { _hetime = value; }
       }
       private string _heyy;
       public string heyy
       {
           get { return _heyy; }
           set { _heyy = value; }
       }
       private string _hbz;
       public string hbz
       {
           get { return _hbz; }
           set { _hbz = value; }
       }
       private string _hjbr;
       public string hjbr
       {
           get { return _hjbr; }
           set { _hjbr = value; }
       }
       private string _hntime;
       public string hntime
       {
           get { return _hntime; }
           set { _hntime = value; }
       }
    }
}
