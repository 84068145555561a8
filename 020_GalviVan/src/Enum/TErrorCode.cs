using System.ComponentModel;

namespace GalviVan.Enum
{
    /// <summary>
    /// HTTP error statuses of the Trendyol API, each with the message shown for it. The value is
    /// the status code, so a response's StatusCode casts straight to a member.
    /// </summary>
    public enum TErrorCode
    {
        [Description("Hatalı istek")]
        BadRequest = 400,
        [Description("Yetkisiz erişim")]
        Unauthorized = 401,
        [Description("Erişim engellendi")]
        Forbidden = 403,
        [Description("Kayıt bulunamadı")]
        NotFound = 404,
        [Description("Çakışan istek")]
        Conflict = 409,
        [Description("Çok fazla istek")]
        TooManyRequests = 429,
        [Description("Sunucu hatası")]
        InternalServerError = 500,
        [Description("Servis kullanılamıyor")]
        ServiceUnavailable = 503
    }
}
