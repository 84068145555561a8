// Stands in for the external licence and log WCF service: the service side of the contract that
// BelneNor.SystemInfoSender.IService1 calls (same names, namespace and actions).
using System;
using System.Data;
using System.ServiceModel;

namespace LicenceServer
{
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IService1
    {
        [OperationContract(Action = "http://tempuri.org/IService1/GetData", ReplyAction = "http://tempuri.org/IService1/GetDataResponse")]
        string GetData(int value);

        [OperationContract(Action = "http://tempuri.org/IService1/LisansKontrol", ReplyAction = "http://tempuri.org/IService1/LisansKontrolResponse")]
        DataSet LisansKontrol(string BayiKodu, string BayiSifresi, string LisansKodu, string BilgisayarAdi, string IP);

        [OperationContract(Action = "http://tempuri.org/IService1/LisansKontrol_2", ReplyAction = "http://tempuri.org/IService1/LisansKontrol_2Response")]
        DataSet LisansKontrol_2(string BayiKodu, string BayiSifresi, string LisansKodu, string BilgisayarAdi, string IP, string Yukleyen, string Aciklama);

        [OperationContract(Action = "http://tempuri.org/IService1/UzaktanLisansKontrol", ReplyAction = "http://tempuri.org/IService1/UzaktanLisansKontrolResponse")]
        DataSet UzaktanLisansKontrol(string LisansKodu, string BilgisayarAdi, string IP);

        [OperationContract(Action = "http://tempuri.org/IService1/YenilikleriGetir", ReplyAction = "http://tempuri.org/IService1/YenilikleriGetirResponse")]
        DataTable YenilikleriGetir(string BayiKodu, string BayiSifresi, string LisansKodu, string BilgisayarAdi, string IP);

        [OperationContract(Action = "http://tempuri.org/IService1/LogKaydet", ReplyAction = "http://tempuri.org/IService1/LogKaydetResponse")]
        void LogKaydet(string Dizin, string version, DateTime ExeTarihi, string BilgisayarAdi, string LocalIP, string DisIP, string BaglantiCumlesi, string SirketKodu, string SirketIsmi, string LisansKodu);
    }
}
