/*
 * Builds a dataset with a single table, BigDataTable, of 100 string columns.
 */
using System.Data;

namespace EmpInfo
{
    /// <summary>
    /// 报表数据集：BigDataTable 有 100 个文本列，FrintDoc 按位置把任意表的值复制进来
    /// </summary>
    public class DataSet1 : DataSet
    {
        public DataSet1()
        {
            DataSetName = "DataSet1";
            Tables.Add(new BigDataTableDataTable());
        }

        public class BigDataTableDataTable : DataTable
        {
            public BigDataTableDataTable()
                : base("BigDataTable")
            {
                // The loop runs from 1 to 100 inclusive and adds columns in order, so position 0
                // holds Column1.
                for (int i = 1; i <= 100; i++)
                {
                    Columns.Add("Column" + i, typeof(string));
                }
            }
        }
    }
}
