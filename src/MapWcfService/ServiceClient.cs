// The client proxy of the map service reference that src lacked, in the svcutil-generated style.
// The parameterless constructor takes the endpoint for contract "MapWcfService.IService" from
// App.config (system.serviceModel/client).
namespace HCCalc.MapWcfService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServiceClient : System.ServiceModel.ClientBase<HCCalc.MapWcfService.IService>, HCCalc.MapWcfService.IService {
        
        public ServiceClient() {
        }
        
        public HCCalc.MapWcfService.Poco[] listaPocos() {
            return base.Channel.listaPocos();
        }
        
        public HCCalc.MapWcfService.PocosInfo[] ListaPocosInfo() {
            return base.Channel.ListaPocosInfo();
        }
        
        public string getPocoInfoByID(int[] featureid) {
            return base.Channel.getPocoInfoByID(featureid);
        }
        
        public HCCalc.MapWcfService.Producao[] getPocoProducao(string tablename) {
            return base.Channel.getPocoProducao(tablename);
        }
        
        public HCCalc.MapWcfService.Rodada[] getRodadaInfo() {
            return base.Channel.getRodadaInfo();
        }
        
        public HCCalc.MapWcfService.Bloco[] listaBlocos() {
            return base.Channel.listaBlocos();
        }
        
        public HCCalc.MapWcfService.Campo[] listaCampos() {
            return base.Channel.listaCampos();
        }
    }
}
