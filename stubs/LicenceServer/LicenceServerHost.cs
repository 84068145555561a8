// Stands in for the external licence and log WCF service: hosts IService1 over basicHttpBinding at
// the 127.0.0.1 address it is given. System-info logs are accepted and kept; every licence request
// (and the dealer-only news list) is refused with a SOAP fault, so it never grants a licence.
// It also stands in for the public-IP page (BelneNor's DisIpAdresi): each further address it is
// given answers a GET with the caller's IP address as plain text.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;
using System.Threading;

namespace LicenceServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class LicenceServerHost : IService1
    {
        /// <summary>The reason every licence request is refused with.</summary>
        public const string RetNedeni = "Lisans reddedildi.";

        readonly object kilit = new object();
        readonly List<string> loglar = new List<string>();
        readonly ServiceHost host;
        readonly HttpListener ipSayfasi = new HttpListener();

        /// <summary>Start: LicenceServer.exe address [ipPageAddress ...].</summary>
        static void Main(string[] args)
        {
            new LicenceServerHost(args[0], args.Skip(1).ToArray()).Start();
            Console.WriteLine("Licence server at " + string.Join(" ", args));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// address: the service address the client is set to, e.g. http://127.0.0.1:8733/Service1.svc;
        /// ipAddresses: public-IP page addresses, e.g. http://127.0.0.1:8735/.
        /// </summary>
        public LicenceServerHost(string address, params string[] ipAddresses)
        {
            host = new ServiceHost(this);
            host.AddServiceEndpoint(typeof(IService1), new BasicHttpBinding(), new Uri(address));
            host.Description.Behaviors.Add(new RetiGonder());
            foreach (string ipAdresi in ipAddresses)
                ipSayfasi.Prefixes.Add(ipAdresi);
        }

        /// <summary>Computer names of the system-info logs received, in order.</summary>
        public string[] Loglar
        {
            get { lock (kilit) return loglar.ToArray(); }
        }

        public void Start()
        {
            host.Open();
            if (ipSayfasi.Prefixes.Count == 0) return;
            ipSayfasi.Start();
            new Thread(IpCevapla) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            host.Close();
            ipSayfasi.Close();
        }

        /// <summary>Answers each request on the public-IP page with the caller's address.</summary>
        void IpCevapla()
        {
            while (true)
            {
                HttpListenerContext baglam;
                try { baglam = ipSayfasi.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    byte[] govde = Encoding.ASCII.GetBytes(baglam.Request.RemoteEndPoint.Address.ToString());
                    baglam.Response.ContentType = "text/plain";
                    baglam.Response.OutputStream.Write(govde, 0, govde.Length);
                    baglam.Response.Close();
                }
                catch (Exception) { }
            }
        }

        /// <summary>A refusal: a fault with the sender (the client's request) at fault.</summary>
        static FaultException Ret()
        {
            Console.WriteLine(RetNedeni);
            return new FaultException(new FaultReason(RetNedeni), FaultCode.CreateSenderFaultCode(null));
        }

        public string GetData(int value)
        {
            return string.Format("You entered: {0}", value);
        }

        public DataSet LisansKontrol(string BayiKodu, string BayiSifresi, string LisansKodu, string BilgisayarAdi, string IP)
        {
            throw Ret();
        }

        public DataSet LisansKontrol_2(string BayiKodu, string BayiSifresi, string LisansKodu, string BilgisayarAdi, string IP, string Yukleyen, string Aciklama)
        {
            throw Ret();
        }

        public DataSet UzaktanLisansKontrol(string LisansKodu, string BilgisayarAdi, string IP)
        {
            throw Ret();
        }

        public DataTable YenilikleriGetir(string BayiKodu, string BayiSifresi, string LisansKodu, string BilgisayarAdi, string IP)
        {
            throw Ret();
        }

        public void LogKaydet(string Dizin, string version, DateTime ExeTarihi, string BilgisayarAdi, string LocalIP, string DisIP, string BaglantiCumlesi, string SirketKodu, string SirketIsmi, string LisansKodu)
        {
            lock (kilit) loglar.Add(BilgisayarAdi);
            Console.WriteLine("Log: " + BilgisayarAdi + " " + LocalIP + " " + DisIP + " " + LisansKodu);
        }
    }

    /// <summary>
    /// Sends a refusal (a FaultException thrown by an operation) to the client as that SOAP fault
    /// with its reason; Mono's dispatcher would otherwise answer an internal-error fault.
    /// </summary>
    class RetiGonder : IServiceBehavior, IErrorHandler
    {
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcherBase d in serviceHostBase.ChannelDispatchers)
                ((ChannelDispatcher)d).ErrorHandlers.Add(this);
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        public bool HandleError(Exception error)
        {
            return error is FaultException;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            FaultException ret = error as FaultException;
            if (ret != null)
                fault = Message.CreateMessage(version, ret.CreateMessageFault(), ret.Action);
        }
    }
}
