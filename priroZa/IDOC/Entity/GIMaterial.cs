using priroZa.PARAM.Entity;
using System;

namespace priroZa.IDOC.Entity
{
    /// <summary>
    /// 生产订单领料
    /// </summary>
    public class GIMaterial
    {
        /// <summary>
        /// 移动类型
        /// </summary>
        private String _BWART;
        /// <summary>
        /// 物料号
        /// </summary>
        private String _MATNR;
        /// <summary>
        /// 工厂
        /// </summary>
        private String _WERKS;
        /// <summary>
        /// 储存地点
        /// </summary>
        private String _LGORT;
        /// <summary>
        /// 特殊库存
        /// </summary>
        private String _SOBKZ;
        /// <summary>
        /// 供应商
        /// </summary>
        private String _LIFNR;
        /// <summary>
        /// 发料传过来的销售订单号
        /// </summary>
        private String _KDAUF;
        /// <summary>
        /// 销售订单行项目号
        /// </summary>
        private String _KDPOS;
        /// <summary>
        /// 数量
        /// </summary>
        private Decimal _ERFMG;
        /// <summary>
        /// 单位
        /// </summary>
        private String _ERFME;
        /// <summary>
        /// 批号
        /// </summary>
        private String _CHARG;
        /// <summary>
        /// 序列号
        /// </summary>
        private String _SERNR;
        /// <summary>
        /// 生产订单
        /// </summary>
        private String _AUFNR;
        /// <summary>
        /// 生产订单确认标示
        /// </summary>
        private String _KZEAR;
        /// <summary>
        /// 预留号
        /// </summary>
        private String _RSNUM;
        /// <summary>
        /// 预留行号
        /// </summary>
        private String _RSPOS;
        /// <summary>
        /// 验证类型
        /// </summary>
        private String _BWTAR;

        /// <summary>
        /// 移动类型
        /// </summary>
        public String BWART { get => _BWART; set => _BWART = value; }
        /// <summary>
        /// 物料号
        /// </summary>
        public String MATNR { get => _MATNR; set => _MATNR = value; }
        /// <summary>
        /// 工厂
        /// </summary>
        public String WERKS { get => _WERKS; set => _WERKS = value; }
        /// <summary>
        /// 储存地点
        /// </summary>
        public String LGORT { get => _LGORT; set => _LGORT = value; }
        /// <summary>
        /// 特殊库存
        /// </summary>
        public String SOBKZ { get => _SOBKZ; set => _SOBKZ = value; }
        /// <summary>
        /// 供应商
        /// </summary>
        public String LIFNR { get => _LIFNR; set => _LIFNR = value; }
        /// <summary>
        /// 销售订单
        /// </summary>
        public String KDAUF { get => _KDAUF; set => _KDAUF = value; }
        /// <summary>
        /// 销售订单行项目
        /// </summary>
        public String KDPOS { get => _KDPOS; set => _KDPOS = value; }
        /// <summary>
        /// 数量
        /// </summary>
        public Decimal ERFMG { get => _ERFMG; set => _ERFMG = value; }
        /// <summary>
        /// 单位
        /// </summary>
        public String ERFME { get => _ERFME; set => _ERFME = value; }
        /// <summary>
        /// 批号
        /// </summary>
        public String CHARG { get => _CHARG; set => _CHARG = value; }
        /// <summary>
        /// 序列号
        /// </summary>
        public String SERNR { get => _SERNR; set => _SERNR = value; }
        /// <summary>
        /// 生产订单
        /// </summary>
        public String AUFNR { get => _AUFNR; set => _AUFNR = value; }
        /// <summary>
        /// 生产订单确认标示
        /// </summary>
        public String KZEAR { get => _KZEAR; set => _KZEAR = value; }
        /// <summary>
        /// 预留号
        /// </summary>
        public String RSNUM { get => _RSNUM; set => _RSNUM = value; }
        /// <summary>
        /// 预留行号
        /// </summary>
        public String RSPOS { get => _RSPOS; set => _RSPOS = value; }
        /// <summary>
        /// 验证类型
        /// </summary>
        public String BWTAR { get => _BWTAR; set => _BWTAR = value; }

        public GIMaterial()
        {
        }

        /// <summary>
        /// Maps the parameter entity to this model. WorkOrder is split on '#' into order,
        /// reservation number and reservation item; a null WorkOrder throws here.
        /// </summary>
        public GIMaterial(GIMaterialEntity giMaterial)
        {
            // Example: "1000123#456#2" gives AUFNR=1000123, RSNUM=456, RSPOS=2. "1000123" alone
            // gives RSNUM=0 and RSPOS=0.
            String[] tempWorkOrder = giMaterial.WorkOrder.Split('#');
            this.BWART = giMaterial.MoveType;
            this.MATNR = giMaterial.MaterialCode;
            this.WERKS = giMaterial.Plant;
            this.LGORT = giMaterial.StorageLocation;
            this.SOBKZ = giMaterial.SType;
            this.LIFNR = giMaterial.Vendor;
            this.KDAUF = giMaterial.SalesOrder;
            this.KDPOS = giMaterial.SalesOrderItem;
            this.ERFMG = giMaterial.Quantity;
            this.ERFME = giMaterial.Unit;
            this.CHARG = giMaterial.Batch;
            this.SERNR = giMaterial.SerialNo;

            // Split always returns at least one element, so AUFNR always takes the first part; an
            // empty WorkOrder gives an empty order number.
            this.AUFNR = tempWorkOrder.Length > 0 ? tempWorkOrder[0] : "";
            // The final-issue flag and the valuation type are always sent empty by this mapping.
            this.KZEAR = "";
            this.RSNUM = tempWorkOrder.Length > 1 ? tempWorkOrder[1] : "0";
            this.RSPOS = tempWorkOrder.Length > 2 ? tempWorkOrder[2] : "0";
            this.BWTAR = "";
            // A whole-number quantity is replaced by its integer-cast value, which drops trailing
            // decimal zeros. Example: 5.000 becomes 5, while 2.5 stays 2.5. A quantity outside the
            // Int32 range throws OverflowException from the cast.
            this.ERFMG = (Int32)ERFMG < ERFMG ? ERFMG : (Int32)ERFMG;
        }

        public override string ToString()
        {
            return string.Format("BWART(移动类型)={0},MATNR(物料号)={1},WERKS(工厂)={2},LGORT(存储位置)={3},SOBKZ(特殊类型)={4},LIFNR(供应商)={5}," +
                "KDAUF(销售订单)={6}, KDPOS(销售订单项)={7},ERFMG(数量)={8},ERFME(单位)={9},CHARG(工作台)={10},SERNR(序列号)={11}," +
                "AUFNR(生产订单)={12},KZEAR(最终标识)={13}, RSNUM(保留数)={14},RSPOS(保留项)={15},BWTAR(验证类型)={16}",
                BWART, MATNR, WERKS, LGORT, SOBKZ, LIFNR, KDAUF, KDPOS, ERFMG, ERFME, CHARG, SERNR, AUFNR, KZEAR, RSNUM, RSPOS, BWTAR);
        }
    }
}
