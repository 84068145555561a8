/*
 * Defines the shared codes and the REST service contract for restaurant bill (adisyon)
 * integration. The enums supply result, status, invoice, ticket, unit, message, payment,
 * item-operation and discount-origin values. The service contract exposes four JSON POST
 * operations for bill summary, bill detail, payment and status updates.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace TalteTia
{
    /// <summary>
    /// UNDEFINED_ERROR has no explicit value, so it takes the next number after LIMIT_EXCEED, 8.
    /// The Description texts carry the Turkish message for each code.
    /// </summary>
    public enum ResultCodeType
    {
        [Description("İşlem Başarılı")]
        OK = 0,               // No Error  
        [Description("Sistem DB Hatasi Oluştu")]
        ERR_DB = 1,           // Database error
        [Description("Adisyon bulunamadı")]
        ERR_NO_ADISYON = 2,   // Adisyon does not exist  
        [Description("Yanlış Kullanıcı adı/Şifre")]
        ERR_LOGIN = 3,        // Login error  
        [Description("Ödeme Önceden Yapılmış")]
        ALREADY_PAID = 4,     // Adisyon payment request already made
        [Description("Hatalı İstek")]
        FAULTY_REQUEST = 5,   // User made invalid request
        [Description("Cihaz Bulunamadı")]
        UNDEFINED_ECR = 6,    // ECR/Branch data is not defined
        [Description("Fiş Limiti Aşıldı")]
        LIMIT_EXCEED = 7,     // Exceeded maximum limit to request response
        [Description("Tanımsız Hata")]
        UNDEFINED_ERROR       // General error
    }

    /// <summary>
    /// Numbering starts at 1, so default(StatusType), which is 0, matches no named status.
    /// </summary>
    public enum StatusType
    {
        Açık = 1,
        İşlemGörüyor = 2,
        Ödendi = 3,
        İptal = 4,
        Kapatıldı = 5
    }

    public enum InvoiceType
    {
        Kağıtfatura = 0,
        Efatura = 1,
        Earşiv = 2,
    }

    public enum TicketType
    {
        Fiş = 1,
        Fatura = 13,
        YemekÇeki = 16
    }

    public enum QuantityType
    {
        Adet = 1,
        Kilogram = 2,
        Gram = 3,
        Litre = 4
    }

    /// <summary>
    /// Each member carries a four-digit string code that matches its number, for example
    /// SEND_STATUS = 4 maps to "0004".
    /// </summary>
    public enum IntegrationMessageType
    {
        [StringValue("0001")]
        GET_ADISYON_SUMMARY = 1,
        [StringValue("0002")]
        GET_ADISYON = 2,
        [StringValue("0003")]
        SEND_ADISYON_PAYMENT = 3,
        [StringValue("0004")]
        SEND_STATUS = 4
    }

    /// <summary>
    /// Inside namespace TalteTia this PaymentType is the one a bare name resolves to. Its numbers
    /// differ from TalteTia.BekoEntegration.PaymentType, for example card is 0x04 here but 3 there.
    /// Each value is a single bit.
    /// </summary>
    public enum PaymentType
    {
        Nakit = 0x01,
        Banka_Kartı = 0x04,
        YemekÇeki = 0x08,
        Mobil = 0x10,
        Puan = 0x0200,
        Diğer = 0x4000,
    }

    public enum KalemIslem
    {
        Indirim = 0,
        Iptal = 1,
        Fiyat = 2,
        Miktar = 3,
        Ikram = 4
    }

    /// <summary>
    /// Despite the hex notation, the values simply run from 1 to 4.
    /// </summary>
    public enum OrjinType
    {
        Banka_Indırım = 1,
        Fiş_Indırım = 0x02,
        Banka_matrahsız_indirim = 0x03,
        Vas_Indırım = 0x04
    }


    /// <summary>
    /// Every operation uses Bare body style, so the JSON body is the request object itself, with no
    /// wrapper element.
    /// </summary>
    [ServiceContract]
    public interface IRestaurantPayment
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/GetAdisyonSummary", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        AdisyonSummaryResponse xGetAdisyonSummary(AdisyonSummaryRequest prm_xAdisyonSummaryRequest);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/GetAdisyon", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        GetAdisyonResponse xGetAdisyon(GetAdisyonRequest prm_xGetAdisyonRequest);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/SendAdisyonPayment", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        SendAdisyonPaymentResponse xSendAdisyonPayment(SendAdisyonPaymentRequest prm_xSendAdisyonPaymentRequest);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/SetStatus", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        SetStatusResponse xSetStatus(SetStatusRequest prm_xSetStatusRequest);
    }
}
