namespace Reel.Infrastructure.TicimaxEticaretUrun
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunResimListeleResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class UrunResimListeleResponse : Reel.Infrastructure.TicimaxEticaretUrun.WebServisResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.UrunResim> UrunResimListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.UrunResim> UrunResimList
        {
            get
            {
                return this.UrunResimListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UrunResimListField, value) != true))
                {
                    this.UrunResimListField = value;
                    this.RaisePropertyChanged("UrunResimList");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectKombinurunResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SelectKombinurunResponse : Reel.Infrastructure.TicimaxEticaretUrun.WebServisResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.KombinUrun> KombinUrunListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.KombinUrun> KombinUrunList
        {
            get
            {
                return this.KombinUrunListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.KombinUrunListField, value) != true))
                {
                    this.KombinUrunListField = value;
                    this.RaisePropertyChanged("KombinUrunList");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectTamamlayiciUrunResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SelectTamamlayiciUrunResponse : Reel.Infrastructure.TicimaxEticaretUrun.WebServisResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.TamamlayiciUrun> TamamlayiciUrunListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.TamamlayiciUrun> TamamlayiciUrunList
        {
            get
            {
                return this.TamamlayiciUrunListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TamamlayiciUrunListField, value) != true))
                {
                    this.TamamlayiciUrunListField = value;
                    this.RaisePropertyChanged("TamamlayiciUrunList");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectTakimUrunResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SelectTakimUrunResponse : Reel.Infrastructure.TicimaxEticaretUrun.WebServisResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.TakimUrunV2> TakimUrunListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.TakimUrunV2> TakimUrunList
        {
            get
            {
                return this.TakimUrunListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TakimUrunListField, value) != true))
                {
                    this.TakimUrunListField = value;
                    this.RaisePropertyChanged("TakimUrunList");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveUrunDetayTabResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SaveUrunDetayTabResponse : Reel.Infrastructure.TicimaxEticaretUrun.WebServisResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EklenenIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EklenenId
        {
            get
            {
                return this.EklenenIdField;
            }
            set
            {
                if ((this.EklenenIdField.Equals(value) != true))
                {
                    this.EklenenIdField = value;
                    this.RaisePropertyChanged("EklenenId");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectUrunDetayTabResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SelectUrunDetayTabResponse : Reel.Infrastructure.TicimaxEticaretUrun.WebServisResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.UrunDetayTab> UrunDetayTabListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.UrunDetayTab> UrunDetayTabList
        {
            get
            {
                return this.UrunDetayTabListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UrunDetayTabListField, value) != true))
                {
                    this.UrunDetayTabListField = value;
                    this.RaisePropertyChanged("UrunDetayTabList");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveAksesuarGrupResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SaveAksesuarGrupResponse : Reel.Infrastructure.TicimaxEticaretUrun.WebServisResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AksesuarGrupIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AksesuarGrupId
        {
            get
            {
                return this.AksesuarGrupIdField;
            }
            set
            {
                if ((this.AksesuarGrupIdField.Equals(value) != true))
                {
                    this.AksesuarGrupIdField = value;
                    this.RaisePropertyChanged("AksesuarGrupId");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectAksesuarGrupResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SelectAksesuarGrupResponse : Reel.Infrastructure.TicimaxEticaretUrun.WebServisResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.AksesuarGrup> AksesuarGrupListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.AksesuarGrup> AksesuarGrupList
        {
            get
            {
                return this.AksesuarGrupListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AksesuarGrupListField, value) != true))
                {
                    this.AksesuarGrupListField = value;
                    this.RaisePropertyChanged("AksesuarGrupList");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectAksesuarUrunResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SelectAksesuarUrunResponse : Reel.Infrastructure.TicimaxEticaretUrun.WebServisResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.WebAksesuarUrun> AksesuarUrunListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.WebAksesuarUrun> AksesuarUrunList
        {
            get
            {
                return this.AksesuarUrunListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AksesuarUrunListField, value) != true))
                {
                    this.AksesuarUrunListField = value;
                    this.RaisePropertyChanged("AksesuarUrunList");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectKonsinyeUrunResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SelectKonsinyeUrunResponse : Reel.Infrastructure.TicimaxEticaretUrun.WebServisResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.KonsinyeUrun> KonsinyeUrunListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.KonsinyeUrun> KonsinyeUrunList
        {
            get
            {
                return this.KonsinyeUrunListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.KonsinyeUrunListField, value) != true))
                {
                    this.KonsinyeUrunListField = value;
                    this.RaisePropertyChanged("KonsinyeUrunList");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveUrunOlusturmaGrupResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SaveUrunOlusturmaGrupResponse : Reel.Infrastructure.TicimaxEticaretUrun.WebServisResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                if ((this.IDField.Equals(value) != true))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectUrunOlusturmaGrupResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SelectUrunOlusturmaGrupResponse : Reel.Infrastructure.TicimaxEticaretUrun.WebServisResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.UrunOlusturmaGrup> UrunOlusturmaGrupListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.UrunOlusturmaGrup> UrunOlusturmaGrupList
        {
            get
            {
                return this.UrunOlusturmaGrupListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UrunOlusturmaGrupListField, value) != true))
                {
                    this.UrunOlusturmaGrupListField = value;
                    this.RaisePropertyChanged("UrunOlusturmaGrupList");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectUrunOlusturmaResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SelectUrunOlusturmaResponse : Reel.Infrastructure.TicimaxEticaretUrun.WebServisResponse
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.UrunOlusturmaUrun> UrunOlusturmaUrunListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretUrun.UrunOlusturmaUrun> UrunOlusturmaUrunList
        {
            get
            {
                return this.UrunOlusturmaUrunListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UrunOlusturmaUrunListField, value) != true))
                {
                    this.UrunOlusturmaUrunListField = value;
                    this.RaisePropertyChanged("UrunOlusturmaUrunList");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunResimYukleSonuclar", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class UrunResimYukleSonuclar : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BasariliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MesajField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResimAdiField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Basarili
        {
            get
            {
                return this.BasariliField;
            }
            set
            {
                if ((this.BasariliField.Equals(value) != true))
                {
                    this.BasariliField = value;
                    this.RaisePropertyChanged("Basarili");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mesaj
        {
            get
            {
                return this.MesajField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MesajField, value) != true))
                {
                    this.MesajField = value;
                    this.RaisePropertyChanged("Mesaj");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResimAdi
        {
            get
            {
                return this.ResimAdiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ResimAdiField, value) != true))
                {
                    this.ResimAdiField = value;
                    this.RaisePropertyChanged("ResimAdi");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
