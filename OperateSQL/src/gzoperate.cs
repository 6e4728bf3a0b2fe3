/*
 * Inserts one row built from a MenberClass.Gztable model by passing its twelve fields, in a fixed
 * order, to proc_insertGz through the instance's Connection. The array carries no names, so
 * reordering it changes which argument receives each value.
 */
namespace OperateSQL
{
    public class gzoperate
    {
        DataConnection.Connection insertdata = new DataConnection.Connection();

        //存储了规章表中的数据
        public int InsertDataGztable(MenberClass.Gztable g)
        {
            return insertdata.ExecuteDataInsert("proc_insertGz",
                new object[]{
                g.Gzghnum,
                g.Gzgzlb,
                g.Gzksbz,
                g.Gzkhyh,
                g.Gzgzzh,
                g.Gzylh,
                g.Gzybh,
                g.Gsyh,
                g.Gzsyh,
                g.Gzgjjh,
                g.Gjbr,
                g.Gtime
            });

        }
    }
}
