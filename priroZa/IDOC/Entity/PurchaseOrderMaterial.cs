/*
 * Holds one purchase order line item read from an SAP RFC structure and renders it as a single
 * comma-separated line. The structure constructor copies twenty-six named fields into string
 * properties and turns a null value into an empty string. Quantities, prices, weights, conversion
 * factors and tolerances are all kept as text, with no parsing or arithmetic. PurchaseOrder
 * gathers these objects in its Materials list and joins their ToString output with line breaks.
 */
using SAP.Middleware.Connector;

namespace priroZa.IDOC.Entity
{
	/// <summary>
	/// Every property is a string with no validation, so any text, including null, can be assigned.
	/// </summary>
	public class PurchaseOrderMaterial
	{
		private string poNumber;

		private string poItem;

		private string changedOn;

		private string shortText;

		private string material;

		private string coCode;

		private string plant;

		private string storeLoc;

		private string trackingNo;

		private string matGrp;

		private string infoRec;

		/// <summary>
		/// Quantity, prices and weight are stored as whatever text the connector's value gives
		/// through ToString; callers that need numbers must parse them.
		/// </summary>
		private string quantity;

		private string netPrice;

		private string netValue;

		private string grossWeight;

		private string unit;

		private string priceUnit;

		private string weightUnit;

		private string baseUnit;

		private string orderPriceUnit;

		/// <summary>
		/// The four conversion values are stored separately; no ratio is computed here, so a zero
		/// or empty denominator causes no error in this class.
		/// </summary>
		private string convNum1;

		private string convDen1;

		private string convNum2;

		private string convDen2;

		/// <summary>
		/// Both tolerance values are plain text; nothing here checks that the lower one is below
		/// the upper one.
		/// </summary>
		private string overDeliveryTolerance;

		private string underTolerance;

		/// <summary>
		/// Neither sdDoc nor sdocItem is read by the structure constructor, so both stay null until
		/// assigned through SD_DOC and SDOC_ITEM.
		/// </summary>
		private string sdDoc;

		private string sdocItem;

		public string PO_NUMBER
		{
			get
			{
				return poNumber;
			}
			set
			{
				poNumber = value;
			}
		}

		public string PO_ITEM
		{
			get
			{
				return poItem;
			}
			set
			{
				poItem = value;
			}
		}

		public string CHANGED_ON
		{
			get
			{
				return changedOn;
			}
			set
			{
				changedOn = value;
			}
		}

		public string SHORT_TEXT
		{
			get
			{
				return shortText;
			}
			set
			{
				shortText = value;
			}
		}

		public string MATERIAL
		{
			get
			{
				return material;
			}
			set
			{
				material = value;
			}
		}

		public string CO_CODE
		{
			get
			{
				return coCode;
			}
			set
			{
				coCode = value;
			}
		}

		public string PLANT
		{
			get
			{
				return plant;
			}
			set
			{
				plant = value;
			}
		}

		public string STORE_LOC
		{
			get
			{
				return storeLoc;
			}
			set
			{
				storeLoc = value;
			}
		}

		public string TRACKINGNO
		{
			get
			{
				return trackingNo;
			}
			set
			{
				trackingNo = value;
			}
		}

		public string MAT_GRP
		{
			get
			{
				return matGrp;
			}
			set
			{
				matGrp = value;
			}
		}

		public string INFO_REC
		{
			get
			{
				return infoRec;
			}
			set
			{
				infoRec = value;
			}
		}

		public string QUANTITY
		{
			get
			{
				return quantity;
			}
			set
			{
				quantity = value;
			}
		}

		public string NET_PRICE
		{
			get
			{
				return netPrice;
			}
			set
			{
				netPrice = value;
			}
		}

		public string NET_VALUE
		{
			get
			{
				return netValue;
			}
			set
			{
				netValue = value;
			}
		}

		public string GROSS_WGHT
		{
			get
			{
				return grossWeight;
			}
			set
			{
				grossWeight = value;
			}
		}

		public string UNIT
		{
			get
			{
				return unit;
			}
			set
			{
				unit = value;
			}
		}

