// Stands in for the Ingenico GMP3 register SDK (GMPSmartDLL): the register itself, kept in this process
// with a clean state (no ticket open, Z 1, no receipt yet). It keeps one ticket at a time the way the
// register does: opened by a start, filled with items, discounts and payments, printed (totals, footer,
// fiscal mark) and closed, or voided. A handle closed before the ticket is finished leaves the ticket
// waiting; the next start reports it and hands its handle back.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GmpSampleSim
{
    /// <summary>
    /// Holds one ticket's state in process memory, in place of the register hardware that
    /// GMPSmartDLL drives. Register keeps at most one ticket in Current, and every ticket call
    /// finds it by handle through Open. Close on an unfinished ticket leaves Current set with
    /// handle 0, so Open fails for every handle until Start reissues that ticket under a new one.
    /// Each finished process id is added to FinishedIds, which makes Start refuse the same id
    /// later.
    /// </summary>
    internal class RegisterTicket
    {
        public ulong Handle;
        public byte[] UniqueId = new byte[24];
        public TTicketType Type = TTicketType.TProcessSale;
        public bool HeaderPrinted;
        public ulong OptionFlags;
        public readonly List<ST_SALEINFO> Items = new List<ST_SALEINFO>();
        public readonly List<ST_PAYMENT> Payments = new List<ST_PAYMENT>();
        public uint ItemsTotal;
        public uint Discount;
        public uint Paid;
        public uint KasaAvans;
        public uint KasaPayment;
        public uint InvoiceAmount;
        public bool Invoice;
        public string CustomerName = "";
        public bool TotalsPrinted, BeforeMFPrinted, MFPrinted;
        public uint FNo;
        public readonly List<string> UserMessages = new List<string>();
        public DateTime Opened = DateTime.Now;

        public uint Due
        {
            get { return ItemsTotal - Discount + KasaAvans + KasaPayment + (Items.Count == 0 ? InvoiceAmount : 0); }
        }

        public bool Empty
        {
            get { return Items.Count == 0 && Payments.Count == 0 && KasaAvans == 0 && KasaPayment == 0 && !Invoice; }
        }
    }

    /// <summary>The register and its state. Every call takes the lock, as the device serves one request at a time.</summary>
    internal static class Register
    {
        /// <summary>
        /// These are fixed values: the interface handle, name, version and serial number never
        /// change here, whereas the real library reports whatever the connected device and the
        /// installed DLL return.
        /// </summary>
        public const uint InterfaceHandle = 0x00000001;
        public const string InterfaceId = "IWE280-COM1";
        public const string DllVersion = "1706211200";
        public const string EcrSerialNumber = "JHWE20000079";

        public static readonly object Sync = new object();
        public static RegisterTicket Current;
        public static readonly HashSet<string> FinishedIds = new HashSet<string>();
        public static readonly List<byte[]> FinishedIdList = new List<byte[]>();
        public static ulong NextHandle = 0x100;
        public static uint ZNo = 1, FNo, EJNo = 1;
        public static uint DayTotal, DayTax, DayTickets;
        public static ST_Z_REPORT LastZ = new ST_Z_REPORT();
        public static byte[] ServiceReport = new byte[0];
        private static uint nextStan = 1;

        /// <summary>Tax rates in hundredths of a percent, and the departments bound to them.</summary>
        public static readonly int[] TaxRates = { 0, 100, 1000, 2000 };
        public static readonly string[] DepartmentNames = { "KISIM 1", "KISIM 2", "KISIM 3", "KISIM 4", "KISIM 5", "KISIM 6", "KISIM 7", "KISIM 8" };
        public static readonly byte[] DepartmentTax = { 3, 2, 1, 0, 3, 2, 1, 0 };

        /// <summary>The one bank payment application installed on the register.</summary>
        public static readonly ST_PAYMENT_APPLICATION_INFO BankApp = new ST_PAYMENT_APPLICATION_INFO { u16BKMId = 1, u16AppId = 0x0101, Status = 1, name = "BANKA" };

        public static string Hex(byte[] id)
        {
            return string.Concat(id.Take(24).Select(b => b.ToString("X2")));
        }

        /// <summary>The open ticket the handle names, or null.</summary>
        public static RegisterTicket Open(ulong handle)
        {
            return (handle != 0 && Current != null && Current.Handle == handle) ? Current : null;
        }

        public static uint Start(ref ulong handle, byte[] uniqueId)
        {
            if (Current != null)
            {
                if (Current.Handle == 0)
                    Current.Handle = NextHandle++;
                handle = Current.Handle;
                if (uniqueId != null)
                    Array.Copy(Current.UniqueId, uniqueId, Math.Min(24, uniqueId.Length));
                return (uint)TReturn.RETURN_OUTSTANDING_TRANSACTION_EXISTS;
            }
            byte[] id = new byte[24];
            if (uniqueId != null)
                Array.Copy(uniqueId, id, Math.Min(24, uniqueId.Length));
            if (id.All(b => b == 0))
            {
                // The register numbers the new process: date, time, Z and the next receipt number.
                string s = DateTime.Now.ToString("yyMMddHHmmss") + ZNo.ToString("D4") + (FNo + 1).ToString("D4") + EJNo.ToString("D4") + NextHandle.ToString("X4").PadLeft(4, '0').Substring(0, 4);
                for (int i = 0; i < 14; i++)
                    id[i] = Convert.ToByte(s.Substring(i * 2, 2), 16);
                id[23] = (byte)(NextHandle & 0xFF);
            }
            else if (FinishedIds.Contains(Hex(id)))
            {
                handle = 0;
                return (uint)TReturn.RETURN_PROCESS_ID_ALREADY_EXISTS;
            }
            Current = new RegisterTicket { Handle = NextHandle++, UniqueId = id };
            handle = Current.Handle;
            if (uniqueId != null)
                Array.Copy(id, uniqueId, Math.Min(24, uniqueId.Length));
            return 0;
        }

        public static uint Close(ulong handle)
        {
            RegisterTicket t = Open(handle);
            if (t == null)
                return 0;
            if (t.MFPrinted || t.Empty)
                Current = null;
            else
                t.Handle = 0;
            return 0;
        }

        public static uint TicketHeader(ulong handle, TTicketType type)
        {
            RegisterTicket t = Open(handle);
            if (t == null) return (uint)TReturn.RETURN_INVALID_TRANSACTION_HANDLE;
            if (t.Invoice && type != TTicketType.TInvoice) return (uint)TReturn.RETURN_INVOICE_TYPE_CONTRADICTS_PREVIOUS_SETTINGS;
            if (t.HeaderPrinted && t.Type != type) return (uint)TReturn.RETURN_INVOICE_TYPE_CONTRADICTS_PREVIOUS_SETTINGS;
            if (t.Items.Count > 0 && t.Type != type) return (uint)TReturn.RETURN_WRONG_SEQUENCE;
            t.Type = type;
            t.HeaderPrinted = true;
            return 0;
        }

        public static uint OptionFlags(ulong handle, ref ulong active, ulong set, ulong clear)
        {
            RegisterTicket t = Open(handle);
            if (t == null) return (uint)TReturn.RETURN_INVALID_TRANSACTION_HANDLE;
            t.OptionFlags = (t.OptionFlags | set) & ~clear;
            active = t.OptionFlags;
            return 0;
        }

        public static uint ItemSale(ulong handle, ST_ITEM item)
        {
            RegisterTicket t = Open(handle);
            if (t == null) return (uint)TReturn.RETURN_INVALID_TRANSACTION_HANDLE;
            if (t.Payments.Count > 0 || t.TotalsPrinted) return (uint)TReturn.RETURN_PAYMENT_STARTED;
            if (item == null || item.deptIndex >= DepartmentNames.Length || item.count == 0) return (uint)TReturn.RETURN_INVALID_PARAMETER;
            decimal quantity = item.count / (decimal)Math.Pow(10, item.countPrecition);
            uint line = (uint)Math.Round(item.amount * quantity, MidpointRounding.AwayFromZero);
            var info = new ST_SALEINFO
            {
                Name = item.name ?? "",
                Barcode = item.barcode ?? "",
                ItemPrice = (int)item.amount,
                ItemCurrencyType = item.currency,
                OrigialItemAmount = line,
                OriginalItemAmountCurrency = item.currency,
                ItemCount = (int)item.count,
                ItemCountPrecision = item.countPrecition,
                ItemUnitType = item.unitType,
                DeptIndex = item.deptIndex,
            };
            if (item.promotion != null && item.promotion.amount != 0)
            {
                if (item.promotion.type == 2) // an increase; any other type lowers the line
                    info.IncAmount = item.promotion.amount;
                else
                    info.DecAmount = Math.Min(item.promotion.amount, (int)line);
            }
            t.Items.Add(info);
            t.ItemsTotal += (uint)(line - info.DecAmount + info.IncAmount);
            return 0;
        }

        public static uint Minus(ulong handle, int amount)
        {
            RegisterTicket t = Open(handle);
            if (t == null) return (uint)TReturn.RETURN_INVALID_TRANSACTION_HANDLE;
            if (t.Payments.Count > 0 || t.TotalsPrinted) return (uint)TReturn.RETURN_PAYMENT_STARTED;
            if (amount < 0 || amount > t.ItemsTotal - t.Discount) return (uint)TReturn.RETURN_INVALID_PARAMETER;
            t.Discount += (uint)amount;
            return 0;
        }

        public static uint Payment(ulong handle, ST_PAYMENT_REQUEST req)
        {
            RegisterTicket t = Open(handle);
            if (t == null) return (uint)TReturn.RETURN_INVALID_TRANSACTION_HANDLE;
            if (req == null) return (uint)TReturn.RETURN_MISSING_MANDATORY_FIELD;
            if (t.Due == 0 || t.Paid >= t.Due || t.TotalsPrinted) return (uint)TReturn.RETURN_WRONG_SEQUENCE;
            uint remaining = t.Due - t.Paid;
            // An amount of 0 pays what is left.
            uint amount = req.payAmount == 0 ? remaining : req.payAmount;
            var p = new ST_PAYMENT { typeOfPayment = req.typeOfPayment, subtypeOfPayment = req.subtypeOfPayment, payAmount = amount, payAmountCurrencyCode = req.payAmountCurrencyCode };
            if (req.typeOfPayment == (uint)EPaymentTypes.PAYMENT_CREDIT_CARD || req.typeOfPayment == (uint)EPaymentTypes.PAYMENT_DEBIT_CARD)
            {
                // A card pays no more than is left, through the bank application it names.
                if (amount > remaining || (req.bankBkmId != 0 && req.bankBkmId != BankApp.u16BKMId))
                    return (uint)TReturn.RETURN_INVALID_PARAMETER;
                // No card is read and no bank is contacted: the running stan also serves as the
                // authorisation code and as the last digits of a made-up masked PAN. On the real
                // register, the bank application on the device authorises the card.
                uint stan = nextStan++;
                p.stBankPayment.bankBkmId = BankApp.u16BKMId;
                p.stBankPayment.bankName = BankApp.name;
                p.stBankPayment.batchNo = ZNo;
                p.stBankPayment.stanNo = stan;
                p.stBankPayment.authorizeCode = stan.ToString("D6");
                p.stBankPayment.numberOfInstallments = (byte)req.numberOfinstallments;
                p.stBankPayment.stCard.pan = "************" + stan.ToString("D4");
            }
            t.Payments.Add(p);
            t.Paid += amount;
            return 0;
        }

        public static uint PrintTotalsAndPayments(ulong handle)
        {
            RegisterTicket t = Open(handle);
            if (t == null) return (uint)TReturn.RETURN_INVALID_TRANSACTION_HANDLE;
            if (t.Due == 0 || t.Paid < t.Due) return (uint)TReturn.RETURN_TICKET_NOT_PAID;
            t.TotalsPrinted = true;
            return 0;
        }

        public static uint PrintBeforeMF(ulong handle)
        {
            RegisterTicket t = Open(handle);
            if (t == null) return (uint)TReturn.RETURN_INVALID_TRANSACTION_HANDLE;
            if (!t.TotalsPrinted) return (uint)TReturn.RETURN_WRONG_SEQUENCE;
            t.BeforeMFPrinted = true;
            return 0;
        }

        public static uint PrintUserMessage(ulong handle, ST_USER_MESSAGE[] messages, int count)
        {
            RegisterTicket t = Open(handle);
            if (t == null) return (uint)TReturn.RETURN_INVALID_TRANSACTION_HANDLE;
            for (int i = 0; messages != null && i < count && i < messages.Length; i++)
                if (messages[i] != null) t.UserMessages.Add(messages[i].message);
            return 0;
        }

        public static uint PrintMF(ulong handle)
        {
            RegisterTicket t = Open(handle);
            if (t == null) return (uint)TReturn.RETURN_INVALID_TRANSACTION_HANDLE;
            if (!t.BeforeMFPrinted) return (uint)TReturn.RETURN_WRONG_SEQUENCE;
            if (!t.MFPrinted)
            {
                t.MFPrinted = true;
                t.FNo = ++FNo;
                EJNo++;
                DayTickets++;
                DayTotal += t.Due;
                DayTax += Tax(t);
                Finish(t);
            }
            return 0;
        }

        public static uint VoidAll(ulong handle)
        {
            RegisterTicket t = Open(handle);
            if (t == null) return (uint)TReturn.RETURN_INVALID_TRANSACTION_HANDLE;
            if (t.MFPrinted) return (uint)TReturn.RETURN_WRONG_SEQUENCE;
            if (!t.Empty)
            {
                t.FNo = ++FNo;
                EJNo++;
            }
            t.Items.Clear();
            t.Payments.Clear();
            t.ItemsTotal = t.Discount = t.Paid = t.KasaAvans = t.KasaPayment = t.InvoiceAmount = 0;
            t.Invoice = false;
            Finish(t);
            return 0;
        }

        public static uint SetInvoice(ulong handle, ST_INVIOCE_INFO info)
        {
            RegisterTicket t = Open(handle);
            if (t == null) return (uint)TReturn.RETURN_INVALID_TRANSACTION_HANDLE;
            if (info == null) return (uint)TReturn.RETURN_MISSING_MANDATORY_FIELD;
            if (t.Items.Count > 0 || (t.HeaderPrinted && t.Type != TTicketType.TInvoice)) return (uint)TReturn.RETURN_INVOICE_TYPE_CONTRADICTS_PREVIOUS_SETTINGS;
            t.Invoice = true;
            t.Type = TTicketType.TInvoice;
            t.InvoiceAmount = (uint)info.amount;
            return 0;
        }

        public static uint Avans(ulong handle, int amount, bool payment, string customer)
        {
            RegisterTicket t = Open(handle);
            if (t == null) return (uint)TReturn.RETURN_INVALID_TRANSACTION_HANDLE;
            if (amount <= 0 || t.Items.Count > 0) return (uint)TReturn.RETURN_INVALID_PARAMETER;
            if (payment) t.KasaPayment += (uint)amount; else t.KasaAvans += (uint)amount;
            if (customer != null) t.CustomerName = customer;
            return 0;
        }

        /// <summary>
        /// Nothing is printed. A Z report only copies the day counters into LastZ, resets them and
        /// advances ZNo, and any other function number only advances EJNo, whereas the register
        /// prints the report.
        /// </summary>
        public static uint Report(int function, string supervisor)
        {
            if (Current != null) return (uint)TReturn.RETURN_OUTSTANDING_TRANSACTION_EXISTS;
            if (string.IsNullOrEmpty(supervisor)) return (uint)TReturn.RETURN_MISSING_MANDATORY_FIELD;
            if (function == (int)FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_Z_RAPOR)
            {
                LastZ = new ST_Z_REPORT { ZNo = ZNo, FNo = FNo, numberOfTickets = DayTickets, totalAmount = DayTotal, totalTax = DayTax, szDate = DateTime.Now.ToString("yyMMdd"), szTime = DateTime.Now.ToString("HHmmss") };
                ZNo++;
                FNo = 0;
                DayTickets = DayTotal = DayTax = 0;
            }
            EJNo++;
            return 0;
        }

        private static uint Tax(RegisterTicket t)
        {
            decimal tax = 0;
            foreach (var i in t.Items)
            {
                decimal rate = TaxRates[DepartmentTax[i.DeptIndex]] / 10000m;
                decimal gross = i.OrigialItemAmount - i.DecAmount + i.IncAmount;
                tax += gross - gross / (1 + rate);
            }
            return (uint)Math.Round(tax, MidpointRounding.AwayFromZero);
        }

        private static void Finish(RegisterTicket t)
        {
            string hex = Hex(t.UniqueId);
            if (FinishedIds.Add(hex))
                FinishedIdList.Add((byte[])t.UniqueId.Clone());
        }

        /// <summary>Copies what the register holds about the ticket into the caller's structure.</summary>
        public static void Fill(ref ST_TICKET ticket, RegisterTicket t)
        {
            if (ticket == null) ticket = new ST_TICKET();
            if (t == null) return;
            Array.Copy(t.UniqueId, ticket.uniqueId, 24);
            ticket.ticketType = t.Type;
            ticket.ZNo = ZNo;
            ticket.FNo = t.FNo != 0 ? t.FNo : FNo + 1;
            ticket.EJNo = EJNo;
            ticket.OptionFlags = t.OptionFlags;
            ticket.TransactionFlags = 0x2u
                | (t.HeaderPrinted ? 0x20000u : 0) | (t.TotalsPrinted ? 0x40000u : 0)
                | (t.BeforeMFPrinted ? 0x80000u : 0) | (t.MFPrinted ? 0x100000u : 0) | (t.Invoice ? 0x8000u : 0);
            ticket.szTicketDate = t.Opened.ToString("yyMMdd");
            ticket.szTicketTime = t.Opened.ToString("HHmmss");
            ticket.TotalReceiptAmount = t.ItemsTotal - t.Discount;
            ticket.TotalReceiptDiscount = t.Discount;
            ticket.TotalReceiptTax = Tax(t);
            ticket.TotalReceiptPayment = t.Paid;
            ticket.KasaAvansAmount = t.KasaAvans;
            ticket.KasaPaymentAmount = t.KasaPayment;
            ticket.invoiceAmount = t.InvoiceAmount;
            ticket.totalNumberOfItems = (ushort)t.Items.Count;
            ticket.numberOfItemsInThis = (ushort)t.Items.Count;
            for (int i = 0; i < t.Items.Count && i < ticket.SaleInfo.Length; i++) ticket.SaleInfo[i] = t.Items[i];
            ticket.totalNumberOfPayments = (byte)t.Payments.Count;
            ticket.numberOfPaymentsInThis = (byte)t.Payments.Count;
            for (int i = 0; i < t.Payments.Count && i < ticket.stPayment.Length; i++) ticket.stPayment[i] = t.Payments[i];
        }

        public static string Message(uint code)
        {
            switch (code)
            {
                case 0: return "ISLEM BASARILI";
                case (uint)TReturn.RETURN_INVALID_TRANSACTION_HANDLE: return "GECERSIZ ISLEM";
                case (uint)TReturn.RETURN_INVOICE_TYPE_CONTRADICTS_PREVIOUS_SETTINGS: return "FIS TIPI ONCEKI AYARLA CELISIYOR";
                case (uint)TReturn.RETURN_PAYMENT_STARTED: return "ODEME BASLADI";
                case (uint)TReturn.RETURN_OUTSTANDING_TRANSACTION_EXISTS: return "TAMAMLANMAMIS ISLEM VAR";
                case (uint)TReturn.RETURN_TICKET_NOT_PAID: return "ODEME TAMAMLANMADI";
                case (uint)TReturn.RETURN_WRONG_SEQUENCE: return "SIRA DISI KOMUT";
                case (uint)TReturn.RETURN_INVALID_PARAMETER: return "GECERSIZ PARAMETRE";
                case (uint)TReturn.RETURN_CANCELED_BY_USER: return "KULLANICI IPTAL ETTI";
                case (uint)TReturn.RETURN_MISSING_MANDATORY_FIELD: return "ZORUNLU ALAN EKSIK";
                case (uint)TReturn.RETURN_EXCEED_TICKET_LIMIT: return "FIS LIMITI ASILDI";
                case (uint)TReturn.RETURN_PROCESS_ID_ALREADY_EXISTS: return "ISLEM NUMARASI KULLANILMIS";
                case (uint)TReturn.RETURN_INVALID_INTERFACE: return "GECERSIZ ARAYUZ";
                default: return "HATA " + code.ToString("X4");
            }
        }
    }
}
