namespace BelneNor.SystemInfoSender {
    using System;
    using System.Data;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Service1Client : System.ServiceModel.ClientBase<BelneNor.SystemInfoSender.IService1>, BelneNor.SystemInfoSender.IService1 {
        
        // The endpoint configuration of this service reference is not in the tree: the address
        // is the setting SystemInfoSenderAdresi, over basicHttpBinding.
        public Service1Client() : 
                base(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(BelneNor.Properties.Settings.Default.SystemInfoSenderAdresi)) {
        }
        
        public Service1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetData(int value) {
            return base.Channel.GetData(value);
        }
        
        public System.Data.DataSet LisansKontrol(string BayiKodu, string BayiSifresi, string LisansKodu, string BilgisayarAdi, string IP) {
            return base.Channel.LisansKontrol(BayiKodu, BayiSifresi, LisansKodu, BilgisayarAdi, IP);
        }
        
        public System.Data.DataSet LisansKontrol_2(string BayiKodu, string BayiSifresi, string LisansKodu, string BilgisayarAdi, string IP, string Yukleyen, string Aciklama) {
            return base.Channel.LisansKontrol_2(BayiKodu, BayiSifresi, LisansKodu, BilgisayarAdi, IP, Yukleyen, Aciklama);
        }
        
        public System.Data.DataSet UzaktanLisansKontrol(string LisansKodu, string BilgisayarAdi, string IP) {
            return base.Channel.UzaktanLisansKontrol(LisansKodu, BilgisayarAdi, IP);
        }
        
        public System.Data.DataTable YenilikleriGetir(string BayiKodu, string BayiSifresi, string LisansKodu, string BilgisayarAdi, string IP) {
            return base.Channel.YenilikleriGetir(BayiKodu, BayiSifresi, LisansKodu, BilgisayarAdi, IP);
        }
        
        public void LogKaydet(string Dizin, string version, System.DateTime ExeTarihi, string BilgisayarAdi, string LocalIP, string DisIP, string BaglantiCumlesi, string SirketKodu, string SirketIsmi, string LisansKodu) {
            base.Channel.LogKaydet(Dizin, version, ExeTarihi, BilgisayarAdi, LocalIP, DisIP, BaglantiCumlesi, SirketKodu, SirketIsmi, LisansKodu);
        }
    }
}