		public string PRICE_UNIT
		{
			get
			{
				return priceUnit;
			}
			set
			{
				priceUnit = value;
			}
		}

		public string WEIGHTUNIT
		{
			get
			{
				return weightUnit;
			}
			set
			{
				weightUnit = value;
			}
		}

		public string BASE_UNIT
		{
			get
			{
				return baseUnit;
			}
			set
			{
				baseUnit = value;
			}
		}

		public string ORDERPR_UN
		{
			get
			{
				return orderPriceUnit;
			}
			set
			{
				orderPriceUnit = value;
			}
		}

		public string CONV_NUM1
		{
			get
			{
				return convNum1;
			}
			set
			{
				convNum1 = value;
			}
		}

		public string CONV_DEN1
		{
			get
			{
				return convDen1;
			}
			set
			{
				convDen1 = value;
			}
		}

		public string CONV_NUM2
		{
			get
			{
				return convNum2;
			}
			set
			{
				convNum2 = value;
			}
		}

		public string CONV_DEN2
		{
			get
			{
				return convDen2;
			}
			set
			{
				convDen2 = value;
			}
		}

		public string OVERDELTOL
		{
			get
			{
				return overDeliveryTolerance;
			}
			set
			{
				overDeliveryTolerance = value;
			}
		}

		public string UNDER_TOL
		{
			get
			{
				return underTolerance;
			}
			set
			{
				underTolerance = value;
			}
		}

		public string SD_DOC
		{
			get
			{
				return sdDoc;
			}
			set
			{
				sdDoc = value;
			}
		}

		public string SDOC_ITEM
		{
			get
			{
				return sdocItem;
			}
			set
			{
				sdocItem = value;
			}
		}

		/// <summary>
		/// Leaves every field null; ToString still works and prints each null value as empty text.
		/// </summary>
		public PurchaseOrderMaterial()
		{
		}

		/// <summary>
		/// Unlike PurchaseOrder, this constructor chains to no other constructor, since there is no
		/// list to create. Each field is fetched twice, once for the null test and once for
		/// ToString, so the text form is whatever the connector's value type returns.
		/// </summary>
		public PurchaseOrderMaterial(IRfcStructure structure)
		{
			// Pattern for every line below: a null value such as a missing PO_NUMBER becomes "",
			// so each of these twenty-six properties is non-null afterwards.
			PO_NUMBER = ((structure.GetValue("PO_NUMBER") == null) ? "" : structure.GetValue("PO_NUMBER").ToString());
			PO_ITEM = ((structure.GetValue("PO_ITEM") == null) ? "" : structure.GetValue("PO_ITEM").ToString());
			CHANGED_ON = ((structure.GetValue("CHANGED_ON") == null) ? "" : structure.GetValue("CHANGED_ON").ToString());
			SHORT_TEXT = ((structure.GetValue("SHORT_TEXT") == null) ? "" : structure.GetValue("SHORT_TEXT").ToString());
			MATERIAL = ((structure.GetValue("MATERIAL") == null) ? "" : structure.GetValue("MATERIAL").ToString());
			CO_CODE = ((structure.GetValue("CO_CODE") == null) ? "" : structure.GetValue("CO_CODE").ToString());
			PLANT = ((structure.GetValue("PLANT") == null) ? "" : structure.GetValue("PLANT").ToString());
			STORE_LOC = ((structure.GetValue("STORE_LOC") == null) ? "" : structure.GetValue("STORE_LOC").ToString());
			TRACKINGNO = ((structure.GetValue("TRACKINGNO") == null) ? "" : structure.GetValue("TRACKINGNO").ToString());
			MAT_GRP = ((structure.GetValue("MAT_GRP") == null) ? "" : structure.GetValue("MAT_GRP").ToString());
			INFO_REC = ((structure.GetValue("INFO_REC") == null) ? "" : structure.GetValue("INFO_REC").ToString());
			QUANTITY = ((structure.GetValue("QUANTITY") == null) ? "" : structure.GetValue("QUANTITY").ToString());
			NET_PRICE = ((structure.GetValue("NET_PRICE") == null) ? "" : structure.GetValue("NET_PRICE").ToString());
			NET_VALUE = ((structure.GetValue("NET_VALUE") == null) ? "" : structure.GetValue("NET_VALUE").ToString());
			GROSS_WGHT = ((structure.GetValue("GROSS_WGHT") == null) ? "" : structure.GetValue("GROSS_WGHT").ToString());
			UNIT = ((structure.GetValue("UNIT") == null) ? "" : structure.GetValue("UNIT").ToString());
			PRICE_UNIT = ((structure.GetValue("PRICE_UNIT") == null) ? "" : structure.GetValue("PRICE_UNIT").ToString());
			WEIGHTUNIT = ((structure.GetValue("WEIGHTUNIT") == null) ? "" : structure.GetValue("WEIGHTUNIT").ToString());
			BASE_UNIT = ((structure.GetValue("BASE_UNIT") == null) ? "" : structure.GetValue("BASE_UNIT").ToString());
			ORDERPR_UN = ((structure.GetValue("ORDERPR_UN") == null) ? "" : structure.GetValue("ORDERPR_UN").ToString());
			CONV_NUM1 = ((structure.GetValue("CONV_NUM1") == null) ? "" : structure.GetValue("CONV_NUM1").ToString());
			CONV_DEN1 = ((structure.GetValue("CONV_DEN1") == null) ? "" : structure.GetValue("CONV_DEN1").ToString());
			CONV_NUM2 = ((structure.GetValue("CONV_NUM2") == null) ? "" : structure.GetValue("CONV_NUM2").ToString());
			CONV_DEN2 = ((structure.GetValue("CONV_DEN2") == null) ? "" : structure.GetValue("CONV_DEN2").ToString());
			// OVERDELTOL and UNDER_TOL are the last fields copied; SD_DOC and SDOC_ITEM are
			// skipped, so they remain null.
			OVERDELTOL = ((structure.GetValue("OVERDELTOL") == null) ? "" : structure.GetValue("OVERDELTOL").ToString());
			UNDER_TOL = ((structure.GetValue("UNDER_TOL") == null) ? "" : structure.GetValue("UNDER_TOL").ToString());
		}

