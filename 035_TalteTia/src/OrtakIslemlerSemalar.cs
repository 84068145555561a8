using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace TalteTia
{
    /// <summary>
    /// Numeric values are part of the contract, so 0 means a fixed amount and 1 means a percentage;
    /// renumbering changes how stored or transmitted discounts are read.
    /// </summary>
    public enum DiscountType
    {
        Tutarindirim = 0,
        yüzdelikindirim = 1,
    }
    /// <summary>
    /// Abstraction over sending one action to the Hugin device so callers need not depend on a
    /// concrete transport.
    /// </summary>
    public interface IHugin
    {
        /// <summary>
        /// Huginin aldığı mesajı gönderir. Hata olursa göndericek
        /// </summary>
        Tuple<uint?, string> HuginVeriGonder(BRIRODOR.Yazarkasa.RemoteHugin.kAction k_Action);
    }
    /// <summary>
    /// Abstraction over sending one action to the Ingenico terminal, plus the terminal parameters
    /// used for that exchange.
    /// </summary>
    public interface IIncenico
    {
        /// <summary>
        /// Returns a nullable result code, a message and a flag, so callers must handle a null code
        /// as well as a numeric one.
        /// </summary>
        Tuple<uint?, string, bool> IngenicoMesajGonder(BRIRODOR.RemoteIngenico.kAction k_Action);
        /// <summary>
        /// Pos Parametre görmek içim
        /// </summary>
        MineTra.Pos.PosParametre posParametre { get; set; }
    }
}

