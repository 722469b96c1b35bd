/*
 * Holds lazily created, process-wide clients: one ERP connector client and one opened web service
 * client. Each is built under its own lock with a second null check, so concurrent first calls
 * create a single instance.
 */
using priroZa.CLIENT.Entity;
using priroZa.WmsWcfService;

namespace priroZa.Cache.Entity
{
    public class CacheEntity
    {
        //sap数据连接处理
        private static readonly object _sapncoClientLock = new object();

        /// <summary>
        /// Construction does not register the destination; callers still need to call
        /// RegisterRfcDestination on the returned client before invoking functions.
        /// </summary>
        public static SapncoClient SapncoClient
        {
            get
            {
                if (sapncoClient == null)
                {
                    lock (_sapncoClientLock)
                    {
                        if (sapncoClient == null)
                        {
                            sapncoClient = new SapncoClient();
                        }
                    }
                }
                return sapncoClient;
            }
        }
        /// <summary>
        /// Backing field that is assigned only inside the lock above.
        /// </summary>
        private static SapncoClient sapncoClient = null;

        //webservice
        private static readonly object _wmsWcfServiceClientLock = new object();

        public static IsapWcfClient WmsWcfServiceClient
        {
            get
            {
                if (wmsWcfServiceClient == null)
                {
                    lock (_wmsWcfServiceClientLock)
                    {
                        // Same double check as for the ERP client; only one service client is ever
                        // assigned, and only once it is open, so no thread calls it while it opens.
                        if (wmsWcfServiceClient == null)
                        {
                            IsapWcfClient client = new IsapWcfClient();
                            client.Open();
                            wmsWcfServiceClient = client;
                        }
                    }
                }
                return wmsWcfServiceClient;
            }
        }
        private static IsapWcfClient wmsWcfServiceClient = null;
    }
}
