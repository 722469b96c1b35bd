using priroZa.PARAM.Entity;
using System;

namespace priroZa.IDOC.Entity
{
    /// <summary>
    /// 采购订单收料
    /// </summary>
    public class GRMaterial
    {
        /// <summary>
        /// 采购订单
        /// </summary>
        private String _EBELN;
        /// <summary>
        /// 采购订单行号
        /// </summary>
        private String _EBELP;
        /// <summary>
        /// 物料编码
        /// </summary>
        private String _MATNR;
        /// <summary>
        /// 发料传过来BWART
        /// </summary>
        private String _BWART;
        /// <summary>
        /// 工厂
        /// </summary>
        private String _WERKS;
        /// <summary>
        /// 存储地点
        /// </summary>
        private String _LGORT;
        /// <summary>
        /// 收料数量
        /// </summary>
        private decimal _MENGE;

        /// <summary>
        /// 采购订单
        /// </summary>
        public String EBELN { get => _EBELN; set => _EBELN = value; }
        /// <summary>
        /// 采购订单行号
        /// </summary>
        public String EBELP { get => _EBELP; set => _EBELP = value; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public String MATNR { get => _MATNR; set => _MATNR = value; }
        /// <summary>
        /// 发料传过来BWART
        /// </summary>
        public String BWART { get => _BWART; set => _BWART = value; }
        /// <summary>
        /// 工厂
        /// </summary>
        public String WERKS { get => _WERKS; set => _WERKS = value; }
        /// <summary>
        /// 存储地点
        /// </summary>
        public String LGORT { get => _LGORT; set => _LGORT = value; }
        /// <summary>
        /// 收料数量
        /// </summary>
        public decimal MENGE { get => _MENGE; set => _MENGE = value; }

        public GRMaterial()
        {
        }

        /// <summary>
        /// Maps the receipt parameter entity to the fields sent for a purchase order goods receipt.
        /// </summary>
        public GRMaterial(GRMaterialEntity grMaterial)
        {
            EBELN = grMaterial.PoNumber;
            EBELP = grMaterial.PoItem;
            // Copied here, then cleared below, so the material number is always sent empty.
            MATNR = grMaterial.MaterialCode; //SAP不接收物料编码
            BWART = grMaterial.MoveType;
            WERKS = grMaterial.Plant;
            LGORT = grMaterial.StorageLocation;
            MENGE = grMaterial.Quantity;
            MATNR = "";

            // Same normalisation as in GIMaterial: 10.00 becomes 10, and 3.5 stays 3.5. Values
            // beyond Int32 throw on the cast.
            MENGE = (Int32)MENGE < MENGE ? MENGE : (Int32)MENGE;
        }

        public override string ToString()
        {
            return string.Format("EBELN(采购单号)={0},EBELP(行号)={1},MATNR(物料号)={2},BWART(移动类型)={3},WERKS(工厂)={4},LGORT(存储位置)={5},MENGE(数量)={6}", EBELN, EBELP, MATNR, BWART, WERKS, LGORT, MENGE);
        }
    }
}
