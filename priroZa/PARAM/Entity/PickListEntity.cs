/*
 * Defines a pick list header and its detail lines, each mapped from a PickList record of the IDOC
 * entity namespace and printable for logging. The header constructor that takes a PickList copies
 * the order number, movement type and requirement date, and fills the other text fields with fixed
 * literals. PickListMaterialEntity copies a line's item, material, quantity, unit and location
 * fields from a PickList. Neither header constructor adds lines; details starts empty and lines
 * are added through that list. Both ToString overrides print every property with its label, and
 * the header's version appends the text of each detail line.
 */
using System;
using System.Collections.Generic;
using priroZa.IDOC.Entity;

namespace priroZa.PARAM.Entity
{
    /// <summary>
    /// Header of a pick list whose properties are plain get/set wrappers; storage_Id and the int
    /// amounts grandTotal, subTotal, shippingAmount and discountAmount are set by neither
    /// constructor, so they stay 0 unless assigned.
    /// </summary>
    public class PickListEntity
    {
        /// <summary>
        /// ERP订单号,单号
        /// </summary>
        private string _storeOrderCode;
        /// <summary>
        /// 状态
        /// </summary>
        private string _statusText;
        /// <summary>
        /// 出库类型,移动类型
        /// </summary>
        private string _orderType;
        /// <summary>
        /// 货主编号
        /// </summary>
        private string _consignorCode;
        /// <summary>
        /// 货主ID
        /// </summary>
        private string _consignor_Id;
        /// <summary>
        /// 货主名称
        /// </summary>
        private string _consignorName;
        /// <summary>
        /// 仓库ID
        /// </summary>
        private int _storage_Id;
        /// <summary>
        /// 仓库名称
        /// </summary>
        private string _storageName;
        /// <summary>
        /// 客户编号
        /// </summary>
        private string _clientCode;
        /// <summary>
        /// 客户简称
        /// </summary>

        private string _clientShortName;
        /// <summary>
        /// 销售金额
        /// </summary>
        private int _grandTotal;
        /// <summary>
        /// 后金额
        /// </summary>
        private int _subTotal;
        /// <summary>
        /// 经手人
        /// </summary>

        private string _userTrueName;
        /// <summary>
        /// 手机号
        /// </summary>
        private string _mobile;
        /// <summary>
        /// 省
        /// </summary>

        private string _provinceName;
        /// <summary>
        /// 市
        /// </summary>
        private string _cityName;
        /// <summary>
        /// 地区
        /// </summary>
        private string _regionName;
        /// <summary>
        /// 收货人
        /// </summary>
        private string _shippingName;
        /// <summary>
        /// 收货人地址
        /// </summary>
        private string _shippingAddress;
        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
        /// <summary>
        /// 摘要
        /// </summary>
        private string _summary;
        /// <summary>
        /// 下单时间
        /// </summary>
        private string _applyDate;
        /// <summary>
        /// 快递费用
        /// </summary>
        private int _shippingAmount;
        /// <summary>
        /// 快递单号
        /// </summary>
        private string _expressCode;
        /// <summary>
        /// 快递公司
        /// </summary>
        private string _expressCorpName;
        /// <summary>
        /// 优惠金额
        /// </summary>
        private int _discountAmount;
        /// <summary>
        /// 电话
        /// </summary>

        private string _telephone;

        /// <summary>
        /// 产品编号
        /// </summary>
        private string _cpbianhao;
        /// <summary>
        /// 产品名称
        /// </summary>
        private string _cpmingcheng;
        /// <summary>
        /// 产品型号
        /// </summary>
        private string _cpxinghao;