		/// <summary>
		/// Returns one line with no trailing line break; PurchaseOrder.ToString adds "\r\n" after
		/// each item.
		/// </summary>
		public override string ToString()
		{
			// Each value is labelled with its field name and a parenthesized caption. A few
			// separators carry an extra space, so splitting this text on "," leaves leading blanks
			// on those entries.
			return $"PO_NUMBER(采购单号)={PO_NUMBER},PO_ITEM(行号)={PO_ITEM},CHANGED_ON(更新日期)={CHANGED_ON},SHORT_TEXT(物料名称)={SHORT_TEXT},MATERIAL(物料号)={MATERIAL},CO_CODE(采购项)={CO_CODE},PLANT(工厂)={PLANT},STORE_LOC(存储位置)={STORE_LOC},TRACKINGNO(跟踪编号)={TRACKINGNO},MAT_GRP(物料组)={MAT_GRP},INFO_REC(消息号)={INFO_REC},QUANTITY(数量)={QUANTITY},NET_PRICE(单价)={NET_PRICE},NET_VALUE(总价)={NET_VALUE},GROSS_WGHT(重量)={GROSS_WGHT},UNIT(订单单位)={UNIT},PRICE_UNIT(价格单位)={PRICE_UNIT},WEIGHTUNIT(重量单位)={WEIGHTUNIT},BASE_UNIT(库存单位)={BASE_UNIT},ORDERPR_UN(采购价格单位)={ORDERPR_UN},CONV_NUM1(订单单位->价格单位转换系数)={CONV_NUM1},CONV_DEN1(价格单位->订单单位转换系数)={CONV_DEN1}, CONV_NUM2(订单单位->库存单位转换系数)={CONV_NUM2}, CONV_DEN2(库存单位->订单单位转换系数)={CONV_DEN2},OVERDELTOL(容差上限)={OVERDELTOL},UNDER_TOL(容差下限)={UNDER_TOL}, SD_DOC(销售订单)={SD_DOC},SDOC_ITEM(销售订单项)={SDOC_ITEM}";
		}
	}
}
