// Stands in for the Ingenico GMP3 register SDK: Json_GMPSmartDLL, the wrapper that passes structures
// to GMPSmartDLL.dll. Each call goes to the register kept in Register.cs instead of the device.
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace GmpSampleSim
{
    public static class Json_GMPSmartDLL
    {
        private static bool Known(uint hInt)
        {
            return hInt == Register.InterfaceHandle;
        }

        private const uint BadInterface = (uint)TReturn.RETURN_INVALID_INTERFACE;

        public static uint FP3_Echo(uint hInt, ref ST_ECHO echo, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            if (echo == null) echo = new ST_ECHO();
            lock (Register.Sync)
            {
                // Apart from the status and the serial number, this reply is fixed (mode 1,
                // cashier "KASIYER 1"), and the date and time come from the PC clock. The real
                // library reports the values the device returns.
                echo.retcode = 0;
                echo.status = (byte)(Register.Current == null ? 0 : 1);
                echo.ecrMode = 1;
                echo.activeCashier = "KASIYER 1";
                echo.mSerialNumber = Register.EcrSerialNumber;
                echo.szDate = DateTime.Now.ToString("yyMMdd");
                echo.szTime = DateTime.Now.ToString("HHmmss");
            }
            return 0;
        }

        public static uint FP3_StartPairingInit(uint hInt, ref ST_GMP_PAIR pair, ref ST_GMP_PAIR_RESP response, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            if (response == null) response = new ST_GMP_PAIR_RESP();
            if (pair == null || string.IsNullOrEmpty(pair.szExternalDeviceBrand) || string.IsNullOrEmpty(pair.szExternalDeviceModel)
                || string.IsNullOrEmpty(pair.szExternalDeviceSerialNumber) || string.IsNullOrEmpty(pair.szEcrSerialNumber) || string.IsNullOrEmpty(pair.szProcOrderNumber))
                return (uint)TReturn.RETURN_MISSING_MANDATORY_FIELD;
            lock (Register.Sync)
            {
                // Pairing here only checks the mandatory fields and answers with a fixed brand and
                // model. No pairing exchange with a device takes place, as it does in the real
                // library.
                response.ErrorCode = 0;
                response.szProcOrderNumber = pair.szProcOrderNumber;
                response.szProcDate = DateTime.Now.ToString("yyMMdd");
                response.szProcTime = DateTime.Now.ToString("HHmmss");
                response.szEcrBrand = "INGENICO";
                response.szEcrModel = "IWE280";
                response.szEcrSerialNumber = Register.EcrSerialNumber;
                response.szVersionNumber = Register.DllVersion;
            }
            return 0;
        }

        public static uint FP3_GetTaxRates(uint hInt, ref int numberOfTotalRecords, ref int numberOfRecordsReceived, ref ST_TAX_RATE[] taxRates, int maxNumberOfRecords)
        {
            if (!Known(hInt)) return BadInterface;
            int n = Math.Min(Register.TaxRates.Length, Math.Min(maxNumberOfRecords, taxRates.Length));
            for (int i = 0; i < n; i++) taxRates[i] = new ST_TAX_RATE { taxRate = Register.TaxRates[i] };
            numberOfTotalRecords = Register.TaxRates.Length;
            numberOfRecordsReceived = n;
            return 0;
        }

        public static uint FP3_GetDepartments(uint hInt, ref int numberOfTotalRecords, ref int numberOfRecordsReceived, ref ST_DEPARTMENT[] departments, int maxNumberOfRecords)
        {
            if (!Known(hInt)) return BadInterface;
            int n = Math.Min(Register.DepartmentNames.Length, Math.Min(maxNumberOfRecords, departments.Length));
            for (int i = 0; i < n; i++)
                departments[i] = new ST_DEPARTMENT { szDeptName = Register.DepartmentNames[i], u8TaxIndex = Register.DepartmentTax[i], u16Currency = (ushort)ECurrency.CURRENCY_TL };
            numberOfTotalRecords = Register.DepartmentNames.Length;
            numberOfRecordsReceived = n;
            return 0;
        }

        public static uint FP3_FunctionReports(uint hInt, int functionFlags, ref ST_FUNCTION_PARAMETERS parameters, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            lock (Register.Sync) return Register.Report(functionFlags, parameters == null ? null : parameters.Password.supervisor);
        }

        public static uint FP3_FunctionReadZReport(uint hInt, ref ST_FUNCTION_PARAMETERS parameters, ref ST_Z_REPORT zReport, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            lock (Register.Sync)
            {
                if (Register.LastZ.ZNo == 0) return (uint)TReturn.RETURN_INVALID_PARAMETER;
                var z = Register.LastZ;
                zReport = new ST_Z_REPORT { ZNo = z.ZNo, FNo = z.FNo, numberOfTickets = z.numberOfTickets, totalAmount = z.totalAmount, totalTax = z.totalTax, szDate = z.szDate, szTime = z.szTime };
            }
            return 0;
        }

        public static uint FP3_GetPaymentApplicationInfo(uint hInt, ref byte numberOfTotalRecords, ref byte numberOfRecordsReceived, ref ST_PAYMENT_APPLICATION_INFO[] applications, int maxNumberOfRecords)
        {
            if (!Known(hInt)) return BadInterface;
            var a = Register.BankApp;
            // Here the answer is always one fixed application, whatever maxNumberOfRecords is. The
            // real library lists the payment applications on the device.
            applications[0] = new ST_PAYMENT_APPLICATION_INFO { u16BKMId = a.u16BKMId, u16AppId = a.u16AppId, Status = a.Status, name = a.name };
            numberOfTotalRecords = 1;
            numberOfRecordsReceived = 1;
            return 0;
        }

        /// <summary>Voids a bank payment of an earlier day by its batch and STAN; no ticket may be open.</summary>
        public static uint FP3_FunctionBankingRefund(uint hInt, ref ST_PAYMENT_REQUEST request, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            lock (Register.Sync)
            {
                if (Register.Current != null) return (uint)TReturn.RETURN_OUTSTANDING_TRANSACTION_EXISTS;
                if (request == null || request.batchNo == 0 || request.stanNo == 0) return (uint)TReturn.RETURN_MISSING_MANDATORY_FIELD;
                if (request.bankBkmId != Register.BankApp.u16BKMId) return (uint)TReturn.RETURN_INVALID_PARAMETER;
            }
            // Only the request is checked here and no refund is carried out, unlike the real
            // library, which runs the refund through the bank application.
            return 0;
        }

        public static uint FP3_FunctionGetHandleList(uint hInt, ref ST_HANDLE_LIST[] handles, int status, int index, ushort maxCount, ref ushort numberOfRead, ref ushort numberOfTotal, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            lock (Register.Sync)
            {
                numberOfRead = numberOfTotal = 0;
                if (Register.Current != null && Register.Current.Handle != 0 && maxCount > 0)
                {
                    handles[0] = new ST_HANDLE_LIST { Handle = Register.Current.Handle, uniqueId = (byte[])Register.Current.UniqueId.Clone() };
                    numberOfRead = numberOfTotal = 1;
                }
            }
            return 0;
        }

        public static uint FP3_FunctionGetUniqueIdList(uint hInt, ref ST_UNIQUE_ID[] list, ushort maxCount, ushort index, ref ushort numberOfTotal, ref ushort numberOfRead, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            lock (Register.Sync)
            {
                numberOfTotal = (ushort)Register.FinishedIdList.Count;
                numberOfRead = 0;
                for (int i = index; i < Register.FinishedIdList.Count && numberOfRead < maxCount && numberOfRead < list.Length; i++)
                    list[numberOfRead++] = new ST_UNIQUE_ID { uniqueId = (byte[])Register.FinishedIdList[i].Clone() };
            }
            return 0;
        }

        public static uint FP3_GetTicket(uint hInt, ulong hTrx, ref ST_TICKET ticket, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            lock (Register.Sync)
            {
                RegisterTicket t = Register.Open(hTrx);
                if (t == null) return (uint)TReturn.RETURN_INVALID_TRANSACTION_HANDLE;
                Register.Fill(ref ticket, t);
            }
            return 0;
        }

        public static uint FP3_ItemSale(uint hInt, ulong hTrx, ref ST_ITEM item, ref ST_TICKET ticket, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            lock (Register.Sync)
            {
                uint r = Register.ItemSale(hTrx, item);
                Register.Fill(ref ticket, Register.Open(hTrx));
                return r;
            }
        }

        public static uint FP3_VoidItem(uint hInt, ulong hTrx, ushort index, ulong count, byte flag, ref ST_TICKET ticket, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            lock (Register.Sync)
            {
                RegisterTicket t = Register.Open(hTrx);
                if (t == null) return (uint)TReturn.RETURN_INVALID_TRANSACTION_HANDLE;
                if (t.Payments.Count > 0 || t.TotalsPrinted) return (uint)TReturn.RETURN_PAYMENT_STARTED;
                if (index >= t.Items.Count) return (uint)TReturn.RETURN_INVALID_PARAMETER;
                var i = t.Items[index];
                uint line = (uint)(i.OrigialItemAmount - i.DecAmount + i.IncAmount);
                if (t.ItemsTotal - t.Discount < line) return (uint)TReturn.RETURN_INVALID_PARAMETER;
                t.Items.RemoveAt(index);
                t.ItemsTotal -= line;
                Register.Fill(ref ticket, t);
                ticket.TotalReceiptItemCancel += line;
            }
            return 0;
        }

        public static uint FP3_Pretotal(uint hInt, ulong hTrx, ref ST_TICKET ticket, int timeoutInMiliseconds)
        {
            return FP3_GetTicket(hInt, hTrx, ref ticket, timeoutInMiliseconds);
        }

        public static uint FP3_Minus(uint hInt, ulong hTrx, int amount, string text, ref ST_TICKET ticket, ushort index, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            lock (Register.Sync)
            {
                uint r = Register.Minus(hTrx, amount);
                Register.Fill(ref ticket, Register.Open(hTrx));
                return r;
            }
        }

        public static uint FP3_Payment(uint hInt, ulong hTrx, ref ST_PAYMENT_REQUEST request, ref ST_TICKET ticket, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            lock (Register.Sync)
            {
                uint r = Register.Payment(hTrx, request);
                Register.Fill(ref ticket, Register.Open(hTrx));
                return r;
            }
        }

        public static uint FP3_PrintUserMessage(uint hInt, ulong hTrx, ref ST_USER_MESSAGE[] messages, int count, ref ST_TICKET ticket, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            lock (Register.Sync)
            {
                uint r = Register.PrintUserMessage(hTrx, messages, count);
                Register.Fill(ref ticket, Register.Open(hTrx));
                return r;
            }
        }

        public static uint FP3_SetInvoice(uint hInt, ulong hTrx, ref ST_INVIOCE_INFO invoice, ref ST_TICKET ticket, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            lock (Register.Sync)
            {
                uint r = Register.SetInvoice(hTrx, invoice);
                Register.Fill(ref ticket, Register.Open(hTrx));
                return r;
            }
        }

        public static uint FP3_VoidAll(uint hInt, ulong hTrx, ref ST_TICKET ticket, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            lock (Register.Sync)
            {
                uint r = Register.VoidAll(hTrx);
                Register.Fill(ref ticket, Register.Open(hTrx));
                return r;
            }
        }

        public static uint FP3_KasaAvans(uint hInt, ulong hTrx, int amount, ref ST_TICKET ticket, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            lock (Register.Sync)
            {
                uint r = Register.Avans(hTrx, amount, false, null);
                Register.Fill(ref ticket, Register.Open(hTrx));
                return r;
            }
        }

        public static uint FP3_KasaPayment(uint hInt, ulong hTrx, int amount, ref ST_TICKET ticket, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            lock (Register.Sync)
            {
                uint r = Register.Avans(hTrx, amount, true, null);
                Register.Fill(ref ticket, Register.Open(hTrx));
                return r;
            }
        }

        /// <summary>An advance taken from a named customer, identified by TCKN or VKN.</summary>
        public static uint Json_FP3_CustomerAvans(uint hInt, ulong hTrx, int amount, ref ST_TICKET ticket, string customerName, string tckn, string vkn, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            if (string.IsNullOrEmpty(customerName) || (string.IsNullOrEmpty(tckn) && string.IsNullOrEmpty(vkn)))
                return (uint)TReturn.RETURN_MISSING_MANDATORY_FIELD;
            lock (Register.Sync)
            {
                uint r = Register.Avans(hTrx, amount, false, customerName);
                Register.Fill(ref ticket, Register.Open(hTrx));
                return r;
            }
        }

        public static uint FP3_GetInterfaceXmlDataByHandle(uint hInt, ref ST_INTERFACE_XML_DATA data)
        {
            if (!Known(hInt)) return BadInterface;
            // These connection settings are fixed here, whatever the handle is. The real library
            // returns the settings stored for that interface.
            data = new ST_INTERFACE_XML_DATA
            {
                IsTcpConnection = 0, PortName = "COM1", BaudRate = 115200, ByteSize = 8, fParity = 0, Parity = 0, StopBit = 0,
                RetryCounter = 3, AckTimeOut = 1000, CommTimeOut = 10000, InterCharacterTimeOut = 100,
            };
            return 0;
        }

        public static int prepare_ItemSale(byte[] buffer, int bufferLen, ref ST_ITEM item)
        {
            ST_ITEM i = item;
            return GMPSmartDLL.Prepare(buffer, bufferLen, GMPSmartDLL.CMD_ITEM_SALE, w =>
            {
                w.Write(i.type); w.Write(i.subType); w.Write(i.deptIndex); w.Write(i.amount); w.Write(i.currency);
                w.Write(i.count); w.Write(i.unitType); w.Write(i.pluPriceIndex); w.Write(i.countPrecition);
                w.Write(i.name ?? ""); w.Write(i.barcode ?? "");
                w.Write(i.promotion == null ? (byte)0 : i.promotion.type); w.Write(i.promotion == null ? 0 : i.promotion.amount);
                w.Write(i.promotion == null ? "" : i.promotion.ticketMsg ?? "");
            });
        }

        public static int prepare_Payment(byte[] buffer, int bufferLen, ref ST_PAYMENT_REQUEST request)
        {
            ST_PAYMENT_REQUEST p = request;
            return GMPSmartDLL.Prepare(buffer, bufferLen, GMPSmartDLL.CMD_PAYMENT, w =>
            {
                w.Write(p.typeOfPayment); w.Write(p.subtypeOfPayment); w.Write(p.payAmount); w.Write(p.payAmountCurrencyCode);
                w.Write(p.bankBkmId); w.Write(p.numberOfinstallments);
            });
        }

        /// <summary>Runs the prepared sub-commands in order on the transaction the handle names, stopping at
        /// the first that fails; each gets its return code, numbered from 1. A start in the batch opens the
        /// transaction and a close ends it; the handle comes back as it stands afterwards.</summary>
        public static uint FP3_MultipleCommand(uint hInt, ref ulong hTrx, ref ST_MULTIPLE_RETURN_CODE[] returnCodes, ref ushort numberOfReturnCodes, byte[] buffer, ushort bufferLen, ref ST_TICKET ticket, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return BadInterface;
            uint result = 0;
            ushort count = 0;
            lock (Register.Sync)
            {
                int pos = 0;
                while (pos + 4 <= bufferLen && result == 0)
                {
                    if (buffer[pos] != 0xDF) { result = (uint)TReturn.RETURN_INVALID_PARAMETER; break; }
                    byte command = buffer[pos + 1];
                    int len = buffer[pos + 2] << 8 | buffer[pos + 3];
                    var r = new BinaryReader(new MemoryStream(buffer, pos + 4, len), Encoding.UTF8);
                    pos += 4 + len;
                    uint rc;
                    switch (command)
                    {
                        case GMPSmartDLL.CMD_START:
                            ulong h = 0;
                            rc = Register.Start(ref h, r.ReadBytes(24));
                            hTrx = h;
                            break;
                        case GMPSmartDLL.CMD_TICKET_HEADER:
                            rc = Register.TicketHeader(hTrx, (TTicketType)r.ReadInt32());
                            break;
                        case GMPSmartDLL.CMD_OPTION_FLAGS:
                            ulong active = 0;
                            ulong set = r.ReadUInt64(), clear = r.ReadUInt64();
                            rc = Register.OptionFlags(hTrx, ref active, set, clear);
                            break;
                        case GMPSmartDLL.CMD_ITEM_SALE:
                            var item = new ST_ITEM
                            {
                                type = r.ReadByte(), subType = r.ReadByte(), deptIndex = r.ReadByte(), amount = r.ReadUInt32(), currency = r.ReadUInt16(),
                                count = r.ReadUInt32(), unitType = r.ReadByte(), pluPriceIndex = r.ReadInt32(), countPrecition = r.ReadByte(),
                                name = r.ReadString(), barcode = r.ReadString(),
                            };
                            item.promotion.type = r.ReadByte();
                            item.promotion.amount = r.ReadInt32();
                            item.promotion.ticketMsg = r.ReadString();
                            rc = Register.ItemSale(hTrx, item);
                            break;
                        case GMPSmartDLL.CMD_MINUS:
                            rc = Register.Minus(hTrx, r.ReadInt32());
                            break;
                        case GMPSmartDLL.CMD_PAYMENT:
                            var pay = new ST_PAYMENT_REQUEST
                            {
                                typeOfPayment = r.ReadUInt32(), subtypeOfPayment = r.ReadUInt32(), payAmount = r.ReadUInt32(),
                                payAmountCurrencyCode = r.ReadUInt16(), bankBkmId = r.ReadUInt16(), numberOfinstallments = r.ReadUInt16(),
                            };
                            rc = Register.Payment(hTrx, pay);
                            break;
                        case GMPSmartDLL.CMD_TOTALS: rc = Register.PrintTotalsAndPayments(hTrx); break;
                        case GMPSmartDLL.CMD_BEFORE_MF: rc = Register.PrintBeforeMF(hTrx); break;
                        case GMPSmartDLL.CMD_MF: rc = Register.PrintMF(hTrx); break;
                        case GMPSmartDLL.CMD_VOID_ALL: rc = Register.VoidAll(hTrx); break;
                        case GMPSmartDLL.CMD_CLOSE:
                            rc = Register.Close(hTrx);
                            if (rc == 0) hTrx = 0;
                            break;
                        default: rc = (uint)TReturn.RETURN_INVALID_PARAMETER; break;
                    }
                    if (count < returnCodes.Length)
                        returnCodes[count] = new ST_MULTIPLE_RETURN_CODE { indexOfSubCommand = (ushort)(count + 1), subCommand = command, retcode = rc };
                    count++;
                    result = rc;
                }
                Register.Fill(ref ticket, Register.Open(hTrx));
            }
            numberOfReturnCodes = count;
            return result;
        }
    }
}
