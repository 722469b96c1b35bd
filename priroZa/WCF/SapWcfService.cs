/*
 * Serves the contract by logging each request to the LogDir resource directory and handing the
 * work to the RFC client reached through CacheEntity.SapncoClient, which every posting method
 * shares. List inputs are first mapped entry by entry to the IDOC entity types. Each method clears
 * msg, lets the RFC call fill it, and treats non-empty text as failure. Exceptions in the try
 * blocks are caught, their message is put in msg and logged with the operation name, and a
 * fallback value is returned.
 */
using priroZa.Cache.Entity;
using priroZa.IDOC.Entity;
using priroZa.PARAM.Entity;
using System;
using System.Collections.Generic;
using UtilDll.UTIL;

namespace priroZa.WCF
{
    /// <summary>
    /// Has no instance fields; the only state it uses is reached through CacheEntity and
    /// Properties.Resources.
    /// </summary>
    public class SapWcfService : ISapWcfService
    {
        /// <summary>
        /// 调用BAPI_PO_GetDetail1获取PO
        /// </summary>
        /// <param name="poNumber">采购订单号</param>
        /// <param name="msg">返回消息</param>
        /// <returns>成功返回PO，失败返回null</returns>
        public PurchaseOrderEntity GetPurchaseOrder(string poNumber, out string msg)
        {
            try
            {
                msg = "";
                LogTextHelper.WriteLine(Properties.Resources.LogDir, "调用接口{0},poNumber={1}", "GetPurchaseOrder", poNumber);
                // The RFC call sets msg itself; any non-empty text counts as failure, and null is
                // returned instead of an entity.
                IDOC.Entity.PurchaseOrder po = CacheEntity.SapncoClient.InvokeRFCFunctionGetPoDetail(poNumber, out msg);
                if (!string.IsNullOrEmpty(msg))
                {
                    LogTextHelper.WriteLine(Properties.Resources.LogDir, "msg={0}", msg);
                    return null;
                }
                // Wraps the IDOC-side order in the contract entity that goes back to the caller.
                PurchaseOrderEntity purchaseOrder = new PurchaseOrderEntity(po);
                if (purchaseOrder != null)
                {
                    LogTextHelper.WriteLine(Properties.Resources.LogDir, "purchaseOrder={0}", purchaseOrder);
                }
                return purchaseOrder;
            }
            catch (Exception exc)
            {
                // The exception text replaces whatever msg held, and the log entry records
                // this.ToString() and the operation name.
                msg = exc.Message;
                LogTextHelper.WriteLog(Properties.Resources.LogDir, this.ToString(), "GetPurchaseOrder", msg);
                return null;
            }
        }

        /// <summary>
        /// 发送采购订单
        /// </summary>
        /// <param name="po">采购订单实例</param>
        /// <returns>成功返回PO文本，失败返回空字符串</returns>
        public string GetPurchaseOrderTxt(PurchaseOrderEntity po)
        {
            // A null entity gives an empty string instead of throwing; otherwise the entity's own
            // ToString decides the text.
            return po == null ? "" : po.ToString();
        }

        /// <summary>
        /// NC验收入库，接收WMS已完成NC验收入库的物料(收货入库)数据
        /// </summary>
        /// <param name="grMaterials">物料主数据列表</param>
        /// <param name="msg">返回消息</param>
        /// <returns>成功返回收货入库物料凭证，失败返回空字符串</returns>
        public string ConfirmGR(List<GRMaterialEntity> grMaterials, out string msg)
        {
            try
            {
                msg = "";
                string grStr = "";
                // Each entry's ToString is followed by CRLF, so entries A and B log as A, CRLF, B,
                // CRLF. A null list throws here, which ends in the catch with an empty result.
                grMaterials.ForEach(x => grStr += (x.ToString() + "\r\n"));
                LogTextHelper.WriteLine(Properties.Resources.LogDir, "调用接口{0},grMaterials={1}", "ConfirmGR", grStr);
                List<IDOC.Entity.GRMaterial> grs = new List<IDOC.Entity.GRMaterial>();
                // Keeps list order; an empty list still reaches the RFC call.
                grMaterials.ForEach(x => grs.Add(new IDOC.Entity.GRMaterial(x)));
                string materialDoc = CacheEntity.SapncoClient.InvokeRFCFunctionPoGR(grs, out msg);
                // When msg is non-empty the RFC result is still returned unchanged, so callers
                // must test msg rather than the return value.
                if (!string.IsNullOrEmpty(msg))
                {
                    LogTextHelper.WriteLine(Properties.Resources.LogDir, "msg={0}", msg);
                }
                else
                {
                    LogTextHelper.WriteLine(Properties.Resources.LogDir, "materialDoc={0}", materialDoc);
                }
                return materialDoc;
            }
            catch (Exception exc)
            {
                msg = exc.Message;
                LogTextHelper.WriteLog(Properties.Resources.LogDir, this.ToString(), "ConfirmGR", msg);
                return "";
            }
        }


