namespace ProxyGeneration {


    public class ProxyServ : IProxyServ {
        public void HelloWorld() {
        }
    }
}
