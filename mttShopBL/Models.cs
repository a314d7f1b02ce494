/*
 * Row shapes passed to BLTable<T>.Update. Property names must match column names, since Update
 * uses them both as columns and as parameter names.
 */
namespace mttShopBL
{
    /// <summary>
    /// 表的实体：没有赋值(null)的字段 Update 时不更新
    /// </summary>
    public class Md_UserInfo
    {
        public double? Money { get; set; }
    }

    public class Md_shopCart
    {
        /// <summary>
        /// LetterBLL reads '2' in this column as paid.
        /// </summary>
        public string shopStatus { get; set; }
        public double? ShouldPrice { get; set; }
        public double? YfPrice { get; set; }
        public double? SfPrice { get; set; }
    }

    public class Md_detailCart
    {
        public int? buyNum { get; set; }
    }

    public class Md_detailCoupon
    {
        public int? Cstatus { get; set; }
    }
}
