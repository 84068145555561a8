// Stands in for the Ingenico GMP3 register SDK (GMPSmartDLL and its GmpSampleSim wrapper): the data the
// register exchanges. Classes, so that arrays of them start empty (null) until the register fills them.
using System;

namespace GmpSampleSim
{
    /// <summary>
    /// Plain serializable records with no behaviour. String fields start as empty strings, and
    /// nested records are built together with their owner. Arrays are made at a fixed length with
    /// every slot null, so readers must skip empty slots: a new ST_TICKET holds 512 null SaleInfo
    /// entries, 24 null payments and 4 null loyalty entries. The byte arrays of ST_PAYMENT_REQUEST
    /// and ST_INVIOCE_INFO are never allocated and start null, while a ticket's date and time start
    /// as "000000".
    /// </summary>
    [Serializable]
    public class ST_PROMOTION
    {
        public byte type;
        public int amount;
        public string ticketMsg = "";
    }

    [Serializable]
    public class ST_ITEM
    {
        public byte type;
        public byte subType;
        public byte deptIndex;
        public uint amount;
        public ushort currency;
        public uint count;
        public byte unitType;
        public int pluPriceIndex;
        public byte countPrecition;
        public string name = "";
        public string barcode = "";
        public ST_PROMOTION promotion = new ST_PROMOTION();
    }

    [Serializable]
    public class ST_SALEINFO
    {
        public string Name = "";
        public string Barcode = "";
        public int ItemPrice;
        public ushort ItemCurrencyType;
        public uint OrigialItemAmount;
        public ushort OriginalItemAmountCurrency;
        public int DecAmount;
        public int IncAmount;
        public int ItemCount;
        public byte ItemCountPrecision;
        public byte ItemUnitType;
        public byte DeptIndex;
    }

    [Serializable]
    public class ST_CARD_INFO
    {
        public string pan = "";
        public string holderName = "";
    }

    [Serializable]
    public class ST_PAYMENT_ERR_MESSAGE
    {
        public string ErrorCode = "";
        public string ErrorMsg = "";
        public string AppErrorCode = "";
        public string AppErrorMsg = "";
    }

    [Serializable]
    public class ST_BANK_SUB_PAYMENT_INFO
    {
        public byte type;
        public uint amount;
        public string name = "";
    }

    [Serializable]
    public class ST_BANK_PAYMENT_INFO
    {
        public ushort bankBkmId;
        public string bankName = "";
        public string authorizeCode = "";
        public uint batchNo;
        public uint stanNo;
        public byte numberOfInstallments;
        public byte numberOfsubPayment;
        public ST_BANK_SUB_PAYMENT_INFO[] stBankSubPaymentInfo = new ST_BANK_SUB_PAYMENT_INFO[8];
        public ST_CARD_INFO stCard = new ST_CARD_INFO();
        public ST_PAYMENT_ERR_MESSAGE stPaymentErrMessage = new ST_PAYMENT_ERR_MESSAGE();
    }

    [Serializable]
    public class ST_PAYMENT
    {
        public uint typeOfPayment;
        public uint subtypeOfPayment;
        public uint payAmount;
        public ushort payAmountCurrencyCode;
        public ST_BANK_PAYMENT_INFO stBankPayment = new ST_BANK_PAYMENT_INFO();
    }

    [Serializable]
    public class ST_LOYALTY_SERVICE_INFO
    {
        public string CustomerId = "";
        public byte CustomerIdType;
        public byte[] name = new byte[32];
        public ushort ServiceId;
        public uint TotalDiscountAmount;
        public ushort u16AppId;
    }

    [Serializable]
    public class ST_TICKET
    {
        public byte[] uniqueId = new byte[24];
        public TTicketType ticketType;
        public uint ZNo;
        public uint FNo;
        public uint EJNo;
        public uint TransactionFlags;
        public ulong OptionFlags;
        public string szTicketDate = "000000";
        public string szTicketTime = "000000";
        public uint TotalReceiptAmount;
        public uint TotalReceiptTax;
        public uint TotalReceiptDiscount;
        public uint TotalReceiptIncrement;
        public uint TotalReceiptItemCancel;
        public uint TotalReceiptPayment;
        public uint TotalReceiptReversedPayment;
        public uint KatkiPayiAmount;
        public uint KasaAvansAmount;
        public uint KasaPaymentAmount;
        public uint CashBackAmount;
        public uint invoiceAmount;
        public uint TaxFreeCalculated;
        public uint TaxFreeRefund;
        public string LastPaymentErrorCode = "";
        public string LastPaymentErrorMsg = "";
        public ushort totalNumberOfItems;
        public ushort numberOfItemsInThis;
        public byte totalNumberOfPayments;
        public byte numberOfPaymentsInThis;
        public ushort totalNumberOfPrinterLines;
        public ushort numberOfPrinterLinesInThis;
        public byte numberOfLoyaltyInThis;
        public ST_SALEINFO[] SaleInfo = new ST_SALEINFO[512];
        public ST_PAYMENT[] stPayment = new ST_PAYMENT[24];
        public ST_LOYALTY_SERVICE_INFO[] stLoyaltyService = new ST_LOYALTY_SERVICE_INFO[4];
    }

