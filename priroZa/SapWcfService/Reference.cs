/*
 * Defines the message types and the client proxy for a remote WCF service with three operations.
 * One operation takes a single sale order that holds nested line items, one takes an array of
 * materials and one takes an array of stock records, and each returns a string. Callers fill
 * SaleOrder, SaleOrderList, Material or ProductStock objects and pass them to an IsapWcfClient
 * method, which forwards the call through its ClientBase channel, where DataContractSerializer
 * writes them as XML. Each data class keeps private backing fields and raises PropertyChanged only
 * when a setter sees a different value. Unrecognised XML is kept in ExtensionData, so it survives
 * a receive-and-send-back round trip.
 */
namespace priroZa.SapWcfService {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SaleOrder", Namespace="http://schemas.datacontract.org/2004/07/siemensSap.sapEntity")]
    [global::System.SerializableAttribute()]
    public partial class SaleOrder : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds elements that the serializer read but this class does not declare.
        /// DataContractSerializer fills and rewrites it through ExtensionData, while NonSerialized
        /// keeps it out of the [Serializable] formatter path. A SaleOrder received from the service
        /// and sent back therefore still carries members this contract does not know.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets formatter deserialization of payloads that lack this field succeed,
        /// and every backing field below carries it for the same reason. None of the DataMember
        /// attributes sets IsRequired, so a missing XML element is also accepted: a missing string
        /// stays null and a missing int stays 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReservationNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orderNumberField;
        
        /// <summary>
        /// Because int defaults to 0, a quantity element missing from the XML and an explicit 0
        /// look the same after deserialization.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int orderQuantityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string productNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string productNumberField;
        
        /// <summary>
        /// Line items are serialized as a nested collection of SaleOrderList elements. A null array
        /// is written as a nil element, while an empty array is written as an element with no
        /// children.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private priroZa.SapWcfService.SaleOrderList[] saleChildField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string saleCodeField;
        
