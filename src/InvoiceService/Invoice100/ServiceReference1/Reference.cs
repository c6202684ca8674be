using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Invoice100.ServiceReference1
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SOInfo", Namespace = "http://schemas.datacontract.org/2004/07/WorkFlowService")]
    [System.SerializableAttribute()]
    public partial class SOInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalField()]
        private string sonoField;

        [global::System.Runtime.Serialization.OptionalField()]
        private string workorderField;

        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sono {
            get {
                return this.sonoField;
            }
            set {
                if ((object.ReferenceEquals(this.sonoField, value) != true)) {
                    this.sonoField = value;
                    this.RaisePropertyChanged("sono");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string workorder {
            get {
                return this.workorderField;
            }
            set {
                if ((object.ReferenceEquals(this.workorderField, value) != true)) {
                    this.workorderField = value;
                    this.RaisePropertyChanged("workorder");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SOStatus", Namespace = "http://schemas.datacontract.org/2004/07/WorkFlowService")]
    [System.SerializableAttribute()]
    public partial class SOStatus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalField()]
        private string SONoField;

        [global::System.Runtime.Serialization.OptionalField()]
        private string StatusField;

        [global::System.Runtime.Serialization.OptionalField()]
        private string WorkorderField;

        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SONo {
            get {
                return this.SONoField;
            }
            set {
                if ((object.ReferenceEquals(this.SONoField, value) != true)) {
                    this.SONoField = value;
                    this.RaisePropertyChanged("SONo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Workorder {
            get {
                return this.WorkorderField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkorderField, value) != true)) {
                    this.WorkorderField = value;
                    this.RaisePropertyChanged("Workorder");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "FileInfo", Namespace = "http://schemas.datacontract.org/2004/07/WorkFlowService")]
    [System.SerializableAttribute()]
    public partial class FileInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalField()]
        private string sonoField;

        [global::System.Runtime.Serialization.OptionalField()]
        private string workorderField;

        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sono {
            get {
                return this.sonoField;
            }
            set {
                if ((object.ReferenceEquals(this.sonoField, value) != true)) {
                    this.sonoField = value;
                    this.RaisePropertyChanged("sono");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string workorder {
            get {
                return this.workorderField;
            }
            set {
                if ((object.ReferenceEquals(this.workorderField, value) != true)) {
                    this.workorderField = value;
                    this.RaisePropertyChanged("workorder");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "File", Namespace = "http://schemas.datacontract.org/2004/07/WorkFlowService")]
    [System.SerializableAttribute()]
    public partial class File : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalField()]
        private string FileCategoryField;

        [global::System.Runtime.Serialization.OptionalField()]
        private string FileNameField;

        [global::System.Runtime.Serialization.OptionalField()]
        private decimal FileSizeField;

        [global::System.Runtime.Serialization.OptionalField()]
        private string IDField;

        [global::System.Runtime.Serialization.OptionalField()]
        private bool LayoutFlagField;

        [global::System.Runtime.Serialization.OptionalField()]
        private string UrlField;

        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileCategory {
            get {
                return this.FileCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.FileCategoryField, value) != true)) {
                    this.FileCategoryField = value;
                    this.RaisePropertyChanged("FileCategory");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FileSize {
            get {
                return this.FileSizeField;
            }
            set {
                if ((this.FileSizeField.Equals(value) != true)) {
                    this.FileSizeField = value;
                    this.RaisePropertyChanged("FileSize");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LayoutFlag {
            get {
                return this.LayoutFlagField;
            }
            set {
                if ((this.LayoutFlagField.Equals(value) != true)) {
                    this.LayoutFlagField = value;
                    this.RaisePropertyChanged("LayoutFlag");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Url {
            get {
                return this.UrlField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlField, value) != true)) {
                    this.UrlField = value;
                    this.RaisePropertyChanged("Url");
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
