/*
 * Holds one record as a mutable class. It has string properties plus two decimal properties,
 * Jcjlje and Jccfje, and one int, Jqxnum, each backed by its own field and stored without
 * validation.
 */
namespace MenberClass
{
   /// <summary>
   /// No constructor is declared, so a new instance has null strings, 0m in both decimals and 0 in
   /// Jqxnum. Value types cannot be null, so an unset decimal reads the same as an explicit zero.
   /// </summary>
   public class JCtable
    {
       private string _Jcnum;
       public string Jcnum
       {
           get { return _Jcnum; }
           set { _Jcnum = value; }
       }
       private string _Jcname;
       public string Jcname
       {
           get { return _Jcname; }
           set { _Jcname = value; }
       }
       private string _Jcom;
       public string Jcom
       {
           get { return _Jcom; }
           set { _Jcom = value; }
       }
       private string _Jcbm;
       public string Jcbm
       {
           get { return _Jcbm; }
           set { _Jcbm = value; }
       }
       private string _Jclx;
       public string Jclx
       {
           get { return _Jclx; }
           set { _Jclx = value; }
       }
       private string _Jcjb;
       public string Jcjb
       {
           get { return _Jcjb; }
           set { _Jcjb = value; }
       }
       private string _Jczt;
       public string Jczt
       {
           get { return _Jczt; }
           set { _Jczt = value; }
       }
       /// <summary>
       /// decimal keeps base-10 fractions exact, so 19.99m + 0.01m is exactly 20.00m. No sign or
       /// range check is made, so negative values are stored as given.
       /// </summary>
       private decimal _Jcjlje;
       public decimal Jcjlje
       {
           get { return _Jcjlje; }
           set { _Jcjlje = value; }
       }
       /// <summary>
       /// Jccfje is independent of Jcjlje. Nothing here adds, nets or compares the two, so any
       /// combined figure must be computed by the caller.
       /// </summary>
       private decimal _Jccfje;
       public decimal Jccfje
       {
           get { return _Jccfje; }
           set { _Jccfje = value; }
       }
       /// <summary>
       /// Jccfrq and Jccxrq are plain strings. They are never parsed here or ordered against each
       /// other, so any text is accepted in either.
       /// </summary>
       private string _Jccfrq;
       public string Jccfrq
       {
           get { return _Jccfrq; }
           set { _Jccfrq = value; }
       }
       private string _Jccxrq;
       public string Jccxrq
       {
           get { return _Jccxrq; }
           set { _Jccxrq = value; }
       }
       private string _Jcnr;
       public string Jcnr
       {
           get { return _Jcnr; }
           set { _Jcnr = value; }
       }
       private string _Jcyy;
       public string Jcyy
       {
           get { return _Jcyy; }
           set { _Jcyy = value; }
       }
       private string _Jccxyy;
       public string Jccxyy
       {
           get { return _Jccxyy; }
           set { _Jccxyy = value; }
       }
       private string _Jcpzbm;
       public string Jcpzbm
       {
           get { return _Jcpzbm; }
           set { _Jcpzbm = value; }
       }
       private string _Jcpzr;
       public string Jcpzr
       {
           get { return _Jcpzr; }
           set { _Jcpzr = value; }
       }
       private string _Jctime;
       public string Jctime
       {
           get { return _Jctime; }
           set { _Jctime = value; }
       }
       private string _Jtime;
       public string Jtime
       {
           get { return _Jtime; }
           set { _Jtime = value; }
       }
       /// <summary>
       /// Jqxnum defaults to 0 and accepts any int, including negative values.
       /// </summary>
       private int _Jqxnum;
       public int Jqxnum
       {
           get { return _Jqxnum; }
           set { _Jqxnum = value; }
       }
    }
}
