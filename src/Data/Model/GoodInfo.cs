/*
 * Holds one goods record as plain public fields: purchase, return, sale, stock, shelf-life, tax,
 * image and multi-barcode data, with no logic besides defaults and one enum mapping. Field
 * initializers run at every construction. Date fields therefore take the time the object was made,
 * and Operator and TermNo copy the current user's name and the terminal number at that moment;
 * later changes to those sources don't reach existing objects. GoodsOutInfo extends the record
 * with outbound date, price, quantity and amount fields.
 */
using System.Data;
using System;

namespace eldaVex.Data.Model
{
    public class GoodsInfo
    {
        public int GoodsID = 0;                                 // 货品ID
        public string GoodsNo = "";                             // 货号
        public int GoodsType = 0;                               // 货品类型
        public string GoodsTypeName = "";                       // 货品类型名称
        public string Barcode = "";                             // 条码
        /// <summary>
        /// Defaults to true while MainBarcode starts empty, so a new object counts as a main
        /// barcode until a caller sets both.
        /// </summary>
        public bool IsMainBarcode = true;                       // 是否是主条码
        public string MainBarcode = "";                         // 主条码
        public string Name = "";                                // 名称
        public string JP = "";                                  // 简拼
        public string Spec = "";                                // 规格
        public string Item = "";                                // 单品
        public string Unit = "";                                // 单位
        public string Brand = "";                               // 品牌
        public decimal AvgCost = 0;                             // 平均进价
        public decimal LatestCost = 0;                          // 最近进价
        public decimal SaleCost = 0;                            // 标准成本
        public decimal TagPrice = 0;                            // 售价1
        public decimal RetailPrice = 0;                         // 售价2
        public decimal ProfitRate = 0;                          // 售价3
        public decimal MemberPrice = 0;                         // 会员价
        public decimal GoodsInCount = 0;                        // 进货数量
        public decimal GoodsInMoney = 0;                        // 进货金额
        public decimal GoodsOutCount = 0;                       // 退货数量
        public decimal GoodsOutMoney = 0;                       // 退货金额
        public decimal RetailCount = 0;                         // 销售数量
        public decimal RetailMoney = 0;                         // 销售金额
        public decimal RetailCost = 0;                          // 销售成本
        public decimal RetailProfit = 0;                        // 销售利润
        public decimal StockQuantity = 0;                       // 当前库存
        public decimal StockMoney = 0;                          // 当前库存金额
        public int UseIntegral = 0;                             // 是否使用积分
        public decimal IntegralPrice = 0;                       // 积分单价
        public int UseDiscountManual = 0;
        public int UseDiscountAuto = 0;
        public int UseShelfLife = 0;                            // 日期管理
        /// <summary>
        /// Each DateTime.Now default is read separately, so ProductionDate, ExpirationDate and
        /// OperateDate can differ by a few ticks, and none is computed from ShelfLife.
        /// </summary>
        public DateTime ProductionDate = System.DateTime.Now;   // 保质期
        public int ShelfLife = 0;                               // 保质期
        public DateTime ExpirationDate = System.DateTime.Now;   // ExpirationDate
        public int UseShelfLifeAlarm = 0;                       // 使用效期报警
        public int ShelfLifeAlarm = 0;                          // 提前报警天数
        public string Productionbatch = "";                     // 生产批号
        public int UseStockAlarm = 0;                           // 是否使用货品上下限报警
        public decimal StockAlarm = 0;                          // 报警线
        public int UnBox = 0;                                   // 是否多单位
        /// <summary>
        /// Starts at 1 rather than 0, unlike the other int flags here.
        /// </summary>
        public int Status = 1;                                  // 状态
        public int TaxType = 0;                                 // 税收
        public decimal TaxRate = 0;                             // 税率
        public string CustomField1 = "";                        // 自定义1
        public string CustomField2 = "";                        // 自定义2
        public string CustomField3 = "";                        // 自定义3
        public string CustomField4 = "";                        // 自定义4
        public bool ImageModified = false;                      // 图像是否更改
        public string ImageName = "";                           // 图像名
        /// <summary>
        /// Null by default, so readers must handle a record without image bytes.
        /// </summary>
        public byte[] ImageData = null;                         // 图像数据
        public int MultiCode = 0;                               // 是否启用多条码
        /// <summary>
        /// Null by default while MultiCodeStr starts empty; nothing in this class keeps either of
        /// them consistent with MultiCode.
        /// </summary>
        public System.Data.DataTable MultiCodeData = null;      // 多条码数据表
        public String MultiCodeStr = "";                        // 多条码字符
        public String Memo = "";                                // 备注
        public int SupplierID = 0;                              // 供应商ID，仅在进货时使用
        public string SupplierName = "";                        // 供应商名称，仅在进货时使用
        public int WarehouseID = 0;                             // 当前门店ID
        public DateTime OperateDate = System.DateTime.Now;      // 操作日期
        /// <summary>
        /// Read from DataUser.CurrentUser when the object is constructed, so building any GoodsInfo
        /// depends on that static user.
        /// </summary>
        public string Operator = DataUser.CurrentUser.Name;     // 操作人
        public decimal GoodsPrice = 0;                          // 退货时的原价格

        public int ID = 0;                                      // 记录ID
        public int BillTypeID = 0;                              // 单据类型ID
        /// <summary>
        /// The getter casts the stored int to InOutType and the setter stores the enum's int, with
        /// no range check; for example, BillTypeID = 99 reads back as (InOutType)99 even if no
        /// member has that value.
        /// </summary>
        public InOutType BillType                               // 单据类型
        {
            get { return (InOutType)BillTypeID; }
            set { BillTypeID = (int)value; }
        }

        public String TermNo = SysCfg.m_strTerminalNo;          // 终端号

        public int ReturnCount = 0;                             // 退货时小单位的可退数量
    }

    public class GoodsOutInfo : GoodsInfo
    {
        /// <summary>
        /// Outbound date, price, quantity and amount are held as double, unlike the decimal amounts
        /// in GoodsInfo, so combining them needs explicit conversion.
        /// </summary>
        public DateTime 日期 = System.DateTime.Now;             // 操作日期
        public double 出库价 = 0;                              // 出库价
        public double 数量 = 0;                                  // 出库数量
        public double 金额 = 0;                                  // 出库金额
        /// <summary>
        /// Gets its own DateTime.Now default, separate from 日期, and the two values are not linked
        /// afterwards.
        /// </summary>
        public DateTime GoodsOutDate = DateTime.Now;            // 出库时间
    }
}
