// 替身：进程内的小型ERP，执行本程序调用的函数模块。采购订单来自数据文件（SapErp.xml），
// 过账产生的物料凭证只保存在内存中，程序结束即消失。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace SAP.Middleware.Connector
{
    internal class SapErp
    {
        private readonly XElement _data;
        private readonly Dictionary<string, Action<IRfcFunction>> _modules;
        // 物料凭证号 -> 是否已冲销
        private readonly Dictionary<string, bool> _documents = new Dictionary<string, bool>();
        private long _lastDocument = 4900000000;

        internal SapErp(string dataFile)
        {
            _data = XElement.Load(dataFile);
            _modules = new Dictionary<string, Action<IRfcFunction>>
            {
                { "DATE_GET_WEEK", DateGetWeek },
                { "BAPI_PO_GETDETAIL", PoGetDetail },
                { "/SIE/CHN_MM_WMS_PO_GR", PoGoodsReceipt },
                { "/SIE/CHN_MM_WMS_GI", f => PostMovement(f, false) },
                { "/SIE/CHN_MM_WMS_STKMOV", f => PostMovement(f, true) },
                { "/SIE/CHN_MM_WMS_REVERSEGR", ReverseGoodsReceipt },
            };
        }

        internal bool Knows(string name)
        {
            return _modules.ContainsKey(name);
        }

        internal void Run(string name, IRfcFunction function)
        {
            lock (_documents)
            {
                _modules[name](function);
            }
        }

        private void DateGetWeek(IRfcFunction f)
        {
            DateTime date;
            string text = Convert.ToString(f.GetValue("DATE"));
            if (!DateTime.TryParseExact(text, new[] { "yyyy-MM-dd", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                throw new RfcBaseException("DATE " + text + " is not a valid date");
            // ISO周：该周的星期四所在的年和周
            DateTime thursday = date.AddDays(3 - ((int)date.DayOfWeek + 6) % 7);
            f.SetValue("DATE", date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            f.SetValue("WEEK", thursday.Year + ((thursday.DayOfYear - 1) / 7 + 1).ToString("00"));
        }

        private void PoGetDetail(IRfcFunction f)
        {
            XElement order = Order(Convert.ToString(f.GetValue("PURCHASEORDER")));
            // 未找到的订单：抬头为空
            if (order == null)
                return;
            Copy(order, f.GetStructure("PO_HEADER"));
            CopyRows(order, "item", f.GetTable("PO_ITEMS"));
            if (Convert.ToString(f.GetValue("ACCOUNT_ASSIGNMENT")) == "X")
                CopyRows(order, "account", f.GetTable("PO_ITEM_ACCOUNT_ASSIGNMENT"));
        }

        private void PoGoodsReceipt(IRfcFunction f)
        {
            string reason = FirstReason(f.GetTable("LT_GOODSMVT_ITEM"), "没有收货行", row =>
            {
                string ebeln = Text(row, "EBELN");
                string ebelp = Text(row, "EBELP");
                XElement order = Order(ebeln);
                if (order == null || !order.Elements("item").Any(i => ((string)i.Attribute("PO_ITEM")).TrimStart('0') == ebelp.TrimStart('0')))
                    return string.Format("采购单{0}没有行项目{1}", ebeln, ebelp);
                if (Quantity(row, "MENGE") <= 0)
                    return string.Format("采购单{0}行项目{1}的数量必须大于0", ebeln, ebelp);
                return null;
            });
            Answer(f, "MATERIALDOCUMENT", "ET_RETURN", reason);
        }

        private void PostMovement(IRfcFunction f, bool transfer)
        {
            string reason = FirstReason(f.GetTable("T_MSEG"), "没有物料行", row =>
            {
                string matnr = Text(row, "MATNR");
                if (matnr == "" || Text(row, "WERKS") == "")
                    return "物料号和工厂不能为空";
                if (Quantity(row, "ERFMG") <= 0)
                    return string.Format("物料{0}的数量必须大于0", matnr);
                if (transfer && (Text(row, "LGORT") == "" || Text(row, "UMLGO") == ""))
                    return string.Format("物料{0}的转出和转入库位不能为空", matnr);
                return null;
            });
            string document = Answer(f, "MBLNR", "RETURN", reason);
            f.SetValue("MJAHR", document == "" ? "" : DateTime.Now.Year.ToString());
        }

        private void ReverseGoodsReceipt(IRfcFunction f)
        {
            string document = Convert.ToString(f.GetValue("MAT_DOC_NUMBER"));
            bool reversed;
            string result = !_documents.TryGetValue(document, out reversed) ? string.Format("物料凭证{0}不存在", document)
                : reversed ? string.Format("物料凭证{0}已冲销", document) : "Success";
            if (result == "Success")
                _documents[document] = true;
            IRfcTable ret = f.GetTable("ET_RETURN");
            ret.Append();
            ret.CurrentRow.SetValue("POSTING_RESULT", result);
        }

        /// <summary>
        /// 无原因时过账，产生新的物料凭证号；返回凭证号，未过账为空
        /// </summary>
        private string Answer(IRfcFunction f, string documentField, string returnTable, string reason)
        {
            string document = "";
            if (reason == null)
            {
                // Numbers come from an in-memory counter that restarts each run, so they repeat
                // across runs, unlike SAP's persistent number ranges.
                document = (++_lastDocument).ToString();
                _documents.Add(document, false);
            }
            f.SetValue(documentField, document);
            IRfcTable ret = f.GetTable(returnTable);
            ret.Append();
            ret.CurrentRow.SetValue("MESSAGE", reason ?? "Success");
            return document;
        }

        private XElement Order(string number)
        {
            return _data.Elements("order").FirstOrDefault(o => (string)o.Attribute("PO_NUMBER") == number);
        }

        /// <summary>
        /// 第一行不能过账的原因；没有行时为emptyReason，都可过账时为null
        /// </summary>
        private static string FirstReason(IRfcTable rows, string emptyReason, Func<IRfcStructure, string> check)
        {
            return rows.Any() ? rows.Select(check).FirstOrDefault(reason => reason != null) : emptyReason;
        }

        private static string Text(IRfcStructure row, string name)
        {
            return Convert.ToString(row.GetValue(name));
        }

        private static decimal Quantity(IRfcStructure row, string name)
        {
            return Convert.ToDecimal(row.GetValue(name), CultureInfo.InvariantCulture);
        }

        private static void Copy(XElement source, IRfcStructure target)
        {
            foreach (XAttribute attribute in source.Attributes())
                target.SetValue(attribute.Name.LocalName, attribute.Value);
        }

        private static void CopyRows(XElement order, string rowName, IRfcTable table)
        {
            foreach (XElement row in order.Elements(rowName))
            {
                table.Append();
                table.CurrentRow.SetValue("PO_NUMBER", (string)order.Attribute("PO_NUMBER"));
                Copy(row, table.CurrentRow);
            }
        }
    }
}
