namespace BelneNor.SystemInfoSender {
    using System;
    using System.Data;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SystemInfoSender.IService1")]
    public interface IService1 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetData", ReplyAction="http://tempuri.org/IService1/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/LisansKontrol", ReplyAction="http://tempuri.org/IService1/LisansKontrolResponse")]
        System.Data.DataSet LisansKontrol(string BayiKodu, string BayiSifresi, string LisansKodu, string BilgisayarAdi, string IP);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/LisansKontrol_2", ReplyAction="http://tempuri.org/IService1/LisansKontrol_2Response")]
        System.Data.DataSet LisansKontrol_2(string BayiKodu, string BayiSifresi, string LisansKodu, string BilgisayarAdi, string IP, string Yukleyen, string Aciklama);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/UzaktanLisansKontrol", ReplyAction="http://tempuri.org/IService1/UzaktanLisansKontrolResponse")]
        System.Data.DataSet UzaktanLisansKontrol(string LisansKodu, string BilgisayarAdi, string IP);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/YenilikleriGetir", ReplyAction="http://tempuri.org/IService1/YenilikleriGetirResponse")]
        System.Data.DataTable YenilikleriGetir(string BayiKodu, string BayiSifresi, string LisansKodu, string BilgisayarAdi, string IP);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/LogKaydet", ReplyAction="http://tempuri.org/IService1/LogKaydetResponse")]
        void LogKaydet(string Dizin, string version, System.DateTime ExeTarihi, string BilgisayarAdi, string LocalIP, string DisIP, string BaglantiCumlesi, string SirketKodu, string SirketIsmi, string LisansKodu);
    }
    
}
