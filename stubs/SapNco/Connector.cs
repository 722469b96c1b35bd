// 替身：SAP .NET Connector（SAP.Middleware.Connector）的替身，只含本程序调用的成员。
// 函数模块由进程内的小型ERP（SapErp.cs）执行，数据来自 SapErp.xml。
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;

namespace SAP.Middleware.Connector
{
    public class RfcBaseException : Exception
    {
        public RfcBaseException(string message) : base(message) { }
    }

    public static class RfcDestinationManager
    {
        private static readonly Dictionary<string, RfcDestination> _destinations = new Dictionary<string, RfcDestination>();

        /// <summary>
        /// appSettings中以name为键的值是ERP的数据文件（相对于程序目录）；同名目标只建一次
        /// </summary>
        public static RfcDestination GetDestination(string name)
        {
            lock (_destinations)
            {
                RfcDestination destination;
                if (!_destinations.TryGetValue(name, out destination))
                {
                    // In this stub the appSettings value is a data file for the in-process ERP;
                    // SAP NCo instead builds a destination from logon parameters in its
                    // configuration.
                    string dataFile = ConfigurationManager.AppSettings[name];
                    if (string.IsNullOrEmpty(dataFile))
                        throw new RfcBaseException("Destination " + name + " is not configured");
                    destination = new RfcDestination(new SapErp(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataFile)));
                    _destinations.Add(name, destination);
                }
                return destination;
            }
        }
    }

    public class RfcDestination
    {
        internal readonly SapErp Erp;

        internal RfcDestination(SapErp erp)
        {
            Erp = erp;
            Repository = new RfcRepository(erp);
        }

        public RfcRepository Repository { get; private set; }
    }

    public class RfcRepository
    {
        private readonly SapErp _erp;

        internal RfcRepository(SapErp erp)
        {
            _erp = erp;
        }

        public IRfcFunction CreateFunction(string name)
        {
            if (!_erp.Knows(name))
                throw new RfcBaseException("Function module " + name + " does not exist");
            return new RfcFunction(name);
        }
    }

    public interface IRfcStructure
    {
        object GetValue(string name);
        void SetValue(string name, object value);
    }

    public interface IRfcTable : IEnumerable<IRfcStructure>
    {
        void Append();
        IRfcStructure CurrentRow { get; }
    }

    public interface IRfcFunction
    {
        void SetParameterActive(int index, bool active);
        void SetValue(string name, object value);
        object GetValue(string name);
        void Invoke(RfcDestination destination);
        IRfcStructure GetStructure(string name);
        IRfcTable GetTable(string name);
    }

    internal class RfcStructure : IRfcStructure
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public object GetValue(string name)
        {
            object value;
            // An unknown field name gives null in this stub, unlike SAP NCo, which throws for a
            // name the metadata does not define.
            return _values.TryGetValue(name, out value) ? value : null;
        }

        public void SetValue(string name, object value)
        {
            _values[name] = value;
        }
    }

    internal class RfcTable : IRfcTable
    {
        private readonly List<IRfcStructure> _rows = new List<IRfcStructure>();

        public void Append()
        {
            _rows.Add(new RfcStructure());
        }

        public IRfcStructure CurrentRow
        {
            get { return _rows[_rows.Count - 1]; }
        }

        public IEnumerator<IRfcStructure> GetEnumerator()
        {
            return _rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    internal class RfcFunction : RfcStructure, IRfcFunction
    {
        private readonly string _name;
        private readonly Dictionary<string, IRfcStructure> _structures = new Dictionary<string, IRfcStructure>();
        private readonly Dictionary<string, IRfcTable> _tables = new Dictionary<string, IRfcTable>();

        internal RfcFunction(string name)
        {
            _name = name;
        }

        /// <summary>
        /// Both arguments are ignored here; in SAP NCo this switches the parameter at that index on
        /// or off for the call.
        /// </summary>
        public void SetParameterActive(int index, bool active)
        {
        }

        public void Invoke(RfcDestination destination)
        {
            destination.Erp.Run(_name, this);
        }

        public IRfcStructure GetStructure(string name)
        {
            if (!_structures.ContainsKey(name))
                _structures[name] = new RfcStructure();
            return _structures[name];
        }

        public IRfcTable GetTable(string name)
        {
            if (!_tables.ContainsKey(name))
                _tables[name] = new RfcTable();
            return _tables[name];
        }
    }
}
