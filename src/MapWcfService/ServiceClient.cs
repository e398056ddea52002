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
        
        /// <summary>
        /// Makes the call with no SynchronizationContext: under Mono a synchronous call made on a
        /// WinForms thread can wait for a reply posted to that busy thread and time out.
        /// </summary>
        private static T WithoutContext<T>(System.Func<T> call) {
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try {
                return call();
            }
            finally {
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }
        }
        
        public HCCalc.MapWcfService.Poco[] listaPocos() {
            return WithoutContext(() => base.Channel.listaPocos());
        }
        
        public HCCalc.MapWcfService.PocosInfo[] ListaPocosInfo() {
            return WithoutContext(() => base.Channel.ListaPocosInfo());
        }
        
        public string getPocoInfoByID(int[] featureid) {
            return WithoutContext(() => base.Channel.getPocoInfoByID(featureid));
        }
        
        public HCCalc.MapWcfService.Producao[] getPocoProducao(string tablename) {
            return WithoutContext(() => base.Channel.getPocoProducao(tablename));
        }
        
        public HCCalc.MapWcfService.Rodada[] getRodadaInfo() {
            return WithoutContext(() => base.Channel.getRodadaInfo());
        }
        
        public HCCalc.MapWcfService.Bloco[] listaBlocos() {
            return WithoutContext(() => base.Channel.listaBlocos());
        }
        
        public HCCalc.MapWcfService.Campo[] listaCampos() {
            return WithoutContext(() => base.Channel.listaCampos());
        }
    }
}
