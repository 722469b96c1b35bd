namespace priroZa.WmsWcfService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaleOrder", Namespace="http://schemas.datacontract.org/2004/07/siemensSapService.aspEntity")]
    public partial class SaleOrder : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReservationNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orderNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int orderQuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string productNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string productNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SaleOrderList[] saleChildField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string saleCodeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservationNumber {
            get {
                return this.ReservationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ReservationNumberField, value) != true)) {
                    this.ReservationNumberField = value;
                    this.RaisePropertyChanged("ReservationNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int orderQuantity {
            get {
                return this.orderQuantityField;
            }
            set {
                if ((this.orderQuantityField.Equals(value) != true)) {
                    this.orderQuantityField = value;
                    this.RaisePropertyChanged("orderQuantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SaleOrderList[] saleChild {
            get {
                return this.saleChildField;
            }
            set {
                if ((object.ReferenceEquals(this.saleChildField, value) != true)) {
                    this.saleChildField = value;
                    this.RaisePropertyChanged("saleChild");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
