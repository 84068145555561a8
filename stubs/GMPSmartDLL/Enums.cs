// Stands in for the Ingenico GMP3 register SDK (GMPSmartDLL and its GmpSampleSim wrapper): enumerations.
// Values that ElraRa writes as plain numbers (payment type 1/4/16/28, ticket type 1, return codes
// 0x81D, 0x81E, 0x820, 0x825, 0x826, 0x90D, report numbers of its radio buttons) are kept as the code uses them.
using System;

namespace GmpSampleSim
{
    public enum TReturn : uint
    {
        RETURN_OK = 0,
        /// <summary>An operation needs an open transaction and the handle names none.</summary>
        RETURN_INVALID_TRANSACTION_HANDLE = 0x81D,
        RETURN_INVOICE_TYPE_CONTRADICTS_PREVIOUS_SETTINGS = 0x81E,
        /// <summary>An item or a discount after the payments have begun.</summary>
        RETURN_PAYMENT_STARTED = 0x81F,
        /// <summary>An unfinished ticket is waiting on the register; the handle returned opens it again.</summary>
        RETURN_OUTSTANDING_TRANSACTION_EXISTS = 0x820,
        RETURN_PENDING_TICKET = 0x820,
        RETURN_TICKET_NOT_PAID = 0x821,
        RETURN_WRONG_SEQUENCE = 0x822,
        RETURN_INVALID_PARAMETER = 0x823,
        RETURN_NOT_PAIRED = 0x824,
        RETURN_CANCELED_BY_USER = 0x825,
        RETURN_MISSING_MANDATORY_FIELD = 0x826,
        RETURN_EXCEED_TICKET_LIMIT = 0x813,
        /// <summary>The unique id belongs to a ticket the register has already finished.</summary>
        RETURN_PROCESS_ID_ALREADY_EXISTS = 0x90D,
        RETURN_INVALID_INTERFACE = 0x90E,
    }

    public static class CommonStatusCodes
    {
        public const uint SW_NO_ERROR = 0;
    }

    public enum ECurrency : ushort
    {
        CURRENCY_NONE = 0,
        CURRENCY_DOLAR = 840,
        CURRENCY_EU = 978,
        CURRENCY_TL = 949,
    }

    public enum EPaymentTypes : uint
    {
        PAYMENT_CASH_TL = 1,
        PAYMENT_CASH_CURRENCY = 2,
        PAYMENT_CREDIT_CARD = 4,
        PAYMENT_YEMEKCEKI = 8,
        PAYMENT_DEBIT_CARD = 16,
        PAYMENT_MOBILE = 17,
        PAYMENT_HEDIYE_CEKI = 18,
        PAYMENT_IKRAM = 19,
        PAYMENT_ODEMESIZ = 20,
        PAYMENT_KAPORA = 21,
        PAYMENT_PUAN = 22,
        PAYMENT_GIDER_PUSULASI = 23,
        PAYMENT_BANKA_TRANSFERI = 24,
        PAYMENT_CEK = 25,
        PAYMENT_ACIK_HESAP = 26,
        PAYMENT_BANK_VOID = 28,
    }

    public enum EItemUnitTypes : byte
    {
        ITEM_NONE = 0,
        ITEM_NUMBER = 1,
        ITEM_KILOGRAM = 2,
        ITEM_GRAM = 3,
        ITEM_LITRE = 4,
    }

    public enum EItemType : byte
    {
        ITEM_TYPE_DEPARTMENT = 1,
        ITEM_TYPE_PLU = 2,
    }

    public enum EItemSubType : byte
    {
        ITEM_DISCOUNT_MODE_NONE = 0,
        ITEM_DISCOUNT_MODE_1 = 1,
    }

    public enum TTicketType
    {
        TProcessSale = 1,
        TInvoice = 2,
        TKasaAvans = 3,
        TAvans = 4,
        TPayment = 5,
    }

    public enum TPollingStatus : byte
    {
        FOREGROUND = 0,
        BACKGROUND = 1,
    }

    [Flags]
    public enum FlagOptions : ulong
    {
        OPT_FLAG_COMPLETION = 0x01,
        OPT_FLAG_WAIT_FOR_EVENTS = 0x02,
        OPTION_NO_TAX_NO_TOTAL = 0x04,
        OPT_FLAG_PRINT_ITEMS = 0x08,
    }

    public enum FunctionFlags
    {
        GMP_EXT_DEVICE_FUNC_BIT_PARAM_YUKLE = 1,
        GMP_EXT_DEVICE_FUNC_BIT_Z_RAPOR = 2,
        GMP_EXT_DEVICE_FUNC_BIT_X_RAPOR = 3,
        GMP_EXT_DEVICE_FUNC_BIT_MALI_RAPOR = 4,
        GMP_EXT_DEVICE_FUNC_BIT_EKU_RAPOR = 5,
        GMP_EXT_DEVICE_FUNC_BIT_MALI_KUMULATIF = 6,
        GMP_EXT_DEVICE_FUNC_BIT_Z_RAPOR_GONDER = 7,
        GMP_EXT_DEVICE_FUNC_CEKMECE_AC = 14,
        GMP_EXT_DEVICE_FUNC_EKU_RAPOR_SON_KOPYA = 20,
        GMP_EXT_DEVICE_FUNC_EKU_RAPOR_IKI_TARIH_ARASI = 22,
        GMP_EXT_DEVICE_FUNC_BANKA_IPTAL = 28,
    }

    [Flags]
    public enum TUserMessageFlags : uint
    {
        GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_ON_TICKET = 0x0010,
        GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_BITMAP = 0x0400,
        GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_CENTERED = 0x2000,
        GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_DOUBLE_HEIGHT = 0x4000,
        GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_OPIONAL_DATA = 0x8000,
    }

    public enum TTLVData : uint
    {
        BATCH_COMMAND = 0xFF8A89,
        BATCH_COMMAND_ALLOW_INTERLEAFE = 0xFF8B89,
        GMP_DESCRIPTOR_NUMBER = 0xDF8201,
        GMP_SERVICE_REPORT_EXTEND = 0xDF8202,
    }
}
