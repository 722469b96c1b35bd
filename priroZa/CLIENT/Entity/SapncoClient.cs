/*
 * Wraps calls to ERP remote function modules through the SAP .NET Connector.
 * RegisterRfcDestination looks up the configured destination once and keeps it in _rfcDestination,
 * which every Invoke method then uses to create and run a function. Each posting method fills
 * import parameters or a table, logs its input under the ATOIS log folder, invokes the function,
 * and reads back a document number plus the first row of a return table as a message. All methods
 * except InvokeRFCFunctionGetDate catch errors, log them and hand the text back through the out
 * msg parameter, so callers must check both the return value and msg. RegisterRfcDestination must
 * run before any Invoke method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using priroZa.IDOC.Entity;
using priroZa.Properties;
using SAP.Middleware.Connector;
using UtilDll.UTIL;

namespace priroZa.CLIENT.Entity
{
    public class SapncoClient
    {
        /// <summary>
        /// Sub-folder of the shared log directory that receives call traces; caught errors still go
        /// to Resources.LogDir itself.
        /// </summary>
        private string _logDir = null;
        /// <summary>
        /// Null until RegisterRfcDestination succeeds. Every Invoke method dereferences it, so
        /// calling one before registration fails with a null reference, which all but
        /// InvokeRFCFunctionGetDate turn into msg.
        /// </summary>
        private RfcDestination _rfcDestination = null;

        public SapncoClient()
        {
            _logDir = Resources.LogDir + "\\ATOIS";
        }

        /// <summary>
        /// 1.注册RfcDestination
        /// </summary>
        public void RegisterRfcDestination()
        {
            // The destination is looked up only while the field is null. A failure is logged and
            // swallowed, which leaves the field null, so the next call tries the lookup again.
            try
            {
                //Destination
                if (_rfcDestination == null)
                {
                    // RfcDestinationManager resolves the destination by this name from the
                    // connector's configuration.
                    _rfcDestination = RfcDestinationManager.GetDestination("NCO_Destination");
                }
            }
            catch (Exception exc)
            {
                LogTextHelper.WriteLog(Resources.LogDir, this.ToString(), "RegisterRfcDestination", exc.Message);
            }
        }

        /// <summary>
        /// Returns the DATE parameter as a string after the call. Only connector exceptions are
        /// caught, and they are thrown again, so every failure reaches the caller.
        /// </summary>
        public string InvokeRFCFunctionGetDate(string dateStr)
        {
            string result = string.Empty;
            try
            {

                //定义并实例化
                IRfcFunction tRfcFunction =
                     _rfcDestination.Repository.CreateFunction("DATE_GET_WEEK");
                //设置导入名称和值
                tRfcFunction.SetParameterActive(0, true);
                tRfcFunction.SetValue("DATE", dateStr);
                //执行调用
                tRfcFunction.Invoke(_rfcDestination);
                //取出输出参数                
                result = tRfcFunction.GetValue("DATE").ToString();
            }
            catch (RfcBaseException ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Reads a purchase order header, its items and its account assignments into one
        /// PurchaseOrder. It returns null with msg set when the header has no PO_NUMBER or when any
        /// step throws; otherwise msg is empty.
        /// </summary>
        public PurchaseOrder InvokeRFCFunctionGetPoDetail(string poNumber, out string msg)
        {
            try
            {
                msg = "";
                LogTextHelper.WriteLine(_logDir, "调用方法{0}，poNumber={1}", "InvokeRFCFunctionGetPoDetail", poNumber);
                //定义并实例化
                IRfcFunction tRfcFunction = _rfcDestination.Repository.CreateFunction("BAPI_PO_GETDETAIL");
                //设置导入名称和值
                tRfcFunction.SetParameterActive(0, true);
                tRfcFunction.SetValue("PURCHASEORDER", poNumber);
                // X asks the function to also fill the account assignment table that is read
                // below.
                tRfcFunction.SetValue("ACCOUNT_ASSIGNMENT", "X");
                //执行调用
                tRfcFunction.Invoke(_rfcDestination);
                IRfcStructure poHeader = tRfcFunction.GetStructure("PO_HEADER");
                PurchaseOrder purchaseOrder = new PurchaseOrder(poHeader);
                // A missing order is detected from an empty header number, not from an exception.
                // In that case items and account assignments are not read.
                if (string.IsNullOrEmpty(purchaseOrder.PO_NUMBER))
                {
                    msg = string.Format("未找到采购单{0}", poNumber);
                    LogTextHelper.WriteLine(_logDir, "msg={0}", msg);
                    return null;
                }
                IRfcTable tbPoItem = tRfcFunction.GetTable("PO_ITEMS");
                foreach (IRfcStructure structure in tbPoItem)
                {
                    purchaseOrder.Materials.Add(new PurchaseOrderMaterial(structure));
                }
                IRfcTable tbItemAcc = tRfcFunction.GetTable("PO_ITEM_ACCOUNT_ASSIGNMENT");
                // isFirst becomes true once the first row has been handled, so only the first
                // account assignment row sets the header-level SD_DOC and SDOC_ITEM.
                bool isFirst = false;
                foreach (IRfcStructure structure in tbItemAcc)
                {
                    if (!isFirst)
                    {
                        purchaseOrder.SD_DOC = structure.GetValue("SD_DOC") == null ? "" : structure.GetValue("SD_DOC").ToString();
                        purchaseOrder.SDOC_ITEM = structure.GetValue("SDOC_ITEM") == null ? "" : structure.GetValue("SDOC_ITEM").ToString();
                        isFirst = true;
                    }
                    string poItem = structure.GetValue("PO_ITEM") == null ? "" : structure.GetValue("PO_ITEM").ToString();
                    // Rows are matched to items by exact PO_ITEM string equality, and a row with
                    // no matching item is ignored. When several rows share a PO_ITEM, the last one
                    // wins: rows for 00010, 00010 and 00020 leave item 00010 with the second row's
                    // values.
                    var material = purchaseOrder.Materials.FirstOrDefault(x => x.PO_ITEM == poItem);
                    if (material != null)
                    {
                        material.SD_DOC = structure.GetValue("SD_DOC") == null ? "" : structure.GetValue("SD_DOC").ToString();
                        material.SDOC_ITEM = structure.GetValue("SDOC_ITEM") == null ? "" : structure.GetValue("SDOC_ITEM").ToString();
                    }
                }
                LogTextHelper.WriteLine(_logDir, "purchaseOrder={0}", purchaseOrder);
                return purchaseOrder;
            }
            catch (Exception exc)
            {
                msg = exc.Message;
                LogTextHelper.WriteLog(Resources.LogDir, this.ToString(), "InvokeRFCFunctionGetPoDetail", exc.Message);
                return null;
            }
        }

        /// <summary>
        /// Posts a goods receipt for the given lines and returns the material document number, or
        /// an empty string on failure. msg holds the first return message unless it reads Success
        /// or Successfully, so a non-empty document can come with a non-empty msg, and an empty
        /// document with an empty msg.
        /// </summary>
        public string InvokeRFCFunctionPoGR(List<GRMaterial> grMaterials,out string msg)
        {
            try
            {
                msg = "";
                // An empty list is rejected before any remote call. A null list throws here, and
                // the error is reported through msg.
                if (grMaterials.Count <= 0)
                {
                    msg = "确认物料数量不能为0";
                    return "";
                }
                //定义并实例化
                IRfcFunction tRfcFunction = _rfcDestination.Repository.CreateFunction("/SIE/CHN_MM_WMS_PO_GR");
                //设置导入名称和值
                tRfcFunction.SetParameterActive(0, true);
                tRfcFunction.SetParameterActive(1, true);
                // The posting date is the local machine's current date as yyyyMMdd, not a value
                // taken from the lines.
                tRfcFunction.SetValue("I_BUDAT", DateTime.Now.ToString("yyyyMMdd"));
                IRfcTable items = tRfcFunction.GetTable("LT_GOODSMVT_ITEM");
                grMaterials.ForEach(x => 
                {
                    // Append adds a row and makes it CurrentRow, so the SetValue calls below fill
                    // that new row.
                    items.Append();
                    items.CurrentRow.SetValue("EBELN", x.EBELN);
                    items.CurrentRow.SetValue("EBELP", x.EBELP);
                    items.CurrentRow.SetValue("MATNR", x.MATNR);
                    items.CurrentRow.SetValue("BWART", x.BWART);
                    items.CurrentRow.SetValue("WERKS", x.WERKS);
                    items.CurrentRow.SetValue("LGORT", x.LGORT);
                    items.CurrentRow.SetValue("MENGE", x.MENGE);
                    
                });
                string grStr = "";
                // Builds the log text from each line's ToString, one line per material.
                grMaterials.ForEach(x => grStr += x.ToString() + "\r\n");
                LogTextHelper.WriteLine(_logDir, "调用方法{0}，grMaterials={1}", "InvokeRFCFunctionPoGR", grStr);
                //执行调用
                tRfcFunction.Invoke(_rfcDestination);
                //取出输出参数                
                string materialDoc = tRfcFunction.GetValue("MATERIALDOCUMENT").ToString();
                IRfcTable tbReturn = tRfcFunction.GetTable("ET_RETURN");
                // Only the first return row is read. With an empty table, msg stays empty.
                foreach (IRfcStructure x in tbReturn) 
                {
                    string res = x.GetValue("MESSAGE") == null ? "" : x.GetValue("MESSAGE").ToString();
                    // The match is exact and case-sensitive, so a lower-case success is kept as
                    // msg.
                    msg = (res == "Success" || res == "Successfully") ? "" : res;
                    break;
                }

                if (string.IsNullOrEmpty(materialDoc)) 
                {
                    LogTextHelper.WriteLine(_logDir, "msg={0}", msg);
                }
                else
                {
                    LogTextHelper.WriteLine(_logDir, "materialDoc={0}", materialDoc);
                }
                
                return materialDoc;
            }
            catch (Exception exc)
            {
                msg = exc.Message;
                LogTextHelper.WriteLog(Resources.LogDir, this.ToString(), "InvokeRFCFunctionPoGR", exc.Message);
                return "";
            }
        }

        /// <summary>
        /// Posts a goods issue and returns MBLNR, or an empty string when an exception is caught.
        /// msg follows the same first-row rule as InvokeRFCFunctionPoGR. The year MJAHR is only
        /// logged.
        /// </summary>
        public string InvokeRFCFunctionWmsGI(List<GIMaterial> giMaterials,out string msg)
        {
            try
            {
                msg = "";

                //定义并实例化
                IRfcFunction tRfcFunction = _rfcDestination.Repository.CreateFunction("/SIE/CHN_MM_WMS_GI");
                //设置导入名称和值
                tRfcFunction.SetParameterActive(0, true);
                tRfcFunction.SetParameterActive(1, true);
                IRfcTable items = tRfcFunction.GetTable("T_MSEG");
                giMaterials.ForEach(x =>
                {
                    // A trailing E or K on BWART is moved into SOBKZ: 261E becomes BWART 261 with
                    // SOBKZ E; any other value clears SOBKZ. The caller's objects are changed in
                    // place, so passing the same list again finds no suffix and clears SOBKZ. A
                    // null BWART throws, and the error is reported through msg.
                    if (x.BWART.EndsWith("E")) 
                    {
                        x.SOBKZ = "E";
                        x.BWART = x.BWART.Substring(0, x.BWART.Length - 1);
                    }
                    else if (x.BWART.EndsWith("K")) 
                    {
                        x.SOBKZ = "K";
                        x.BWART = x.BWART.Substring(0, x.BWART.Length - 1);
                    }
                    else 
                    {
                        x.SOBKZ = "";
                    }
                    items.Append();
                    items.CurrentRow.SetValue("BWART", x.BWART);
                    items.CurrentRow.SetValue("MATNR", x.MATNR);
                    items.CurrentRow.SetValue("WERKS", x.WERKS);
                    items.CurrentRow.SetValue("LGORT", x.LGORT);
                    items.CurrentRow.SetValue("SOBKZ", x.SOBKZ);
                    items.CurrentRow.SetValue("LIFNR", x.LIFNR);
                    items.CurrentRow.SetValue("KDAUF", x.KDAUF);
                    items.CurrentRow.SetValue("KDPOS", x.KDPOS);
                    items.CurrentRow.SetValue("ERFMG", x.ERFMG);
                    items.CurrentRow.SetValue("ERFME", x.ERFME);
                    items.CurrentRow.SetValue("CHARG", x.CHARG);
                    items.CurrentRow.SetValue("SERNR", x.SERNR);
                    items.CurrentRow.SetValue("AUFNR", x.AUFNR);
                    items.CurrentRow.SetValue("KZEAR", x.KZEAR);
                    items.CurrentRow.SetValue("RSNUM", x.RSNUM);
                    items.CurrentRow.SetValue("RSPOS", x.RSPOS);
                    items.CurrentRow.SetValue("BWTAR", x.BWTAR);
                });
                string giStr = "";
                giMaterials.ForEach(x => giStr += x.ToString() + "\r\n");
                LogTextHelper.WriteLine(_logDir, "调用方法{0},giMaterials={1}", "InvokeRFCFunctionWmsGI", giStr);
                //执行调用
                tRfcFunction.Invoke(_rfcDestination);
                //取出输出参数                
                string materialDoc = tRfcFunction.GetValue("MBLNR").ToString();
                // The document year is read only for the log line below.
                string materialDocYear = tRfcFunction.GetValue("MJAHR").ToString();
                IRfcTable tbReturn = tRfcFunction.GetTable("RETURN");
                foreach (IRfcStructure x in tbReturn)
                {
                    string resStr = x.GetValue("MESSAGE") == null ? "" : x.GetValue("MESSAGE").ToString();
                    // Exact comparison, as in the goods receipt: any other first message,
                    // including a warning, becomes msg.
                    msg = (resStr == "Success" || resStr == "Successfully") ? "" : resStr;
                    break;
                }
                if (string.IsNullOrEmpty(materialDoc))
                {
                    LogTextHelper.WriteLine(_logDir, "msg={0}", msg);
                }
                else
                {
                    LogTextHelper.WriteLine(_logDir, "materialDoc={0}, res={1}", materialDoc, materialDocYear);
                }

                return materialDoc;
            }
            catch (Exception exc)
            {
                msg = exc.Message;
                LogTextHelper.WriteLog(Resources.LogDir, this.ToString(), "InvokeRFCFunctionWmsGI", exc.Message);
                return "";
            }

        }

        /// <summary>
        /// Follows the same flow as InvokeRFCFunctionWmsGI against a different function. Rows send
        /// UMLGO in place of AUFNR, KZEAR, RSNUM and RSPOS. It returns MBLNR, or an empty string on
        /// an exception, with msg taken from the first RETURN row.
        /// </summary>
        public string InvokeRFCFunctionWmsStkMov(List<MovMaterial> movMaterials, out string msg)
        {
            try
            {
                msg = "";

                //定义并实例化
                IRfcFunction tRfcFunction = _rfcDestination.Repository.CreateFunction("/SIE/CHN_MM_WMS_STKMOV");
                //设置导入名称和值
                tRfcFunction.SetParameterActive(0, true);
                tRfcFunction.SetParameterActive(1, true);
                IRfcTable items = tRfcFunction.GetTable("T_MSEG");
                movMaterials.ForEach(x =>
                {
                    // Same suffix rule as the goods issue: a trailing E or K moves into SOBKZ, and
                    // the caller's objects are changed in place.
                    if (x.BWART.EndsWith("E"))
                    {
                        x.SOBKZ = "E";
                        x.BWART = x.BWART.Substring(0, x.BWART.Length - 1);
                    }
                    else if (x.BWART.EndsWith("K"))
                    {
                        x.SOBKZ = "K";
                        x.BWART = x.BWART.Substring(0, x.BWART.Length - 1);
                    }
                    else
                    {
                        x.SOBKZ = "";
                    }
                    items.Append();
                    items.CurrentRow.SetValue("BWART", x.BWART);
                    items.CurrentRow.SetValue("MATNR", x.MATNR);
                    items.CurrentRow.SetValue("WERKS", x.WERKS);
                    items.CurrentRow.SetValue("LGORT", x.LGORT);
                    items.CurrentRow.SetValue("SOBKZ", x.SOBKZ);
                    items.CurrentRow.SetValue("LIFNR", x.LIFNR);
                    items.CurrentRow.SetValue("KDAUF", x.KDAUF);
                    items.CurrentRow.SetValue("KDPOS", x.KDPOS);
                    items.CurrentRow.SetValue("ERFMG", x.ERFMG);
                    items.CurrentRow.SetValue("ERFME", x.ERFME);
                    items.CurrentRow.SetValue("CHARG", x.CHARG);
                    items.CurrentRow.SetValue("SERNR", x.SERNR);
                    items.CurrentRow.SetValue("UMLGO", x.UMLGO);
                    items.CurrentRow.SetValue("BWTAR", x.BWTAR);
                });
                string movStr = "";
                movMaterials.ForEach(x => movStr += x.ToString() + "\r\n");
                LogTextHelper.WriteLine(_logDir, "调用方法{0}，movMaterials={1}", "InvokeRFCFunctionWmsStkMov", movStr);
                //执行调用
                tRfcFunction.Invoke(_rfcDestination);
                //取出输出参数                
                string materialDoc = tRfcFunction.GetValue("MBLNR").ToString();
                string materialDocYear = tRfcFunction.GetValue("MJAHR").ToString();
                IRfcTable tbReturn = tRfcFunction.GetTable("RETURN");
                foreach (IRfcStructure x in tbReturn)
                {
                    string resStr = x.GetValue("MESSAGE") == null ? "" : x.GetValue("MESSAGE").ToString();
                    msg = (resStr == "Success" || resStr == "Successfully") ? "" : resStr;
                    break;
                }
                if (string.IsNullOrEmpty(materialDoc))
                {
                    LogTextHelper.WriteLine(_logDir, "msg={0}", msg);
                }
                else
                {
                    LogTextHelper.WriteLine(_logDir, "materialDoc={0}, res={1}", materialDoc, materialDocYear);
                }

                return materialDoc;
            }
            catch (Exception exc)
            {
                msg = exc.Message;
                LogTextHelper.WriteLog(Resources.LogDir, this.ToString(), "InvokeRFCFunctionWmsStkMov", exc.Message);
                return "";
            }

        }

        /// <summary>
        /// Reverses the given material document and returns Success or Failure based on the first
        /// ET_RETURN row. It returns null when an exception is caught, with msg holding the
        /// exception text.
        /// </summary>
        public string InvokeRFCFunctionWmsReverser(string doc, out string msg)
        {
            try
            {
                msg = "";
                LogTextHelper.WriteLine(_logDir, "调用方法{0}，doc={1}", "InvokeRFCFunctionWmsReverser", doc);
                //定义并实例化
                IRfcFunction tRfcFunction = _rfcDestination.Repository.CreateFunction("/SIE/CHN_MM_WMS_REVERSEGR");
                //设置导入名称和值
                tRfcFunction.SetParameterActive(0, true);
                tRfcFunction.SetValue("MAT_DOC_NUMBER", doc);
                //执行调用
                tRfcFunction.Invoke(_rfcDestination);
                IRfcTable tbReturn = tRfcFunction.GetTable("ET_RETURN");
                foreach (IRfcStructure x in tbReturn)
                {
                    string res = x.GetValue("POSTING_RESULT") == null ? "" : x.GetValue("POSTING_RESULT").ToString();
                    // Unlike the posting methods, this reads POSTING_RESULT and uses a
                    // case-insensitive substring match: Posting successful gives an empty msg,
                    // while Error gives msg Error.
                    msg = res.ToLower().Contains("success") ? "" : res;
                    break;
                }
                // The result depends only on msg, so an empty ET_RETURN table also yields Success.
                string result = string.IsNullOrEmpty(msg) ? "Success" : "Failure";
                LogTextHelper.WriteLine(_logDir, "res={0},msg={1}", result, msg);
                return result;
            }
            catch (Exception exc)
            {
                msg = exc.Message;
                LogTextHelper.WriteLog(Resources.LogDir, this.ToString(), "InvokeRFCFunctionWmsReverser", exc.Message);
                return null;
            }
        }
    }
}