namespace TalteTia.BekoEntegration
{
    /// <summary>
    /// Values are device result codes and must match them exactly; negative values are errors, zero
    /// is success, and a few positive values are also errors, so success cannot be tested with a
    /// sign check.
    /// </summary>
    public enum ARStatus
    {
        /// <summary>
        /// Codes from -1000 downward form a separate block from the small negative device codes;
        /// keep new entries in the range their source uses.
        /// </summary>
        AR_ERROR_UNSUPPORTED_PAYMENT_TYPE = -1113,
        /// <summary>
        /// Mesaj gönderilemedi
        /// </summary>
        AR_ERROR_MESSAGE_NOT_SENT = -1112,
        /// <summary>
        /// LCD ekranı mesaj satır satırlarındaki maksimum karakter sayısını aşıldı
        /// </summary>
        AR_ERROR_CUSTOMER_LCD_TEXT_LENGTH = -1111,
        /// <summary>
        /// LCD ekranı mesaj satılrındaki maksimum karakter sayısını aştı
        /// </summary>
        AR_ERROR_LCD_TEXT_LENGTH = -1110,
        /// <summary>
        /// Lcd baslıgı aşıldı
        /// </summary>
        AR_ERROR_LCD_TITLE_LENGTH = -1109,
        /// <summary>
        /// Header satır sayısı
        /// </summary>
        AR_ERROR_HEADER_LINE_NO = -1108,
        /// <summary>
        /// Header satır karakter sayısı
        /// </summary>
        AR_ERROR_HEADER_LINE_LENGTH = -1107,
        /// <summary>
        /// Length and format errors in this block are raised before anything reaches the device, so
        /// the entered value is what must change.
        /// </summary>
        AR_ERROR_TCKN_LENGTH = -1106,
        AR_ERROR_INFO_LINE_LENGTH = -1105,
        AR_ERROR_BARCODE_LENGTH = -1104,
        /// <summary>
        /// Ödeme dandırlamadı
        /// </summary>
        AR_PAYMENT_IN_PROGRESS = -1103,
        /// <summary>
        /// Fiş numarası sıralı değil
        /// </summary>
        AR_INVALID_SALE_RECEIPT_NO_OR_ZNO = -1102,
        /// <summary>
        /// EJ log sonuna ulaştı
        /// </summary>
        AR_EJ_REPORT_END = -1101,
        AR_ERROR_SET_CASHIER_PASSWORD_LENGTH = -1100,
        AR_ERROR_INVALID_CURRENCY_ID = -1071,
        AR_ERROR_INVALID_RECEIPT_ID = -1070,
        /// <summary>
        /// Device disconnected with helper
        /// </summary>
        AR_ERROR_DEVICE_DISCONNECTED = -1061,
        /// <summary>
        /// Device not paired with helper
        /// </summary>
        AR_ERROR_DEVICE_NOT_PAIRED = -1060,
        AR_ERROR_INVOICE_SERIAL_LENGTH = -1051,
        AR_ERROR_TAXID_LENGTH = -1050,
        AR_ERROR_SECTION_VAT_CACHE_DISABLED = -1045,
        AR_ERROR_SECTION_NOT_EXIST_FOR_TAX = -1044,
        AR_ERROR_SECTION_VAT_CACHE = -1043,
        AR_ERROR_MULTIPLE_SECTION_FOR_TAX = -1042,
        AR_ERROR_PRODUCT_ITEM_INVALID_SECTION = -1041,
        AR_ERROR_PRODUCT_ITEM_DESCRIPTION_LENGTH = -1040,
        AR_ERROR_TERMINAL_ALREADY_ADDED = -1032,
        AR_ERROR_SERIAL_INTERFACE_ALREADY_ADDED = -1031,
        AR_ERROR_SERIAL_INTERFACE_NAME = -1030,
        AR_ERROR_TERMINAL_NO_FORMAT = -1022,
        /// <summary>
        /// Terminal id length should be 10
        /// </summary>
        AR_ERROR_TERMINAL_NO_LENGTH = -1021,
        /// <summary>
        /// Terminal no should not be null
        /// </summary>
        AR_ERROR_TERMINAL_NO_NULL = -1020,
        AR_ERROR_JSON_PARSE = -1007,
        AR_ERROR_MEMORY = -1006,
        /// <summary>
        /// Error: device not found with serial/usb.
        /// </summary>
        AR_ERROR_TERMINAL_NOT_FOUND = -1004,
        /// <summary>
        /// operation in progress
        /// </summary>
        AR_ERROR_BUSY = -1003,
        AR_ERROR_SERVICE_NOT_READY = -1002,
        /// <summary>
        /// Acts as the floor of the -1000 block; codes below it belong to that block.
        /// </summary>
        AR_ERROR_LIBAREXTERNAL_EASY_START = -1000,
        AR_ERROR_SERVICE_LOGIN_REQUIRED = -87,
        AR_ERROR_ADMIN_LOGIN_REQUIRED = -86,
        AR_ERROR_CASHIER_LOGIN_REQUIRED = -85,
        /// <summary>
        /// ZRaporu alınmalı
        /// </summary>
        AR_ERROR_ZREPORT_REQUIRED = -84,
        AR_ERROR_ZREPORT_WITH_DAILY_MEMORY = -83,
        AR_ERROR_OFFLINE_TIME_LIMIT = -82,
        AR_ERROR_DAILY_ZREPORT_LIMIT_WARNING = -81,
        AR_ERROR_DAILY_ZREPORT_LIMIT = -80,
        AR_ERROR_INVALID_IN_SERVICE_MODE = -79,
        AR_ERROR_TAKE_ZREPORT_WITH_PREVIOUS_EJ = -78,
        AR_ERROR_TIME_RESET = -77,
        AR_ERROR_REMOVED_EVENT_LOGS = -76,
        AR_ERROR_EXISTING_BARCODE = -75,
        AR_ERROR_TIME_BEFORE_LAST_FISCAL = -74,
        /// <summary>
        /// EJ içerisinde aynı hashi bular ise
        /// </summary>
        AR_ERROR_EVENT_LOG_INTEGRITY = -73,
        AR_ERROR_INPUT_TIME_BEFORE_LAST_FISCAL = -72,
        AR_ERROR_PRINTER_HEAT = -71,
        AR_ERROR_PAPER_OUT_OR_DOOR_OPEN = -70,
        AR_ERROR_NO_RECORD_FOUND_FOR_REPORT = -60,
        /// <summary>
        /// Codes from -50 to -54 are bank and card-terminal failures, distinct from printer and
        /// fiscal-memory errors.
        /// </summary>
        AR_ERROR_OPERATION_CANCELLED_BY_BANK = -54,
        AR_ERROR_NO_CONNECTION_OR_RESPONSE = -53,
        AR_ERROR_OPERATION_REFUSED_BY_BANK_APP = -52,
        AR_ERROR_OPERATION_CANCELLED = -51,
        AR_ERROR_GENERIC_BANK_ERROR = -50,
        AR_ERROR_VOID_AFTER_PAYMENT = -48,
        AR_ERROR_VOID_AFTER_ITEM_DISCOUNT = -47,
        AR_ERROR_MAX_ITEM = -46,
        /// <summary>
        /// Lütfen nakit, kart veya S.kart tutarını kontrol edip tekrar deneyiniz.
        /// </summary>
        AR_ERROR_PAYMENT_AMOUNT_ON_PAYMENT_TYPE = -45,
        AR_ERROR_PLU_NOT_DEFINED = -44,
        AR_ERROR_VAT_NOT_DEFINED = -43,
        AR_ERROR_SECTION_NOT_DEFINED = -42,
        /// <summary>
        /// JSON: Section limit of 98 exceeded
        /// </summary>
        AR_ERROR_SECTION_LIMIT = -41,
        AR_ERROR_RECEIPT_LIMIT = -40,
        AR_ERROR_EJ_FULL_ONLY_ZREPORT = -38,
        AR_ERROR_EJ_COMMUNICATION = -37,
        AR_ERROR_EJ_DATA = -36,
        AR_ERROR_EJ_WRONG_DEVICE = -35,
        AR_ERROR_EJ_OLD_OR_CLOSED = -34,
        AR_ERROR_EJ_FULL = -33,
        AR_ERROR_EJ_GETTING_FULL = -32,
        AR_ERROR_EJ_NOT_INSTALLED = -31,
        AR_ERROR_EJ_NOT_FOUND = -30,
        /// <summary>
        /// Fiscal memory errors run from -20 to -29 and electronic journal errors from -30 to -38;
        /// the gaps in between are unassigned.
        /// </summary>
        AR_ERROR_FISCAL_DATA = -29,
        AR_ERROR_FISCAL_WRONG_DEVICE = -24,
        AR_ERROR_FISCAL_FULL = -23,
        AR_ERROR_FISCAL_NOT_INITIALIZED = -22,
        AR_ERROR_FISCAL_NOT_INSTALLED = -21,
        AR_ERROR_FISCAL_COMMUNICATION = -20,
        /// <summary>
        /// Safe-area errors run from -10 to -19.
        /// </summary>
        AR_ERROR_SAFE_AREA_NOT_EMPTY = -19,
        AR_ERROR_SAFE_AREA_EMPTY = -18,
        AR_ERROR_SAFE_AREA_BATTERY_EMPTY = -14,
        AR_ERROR_SAFE_AREA_NETWORK_SAFETY = -13,
        AR_ERROR_SAFE_AREA_DOOR_OPEN = -12,
        AR_ERROR_SAFE_AREA_AUTH_FAILED = -11,
        AR_ERROR_SAFE_AREA_COMMUNICATION = -10,
        AR_ERROR_DEVICE_NOT_RESPONDING = -9,
        /// <summary>
        /// Level 2 EKÜ durumlarında bekleyen belgeyi sonlandırmadan farklı bir satıcı belgesi alınırsa
        /// </summary>
        AR_ERROR_RECEIPT_ID_MATCH_FAILED = -8,
        /// <summary>
        /// Bu hatayı alıyorsak ÖKC cihazının arayüzünde giriş ekranında giriş yapılması bekleniyordur. Olası sebepler;
        /// 1) Panelde boş ekran mı bekleniyor?
        /// 2) Boş ekran bekleniyor ise bu sefer ÖKC cihazı MALİ KİLİTTE mi bekliyor.
        /// 3) Mali kilidi de yaşamıyor ise Panel'den Hugin' e mesaj akışı sağlanıyor mu?
        /// 4) Hugin gelen mesajı ÖKC' ye gönderiyor mu?
        /// 5) ÖKC mesajı aldı ise cevap dönüyor mu ?
        /// 6) Comport üzerinden gelen cevapları Hugin dönüyor mu ?
        /// 
        /// Panelden Hugin' e mesaj akışı olmaması durumunda yapılan testler neticesinde Hugin GUI'nin çalışması gerekli !
        /// </summary>
        AR_ERROR_OKC_SALE_SCREEN = -7,
        AR_ERROR_ORDERING = -4,
        AR_ERROR_CRYPTO = -3,
        AR_ERROR_PACKET = -2,
        AR_ERROR_GENERIC = -1,
        /// <summary>
        /// Zero is the only success value; every other member reports a failure or a pending state.
        /// </summary>
        Success = 0,
        /// <summary>
        /// Merchant id/OKC pairing error
        /// </summary>
        AR_ERROR_DEVICE_NOT_REGISTERED = 2,
        /// <summary>
        /// Positive codes are errors even though they sit above Success.
        /// </summary>
        AR_ERROR_MESSAGE_SENT_BUT_NO_RESPONSE = 4,
        AR_ERROR_SYSTEM_INVALID_PARA = 513,
        AR_ERROR_PRINTER_PIC_FORMAT_NOT_SUPPORT = 5641,
        AR_ERROR_PRTBUF_PIC_FORMAT_NOT_SUPPORT = 5892,
        AR_ERROR_PRTBUF_PIC_OVER_SIZE = 5894
    }
    /// <summary>
    /// Only TL is named; the other IDs are matched by number, so their order and values must stay
    /// fixed.
    /// </summary>
    public enum CurrencyID
    {
        TL = 0,
        C_ID1 = 1,
        C_ID2 = 2,
        C_ID3 = 3,
        C_ID4 = 4,
        C_ID5 = 5,
        C_ID6 = 6,
        C_ID7 = 7,
        C_ID8 = 8
    }

