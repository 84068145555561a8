/*
 * Drives a fiscal printer through the GMPSmartDLL and Json_GMPSmartDLL wrappers: it opens
 * transactions, sells item lines, sets invoice data, takes payments, prints totals and footer,
 * closes or voids receipts, pairs the device, and runs reports and bank refunds. There are two
 * paths. The direct path makes one device call per step: StartTicket, then FP3_ItemSale, then
 * GetPayment, which finishes and closes the receipt once the total is paid. The batch path,
 * Satis(DataTable), queues each step as a hex row in listBatchCommand; YazarkasayaVeriGonder then
 * packs the rows into TLVs and sends them in one FP3_MultipleCommand. All calls share the static
 * CurrentInterface and ActiveTransactionHandle, and m_uniqueId must be allocated (IngenicopEslesme
 * does this) before any method that reads its length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using dll = GmpSampleSim.GMPSmartDLL;
using Json_GMPSmartDLL = GmpSampleSim.Json_GMPSmartDLL;
using System.Data;

namespace ElraRa
{
    public class GmpIngenicoSale
    {
        /// <summary>
        /// Items held across the switch from receipt to invoice in the parameterless Satis: the
        /// item that hit the ticket limit is added, every entry is sold again on the invoice, and
        /// the list is then cleared.
        /// </summary>
        private List<GmpSampleSim.ST_ITEM> stItemList = new List<GmpSampleSim.ST_ITEM>();
        /// <summary>
        /// Per-interface unique ids. GetUniqueIdByInterface copies 24 bytes from an entry, or
        /// returns a fresh zeroed array when the interface has no entry. ClearTransactionUniqueId
        /// zeroes an entry but keeps it in the dictionary.
        /// </summary>
        private Dictionary<uint, byte[]> TransactionUniqueIdList = new Dictionary<uint, byte[]>();
        /// <summary>
        /// Static, so every instance talks to the same interface. Almost every device call in the
        /// class passes it as the first argument, and CurrentInterfaceAndActiveInterFaceEsleme sets
        /// it.
        /// </summary>
        public static uint CurrentInterface;
        /// <summary>
        /// Polling status passed to each FP3_Start call in the class.
        /// </summary>
        public byte isBackground = (byte)GmpSampleSim.TPollingStatus.BACKGROUND;
        /// <summary>
        /// Static handle returned by both GetTransactionHandle variants, whatever interface is
        /// asked for. It is written when StartTicket gets a non-zero handle from FP3_Start, when a
        /// batch send reports a handle back through ACTIVE_TRX_HANDLE, and by
        /// CurrentInterfaceAndActiveInterFaceEsleme.
        /// </summary>
        public static ulong ActiveTransactionHandle;
        /// <summary>
        /// The 24-byte unique id of the current receipt. It is allocated in IngenicopEslesme,
        /// filled by FP3_Start or parsed from hex in Satis(DataTable), and zeroed after a receipt
        /// is closed or voided. Code that loops or copies by m_uniqueId.Length throws
        /// NullReferenceException until it is allocated.
        /// </summary>
        public byte[] m_uniqueId;
        /// <summary>
        /// Passed to each FP3_Start in the class that takes it. When it is null the length argument
        /// is 0.
        /// </summary>
        private byte[] TsmSign = null;
        /// <summary>
        /// Cached hex form of a unique id. UNIQ returns it and fills it when it is empty;
        /// GetPayment overwrites it from the ticket after a successful payment.
        /// </summary>
        private string uniqid = "";
        /// <summary>
        /// Anchor item whose ListView holds the batch rows. AddIntoCommandBatch creates that
        /// ListView on first use. Each row holds a running number, the command name and the hex of
        /// the 6-byte header plus payload.
        /// </summary>
        private ListViewItem listBatchCommand = new ListViewItem();

        /// <summary>
        /// Reads the device's unique-id list in pages into a 256-slot buffer. Each pass asks for
        /// the slots that are still free, starting at pos, until pos reaches the total nl, a page
        /// returns no entries, or the buffer is full.
        /// </summary>
        public List<string> GETUniqID()
        {
            List<string> ProcIdList = new List<string>();
            uint retValue;
            ushort nl = 0;
            ushort nrl = 0;
            // Each slot is created up front because the DLL fills the array through a ref
            // parameter and the loop below reads uniqueId from every returned slot.
            GmpSampleSim.ST_UNIQUE_ID[] bProcIdList = new GmpSampleSim.ST_UNIQUE_ID[256];
            for (int i = 0; i < bProcIdList.Length; i++)
            {
                bProcIdList[i] = new GmpSampleSim.ST_UNIQUE_ID();
            }
            ushort pos = 0;
            do
            {
                // Asks for as many entries as there are free slots (256 - pos) starting at device
                // index pos. nl receives the total count and nrl the count returned in this page;
                // 50000 is the timeout passed to the DLL.
                retValue = GmpSampleSim.Json_GMPSmartDLL.FP3_FunctionGetUniqueIdList(CurrentInterface, ref bProcIdList, (ushort)(256 - pos), pos, ref nl, ref nrl, 50000);
                if (retValue != (uint)GmpSampleSim.TReturn.RETURN_OK)
                {
                    break;
                }

                // Entries are read from index 0 of the buffer on every pass, so each page is taken
                // as written to the start of the array, not at offset pos.
                for (int idx = 0; idx < nrl; idx++)
                {
                    string ProcId = "";
                    // The width of each id comes from m_uniqueId.Length (24 after pairing), two
                    // upper-case hex digits per byte; bytes 0x0A and 0xFF give "0AFF".
                    for (int i = 0; i < m_uniqueId.Length; i++)
                    {
                        ProcId += bProcIdList[idx].uniqueId[i].ToString("X2");
                    }
                    ProcIdList.Add(ProcId);
                }
                // Example: with nl = 300, a page of nrl = 120 moves pos to 120 and the loop asks
                // again for 136 entries from index 120. The loop ends at nl, on an empty page, or
                // when pos reaches 256.
                pos += nrl;
            } while (pos < nl && nrl != 0 && pos < bProcIdList.Length);

            // Gets the last return value, which is RETURN_OK after a normal end and the failing
            // code after a break.
            HandleErrorCode(retValue);
            return ProcIdList;
        }
        /// <summary>
        /// Returns the cached id hex. When the cache is empty or yeni is true, it starts and closes
        /// a transaction so the device writes an id into m_uniqueId, then re-encodes that buffer.
        /// </summary>
        public string UNIQ(bool yeni)
        {

            // Uses the non-short-circuit |, so both operands are evaluated; with two bools the
            // result is the same as ||.
            if (uniqid == "" | yeni)
            {
                ulong gmpHandle = 0;
                uniqid = "";

                // Only runs when no transaction handle is active. With an active handle the cache
                // was just reset, so a forced refresh returns "".
                if (this.GetTransactionHandle(GmpIngenicoSale.CurrentInterface) == 0)
                {
                    // The buffer is cleared before FP3_Start, and the bytes read back after the
                    // call become the id.
                    Array.Clear(m_uniqueId, 0, m_uniqueId.Length);
                    uint ret = GmpSampleSim.GMPSmartDLL.FP3_Start(CurrentInterface, ref gmpHandle, isBackground, m_uniqueId, m_uniqueId.Length, this.TsmSign, (this.TsmSign == null) ? 0 : this.TsmSign.Length, null, 0, 10000);
                    // The transaction is closed only when the start succeeded. The hex below is
                    // built from the buffer either way.
                    if (ret == 0)
                    {
                        ulong hTrx = gmpHandle;
                        ret = GmpSampleSim.GMPSmartDLL.FP3_Close(CurrentInterface, hTrx, 10000);

                    }
                    // Each of the 24 bytes becomes two hex digits, so a full id is 48 characters,
                    // the same form Satis(DataTable) parses back with ConvertStringToHexArray.
                    for (int i = 0; i < m_uniqueId.Length; i++)
                    {
                        uniqid += (m_uniqueId[i]).ToString("X2");
                    }
                    // Receives the FP3_Close result when the start succeeded, and the FP3_Start
                    // result otherwise.
                    HandleErrorCode(ret);
                }
            }
            return uniqid;
        }
        /// <summary>
        /// The interface argument is ignored; the single static handle is returned.
        /// </summary>
        private ulong GetTransactionHandle(uint InterfaceHandle)
        {
            return ActiveTransactionHandle;
        }
        /// <summary>
        /// Fixed sample sale: one item of amount 5 paid with 5 in cash. Amounts are in hundredths
        /// (formatAmountM shows 5 as "0.05 TL"). When the receipt exceeds its ticket limit and the
        /// user agrees, the sale is moved onto an invoice before payment.
        /// </summary>
        public void Satis()
        {
            uint errorCode;

            string UrunAdi = "UrunAdi";
            string Barkod = "";
            int amount = 5;
            ushort currency = (ushort)GmpSampleSim.ECurrency.CURRENCY_TL;
            byte unitType = 0;
            uint count = 1;
            byte deptIndex = 0;
            GmpSampleSim.ST_TICKET Ticket = new GmpSampleSim.ST_TICKET();
            GmpSampleSim.ST_ITEM stItem = new GmpSampleSim.ST_ITEM();

            stItem.type = (byte)GmpSampleSim.EItemType.ITEM_TYPE_PLU;
            stItem.subType = (byte)GmpSampleSim.EItemSubType.ITEM_DISCOUNT_MODE_1;
            stItem.deptIndex = 0;
            stItem.amount = (uint)amount;
            stItem.currency = currency;
            stItem.count = count;
            stItem.unitType = unitType;
            stItem.pluPriceIndex = 0;
            // countPrecition takes deptIndex, which is 0 here.
            stItem.countPrecition = deptIndex;
            stItem.name = UrunAdi;
            stItem.barcode = Barkod;
            // StartTicket has already reported any failure and closed the handle, so this method
            // only stops.
            errorCode = StartTicket(GmpSampleSim.TTicketType.TProcessSale);

            if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                return;

            // The ticket returned here is reused below for the invoice replay.
            errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_ItemSale(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stItem, ref Ticket, 10000);
            // Only RETURN_EXCEED_TICKET_LIMIT gets special handling. Any other result, success or
            // failure, goes on to the cash payment at the end.
            if (errorCode == ((uint)GmpSampleSim.TReturn.RETURN_EXCEED_TICKET_LIMIT))
            {
                // Asks whether to switch to an invoice. Cancel skips the conversion and goes
                // straight to payment.
                DialogResult dr = MessageBox.Show("Fiş limiti aşıldı. Faturalı işleme geçmek ister misiniz?", "Warning!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.OK)
                {
                    GmpSampleSim.ST_TICKET tick = new GmpSampleSim.ST_TICKET();
                    GmpSampleSim.ST_ITEM itemTemp = new GmpSampleSim.ST_ITEM();

                    // Reads the current ticket before voiding so that tick keeps its state for the
                    // replay loop.
                    errorCode = Json_GMPSmartDLL.FP3_GetTicket(CurrentInterface, GetTransactionHandle(CurrentInterface), ref Ticket, 10000);
                    if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                    {
                        HandleErrorCode(errorCode);
                        return;
                    }
                    tick = Ticket;
                    // The item that overflowed is stored so it is sold again on the invoice.
                    stItemList.Add(stItem);
                    // Voids the whole receipt; on success it also closes the handle and zeroes
                    // m_uniqueId.
                    OnBnClickedButtonVoidAll();
                    // Also zeroes the id stored for this interface, so a new start does not reuse
                    // the voided receipt's id.
                    ClearTransactionUniqueId(CurrentInterface);

                    GmpSampleSim.ST_INVIOCE_INFO stInvioceInfo = new GmpSampleSim.ST_INVIOCE_INFO();
                    ulong TxnFlags = 0;

                    // Invoice source 0 with fixed sample numbers and amount 5, in the same
                    // hundredths unit as the item.
                    stInvioceInfo.source = 0;

                    stInvioceInfo.amount = Convert.ToUInt64(5);
                    stInvioceInfo.currency = (ushort)GmpSampleSim.ECurrency.CURRENCY_TL;
                    stInvioceInfo.no = new byte[25];
                    // Despite the name, this copies the default-encoded bytes of each character:
                    // nine digit characters fill the first nine of the 25 bytes and the rest stay
                    // zero.
                    GmpIngenicoSale.ConvertAscToBcdArray("123123123", ref stInvioceInfo.no, stInvioceInfo.no.Length);
                    stInvioceInfo.tck_no = new byte[12];
                    GmpIngenicoSale.ConvertAscToBcdArray("987987897", ref stInvioceInfo.tck_no, stInvioceInfo.tck_no.Length);
                    stInvioceInfo.vk_no = new byte[12];
                    GmpIngenicoSale.ConvertAscToBcdArray("005225545", ref stInvioceInfo.vk_no, stInvioceInfo.vk_no.Length);
                    stInvioceInfo.date = new byte[3];
                    // Builds DDMMYY with two digits per part; day 7 and month 9 give "0709"
                    // followed by the year's last two digits.
                    string InvoiceDate = DateTime.Now.Day.ToString().PadLeft(2, '0') + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Year.ToString().Substring(2, 2).PadLeft(2, '0');
                    // Each digit pair is parsed as hex, so "07" becomes the byte 0x07; the byte
                    // values match the decimal digits.
                    ConvertStringToHexArray(InvoiceDate, ref stInvioceInfo.date, 3);
                    // Reverses the three bytes into year, month, day order before they are sent to
                    // the device.
                    Array.Reverse(stInvioceInfo.date);

                    // A new transaction, with option flags, is opened only when no handle is
                    // active. The void above closed the receipt, but it did not reset the static
                    // handle.
                    if (GetTransactionHandle(CurrentInterface) == 0)
                    {
                        ulong hTrx = 0;
                        // Uses the 24-byte id stored for this interface rather than m_uniqueId.
                        errorCode = GmpSampleSim.GMPSmartDLL.FP3_Start(CurrentInterface, ref hTrx, isBackground, GetUniqueIdByInterface(CurrentInterface), 24, null, 0, null, 0, 10000);
                        AddTrxHandlesM(CurrentInterface, hTrx, isBackground);
                        if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                            HandleErrorCode(errorCode);
                        errorCode = GmpSampleSim.GMPSmartDLL.FP3_OptionFlags(CurrentInterface, GetTransactionHandle(CurrentInterface), ref TxnFlags, ((ulong)GmpSampleSim.FlagOptions.OPT_FLAG_COMPLETION | (ulong)GmpSampleSim.FlagOptions.OPT_FLAG_WAIT_FOR_EVENTS | (ulong)GmpSampleSim.FlagOptions.OPTION_NO_TAX_NO_TOTAL), 0, 10000);
                        if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                            HandleErrorCode(errorCode);
                    }
                    // Invoice data is set before the header. A failure here is reported and the
                    // method stops before payment.
                    errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_SetInvoice(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stInvioceInfo, ref Ticket, 10000);
                    if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                    {
                        HandleErrorCode(errorCode);
                        return;
                    }
                    // The header is switched to TInvoice.
                    // RETURN_INVOICE_TYPE_CONTRADICTS_PREVIOUS_SETTINGS is accepted as well as OK.
                    errorCode = GmpSampleSim.GMPSmartDLL.FP3_TicketHeader(CurrentInterface, GetTransactionHandle(CurrentInterface), GmpSampleSim.TTicketType.TInvoice, 10000);
                    if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK && errorCode != (uint)GmpSampleSim.TReturn.RETURN_INVOICE_TYPE_CONTRADICTS_PREVIOUS_SETTINGS)
                    {
                        HandleErrorCode(errorCode);
                        return;
                    }
                    // Sells each stored item again on the invoice, using the ticket copy read
                    // before the void.
                    for (int i = 0; i < stItemList.Count; i++)
                    {
                        GmpSampleSim.ST_ITEM orgItem = stItemList[i];
                        errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_ItemSale(CurrentInterface, GetTransactionHandle(CurrentInterface), ref orgItem, ref tick, 10000);

                        if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                        {
                            HandleErrorCode(errorCode);
                            return;
                        }
                    }
                    // Emptied so a later overflow replays only its own items.
                    stItemList.Clear();
                    HandleErrorCode(errorCode);
                }
            }
            // The cash payment runs whether or not the invoice path was taken. GetPayment finishes
            // and closes the receipt once it is fully paid.
            uint amount2 = 5;
            ushort currency2 = (ushort)GmpSampleSim.ECurrency.CURRENCY_TL;
            GmpSampleSim.ST_PAYMENT_REQUEST[] stPaymentRequest = new GmpSampleSim.ST_PAYMENT_REQUEST[1];
            for (int i = 0; i < stPaymentRequest.Length; i++)
            {
                stPaymentRequest[i] = new GmpSampleSim.ST_PAYMENT_REQUEST();
            }
            stPaymentRequest[0].typeOfPayment = (uint)GmpSampleSim.EPaymentTypes.PAYMENT_CASH_TL;
            stPaymentRequest[0].subtypeOfPayment = 0;
            stPaymentRequest[0].payAmount = amount2;
            stPaymentRequest[0].payAmountCurrencyCode = currency2;
            this.GetPayment(stPaymentRequest, 1);

        }
        /// <summary>
        /// Payment variant that also builds a text summary: the total, the remaining amount or cash
        /// back, and the bank name, approval code and card number for card payments. When the
        /// receipt is fully paid it prints the totals, the pre-footer, two user messages and the
        /// footer, then closes.
        /// </summary>
        private uint GetPaymentM(GmpSampleSim.ST_PAYMENT_REQUEST[] stPaymentRequest, int numberOfPayments)
        {
            uint errorCode;
            GmpSampleSim.ST_TICKET Ticket = new GmpSampleSim.ST_TICKET();
            string str = "";

            // Only the first request is sent; numberOfPayments is not read.
            errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_Payment(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stPaymentRequest[0], ref Ticket, 5000);

            // Default amount due: receipt total plus KatkiPayiAmount. A non-zero cash-advance or
            // invoice amount replaces it below.
            uint sum = Ticket.TotalReceiptAmount + Ticket.KatkiPayiAmount;
            switch (errorCode)
            {
                case (uint)GmpSampleSim.TReturn.RETURN_OK:

                    // The lines below are appended without separators, so installments and the
                    // total sit on one line.
                    if (stPaymentRequest[0].numberOfinstallments != 0)
                        str += string.Format("TAKSIT SAYISI : {0}", stPaymentRequest[0].numberOfinstallments);
                    if (Ticket.KasaAvansAmount != 0)
                    {
                        str += string.Format("KASA AVANS TOTAL: {0}", formatAmountM(Ticket.KasaAvansAmount, GmpSampleSim.ECurrency.CURRENCY_TL));
                        sum = Ticket.KasaAvansAmount;
                    }
                    else if (Ticket.invoiceAmount != 0)
                    {

                        str += string.Format("INVOICE TOTAL : {0}", formatAmountM(Ticket.invoiceAmount, GmpSampleSim.ECurrency.CURRENCY_TL));
                        sum = Ticket.invoiceAmount;
                    }
                    else
                        str += string.Format("TOTAL : {0}", formatAmountM(Ticket.TotalReceiptAmount, GmpSampleSim.ECurrency.CURRENCY_TL));
                    // REMAIN uses KasaPaymentAmount minus the first payment when KasaPaymentAmount
                    // is set, otherwise sum minus the amount paid; sum 1000 with 600 paid shows
                    // "4.00 TL".
                    if (Ticket.CashBackAmount != 0)
                        str += string.Format("{0}{1}", Environment.NewLine, string.Format("CASHBACK : {0}", formatAmountM(Ticket.CashBackAmount, GmpSampleSim.ECurrency.CURRENCY_TL)));
                    else
                        str += string.Format("{0}{1}", Environment.NewLine, string.Format("REMAIN : {0}", formatAmountM(Ticket.KasaPaymentAmount != 0 ? Ticket.KasaPaymentAmount - Ticket.stPayment[0].payAmount : sum - Ticket.TotalReceiptPayment, GmpSampleSim.ECurrency.CURRENCY_TL)));
                    // Card details come from the last recorded payment, index
                    // totalNumberOfPayments - 1.
                    if ((stPaymentRequest[0].typeOfPayment == (uint)GmpSampleSim.EPaymentTypes.PAYMENT_CREDIT_CARD) || stPaymentRequest[0].typeOfPayment == (uint)GmpSampleSim.EPaymentTypes.PAYMENT_DEBIT_CARD)
                    {
                        str += string.Format("{0}{1}", Environment.NewLine, string.Format("{0}", Ticket.stPayment[Ticket.totalNumberOfPayments - 1].stBankPayment.bankName));
                        str += string.Format("{0}{1}", Environment.NewLine, string.Format("{0} : {1}", "ONAY KODU".ToUpper(), Ticket.stPayment[Ticket.totalNumberOfPayments - 1].stBankPayment.authorizeCode));
                        str += string.Format("{0}{1}", Environment.NewLine, string.Format("{0}", Ticket.stPayment[Ticket.totalNumberOfPayments - 1].stBankPayment.stCard.pan));
                    }
                    // The receipt is finished only when payments cover the amount due. Otherwise
                    // it stays open for another payment, and the code returned is still OK.
                    if (Ticket.TotalReceiptPayment >= sum)
                    {
                        errorCode = GmpSampleSim.GMPSmartDLL.FP3_PrintTotalsAndPayments(CurrentInterface, GetTransactionHandle(CurrentInterface), 10000);
                        // RETURN_PENDING_TICKET counts as success at each printing step; any other
                        // failure leaves the switch and goes to HandleErrorCode.
                        if ((errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK) && (errorCode != (uint)GmpSampleSim.TReturn.RETURN_PENDING_TICKET))
                            break;
                        errorCode = GmpSampleSim.GMPSmartDLL.FP3_PrintBeforeMF(CurrentInterface, GetTransactionHandle(CurrentInterface), 10000);
                        if ((errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK) && (errorCode != (uint)GmpSampleSim.TReturn.RETURN_PENDING_TICKET))
                            break;
                        // Two footer messages: a centered double-height text and a bitmap path,
                        // both printed on the ticket.
                        GmpSampleSim.ST_USER_MESSAGE[] pMsgList1 = new GmpSampleSim.ST_USER_MESSAGE[2];
                        for (int i = 0; i < pMsgList1.Length; i++)
                        {
                            pMsgList1[i] = new GmpSampleSim.ST_USER_MESSAGE();
                        }
                        pMsgList1[0].flag = (uint)GmpSampleSim.TUserMessageFlags.GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_OPIONAL_DATA |
                                            (uint)GmpSampleSim.TUserMessageFlags.GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_CENTERED |
                                            (uint)GmpSampleSim.TUserMessageFlags.GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_DOUBLE_HEIGHT |
                                            (uint)GmpSampleSim.TUserMessageFlags.GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_ON_TICKET;
                        pMsgList1[0].message = "Teşekkur Ederiz";
                        // len is the character count of the text; the first message has 15
                        // characters.
                        pMsgList1[0].len = (byte)"Teşekkur Ederiz".Length;
                        pMsgList1[1].flag = (uint)GmpSampleSim.TUserMessageFlags.GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_BITMAP |
                                            (uint)GmpSampleSim.TUserMessageFlags.GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_OPIONAL_DATA |
                                            (uint)GmpSampleSim.TUserMessageFlags.GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_ON_TICKET;
                        pMsgList1[1].message = "/Bitmap/INGEW.bmp";
                        pMsgList1[1].len = (byte)"/Bitmap/INGEW.bmp".Length;

                        // Its return code is replaced by the FP3_PrintMF result, so only the
                        // footer print decides whether the close below runs.
                        errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_PrintUserMessage(CurrentInterface, GetTransactionHandle(CurrentInterface), ref pMsgList1, 2, ref Ticket, 10000);
                        errorCode = GmpSampleSim.GMPSmartDLL.FP3_PrintMF(CurrentInterface, GetTransactionHandle(CurrentInterface), 10000);
                        if ((errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK) && (errorCode != (uint)GmpSampleSim.TReturn.RETURN_PENDING_TICKET))
                            break;

                        // The stored id is cleared before closing, so the next FP3_Start for this
                        // interface is sent a zeroed id.
                        ClearTransactionUniqueId(CurrentInterface);
                        ulong hTransaction = GetTransactionHandle(CurrentInterface);
                        errorCode = GmpSampleSim.GMPSmartDLL.FP3_Close(CurrentInterface, hTransaction, 10000);
                    }
                    break;
                case (uint)GmpSampleSim.TReturn.RETURN_CANCELED_BY_USER:
                    break;
                // On a missing mandatory field, adds the bank's error and application error texts
                // with their codes, but only for card payments with at least one recorded payment.
                case (uint)GmpSampleSim.TReturn.RETURN_MISSING_MANDATORY_FIELD:
                    if (Ticket.totalNumberOfPayments != 0 && Ticket.stPayment[0] != null)
                    {
                        if ((stPaymentRequest[0].typeOfPayment == (uint)GmpSampleSim.EPaymentTypes.PAYMENT_CREDIT_CARD) || stPaymentRequest[0].typeOfPayment == (uint)GmpSampleSim.EPaymentTypes.PAYMENT_DEBIT_CARD)
                        {

                            str += string.Format("{0}{1}({2})", Environment.NewLine, Ticket.stPayment[Ticket.totalNumberOfPayments - 1].stBankPayment.stPaymentErrMessage.ErrorMsg, Ticket.stPayment[Ticket.totalNumberOfPayments - 1].stBankPayment.stPaymentErrMessage.ErrorCode);
                            str += string.Format("{0}{1}({2})", Environment.NewLine, Ticket.stPayment[Ticket.totalNumberOfPayments - 1].stBankPayment.stPaymentErrMessage.AppErrorMsg, Ticket.stPayment[Ticket.totalNumberOfPayments - 1].stBankPayment.stPaymentErrMessage.AppErrorCode);
                        }
                    }
                    break;
            }
            // Every branch ends here, including the user cancel.
            HandleErrorCode(errorCode);
            return errorCode;
        }
        #region System Functions
        private void AddTrxHandlesM(uint hInt, ulong hTrx, byte IsBackGround)
        {
        }
        /// <summary>
        /// On RETURN_PROCESS_ID_ALREADY_EXISTS asks the user. On Yes it starts again with the id
        /// stored for this interface and reloads if a transaction is still outstanding. Any other
        /// code is ignored and nothing is displayed.
        /// </summary>
        public void HandleErrorCodeM(uint errorCode)
        {

            ulong GmpHandle = 0;
            if (errorCode == ((uint)GmpSampleSim.TReturn.RETURN_PROCESS_ID_ALREADY_EXISTS))
            {
                DialogResult dr = MessageBox.Show("ÖKC Fisi Yenilenmis. Yüklemek ister misiniz?", "UYARI", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    // The handle written to GmpHandle is not kept, and the reload works on the
                    // static handle.
                    uint res = GmpSampleSim.GMPSmartDLL.FP3_Start(CurrentInterface, ref GmpHandle, isBackground, GetUniqueIdByInterface(CurrentInterface), 24, TsmSign, (TsmSign == null) ? 0 : TsmSign.Length, null, 0, 10000);
                    AddTrxHandlesM(CurrentInterface, GmpHandle, isBackground);
                    if (res == (uint)GmpSampleSim.TReturn.RETURN_OUTSTANDING_TRANSACTION_EXISTS)
                        res = ReloadTransaction();
                }
            }
        }
        /// <summary>
        /// Sets the option flags on the active handle and reads the ticket once.
        /// </summary>
        private uint ReloadTransactionM()
        {
            uint errorCode;
            GmpSampleSim.ST_TICKET Ticket = new GmpSampleSim.ST_TICKET();

            ulong TxnFlags = 0;
            UpdateTrxHandlesM(CurrentInterface);
            errorCode = GmpSampleSim.GMPSmartDLL.FP3_OptionFlags(CurrentInterface, GetTransactionHandle(CurrentInterface), ref TxnFlags, ((ulong)GmpSampleSim.FlagOptions.OPT_FLAG_COMPLETION |
                             (ulong)GmpSampleSim.FlagOptions.OPT_FLAG_WAIT_FOR_EVENTS |
                             (ulong)GmpSampleSim.FlagOptions.OPTION_NO_TAX_NO_TOTAL), 0, 10000);
            errorCode = Json_GMPSmartDLL.FP3_GetTicket(CurrentInterface, GetTransactionHandle(CurrentInterface), ref Ticket, 10000);
            // The loop only re-checks the single GetTicket result. The failure is returned only
            // when the ticket reports at least one payment in this part; otherwise the method
            // returns RETURN_OK.
            for (int i = 0; i < Ticket.numberOfPaymentsInThis; i++)
            {
                if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK) return errorCode;
            }
            return (uint)GmpSampleSim.TReturn.RETURN_OK;
        }
        private void UpdateTrxHandlesM(uint hInt)
        {
        }
        /// <summary>
        /// Returns a new 24-byte copy, so callers cannot change the stored id. A stored array
        /// shorter than 24 bytes makes Array.Copy throw.
        /// </summary>
        private byte[] GetUniqueIdByInterfaceM(uint InterfaceHandle)
        {
            byte[] uniqueId = new byte[24];
            if (TransactionUniqueIdList.ContainsKey(InterfaceHandle)) Array.Copy(TransactionUniqueIdList[InterfaceHandle], uniqueId, 24);
            return uniqueId;
        }
        public string formatAmountM(uint amount, GmpSampleSim.ECurrency currency)
        {
            string amountStr = "";
            // The amount is in hundredths: 12345 gives "123.45", and 7 gives "0.07" because {1:00}
            // pads the remainder.
            amountStr = string.Format("{0}.{1:00}", amount / 100, amount % 100);
            switch (currency)
            {
                case GmpSampleSim.ECurrency.CURRENCY_NONE:
                    break;
                case GmpSampleSim.ECurrency.CURRENCY_DOLAR:
                    amountStr += " $";
                    break;
                case GmpSampleSim.ECurrency.CURRENCY_EU:
                    amountStr += " €";
                    break;
                case GmpSampleSim.ECurrency.CURRENCY_TL:
                    amountStr += " TL";
                    break;
                // Any currency outside the four listed gets " ?".
                default:
                    amountStr += " ?";
                    break;
            }
            return amountStr;
        }

        #endregion

        private ulong GetTransactionHandleM(uint InterfaceHandle)
        {
            return ActiveTransactionHandle;
        }

        /// <summary>
        /// Loop-based ticket start. An existing handle ends the loop at once with code 0, and flags
        /// are not set again. Otherwise it starts with a 7-byte buffer of 'T' characters. On an
        /// outstanding transaction the user either reloads it (its code is returned) or voids it
        /// and the loop tries again. After a successful start the header and flags follow, and any
        /// final failure closes the handle.
        /// </summary>
        private uint StartTicketM(GmpSampleSim.TTicketType ticketType)
        {
            ulong hTrx = 0;

            uint errorCode = 0;
            bool handleExists = false;

            while (true)
            {
                ulong hTrx1 = GetTransactionHandle(CurrentInterface);
                if (hTrx1 != 0)
                {
                    handleExists = true;
                    break;
                }
                // Only sale tickets keep the stored id; other ticket types start with a zeroed
                // one.
                if (ticketType != GmpSampleSim.TTicketType.TProcessSale)
                    ClearTransactionUniqueId(CurrentInterface);
                byte[] Bayilogu = new byte[7] { (byte)'T', (byte)'T', (byte)'T', (byte)'T', (byte)'T', (byte)'T', (byte)'T' };
                errorCode = GmpSampleSim.GMPSmartDLL.FP3_Start(CurrentInterface, ref hTrx, isBackground, GetUniqueIdByInterface(CurrentInterface), 24, TsmSign, (TsmSign == null) ? 0 : TsmSign.Length, Bayilogu, Bayilogu.Length, 10000);
                AddTrxHandlesM(CurrentInterface, hTrx, isBackground);
                if (errorCode == (uint)GmpSampleSim.TReturn.RETURN_OUTSTANDING_TRANSACTION_EXISTS)
                {
                    // OK reloads and returns the reload result straight away, skipping flags and
                    // cleanup. Cancel voids everything and the continue goes back to the handle
                    // check.
                    DialogResult dr = MessageBox.Show("Tamamlanmamış İşlem", "Tamamlanmamış işlem var ", MessageBoxButtons.OKCancel);

                    switch (dr)
                    {
                        case DialogResult.OK:
                            uint errorCode1 = ReloadTransaction();
                            return errorCode1;
                        case DialogResult.Cancel:
                            OnBnClickedButtonVoidAll();
                            break;
                    }
                    continue;
                }
                else
                {
                    // The header is sent only after a clean start. A failed start leaves its code
                    // for the cleanup below.
                    if (errorCode == (uint)GmpSampleSim.TReturn.RETURN_OK)
                        errorCode = GmpSampleSim.GMPSmartDLL.FP3_TicketHeader(CurrentInterface, GetTransactionHandle(CurrentInterface), ticketType, 10000);
                }
                break;
            }
            // Flags are set only for a transaction opened in this call.
            if (errorCode == 0 && !handleExists)
            {
                ulong TxnFlags = 0;
                errorCode = GmpSampleSim.GMPSmartDLL.FP3_OptionFlags(CurrentInterface, GetTransactionHandle(CurrentInterface), ref TxnFlags,
                                                 (ulong)(GmpSampleSim.FlagOptions.OPT_FLAG_COMPLETION |
                                                 GmpSampleSim.FlagOptions.OPT_FLAG_WAIT_FOR_EVENTS |
                                                 GmpSampleSim.FlagOptions.OPTION_NO_TAX_NO_TOTAL),
                                                 0, 10000);
            }

            // Any failure is reported, and whatever handle is active is closed.
            if (errorCode != 0)
            {
                HandleErrorCode(errorCode);
                ulong hTraBal1 = GetTransactionHandle(CurrentInterface);
                uint retVal2 = GmpSampleSim.GMPSmartDLL.FP3_Close(CurrentInterface, hTraBal1, 10000);
            }

            return errorCode;
        }
        /// <summary>
        /// Voids the whole receipt. On success it closes the handle, zeroes the id stored for this
        /// interface and passes the OK code to HandleErrorCode; on failure it only reports.
        /// </summary>
        private void OnBnClickedButtonVoidAllM()
        {
            uint errorCode;
            GmpSampleSim.ST_TICKET Ticket = new GmpSampleSim.ST_TICKET();

            errorCode = Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref Ticket, 10000);
            if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
            {
                HandleErrorCode(errorCode);
            }
            else
            {

                ulong hTraBal1 = GetTransactionHandle(CurrentInterface);
                uint retVal2 = GmpSampleSim.GMPSmartDLL.FP3_Close(CurrentInterface, hTraBal1, 10000);
                ClearTransactionUniqueId(CurrentInterface);
                HandleErrorCode(errorCode);
            }
        }
        /// <summary>
        /// Builds a complete receipt as one batch: start, header, flags, item lines, payment,
        /// totals, pre-footer, footer and close. The order of these steps is the order in which the
        /// device receives them. Payment goes through the batch like the other steps.
        /// </summary>
        public string Satis(DataTable dt, out uint? error, uint NakitToplam = 0, uint KrediToplam = 0, int basamak = 0, string uniqid = "")
        {
            // error is never set in this method, so callers always get null.
            error = null;
            try
            {
                MessageBox.Show("Satış kısmı");
                // A 48-character hex id becomes 24 bytes in m_uniqueId. A longer string makes
                // Array.Copy throw, and the catch below logs it.
                if (uniqid != "")
                {
                    ConvertStringToHexArray(uniqid, ref m_uniqueId, m_uniqueId.Length);
                }
                // The call order below sets the order of rows in the batch and so the order the
                // device runs them: start, header, flags, items, payment, totals, pre-footer,
                // footer, close.
                HandleAc();
                FisBasligiYazdir();
                OptionFlags();
                DepartmentSale(dt);
                OdemeSekliYazdir(NakitToplam, KrediToplam);
                ToplamYazdir();
                MFOnceYazdir();
                MFYazdir();
                HandleKapat();
                // Nothing reaches the device until this call; the steps above only add rows.
                YazarkasayaVeriGonder();
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so the id is still returned.
                LogWriter.Instance.LogInfo(ex.ToString());
            }
            // Returns the cached id, or starts and closes a transaction to fetch one if the cache
            // is empty.
            return UNIQ(false);
        }
        /// <summary>
        /// Always asks the device for a new id, replacing the cache.
        /// </summary>
        public string Create_UNIQ()
        {
            return UNIQ(true);
        }
        /// <summary>
        /// Sells one item in department kisim (1-based). nakitKredi 1 pays the amount in cash, 2
        /// pays by card and returns that result, and any other value leaves the receipt unpaid. The
        /// cash path and exceptions return null.
        /// </summary>
        public uint? Satis(int nakitKredi, string urunAdi, string barkod, uint tutar, int kisim)
        {
            try
            {
                ushort currency = (ushort)GmpSampleSim.ECurrency.CURRENCY_TL;
                // The item count is 0 in this method.
                uint count = 0;
                byte unitType = 0;
                byte deptIndex = 0;

                GmpSampleSim.ST_ITEM stItem = new GmpSampleSim.ST_ITEM();
                stItem.type = (byte)GmpSampleSim.EItemType.ITEM_TYPE_PLU;
                stItem.subType = (byte)GmpSampleSim.EItemSubType.ITEM_DISCOUNT_MODE_1;
                // kisim 1 becomes index 0; kisim 0 wraps to 255 because the cast is unchecked.
                stItem.deptIndex = (byte)(kisim - 1);
                stItem.amount = tutar;
                stItem.currency = currency;
                stItem.count = count;
                stItem.unitType = unitType;
                stItem.pluPriceIndex = 0;
                stItem.countPrecition = deptIndex;
                stItem.name = urunAdi;
                stItem.barcode = barkod;
                // Opens the ticket if needed and adds the line; errors are reported inside.
                KisimClick(stItem);
                // The cash result is not returned, so this path returns null even when payment
                // fails.
                if (nakitKredi == 1)
                {
                    NakitClick(tutar);
                }
                else if (nakitKredi == 2)
                {
                    uint? error = KrediKartı(tutar);
                    return error;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Instance.LogInfo(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Sells one item on the current receipt, opening it first if needed. When the sale returns
        /// 2077, the method zeroes m_uniqueId, closes the handle and repeats the start and sale
        /// until another code comes back.
        /// </summary>
        public void KisimClick(GmpSampleSim.ST_ITEM stItem)
        {
            GmpSampleSim.ST_TICKET Ticket = new GmpSampleSim.ST_TICKET();
            ulong TxnFlags = 0;
            uint errorCode;
            ushort currency = (ushort)GmpSampleSim.ECurrency.CURRENCY_TL;
            while (true)
            {
                // StartTicket does nothing when the device already reports a handle, so repeated
                // calls add lines to the same receipt.
                errorCode = StartTicket(GmpSampleSim.TTicketType.TProcessSale);
                if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                {
                    LogWriter.Instance.LogInfo(errorCode + " KisimClick 96");
                    return;
                }
                // Sets the option flag value 15 on the active handle. The result is overwritten by
                // the item sale below.
                if (errorCode == 0)
                    errorCode = GmpSampleSim.GMPSmartDLL.FP3_OptionFlags(CurrentInterface, GetTransactionHandle(CurrentInterface), ref TxnFlags,
                                                     15,
                                                     0, 10000);

                errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_ItemSale(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stItem, ref Ticket, 10000);
                // For 2077 only, the receipt is closed with a cleared id and the loop starts a new
                // one. There is no retry limit.
                if (errorCode == 2077)
                {
                    LogWriter.Instance.LogInfo(errorCode + " KisimClick 107");
                    Array.Clear(m_uniqueId, 0, m_uniqueId.Length);
                    ulong hTransaction = GetTransactionHandle(CurrentInterface);
                    errorCode = GmpSampleSim.GMPSmartDLL.FP3_Close(CurrentInterface, hTransaction, 10000);
                    continue;
                }
                break;
            }
            // Both branches call HandleErrorCode; the failure branch also logs.
            if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
            {
                LogWriter.Instance.LogInfo(errorCode + " KisimClick 114");
                HandleErrorCode(errorCode);
            }
            else
            {
                HandleErrorCode(errorCode);
            }
        }
        /// <summary>
        /// Pays amount in cash TL through GetPayment, which finishes the receipt when the total is
        /// covered.
        /// </summary>
        private uint? NakitClick(uint amount)
        {
            ushort currency = (ushort)GmpSampleSim.ECurrency.CURRENCY_TL;
            GmpSampleSim.ST_PAYMENT_REQUEST[] stPaymentRequest = new GmpSampleSim.ST_PAYMENT_REQUEST[1];
            for (int i = 0; i < stPaymentRequest.Length; i++)
            {
                stPaymentRequest[i] = new GmpSampleSim.ST_PAYMENT_REQUEST();
            }
            stPaymentRequest[0].typeOfPayment = (uint)GmpSampleSim.EPaymentTypes.PAYMENT_CASH_TL;
            stPaymentRequest[0].subtypeOfPayment = 0;
            stPaymentRequest[0].payAmount = amount;
            stPaymentRequest[0].payAmountCurrencyCode = currency;
            uint result = this.GetPayment(stPaymentRequest, 1);
            return result;
        }

        /// <summary>
        /// Opens a sale or other ticket when the device reports no handle: start, header, then
        /// option flags. When the device already has a handle nothing is sent and 0 is returned.
        /// Any failure is reported and the active handle is closed.
        /// </summary>
        private uint StartTicket(GmpSampleSim.TTicketType ticketType)
        {
            try
            {
                ulong hTrx = 0;
                uint errorCode = 0;
                // Asks the DLL directly rather than ActiveTransactionHandle, so this check does
                // not depend on the static field.
                ulong hTrx1 = GmpSampleSim.GMPSmartDLL.FiscalPrinter_GetHandle();
                if (hTrx1 == 0)
                {
                    // As in StartTicketM, only non-sale tickets start with a zeroed id.
                    if (ticketType != GmpSampleSim.TTicketType.TProcessSale)
                        Array.Clear(m_uniqueId, 0, m_uniqueId.Length);

                    errorCode = GmpSampleSim.GMPSmartDLL.FP3_Start(CurrentInterface, ref hTrx, isBackground, m_uniqueId, m_uniqueId.Length, TsmSign, (TsmSign == null) ? 0 : TsmSign.Length, null, 0, 10000);
                    // The static handle is updated only with a non-zero value; a failed start
                    // keeps the previous one.
                    if (hTrx != 0) ActiveTransactionHandle = hTrx;
                    if (errorCode == (uint)GmpSampleSim.TReturn.RETURN_OUTSTANDING_TRANSACTION_EXISTS)
                    {
                        // Voids and closes the outstanding receipt. errorCode keeps the
                        // outstanding code, so the failure branch below reports it, closes again
                        // and returns it; the caller's next call can start fresh.
                        FisIptal();
                    }
                    else if (errorCode == (uint)GmpSampleSim.TReturn.RETURN_OK)
                        errorCode = GmpSampleSim.GMPSmartDLL.FP3_TicketHeader(CurrentInterface, GetTransactionHandle(CurrentInterface), ticketType, 10000);
                    // Flags are set only after a clean start and header.
                    if (errorCode == 0)
                    {
                        ulong TxnFlags = 0;
                        errorCode = GmpSampleSim.GMPSmartDLL.FP3_OptionFlags(CurrentInterface, GetTransactionHandle(CurrentInterface), ref TxnFlags,
                                                         (ulong)(GmpSampleSim.FlagOptions.OPT_FLAG_COMPLETION |
                                                         GmpSampleSim.FlagOptions.OPT_FLAG_WAIT_FOR_EVENTS |
                                                         GmpSampleSim.FlagOptions.OPTION_NO_TAX_NO_TOTAL),
                                                         0, 10000);
                    }
                }

                // Any non-zero code, whether from start, header or flags, closes the handle.
                if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                {
                    HandleErrorCode(errorCode);
                    ulong hTraBal1 = GetTransactionHandle(CurrentInterface);
                    GmpSampleSim.GMPSmartDLL.FP3_Close(CurrentInterface, hTraBal1, 10000);
                }
                return errorCode;
            }
            catch (Exception)
            {
                // An exception is reported as a non-zero code, which callers read as failure.
                return 0xFFFF;
            }
        }



        public void HandleErrorCode(uint errorCode)
        {
            // Runs for every code, RETURN_OK included; DisplayErrorMessage only fills a local
            // buffer.
            DisplayErrorMessage(errorCode);
            ulong GmpHandle = 0;
            // When the process id already exists, restarts with m_uniqueId and reloads if a
            // transaction is outstanding; the handle written to GmpHandle is not kept.
            if (errorCode == (uint)GmpSampleSim.TReturn.RETURN_PROCESS_ID_ALREADY_EXISTS)
            {
                uint res = GmpSampleSim.GMPSmartDLL.FP3_Start(CurrentInterface, ref GmpHandle, isBackground, m_uniqueId, m_uniqueId.Length, TsmSign, (TsmSign == null) ? 0 : TsmSign.Length, null, 0, 10000);
                if (res == (uint)GmpSampleSim.TReturn.RETURN_OUTSTANDING_TRANSACTION_EXISTS)
                    res = ReloadTransaction();
                DisplayErrorMessage(res);
            }
        }
        /// <summary>
        /// Fetches the message for errorCode into a 256-byte buffer that is not returned.
        /// </summary>
        public void DisplayErrorMessage(uint errorCode)
        {
            byte[] strMessage = new byte[256];
            GmpSampleSim.GMPSmartDLL.GetErrorMessage(errorCode, strMessage);
        }

        /// <summary>
        /// Sets the option flags, then reads the ticket until one response holds every printer
        /// line, item and payment.
        /// </summary>
        private uint ReloadTransaction()
        {
            uint errorCode;
            GmpSampleSim.ST_TICKET Ticket = new GmpSampleSim.ST_TICKET();

            ulong TxnFlags = 0;
            errorCode = GmpSampleSim.GMPSmartDLL.FP3_OptionFlags(CurrentInterface, GetTransactionHandle(CurrentInterface), ref TxnFlags, ((ulong)GmpSampleSim.FlagOptions.OPT_FLAG_COMPLETION |
                             (ulong)GmpSampleSim.FlagOptions.OPT_FLAG_WAIT_FOR_EVENTS |
                             (ulong)GmpSampleSim.FlagOptions.OPTION_NO_TAX_NO_TOTAL), 0, 10000);

            // Retries have no limit: the loop keeps asking while any total exceeds the count in
            // this response, and stops at the first failed read.
            while (true)
            {
                errorCode = Json_GMPSmartDLL.FP3_GetTicket(CurrentInterface, GetTransactionHandle(CurrentInterface), ref Ticket, 10000);
                if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK) return errorCode;
                if (Ticket.totalNumberOfPrinterLines > Ticket.numberOfPrinterLinesInThis)
                    continue;
                if (Ticket.totalNumberOfItems > Ticket.numberOfItemsInThis)
                    continue;
                if (Ticket.totalNumberOfPayments > Ticket.numberOfPaymentsInThis)
                    continue;
                break;
            }
            // The flag result is not checked; only a GetTicket failure is returned.
            return (uint)GmpSampleSim.TReturn.RETURN_OK;
        }
        /// <summary>
        /// Pays the first request on the active receipt. When payments cover the amount due, it
        /// prints totals, pre-footer, messages and footer, then zeroes m_uniqueId and closes. After
        /// any successful payment it caches the ticket's unique id in uniqid.
        /// </summary>
        private uint GetPayment(GmpSampleSim.ST_PAYMENT_REQUEST[] stPaymentRequest, int numberOfPayments)
        {
            uint errorCode;
            GmpSampleSim.ST_TICKET Ticket = new GmpSampleSim.ST_TICKET();
            ulong TxnFlags = 0;
            // A flag failure is reported but does not stop the payment.
            errorCode = GmpSampleSim.GMPSmartDLL.FP3_OptionFlags(CurrentInterface, GetTransactionHandle(CurrentInterface), ref TxnFlags, ((ulong)GmpSampleSim.FlagOptions.OPT_FLAG_COMPLETION |
                             (ulong)GmpSampleSim.FlagOptions.OPT_FLAG_WAIT_FOR_EVENTS |
                             (ulong)GmpSampleSim.FlagOptions.OPTION_NO_TAX_NO_TOTAL), 0, 10000);
            if (errorCode != 0)
                HandleErrorCode(errorCode);
            // Timeout 100000 here, longer than the other calls, which use 10000.
            errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_Payment(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stPaymentRequest[0], ref Ticket, 100000);

            // Example: a total of 1500 with 1000 paid leaves TotalReceiptPayment below sum, so
            // nothing is printed or closed and the method returns 0 with the receipt open.
            uint sum = Ticket.TotalReceiptAmount + Ticket.KatkiPayiAmount;
            switch (errorCode)
            {
                // Only a successful payment enters the switch; every other code goes straight to
                // HandleErrorCode.
                case 0:
                    // A cash-advance amount takes precedence over an invoice amount as the amount
                    // due.
                    if (Ticket.KasaAvansAmount != 0)
                    {

                        sum = Ticket.KasaAvansAmount;
                    }
                    else if (Ticket.invoiceAmount != 0)
                    {
                        sum = Ticket.invoiceAmount;
                    }
                    // Payment equal to the amount due also finishes the receipt.
                    if (Ticket.TotalReceiptPayment >= sum)
                    {
                        errorCode = GmpSampleSim.GMPSmartDLL.FP3_PrintTotalsAndPayments(CurrentInterface, GetTransactionHandle(CurrentInterface), 10000);
                        if ((errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK) && (errorCode != (uint)GmpSampleSim.TReturn.RETURN_PENDING_TICKET))
                            break;
                        errorCode = GmpSampleSim.GMPSmartDLL.FP3_PrintBeforeMF(CurrentInterface, GetTransactionHandle(CurrentInterface), 10000);
                        if ((errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK) && (errorCode != (uint)GmpSampleSim.TReturn.RETURN_PENDING_TICKET))
                            break;
                        GmpSampleSim.ST_USER_MESSAGE[] pMsgList1 = new GmpSampleSim.ST_USER_MESSAGE[2];
                        for (int i = 0; i < pMsgList1.Length; i++)
                        {
                            pMsgList1[i] = new GmpSampleSim.ST_USER_MESSAGE();
                        }
                        pMsgList1[0].flag = (uint)GmpSampleSim.TUserMessageFlags.GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_OPIONAL_DATA |
                                            (uint)GmpSampleSim.TUserMessageFlags.GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_CENTERED |
                                            (uint)GmpSampleSim.TUserMessageFlags.GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_DOUBLE_HEIGHT |
                                            (uint)GmpSampleSim.TUserMessageFlags.GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_ON_TICKET;
                        pMsgList1[0].message = "Teşekkur Ederiz";
                        pMsgList1[0].len = (byte)"Teşekkur Ederiz".Length;
                        pMsgList1[1].flag = (uint)GmpSampleSim.TUserMessageFlags.GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_BITMAP |
                                            (uint)GmpSampleSim.TUserMessageFlags.GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_OPIONAL_DATA |
                                            (uint)GmpSampleSim.TUserMessageFlags.GMP_EXT_DEVICE_USER_MSG_FLAG_BIT_ON_TICKET;
                        pMsgList1[1].message = "/Bitmap/INGEW.bmp";
                        pMsgList1[1].len = (byte)"/Bitmap/INGEW.bmp".Length;

                        errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_PrintUserMessage(CurrentInterface, GetTransactionHandle(CurrentInterface), ref pMsgList1, 2, ref Ticket, 10000);
                        // Replaces the PrintUserMessage result; only a footer failure stops before
                        // the close.
                        errorCode = GmpSampleSim.GMPSmartDLL.FP3_PrintMF(CurrentInterface, GetTransactionHandle(CurrentInterface), 10000);
                        if ((errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK) && (errorCode != (uint)GmpSampleSim.TReturn.RETURN_PENDING_TICKET))
                            break;

                        // Cleared before the close so the next start sends a zeroed id.
                        Array.Clear(m_uniqueId, 0, m_uniqueId.Length);
                        ulong hTransaction = GetTransactionHandle(CurrentInterface);
                        errorCode = GmpSampleSim.GMPSmartDLL.FP3_Close(CurrentInterface, hTransaction, 10000);
                    }
                    // Reads all 24 bytes of Ticket.uniqueId, as last updated by FP3_Payment or
                    // FP3_PrintUserMessage, whether or not the receipt was closed.
                    string strUniqueId = "";
                    for (int i = 0; i < 24; i++)
                    {
                        strUniqueId += (Ticket.uniqueId[i]).ToString("X2");
                    }
                    // Cached so UNIQ(false) returns this id without another device round trip.
                    this.uniqid = strUniqueId;

                    break;
            }
            // Receives the close result when the receipt was finished, otherwise the payment or
            // printing code.
            HandleErrorCode(errorCode);
            return errorCode;
        }
        /// <summary>
        /// Card payment through the first payment application the device lists. It returns the
        /// GetPayment result, or null when the list request fails, no application exists or an
        /// exception occurs.
        /// </summary>
        public uint? KrediKartı(uint amount)
        {
            try
            {
                byte u8AppListSize = 0;
                byte u8NumberOfApp = 0;
                GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[] tstPaymentApplicationInfo = new GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[24];

                int numberOfInstallments = 0;
                ushort currency;
                currency = (ushort)GmpSampleSim.ECurrency.CURRENCY_TL;

                // Fills up to 24 application entries and reports how many exist in u8NumberOfApp.
                uint errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_GetPaymentApplicationInfo(
                        CurrentInterface, ref u8AppListSize, ref u8NumberOfApp, ref tstPaymentApplicationInfo,
                        24);
                // A failure is reported and execution falls through to the final return null.
                if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                    HandleErrorCode(errorCode);
                else
                {
                    if (u8NumberOfApp == 0)
                    {
                        uint? error;
                        error = null;
                        return error;
                    }
                    GmpSampleSim.ST_PAYMENT_REQUEST[] paymentReq = new GmpSampleSim.ST_PAYMENT_REQUEST[1];
                    for (int i = 0; i < paymentReq.Length; i++)
                    {
                        paymentReq[i] = new GmpSampleSim.ST_PAYMENT_REQUEST();
                    }
                    // Payment type 4 is set as a raw number, with no installments.
                    paymentReq[0].typeOfPayment = 4;
                    paymentReq[0].subtypeOfPayment = 0;
                    paymentReq[0].payAmount = amount;
                    paymentReq[0].payAmountCurrencyCode = currency;

                    ushort bkmid = 0;
                    if (u8NumberOfApp > 0) bkmid = tstPaymentApplicationInfo[0].u16BKMId;
                    // A ushort never equals null, so the first branch always runs and bankBkmId
                    // takes the first application's id.
                    if (!bkmid.Equals(null)) paymentReq[0].bankBkmId = bkmid; else paymentReq[0].bankBkmId = 0;
                    paymentReq[0].numberOfinstallments = (ushort)numberOfInstallments;
                    // The fixed text is sent as default-encoded bytes, and rawDataLen is its byte
                    // count.
                    paymentReq[0].rawData = Encoding.Default.GetBytes("RawData from external application for the payment application");
                    paymentReq[0].rawDataLen = (ushort)paymentReq[0].rawData.Length;
                    uint? result = this.GetPayment(paymentReq, 1);
                    return result;

                }

            }
            catch (Exception)
            { }
            // Reached after a failed application list or a swallowed exception.
            return null;
        }
        /// <summary>
        /// Sends a subtotal request for the active receipt. Failures are reported, exceptions are
        /// swallowed, and the returned ticket is not used.
        /// </summary>
        public void AraToplam()
        {
            try
            {
                GmpSampleSim.ST_TICKET Ticket = new GmpSampleSim.ST_TICKET();
                uint errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_Pretotal(
                        CurrentInterface, GetTransactionHandle(CurrentInterface), ref Ticket, 10000);
                if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                {
                    HandleErrorCode(errorCode);
                    return;
                }

            }
            catch (Exception)
            {

            }
        }
        public void IslemIptal(int urunIndex)
        {
            try
            {
                uint errorCode = 0;
                GmpSampleSim.ST_TICKET Ticket = new GmpSampleSim.ST_TICKET();
                ulong itemCount = 1;
                errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_VoidItem(
                CurrentInterface, GetTransactionHandle(CurrentInterface), (ushort)(urunIndex - 1), itemCount, 0, ref Ticket, 10000);
                if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                {
                    HandleErrorCode(errorCode);
                    return;
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Voids the whole receipt. On success it closes the handle, zeroes m_uniqueId and passes
        /// the OK code on. A failed void leaves the handle open. StartTicket calls this on an
        /// outstanding transaction.
        /// </summary>
        public void FisIptal()
        {
            try
            {
                uint errorCode;
                GmpSampleSim.ST_TICKET Ticket = new GmpSampleSim.ST_TICKET();

                errorCode = Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref Ticket, 10000);
                if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                {
                    HandleErrorCode(errorCode);
                    return;
                }
                ulong hTraBal1 = GetTransactionHandle(CurrentInterface);
                uint retVal2 = GmpSampleSim.GMPSmartDLL.FP3_Close(CurrentInterface, hTraBal1, 10000);
                Array.Clear(m_uniqueId, 0, m_uniqueId.Length);
                HandleErrorCode(errorCode);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Encodes Value with Encoding.Default and hands it to Utility.GMP_AscToBcd, asking for
        /// half the character count as output bytes into a 16-byte buffer. An 8-character string
        /// asks for 4 bytes.
        /// </summary>
        public byte[] GMP_AscToBcd(string Value)
        {
            byte[] data = new byte[32];
            byte[] buffer = new byte[16];
            Encoding encoding = Encoding.Default;
            ushort length = (ushort)Value.Length;
            // Replaces the 32-byte array above with exactly the encoded bytes.
            data = encoding.GetBytes(Value);
            Utility.GMP_AscToBcd(ref buffer, (ushort)(length / 2), ref data, length);
            return buffer;
        }
        /// <summary>
        /// Pairs with the device using the given brand, model and serial numbers. It then reads the
        /// descriptor number, reads the extended service report TLV, writes a fixed 6-byte value to
        /// it and reads it back. Finally it starts a transaction and handles any outstanding one.
        /// Returns true only when the user chose to reload an outstanding transaction. Exceptions
        /// are rethrown.
        /// </summary>
        public bool IngenicopEslesme(string In_DeviceBrand, string In_DeviceModel, string In_DeviceEcrRegisterNo, string In_DeviceSerialNum, string In_ProcOrderNum)
        {
            bool bIsbasla = false;

            try
            {


                // The echo result is overwritten by the pairing call and is not checked.
                GmpSampleSim.ST_ECHO stEcho = new GmpSampleSim.ST_ECHO();
                uint errorCode = Json_GMPSmartDLL.FP3_Echo(CurrentInterface, ref stEcho, 10000);

                GmpSampleSim.ST_GMP_PAIR tstGmpPair = new GmpSampleSim.ST_GMP_PAIR();
                tstGmpPair.szExternalDeviceBrand = In_DeviceBrand;
                tstGmpPair.szExternalDeviceModel = In_DeviceModel;
                tstGmpPair.szEcrSerialNumber = In_DeviceEcrRegisterNo;
                tstGmpPair.szExternalDeviceSerialNumber = In_DeviceSerialNum;
                tstGmpPair.szProcOrderNumber = In_ProcOrderNum;
                // Allocated before pairing, so m_uniqueId exists even if pairing fails.
                m_uniqueId = new byte[24];

                GmpSampleSim.ST_GMP_PAIR_RESP tstGmpPairResponse = new GmpSampleSim.ST_GMP_PAIR_RESP();
                errorCode = Json_GMPSmartDLL.FP3_StartPairingInit(CurrentInterface, ref tstGmpPair, ref tstGmpPairResponse, 10000);
                if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                {
                    HandleErrorCode(errorCode);
                    return false;
                }

                // Short pause between the pairing call and the TLV reads.
                System.Threading.Thread.Sleep(100);

                byte[] pBuff = new byte[100]; short i16BuffLen = 0;
                errorCode = GmpSampleSim.GMPSmartDLL.FP3_GetTlvData(CurrentInterface, (int)(GmpSampleSim.TTLVData.GMP_DESCRIPTOR_NUMBER), pBuff, (short)pBuff.Length, ref i16BuffLen);
                string message = "0";
                // The leading "0" keeps the string non-empty when the device returns no bytes.
                // Convert.ToInt32 then parses the text as hex.
                for (int i = 0; i < i16BuffLen; i++) { message += (pBuff[i]).ToString("X2"); }
                // Example: two bytes 0x01 0x2C give "0012C", which parses to 300.
                int m_ExternalDeviceID = Convert.ToInt32(message, 16);
                HandleErrorCode(errorCode);


                byte[] pBuffSR = new byte[100]; short i16BuffLenSR = 0;
                errorCode = GmpSampleSim.GMPSmartDLL.FP3_GetTlvData(CurrentInterface, (int)(GmpSampleSim.TTLVData.GMP_SERVICE_REPORT_EXTEND), pBuffSR, (short)pBuffSR.Length, ref i16BuffLenSR);
                HandleErrorCode(errorCode);


                // Six fixed bytes written to the same TLV tag that was just read.
                byte[] csBuffSR = new byte[100];
                csBuffSR[0] = 0x00;
                csBuffSR[1] = 0x00;
                csBuffSR[2] = 0x10;
                csBuffSR[3] = 0x00;
                csBuffSR[4] = 0x10;
                csBuffSR[5] = 0x00;
                short i16csBuffSRLen = 6;
                // The write's result is replaced by the read-back below without being checked.
                errorCode = GmpSampleSim.GMPSmartDLL.FP3_SetTlvData(CurrentInterface, (uint)GmpSampleSim.TTLVData.GMP_SERVICE_REPORT_EXTEND, csBuffSR, (ushort)i16csBuffSRLen);



                byte[] pBuffSR1 = new byte[100]; short i16BuffLenSR1 = 0;
                errorCode = GmpSampleSim.GMPSmartDLL.FP3_GetTlvData(CurrentInterface, (int)(GmpSampleSim.TTLVData.GMP_SERVICE_REPORT_EXTEND), pBuffSR1, (short)pBuffSR1.Length, ref i16BuffLenSR1);
                HandleErrorCode(errorCode);




                // The start uses 24 bytes all set to 0xFF as the unique id instead of m_uniqueId.
                byte[] m_dSrQID = new byte[24];
                for (int i = 0; i < m_dSrQID.Length; i++) m_dSrQID[i] = 0xFF;
                ulong hTrx = 0;
                errorCode = GmpSampleSim.GMPSmartDLL.FP3_Start(CurrentInterface, ref hTrx, isBackground, m_dSrQID, m_dSrQID.Length, null, 0, null, 0, 10000);


                // When a transaction is outstanding, OK reloads it and marks bIsbasla; Cancel
                // voids it, which also closes the handle and zeroes m_uniqueId.
                if (errorCode == (uint)GmpSampleSim.TReturn.RETURN_OUTSTANDING_TRANSACTION_EXISTS)
                {
                    switch (MessageBox.Show("Sistemde tamamlanmamış işlem var İptal Etmek İstermisiniz \n İptal Etmek için \"İptal\" seçiniz!", "Uyarı", MessageBoxButtons.OKCancel))
                    {
                        case DialogResult.OK:
                            errorCode = OnBnClickedButtonStatus();
                            bIsbasla = true;
                            break;
                        case DialogResult.Cancel:
                            OnBnClickedButtonVoidAll();
                            break;
                    }

                }

                // Unless the outstanding transaction was reloaded, the active handle is closed and
                // the id zeroed. After Cancel this is a second close.
                if (!bIsbasla)
                {

                    ulong hTraBal1 = GetTransactionHandle(CurrentInterface);
                    errorCode = GmpSampleSim.GMPSmartDLL.FP3_Close(CurrentInterface, hTraBal1, 10000);

                    Array.Clear(m_uniqueId, 0, m_uniqueId.Length);
                    bIsbasla = false;
                }
                // The success message depends only on the last code, which is normally the close
                // result.
                if (errorCode == (uint)GmpSampleSim.TReturn.RETURN_OK)
                {
                    MessageBox.Show("Eşleme İşlemi Başarı ile Gerçekleştirilidi");
                }
                HandleErrorCode(errorCode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // True only after OK on an outstanding transaction.
            return bIsbasla;
        }

        /// <summary>
        /// Same as the M variant, except that it zeroes m_uniqueId instead of the per-interface id.
        /// </summary>
        private void OnBnClickedButtonVoidAll()
        {
            uint errorCode;
            GmpSampleSim.ST_TICKET Ticket = new GmpSampleSim.ST_TICKET();

            errorCode = Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref Ticket, 10000);
            if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
            {
                HandleErrorCode(errorCode);
            }
            else
            {

                ulong hTraBal1 = GetTransactionHandle(CurrentInterface);
                uint retVal2 = GmpSampleSim.GMPSmartDLL.FP3_Close(CurrentInterface, hTraBal1, 10000);
                Array.Clear(m_uniqueId, 0, m_uniqueId.Length);

                HandleErrorCode(errorCode);
            }
        }
        /// <summary>
        /// Reloads the outstanding transaction and reports only failures.
        /// </summary>
        private uint OnBnClickedButtonStatus()
        {

            uint errorCode = ReloadTransaction();
            if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                HandleErrorCode(errorCode);

            return errorCode;
        }

        /// <summary>
        /// Builds items from the rows of dt (StokIsim, Barkod, Tutar, Kisim, Miktar), sells each
        /// through KisimClick, then pays with paymentType when it is one of the listed non-card
        /// types. Other types leave error null. Returns the same value it writes to error.
        /// </summary>
        public uint? DigerOdeme(GmpSampleSim.EPaymentTypes paymentType, DataTable dt, int basamak, out uint? error)
        {
            uint amount = 0;
            // The currency code is set as the literal 949, as is curID for the items.
            ushort currency = 949;
            error = null;
            string productName = "";
            string Barkod = "";
            uint amount1 = 0;
            int deptIndex = 1;
            ushort curID = 949;
            uint count = 0;
            byte unitType = 0;
            // basamak becomes the count precision of every item; values outside 0 to 255 make
            // Convert.ToByte throw.
            byte countPrecition = Convert.ToByte(basamak);
            // A local list that hides the field of the same name; the field is not touched.
            List<GmpSampleSim.ST_ITEM> stItemList = new List<GmpSampleSim.ST_ITEM>();
            // A DBNull or non-numeric value in Tutar, Kisim or Miktar makes Convert throw. No
            // catch exists here, so the exception reaches the caller.
            foreach (DataRow row in dt.Rows)
            {
                productName = row["StokIsim"].ToString();
                Barkod = row["Barkod"].ToString();
                amount1 = Convert.ToUInt32(row["Tutar"]);
                deptIndex = Convert.ToInt32(row["Kisim"]);
                count = Convert.ToUInt32(row["Miktar"]);

                GmpSampleSim.ST_ITEM stItem = new GmpSampleSim.ST_ITEM();
                unitType = 0;
                stItem.type = (byte)GmpSampleSim.EItemType.ITEM_TYPE_PLU;
                stItem.subType = (byte)GmpSampleSim.EItemSubType.ITEM_DISCOUNT_MODE_1;
                stItem.deptIndex = (byte)(deptIndex - 1);
                stItem.amount = amount1;
                stItem.currency = curID;
                stItem.count = count;
                stItem.unitType = unitType;
                stItem.pluPriceIndex = (int)uint.Parse("0");
                stItem.countPrecition = countPrecition;
                stItem.name = productName;
                stItem.barcode = Barkod;
                stItemList.Add(stItem);
            }
            // The first KisimClick opens the receipt; later ones find the handle and only add
            // lines.
            foreach (GmpSampleSim.ST_ITEM x in stItemList)
            {
                KisimClick(x);
            }

            // Each listed type shares one request; any other type sends no payment.
            switch (paymentType)
            {
                case GmpSampleSim.EPaymentTypes.PAYMENT_CASH_TL:
                case GmpSampleSim.EPaymentTypes.PAYMENT_CASH_CURRENCY:
                case GmpSampleSim.EPaymentTypes.PAYMENT_YEMEKCEKI:
                case GmpSampleSim.EPaymentTypes.PAYMENT_MOBILE:
                case GmpSampleSim.EPaymentTypes.PAYMENT_HEDIYE_CEKI:
                case GmpSampleSim.EPaymentTypes.PAYMENT_IKRAM:
                case GmpSampleSim.EPaymentTypes.PAYMENT_ODEMESIZ:
                case GmpSampleSim.EPaymentTypes.PAYMENT_KAPORA:
                case GmpSampleSim.EPaymentTypes.PAYMENT_PUAN:
                case GmpSampleSim.EPaymentTypes.PAYMENT_GIDER_PUSULASI:
                case GmpSampleSim.EPaymentTypes.PAYMENT_BANKA_TRANSFERI:
                case GmpSampleSim.EPaymentTypes.PAYMENT_CEK:
                case GmpSampleSim.EPaymentTypes.PAYMENT_ACIK_HESAP:

                    GmpSampleSim.ST_PAYMENT_REQUEST[] stPaymentRequest = new GmpSampleSim.ST_PAYMENT_REQUEST[1];
                    for (int i = 0; i < stPaymentRequest.Length; i++)
                    {
                        stPaymentRequest[i] = new GmpSampleSim.ST_PAYMENT_REQUEST();
                    }
                    stPaymentRequest[0].typeOfPayment = (uint)paymentType;
                    stPaymentRequest[0].subtypeOfPayment = 0;
                    // payAmount comes from amount, which stays 0 in this method.
                    stPaymentRequest[0].payAmount = amount;
                    stPaymentRequest[0].payAmountCurrencyCode = currency;
                    // GetPayment closes the receipt only if payments already cover the total.
                    error = this.GetPayment(stPaymentRequest, 1);
                    if (error == 0)
                    {
                        error = 0;
                    }
                    break;
            }
            return error;
        }

        /// <summary>
        /// Copies the default-encoded bytes of str into arr, for example the digit characters of an
        /// invoice number. arrLen is a by-value parameter, so assigning it has no effect outside. A
        /// string longer than arr makes Array.Copy throw.
        /// </summary>
        public static void ConvertAscToBcdArray(string str, ref byte[] arr, int arrLen)
        {
            arrLen = str.Length;
            // Copies str.Length bytes, which matches the encoded length for single-byte
            // characters.
            Array.Copy(Encoding.Default.GetBytes(str), 0, arr, 0, str.Length);
        }
        /// <summary>
        /// Hex-encodes the first byteArrayLen bytes in upper case, for example {0x0A, 0xFF} to
        /// "0AFF". Returns "0" if indexing fails, for example when the length exceeds the array.
        /// </summary>
        public static string ConvertByteArrayToString(byte[] byteArray, int byteArrayLen)
        {
            string result = "";
            try
            {
                StringBuilder hex = new StringBuilder();
                for (int i = 0; i < byteArrayLen; i++)
                {
                    hex.Append(byteArray[i].ToString("X2"));
                }
                return result = hex.ToString();
            }
            catch
            {
                // The catch also covers a null array.
                return "0";
            }
        }

        /// <summary>
        /// Parses s two hex digits at a time into Out_byteArr in the same order: "0709" gives
        /// {0x07, 0x09}. An odd trailing digit is ignored, and byteArrLen has no effect outside.
        /// </summary>
        public void ConvertStringToHexArray(string s, ref byte[] Out_byteArr, int byteArrLen)
        {
            // Out_byteArr must hold at least s.Length / 2 bytes, or Array.Copy throws. Non-hex
            // characters throw FormatException.
            byte[] temp = new byte[s.Length / 2];
            for (int i = 0; i < temp.Length; i++)
            {
                string hex = s.Substring(i * 2, 2);
                temp[i] = Convert.ToByte(hex, 16);
            }
            byteArrLen = temp.Length;
            Array.Copy(temp, 0, Out_byteArr, 0, temp.Length);

        }
        /// <summary>
        /// Prints an invoice-type receipt: sets invoice data from the arguments, opens a
        /// transaction if the device has none, and sets the invoice header. For veresiye it sells
        /// the rows of dt and pays on open account through DigerOdeme; otherwise it pays the cash
        /// plus card total in cash without selling dt's rows. Returns the cached or fetched unique
        /// id.
        /// </summary>
        public string BilgiFisi(bool irsaliye, int faturaTipi, uint NakitToplam, uint KrediToplam, string faturaNo, string tckNo, string vknNo, DateTime faturaTarihi, DataTable dt, out uint? error, int basamak, bool tahsilat, bool veresiye)
        {
            error = null;
            try
            {
                GmpSampleSim.ST_TICKET Ticket = new GmpSampleSim.ST_TICKET();
                GmpSampleSim.ST_INVIOCE_INFO stInvioceInfo = new GmpSampleSim.ST_INVIOCE_INFO();
                ulong TxnFlags = 0;

                // The invoice type comes straight from faturaTipi as a byte.
                stInvioceInfo.source = (byte)faturaTipi;

                // The invoice amount is the payment total only for a collection (tahsilat),
                // otherwise 0.
                if (tahsilat) stInvioceInfo.amount = NakitToplam + KrediToplam; else stInvioceInfo.amount = 0;
                stInvioceInfo.currency = (ushort)GmpSampleSim.ECurrency.CURRENCY_TL;
                stInvioceInfo.no = new byte[25];
                // Each number is copied as raw character bytes into a fixed-size field: 25 bytes
                // for the invoice number and 12 each for the two tax numbers. Longer strings make
                // Array.Copy throw, and the catch sets error to 0xFFFF.
                GmpIngenicoSale.ConvertAscToBcdArray(faturaNo.ToString(), ref stInvioceInfo.no, stInvioceInfo.no.Length);
                stInvioceInfo.tck_no = new byte[12];
                GmpIngenicoSale.ConvertAscToBcdArray(tckNo.ToString(), ref stInvioceInfo.tck_no, stInvioceInfo.tck_no.Length);
                stInvioceInfo.vk_no = new byte[12];
                GmpIngenicoSale.ConvertAscToBcdArray(vknNo.ToString(), ref stInvioceInfo.vk_no, stInvioceInfo.vk_no.Length);
                stInvioceInfo.date = new byte[3];
                // Same DDMMYY-to-bytes conversion as in the sample sale, built from faturaTarihi.
                string InvoiceDate = faturaTarihi.Day.ToString().PadLeft(2, '0') + faturaTarihi.Month.ToString().PadLeft(2, '0') + faturaTarihi.Year.ToString().Substring(2, 2).PadLeft(2, '0');
                ConvertStringToHexArray(InvoiceDate, ref stInvioceInfo.date, 3);
                Array.Reverse(stInvioceInfo.date);
                // irsaliye sets bit 0 of the invoice flag.
                if (irsaliye) stInvioceInfo.flag |= 1;
                uint errorCode = 0;
                // Checks the device's own handle. When one exists, the invoice is applied to it
                // without a new start or new flags.
                if (GmpSampleSim.GMPSmartDLL.FiscalPrinter_GetHandle() == 0)
                {
                    ulong hTrx = 0;
                    errorCode = GmpSampleSim.GMPSmartDLL.FP3_Start(CurrentInterface, ref hTrx, isBackground, m_uniqueId, m_uniqueId.Length, TsmSign, (TsmSign == null) ? 0 : TsmSign.Length, null, 0, 10000);
                    if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                        HandleErrorCode(errorCode);
                    errorCode = GmpSampleSim.GMPSmartDLL.FP3_OptionFlags(CurrentInterface, GetTransactionHandle(CurrentInterface), ref TxnFlags, ((ulong)GmpSampleSim.FlagOptions.OPT_FLAG_COMPLETION | (ulong)GmpSampleSim.FlagOptions.OPT_FLAG_WAIT_FOR_EVENTS | (ulong)GmpSampleSim.FlagOptions.OPTION_NO_TAX_NO_TOTAL), 0, 10000);
                    if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                        HandleErrorCode(errorCode);
                }
                // Failures here and at the header are reported but do not stop the payment.
                errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_SetInvoice(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stInvioceInfo, ref Ticket, 10000);
                if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                {
                    HandleErrorCode(errorCode);
                }
                errorCode = GmpSampleSim.GMPSmartDLL.FP3_TicketHeader(CurrentInterface, GetTransactionHandle(CurrentInterface), GmpSampleSim.TTicketType.TInvoice, 10000);
                if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK && errorCode != (uint)GmpSampleSim.TReturn.RETURN_INVOICE_TYPE_CONTRADICTS_PREVIOUS_SETTINGS)
                {
                    HandleErrorCode(errorCode);
                }
                // error is only set on the open-account path (by DigerOdeme) or by an exception.
                if (veresiye)
                {
                    // DigerOdeme sells every row of dt and then pays on open account.
                    DigerOdeme(GmpSampleSim.EPaymentTypes.PAYMENT_ACIK_HESAP, dt, Convert.ToInt32(basamak), out error);
                }
                else
                {
                    ushort currency = (ushort)GmpSampleSim.ECurrency.CURRENCY_TL;
                    GmpSampleSim.ST_PAYMENT_REQUEST[] stPaymentRequest = new GmpSampleSim.ST_PAYMENT_REQUEST[1];
                    for (int i = 0; i < stPaymentRequest.Length; i++)
                    {
                        stPaymentRequest[i] = new GmpSampleSim.ST_PAYMENT_REQUEST();
                    }
                    stPaymentRequest[0].typeOfPayment = (uint)GmpSampleSim.EPaymentTypes.PAYMENT_CASH_TL;
                    stPaymentRequest[0].subtypeOfPayment = 0;
                    // Cash and card totals are paid together as one cash payment; the result is
                    // not passed back.
                    stPaymentRequest[0].payAmount = NakitToplam + KrediToplam;
                    stPaymentRequest[0].payAmountCurrencyCode = currency;
                    uint sonuc = this.GetPayment(stPaymentRequest, 1);
                }
            }
            catch (Exception)
            {
                // The exception is reported through error, and the id is still returned below.
                error = 0xFFFF;
            }

            return UNIQ(false);
        }
        /// <summary>
        /// Runs a device function chosen by Islem, cast to FunctionFlags. Report flags fill Z,
        /// receipt and electronic journal ranges, the password and, if requested, date ranges, then
        /// read a Z report or run a report. The bank-void flag asks the user for batch, STAN and
        /// terminal and sends a banking refund. Any other value only reports code 0.
        /// </summary>
        public void Fonksiyonlar(int Islem, DateTime start, DateTime finish, string m_ZNo_Start, string m_ZNo_Finish, string m_FNo_Start, string m_FNo_Finish, string m_EkuNo, bool tarihchecked, string sifre)
        {
            uint errorCode = 0;

            GmpSampleSim.ST_FUNCTION_PARAMETERS stFunctionParameters = new GmpSampleSim.ST_FUNCTION_PARAMETERS();
            GmpSampleSim.ST_PAYMENT_REQUEST pstPaymentReq = new GmpSampleSim.ST_PAYMENT_REQUEST();
            byte u8AppListSize = 0;
            byte u8NumberOfApp = 0;
            GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[] tstPaymentApplicationInfo = new GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[24];
            uint batchno = 0;
            switch ((GmpSampleSim.FunctionFlags)Islem)
            {
                case GmpSampleSim.FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_Z_RAPOR:
                case GmpSampleSim.FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_X_RAPOR:
                case GmpSampleSim.FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_MALI_RAPOR:
                case GmpSampleSim.FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_EKU_RAPOR:
                case GmpSampleSim.FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_MALI_KUMULATIF:
                case GmpSampleSim.FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_Z_RAPOR_GONDER:
                case GmpSampleSim.FunctionFlags.GMP_EXT_DEVICE_FUNC_EKU_RAPOR_SON_KOPYA:
                case GmpSampleSim.FunctionFlags.GMP_EXT_DEVICE_FUNC_EKU_RAPOR_IKI_TARIH_ARASI:
                    // Empty strings leave a field at its default; non-numeric text makes
                    // Convert.ToUInt32 throw. No catch exists here.
                    if (m_ZNo_Start != "") stFunctionParameters.start.ZNo = Convert.ToUInt32(m_ZNo_Start);
                    if (m_ZNo_Finish != "") stFunctionParameters.finish.ZNo = Convert.ToUInt32(m_ZNo_Finish);

                    if (m_FNo_Start != "") stFunctionParameters.start.FNo = Convert.ToUInt32(m_FNo_Start);
                    if (m_FNo_Finish != "") stFunctionParameters.finish.FNo = Convert.ToUInt32(m_FNo_Finish);

                    if (m_EkuNo != "") stFunctionParameters.EKUNo = Convert.ToUInt32(m_EkuNo);
                    stFunctionParameters.Password.supervisor = "";
                    // An empty sifre keeps the supervisor password empty, and below it also skips
                    // the report call.
                    if (sifre != "") stFunctionParameters.Password.supervisor = sifre;

                    // Dates are sent only when tarihchecked is true; otherwise the date fields
                    // keep their defaults.
                    if (tarihchecked)
                    {
                        stFunctionParameters.start.date.day = (byte)start.Day;
                        stFunctionParameters.start.date.month = (byte)start.Month;
                        // Only the last two digits of the year are sent: a year ending in 31 gives
                        // 31.
                        stFunctionParameters.start.date.year = Convert.ToByte(start.Year.ToString().Substring(2, 2));
                        stFunctionParameters.start.time.hour = (byte)start.Hour;
                        stFunctionParameters.start.time.minute = (byte)start.Minute;
                        stFunctionParameters.start.time.second = (byte)start.Second;

                        stFunctionParameters.finish.date.day = (byte)finish.Day;
                        stFunctionParameters.finish.date.month = (byte)finish.Month;
                        stFunctionParameters.finish.date.year = Convert.ToByte(finish.Year.ToString().Substring(2, 2));
                        stFunctionParameters.finish.time.hour = (byte)finish.Hour;
                        stFunctionParameters.finish.time.minute = (byte)finish.Minute;
                        stFunctionParameters.finish.time.second = (byte)finish.Second;
                    }
                    // Z report sending reads the report into zReport, which is not used
                    // afterwards.
                    if (((GmpSampleSim.FunctionFlags)Islem) == GmpSampleSim.FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_Z_RAPOR_GONDER)
                    {
                        GmpSampleSim.ST_Z_REPORT zReport = new GmpSampleSim.ST_Z_REPORT();
                        errorCode = Json_GMPSmartDLL.FP3_FunctionReadZReport(CurrentInterface, ref stFunctionParameters, ref zReport, 120000);
                    }
                    else
                    {
                        // Without a password no report request is sent and errorCode stays 0.
                        if (sifre != "")
                            errorCode = Json_GMPSmartDLL.FP3_FunctionReports(CurrentInterface, Islem, ref stFunctionParameters, 120000);
                    }
                    break;
                case GmpSampleSim.FunctionFlags.GMP_EXT_DEVICE_FUNC_BANKA_IPTAL:
                    uint batchNo = 0;
                    uint stanNo = 0;
                    string terminalNo = "";
                    uint bkmid = 0;
                    pstPaymentReq.typeOfPayment = (uint)GmpSampleSim.EPaymentTypes.PAYMENT_BANK_VOID;
                    pstPaymentReq.subtypeOfPayment = 0;
                    pstPaymentReq.payAmountCurrencyCode = (ushort)GmpSampleSim.ECurrency.CURRENCY_TL;

                    // A failed list request stops before the dialog.
                    errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_GetPaymentApplicationInfo(
                            CurrentInterface, ref u8AppListSize, ref u8NumberOfApp, ref tstPaymentApplicationInfo,
                            24);
                    if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                    {
                        HandleErrorCode(errorCode);
                        return;
                    }
                    if (u8NumberOfApp == 0)
                    {
                        MessageBox.Show("ÖKC Üzerinde Ödeme Uygulanaması Bulunamadı", "HATA", MessageBoxButtons.OK);
                        return;
                    }
                    // Modal dialog; its batch, STAN and terminal values and the selected
                    // application are read after it closes.
                    FrmBankaIptal pFrmBankaIptal = new FrmBankaIptal(u8NumberOfApp, tstPaymentApplicationInfo);
                    pFrmBankaIptal.ShowDialog();
                    batchNo = pFrmBankaIptal.batchno;
                    stanNo = pFrmBankaIptal.stanno;
                    terminalNo = pFrmBankaIptal.TerminalNo;
                    // As in KrediKartı, the null comparison on a ushort is always false, so the
                    // selected application's id is used.
                    if (!pFrmBankaIptal.pstPaymentApplicationInfoSelected.u16BKMId.Equals(null))
                        pstPaymentReq.bankBkmId = pFrmBankaIptal.pstPaymentApplicationInfoSelected.u16BKMId;
                    else
                        pstPaymentReq.bankBkmId = 0;
                    // The void request carries amount 1.
                    pstPaymentReq.payAmount = 1;
                    pstPaymentReq.terminalId = Encoding.Default.GetBytes(terminalNo);
                    pstPaymentReq.batchNo = Convert.ToUInt32(batchNo);
                    pstPaymentReq.stanNo = Convert.ToUInt32(stanNo);
                    pstPaymentReq.rawData = Encoding.Default.GetBytes("RawData from external application for the payment application");
                    pstPaymentReq.rawDataLen = (ushort)pstPaymentReq.rawData.Length;
                    // The result goes to HandleErrorCode below.
                    errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_FunctionBankingRefund(CurrentInterface, ref pstPaymentReq, 120000);
                    break;
                default:
                    break;
            }
            HandleErrorCode(errorCode);
        }

        /// <summary>
        /// Sets the static interface and handle used by every instance and every device call in the
        /// class.
        /// </summary>
        public void CurrentInterfaceAndActiveInterFaceEsleme(uint _CurrentInterface, ulong _ActiveTransactionHandle)
        {
            CurrentInterface = _CurrentInterface;
            ActiveTransactionHandle = _ActiveTransactionHandle;
        }
        /// <summary>
        /// Sells one item of amount tutar with _itemCount units in department deptIndex (1-based),
        /// then pays Toplamtutar in cash. On code 2077 it zeroes the interface id, closes and
        /// retries, but only while the close returns 0.
        /// </summary>
        public void OdemeAl(int tutar, uint _itemCount, byte deptIndex, uint Toplamtutar)
        {
            uint errorCode;
            string UrunAdi = "";
            string Barkod = "";
            int amount = tutar;
            ushort currency = (ushort)GmpSampleSim.ECurrency.CURRENCY_TL;
            byte unitType = 0;
            uint count = _itemCount;
            byte countPrecition = 0;
            GmpSampleSim.ST_TICKET Ticket = new GmpSampleSim.ST_TICKET();
            GmpSampleSim.ST_ITEM stItem = new GmpSampleSim.ST_ITEM();

            stItem.type = (byte)GmpSampleSim.EItemType.ITEM_TYPE_PLU;
            stItem.subType = (byte)GmpSampleSim.EItemSubType.ITEM_DISCOUNT_MODE_1;
            // deptIndex 1 becomes 0; 0 wraps to 255.
            stItem.deptIndex = (byte)(deptIndex - 1);
            stItem.amount = (uint)amount;
            stItem.currency = currency;
            stItem.count = count;
            stItem.unitType = unitType;
            stItem.pluPriceIndex = 0;
            stItem.countPrecition = countPrecition;
            stItem.name = "Stok Isim";
            stItem.barcode = Barkod;
            while (true)
            {
                errorCode = StartTicket(GmpSampleSim.TTicketType.TProcessSale);
                if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK)
                    return;
                errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_ItemSale(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stItem, ref Ticket, 10000);
                // A failed close leaves the loop with 2077, which is reported below and stops
                // before payment.
                if (errorCode == 2077)
                {
                    ClearTransactionUniqueId(CurrentInterface);
                    ulong hTransaction = GetTransactionHandle(CurrentInterface);
                    uint closeResult = GmpSampleSim.GMPSmartDLL.FP3_Close(CurrentInterface, hTransaction, 10000);
                    if (closeResult == 0)
                        continue;
                }
                break;
            }

            // Only a successful sale continues to payment.
            if (errorCode != (uint)GmpSampleSim.TReturn.RETURN_OK) { HandleErrorCode(errorCode); return; }

            HandleErrorCode(errorCode);
            ushort currency1 = (ushort)GmpSampleSim.ECurrency.CURRENCY_TL;
            GmpSampleSim.ST_PAYMENT_REQUEST[] stPaymentRequest = new GmpSampleSim.ST_PAYMENT_REQUEST[1];
            for (int i = 0; i < stPaymentRequest.Length; i++)
            {
                stPaymentRequest[i] = new GmpSampleSim.ST_PAYMENT_REQUEST();
            }
            stPaymentRequest[0].typeOfPayment = (uint)GmpSampleSim.EPaymentTypes.PAYMENT_CASH_TL;
            stPaymentRequest[0].subtypeOfPayment = 0;
            // The payment amount is Toplamtutar, which can differ from the item amount; GetPayment
            // leaves the receipt open when it is short.
            stPaymentRequest[0].payAmount = Toplamtutar;
            stPaymentRequest[0].payAmountCurrencyCode = currency1;
            this.GetPayment(stPaymentRequest, 1);
        }

        /// <summary>
        /// Same copy rules as GetUniqueIdByInterfaceM: 24 bytes, or zeros when the interface has no
        /// entry.
        /// </summary>
        private byte[] GetUniqueIdByInterface(uint InterfaceHandle)
        {
            byte[] uniqueId = new byte[24];
            if (TransactionUniqueIdList.ContainsKey(InterfaceHandle)) Array.Copy(TransactionUniqueIdList[InterfaceHandle], uniqueId, 24);
            return uniqueId;
        }
        /// <summary>
        /// Zeroes the first 24 bytes; the entry stays in the dictionary.
        /// </summary>
        private void ClearTransactionUniqueId(uint InterfaceHandle)
        {
            if (TransactionUniqueIdList.ContainsKey(InterfaceHandle)) Array.Clear(TransactionUniqueIdList[InterfaceHandle], 0, 24);
        }
        /// <summary>
        /// Serializes a start command carrying the interface's 24-byte id into a 1024-byte buffer
        /// and queues it as the first batch row.
        /// </summary>
        private void HandleAc()
        {
            byte[] buffer = new byte[1024];
            int bufferLen = 0;
            // prepare_Start returns the number of bytes written, which becomes the row's payload
            // length.
            bufferLen = GmpSampleSim.GMPSmartDLL.prepare_Start(buffer, buffer.Length, GetUniqueIdByInterface(CurrentInterface), 24, null, 0, null, 0);
            AddIntoCommandBatch("prepare_Start", (int)GmpSampleSim.TTLVData.BATCH_COMMAND, buffer, bufferLen);
        }

        /// <summary>
        /// Stores one command as a hex row: 4 bytes of type, 2 bytes of length, then the payload.
        /// Both header fields are written byte-reversed by StringToByteArray.
        /// </summary>
        private void AddIntoCommandBatch(string commandName, int commandType, byte[] buffer, int bufferLen)
        {

            // The header is always 6 bytes, so a 300-byte payload makes a 306-byte record.
            byte[] arrCommand = new byte[bufferLen + 6];
            byte[] arrTemp = new byte[4];
            int arrTempLen = 0;
            // The type's hex digits are reversed into arrTemp, giving the least significant byte
            // first.
            StringToByteArray(commandType.ToString("X2"), arrTemp, ref arrTempLen);
            System.Buffer.BlockCopy(arrTemp, 0, arrCommand, 0, 4);

            byte[] arrTemp2 = new byte[2];
            int arrTemp2Len = 0;
            // 300 gives "12C"; the next line pads it to "012C", which StringToByteArray stores as
            // {0x2C, 0x01}.
            string str = bufferLen.ToString("X2");
            if (str.Length % 2 == 1) str = "0" + str;
            StringToByteArray(str, arrTemp2, ref arrTemp2Len);
            System.Buffer.BlockCopy(arrTemp2, 0, arrCommand, 4, 2);
            System.Buffer.BlockCopy(buffer, 0, arrCommand, 6, bufferLen);
            // When the anchor item belongs to no ListView, a new ListView is created with a blank
            // three-column row, which becomes the anchor. That blank row sits at index 0 and has
            // empty text, which GetBatchCommand skips.
            if (listBatchCommand.ListView == null) listBatchCommand = new ListView().Items.Add(new ListViewItem(new string[] { "", "", "" }));
            // The row number is the current row count plus one, counting the blank anchor row.
            ListViewItem item = new ListViewItem((listBatchCommand.ListView.Items.Count + 1).ToString());
            item.SubItems.Add(commandName);
            // Column 2 holds the whole record in hex; GetBatchCommand reads only this column.
            item.SubItems.Add(ByteArrayToString(arrCommand, bufferLen + 6));
            listBatchCommand.ListView.Items.Add(item);
        }
        private string ByteArrayToString(byte[] buffer, int bufferLen)
        {
            string temp = "";
            for (int i = 0; i < bufferLen; i++)
            {
                temp += buffer[i].ToString("X2");
            }
            return temp;
        }


        /// <summary>
        /// Parses hex pairs and stores them in reverse order: "012C" gives {0x2C, 0x01}.
        /// Out_byteArr must hold s.Length / 2 bytes.
        /// </summary>
        public void StringToByteArray(string s, byte[] Out_byteArr, ref int Out_byteArrLen)
        {
            byte[] temp = new byte[s.Length / 2];
            for (int i = 0; i < temp.Length; i++)
            {
                string hex = s.Substring(i * 2, 2);
                // Reversing here is what makes the header fields least-significant-byte first, and
                // what GetBatchCommand undoes by reading from the end.
                temp[temp.Length - 1 - i] = Convert.ToByte(hex, 16);
            }
            Out_byteArrLen = temp.Length;
            Array.Copy(temp, 0, Out_byteArr, 0, temp.Length);
        }
        /// <summary>
        /// Queues a ticket header whose type is the number after the underscore in the fixed text,
        /// here 1.
        /// </summary>
        private void FisBasligiYazdir()
        {
            string str = "ticketHeader_001";

            // "ticketHeader_001" yields "001", which Convert.ToInt32 reads as 1.
            int idx = Convert.ToInt32(str.Substring(str.IndexOf('_') + 1));
            byte[] buffer = new byte[1024];
            int bufferLen = 0;
            bufferLen = GmpSampleSim.GMPSmartDLL.prepare_TicketHeader(buffer, buffer.Length, (GmpSampleSim.TTicketType)idx);
            AddIntoCommandBatch("prepare_TicketHeader", (int)GmpSampleSim.TTLVData.BATCH_COMMAND, buffer, bufferLen);
        }
        /// <summary>
        /// Queues the same three option flags that the direct path sets with FP3_OptionFlags.
        /// </summary>
        private void OptionFlags()
        {
            byte[] buffer = new byte[1024];
            int bufferLen = 0;
            bufferLen = GmpSampleSim.GMPSmartDLL.prepare_OptionFlags(buffer, buffer.Length, (ulong)(GmpSampleSim.FlagOptions.OPT_FLAG_COMPLETION | GmpSampleSim.FlagOptions.OPT_FLAG_WAIT_FOR_EVENTS | GmpSampleSim.FlagOptions.OPTION_NO_TAX_NO_TOTAL), 0);
            AddIntoCommandBatch("prepare_OptionFlags", (int)GmpSampleSim.TTLVData.BATCH_COMMAND, buffer, bufferLen);
        }
        /// <summary>
        /// Queues one cash payment when NakitToplam is non-zero. When it is 0 no payment row is
        /// added, whatever KrediToplam holds.
        /// </summary>
        private void OdemeSekliYazdir(uint NakitToplam = 0, uint KrediToplam = 0)
        {
            if (NakitToplam != 0)
            {
                uint amount1 = 0;
                ushort currency2 = (ushort)GmpSampleSim.ECurrency.CURRENCY_TL;

                // The amount goes through its string form and getAmount, so 2500 stays 2500 in
                // hundredths.
                amount1 = (uint)getAmount(NakitToplam.ToString());
                NakitToplam = 0;
                GmpSampleSim.ST_PAYMENT_REQUEST[] stPaymentRequest = new GmpSampleSim.ST_PAYMENT_REQUEST[1];
                for (int i = 0; i < stPaymentRequest.Length; i++)
                {
                    stPaymentRequest[i] = new GmpSampleSim.ST_PAYMENT_REQUEST();
                }
                stPaymentRequest[0].typeOfPayment = (uint)GmpSampleSim.EPaymentTypes.PAYMENT_CASH_TL;
                stPaymentRequest[0].subtypeOfPayment = 0;
                stPaymentRequest[0].payAmount = amount1;
                stPaymentRequest[0].payAmountCurrencyCode = currency2;
                byte[] buffer = new byte[1024];
                int bufferLen = GmpSampleSim.Json_GMPSmartDLL.prepare_Payment(buffer, buffer.Length, ref stPaymentRequest[0]);
                AddIntoCommandBatch("prepare_Payment", (int)GmpSampleSim.TTLVData.BATCH_COMMAND, buffer, bufferLen);
            }
            else if (KrediToplam != 0)
            {

            }
        }
        /// <summary>
        /// Parses an amount from text. "3X250" gives 250 (the number before X is parsed but not
        /// used), plain "250" gives 250, and "" gives 0. Non-numeric text throws FormatException.
        /// </summary>
        private int getAmount(string textAmount)
        {
            int amount = 0;
            if (textAmount != "")
            {
                if (textAmount.Contains("X"))
                {
                    // A text starting with X makes Substring(0, 0) return "", and Convert.ToInt32
                    // throws on it.
                    int count = Convert.ToInt32(textAmount.Substring(0, textAmount.IndexOf('X')));
                    int idx = textAmount.IndexOf('X');
                    int temp = Convert.ToInt32(textAmount.Substring(idx + 1));
                    amount = temp;
                }
                else
                {
                    int temp = Convert.ToInt32(textAmount);
                    amount = temp;
                }
            }
            return amount;
        }
        /// <summary>
        /// Queues one item-sale row per row of dt, in table order, with department Kisim (1-based)
        /// and amount Tutar. A pending promotion is attached to the row being processed.
        /// </summary>
        private void DepartmentSale(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                string productName = "";
                string Barkod = "";
                uint amount = 0;
                int deptIndex = 1;
                uint count = 0;
                byte unitType = 0;
                ushort currency = (ushort)GmpSampleSim.ECurrency.CURRENCY_TL;
                productName = row["StokIsim"].ToString();
                Barkod = row["Barkod"].ToString();
                amount = Convert.ToUInt32(row["Tutar"]);
                // DBNull or non-numeric values make Convert throw, and the exception is caught and
                // logged by Satis(DataTable).
                deptIndex = Convert.ToInt32(row["Kisim"]);
                count = Convert.ToUInt32(row["Miktar"]);

                GmpSampleSim.ST_ITEM stItem = new GmpSampleSim.ST_ITEM();
                unitType = 0;
                stItem.type = (byte)GmpSampleSim.EItemType.ITEM_TYPE_PLU;
                stItem.subType = (byte)GmpSampleSim.EItemSubType.ITEM_DISCOUNT_MODE_1;
                // Kisim 1 becomes index 0; 0 wraps to 255.
                stItem.deptIndex = (byte)(deptIndex - 1);
                stItem.amount = amount;
                stItem.currency = currency;
                stItem.count = count;
                stItem.unitType = unitType;
                stItem.pluPriceIndex = 0;
                stItem.countPrecition = 0;
                stItem.name = productName;
                stItem.barcode = Barkod;
                
                //Promo Bilgisi
                if(PromotionModel.Instance.Amount != 0)
                {
                    // Promotion amount, message and type are copied from the shared
                    // PromotionModel, and Clear is called right after copying them.
                    stItem.promotion.amount = (int)PromotionModel.Instance.Amount;
                    stItem.promotion.ticketMsg = PromotionModel.Instance.Message;
                    stItem.promotion.type = (byte)PromotionModel.Instance.Type;

                    PromotionModel.Instance.Clear();
                }

                byte[] buffer = new byte[1024];
                int bufferLen = 0;
                // The whole item, promotion included, is serialized now; later changes to
                // PromotionModel do not affect the queued row.
                bufferLen = GmpSampleSim.Json_GMPSmartDLL.prepare_ItemSale(buffer, buffer.Length, ref stItem);
                AddIntoCommandBatch("prepare_ItemSale", (int)GmpSampleSim.TTLVData.BATCH_COMMAND, buffer, bufferLen);
            }
        }
        /// <summary>
        /// Queues the print of totals and payments, as FP3_PrintTotalsAndPayments does on the
        /// direct path.
        /// </summary>
        private void ToplamYazdir()
        {
            byte[] buffer = new byte[1024];
            int bufferLen = 0;
            bufferLen = GmpSampleSim.GMPSmartDLL.prepare_PrintTotalsAndPayments(buffer, buffer.Length);
            AddIntoCommandBatch("prepare_PrintTotalsAndPayments", (int)GmpSampleSim.TTLVData.BATCH_COMMAND, buffer, bufferLen);
        }
        /// <summary>
        /// Queues the pre-footer print.
        /// </summary>
        private void MFOnceYazdir()
        {
            byte[] buffer = new byte[1024];
            int bufferLen = 0;
            bufferLen = GmpSampleSim.GMPSmartDLL.prepare_PrintBeforeMF(buffer, buffer.Length);
            AddIntoCommandBatch("prepare_PrintBeforeMF", (int)GmpSampleSim.TTLVData.BATCH_COMMAND, buffer, bufferLen);
        }
        /// <summary>
        /// Queues the footer print.
        /// </summary>
        private void MFYazdir()
        {
            byte[] buffer = new byte[1024];
            int bufferLen = 0;
            bufferLen = GmpSampleSim.GMPSmartDLL.prepare_PrintMF(buffer, buffer.Length);
            AddIntoCommandBatch("prepare_PrintMF", (int)GmpSampleSim.TTLVData.BATCH_COMMAND, buffer, bufferLen);
        }
        /// <summary>
        /// Queues the close, the last command of the batch.
        /// </summary>
        private void HandleKapat()
        {
            byte[] buffer = new byte[1024];
            int bufferLen = 0;
            bufferLen = GmpSampleSim.GMPSmartDLL.prepare_Close(buffer, buffer.Length);
            AddIntoCommandBatch("prepare_Close", (int)GmpSampleSim.TTLVData.BATCH_COMMAND, buffer, bufferLen);
        }
        /// <summary>
        /// Packs every queued row into TLVs in sendBuffer. Consecutive rows of the same type share
        /// one TLV value, and the total byte count is returned. Rows are handled in list order, so
        /// the command order is kept.
        /// </summary>
        private int GetBatchCommand(byte[] sendBuffer)
        {
            // The count includes the blank anchor row, which is skipped below.
            int nCommand = listBatchCommand.ListView.Items.Count;
            uint prevType = 0;
            int sendBufferLen = 0;
            byte[] valueBuffer = new byte[16384];
            ushort valueBufferLen = 0;

            int i = 0;
            while (i < nCommand)
            {
                byte[] temp = new byte[1024];
                int tempLen = 0;
                // The reversing parse turns [type][len][payload] into [payload
                // reversed][len][type], with both header fields back in most-significant-first
                // order.
                StringToByteArray(listBatchCommand.ListView.Items[i].SubItems[2].Text, temp, ref tempLen);
                // The blank anchor row has empty text and is skipped here.
                if (tempLen == 0) { ++i; continue; }

                string str = "";
                // The last 4 bytes are the type with its most significant byte first, so their hex
                // parses straight to the type value.
                for (int j = tempLen - 4; j < tempLen; j++)
                {
                    str += temp[j].ToString("X2");
                }

                uint type = UInt32.Parse(str, System.Globalization.NumberStyles.HexNumber);
                str = "";
                // Bytes tempLen-6 to tempLen-4 are the length in most-significant-first order:
                // stored {0x2C, 0x01} reads as "012C", which is 300.
                for (int j = tempLen - 6; j < tempLen - 4; j++)
                {
                    str += temp[j].ToString("X2");
                }

                ushort len = UInt16.Parse(str, System.Globalization.NumberStyles.HexNumber);
                // 0 marks that no type has been seen yet.
                if (prevType == 0) prevType = type;
                // When the type changes, the gathered values are flushed as one TLV of the
                // previous type before the new type starts.
                if (prevType != type)
                {
                    sendBufferLen += GmpSampleSim.GMPSmartDLL.gmpSetTLV_HL(sendBuffer, sendBufferLen, prevType, valueBuffer, valueBufferLen);
                    valueBufferLen = 0;
                    prevType = type;
                }

                // Parses the row again without reversing, so the payload is back in its original
                // order after the 6-byte header.
                StringToByteArray_Rev(listBatchCommand.ListView.Items[i].SubItems[2].Text, temp, ref tempLen);
                // Values from all rows of one type are appended in order; together they must fit
                // in 16384 bytes.
                System.Buffer.BlockCopy(temp, 6, valueBuffer, valueBufferLen, len);
                valueBufferLen += len;

                i++;
            }
            // Flushes the last group; an empty list leaves the length at 0.
            if (valueBufferLen != 0)
            {
                sendBufferLen += GmpSampleSim.GMPSmartDLL.gmpSetTLV_HL(sendBuffer, sendBufferLen, prevType, valueBuffer, valueBufferLen);
                valueBufferLen = 0;
            }

            return sendBufferLen;

        }

        /// <summary>
        /// Parses hex pairs in order, without reversing, and reports the byte count: "012C" gives
        /// {0x01, 0x2C} and length 2.
        /// </summary>
        public void StringToByteArray_Rev(string s, byte[] Out_byteArr, ref int Out_byteArrLen)
        {
            byte[] temp = new byte[s.Length / 2];
            for (int i = 0; i < temp.Length; i++)
            {
                string hex = s.Substring(i * 2, 2);
                temp[i] = Convert.ToByte(hex, 16);
            }
            Out_byteArrLen = temp.Length;
            Array.Copy(temp, 0, Out_byteArr, 0, temp.Length);
        }

        /// <summary>
        /// Read and write access to the static handle; a batch send stores the device's handle
        /// here.
        /// </summary>
        public ulong ACTIVE_TRX_HANDLE
        {
            get { return ActiveTransactionHandle; }
            set { ActiveTransactionHandle = value; }

        }
        /// <summary>
        /// Sends the queued batch. It reads each TLV from the packed buffer, runs batch-command
        /// TLVs through FP3_MultipleCommand on the active handle and stores the handle returned.
        /// After success it writes each sub-command's message text into its row and clears the
        /// list. On failure the rows are kept.
        /// </summary>
        private void YazarkasayaVeriGonder()
        {
            uint errorCode = 0;
            byte[] sendBuffer = new byte[16384];
            ushort sendBufferLen = 0;
            GmpSampleSim.ST_MULTIPLE_RETURN_CODE[] retCode = new GmpSampleSim.ST_MULTIPLE_RETURN_CODE[1024];
            GmpSampleSim.ST_TICKET pstTicket = new GmpSampleSim.ST_TICKET();
            uint type = 0;

            byte[] valueBuffer = new byte[16384];
            ushort valueBufferLen = 0;
            // Capacity passed with retCode and updated by the DLL; the same variable is later
            // reused as the row index.
            ushort i = 512;

            // An empty batch returns without any device call or error handling.
            sendBufferLen = (ushort)GetBatchCommand(sendBuffer);
            if (sendBufferLen == 0)
                return;
            ushort pos = 0;
            ulong hTrx = 0;

            // Stops at the end of the buffer or at the first non-zero code.
            while (pos < sendBufferLen && errorCode == 0)
            {
                // Reads the tag, then the length, then copies that many value bytes; pos moves
                // past all three.
                pos += GmpSampleSim.GMPSmartDLL.gmpReadTLVtag(ref type, sendBuffer, pos);
                pos += GmpSampleSim.GMPSmartDLL.gmpReadTLVlen_HL(ref valueBufferLen, sendBuffer, pos);
                System.Buffer.BlockCopy(sendBuffer, pos, valueBuffer, 0, valueBufferLen);
                pos += valueBufferLen;

                switch (type)
                {
                    // Both batch types go through the same call; the handle is passed by ref and
                    // may change.
                    case (uint)(GmpSampleSim.TTLVData.BATCH_COMMAND):
                    case (uint)(GmpSampleSim.TTLVData.BATCH_COMMAND_ALLOW_INTERLEAFE):
                        hTrx = this.GetTransactionHandle(CurrentInterface);
                        errorCode = GmpSampleSim.Json_GMPSmartDLL.FP3_MultipleCommand(CurrentInterface, ref hTrx, ref retCode, ref i, valueBuffer, valueBufferLen, ref pstTicket, 100000);
                        // Keeps the handle the device returned, so later direct calls use the same
                        // transaction.
                        ACTIVE_TRX_HANDLE = hTrx;
                        break;
                    // These two tag values stop the loop by setting the code 0xFFFF.
                    case 0xFF8A80:
                    case 0xFF8B80:
                        errorCode = 0xFFFF;
                        break;
                    default:
                        break;
                }
            }
            // Messages are filled in only after a fully successful send.
            if (errorCode == (uint)GmpSampleSim.TReturn.RETURN_OK)
            {
                for (i = 0; i < listBatchCommand.ListView.Items.Count; i++)
                {
                    byte[] errMess = new byte[256];
                    // Entries with a zero sub-command index or a zero sub-command leave errMess
                    // empty.
                    if (retCode[i] != null)
                    {
                        if (retCode[i].indexOfSubCommand == 0)
                            continue;
                        if (retCode[i].subCommand == 0)
                            continue;
                        GmpSampleSim.GMPSmartDLL.GetErrorMessage(retCode[i].retcode, errMess);
                    }
                    // Row i gets the text for return code i, so rows and return codes are paired
                    // by position.
                    listBatchCommand.ListView.Items[i].SubItems[2].Text = GmpSampleSim.GMP_Tools.SetEncoding(errMess);
                }
                // Clearing the rows, the anchor included, lets the next batch start from an empty
                // list.
                listBatchCommand.ListView.Items.Clear();
            }
            // Also reached on failure, with the rows left in place for the next batch to add to.
            HandleErrorCode(errorCode);
        }
    }
}