        /// <summary>
        /// 接收WMS完成出库(包括销售出库，生产出库等...)的物料(发货)数据
        /// </summary>
        /// <param name="giMaterials">物料主数据列表</param>
        /// <param name="msg">返回消息</param>
        /// <returns>成功返回物料凭证，失败返回空字符串</returns>
        public string ConfirmGI(List<GIMaterialEntity> giMaterials, out string msg)
        {
            try
            {
                msg = "";
                string giStr = "";
                giMaterials.ForEach(x => giStr += (x.ToString() + "\r\n"));
                LogTextHelper.WriteLine(Properties.Resources.LogDir, "调用接口{0},giMaterials={1}", "ConfirmGI", giStr);
                // Same flow as ConfirmGR, with entries mapped to GIMaterial and posted through the
                // goods-issue RFC.
                List<IDOC.Entity.GIMaterial> gies = new List<IDOC.Entity.GIMaterial>();
                giMaterials.ForEach(x => gies.Add(new IDOC.Entity.GIMaterial(x)));
                string materialDoc = CacheEntity.SapncoClient.InvokeRFCFunctionWmsGI(gies, out msg);
                if (!string.IsNullOrEmpty(msg))
                {
                    LogTextHelper.WriteLine(Properties.Resources.LogDir, "msg={0}", msg);
                }
                else
                {
                    LogTextHelper.WriteLine(Properties.Resources.LogDir, "materialDoc={0}", materialDoc);
                }
                return materialDoc;
            }
            catch (Exception exc)
            {
                msg = exc.Message;
                LogTextHelper.WriteLog(Properties.Resources.LogDir, this.ToString(), "ConfirmGI", msg);
                return "";
            }
        }


        /// <summary>
        /// 移库接口
        /// </summary>
        /// <param name="movMaterials">物料主数据列表</param>
        /// <param name="msg">返回消息</param>
        /// <returns>成功返回物料凭证，失败返回空字符串</returns>
        public string ConfirmMOV(List<MovMaterialEntity> movMaterials, out string msg)
        {
            try
            {
                msg = "";
                string movStr = "";
                movMaterials.ForEach(x => movStr += (x.ToString() + "\r\n"));
                LogTextHelper.WriteLine(Properties.Resources.LogDir, "调用接口{0},movMaterials={1}", "ConfirmMOV", movStr);
                // Same flow as ConfirmGR, with entries mapped to MovMaterial and posted through
                // the stock-movement RFC.
                List<IDOC.Entity.MovMaterial> movs = new List<IDOC.Entity.MovMaterial>();
                movMaterials.ForEach(x => movs.Add(new IDOC.Entity.MovMaterial(x)));
                string materialDoc = CacheEntity.SapncoClient.InvokeRFCFunctionWmsStkMov(movs, out msg);
                if (!string.IsNullOrEmpty(msg))
                {
                    LogTextHelper.WriteLine(Properties.Resources.LogDir, "msg={0}", msg);
                }
                else
                {
                    LogTextHelper.WriteLine(Properties.Resources.LogDir, "materialDoc={0}", materialDoc);
                }
                return materialDoc;
            }
            catch (Exception exc)
            {
                msg = exc.Message;
                LogTextHelper.WriteLog(Properties.Resources.LogDir, this.ToString(), "ConfirmMOV", msg);
                return "";
            }
        }


        /// <summary>
        /// 原材料冲销
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public string WmsReverser(string doc, out string msg)
        {
            try
            {
                msg = "";
                LogTextHelper.WriteLine(Properties.Resources.LogDir, "调用接口{0},doc={1}", "WmsReverser", doc);
                string res = CacheEntity.SapncoClient.InvokeRFCFunctionWmsReverser(doc, out msg);
                // The result and msg are logged together whatever msg holds, and res is returned
                // even when msg reports an error.
                LogTextHelper.WriteLine(Properties.Resources.LogDir, "res={0},msg={1}", res, msg);
                return res;
            }
            catch (Exception exc)
            {
                msg = exc.Message;
                LogTextHelper.WriteLog(Properties.Resources.LogDir, this.ToString(), "WmsReverser", msg);
                // Gives null on an exception, where the three Confirm methods give an empty
                // string, so callers must handle both.
                return null;
            }
        }


    }
}
