/*
 * Starts the program under test once for the "program" collection. A recording WMS service is
 * hosted at the address the program pushes to, and a MainForm runs its own message loop on a
 * separate thread. Files are dropped into the shared directory before start, and the constructor
 * waits for the form's Load and for two recorded calls, so the readers' first pushes can be
 * checked. Tests use Drop and Deleted to feed files and watch them being consumed, Member to read
 * private fields, and WmsRecorder.Wait to poll for pushed calls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using priroZa.Cache.Entity;
using priroZa.WmsWcfService;
using Xunit;

namespace priroZa.Tests
{
    /// <summary>
    /// 记录程序推送给WMS的调用，在程序配置的WMS地址上提供IsapWcf
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class WmsRecorder : IsapWcf
    {
        /// <summary>
        /// Test threads and service threads share this list; every access locks the list itself,
        /// and Record also reads RefuseNext under that lock, so tests change RefuseNext while
        /// holding it.
        /// </summary>
        public readonly List<object> Calls = new List<object>();
        // 这些类型的下一次调用被拒绝一次，如同WMS暂时不可用
        public readonly HashSet<Type> RefuseNext = new HashSet<Type>();

        public string addMaterial(Material[] materials) { return Record(materials); }
        public string pickList(SaleOrder sale) { return Record(sale); }
        public string takeStock(ProductStock[] stockQuantity) { return Record(stockQuantity); }
        public Task<string> pickListAsync(SaleOrder sale) { return Task.FromResult(pickList(sale)); }
        public Task<string> addMaterialAsync(Material[] materials) { return Task.FromResult(addMaterial(materials)); }
        public Task<string> takeStockAsync(ProductStock[] stockQuantity) { return Task.FromResult(takeStock(stockQuantity)); }

        /// <summary>
        /// HashSet.Remove returns true only the first time, so each listed type is refused once
        /// with a fault that is not recorded, and its retry is recorded.
        /// </summary>
        private string Record(object call)
        {
            lock (Calls)
            {
                if (RefuseNext.Remove(call.GetType())) throw new FaultException("WMS暂时不可用");
                Calls.Add(call);
            }
            return "1";
        }

        /// <summary>
        /// Polls up to 200 times at 100 ms intervals, about 20 seconds, then returns the matching
        /// calls even if there are fewer than count; Wait&lt;object&gt; counts calls of every type.
        /// </summary>
        public List<T> Wait<T>(int count)
        {
            for (int i = 0; i < 200; i++)
            {
                lock (Calls)
                    if (Calls.OfType<T>().Count() >= count) break;
                Thread.Sleep(100);
            }
            lock (Calls) return Calls.OfType<T>().ToList();
        }
    }

    /// <summary>
    /// 与程序一样：MainForm在自己的界面线程上运行；共享目录存在，WMS由记录器代替
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        /// <summary>
        /// SapDir is the shared directory that the reader threads watch.
        /// </summary>
        public readonly string SapDir = ConfigurationManager.AppSettings["SapDir"];
        public readonly WmsRecorder Wms = new WmsRecorder();
        public MainForm Form;
        public readonly List<object> FirstPushes;
        private readonly ServiceHost _wmsHost;

        public ProgramFixture()
        {
            Directory.CreateDirectory(SapDir);
            // 启动前已在共享目录中等待的两类文件，读取线程的第一次推送同时发生
            Drop("MATMAS_backlog.txt", ReaderTests.Material(1));
            Drop("WMS_STOCK_backlog.txt", ReaderTests.StockLine("A5E00012345"));
            // Mono首次读取配置节时不加锁，两个线程同时首次序列化会失败（.NET Framework没有此问题），先读一次
            ConfigurationManager.GetSection("system.runtime.serialization/dataContractSerializer");
            // A ServiceHost given an instance requires InstanceContextMode.Single, so this one Wms
            // object receives every call; ConcurrencyMode.Multiple lets concurrent pushes run at
            // once, hence the locking in WmsRecorder.
            _wmsHost = new ServiceHost(Wms);
            // The recorder listens at the address the program's own WMS client is configured for,
            // so the program's pushes reach it.
            _wmsHost.AddServiceEndpoint(typeof(IsapWcf), new BasicHttpBinding(), CacheEntity.WmsWcfServiceClient.Endpoint.Address.Uri);
            _wmsHost.Open();
            var loaded = new ManualResetEvent(false);
            // Application.Run blocks until the form closes, so it gets its own thread; the fixture
            // waits for Load instead, for at most 60 seconds.
            var uiThread = new Thread(() =>
            {
                Form = new MainForm();
                Form.Load += (s, e) => loaded.Set();
                Application.Run(Form);
            });
            uiThread.Start();
            loaded.WaitOne(TimeSpan.FromSeconds(60));
            // Expects two calls, one material push and one stock push, from the two files dropped
            // above; ReaderTests reads them from FirstPushes because its constructor clears Calls.
            FirstPushes = Wms.Wait<object>(2);
        }

        public static T Member<T>(object o, string name)
        {
            // Reads a private instance field by name; a misspelled name makes GetField return
            // null, and the call then throws NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// 先写到共享目录外，再移入，读取线程只会看到完整的文件
        /// </summary>
        public void Drop(string name, params string[] lines)
        {
            string temp = Path.GetTempFileName();
            File.WriteAllLines(temp, lines);
            // File.Move throws if a file with that name already exists in the directory, so each
            // test drops files under its own names.
            File.Move(temp, Path.Combine(SapDir, name));
        }

        /// <summary>
        /// 文件在推送之后才删除，等它从共享目录消失
        /// </summary>
        public bool Deleted(string name)
        {
            string path = Path.Combine(SapDir, name);
            // Polls up to 50 times at 100 ms intervals, about 5 seconds.
            for (int i = 0; i < 50 && File.Exists(path); i++) Thread.Sleep(100);
            return !File.Exists(path);
        }

        public void Dispose()
        {
            // A test may already have closed the form, so only a form that is not yet disposed is
            // closed.
            if (!Form.IsDisposed)
                Form.Invoke(new Action(Form.Close));
            _wmsHost.Close();
        }
    }

    [CollectionDefinition("program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }
}