    [Serializable]
    public class ST_PAYMENT_REQUEST
    {
        public uint typeOfPayment;
        public uint subtypeOfPayment;
        public uint payAmount;
        public ushort payAmountCurrencyCode;
        public ushort bankBkmId;
        public ushort numberOfinstallments;
        public byte[] terminalId;
        public uint batchNo;
        public uint stanNo;
        public byte[] rawData;
        public ushort rawDataLen;
    }

    [Serializable]
    public class ST_PAYMENT_APPLICATION_INFO
    {
        public ushort u16BKMId;
        public ushort u16AppId;
        public byte Status;
        public string name = "";
    }

    [Serializable]
    public class ST_TAX_RATE
    {
        public int taxRate;
    }

    [Serializable]
    public class ST_DEPARTMENT
    {
        public string szDeptName = "";
        public byte u8TaxIndex;
        public uint u32Limit;
        public ushort u16Currency;
    }

    [Serializable]
    public class ST_UNIQUE_ID
    {
        public byte[] uniqueId = new byte[24];
    }

    [Serializable]
    public class ST_HANDLE_LIST
    {
        public ulong Handle;
        public byte[] uniqueId = new byte[24];
    }

    [Serializable]
    public class ST_ECHO
    {
        public uint retcode;
        public byte status;
        public byte ecrMode;
        public string activeCashier = "";
        public string mSerialNumber = "";
        public string szDate = "";
        public string szTime = "";
    }

    [Serializable]
    public class ST_GMP_PAIR
    {
        public string szProcOrderNumber = "";
        public string szProcDate = "";
        public string szProcTime = "";
        public string szExternalDeviceBrand = "";
        public string szExternalDeviceModel = "";
        public string szExternalDeviceSerialNumber = "";
        public string szEcrSerialNumber = "";
    }

    [Serializable]
    public class ST_GMP_PAIR_RESP
    {
        public uint ErrorCode;
        public string szProcOrderNumber = "";
        public string szProcDate = "";
        public string szProcTime = "";
        public string szEcrBrand = "";
        public string szEcrModel = "";
        public string szEcrSerialNumber = "";
        public string szVersionNumber = "";
    }

    [Serializable]
    public class ST_DATE
    {
        public byte day;
        public byte month;
        public byte year;
    }

    [Serializable]
    public class ST_TIME
    {
        public byte hour;
        public byte minute;
        public byte second;
    }

    [Serializable]
    public class ST_DATE_INTERVAL
    {
        public uint ZNo;
        public uint FNo;
        public ST_DATE date = new ST_DATE();
        public ST_TIME time = new ST_TIME();
    }

    [Serializable]
    public class ST_PASSWORD
    {
        public string supervisor = "";
        public string cashier = "";
    }

    [Serializable]
    public class ST_FUNCTION_PARAMETERS
    {
        public ST_DATE_INTERVAL start = new ST_DATE_INTERVAL();
        public ST_DATE_INTERVAL finish = new ST_DATE_INTERVAL();
        public uint EKUNo;
        public ST_PASSWORD Password = new ST_PASSWORD();
    }

    [Serializable]
    public class ST_Z_REPORT
    {
        public uint ZNo;
        public uint FNo;
        public uint numberOfTickets;
        public uint totalAmount;
        public uint totalTax;
        public string szDate = "";
        public string szTime = "";
    }

    [Serializable]
    public class ST_USER_MESSAGE
    {
        public uint flag;
        public string message = "";
        public byte len;
    }

    [Serializable]
    public class ST_INVIOCE_INFO
    {
        public byte source;
        public ulong amount;
        public ushort currency;
        public byte[] no;
        public byte[] tck_no;
        public byte[] vk_no;
        public byte[] date;
        public uint flag;
    }

    [Serializable]
    public class ST_MULTIPLE_RETURN_CODE
    {
        public ushort indexOfSubCommand;
        public uint subCommand;
        public uint retcode;
    }

    [Serializable]
    public class ST_INTERFACE_XML_DATA
    {
        public byte IsTcpConnection;
        public string PortName = "";
        public uint BaudRate;
        public byte ByteSize;
        public byte fParity;
        public byte Parity;
        public byte StopBit;
        public uint RetryCounter;
        public string IP = "";
        public uint Port;
        public uint IpRetryCount;
        public uint AckTimeOut;
        public uint CommTimeOut;
        public uint InterCharacterTimeOut;
    }
}
