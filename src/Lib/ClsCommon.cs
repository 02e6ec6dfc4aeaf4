/*
 * Reads a typed value from a DataRow column and turns DBNull into default(T), which is 0 for int
 * and null for string.
 */
using System;
using System.Data;

namespace PrjStudent.Lib
{
    /// <summary>
    /// 共通処理クラス
    /// </summary>
    public static class ClsCommon
    {
        /// <summary>列の値をTにする（DBNullはdefault(T)）</summary>
        public static T ConvertDataRow<T>(DataRow row, string column)
        {
            object value = row[column];
            if (value == DBNull.Value)
            {
                return default(T);
            }
            // ChangeType converts, for example, a long 3 into an int 3 when T is int.
            return (T)Convert.ChangeType(value, typeof(T));
        }
    }
}
