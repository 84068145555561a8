/*
 * Runs a real .NET Remoting round trip inside the test process. A TcpChannel on a free loopback
 * port publishes a cTransfer object, and a client proxy for the same URL calls CallSlave. The
 * server's ev_SlaveCall handler records the incoming kAction and answers it. The asserts check
 * both directions: the reply fields, and the request as the handler saw it, including that its
 * DataTable arrived as a separate copy. The finally block unpublishes the object and unregisters
 * the channel, whose registration is AppDomain-wide.
 */
using System;
using System.Collections;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using Xunit;

namespace BRIRODOR.Tests
{
    public class RemotingTests
    {
        /// <summary>
        /// Binding to port 0 makes the OS pick a free port; its number is read and the listener
        /// released so the channel can take it.
        /// </summary>
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        // Job: the POS (035) sends a kAction to the Ingenico bridge (019), which published a
        // cTransfer on a TCP channel as "TestService"; the bridge's handler answers with a kResponse.
        [Fact]
        public void Ingenico_CallSlave_CrossesTcpChannel()
        {
            int port = FreePort();
            // rejectRemoteRequests and bindTo keep the channel on the loopback address only.
            var props = new Hashtable { ["port"] = port, ["rejectRemoteRequests"] = true, ["bindTo"] = "127.0.0.1", ["name"] = "brirodor-test" };
            var kanal = new TcpChannel(props, null, null);
            ChannelServices.RegisterChannel(kanal, false);
            var sunucu = new RemoteIngenico.cTransfer();
            RemotingServices.Marshal(sunucu, "TestService");
            RemoteIngenico.kAction gelen = default(RemoteIngenico.kAction);
            // The handler is attached before the first call. It turns uniqid A1 into A1-ok, which
            // the client checks to prove the answer came from this handler.
            sunucu.ev_SlaveCall += k =>
            {
                gelen = k;
                return new RemoteIngenico.kResponse { s_Result = 0, uniqid = k.uniqid + "-ok", FisIptal = false };
            };
            try
            {
                var istemci = (RemoteIngenico.cTransfer)Activator.GetObject(typeof(RemoteIngenico.cTransfer), "tcp://127.0.0.1:" + port + "/TestService");
                var odeme = new DataTable("IngenicoOdeme");
                odeme.Columns.Add("Tutar", typeof(decimal));
                odeme.Rows.Add(12.5m);
                var islem = new RemoteIngenico.kAction
                {
                    s_Islem = "CariHesapTahsilati",
                    cariTahsilatTipi = GenelEnumlar.CariTahsilatTipi.CariHesapOdeme,
                    CariTahsilatToplami = 12.5m,
                    IngenicoParcaliOdeme = odeme,
                    uniqid = "A1",
                };

                RemoteIngenico.kResponse cevap = istemci.CallSlave(islem);

                // A transparent proxy shows the call went through the remoting stack rather than
                // straight to sunucu.
                Assert.True(RemotingServices.IsTransparentProxy(istemci));
                Assert.Equal(0u, cevap.s_Result);
                Assert.Equal("A1-ok", cevap.uniqid);
                Assert.Equal(GenelEnumlar.CariTahsilatTipi.CariHesapOdeme, gelen.cariTahsilatTipi);
                Assert.Equal("CariHesapTahsilati", gelen.s_Islem);
                Assert.NotSame(odeme, gelen.IngenicoParcaliOdeme); // copied by value over the channel
                Assert.Equal(12.5m, gelen.IngenicoParcaliOdeme.Rows[0]["Tutar"]);
            }
            finally
            {
                RemotingServices.Disconnect(sunucu);
                ChannelServices.UnregisterChannel(kanal);
            }
        }
    }
}
