/*
 * Converts purchase-order records from the IDOC entity types into data-contract objects that can
 * be serialized, and renders them as readable text. The converting constructor of
 * PurchaseOrderEntity copies the header fields, renaming them, and then builds one
 * PurchaseOrderMaterialEntity for each source line through that class's own converting
 * constructor. Empty date strings become the current local time and empty numeric strings become
 * zero. Non-empty values are parsed with Convert.ToDateTime and decimal.Parse, so badly formatted
 * text throws. The header's ToString appends each line's ToString below the header fields.
 */
using priroZa.IDOC.Entity;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace priroZa.PARAM.Entity
{
    /// <summary>
    /// 采购单数据实体
    /// </summary>
    [DataContract]
    public class PurchaseOrderEntity
    {
        #region 属性
        /// <summary>
        /// 采购单号
        /// </summary>
        [DataMember]
        public string PoNumber { get; set; }

        /// <summary>
        /// 采购项
        /// </summary>
        [DataMember]
        public string CoCode { get; set; }

        /// <summary>
        /// 删除标志
        /// </summary>
        [DataMember]
        public string DeletionIndicator { get; set; }

        /// <summary>
        /// 文档类型
        /// </summary>
        [DataMember]
        public string DocType { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        [DataMember]
        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        public string CreatedBy { get; set; }

        /// <summary>
        /// 供应商代码
        /// </summary>
        [DataMember]
        public string VendorCode { get; set; }

        /// <summary>
        /// 采购部门
        /// </summary>
        [DataMember]
        public string PurchaseOrg { get; set; }

        /// <summary>
        /// 采购组
        /// </summary>
        [DataMember]
        public string PurchaseGroup { get; set; }

        /// <summary>
        /// 交易货币
        /// </summary>
        [DataMember]
        public string Currency { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        [DataMember]
        public string VendorName { get; set; }

        /// <summary>
        /// 国家
        /// </summary>
        [DataMember]
        public string Country { get; set; }

        /// <summary>
        /// Copied unchanged from the source LAST_ITEM field, with no parsing or validation.
        /// </summary>
        [DataMember]
        public string LastItem { get; set; }

        /// <summary>
        /// 物料
        /// </summary>
        [DataMember]
        public List<PurchaseOrderMaterialEntity> Materials { get; set; }

        /// <summary>
        /// 销售订单
        /// </summary>
        [DataMember]
        public string SalesOrder { get; set; }

        /// <summary>
        /// 销售订单项
        /// </summary>
        [DataMember]
        public string SalesOrderItem { get; set; }

        #endregion
        /// <summary>
        /// Guarantees that Materials is a non-null empty list on any instance built through a
        /// constructor. DataContractSerializer does not run constructors when it deserializes, so a
        /// deserialized instance has a null Materials if the payload omits it.
        /// </summary>
        public PurchaseOrderEntity()
        {
            Materials = new List<PurchaseOrderMaterialEntity>();
        }

        /// <summary>
        /// Chains to this() so the Materials list exists before the loop at the end adds to it.
        /// Both purchaseOrder and its Materials list must be non-null, or a NullReferenceException
        /// is thrown.
        /// </summary>
        public PurchaseOrderEntity(PurchaseOrder purchaseOrder)
            :this()
        {
            PoNumber = purchaseOrder.PO_NUMBER;
            CoCode = purchaseOrder.CO_CODE;
            // DeletionIndicator is filled from DOC_CAT, not from a field with a deletion-related
            // name.
            DeletionIndicator = purchaseOrder.DOC_CAT;
            DocType = purchaseOrder.DOC_TYPE;
            Status = purchaseOrder.STATUS;
            // A null or empty CREATED_ON becomes DateTime.Now at the moment of conversion, so
            // converting the same record twice can give different dates. Other text is parsed with
            // the current culture and throws FormatException if it cannot be read as a date.
            CreatedOn = string.IsNullOrEmpty(purchaseOrder.CREATED_ON) ? DateTime.Now : Convert.ToDateTime(purchaseOrder.CREATED_ON);
            CreatedBy = purchaseOrder.CREATED_BY;
            VendorCode = purchaseOrder.VENDOR;
            PurchaseOrg = purchaseOrder.PURCH_ORG;
            PurchaseGroup = purchaseOrder.PUR_GROUP;
            Currency = purchaseOrder.CURRENCY;
            VendorName = purchaseOrder.VEND_NAME;
            // Country is taken from the TAXR_CNTRY field.
            Country = purchaseOrder.TAXR_CNTRY;
            LastItem = purchaseOrder.LAST_ITEM;
            SalesOrder = purchaseOrder.SD_DOC;
            SalesOrderItem = purchaseOrder.SDOC_ITEM;
            // Adds one entity per source line in the same order, so Materials[i] corresponds to
            // purchaseOrder.Materials[i].
            purchaseOrder.Materials.ForEach(x => Materials.Add(new PurchaseOrderMaterialEntity(x)));
        }

        /// <summary>
        /// Produces a multi-line dump: the header fields with their labels, then each material's
        /// own ToString on a separate line.
        /// </summary>
        public override string ToString()
        {
            var materialContext = "";
            foreach (var m in Materials)
            {
                // Each material line ends with CRLF. With no materials the result ends with
                // "Materials=" and a single CRLF and nothing after it.
                materialContext += m.ToString()+"\r\n";
            }
            // CreatedOn is formatted with the current culture's default date and time pattern, so
            // the text varies between machines.
            return string.Format("PoNumber(采购单号)={0},CoCode(采购项)={1},DeletionIndicator(删除标志)={2},DocType(文档类型)={3},Status(状态)={4},CreatedOn(创建日期)={5},CreatedBy(创建人)={6},VendorCode(供应商代码)={7},PurchaseOrg(采购部门)={8},PurchaseGroup(采购组)={9},Currency(交易货币)={10},VendorName(供应商名称)={11},Country(国家)={12},LastItem={13}, SalesOrder(销售订单)={14},SalesOrderItem(销售订单项)={15},Materials=\r\n{16}", PoNumber, CoCode, DeletionIndicator, DocType, Status, CreatedOn, CreatedBy, VendorCode, PurchaseOrg, PurchaseGroup, Currency, VendorName, Country, LastItem, SalesOrder, SalesOrderItem, materialContext);
        }

    }
    /// <summary>
    /// 采购单物料数据实体
    /// </summary>
    [DataContract]
    public class PurchaseOrderMaterialEntity
    {
        #region 属性
        /// <summary>
        /// 采购单号
        /// </summary>
        [DataMember]
        public string PoNumber { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        [DataMember]
        public string PoItem { get; set; }

        /// <summary>
        /// 更新日期
        /// </summary>
        [DataMember]
        public DateTime ChangedOn { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
        [DataMember]
        public string MaterialName { get; set; }

        /// <summary>
        /// 物料号
        /// </summary>
        [DataMember]
        public string MaterialCode { get; set; }

        /// <summary>
        /// 采购项
        /// </summary>
        [DataMember]
        public string CoCode { get; set; }

        /// <summary>
        /// 工厂
        /// </summary>
        [DataMember]
        public string Plant { get; set; }

        /// <summary>
        /// 存储位置
        /// </summary>
        [DataMember]
        public string StorageLocation { get; set; }

        /// <summary>
        /// 跟踪编号
        /// </summary>
        [DataMember]
        public string TrackingNo { get; set; }

        /// <summary>
        /// 物料组
        /// </summary>
        [DataMember]
        public string MaterialGroup { get; set; }

        /// <summary>
        /// 消息号
        /// </summary>
        [DataMember]
        public string InfoRec { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }

        /// <summary>
        /// 总价
        /// </summary>
        [DataMember]
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        [DataMember]
        public decimal Weight { get; set; }

        /// <summary>
        /// 订单单位
        /// </summary>
        [DataMember]
        public string Unit { get; set; }

        /// <summary>
        /// 价格单位
        /// </summary>
        [DataMember]
        public string PriceUnit { get; set; }

        /// <summary>
        /// 重量单位
        /// </summary>
        [DataMember]
        public string WeightUnit { get; set; }

        /// <summary>
        /// 基本单位/库存单位
        /// </summary>
        [DataMember]
        public string BaseUnit { get; set; }

        /// <summary>
        /// 采购价格单位
        /// </summary>
        [DataMember]
        public string OrderPriceUnit { get; set; }

        /// <summary>
        /// 订单单位->价格单位转换系数
        /// </summary>
        [DataMember]
        public string ConvertNum1 { get; set; }

        /// <summary>
        /// 价格单位->订单单位转换系数
        /// </summary>
        [DataMember]
        public string ConvertDen1 { get; set; }

        /// <summary>
        /// 订单单位->库存单位转换系数
        /// </summary>
        [DataMember]
        public string ConvertNum2 { get; set; }

        /// <summary>
        /// 库存单位->订单单位转换系数
        /// </summary>
        [DataMember]
        public string ConvertDen2 { get; set; }

        /// <summary>
        /// 容差上限
        /// </summary>
        [DataMember]
        public string OverDelTol { get; set; }

        /// <summary>
        /// 容差下限
        /// </summary>
        [DataMember]
        public string UnderTol { get; set; }

        /// <summary>
        /// 销售订单
        /// </summary>
        [DataMember]
        public string SalesOrder { get; set; }

        /// <summary>
        /// 销售订单项
        /// </summary>
        [DataMember]
        public string SalesOrderItem { get; set; }
        #endregion

        /// <summary>
        /// Leaves every field at its default: null strings, zero decimals and DateTime.MinValue.
        /// </summary>
        public PurchaseOrderMaterialEntity()
        {

        }
        /// <summary>
        /// Does not check purchaseOrderMaterial for null, so a null argument throws on the first
        /// field access.
        /// </summary>
        public PurchaseOrderMaterialEntity(PurchaseOrderMaterial purchaseOrderMaterial)
        {
            PoNumber=purchaseOrderMaterial.PO_NUMBER;
            PoItem = purchaseOrderMaterial.PO_ITEM;
            // Same rule as the header date: null or empty means the current time, and unparseable
            // text throws FormatException.
            ChangedOn = string.IsNullOrEmpty(purchaseOrderMaterial.CHANGED_ON)?DateTime.Now:Convert.ToDateTime(purchaseOrderMaterial.CHANGED_ON);
            MaterialName = purchaseOrderMaterial.SHORT_TEXT;
            MaterialCode = purchaseOrderMaterial.MATERIAL;
            CoCode = purchaseOrderMaterial.CO_CODE;
            Plant = purchaseOrderMaterial.PLANT;
            StorageLocation = purchaseOrderMaterial.STORE_LOC;
            TrackingNo = purchaseOrderMaterial.TRACKINGNO;
            MaterialGroup = purchaseOrderMaterial.MAT_GRP;
            InfoRec = purchaseOrderMaterial.INFO_REC;
            // Only null or "" yields 0. For example, "12.500" parses to 12.500m and keeps its
            // scale. A whitespace-only value such as " " is not empty, so it reaches decimal.Parse
            // and throws. Parsing follows the current culture's decimal separator.
            Quantity = string.IsNullOrEmpty(purchaseOrderMaterial.QUANTITY)?0.0m:decimal.Parse(purchaseOrderMaterial.QUANTITY);
            Price = string.IsNullOrEmpty(purchaseOrderMaterial.NET_PRICE) ? 0.0m : decimal.Parse(purchaseOrderMaterial.NET_PRICE);
            // TotalPrice is parsed from NET_VALUE on its own and is not computed from Quantity and
            // Price, so the three values can disagree.
            TotalPrice = string.IsNullOrEmpty(purchaseOrderMaterial.NET_VALUE) ? 0.0m : decimal.Parse(purchaseOrderMaterial.NET_VALUE);
            // Weight comes from GROSS_WGHT, and WeightUnit gives its unit.
            Weight = string.IsNullOrEmpty(purchaseOrderMaterial.GROSS_WGHT) ? 0.0m : decimal.Parse(purchaseOrderMaterial.GROSS_WGHT);
            Unit = purchaseOrderMaterial.UNIT;
            PriceUnit = purchaseOrderMaterial.PRICE_UNIT;
            WeightUnit = purchaseOrderMaterial.WEIGHTUNIT;
            BaseUnit = purchaseOrderMaterial.BASE_UNIT;
            OrderPriceUnit = purchaseOrderMaterial.ORDERPR_UN;
            // The four conversion factors are kept as raw strings and are not parsed here. Any
            // arithmetic on them must convert them first and handle empty values.
            ConvertNum1 = purchaseOrderMaterial.CONV_NUM1;
            ConvertDen1 = purchaseOrderMaterial.CONV_DEN1;
            ConvertNum2 = purchaseOrderMaterial.CONV_NUM2;
            ConvertDen2 = purchaseOrderMaterial.CONV_DEN2;
            // The tolerance limits also stay as unparsed strings.
            OverDelTol = purchaseOrderMaterial.OVERDELTOL;
            UnderTol = purchaseOrderMaterial.UNDER_TOL;
            SalesOrder=purchaseOrderMaterial.SD_DOC;
            SalesOrderItem=purchaseOrderMaterial.SDOC_ITEM;
        }
        public override string ToString()
        {
            // Every field appears with its label on one line. The decimals and ChangedOn are
            // formatted with the current culture.
            return string.Format("PoNumber(采购单号)={0},PoItem(行号)={1},ChangedOn(更新日期)={2},MaterialName(物料名称)={3},MaterialCode(物料号)={4},CoCode(采购项)={5},Plant(工厂)={6},StorageLocation(存储位置)={7},TrackingNo(跟踪编号)={8},MaterialGroup(物料组)={9},InfoRec(消息号)={10},Quantity(数量)={11},Price(单价)={12},TotalPrice(总价)={13},Weight(重量)={14},Unit(订单单位)={15},PriceUnit(价格单位)={16},WeightUnit(重量单位)={17},BaseUnit(库存单位)={18},OrderPriceUnit(采购价格单位)={19},ConvertNum1(订单单位->价格单位转换系数)={20},ConvertDen1(价格单位->订单单位转换系数)={21}, ConvertNum2(订单单位->库存单位转换系数)={22}, ConvertDen2(库存单位->订单单位转换系数)={23},OverDelTol(容差上限)={24},UnderTol(容差下限)={25}, SalesOrder(销售订单)={26},SalesOrderItem(销售订单项)={27}", PoNumber, PoItem, ChangedOn, MaterialName, MaterialCode, CoCode, Plant, StorageLocation, TrackingNo, MaterialGroup, InfoRec, Quantity, Price, TotalPrice, Weight, Unit, PriceUnit, WeightUnit, BaseUnit, OrderPriceUnit, ConvertNum1, ConvertDen1, ConvertNum2, ConvertDen2, OverDelTol, UnderTol, SalesOrder, SalesOrderItem);
        }
    }

    
}
