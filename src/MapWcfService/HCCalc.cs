using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
 
namespace HCCalc.MapWcfService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MapWcfService.IService")]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/listaPocos", ReplyAction="http://tempuri.org/IService/listaPocosResponse")]
        HCCalc.MapWcfService.Poco[] listaPocos();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/ListaPocosInfo", ReplyAction="http://tempuri.org/IService/ListaPocosInfoResponse")]
        HCCalc.MapWcfService.PocosInfo[] ListaPocosInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getPocoInfoByID", ReplyAction="http://tempuri.org/IService/getPocoInfoByIDResponse")]
        string getPocoInfoByID(int[] featureid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getPocoProducao", ReplyAction="http://tempuri.org/IService/getPocoProducaoResponse")]
        HCCalc.MapWcfService.Producao[] getPocoProducao(string tablename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/getRodadaInfo", ReplyAction="http://tempuri.org/IService/getRodadaInfoResponse")]
        HCCalc.MapWcfService.Rodada[] getRodadaInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/listaBlocos", ReplyAction="http://tempuri.org/IService/listaBlocosResponse")]
        HCCalc.MapWcfService.Bloco[] listaBlocos();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/listaCampos", ReplyAction="http://tempuri.org/IService/listaCamposResponse")]
        HCCalc.MapWcfService.Campo[] listaCampos();
    }
}

namespace HCCalc.Models {
     public enum SaveAssetDialogResult
    {
        SAVE_ONLY,
        NEW_VERSION,
        DISCARD_CHANGES,
        CANCEL,
    }
    
     public enum SimuationUnits 
    {
        OIL = 1,
        GAS = 2,
        EQUIV = 3
    };
    
     public enum Units
    {
        NONE = -1,
        ACRES = 0,
        HECTARES =1,
        SQUARE_KM=2,
        FEET=3,
        METERS=4,
        BBLS_MCF_PER_ACRE_FOOT=5,
        CUBIC_METERS_PER_HECTARE_METRE=6,
        BBLS=7,
        CUBIC_METERS=8,
        ACRE_FEET=9,
        THOUSANDS_OF_ACRE_FEET=10,
        MILLIONS_OF_CUBIC_METRES=11,
        BILLIONS_OF_CUBIC_METRES=12,
        MMBOE=13,
        BCF = 14,
        MCF = 15,
        BBLS_PER_ACRE_FOOT = 16, 
        MCF_PER_ACRE_FOOT = 17, 
        SCF_STDBBL = 18,
        CUBIC_METERS_SOLNGAS_CUBIC_METERS_OIL = 19,
        BBL_CONDENSATE_MMCF = 20,
        CUBIC_METERS_CONDEN_CUBIC_METERS_GAS = 21,
        MMBO_PRIMARY_OIL = 22
    };
}

namespace HCCalc.Models.ViewModel {
    
    enum CurvesType
    {
        LOGNORMAL=1,
        NOMRAL=2,
        TRIANGULAR=3
    }
}

namespace HCCalc.Utils {
    
   enum ChartType{
        CUMULATIVE_DISTRIBUTION,
        CUMULATIVE_PROBABILITY,
        PROBABILITY_DISTRIBUTION
    }
}