        /// <summary>
        /// Browsable(false) hides this member from property grids. The setter assigns directly and
        /// raises no PropertyChanged, unlike every DataMember property.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The element name defaults to the property name, so the wire name is "ReservationNumber"
        /// with a capital R, and renaming any property here changes what the service receives. No
        /// Order is set, so members are written in ordinal order, which places uppercase before
        /// lowercase: ReservationNumber, orderNumber, orderQuantity, productName, productNumber,
        /// saleChild, saleCode.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservationNumber {
            get {
                return this.ReservationNumberField;
            }
            set {
                // The check compares references, not text. Assigning the same instance, or null
                // over null, raises nothing, but a separately built string with the same
                // characters still raises "ReservationNumber". Every string setter in this file
                // behaves the same way.
                if ((object.ReferenceEquals(this.ReservationNumberField, value) != true)) {
                    this.ReservationNumberField = value;
                    this.RaisePropertyChanged("ReservationNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string orderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.orderNumberField, value) != true)) {
                    this.orderNumberField = value;
                    this.RaisePropertyChanged("orderNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int orderQuantity {
            get {
                return this.orderQuantityField;
            }
            set {
                // Value-type setters compare with Equals instead: changing 5 to 6 raises
                // "orderQuantity", while setting 5 again raises nothing.
                if ((this.orderQuantityField.Equals(value) != true)) {
                    this.orderQuantityField = value;
                    this.RaisePropertyChanged("orderQuantity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string productName {
            get {
                return this.productNameField;
            }
            set {
                if ((object.ReferenceEquals(this.productNameField, value) != true)) {
                    this.productNameField = value;
                    this.RaisePropertyChanged("productName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string productNumber {
            get {
                return this.productNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.productNumberField, value) != true)) {
                    this.productNumberField = value;
                    this.RaisePropertyChanged("productNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public priroZa.SapWcfService.SaleOrderList[] saleChild {
            get {
                return this.saleChildField;
            }
            set {
                // Only replacing the whole array raises the event. Writing saleChild[0] or editing
                // an element's fields changes the order's content without any notice from
                // SaleOrder, although the SaleOrderList element raises its own PropertyChanged for
                // field edits.
                if ((object.ReferenceEquals(this.saleChildField, value) != true)) {
                    this.saleChildField = value;
                    this.RaisePropertyChanged("saleChild");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string saleCode {
            get {
                return this.saleCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.saleCodeField, value) != true)) {
                    this.saleCodeField = value;
                    this.RaisePropertyChanged("saleCode");
                }
            }
        }
        
        /// <summary>
        /// Raised after each real change by a DataMember setter, carrying that property's name as
        /// text.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copying the delegate to a local before the null test means a handler removed on another
        /// thread between the test and the call cannot cause a call on null. Names arrive as string
        /// literals, so renaming a property also needs its literal changed, or listeners bound to
        /// the new name hear nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SaleOrderList", Namespace="http://schemas.datacontract.org/2004/07/siemensSap.sapEntity")]
    [global::System.SerializableAttribute()]
    public partial class SaleOrderList : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// SaleOrderList shares SaleOrder's contract namespace, which lets its instances appear
        /// inside saleChild. Its extension data follows the same round-trip rule as SaleOrder's.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string batchField;
        
        /// <summary>
        /// Missing exitQty elements leave 0, indistinguishable from an explicit zero.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int exitQtyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string materialCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string materialNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string saleItemField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string storageLocationField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Ordinal member order here is batch, exitQty, materialCode, materialName, saleItem,
        /// storageLocation, which matches the declaration order. Reordering declarations would not
        /// change the XML.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string batch {
            get {
                return this.batchField;
            }
            set {
                if ((object.ReferenceEquals(this.batchField, value) != true)) {
                    this.batchField = value;
                    this.RaisePropertyChanged("batch");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int exitQty {
            get {
                return this.exitQtyField;
            }
            set {
                // Setting 3 over 3 raises nothing, and 3 to 4 raises "exitQty".
                if ((this.exitQtyField.Equals(value) != true)) {
                    this.exitQtyField = value;
                    this.RaisePropertyChanged("exitQty");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string materialCode {
            get {
                return this.materialCodeField;
            }
            set {
                // Reference comparison again: a new string equal in text to the stored one still
                // raises "materialCode".
                if ((object.ReferenceEquals(this.materialCodeField, value) != true)) {
                    this.materialCodeField = value;
                    this.RaisePropertyChanged("materialCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string materialName {
            get {
                return this.materialNameField;
            }
            set {
                if ((object.ReferenceEquals(this.materialNameField, value) != true)) {
                    this.materialNameField = value;
                    this.RaisePropertyChanged("materialName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string saleItem {
            get {
                return this.saleItemField;
            }
            set {
                if ((object.ReferenceEquals(this.saleItemField, value) != true)) {
                    this.saleItemField = value;
                    this.RaisePropertyChanged("saleItem");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string storageLocation {
            get {
                return this.storageLocationField;
            }
            set {
                if ((object.ReferenceEquals(this.storageLocationField, value) != true)) {
                    this.storageLocationField = value;
                    this.RaisePropertyChanged("storageLocation");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Each of the four classes has its own copy of this method and event with no shared base,
        /// so a change to notification behaviour must be repeated in every class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Material", Namespace="http://schemas.datacontract.org/2004/07/siemensSap.aspEntity")]
    [global::System.SerializableAttribute()]
    public partial class Material : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Material and ProductStock declare a contract namespace different from SaleOrder's. The
        /// Name and Namespace pair on each class must match what the service declares for that
        /// type, or the service cannot match the element to its type.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Ordinal order puts Category first, ahead of creator, materialCode, materialName,
        /// purchaseUnit, stockUnit and weight.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string creatorField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string materialCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string materialNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string purchaseUnitField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string stockUnitField;
        
        /// <summary>
        /// Missing weight elements deserialize as 0m.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal weightField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("Category");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string creator {
            get {
                return this.creatorField;
            }
            set {
                if ((object.ReferenceEquals(this.creatorField, value) != true)) {
                    this.creatorField = value;
                    this.RaisePropertyChanged("creator");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string materialCode {
            get {
                return this.materialCodeField;
            }
            set {
                // Material and SaleOrderList both expose materialCode and materialName, but as
                // separate types in separate namespaces. Values must be copied between them by
                // hand.
                if ((object.ReferenceEquals(this.materialCodeField, value) != true)) {
                    this.materialCodeField = value;
                    this.RaisePropertyChanged("materialCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string materialName {
            get {
                return this.materialNameField;
            }
            set {
                if ((object.ReferenceEquals(this.materialNameField, value) != true)) {
                    this.materialNameField = value;
                    this.RaisePropertyChanged("materialName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string purchaseUnit {
            get {
                return this.purchaseUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.purchaseUnitField, value) != true)) {
                    this.purchaseUnitField = value;
                    this.RaisePropertyChanged("purchaseUnit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string stockUnit {
            get {
                return this.stockUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.stockUnitField, value) != true)) {
                    this.stockUnitField = value;
                    this.RaisePropertyChanged("stockUnit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal weight {
            get {
                return this.weightField;
            }
            set {
                // decimal.Equals compares numeric value and ignores scale. With 1.0m stored,
                // setting 1.00m is treated as no change: nothing is raised, the stored 1.0 keeps
                // its scale, and that is what gets serialized.
                if ((this.weightField.Equals(value) != true)) {
                    this.weightField = value;
                    this.RaisePropertyChanged("weight");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ProductStock", Namespace="http://schemas.datacontract.org/2004/07/siemensSap.aspEntity")]
    [global::System.SerializableAttribute()]
    public partial class ProductStock : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// ProductStock follows the same extension-data and optional-field rules as the other three
        /// classes.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string materialCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string materialNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string saleCodeField;
        
        /// <summary>
        /// The member and element name is saleItim exactly as written, while SaleOrderList uses
        /// saleItem. Code copying between the two types must map these names explicitly.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string saleItimField;
        
        /// <summary>
        /// A stock record without a quantity element deserializes with 0 here.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int stockQuantityField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string materialCode {
            get {
                return this.materialCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.materialCodeField, value) != true)) {
                    this.materialCodeField = value;
                    this.RaisePropertyChanged("materialCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string materialName {
            get {
                return this.materialNameField;
            }
            set {
                if ((object.ReferenceEquals(this.materialNameField, value) != true)) {
                    this.materialNameField = value;
                    this.RaisePropertyChanged("materialName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string saleCode {
            get {
                return this.saleCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.saleCodeField, value) != true)) {
                    this.saleCodeField = value;
                    this.RaisePropertyChanged("saleCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string saleItim {
            get {
                return this.saleItimField;
            }
            set {
                if ((object.ReferenceEquals(this.saleItimField, value) != true)) {
                    this.saleItimField = value;
                    this.RaisePropertyChanged("saleItim");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int stockQuantity {
            get {
                return this.stockQuantityField;
            }
            set {
                // Setting 10 over 10 raises nothing, and 10 to 12 raises "stockQuantity".
                if ((this.stockQuantityField.Equals(value) != true)) {
                    this.stockQuantityField = value;
                    this.RaisePropertyChanged("stockQuantity");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy guards against an unsubscribe racing the call, as in the other three
            // classes.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace priroZa.SapWcfService {
    /// <summary>
    /// ConfigurationName is the string that a client endpoint's contract attribute in configuration
    /// must name for ClientBase to find it. Each Action is the SOAP action the service dispatches
    /// on, and each ReplyAction marks the reply.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="SapWcfService.IsapWcf")]
    public interface IsapWcf {
        
        /// <summary>
        /// Sends one SaleOrder with its saleChild array nested inside one request message.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsapWcf/pickList", ReplyAction="http://tempuri.org/IsapWcf/pickListResponse")]
        string pickList(priroZa.SapWcfService.SaleOrder sale);
        
        /// <summary>
        /// This variant shares the same Action and ReplyAction as pickList, so WCF treats the pair
        /// as one operation that sends the same message. The service needs only one implementation,
        /// and the Task completes when the reply arrives.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsapWcf/pickList", ReplyAction="http://tempuri.org/IsapWcf/pickListResponse")]
        System.Threading.Tasks.Task<string> pickListAsync(priroZa.SapWcfService.SaleOrder sale);
        
        /// <summary>
        /// A null array is sent as a nil element and an empty array as an element with no entries.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsapWcf/addMaterial", ReplyAction="http://tempuri.org/IsapWcf/addMaterialResponse")]
        string addMaterial(priroZa.SapWcfService.Material[] materials);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsapWcf/addMaterial", ReplyAction="http://tempuri.org/IsapWcf/addMaterialResponse")]
        System.Threading.Tasks.Task<string> addMaterialAsync(priroZa.SapWcfService.Material[] materials);
        
        /// <summary>
        /// The parameter name becomes the body element name, so it stays stockQuantity even though
        /// it holds ProductStock records. Renaming it would change the message the service reads.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsapWcf/takeStock", ReplyAction="http://tempuri.org/IsapWcf/takeStockResponse")]
        string takeStock(priroZa.SapWcfService.ProductStock[] stockQuantity);
        
        /// <summary>
        /// Shares its Action with takeStock, just as pickListAsync does with pickList.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsapWcf/takeStock", ReplyAction="http://tempuri.org/IsapWcf/takeStockResponse")]
        System.Threading.Tasks.Task<string> takeStockAsync(priroZa.SapWcfService.ProductStock[] stockQuantity);
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class IsapWcfClient : System.ServiceModel.ClientBase<priroZa.SapWcfService.IsapWcf>, priroZa.SapWcfService.IsapWcf {

        /// <summary>
        /// Uses the client endpoint in configuration whose contract is "SapWcfService.IsapWcf".
        /// ClientBase throws if configuration lists none or more than one such endpoint.
        /// </summary>
        public IsapWcfClient() {
        }

        /// <summary>
        /// Selects a configured endpoint by its name attribute, which avoids ambiguity when several
        /// endpoints share this contract.
        /// </summary>
        public IsapWcfClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Keeps the named endpoint's binding and behaviours but replaces its address with this
        /// string, which must parse as a URI.
        /// </summary>
        public IsapWcfClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public IsapWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Needs no configuration at all. The binding must agree with the service's settings for
        /// encoding, security and message size, or calls fail at run time.
        /// </summary>
        public IsapWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// The first use of base.Channel creates the channel and opens it implicitly. If the call
        /// throws a communication error, the client usually becomes Faulted and cannot be reused,
        /// so it should be aborted rather than closed.
        /// </summary>
        public string pickList(priroZa.SapWcfService.SaleOrder sale) {
            return base.Channel.pickList(sale);
        }

        /// <summary>
        /// No await happens here; the caller gets the channel's own task. Send and fault errors
        /// therefore surface when that task is awaited, and the client must stay open until then.
        /// </summary>
        public System.Threading.Tasks.Task<string> pickListAsync(priroZa.SapWcfService.SaleOrder sale) {
            return base.Channel.pickListAsync(sale);
        }
        
        /// <summary>
        /// The returned string is passed through unchanged; nothing here interprets it.
        /// </summary>
        public string addMaterial(priroZa.SapWcfService.Material[] materials) {
            return base.Channel.addMaterial(materials);
        }
        
        /// <summary>
        /// Shares the channel with addMaterial, so a fault in either one leaves both unusable on
        /// this client.
        /// </summary>
        public System.Threading.Tasks.Task<string> addMaterialAsync(priroZa.SapWcfService.Material[] materials) {
            return base.Channel.addMaterialAsync(materials);
        }
        
        /// <summary>
        /// Sends all stock records in one message and returns the service's string as is.
        /// </summary>
        public string takeStock(priroZa.SapWcfService.ProductStock[] stockQuantity) {
            return base.Channel.takeStock(stockQuantity);
        }
        
        /// <summary>
        /// Like the other async forwards, this returns the channel's task unawaited.
        /// </summary>
        public System.Threading.Tasks.Task<string> takeStockAsync(priroZa.SapWcfService.ProductStock[] stockQuantity) {
            return base.Channel.takeStockAsync(stockQuantity);
        }
    }
}
