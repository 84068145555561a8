// Stands in for the Ingenico GMP3 register SDK: GMPSmartDLL, the wrapper over the native
// GMPSmartDLL.dll. Each call goes to the register kept in Register.cs instead of the device.
using System;
using System.IO;
using System.Text;

namespace GmpSampleSim
{
    public static class GMPSmartDLL
    {
        // Batch sub-commands: [0xDF][command][length high][length low][data], as prepare_* write them.
        internal const byte CMD_START = 0x01, CMD_TICKET_HEADER = 0x02, CMD_OPTION_FLAGS = 0x03, CMD_ITEM_SALE = 0x04,
            CMD_MINUS = 0x05, CMD_PAYMENT = 0x06, CMD_TOTALS = 0x07, CMD_BEFORE_MF = 0x08, CMD_MF = 0x09,
            CMD_VOID_ALL = 0x0A, CMD_CLOSE = 0x0B;

        private static bool Known(uint hInt)
        {
            return hInt == Register.InterfaceHandle;
        }

        public static uint FP3_GetInterfaceHandleList(uint[] handleList, uint maxCount)
        {
            if (handleList == null || maxCount == 0) return 0;
            handleList[0] = Register.InterfaceHandle;
            return 1;
        }

        public static uint FP3_GetInterfaceID(uint hInt, byte[] id, uint len)
        {
            if (!Known(hInt)) return (uint)TReturn.RETURN_INVALID_INTERFACE;
            Array.Clear(id, 0, (int)Math.Min(len, (uint)id.Length));
            byte[] s = Encoding.ASCII.GetBytes(Register.InterfaceId);
            Array.Copy(s, id, Math.Min(s.Length, (int)Math.Min(len, (uint)id.Length) - 1));
            return 0;
        }

        public static uint GMP_GetDllVersion(byte[] version)
        {
            byte[] s = Encoding.ASCII.GetBytes(Register.DllVersion);
            Array.Copy(s, version, Math.Min(s.Length, version.Length));
            return 0;
        }

        public static uint FP3_Start(uint hInt, ref ulong hTrx, byte isBackground, byte[] uniqueId, int lengthOfUniqueId, byte[] tsmSign, int tsmSignLen, byte[] originalMessage, int originalMessageLen, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return (uint)TReturn.RETURN_INVALID_INTERFACE;
            // Here isBackground, the TSM signature, the original message and the timeout are all
            // ignored, and the answer comes back at once. The real library passes these to the
            // device and waits up to the timeout for its reply.
            lock (Register.Sync) return Register.Start(ref hTrx, uniqueId);
        }

        public static uint FP3_Close(uint hInt, ulong hTrx, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return (uint)TReturn.RETURN_INVALID_INTERFACE;
            lock (Register.Sync) return Register.Close(hTrx);
        }

        public static uint FP3_TicketHeader(uint hInt, ulong hTrx, TTicketType ticketType, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return (uint)TReturn.RETURN_INVALID_INTERFACE;
            lock (Register.Sync) return Register.TicketHeader(hTrx, ticketType);
        }

        public static uint FP3_OptionFlags(uint hInt, ulong hTrx, ref ulong activeFlags, ulong flagsToSet, ulong flagsToClear, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return (uint)TReturn.RETURN_INVALID_INTERFACE;
            lock (Register.Sync) return Register.OptionFlags(hTrx, ref activeFlags, flagsToSet, flagsToClear);
        }

        public static uint FP3_PrintTotalsAndPayments(uint hInt, ulong hTrx, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return (uint)TReturn.RETURN_INVALID_INTERFACE;
            lock (Register.Sync) return Register.PrintTotalsAndPayments(hTrx);
        }

        public static uint FP3_PrintBeforeMF(uint hInt, ulong hTrx, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return (uint)TReturn.RETURN_INVALID_INTERFACE;
            lock (Register.Sync) return Register.PrintBeforeMF(hTrx);
        }

        public static uint FP3_PrintMF(uint hInt, ulong hTrx, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return (uint)TReturn.RETURN_INVALID_INTERFACE;
            lock (Register.Sync) return Register.PrintMF(hTrx);
        }

        /// <summary>Loads the register's parameters from its service; no ticket may be open.</summary>
        public static uint FP3_FunctionEcrParameter(uint hInt, int timeoutInMiliseconds)
        {
            if (!Known(hInt)) return (uint)TReturn.RETURN_INVALID_INTERFACE;
            // Nothing is loaded here. The call only refuses while a ticket is open and otherwise
            // returns 0 at once, whereas the real library fetches the parameters through the
            // device.
            lock (Register.Sync) return Register.Current != null ? (uint)TReturn.RETURN_OUTSTANDING_TRANSACTION_EXISTS : 0;
        }

        public static uint FP3_GetTlvData(uint hInt, int tag, byte[] buffer, short bufferLen, ref short outLen)
        {
            if (!Known(hInt)) return (uint)TReturn.RETURN_INVALID_INTERFACE;
            byte[] data;
            lock (Register.Sync)
            {
                if (tag == (int)TTLVData.GMP_DESCRIPTOR_NUMBER) data = new byte[] { 0x00, 0x01 };
                else if (tag == (int)TTLVData.GMP_SERVICE_REPORT_EXTEND) data = Register.ServiceReport;
                else return (uint)TReturn.RETURN_INVALID_PARAMETER;
            }
            outLen = (short)Math.Min(data.Length, bufferLen);
            Array.Copy(data, buffer, outLen);
            return 0;
        }