        /// <summary>
        /// The PickList constructor sets this from AUFNR and copies the same value into remark, and
        /// the detail constructor copies AUFNR into productSpec and remark as well.
        /// </summary>
        public string storeOrderCode
        {
            get { return _storeOrderCode; }
            set { _storeOrderCode = value; }
        }
        public string statusText
        {
            get { return _statusText; }
            set { _statusText = value; }
        }
        /// <summary>
        /// Holds BWART from the PickList, the same source field that PickListMaterialEntity writes
        /// into bigBarcode.
        /// </summary>
        public string orderType
        {
            get { return _orderType; }
            set { _orderType = value; }
        }
        public string consignorCode
        {
            get { return _consignorCode; }
            set { _consignorCode = value; }
        }
        public string consignor_Id
        {
            get { return _consignor_Id; }
            set { _consignor_Id = value; }
        }
        public string consignorName
        {
            get { return _consignorName; }
            set { _consignorName = value; }
        }
        public int storage_Id
        {
            get { return _storage_Id; }
            set { _storage_Id = value; }
        }
        public string storageName
        {
            get { return _storageName; }
            set { _storageName = value; }
        }
        public string clientCode
        {
            get { return _clientCode; }
            set { _clientCode = value; }
        }
        public string clientShortName
        {
            get { return _clientShortName; }
            set { _clientShortName = value; }
        }
        public int grandTotal
        {
            get { return _grandTotal; }
            set { _grandTotal = value; }
        }
        public int subTotal
        {
            get { return _subTotal; }
            set { _subTotal = value; }
        }
        public string userTrueName
        {
            get { return _userTrueName; }
            set { _userTrueName = value; }
        }
        public string mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }
        public string provinceName
        {
            get { return _provinceName; }
            set { _provinceName = value; }
        }
        public string cityName
        {
            get { return _cityName; }
            set { _cityName = value; }
        }
        public string regionName
        {
            get { return _regionName; }
            set { _regionName = value; }
        }
        public string shippingName
        {
            get { return _shippingName; }
            set { _shippingName = value; }
        }
        public string shippingAddress
        {
            get { return _shippingAddress; }
            set { _shippingAddress = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public string summary
        {
            get { return _summary; }
            set { _summary = value; }
        }
        /// <summary>
        /// Kept as a yyyy-MM-dd string rather than a DateTime; both constructors format only the
        /// date and drop the time of day.
        /// </summary>
        public string applyDate
        {
            get { return _applyDate; }
            set { _applyDate = value; }
        }
        public int shippingAmount
        {
            get { return _shippingAmount; }
            set { _shippingAmount = value; }
        }
        public string expressCode
        {
            get { return _expressCode; }
            set { _expressCode = value; }
        }
        public string expressCorpName
        {
            get { return _expressCorpName; }
            set { _expressCorpName = value; }
        }
        public int discountAmount
        {
            get { return _discountAmount; }
            set { _discountAmount = value; }
        }

        public string telephone
        {
            get { return _telephone; }
            set { _telephone = value; }
        }

        public string cpbianhao
        {
            get { return _cpbianhao; }
            set { _cpbianhao = value; }
        }
        public string cpmingcheng
        {
            get { return _cpmingcheng; }
            set { _cpmingcheng = value; }
        }
        public string cpxinghao
        {
            get { return _cpxinghao; }
            set { _cpxinghao = value; }
        }

        /// <summary>
        /// Detail lines of this pick list; both constructors start it as an empty list, and
        /// ToString iterates over it, so assigning null through the setter makes ToString throw
        /// NullReferenceException.
        /// </summary>
        private List<PickListMaterialEntity> _details;

        /// <summary>
        /// 明细
        /// </summary>
        public List<PickListMaterialEntity> details
        {
            get { return _details; }
            set { _details = value; }
        }

        /// <summary>
        /// Dates the list today and marks the text fields below as 未知; storeOrderCode, orderType,
        /// consignor_Id, consignorName, userTrueName, remark, summary, expressCode,
        /// expressCorpName, telephone and the three cp fields stay null, and every int field stays
        /// 0.
        /// </summary>
        public PickListEntity()
        {
            this.applyDate = DateTime.Now.ToString("yyyy-MM-dd");

            // With these set, ToString prints 未知 instead of an empty value for each of these
            // fields.
            this.statusText = "未知";
            this.consignorCode = "未知";
            this.storageName = "未知";
            this.clientCode = "未知";
            this.clientShortName = "未知";
            this.mobile = "未知";
            this.provinceName = "未知";
            this.cityName = "未知";
            this.regionName = "未知";
            this.shippingName = "未知";
            this.shippingAddress = "未知";
            this.details = new List<PickListMaterialEntity>();
        }

        /// <summary>
        /// Maps one PickList record onto a header and reads only AUFNR, BWART and BDTER from it;
        /// every other text field gets a fixed literal, so headers built from different records
        /// differ only in order number, movement type and date. Unlike the parameterless
        /// constructor, this one also fills the consignor, handler, summary, express, telephone and
        /// product fields.
        /// </summary>
        public PickListEntity(PickList pickList)
        {
            this.storeOrderCode = pickList.AUFNR;
            this.orderType = pickList.BWART;
            // A null or empty BDTER falls back to the current local time; otherwise the text goes
            // through StringHelper.ConvertDateTimeStr and then Convert.ToDateTime, which throws
            // FormatException if the result cannot be read as a date, so the header is not built
            // at all.
            DateTime dt = string.IsNullOrEmpty(pickList.BDTER) ? DateTime.Now : Convert.ToDateTime(UtilDll.UTIL.StringHelper.ConvertDateTimeStr(pickList.BDTER));
            this.remark = pickList.AUFNR;

            // Only the date part is kept: a parsed value that also has a time of day still gives
            // just yyyy-MM-dd.
            this.applyDate = dt.ToString("yyyy-MM-dd");

            this.statusText = "未知";
            // Every header built from a PickList gets the same fixed consignor code, ID and name,
            // whatever the record contains.
            this.consignorCode = "HZ20180002";
            this.consignor_Id = "30";
            this.consignorName = "默认货主";
            this.storageName = "未知";
            this.clientCode = "未知";
            this.clientShortName = "未知";
            this.userTrueName = "未知";
            // mobile and telephone receive the same fixed number literal.
            this.mobile = "13000000000";
            this.provinceName = "未知";
            this.cityName = "未知";
            this.regionName = "未知";
            this.shippingName = "未知";
            this.shippingAddress = "未知";
            this.summary = "无";
            this.expressCode = "未知";
            this.expressCorpName = "未知";
            this.telephone = "13000000000";
            this.cpbianhao = "未知";
            this.cpmingcheng = "未知";
            this.cpxinghao = "未知";
            this.details = new List<PickListMaterialEntity>();
        }

        /// <summary>
        /// Collects the detail text first, writing each detail's own ToString followed by CRLF, so
        /// an empty list prints nothing after the details= label; two lines, for example, give
        /// "line1\r\nline2\r\n" for placeholder {30}.
        /// </summary>
        public override string ToString()
        {
            string detial = "";
            foreach (var m in details)
            {
                detial += m.ToString() + "\r\n";
            }
            // Thirty-one placeholders {0} to {30} are bound by position to the argument list that
            // follows, so both lists must change together; int amounts print as plain numbers and
            // null strings as empty.
            return string.Format(
            "storeOrderCode(ERP订单号，单号)={0}," +
            "statusText(状态)={1}," +
            "orderType(出库类型，移动类型)={2}," +
            "consignorCode(货主编号)={3}," +
            "consignor_Id(货主ID)={4}," +
            "consignorName(货主名称)={5}," +
            "storage_Id(仓库ID)={6}," +
            "storageName(仓库名称)={7}," +
            "clientCode(客户编号)={8}," +
            "clientShortName(客户名称)={9}," +
            "grandTotal(销售金额)={10}," +
            "subTotal(折后金额)={11}," +
            "userTrueName(经手人)={12}," +
            "mobile(手机号)={13}," +
            "provinceName(省)={14}," +
            "cityName(市)={15}," +
            "regionName(地区)={16}," +
            "shippingName(收货人)={17}," +
            "shippingAddress(收货地址)={18}," +
            "remark(备注)={19}," +
            "summary(摘要)={20}," +
            "applyDate(下单时间)={21}," +
            "shippingAmount(快递费用)={22}," +
            "expressCode(快递单号)={23}," +
            "expressCorpName(快递公司)={24}," +
            "discountAmount(优惠金额)={25}," +
            "telephone(电话)={26}," +
            "cpbianhao(产品编号)={27}," +
            "cpmingcheng(产品名称)={28}," +
            "cpxinghao(产品型号)={29}" +
            ", \r\ndetails=\r\n{30}",
             storeOrderCode,
             statusText,
             orderType,
             consignorCode,
             consignor_Id,
             consignorName,
             storage_Id,
             storageName,
             clientCode,
             clientShortName,
             grandTotal,
             subTotal,
             userTrueName,
             mobile,
             provinceName,
             cityName,
             regionName,
             shippingName,
             shippingAddress,
             remark,
             summary,
             applyDate,
             shippingAmount,
             expressCode,
             expressCorpName,
             discountAmount,
             telephone,
             cpbianhao,
             cpmingcheng,
             cpxinghao,
             detial)
             ;
        }
    }

    /// <summary>
    /// One line of a pick list. Several fields hold ERP values that do not match their names, as
    /// the second label in each field comment shows: bigUnit holds the sales order (KDAUF),
    /// middleUnit the sales order item (KDPOS) and bigBarcode the movement type (BWART). Go by the
    /// constructor mapping when reading or writing these fields.
    /// </summary>
    public class PickListMaterialEntity
    {
        /// <summary>
        /// ERP行号ID,行号
        /// </summary>
        private string _storeItemId;
        /// <summary>
        /// 商品编号,物料号
        /// </summary>
        private string _productCode;
        /// <summary>
        /// 商品名称
        /// </summary>
        private string _productName;
        /// <summary>
        /// 条码,保留号
        /// </summary>
        private string _productModel;
        /// <summary>
        /// 明细数量,数量
        /// </summary>
        private decimal _quantityOrder;
        /// <summary>
        /// 销售价
        /// </summary>
        private int _salePrice;
        /// <summary>
        /// 销售金额
        /// </summary>
        private int _rowTotal;
        /// <summary>
        /// 后金额
        /// </summary>
        private int _subTotal;
        /// <summary>
        /// 后单价
        /// </summary>
        private int _salePriceDiscount;
        /// <summary>
        /// 规格,单号
        /// </summary>
        private string _productSpec;
        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
        /// <summary>
        /// ERP订单ID
        /// </summary>
        private string _storeOrderId;
        /// <summary>
        /// 状态
        /// </summary>
        private string _state;
        /// <summary>
        /// 小单位,单位
        /// </summary>
        private string _smallUnit;
        /// <summary>
        /// 大单位,销售订单
        /// </summary>
        private string _bigUnit;
        /// <summary>
        /// 大包装条码,移动类型
        /// </summary>
        private string _bigBarcode;
        /// <summary>
        /// 大单位数量
        /// </summary>
        private int _bigQty;
        /// <summary>
        /// 大单位换算(和小单位换算)
        /// </summary>
        private int _unitConvert;
        /// <summary>
        /// 中单位,销售订单行
        /// </summary>
        private string _middleUnit;
        /// <summary>
        /// 中包装条码
        /// </summary>
        private string _middleBarcode;
        /// <summary>
        /// 中单位数量
        /// </summary>
        private int _middleQty;
        /// <summary>
        /// 中单位换算(和小单位换算)
        /// </summary>
        private string _middleUnitConvert;
        /// <summary>
        /// 型号,相关物料
        /// </summary>
        private string _productModelNo;
        /// <summary>
        /// ERP库别,工厂
        /// </summary>
        private string _virtualStorage;
        /// <summary>
        /// ERP库别名称,存储位置
        /// </summary>
        private string _virtualStorageName;


        public string storeItemId
        {
            get { return _storeItemId; }
            set { _storeItemId = value; }
        }
        public string productCode
        {
            get { return _productCode; }
            set { _productCode = value; }
        }
        public string productName
        {
            get { return _productName; }
            set { _productName = value; }
        }
        public string productModel
        {
            get { return _productModel; }
            set { _productModel = value; }
        }
        /// <summary>
        /// quantityOrder is the line's only decimal field; salePrice, rowTotal, subTotal,
        /// salePriceDiscount, bigQty, unitConvert and middleQty are ints that neither constructor
        /// fills, so they stay 0.
        /// </summary>
        public decimal quantityOrder
        {
            get { return _quantityOrder; }
            set { _quantityOrder = value; }
        }
        public int salePrice
        {
            get { return _salePrice; }
            set { _salePrice = value; }
        }
        public int rowTotal
        {
            get { return _rowTotal; }
            set { _rowTotal = value; }
        }
        public int subTotal
        {
            get { return _subTotal; }
            set { _subTotal = value; }
        }
        public int salePriceDiscount
        {
            get { return _salePriceDiscount; }
            set { _salePriceDiscount = value; }
        }
        public string productSpec
        {
            get { return _productSpec; }
            set { _productSpec = value; }
        }
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public string storeOrderId
        {
            get { return _storeOrderId; }
            set { _storeOrderId = value; }
        }
        public string state
        {
            get { return _state; }
            set { _state = value; }
        }
        public string smallUnit
        {
            get { return _smallUnit; }
            set { _smallUnit = value; }
        }
        public string bigUnit
        {
            get { return _bigUnit; }
            set { _bigUnit = value; }
        }
        public string bigBarcode
        {
            get { return _bigBarcode; }
            set { _bigBarcode = value; }
        }
        public int bigQty
        {
            get { return _bigQty; }
            set { _bigQty = value; }
        }
        public int unitConvert
        {
            get { return _unitConvert; }
            set { _unitConvert = value; }
        }
        public string middleUnit
        {
            get { return _middleUnit; }
            set { _middleUnit = value; }
        }
        public string middleBarcode
        {
            get { return _middleBarcode; }
            set { _middleBarcode = value; }
        }
        public int middleQty
        {
            get { return _middleQty; }
            set { _middleQty = value; }
        }
        /// <summary>
        /// This conversion is a string, unlike the int unitConvert; the PickList constructor sets
        /// it to the text "0".
        /// </summary>
        public string middleUnitConvert
        {
            get { return _middleUnitConvert; }
            set { _middleUnitConvert = value; }
        }
        public string productModelNo
        {
            get { return _productModelNo; }
            set { _productModelNo = value; }
        }
        public string virtualStorage
        {
            get { return _virtualStorage; }
            set { _virtualStorage = value; }
        }
        public string virtualStorageName
        {
            get { return _virtualStorageName; }
            set { _virtualStorageName = value; }
        }

        /// <summary>
        /// Leaves every string null and every number at zero.
        /// </summary>
        public PickListMaterialEntity()
        {
        }

        /// <summary>
        /// Copies one PickList record into a detail line; BDMNG is the only source field tested for
        /// null or empty, so any other missing value arrives here as a null string.
        /// </summary>
        public PickListMaterialEntity(PickList pickList)
        {
            this.storeItemId = pickList.RSPOS;
            this.productCode = pickList.MATNR;
            // RSNUM goes into productModel, AUFNR into both productSpec and remark, and WERKS and
            // LGORT into virtualStorage and virtualStorageName, as the pairings in the field
            // comments show.
            this.productModel = pickList.RSNUM;
            this.productSpec = pickList.AUFNR;
            this.virtualStorage = pickList.WERKS;
            this.virtualStorageName = pickList.LGORT;
            // A null or empty BDMNG gives 0.00m; any other text must parse under the current
            // culture or decimal.Parse throws FormatException, so "12.5" gives 12.5 only where the
            // separator is a dot.
            decimal quantity = string.IsNullOrEmpty(pickList.BDMNG) ? 0.00m : decimal.Parse(pickList.BDMNG);
            // The parsed value is turned back into text by StringHelper.ConvertToString and parsed
            // again, so that helper's output must itself be text decimal.Parse can read, or
            // construction fails here.
            this.quantityOrder = decimal.Parse(UtilDll.UTIL.StringHelper.ConvertToString(quantity));
            this.smallUnit = pickList.MEINS;
            this.productModelNo = pickList.BAUGR;
            this.middleUnit = pickList.KDPOS;
            this.bigUnit = pickList.KDAUF;
            this.bigBarcode = pickList.BWART;
            this.remark = pickList.AUFNR;
            // productName, middleUnitConvert and middleBarcode are read from no PickList field and
            // get fixed values instead.
            this.productName = "未知";
            this.middleUnitConvert = "0";
            this.middleBarcode = "未知";
        }
        public override string ToString()
        {
            // Placeholders {0} to {24} follow the order in which the properties are declared and
            // are bound by position, so a new property needs a label and an argument in the same
            // slot.
            return string.Format(
            "storeItemId(ERP行号ID，行号)={0}," +
            "productCode(商品编号，物料号)={1}," +
            "productName(商品名称)={2}," +
            "productModel(条码，保留号)={3}," +
            "quantityOrder(明细数量，数量)={4}," +
            "salePrice(销售价)={5}," +
            "rowTotal(销售金额)={6}," +
            "subTotal(折后金额)={7}," +
            "salePriceDiscount(折后单价)={8}," +
            "productSpec(规格,单号)={9}," +
            "remark(备注)={10}," +
            "storeOrderId(ERP订单ID)={11}," +
            "state(状态)={12}," +
            "smallUnit(小单位,单位)={13}," +
            "bigUnit(大单位，销售订单)={14}," +
            "bigBarcode(大包装条码,移动类型)={15}," +
            "bigQty(大单位数量)={16}," +
            "unitConvert(大单位换算(和小单位换算))={17}," +
            "middleUnit(中单位,销售订单行号)={18}," +
            "middleBarcode(中包装条码)={19}," +
            "middleQty(中单位数量)={20}," +
            "middleUnitConvert(中单位换算(和小单位换算))={21}," +
            "productModelNo(型号,相关物料)={22}," +
            "virtualStorage(ERP库别,工厂)={23}, " +
            "virtualStorageName(ERP库别名称,存储位置)={24}",
            storeItemId,
            productCode,
            productName,
            productModel,
            quantityOrder,
            salePrice,
            rowTotal,
            subTotal,
            salePriceDiscount,
            productSpec,
            remark,
            storeOrderId,
            state,
            smallUnit,
            bigUnit,
            bigBarcode,
            bigQty,
            unitConvert,
            middleUnit,
            middleBarcode,
            middleQty,
            middleUnitConvert,
            productModelNo,
            virtualStorage,
            virtualStorageName);
        }

    }




}
