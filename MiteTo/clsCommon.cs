/*
 * Two helpers, one on top of DbHelper and one on MD5: a row count returned as text, and the hex
 * digest that sign-in compares with stored passwords.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using mttShopBL;

namespace MiteTo
{
    public class clsCommon
    {
        /// <summary>
        /// 统计记录数，返回字符串；查询失败返回 "0"
        /// </summary>
        public static string CountTable(string name, string table, string where, string field)
        {
            DataTable dt = DbHelper.Fill(name, "SELECT COUNT(" + field + ") FROM " + table + " " + where);
            // Reads the single COUNT cell; where must hold the whole clause, WHERE keyword
            // included.
            return dt == null ? "0" : dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// MD5 加密，32 位大写
        /// </summary>
        public static string strMd5(string text)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text));
            // BitConverter gives uppercase byte pairs joined by dashes, like 0A-1B-…; removing the
            // dashes leaves 32 hex characters.
            return BitConverter.ToString(hash).Replace("-", "");
        }
    }
}
