/*
 * Runs a Windows Forms host that links SAP-side text files to a WMS service and to SAP RFC calls.
 * The constructor first maps the configured share with a hidden cmd.exe running net use. On Load,
 * it starts one polling thread per EDocType value, opens the WCF service host and registers the
 * SAP RFC destination. Each thread scans the share once a second for a file whose name starts with
 * its type's prefix, parses its lines, pushes them through CacheEntity.WmsWcfServiceClient and
 * deletes the file. The three buttons call SAP RFC functions directly, and closing the form aborts
 * or closes the WCF host.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.ServiceModel.Description;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Configuration;
using priroZa.WmsWcfService;
using UtilDll.UTIL;
using priroZa.IDOC.Entity;
using priroZa.IDOC.EnumType;
using priroZa.WCF;
using priroZa.Cache.Entity;

namespace priroZa
{
    public partial class MainForm : Form
    {
        String _logDir;
        //SAP WCF主机
        ServiceHost _sapWcfHost = null;

        //读取共享文件路径线程集合
        List<Thread> _readFileThreads = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public MainForm()
        {
            // The process is created before the try block so that the finally block can close and
            // dispose it even if InitializeComponent or the host construction throws.
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            try
            {
                InitializeComponent();

                _logDir = Properties.Resources.LogDir + @"\" + "GALMELOR";

                //创建WCF宿主机
                _sapWcfHost = new ServiceHost(typeof(WCF.SapWcfService));

                // This inner try keeps a failed share connection from ending construction, so
                // _readFileThreads is still created and Load can start the polling threads.
                try
                {
                    #region Dos命令

                    // The shell is hidden, and its input and error streams are redirected so that
                    // commands can be written to it and failures read back.
                    p.StartInfo.FileName = "cmd.exe";
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardInput = true;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.RedirectStandardError = true;
                    p.StartInfo.CreateNoWindow = true;
                    p.Start();

                    // The share path, user and password come from appSettings. If a key is
                    // missing, ToString on the null result throws, and the inner catch logs the
                    // exception.
                    String PATH = System.Configuration.ConfigurationManager.AppSettings["SapDir"].ToString();//共享文件的路径
                    String User = System.Configuration.ConfigurationManager.AppSettings["SapUsername"].ToString();//远程地址名称;
                    String Pass = System.Configuration.ConfigurationManager.AppSettings["SapPassword"].ToString(); //空为不设置

                    // Every value goes through QuoteArgument. For example, the path \\host\share
                    // is written as "\\host\share", and a null password leaves an empty slot,
                    // because String.Format renders null as an empty string.
                    p.StandardInput.WriteLine(String.Format("net use {0} {1} /user:{2}", QuoteArgument(PATH), QuoteArgument(Pass), QuoteArgument(User)));
                    p.StandardInput.WriteLine("net use " + QuoteArgument(PATH) + " ");
                    // The exit command ends cmd.exe, which lets the wait loop below finish.
                    p.StandardInput.WriteLine("exit");
                    // The loop waits in one-second slices until cmd.exe has exited, so stderr is
                    // read only after all three commands have run.
                    while (!p.HasExited)
                    {
                        p.WaitForExit(1000);
                    }
                    String errors = p.StandardError.ReadToEnd();
                    p.StandardError.Close();
                    // Any text on stderr is treated as a failure and turned into an exception,
                    // which the inner catch logs.
                    if (!String.IsNullOrEmpty(errors))
                    {
                        throw new Exception(errors);
                    }

                    #endregion
                }
                catch (Exception ex)
                {
                    // Startup goes on after this, so the polling threads still run. If the share
                    // is not reachable, their directory scans fail and the outer catch in readFile
                    // logs them.
                    LogTextHelper.WriteLog(Properties.Resources.LogDir, ToString(), "ConnectRemote", "已链接： " + ex.Message);
                }
                //线程集合
                _readFileThreads = new List<Thread>();
            }
            catch (Exception ex)
            {
                // This outer catch covers InitializeComponent and the ServiceHost constructor. If
                // either throws, _readFileThreads stays null and the Load handler fails on its
                // first Add.
                LogTextHelper.WriteLog(Properties.Resources.LogDir, ToString(), "ConnectRemote", ex.Message);
            }
            finally
            {
                // Close and Dispose run whether or not the net use commands succeeded.
                p.Close();
                p.Dispose();
            }
        }

        /// <summary>
        /// 为命令行参数加引号，去掉其中的引号
        /// </summary>
        private static String QuoteArgument(String value)
        {
            // Null or empty input is returned unchanged. Other input has its embedded double
            // quotes removed and is then wrapped in quotes, so ab"c becomes "abc" and cannot break
            // out of its argument.
            return String.IsNullOrEmpty(value) ? value : "\"" + value.Replace("\"", "") + "\"";
        }

        /// <summary>
        /// The order matters here. Threads start first, then the WCF host opens, then the SAP
        /// destination is registered. If Open throws, registration is skipped, but the threads that
        /// already started keep polling.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                //根据业务类型启动读取共享文件线程
                foreach (var type in Enum.GetValues(typeof(priroZa.IDOC.EnumType.EDocType)))
                {
                    // One thread runs per enum value, and readFile casts its argument back to
                    // Int32 to select its prefix and its case.
                    Thread thread = new Thread(readFile);
                    thread.Name = String.Format("priroZa读取共享文件线程,type={0}", type.ToString());
                    _readFileThreads.Add(thread);
                    // The enum's integer value is passed as the thread argument, because readFile
                    // expects an Int32 in obj.
                    ThreadHelper.StartThread(thread, (Int32)type);
                }
                _sapWcfHost.Open();
                #region 注册SAP连接
                // Registration comes after the host opens, so the button handlers and any SAP
                // calls depend on this step having succeeded.
                CacheEntity.SapncoClient.RegisterRfcDestination();
                #endregion

            }
            catch (Exception ex)
            {
                LogTextHelper.WriteLog(Properties.Resources.LogDir, ToString(), "MainForm_Load", ex.Message);
            }
        }
        /// <summary>
        /// 窗口关闭前事件，终止前台主机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //终止WCF宿主机；打开失败的宿主机处于Faulted状态，Close会抛出异常，只能中止
            if (_sapWcfHost != null && _sapWcfHost.State == CommunicationState.Faulted)
                _sapWcfHost.Abort();
            else if (_sapWcfHost != null)
                _sapWcfHost.Close();
        }
        /// <summary>
        /// 读取共享文件，读取相应的txt文件
        /// </summary>
        private void readFile(Object obj)
        {
            // The dictionary maps each handled type to the file-name prefix it claims. A type
            // without an entry throws KeyNotFoundException at the lookup below, and the outer
            // catch logs it on every pass that finds files.
            Int32 type = (Int32)obj;
            Dictionary<Int32, String> dic = new Dictionary<int, string>()
            {
                {(Int32)EDocType.物料,"MATMAS"},
                {(Int32)EDocType.出库单,"PPO"},
                {(Int32)EDocType.对账单,"WMS_STOCK"},

            };
            //共享文件路径
            String PATH = System.Configuration.ConfigurationManager.AppSettings["SapDir"];

            // The loop never exits, and the one-second sleep in finally runs even after an
            // exception, so a share that keeps failing is retried once per second.
            while (true)
            {
                #region
                try
                {
                    //存储路径下所有txt文件
                    var files = Directory.GetFiles(PATH);
                    foreach (var file in files)
                    {
                        var filename = Path.GetFileName(file);
                        // The name is upper-cased before the prefix test, so matmas_01.txt matches
                        // MATMAS. The check runs on the file name only, not on the directory part.
                        if (filename.ToUpper().StartsWith(dic[type]))
                        {
                            #region
                            try
                            {
                                // The batch size is a double so that the division below is
                                // floating-point rather than integer division.
                                var _qty = 100d;
                                #region 日志记录
                                LogTextHelper.WriteLine(Properties.Resources.LogDir, "正在处理文件{0}", file);
                                #endregion
                                switch (type)
                                {
                                    case (Int32)EDocType.物料://物料主数据
                                        {
                                            List<priroZa.IDOC.Entity.Material> _ls = new List<priroZa.IDOC.Entity.Material>();
                                            #region
                                            using (StreamReader sr = new StreamReader(file))
                                            {
                                                // Reading stops at the first empty line or at end of
                                                // file, so any lines after a blank line are never
                                                // parsed.
                                                var tempLine = sr.ReadLine();
                                                while (!String.IsNullOrEmpty(tempLine))
                                                {
                                                    _ls.Add(new priroZa.IDOC.Entity.Material(tempLine));
                                                    tempLine = sr.ReadLine();
                                                }
                                            }
                                            #endregion
                                            #region 分批次推送
                                            // Math.Ceiling gives the number of batches. For 250
                                            // materials, 250/100 = 2.5, which gives 3 batches,
                                            // covering indexes 0–99, 100–199 and 200–249. An empty
                                            // file gives 0 batches and goes straight to deletion.
                                            for (Int32 i = 0; i < Math.Ceiling(_ls.Count / _qty); i++)
                                            {
                                                List<priroZa.WmsWcfService.Material> _ml = new List<priroZa.WmsWcfService.Material>();
                                                var start = i * _qty;
                                                for (Int32 j = (Int32)start; j < i * _qty + _qty; j++)
                                                {
                                                    // This break ends the last, partial batch. In the
                                                    // 250-item example, it stops at j = 250, the item
                                                    // count.
                                                    if (j == _ls.Count)
                                                    {
                                                        break;
                                                    }
                                                    _ml.Add(_ls[j].ToWmsMaterial());
                                                }
                                                // Each batch is one service call. If a later batch
                                                // throws, the earlier batches have already been
                                                // sent, and the whole file is sent again on a later
                                                // pass.
                                                CacheEntity.WmsWcfServiceClient.addMaterial(_ml.ToArray());
                                            }
                                            #endregion
                                            // The file is deleted only once every batch is pushed. If a
                                            // push fails, the exception is caught and logged, and the
                                            // whole file is read and pushed again on a later pass.
                                            File.Delete(file);
                                        }
                                        break;
                                    case (Int32)EDocType.出库单://销售订单
                                        {
                                            List<PickList> _ls = new List<PickList>();
                                            #region
                                            using (StreamReader sr = new StreamReader(file))
                                            {
                                                var tempLine = sr.ReadLine();
                                                while (!String.IsNullOrEmpty(tempLine))
                                                {
                                                    _ls.Add(new PickList(tempLine));
                                                    tempLine = sr.ReadLine();
                                                }
                                            }
                                            #endregion
                                            // An empty file skips the service call but is still
                                            // deleted below.
                                            if (_ls.Count > 0)
                                            {
                                                // The order header is built from the first parsed
                                                // line only. The other lines add only child rows.
                                                var tempSaleOrder = _ls[0].ToWmsSaleOrder();
                                                List<SaleOrderList> _so = new List<SaleOrderList>();
                                                foreach (var item in _ls)
                                                {
                                                    // Lines without a material number add no child row,
                                                    // but the first line still supplies the header even
                                                    // if its MATNR is empty.
                                                    if (String.IsNullOrEmpty(item.MATNR)) continue;
                                                    _so.Add(item.ToWmsSaleOrderList());
                                                }

                                                tempSaleOrder.saleChild = _so.ToArray();
                                                CacheEntity.WmsWcfServiceClient.pickList(tempSaleOrder);
                                            }
                                            // Deletion runs only if parsing and the pickList call
                                            // did not throw. Otherwise the file stays and is tried
                                            // again on a later pass.
                                            File.Delete(file);
                                        }
                                        break;
                                    case (Int32)EDocType.对账单:
                                        {
                                            List<Stock> _ls = new List<Stock>();
                                            #region
                                            using (StreamReader sr = new StreamReader(file))
                                            {
                                                var tempLine = sr.ReadLine();
                                                while (!String.IsNullOrEmpty(tempLine))
                                                {
                                                    // The header row is recognised by its literal,
                                                    // case-sensitive MATNR prefix and is left out of the
                                                    // stock list.
                                                    if (!tempLine.StartsWith("MATNR"))//过滤表头
                                                    {
                                                        _ls.Add(new Stock(tempLine));
                                                    }
                                                    tempLine = sr.ReadLine();
                                                }
                                            }
                                            #endregion
                                            #region 分批次推送
                                            // This uses the same batching as materials. For
                                            // example, 100 stock rows give exactly one batch, and
                                            // 101 rows give two: 100 rows and then 1.
                                            for (Int32 i = 0; i < Math.Ceiling(_ls.Count / _qty); i++)
                                            {
                                                List<priroZa.WmsWcfService.ProductStock> _ps = new List<ProductStock>();
                                                var start = i * _qty;
                                                for (Int32 j = (Int32)start; j < i * _qty + _qty; j++)
                                                {
                                                    if (j == _ls.Count)
                                                    {
                                                        break;
                                                    }
                                                    _ps.Add(_ls[j].ToWmsProductStock());
                                                }
                                                CacheEntity.WmsWcfServiceClient.takeStock(_ps.ToArray());
                                            }
                                            #endregion
                                            // As with materials, the file is deleted only after the
                                            // stock batches are sent.
                                            File.Delete(file);
                                        }
                                        break;
                                }
                            }
                            catch (System.Exception ex)
                            {
                                #region 日志记录
                                // After a failure the file is left in place, and a later pass
                                // takes it up again.
                                LogTextHelper.WriteLog(Properties.Resources.LogDir, ToString(), "readFile", ex.Message);
                                #endregion
                            }
                            #endregion
                            // The scan stops after the first matching file, whether it succeeded
                            // or failed, so each thread handles at most one file per one-second
                            // pass.
                            break;
                        }
                    }

                }
                catch (System.Exception ex)
                {
                    #region 日志记录
                    // This catch handles errors outside single-file processing, such as
                    // Directory.GetFiles failing on an unreachable share or the dictionary lookup
                    // failing.
                    LogTextHelper.WriteLog(Properties.Resources.LogDir, ToString(), "readFile", ex.Message);
                    #endregion
                }
                finally
                {
                    Thread.Sleep(1000);
                }
                #endregion
            }
        }

        /// <summary>
        /// SAP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Click(object sender, EventArgs e)
        {
            // All three buttons share this handler, which dispatches on the control's Name, so
            // renaming a button in the designer stops its case from matching.
            try
            {
                // The RFC calls set rfcText through out. A non-empty value is shown in textBox3
                // instead of the result object's ToString.
                var rfcText = "";
                Button bt = (sender as Button);
                switch (bt.Name)
                {
                    case "button1"://获取系统日期
                        {
                            // The current date is sent as a yyyy-MM-dd string, and the returned
                            // string goes into the read-only textBox1.
                            textBox1.Text = CacheEntity.SapncoClient.InvokeRFCFunctionGetDate(DateTime.Now.ToString("yyyy-MM-dd"));
                        }
                        break;
                    case "button2"://获取采购单
                        {
                            // The entered order number is trimmed before the call, so stray spaces
                            // typed into textBox2 are not sent.
                            PurchaseOrder po = CacheEntity.SapncoClient.InvokeRFCFunctionGetPoDetail(textBox2.Text.Trim(), out rfcText);
                            textBox3.Text = String.IsNullOrEmpty(rfcText) ? po.ToString() : rfcText;
                        }
                        break;
                    case "button3"://物料凭证
                        {
                            // textBox4's trimmed text is passed to the reversal RFC, and the
                            // result goes into the shared output box, textBox3.
                            var materialDoc = CacheEntity.SapncoClient.InvokeRFCFunctionWmsReverser(textBox4.Text.Trim(), out rfcText);
                            textBox3.Text = String.IsNullOrEmpty(rfcText) ? materialDoc.ToString() : rfcText;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                #region 日志记录
                LogTextHelper.WriteLog(Properties.Resources.LogDir, ToString(), "button_Click", ex.Message);
                #endregion
                // Failures are logged and also shown in a message box, so the form stays open and
                // the user sees the error text.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