    /// <summary>
    /// Starts at 1 with no zero member, so a default-initialized value does not match any payment
    /// kind.
    /// </summary>
    public enum PaymentType
    {
        CASH = 1,
        CHEQUE = 2,
        CARD = 3,
        TICKET = 4,
        CURRENCY = 5,
        CURRENCY_TL = 6,
        FOOD_CARD = 7,
    }
    /// <summary>
    /// Values are fixed bank identifiers; zero does not choose a bank but asks for the list to be
    /// shown.
    /// </summary>
    public enum BankOperatorId
    {
        SHOW_BANK_OPERATOR_LIST = 0,
        ZIRAAT_BANKASI = 10,
        HALK_BANKASI = 12,
        VAKIFBANK = 15,
        TEB = 32,
        AKBANK = 46,
        SEKERBANK = 59,
        GARANTI_BANKASI = 62,
        IS_BANKASI = 64,
        YAPI_KREDI = 67,
        FORTISBANK = 71,
        CITIBANK = 92,
        INGBANK = 99,
        ADABANK = 100,
        FIBA = 103,
        ICBC = 109,
        QNB_FINANS_BANK = 111,
        HSBC = 123,
        ALTERNATIFBANK = 124,
        BURGAN_BANK = 125,
        DENIZBANK = 134,
        ANADOLUBANK = 135,
        ALBARAKA = 203,
        KUVEYT_TURK = 205,
        TURKIYE_FINANS = 206,
        BANK_ASYA = 208
    }
}