        public static uint FP3_SetTlvData(uint hInt, uint tag, byte[] buffer, ushort bufferLen)
        {
            if (!Known(hInt)) return (uint)TReturn.RETURN_INVALID_INTERFACE;
            if (tag != (uint)TTLVData.GMP_SERVICE_REPORT_EXTEND) return (uint)TReturn.RETURN_INVALID_PARAMETER;
            byte[] data = new byte[bufferLen];
            Array.Copy(buffer, data, bufferLen);
            lock (Register.Sync) Register.ServiceReport = data;
            return 0;
        }

        /// <summary>The handle of the transaction open on the register, or 0.</summary>
        public static ulong FiscalPrinter_GetHandle()
        {
            lock (Register.Sync) return Register.Current == null ? 0 : Register.Current.Handle;
        }

        public static void GetErrorMessage(uint errorCode, byte[] message)
        {
            Array.Clear(message, 0, message.Length);
            byte[] s = Encoding.Default.GetBytes(Register.Message(errorCode));
            Array.Copy(s, message, Math.Min(s.Length, message.Length - 1));
        }

        // TLV with a three-byte tag and a two-byte length, high byte first.
        public static int gmpSetTLV_HL(byte[] buffer, int offset, uint tag, byte[] data, ushort dataLen)
        {
            buffer[offset] = (byte)(tag >> 16);
            buffer[offset + 1] = (byte)(tag >> 8);
            buffer[offset + 2] = (byte)tag;
            buffer[offset + 3] = (byte)(dataLen >> 8);
            buffer[offset + 4] = (byte)dataLen;
            Buffer.BlockCopy(data, 0, buffer, offset + 5, dataLen);
            return 5 + dataLen;
        }

        public static ushort gmpReadTLVtag(ref uint tag, byte[] buffer, int offset)
        {
            tag = (uint)(buffer[offset] << 16 | buffer[offset + 1] << 8 | buffer[offset + 2]);
            return 3;
        }

        public static ushort gmpReadTLVlen_HL(ref ushort len, byte[] buffer, int offset)
        {
            len = (ushort)(buffer[offset] << 8 | buffer[offset + 1]);
            return 2;
        }

        internal static int Prepare(byte[] buffer, int bufferLen, byte command, Action<BinaryWriter> data)
        {
            var ms = new MemoryStream();
            using (var w = new BinaryWriter(ms, Encoding.UTF8))
            {
                if (data != null) data(w);
                w.Flush();
                byte[] body = ms.ToArray();
                if (body.Length + 4 > bufferLen) return 0;
                buffer[0] = 0xDF;
                buffer[1] = command;
                buffer[2] = (byte)(body.Length >> 8);
                buffer[3] = (byte)body.Length;
                Buffer.BlockCopy(body, 0, buffer, 4, body.Length);
                return body.Length + 4;
            }
        }

        public static int prepare_Start(byte[] buffer, int bufferLen, byte[] uniqueId, int lengthOfUniqueId, byte[] tsmSign, int tsmSignLen, byte[] originalMessage, int originalMessageLen)
        {
            return Prepare(buffer, bufferLen, CMD_START, w =>
            {
                byte[] id = new byte[24];
                if (uniqueId != null) Array.Copy(uniqueId, id, Math.Min(24, Math.Min(uniqueId.Length, lengthOfUniqueId)));
                w.Write(id);
            });
        }

        public static int prepare_TicketHeader(byte[] buffer, int bufferLen, TTicketType ticketType)
        {
            return Prepare(buffer, bufferLen, CMD_TICKET_HEADER, w => w.Write((int)ticketType));
        }

        public static int prepare_OptionFlags(byte[] buffer, int bufferLen, ulong flagsToSet, ulong flagsToClear)
        {
            return Prepare(buffer, bufferLen, CMD_OPTION_FLAGS, w => { w.Write(flagsToSet); w.Write(flagsToClear); });
        }

        public static int prepare_Minus(byte[] buffer, int bufferLen, int amount, ushort index)
        {
            return Prepare(buffer, bufferLen, CMD_MINUS, w => { w.Write(amount); w.Write(index); });
        }

        public static int prepare_PrintTotalsAndPayments(byte[] buffer, int bufferLen)
        {
            return Prepare(buffer, bufferLen, CMD_TOTALS, null);
        }

        public static int prepare_PrintBeforeMF(byte[] buffer, int bufferLen)
        {
            return Prepare(buffer, bufferLen, CMD_BEFORE_MF, null);
        }

        public static int prepare_PrintMF(byte[] buffer, int bufferLen)
        {
            return Prepare(buffer, bufferLen, CMD_MF, null);
        }

        public static int prepare_VoidAll(byte[] buffer, int bufferLen)
        {
            return Prepare(buffer, bufferLen, CMD_VOID_ALL, null);
        }

        public static int prepare_Close(byte[] buffer, int bufferLen)
        {
            return Prepare(buffer, bufferLen, CMD_CLOSE, null);
        }
    }
}
