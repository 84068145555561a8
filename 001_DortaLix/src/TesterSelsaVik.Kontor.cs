/*
 * Asks the remote service how much counter balance is left and stores it as text in KontorBilgisi,
 * logging progress through logger. Failures are caught in three tiers (typed REQUEST_ERRORType
 * faults, other SOAP faults, then any exception), and each is logged and recorded through
 * HataKayitlariKaydet under the same operation label and method name. If the call throws,
 * KontorBilgisi keeps its previous value.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using NLog;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;
using DortaLix.EdmService;
namespace DortaLix
{
	public partial class TesterSelsaVik
	{
		public void Current_CheckCounter()
		{
			try
			{
				logger.Info("CHECKCOUNTER test...");
				// The header comes from instance state, so whatever _requestHeader holds at call
				// time is sent.
				CheckCounterRequest checkCounterRequest = new CheckCounterRequest
				{
					REQUEST_HEADER = this._requestHeader
				};
				CheckCounterResponse checkCounterResponse = BaglamsizCagir(() => this._service.CheckCounter(checkCounterRequest));
				this.KontorBilgisi = checkCounterResponse.COUNTER_LEFT.ToString();
				logger.Info("Ok");
			}
			catch (FaultException<REQUEST_ERRORType> ex)
			{
				// The fault detail is turned into XML so the recorded error carries the server's
				// error body.
				string text = this.xmlSerializeObject(ex.Detail);
				logger.Error("FaultException with RequestFault catched:");
				logger.Error("requestError XML:" + text);
				HataKayitlariKaydet("Kontör Sorgulama", DateTime.Now.ToString(), ex.ToString(), text, "", "", "", "Current_CheckCounter");
			}
			catch (FaultException ex2)
			{
				logger.Error("FaultException catched:");
				logger.Error("FaultException fault code:" + ex2.Code);
				logger.Error("FaultException fault details:" + ex2.Data);
				logger.Error("FaultException fault message:" + ex2.Message);
				logger.Error("FaultException fault reason:" + ex2.Reason);
				logger.Error("FaultException :" + ex2.ToString());
				HataKayitlariKaydet("Kontör Sorgulama", DateTime.Now.ToString(), ex2.ToString(), "", "", "", "", "Current_CheckCounter");
			}
			catch (Exception ex3)
			{
				logger.Error("Exception catched:");
				logger.Error("Exception data:" + ex3.Data);
				logger.Error("Exception message:" + ex3.ToString());
				HataKayitlariKaydet("Kontör Sorgulama", DateTime.Now.ToString(), ex3.ToString(), "", "", "", "", "Current_CheckCounter");
			}
		}

		private string xmlSerializeObject(object Object)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(REQUEST_ERRORType));
			StringWriter stringWriter = new StringWriter();
			xmlSerializer.Serialize(stringWriter, Object);
			return stringWriter.ToString();
		}

		private string xmlSerializeObject<T>(T Object)
		{
			// The fault-detail serialization binds to this overload, because an exact T match
			// beats the object parameter.
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
			StringWriter stringWriter = new StringWriter();
			xmlSerializer.Serialize(stringWriter, Object);
			return stringWriter.ToString();
		}
	}
}
