/*
 * Data access for the PostgreSQL database named by the ConnectionString entry. Fill runs a query
 * into a DataTable and turns Npgsql errors into null, while Execute runs a statement and lets
 * errors through. BLTable<T> builds its SQL on these, taking the table name from T's name, and
 * each BL class at the end binds one table. Update takes an Md_ model whose non-null properties
 * become the SET list.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Reflection;
using Npgsql;

namespace mttShopBL
{
    /// <summary>
    /// 数据访问：web.config 中 ConnectionString 指向的 PostgreSQL 数据库
    /// </summary>
    public static class DbHelper
    {
        private static string ConnStr
        {
            // Read from configuration on every call.
            get { return ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString; }
        }

        /// <summary>
        /// 查询，返回名为 name 的 DataTable；查询失败返回 null
        /// </summary>
        public static DataTable Fill(string name, string sql, params NpgsqlParameter[] pars)
        {
            // Only NpgsqlException becomes null; any other exception reaches the caller, so
            // callers must also handle a null result.
            try
            {
                // The adapter opens and closes the connection itself during Fill.
                using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(sql, ConnStr))
                {
                    da.SelectCommand.Parameters.AddRange(pars);
                    DataTable dt = new DataTable(name);
                    da.Fill(dt);
                    return dt;
                }
            }
            catch (NpgsqlException) { return null; }
        }

        /// <summary>
        /// No catch here, so errors propagate; the result is ExecuteNonQuery's affected-row count.
        /// </summary>
        public static int Execute(string sql, params NpgsqlParameter[] pars)
        {
            using (NpgsqlConnection cn = new NpgsqlConnection(ConnStr))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, cn))
            {
                cmd.Parameters.AddRange(pars);
                cn.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// 一张表的数据层：表名是类名去掉前缀 BL
    /// </summary>
    public class BLTable<T>
    {
        private static string Table
        {
            // Drops the two-letter prefix: BLUserInfo gives UserInfo, and BLshopCart gives
            // shopCart.
            get { return typeof(T).Name.Substring(2); }
        }

        /// <summary>
        /// SELECT fields FROM 表 where（where 中的 @参数 由 wherePars 给出）
        /// </summary>
        public static DataTable getDtb(string name, string where, string fields, params NpgsqlParameter[] wherePars)
        {
            // where is appended unchanged, so it carries its own WHERE keyword.
            return DbHelper.Fill(name, "SELECT " + fields + " FROM " + Table + " " + where, wherePars);
        }

        /// <summary>
        /// 只更新 model 中赋了值的字段
        /// </summary>
        public static int Update(object model, string where, params NpgsqlParameter[] wherePars)
        {
            List<string> sets = new List<string>();
            List<NpgsqlParameter> pars = new List<NpgsqlParameter>();
            // The model's type does not choose the table; T does. For an Md_shopCart with
            // shopStatus "2" and SfPrice 30 on BLshopCart, the statement is UPDATE shopCart SET
            // shopStatus=@shopStatus,SfPrice=@SfPrice followed by where, with the pairs in
            // reflection order.
            foreach (PropertyInfo p in model.GetType().GetProperties())
            {
                object value = p.GetValue(model, null);
                if (value == null) { continue; }
                // Parameter names are the property names, so parameters named in where must not
                // reuse them.
                sets.Add(p.Name + "=@" + p.Name);
                pars.Add(new NpgsqlParameter(p.Name, value));
            }
            // The SET parameters come first, then the where parameters.
            pars.AddRange(wherePars);
            return DbHelper.Execute("UPDATE " + Table + " SET " + string.Join(",", sets) + " " + where, pars.ToArray());
        }

        public static int Delete(string where, params NpgsqlParameter[] wherePars)
        {
            return DbHelper.Execute("DELETE FROM " + Table + " " + where, wherePars);
        }
    }

    /// <summary>
    /// Each empty subclass sets T to itself, so its name alone picks the table.
    /// </summary>
    public class BLUserInfo : BLTable<BLUserInfo> { }
    public class BLMenuInfo : BLTable<BLMenuInfo> { }
    public class BLproInfo : BLTable<BLproInfo> { }
    public class BLshopCart : BLTable<BLshopCart> { }
    public class BLdetailCart : BLTable<BLdetailCart> { }
    public class BLdetailCoupon : BLTable<BLdetailCoupon> { }
    public class BLCouponType : BLTable<BLCouponType> { }
}
