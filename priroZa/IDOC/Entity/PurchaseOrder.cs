/*
 * Holds one purchase order header read from an SAP RFC structure, plus its line items as
 * PurchaseOrderMaterial objects, and renders the whole order as one text block. The structure
 * constructor copies fourteen named header fields into string properties and turns a null value
 * into an empty string. Line items are not read from the structure: Materials starts as an empty
 * list and is filled only through the property. ToString prints the header fields and then each
 * item's own text on its own line.
 */
using System.Collections.Generic;
using SAP.Middleware.Connector;

namespace priroZa.IDOC.Entity
{
	/// <summary>
	/// Plain data holder: every property is a string or list with no checks in its getter or
	/// setter.
	/// </summary>
	public class PurchaseOrder
	{
		private string poNumber;

		private string coCode;

		private string docCat;

		private string docType;

		private string status;

		private string createdOn;

		private string createdBy;

		private string vendor;

		private string purchOrg;

		private string purGroup;

		private string currency;

		private string vendName;

		private string taxrCntry;

		/// <summary>
		/// Kept as the connector's text form of the value; nothing here parses or compares it.
		/// </summary>
		private string lastItem;

		/// <summary>
		/// Neither sdDoc nor sdocItem is read by the structure constructor, so both stay null until
		/// assigned through SD_DOC and SDOC_ITEM.
		/// </summary>
		private string sdDoc;

		private string sdocItem;

		/// <summary>
		/// Created empty by the parameterless constructor, which the structure constructor also
		/// runs.
		/// </summary>
		private List<PurchaseOrderMaterial> materials;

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

		public string DOC_CAT
		{
			get
			{
				return docCat;
			}
			set
			{
				docCat = value;
			}
		}

		public string DOC_TYPE
		{
			get
			{
				return docType;
			}
			set
			{
				docType = value;
			}
		}

		public string STATUS
		{
			get
			{
				return status;
			}
			set
			{
				status = value;
			}
		}

		public string CREATED_ON
		{
			get
			{
				return createdOn;
			}
			set
			{
				createdOn = value;
			}
		}

		public string CREATED_BY
		{
			get
			{
				return createdBy;
			}
			set
			{
				createdBy = value;
			}
		}

		public string VENDOR
		{
			get
			{
				return vendor;
			}
			set
			{
				vendor = value;
			}
		}

		public string PURCH_ORG
		{
			get
			{
				return purchOrg;
			}
			set
			{
				purchOrg = value;
			}
		}

		public string PUR_GROUP
		{
			get
			{
				return purGroup;
			}
			set
			{
				purGroup = value;
			}
		}

		public string CURRENCY
		{
			get
			{
				return currency;
			}
			set
			{
				currency = value;
			}
		}

		public string VEND_NAME
		{
			get
			{
				return vendName;
			}
			set
			{
				vendName = value;
			}
		}

		public string TAXR_CNTRY
		{
			get
			{
				return taxrCntry;
			}
			set
			{
				taxrCntry = value;
			}
		}

		public string LAST_ITEM
		{
			get
			{
				return lastItem;
			}
			set
			{
				lastItem = value;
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
		/// The setter replaces the whole list and accepts null; ToString iterates it, so it must be
		/// non-null when the order is printed.
		/// </summary>
		public List<PurchaseOrderMaterial> Materials
		{
			get
			{
				return materials;
			}
			set
			{
				materials = value;
			}
		}

		public PurchaseOrder()
		{
			Materials = new List<PurchaseOrderMaterial>();
		}

		/// <summary>
		/// Chaining to this() runs first, so Materials exists before any field is copied and stays
		/// empty afterwards.
		/// </summary>
		public PurchaseOrder(IRfcStructure structure)
			: this()
		{
			// Each field is fetched twice, once for the null test and once for ToString; a null
			// value becomes "", so these properties are never null after construction.
			PO_NUMBER = ((structure.GetValue("PO_NUMBER") == null) ? "" : structure.GetValue("PO_NUMBER").ToString());
			CO_CODE = ((structure.GetValue("CO_CODE") == null) ? "" : structure.GetValue("CO_CODE").ToString());
			DOC_CAT = ((structure.GetValue("DOC_CAT") == null) ? "" : structure.GetValue("DOC_CAT").ToString());
			DOC_TYPE = ((structure.GetValue("DOC_TYPE") == null) ? "" : structure.GetValue("DOC_TYPE").ToString());
			STATUS = ((structure.GetValue("STATUS") == null) ? "" : structure.GetValue("STATUS").ToString());
			CREATED_ON = ((structure.GetValue("CREATED_ON") == null) ? "" : structure.GetValue("CREATED_ON").ToString());
			CREATED_BY = ((structure.GetValue("CREATED_BY") == null) ? "" : structure.GetValue("CREATED_BY").ToString());
			VENDOR = ((structure.GetValue("VENDOR") == null) ? "" : structure.GetValue("VENDOR").ToString());
			PURCH_ORG = ((structure.GetValue("PURCH_ORG") == null) ? "" : structure.GetValue("PURCH_ORG").ToString());
			PUR_GROUP = ((structure.GetValue("PUR_GROUP") == null) ? "" : structure.GetValue("PUR_GROUP").ToString());
			CURRENCY = ((structure.GetValue("CURRENCY") == null) ? "" : structure.GetValue("CURRENCY").ToString());
			VEND_NAME = ((structure.GetValue("VEND_NAME") == null) ? "" : structure.GetValue("VEND_NAME").ToString());
			TAXR_CNTRY = ((structure.GetValue("TAXR_CNTRY") == null) ? "" : structure.GetValue("TAXR_CNTRY").ToString());
			LAST_ITEM = ((structure.GetValue("LAST_ITEM") == null) ? "" : structure.GetValue("LAST_ITEM").ToString());
		}

		/// <summary>
		/// Builds the item text first so it can be placed after the header fields in one
		/// interpolated string.
		/// </summary>
		public override string ToString()
		{
			string text = "";
			// Each item line ends with "\r\n". With two items the block is "item1\r\nitem2\r\n";
			// with none it is empty and the output ends at "Materials=\r\n".
			foreach (PurchaseOrderMaterial material in Materials)
			{
				text = text + material.ToString() + "\r\n";
			}
			// Each value is labelled with its field name and a parenthesized caption. SD_DOC and
			// SDOC_ITEM print as empty text while still null, because interpolation writes null as
			// nothing.
			return $"PO_NUMBER(采购单号)={PO_NUMBER},CO_CODE(采购项)={CO_CODE},DOC_CAT(删除标志)={DOC_CAT},DOC_TYPE(文档类型)={DOC_TYPE},STATUS(状态)={STATUS},CREATED_ON(创建日期)={CREATED_ON},CREATED_BY(创建人)={CREATED_BY},VENDOR(供应商代码)={VENDOR},PURCH_ORG(采购部门)={PURCH_ORG},PUR_GROUP(采购组)={PUR_GROUP},CURRENCY(交易货币)={CURRENCY},VEND_NAME(供应商名称)={VEND_NAME},TAXR_CNTRY(国家)={TAXR_CNTRY},LAST_ITEM={LAST_ITEM}, SD_DOC(销售订单)={SD_DOC},SDOC_ITEM(销售订单项)={SDOC_ITEM},Materials=\r\n{text}";
		}
	}
}
