// Stands in for the Hugin FP300 register SDK: ICompactPrinter and CompactPrinter, the commands sent to
// the register. The register itself is kept here, in this process, with a clean state: Z 1, no receipt
// yet, cashiers 1-10 (factory password: the cashier's own number; cashier 1 may do everything, the others
// sell only), eight departments, and the credit table holding "KREDİ KARTI" and "EFT-POS".
// Every command answers as the register does: an error code, then the reply's parameters.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Hugin.POS.CompactPrinter.FP300
{
    /// <summary>
    /// Keeps one simulated register per process in static fields that every CompactPrinter shares
    /// under one lock. Every command first checks that its own connection is set and open, and
    /// otherwise answers with the not-connected code. A reply is the error code followed by the
    /// parameters, joined with CPResponse.Separator and formatted in the invariant culture. A sale
    /// runs in this order: sign-in, header, items, optional discounts or fees, payments, then close
    /// or void. Only closed documents enter the journal that reports and lookups search, and a
    /// successful Z report moves on to the next Z and restarts document numbers. Item lines are
    /// rounded to two places away from zero, so 3 × 1.005 gives 3.02. Only cash may pay more than
    /// is due, and the excess is returned as change at close: paying 50 on 42.50 due gives 7.50.
    /// </summary>
    public interface ICompactPrinter
    {
        bool Connect(IConnection connection);
        string SignInCashier(int id, string password);
        string PrintXReport(int copy);
        string PrintZReport();
        string PrintPeriodicZZReport(int firstZ, int lastZ, int copy, bool detail);
        string PrintPeriodicDateReport(DateTime firstDay, DateTime lastDay, int copy, bool detail);
        string PrintEJDetail(int zNo, int docNo, int copy);
        string PrintEJPeriodic(DateTime start, DateTime end, int copy);
        string PrintDocumentHeader();
        string PrintDocumentHeader(int docType, string tcknVkn, string docSerial, DateTime docDateTime);
        string PrintItem(int deptId, decimal quantity, decimal price, string name, string barcode);
        string PrintSubtotal(bool hardcopy);
        string PrintAdjustment(int adjustmentType, decimal amount, int percentage);
        string PrintPayment(int paymentType, int index, decimal paidTotal);
        string CloseReceipt(bool slipCopy);
        string VoidReceipt();
        string VoidEFTPayment(int acquirerId, int batchNo, int stanNo);
        string GetDepartment(int deptId);
        string GetCreditInfo(int index);
        string SetCreditInfo(int index, string name);
    }

    public class CompactPrinter : ICompactPrinter
    {
        public const int ERR_OK = 0;
        public const int ERR_NO_RESPONSE = 1;
        public const int ERR_NOT_CONNECTED = 2;
        public const int ERR_CASHIER_NOT_SIGNED_IN = 3;
        public const int ERR_WRONG_PASSWORD = 4;
        public const int ERR_NO_AUTHORITY = 5;
        public const int ERR_DOCUMENT_OPEN = 6;
        public const int ERR_NO_DOCUMENT = 7;
        public const int ERR_INVALID_PARAMETER = 8;
        public const int ERR_PAYMENT_STARTED = 9;
        public const int ERR_NOT_PAID = 10;
        public const int ERR_NO_SUCH_RECORD = 11;

        /// <summary>Payment types of PrintPayment.</summary>
        public const int PAYMENT_CASH = 0, PAYMENT_CREDIT = 1, PAYMENT_CHECK = 2, PAYMENT_FCURRENCY = 3;
        /// <summary>Document types of PrintDocumentHeader.</summary>
        public const int DOC_RECEIPT = 0, DOC_INVOICE = 1, DOC_E_INVOICE = 2, DOC_E_ARCHIVE = 3;
        /// <summary>Adjustment types of PrintAdjustment.</summary>
        public const int ADJ_DISCOUNT = 0, ADJ_FEE = 1;

        public static string Message(int code)
        {
            switch (code)
            {
                case ERR_OK: return "";
                case ERR_NO_RESPONSE: return "YAZARKASA CEVAP VERMİYOR";
                case ERR_NOT_CONNECTED: return "YAZARKASA BAĞLANTISI YOK";
                case ERR_CASHIER_NOT_SIGNED_IN: return "KASİYER GİRİŞİ YAPILMADI";
                case ERR_WRONG_PASSWORD: return "KASİYER ŞİFRESİ HATALI";
                case ERR_NO_AUTHORITY: return "KASİYER YETKİSİ YOK";
                case ERR_DOCUMENT_OPEN: return "AÇIK BELGE VAR";
                case ERR_NO_DOCUMENT: return "AÇIK BELGE YOK";
                case ERR_INVALID_PARAMETER: return "GEÇERSİZ PARAMETRE";
                case ERR_PAYMENT_STARTED: return "ÖDEMEYE GEÇİLDİ";
                case ERR_NOT_PAID: return "ÖDEME TAMAMLANMADI";
                case ERR_NO_SUCH_RECORD: return "KAYIT BULUNAMADI";
                default: return "HATA " + code;
            }
        }

        private class Document
        {
            public int Type, No, Z;
            public DateTime Date;
            public string TcknVkn = "", Serial = "";
            public decimal Total, Adjustment, Paid;
            public int Items;
            public bool PaymentStarted;
        }

        // The register: one per process, whichever CompactPrinter talks to it.
        private static readonly object sync = new object();
        private static int cashier, authority, zNo = 1, docNo;
        private static Document open;
        private static readonly List<Document> journal = new List<Document>();
        private static readonly string[] credits = { "KREDİ KARTI", "EFT-POS", "", "", "", "", "", "" };
        private static readonly string[] departments = { "KISIM 1", "KISIM 2", "KISIM 3", "KISIM 4", "KISIM 5", "KISIM 6", "KISIM 7", "KISIM 8" };
        private static readonly int[] departmentVat = { 20, 10, 1, 0, 20, 10, 1, 0 };
        private static readonly List<string> paper = new List<string>();

        private IConnection connection;

        private static string Reply(int code, params object[] parameters)
        {
            return string.Join(CPResponse.Separator.ToString(), new[] { code.ToString() }.Concat(parameters.Select(p => Convert.ToString(p, CultureInfo.InvariantCulture))));
        }

        private bool Linked { get { return connection != null && connection.IsOpen; } }

        private string Run(Func<string> command)
        {
            if (!Linked) return Reply(ERR_NOT_CONNECTED);
            lock (sync) return command();
        }

        private static string Print(string line)
        {
            paper.Add(line);
            return line;
        }

        public bool Connect(IConnection connection)
        {
            this.connection = connection;
            return Linked;
        }

        public string SignInCashier(int id, string password)
        {
            return Run(() =>
            {
                if (open != null) return Reply(ERR_DOCUMENT_OPEN);
                if (id < 1 || id > 10) return Reply(ERR_INVALID_PARAMETER);
                if (password != id.ToString()) return Reply(ERR_WRONG_PASSWORD);
                cashier = id;
                authority = id == 1 ? 3 : 0;
                DateTime now = DateTime.Now;
                Print("KASİYER " + id + " GİRİŞ");
                return Reply(ERR_OK, now.ToString("dd-MM-yyyy"), now.ToString("HH:mm"), "", "", docNo, "", authority);
            });
        }

        private static string Report(bool needZAuthority, string title)
        {
            if (cashier == 0) return Reply(ERR_CASHIER_NOT_SIGNED_IN);
            if (open != null) return Reply(ERR_DOCUMENT_OPEN);
            if (needZAuthority && authority < 2) return Reply(ERR_NO_AUTHORITY);
            Print(title);
            DateTime now = DateTime.Now;
            return Reply(ERR_OK, now.ToString("dd-MM-yyyy"), now.ToString("HH:mm"), "", "", docNo, zNo);
        }

        private static IEnumerable<Document> Day(int z)
        {
            return journal.Where(d => d.Z == z);
        }

        public string PrintXReport(int copy)
        {
            return Run(() => Report(false, "X RAPORU Z:" + zNo + " TOPLAM:" + Day(zNo).Sum(d => d.Total - d.Adjustment)));
        }

        public string PrintZReport()
        {
            return Run(() =>
            {
                string r = Report(true, "Z RAPORU Z:" + zNo + " TOPLAM:" + Day(zNo).Sum(d => d.Total - d.Adjustment));
                if (new CPResponse(r).ErrorCode == ERR_OK)
                {
                    zNo++;
                    docNo = 0;
                }
                return r;
            });
        }

        public string PrintPeriodicZZReport(int firstZ, int lastZ, int copy, bool detail)
        {
            return Run(() => firstZ < 1 || lastZ < firstZ || lastZ >= zNo ? Reply(ERR_NO_SUCH_RECORD)
                : Report(true, "MALİ BELLEK RAPORU Z:" + firstZ + "-" + lastZ));
        }

        public string PrintPeriodicDateReport(DateTime firstDay, DateTime lastDay, int copy, bool detail)
        {
            return Run(() => lastDay.Date < firstDay.Date ? Reply(ERR_INVALID_PARAMETER)
                : Report(true, "MALİ BELLEK RAPORU " + firstDay.ToString("dd.MM.yyyy") + "-" + lastDay.ToString("dd.MM.yyyy")));
        }

        public string PrintEJDetail(int zNo, int docNo, int copy)
        {
            return Run(() => !journal.Any(d => d.Z == zNo && d.No == docNo) ? Reply(ERR_NO_SUCH_RECORD)
                : Report(false, "EKÜ BELGE Z:" + zNo + " FİŞ:" + docNo));
        }

        public string PrintEJPeriodic(DateTime start, DateTime end, int copy)
        {
            return Run(() => end < start ? Reply(ERR_INVALID_PARAMETER)
                : !journal.Any(d => d.Date >= start && d.Date <= end) ? Reply(ERR_NO_SUCH_RECORD)
                : Report(false, "EKÜ DÖNEMSEL " + start.ToString("dd.MM.yyyy HH:mm") + "-" + end.ToString("dd.MM.yyyy HH:mm")));
        }

        private static string Header(int type, string tcknVkn, string serial, DateTime date)
        {
            if (cashier == 0) return Reply(ERR_CASHIER_NOT_SIGNED_IN);
            if (open != null) return Reply(ERR_DOCUMENT_OPEN);
            if (type < DOC_RECEIPT || type > DOC_E_ARCHIVE) return Reply(ERR_INVALID_PARAMETER);
            if (type != DOC_RECEIPT && string.IsNullOrEmpty(tcknVkn)) return Reply(ERR_INVALID_PARAMETER);
            open = new Document { Type = type, No = docNo + 1, Z = zNo, Date = date, TcknVkn = tcknVkn ?? "", Serial = serial ?? "" };
            Print((type == DOC_RECEIPT ? "FİŞ " : "FATURA ") + open.No);
            return Reply(ERR_OK, date.ToString("dd-MM-yyyy"), date.ToString("HH:mm"), "", "", open.No);
        }

        public string PrintDocumentHeader()
        {
            return Run(() => Header(DOC_RECEIPT, "", "", DateTime.Now));
        }

        public string PrintDocumentHeader(int docType, string tcknVkn, string docSerial, DateTime docDateTime)
        {
            return Run(() => Header(docType, tcknVkn, docSerial, docDateTime));
        }

        public string PrintItem(int deptId, decimal quantity, decimal price, string name, string barcode)
        {
            return Run(() =>
            {
                if (open == null) return Reply(ERR_NO_DOCUMENT);
                if (open.PaymentStarted) return Reply(ERR_PAYMENT_STARTED);
                if (deptId < 1 || deptId > departments.Length || quantity <= 0 || price < 0 || string.IsNullOrEmpty(name)) return Reply(ERR_INVALID_PARAMETER);
                decimal line = Math.Round(quantity * price, 2, MidpointRounding.AwayFromZero);
                open.Total += line;
                open.Items++;
                Print(name + " " + quantity + " X " + price + " = " + line);
                return Reply(ERR_OK, "", "", "", line, open.No);
            });
        }

        public string PrintSubtotal(bool hardcopy)
        {
            return Run(() =>
            {
                if (open == null) return Reply(ERR_NO_DOCUMENT);
                decimal subtotal = open.Total - open.Adjustment;
                if (hardcopy) Print("ARA TOPLAM " + subtotal);
                return Reply(ERR_OK, "", "", "", subtotal, open.No);
            });
        }

        public string PrintAdjustment(int adjustmentType, decimal amount, int percentage)
        {
            return Run(() =>
            {
                if (open == null) return Reply(ERR_NO_DOCUMENT);
                if (open.PaymentStarted) return Reply(ERR_PAYMENT_STARTED);
                decimal value = percentage > 0 ? Math.Round((open.Total - open.Adjustment) * percentage / 100m, 2) : amount;
                if (value <= 0 || (adjustmentType == ADJ_DISCOUNT && value > open.Total - open.Adjustment)) return Reply(ERR_INVALID_PARAMETER);
                if (adjustmentType == ADJ_DISCOUNT) open.Adjustment += value;
                else if (adjustmentType == ADJ_FEE) open.Total += value;
                else return Reply(ERR_INVALID_PARAMETER);
                Print((adjustmentType == ADJ_DISCOUNT ? "İNDİRİM " : "ARTIRIM ") + value);
                return Reply(ERR_OK, "", "", "", open.Total - open.Adjustment, open.No);
            });
        }

        public string PrintPayment(int paymentType, int index, decimal paidTotal)
        {
            return Run(() =>
            {
                if (open == null) return Reply(ERR_NO_DOCUMENT);
                decimal due = open.Total - open.Adjustment;
                if (open.Items == 0 || paidTotal <= 0) return Reply(ERR_INVALID_PARAMETER);
                if (open.Paid >= due) return Reply(ERR_INVALID_PARAMETER);
                string name;
                if (paymentType == PAYMENT_CASH) name = "NAKİT";
                else if (paymentType == PAYMENT_CREDIT && index >= 0 && index < credits.Length && credits[index] != "") name = credits[index];
                else return Reply(ERR_INVALID_PARAMETER);
                // Only cash may pay more than is due; the rest is handed back as change.
                if (paymentType != PAYMENT_CASH && open.Paid + paidTotal > due) return Reply(ERR_INVALID_PARAMETER);
                open.PaymentStarted = true;
                open.Paid += paidTotal;
                Print(name + " " + paidTotal);
                decimal remaining = Math.Max(0, due - open.Paid);
                return Reply(ERR_OK, "", "", "", remaining, open.No);
            });
        }

        public string CloseReceipt(bool slipCopy)
        {
            return Run(() =>
            {
                if (open == null) return Reply(ERR_NO_DOCUMENT);
                decimal due = open.Total - open.Adjustment;
                if (open.Items == 0 || open.Paid < due) return Reply(ERR_NOT_PAID);
                decimal change = open.Paid - due;
                if (change > 0) Print("PARA ÜSTÜ " + change);
                Print("TOPLAM " + due + " KAPANDI");
                journal.Add(open);
                docNo = open.No;
                int no = open.No;
                open = null;
                return Reply(ERR_OK, "", "", "", change, no);
            });
        }

        public string VoidReceipt()
        {
            return Run(() =>
            {
                if (open == null) return Reply(ERR_NO_DOCUMENT);
                Print("FİŞ İPTAL " + open.No);
                docNo = open.No;
                int no = open.No;
                open = null;
                return Reply(ERR_OK, "", "", "", 0, no);
            });
        }

        public string VoidEFTPayment(int acquirerId, int batchNo, int stanNo)
        {
            return Run(() =>
            {
                if (cashier == 0) return Reply(ERR_CASHIER_NOT_SIGNED_IN);
                if (open != null) return Reply(ERR_DOCUMENT_OPEN);
                if (acquirerId <= 0 || batchNo <= 0 || stanNo <= 0) return Reply(ERR_INVALID_PARAMETER);
                Print("BANKA İPTAL " + acquirerId + "/" + batchNo + "/" + stanNo);
                return Reply(ERR_OK);
            });
        }

        public string GetDepartment(int deptId)
        {
            return Run(() => deptId < 1 || deptId > departments.Length ? Reply(ERR_INVALID_PARAMETER)
                : Reply(ERR_OK, departments[deptId - 1], departmentVat[deptId - 1]));
        }

        public string GetCreditInfo(int index)
        {
            return Run(() => index < 0 || index >= credits.Length ? Reply(ERR_INVALID_PARAMETER) : Reply(ERR_OK, credits[index]));
        }

        public string SetCreditInfo(int index, string name)
        {
            return Run(() =>
            {
                if (cashier == 0) return Reply(ERR_CASHIER_NOT_SIGNED_IN);
                if (authority < 1) return Reply(ERR_NO_AUTHORITY);
                if (index < 0 || index >= credits.Length || name == null || name.Length > 15) return Reply(ERR_INVALID_PARAMETER);
                credits[index] = name.Trim().ToUpper(new CultureInfo("tr-TR"));
                return Reply(ERR_OK, credits[index]);
            });
        }
    }
}
