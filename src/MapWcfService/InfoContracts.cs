namespace HCCalc.MapWcfService
{
    using System.Runtime.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PocosInfo", Namespace="http://schemas.datacontract.org/2004/07/MapWcfService")]
    public class PocosInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgpField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AmostraField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Amostra_1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BaciaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoriaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Codigo_apiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConclusaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConvField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Datum_vertField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ElevacaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Indice_ppField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Inicio_perField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NamePocoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperadoraField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string P_compostoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Pasta_pocoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Perfis_carField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PerfuracaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProfundidaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenciaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RelatoriosField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultadoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Sismica_poField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TesteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TestemunhoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Tipo_pocoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitularidadeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Unid_eleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Unid_profField;
        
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
        public string Agp {
            get {
                return this.AgpField;
            }
            set {
                if ((object.ReferenceEquals(this.AgpField, value) != true)) {
                    this.AgpField = value;
                    this.RaisePropertyChanged("Agp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Amostra {
            get {
                return this.AmostraField;
            }
            set {
                if ((object.ReferenceEquals(this.AmostraField, value) != true)) {
                    this.AmostraField = value;
                    this.RaisePropertyChanged("Amostra");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Amostra_1 {
            get {
                return this.Amostra_1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Amostra_1Field, value) != true)) {
                    this.Amostra_1Field = value;
                    this.RaisePropertyChanged("Amostra_1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bacia {
            get {
                return this.BaciaField;
            }
            set {
                if ((object.ReferenceEquals(this.BaciaField, value) != true)) {
                    this.BaciaField = value;
                    this.RaisePropertyChanged("Bacia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Categoria {
            get {
                return this.CategoriaField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoriaField, value) != true)) {
                    this.CategoriaField = value;
                    this.RaisePropertyChanged("Categoria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_api {
            get {
                return this.Codigo_apiField;
            }
            set {
                if ((object.ReferenceEquals(this.Codigo_apiField, value) != true)) {
                    this.Codigo_apiField = value;
                    this.RaisePropertyChanged("Codigo_api");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Conclusao {
            get {
                return this.ConclusaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ConclusaoField, value) != true)) {
                    this.ConclusaoField = value;
                    this.RaisePropertyChanged("Conclusao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Conv {
            get {
                return this.ConvField;
            }
            set {
                if ((object.ReferenceEquals(this.ConvField, value) != true)) {
                    this.ConvField = value;
                    this.RaisePropertyChanged("Conv");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Datum_vert {
            get {
                return this.Datum_vertField;
            }
            set {
                if ((object.ReferenceEquals(this.Datum_vertField, value) != true)) {
                    this.Datum_vertField = value;
                    this.RaisePropertyChanged("Datum_vert");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Elevacao {
            get {
                return this.ElevacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ElevacaoField, value) != true)) {
                    this.ElevacaoField = value;
                    this.RaisePropertyChanged("Elevacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Indice_pp {
            get {
                return this.Indice_ppField;
            }
            set {
                if ((object.ReferenceEquals(this.Indice_ppField, value) != true)) {
                    this.Indice_ppField = value;
                    this.RaisePropertyChanged("Indice_pp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inicio_per {
            get {
                return this.Inicio_perField;
            }
            set {
                if ((object.ReferenceEquals(this.Inicio_perField, value) != true)) {
                    this.Inicio_perField = value;
                    this.RaisePropertyChanged("Inicio_per");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NamePoco {
            get {
                return this.NamePocoField;
            }
            set {
                if ((object.ReferenceEquals(this.NamePocoField, value) != true)) {
                    this.NamePocoField = value;
                    this.RaisePropertyChanged("NamePoco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Operadora {
            get {
                return this.OperadoraField;
            }
            set {
                if ((object.ReferenceEquals(this.OperadoraField, value) != true)) {
                    this.OperadoraField = value;
                    this.RaisePropertyChanged("Operadora");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_composto {
            get {
                return this.P_compostoField;
            }
            set {
                if ((object.ReferenceEquals(this.P_compostoField, value) != true)) {
                    this.P_compostoField = value;
                    this.RaisePropertyChanged("P_composto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pasta_poco {
            get {
                return this.Pasta_pocoField;
            }
            set {
                if ((object.ReferenceEquals(this.Pasta_pocoField, value) != true)) {
                    this.Pasta_pocoField = value;
                    this.RaisePropertyChanged("Pasta_poco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Perfis_car {
            get {
                return this.Perfis_carField;
            }
            set {
                if ((object.ReferenceEquals(this.Perfis_carField, value) != true)) {
                    this.Perfis_carField = value;
                    this.RaisePropertyChanged("Perfis_car");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Perfuracao {
            get {
                return this.PerfuracaoField;
            }
            set {
                if ((object.ReferenceEquals(this.PerfuracaoField, value) != true)) {
                    this.PerfuracaoField = value;
                    this.RaisePropertyChanged("Perfuracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Profundida {
            get {
                return this.ProfundidaField;
            }
            set {
                if ((object.ReferenceEquals(this.ProfundidaField, value) != true)) {
                    this.ProfundidaField = value;
                    this.RaisePropertyChanged("Profundida");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Referencia {
            get {
                return this.ReferenciaField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenciaField, value) != true)) {
                    this.ReferenciaField = value;
                    this.RaisePropertyChanged("Referencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Relatorios {
            get {
                return this.RelatoriosField;
            }
            set {
                if ((object.ReferenceEquals(this.RelatoriosField, value) != true)) {
                    this.RelatoriosField = value;
                    this.RaisePropertyChanged("Relatorios");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Resultado {
            get {
                return this.ResultadoField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultadoField, value) != true)) {
                    this.ResultadoField = value;
                    this.RaisePropertyChanged("Resultado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sismica_po {
            get {
                return this.Sismica_poField;
            }
            set {
                if ((object.ReferenceEquals(this.Sismica_poField, value) != true)) {
                    this.Sismica_poField = value;
                    this.RaisePropertyChanged("Sismica_po");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Teste {
            get {
                return this.TesteField;
            }
            set {
                if ((object.ReferenceEquals(this.TesteField, value) != true)) {
                    this.TesteField = value;
                    this.RaisePropertyChanged("Teste");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Testemunho {
            get {
                return this.TestemunhoField;
            }
            set {
                if ((object.ReferenceEquals(this.TestemunhoField, value) != true)) {
                    this.TestemunhoField = value;
                    this.RaisePropertyChanged("Testemunho");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo_poco {
            get {
                return this.Tipo_pocoField;
            }
            set {
                if ((object.ReferenceEquals(this.Tipo_pocoField, value) != true)) {
                    this.Tipo_pocoField = value;
                    this.RaisePropertyChanged("Tipo_poco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Titularidade {
            get {
                return this.TitularidadeField;
            }
            set {
                if ((object.ReferenceEquals(this.TitularidadeField, value) != true)) {
                    this.TitularidadeField = value;
                    this.RaisePropertyChanged("Titularidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unid_ele {
            get {
                return this.Unid_eleField;
            }
            set {
                if ((object.ReferenceEquals(this.Unid_eleField, value) != true)) {
                    this.Unid_eleField = value;
                    this.RaisePropertyChanged("Unid_ele");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unid_prof {
            get {
                return this.Unid_profField;
            }
            set {
                if ((object.ReferenceEquals(this.Unid_profField, value) != true)) {
                    this.Unid_profField = value;
                    this.RaisePropertyChanged("Unid_prof");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Producao", Namespace="http://schemas.datacontract.org/2004/07/MapWcfService")]
    public class Producao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long NM_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> NM_POCOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> NM_ESTADOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> NM_BACIAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> NM_CAMPOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> NM_OPERADORField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float DB_OLEOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float DB_CONDENSADOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float DB_PETROLEOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float DB_GASASSOCIADOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float DB_GASNAOASSOCIADOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float DB_GASTOTALField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float DB_AGUAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DT_PERIODOField;
        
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
        public long NM_ID {
            get {
                return this.NM_IDField;
            }
            set {
                if ((this.NM_IDField.Equals(value) != true)) {
                    this.NM_IDField = value;
                    this.RaisePropertyChanged("NM_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> NM_POCO {
            get {
                return this.NM_POCOField;
            }
            set {
                if ((this.NM_POCOField.Equals(value) != true)) {
                    this.NM_POCOField = value;
                    this.RaisePropertyChanged("NM_POCO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<long> NM_ESTADO {
            get {
                return this.NM_ESTADOField;
            }
            set {
                if ((this.NM_ESTADOField.Equals(value) != true)) {
                    this.NM_ESTADOField = value;
                    this.RaisePropertyChanged("NM_ESTADO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<long> NM_BACIA {
            get {
                return this.NM_BACIAField;
            }
            set {
                if ((this.NM_BACIAField.Equals(value) != true)) {
                    this.NM_BACIAField = value;
                    this.RaisePropertyChanged("NM_BACIA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<long> NM_CAMPO {
            get {
                return this.NM_CAMPOField;
            }
            set {
                if ((this.NM_CAMPOField.Equals(value) != true)) {
                    this.NM_CAMPOField = value;
                    this.RaisePropertyChanged("NM_CAMPO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<long> NM_OPERADOR {
            get {
                return this.NM_OPERADORField;
            }
            set {
                if ((this.NM_OPERADORField.Equals(value) != true)) {
                    this.NM_OPERADORField = value;
                    this.RaisePropertyChanged("NM_OPERADOR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public float DB_OLEO {
            get {
                return this.DB_OLEOField;
            }
            set {
                if ((this.DB_OLEOField.Equals(value) != true)) {
                    this.DB_OLEOField = value;
                    this.RaisePropertyChanged("DB_OLEO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public float DB_CONDENSADO {
            get {
                return this.DB_CONDENSADOField;
            }
            set {
                if ((this.DB_CONDENSADOField.Equals(value) != true)) {
                    this.DB_CONDENSADOField = value;
                    this.RaisePropertyChanged("DB_CONDENSADO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public float DB_PETROLEO {
            get {
                return this.DB_PETROLEOField;
            }
            set {
                if ((this.DB_PETROLEOField.Equals(value) != true)) {
                    this.DB_PETROLEOField = value;
                    this.RaisePropertyChanged("DB_PETROLEO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public float DB_GASASSOCIADO {
            get {
                return this.DB_GASASSOCIADOField;
            }
            set {
                if ((this.DB_GASASSOCIADOField.Equals(value) != true)) {
                    this.DB_GASASSOCIADOField = value;
                    this.RaisePropertyChanged("DB_GASASSOCIADO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public float DB_GASNAOASSOCIADO {
            get {
                return this.DB_GASNAOASSOCIADOField;
            }
            set {
                if ((this.DB_GASNAOASSOCIADOField.Equals(value) != true)) {
                    this.DB_GASNAOASSOCIADOField = value;
                    this.RaisePropertyChanged("DB_GASNAOASSOCIADO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public float DB_GASTOTAL {
            get {
                return this.DB_GASTOTALField;
            }
            set {
                if ((this.DB_GASTOTALField.Equals(value) != true)) {
                    this.DB_GASTOTALField = value;
                    this.RaisePropertyChanged("DB_GASTOTAL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public float DB_AGUA {
            get {
                return this.DB_AGUAField;
            }
            set {
                if ((this.DB_AGUAField.Equals(value) != true)) {
                    this.DB_AGUAField = value;
                    this.RaisePropertyChanged("DB_AGUA");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.DateTime DT_PERIODO {
            get {
                return this.DT_PERIODOField;
            }
            set {
                if ((this.DT_PERIODOField.Equals(value) != true)) {
                    this.DT_PERIODOField = value;
                    this.RaisePropertyChanged("DT_PERIODO");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Rodada", Namespace="http://schemas.datacontract.org/2004/07/MapWcfService")]
    public class Rodada : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string baciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string setorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string blocoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string empresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> empresa_porcentagemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> bonusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> pemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> exploracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> exploracao_cField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> exploracao_dField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> exploracao_eField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> exploracao_fField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> exploracao_gField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> desenvolvimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> desenvolvimento_hField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> desenvolvimento_iField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> desenvolvimento_jField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> desenvolvimento_lField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> pontosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> rodada1Field;
        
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
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string bacia {
            get {
                return this.baciaField;
            }
            set {
                if ((object.ReferenceEquals(this.baciaField, value) != true)) {
                    this.baciaField = value;
                    this.RaisePropertyChanged("bacia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string setor {
            get {
                return this.setorField;
            }
            set {
                if ((object.ReferenceEquals(this.setorField, value) != true)) {
                    this.setorField = value;
                    this.RaisePropertyChanged("setor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string bloco {
            get {
                return this.blocoField;
            }
            set {
                if ((object.ReferenceEquals(this.blocoField, value) != true)) {
                    this.blocoField = value;
                    this.RaisePropertyChanged("bloco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string empresa {
            get {
                return this.empresaField;
            }
            set {
                if ((object.ReferenceEquals(this.empresaField, value) != true)) {
                    this.empresaField = value;
                    this.RaisePropertyChanged("empresa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<decimal> empresa_porcentagem {
            get {
                return this.empresa_porcentagemField;
            }
            set {
                if ((this.empresa_porcentagemField.Equals(value) != true)) {
                    this.empresa_porcentagemField = value;
                    this.RaisePropertyChanged("empresa_porcentagem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<double> bonus {
            get {
                return this.bonusField;
            }
            set {
                if ((this.bonusField.Equals(value) != true)) {
                    this.bonusField = value;
                    this.RaisePropertyChanged("bonus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<int> pem {
            get {
                return this.pemField;
            }
            set {
                if ((this.pemField.Equals(value) != true)) {
                    this.pemField = value;
                    this.RaisePropertyChanged("pem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<decimal> exploracao {
            get {
                return this.exploracaoField;
            }
            set {
                if ((this.exploracaoField.Equals(value) != true)) {
                    this.exploracaoField = value;
                    this.RaisePropertyChanged("exploracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<decimal> exploracao_c {
            get {
                return this.exploracao_cField;
            }
            set {
                if ((this.exploracao_cField.Equals(value) != true)) {
                    this.exploracao_cField = value;
                    this.RaisePropertyChanged("exploracao_c");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<decimal> exploracao_d {
            get {
                return this.exploracao_dField;
            }
            set {
                if ((this.exploracao_dField.Equals(value) != true)) {
                    this.exploracao_dField = value;
                    this.RaisePropertyChanged("exploracao_d");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.Nullable<decimal> exploracao_e {
            get {
                return this.exploracao_eField;
            }
            set {
                if ((this.exploracao_eField.Equals(value) != true)) {
                    this.exploracao_eField = value;
                    this.RaisePropertyChanged("exploracao_e");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.Nullable<decimal> exploracao_f {
            get {
                return this.exploracao_fField;
            }
            set {
                if ((this.exploracao_fField.Equals(value) != true)) {
                    this.exploracao_fField = value;
                    this.RaisePropertyChanged("exploracao_f");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<decimal> exploracao_g {
            get {
                return this.exploracao_gField;
            }
            set {
                if ((this.exploracao_gField.Equals(value) != true)) {
                    this.exploracao_gField = value;
                    this.RaisePropertyChanged("exploracao_g");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<decimal> desenvolvimento {
            get {
                return this.desenvolvimentoField;
            }
            set {
                if ((this.desenvolvimentoField.Equals(value) != true)) {
                    this.desenvolvimentoField = value;
                    this.RaisePropertyChanged("desenvolvimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public System.Nullable<decimal> desenvolvimento_h {
            get {
                return this.desenvolvimento_hField;
            }
            set {
                if ((this.desenvolvimento_hField.Equals(value) != true)) {
                    this.desenvolvimento_hField = value;
                    this.RaisePropertyChanged("desenvolvimento_h");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public System.Nullable<decimal> desenvolvimento_i {
            get {
                return this.desenvolvimento_iField;
            }
            set {
                if ((this.desenvolvimento_iField.Equals(value) != true)) {
                    this.desenvolvimento_iField = value;
                    this.RaisePropertyChanged("desenvolvimento_i");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.Nullable<decimal> desenvolvimento_j {
            get {
                return this.desenvolvimento_jField;
            }
            set {
                if ((this.desenvolvimento_jField.Equals(value) != true)) {
                    this.desenvolvimento_jField = value;
                    this.RaisePropertyChanged("desenvolvimento_j");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.Nullable<decimal> desenvolvimento_l {
            get {
                return this.desenvolvimento_lField;
            }
            set {
                if ((this.desenvolvimento_lField.Equals(value) != true)) {
                    this.desenvolvimento_lField = value;
                    this.RaisePropertyChanged("desenvolvimento_l");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public System.Nullable<int> pontos {
            get {
                return this.pontosField;
            }
            set {
                if ((this.pontosField.Equals(value) != true)) {
                    this.pontosField = value;
                    this.RaisePropertyChanged("pontos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public System.Nullable<int> rodada1 {
            get {
                return this.rodada1Field;
            }
            set {
                if ((this.rodada1Field.Equals(value) != true)) {
                    this.rodada1Field = value;
                    this.RaisePropertyChanged("rodada1");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Bloco", Namespace="http://schemas.datacontract.org/2004/07/MapWcfService")]
    public class Bloco : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private HCCalc.MapWcfService.Ponto[] PoligonoField;
        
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
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HCCalc.MapWcfService.Ponto[] Poligono {
            get {
                return this.PoligonoField;
            }
            set {
                if ((object.ReferenceEquals(this.PoligonoField, value) != true)) {
                    this.PoligonoField = value;
                    this.RaisePropertyChanged("Poligono");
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
