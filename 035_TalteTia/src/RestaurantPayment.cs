/*
 * Runs as a per-call service behind IRestaurantPayment and answers four requests about restaurant
 * bills: it lists open bills, returns one bill's lines, payments and discounts, records payments
 * and invoices the bill, and changes a bill's status. Each public method first checks the header's
 * user name and password against the static KullaniciAdi and KullaniciSifre. It then runs its
 * statements through the one lazily opened Sorgu command, turns any exception into a result code,
 * and closes the connection in its finally block. Amounts leave the service as integers in
 * hundredths, and incoming payment amounts are turned back into decimals by TSM_To_Decimal.
 * xSendAdisyonPayment acts only on a bill whose TSMStatus reads 2. Once it has invoiced the bill
 * through RestaurantOdemeKaydet it sets that status to 3. Status 4 in xSetStatus reverses the
 * payments and the invoice through IptalISlemi.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Data.SqlClient;
using System.Data;
using MineTra;
using BRIRODOR;
using System.Windows.Forms;

namespace TalteTia
{
    /// <summary>
    /// PerCall gives every call its own instance, so the sorgu field starts out null in each
    /// request. The static fields further down are shared by all instances and therefore by all
    /// requests at once.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class RestaurantPayment : IRestaurantPayment
    {

        /// <summary>
        /// Lists open bills as AdisyonSummary entries. An AdisyonNo of 0 asks for every open bill
        /// that has a full table and a positive Tutar, and any other value narrows the same query
        /// to that one bill number. Both branches map rows the same way, and any failure during the
        /// queries or the mapping is reported as ERR_DB.
        /// </summary>
        public AdisyonSummaryResponse xGetAdisyonSummary(AdisyonSummaryRequest prm_xAdisyonSummaryRequest)
        {
            AdisyonSummaryResponse xAdisyonSummaryResponse = new AdisyonSummaryResponse();
            List<AdisyonSummary> xAdisyonSummaries = new List<AdisyonSummary>();
            try
            {
                // Stamps this operation's message type, 1, onto the incoming request header; the
                // other three operations write 2, 3 and 4. Only the request object is changed, and
                // nothing here reads the value back.
                prm_xAdisyonSummaryRequest.Header_Info.iMessageType = 1;
                bool xValid = false;
                // The credentials are compared as plain strings with the static fields. Any
                // mismatch skips every query and answers ERR_LOGIN, and Sorgu stays unopened, so
                // the finally block has nothing to close.
                if (KullaniciAdi == prm_xAdisyonSummaryRequest.Header_Info.UserName && KullaniciSifre == prm_xAdisyonSummaryRequest.Header_Info.Password)
                    xValid = true;
                if (xValid)
                {
                    // The number is compared as text so that 0 can select the unfiltered query.
                    // For example, 0 lists every open bill, while 1523 runs the second query with
                    // @AdisyonNo set to "1523".
                    string xAdisyonNo = Convert.ToString(prm_xAdisyonSummaryRequest.AdisyonNo);
                    if (xAdisyonNo == "0")
                    {
                        // Every step in this class shares one command, so each block clears the
                        // parameters left by the previous step and sets the type and text again
                        // before running.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // M.Dolu = 1 in the WHERE clause removes bills with no matching table row,
                        // which turns the LEFT JOIN into an inner one in effect. Only bills with
                        // Acik = 1 and a Tutar above 0 are listed.
                        Sorgu.CommandText = @"SELECT RU.AdisyonNo,
                                              RU.ID,RU.MasaID,M.MasaAdi,RU.Tutar,RU.Bakiye
                                              FROM RestaurantAdisyonUst RU(NOLOCK)
                                              LEFT JOIN RestaurantMasalar M(NOLOCK) 
                                              ON M.AdisyonID = RU.ID 
                                              WHERE RU.Acik = 1 
                                              AND M.Dolu = 1
                                              AND RU.Tutar > 0";


                        // The reader has to be disposed before the shared command runs again on
                        // the same connection, and the using block makes sure it is.
                        using (SqlDataReader dr = Sorgu.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                AdisyonSummary xAdisyonSummary = new AdisyonSummary();
                                // The name is the fixed prefix followed by the trimmed MasaAdi. A
                                // NULL MasaAdi becomes an empty string through Convert.ToString,
                                // so the name is just the prefix.
                                xAdisyonSummary.AdisyonName = "Zelvo " + Convert.ToString(dr["MasaAdi"]).Trim();
                                xAdisyonSummary.AdisyonNo = Convert.ToString(dr["AdisyonNo"]);
                                xAdisyonSummary.TableNo = Convert.ToString(dr["MasaAdi"]).Trim();
                                xAdisyonSummary.AdisyonID = Convert.ToUInt32(dr["ID"]);
                                // Money is sent as an unsigned count of hundredths, so a Tutar of
                                // 45.75 becomes 4575. Convert.ToUInt32 rounds halves to even:
                                // 12.345 gives 1234.5 and then 1234. A negative value would
                                // overflow and end in ERR_DB.
                                xAdisyonSummary.TotalAmount = Convert.ToUInt32(Convert.ToDecimal(dr["Tutar"]) * 100);
                                // When Bakiye is NULL, NetAmount falls back to Tutar. For example,
                                // Tutar 80.00 with Bakiye 30.00 gives 8000 and 3000, and the same
                                // Tutar with a NULL Bakiye gives 8000 and 8000. A negative Bakiye
                                // would overflow and end in ERR_DB.
                                xAdisyonSummary.NetAmount = Convert.ToUInt32(dr["Bakiye"] == DBNull.Value ? Convert.ToDecimal(dr["Tutar"]) * 100 : Convert.ToDecimal(dr["Bakiye"]) * 100);
                                xAdisyonSummaries.Add(xAdisyonSummary);
                            }
                        }
                    }
                    else
                    {
                        // This is the same query as the branch above, narrowed to one bill number
                        // passed as a parameter.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = @"SELECT RU.AdisyonNo,
                                              RU.ID,RU.MasaID,M.MasaAdi,RU.Tutar,RU.Bakiye
                                              FROM RestaurantAdisyonUst RU(NOLOCK)
                                              LEFT JOIN RestaurantMasalar M(NOLOCK) 
                                              ON M.AdisyonID = RU.ID 
                                              WHERE RU.Acik = 1 
                                              AND M.Dolu = 1
                                              AND RU.Tutar > 0  
                                              AND RU.AdisyonNo = @AdisyonNo";
                        Sorgu.Parameters.AddWithValue("@AdisyonNo", xAdisyonNo);
                        using (SqlDataReader dr = Sorgu.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // The mapping matches the unfiltered branch line for line, so any
                                // change to how a summary is filled must be made in both loops.
                                AdisyonSummary xAdisyonSummary = new AdisyonSummary();
                                xAdisyonSummary.AdisyonName = "Zelvo " + Convert.ToString(dr["MasaAdi"]).Trim();
                                xAdisyonSummary.AdisyonNo = Convert.ToString(dr["AdisyonNo"]);
                                xAdisyonSummary.TableNo = Convert.ToString(dr["MasaAdi"]).Trim();
                                xAdisyonSummary.AdisyonID = Convert.ToUInt32(dr["ID"]);
                                xAdisyonSummary.TotalAmount = Convert.ToUInt32(Convert.ToDecimal(dr["Tutar"]) * 100);
                                xAdisyonSummary.NetAmount = Convert.ToUInt32(dr["Bakiye"] == DBNull.Value ? Convert.ToDecimal(dr["Tutar"]) * 100 : Convert.ToDecimal(dr["Bakiye"]) * 100);
                                xAdisyonSummaries.Add(xAdisyonSummary);
                            }
                        }
                    }

                    // The list is created at the start of the method, so this check always takes
                    // the OK branch. A bill number with no open match therefore comes back as OK
                    // with an empty SummaryList.
                    if (xAdisyonSummaries != null)
                    {
                        xAdisyonSummaryResponse.SummaryList = xAdisyonSummaries;
                        xAdisyonSummaryResponse.ResultCode = (int)ResultCodeType.OK;
                    }
                    else
                    {
                        xAdisyonSummaryResponse.ResultCode = (int)ResultCodeType.ERR_NO_ADISYON;
                        xAdisyonSummaryResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.ERR_NO_ADISYON);
                    }

                }
                else
                {
                    xAdisyonSummaryResponse.ResultCode = (int)ResultCodeType.ERR_LOGIN;
                    xAdisyonSummaryResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.ERR_LOGIN);
                }

            }
            catch (Exception)
            {

                // Any exception is answered as ERR_DB, whether the connection failed, _Sirket was
                // null or a conversion in the row mapping threw. Its message is not passed on.
                xAdisyonSummaryResponse.ResultCode = (int)ResultCodeType.ERR_DB;
                xAdisyonSummaryResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.ERR_DB);
            }
            finally
            {
                // The connection is closed however the method ends. When the login failed, sorgu
                // was never created and this step is skipped.
                if (sorgu != null) sorgu.Connection.Close();
            }

            return xAdisyonSummaryResponse;
        }

        /// <summary>
        /// Builds the full detail of one bill from its ID. It resolves the ID to the bill number
        /// and table, loads the lines through p_RestaurantAdisyonKalemleriGetirIptalsiz, maps them
        /// to SaleItem entries, and adds up three kinds of discount into a single Discount entry.
        /// Errors after the first lookup are reported as ERR_NO_ADISYON; errors outside that inner
        /// block are reported as ERR_DB.
        /// </summary>
        public GetAdisyonResponse xGetAdisyon(GetAdisyonRequest prm_xGetAdisyonRequest)
        {
            GetAdisyonResponse xGetAdisyonResponse = new GetAdisyonResponse();
            AdisyonDetail xAdisyonDetail = new AdisyonDetail();
            try
            {
                int xMessageType = prm_xGetAdisyonRequest.Header_Info.iMessageType;
                prm_xGetAdisyonRequest.Header_Info.iMessageType = 2;
                bool xValid = false;
                if (KullaniciAdi == prm_xGetAdisyonRequest.Header_Info.UserName && KullaniciSifre == prm_xGetAdisyonRequest.Header_Info.Password)
                    xValid = true;
                if (xValid)
                {
                    string xAdisyonNo = "";
                    string xMasaID = "";
                    bool xSonuc = false;
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // The bill ID from the request is resolved to AdisyonNo and MasaID, which
                    // every later query and procedure in this method uses as its key. If no row
                    // matches, xSonuc stays false and the response is returned with neither a
                    // result code nor a detail set here.
                    Sorgu.CommandText = "Select AdisyonNo,MasaID from RestaurantAdisyonUst where ID = @AdisyonID";
                    Sorgu.Parameters.AddWithValue("@AdisyonID", prm_xGetAdisyonRequest.AdisyonId);
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            xAdisyonNo = Convert.ToString(dr["AdisyonNo"]);
                            xMasaID = Convert.ToString(dr["MasaID"]);
                            xSonuc = true;
                        }
                    }

                    if (xSonuc)
                    {
                        // This inner try turns every failure in the detail building into
                        // ERR_NO_ADISYON. The outer catch therefore only sees exceptions from the
                        // login check and the ID lookup above.
                        try
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_RestaurantAdisyonKalemleriGetirIptalsiz";
                            Sorgu.Parameters.AddWithValue("@AdisyonNo", xAdisyonNo);
                            Sorgu.Parameters.AddWithValue("@MasaID", xMasaID);
                            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                            DataTable dt = new DataTable();
                            da.Fill(dt);
                            // The header fields of the detail are fixed values. CheckNo carries
                            // the bill number, and no address or invoice data is sent.
                            xAdisyonDetail.Address1 = null;
                            xAdisyonDetail.Address2 = null;
                            xAdisyonDetail.AdisyonName = "EvreNo_PAKET";
                            xAdisyonDetail.CheckNo = Convert.ToString(xAdisyonNo);
                            xAdisyonDetail.TicketType = 1;
                            xAdisyonDetail.InvoiceInfo = null;
                            List<SaleItem> xSaleItems = new List<SaleItem>();
                            foreach (DataRow item in dt.Rows)
                            {
                                SaleItem xSaleItem = new SaleItem();
                                xSaleItem.Title = Convert.ToString(item["StokIsim"]);
                                // Quantities are sent in hundredths to match QuantityPrecission 2,
                                // so a KalanMiktar of 1.5 becomes 150 and 3 becomes 300.
                                xSaleItem.Quantity = Convert.ToInt32(Convert.ToDecimal(item["KalanMiktar"]) * 100);
                                xSaleItem.QuantityType = 1;
                                xSaleItem.CurrencyCode = 949;
                                xSaleItem.QuantityPrecission = 2;
                                // The unit price uses the same hundredths scale as the summary
                                // amounts, so a Fiyat of 11.80 becomes 1180.
                                xSaleItem.UnitAmount = Convert.ToUInt32(Convert.ToDecimal(item["Fiyat"]) * 100);
                                // Kdv is rounded to a whole rate before it is scaled. A rate of 18
                                // gives 1800, while 8.5 rounds to even as 8 and gives 800.
                                xSaleItem.TaxRate = Convert.ToInt32(item["Kdv"]) * 100;
                                xSaleItem.Flag = 0;
                                xSaleItems.Add(xSaleItem);
                            }

                            xAdisyonDetail.SaleItemList = xSaleItems;

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = "select * from RestaurantAdisyonKasa where AdisyonNo = @AdisyonNo";
                            Sorgu.Parameters.AddWithValue("@AdisyonNo", xAdisyonNo);
                            SqlDataAdapter dabakiye = new SqlDataAdapter(Sorgu);
                            DataTable dtbakiye = new DataTable();
                            da.Fill(dtbakiye);
                            List<Payment> paymentList = new List<Payment>();
                            foreach (DataRow item in dtbakiye.Rows)
                            {
                                Payment payment = new Payment();
                                // The Tur text picks the payment type: Kasa gives 1, and Pos or
                                // POS gives 4. These are the same codes xSendAdisyonPayment reads
                                // back when it books payments. Any other Tur leaves PaymentType
                                // unset.
                                if (Convert.ToString(item["Tur"]) == "Kasa")
                                {
                                    payment.PaymentType = 1;
                                }
                                else if (Convert.ToString(item["Tur"]) == "Pos" || Convert.ToString(item["Tur"]) == "POS")
                                {
                                    payment.PaymentType = 4;
                                }
                                // The paid amount is also sent in hundredths, so 25.50 becomes
                                // 2550.
                                payment.PaymentAmount = (Convert.ToInt32(Convert.ToDecimal(item["Tutar"]) * 100));
                                payment.PaymentCurrency = 1;
                                paymentList.Add(payment);
                            }

                            xAdisyonDetail.PaymentList = null;
                            List<Discount> discountList = new List<Discount>();

                            decimal IndirimTutari = 0;

                            // The first discount source is each line's IndirimTutari plus its
                            // CariIskontoTutari, with NULL counted as 0. For example, one line
                            // with 2.00 and 0.50 and a second with NULL and 1.00 add up to 3.50.
                            foreach (DataRow dt1 in dt.Rows)
                            {
                                IndirimTutari += (dt1["IndirimTutari"] == DBNull.Value ? 0 : Convert.ToDecimal(dt1["IndirimTutari"])) + (dt1["CariIskontoTutari"] == DBNull.Value ? 0 : Convert.ToDecimal(dt1["CariISkontoTutari"]));
                            }

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            // The second source is the sum of the RestaurantAdisyonKasa rows with
                            // Tur 'Indirim' for this bill and table. The outer ISNULL turns "no
                            // rows" into 0, so ExecuteScalar never returns DBNull to
                            // Convert.ToDecimal.
                            Sorgu.CommandText = @"SELECT ISNULL(SUM(ISNULL(Tutar,0)),0) 
                                                  FROM RestaurantAdisyonKasa (NOLOCK)
                                                  WHERE Tur = 'Indirim' 
                                                  AND AdisyonNo = @AdisyonNo
                                                  AND MasaID = @MasaID";
                            Sorgu.Parameters.AddWithValue("@AdisyonNo", xAdisyonNo);
                            Sorgu.Parameters.AddWithValue("@MasaID", xMasaID);
                            IndirimTutari += (Convert.ToDecimal(Sorgu.ExecuteScalar()));

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            // The third source adds the full Tutar of every line whose Indirim is
                            // 100 or more, again as 0 when no line qualifies.
                            Sorgu.CommandText = @"SELECT ISNULL(SUM(ISNULL(RK.Tutar,0)),0) 
                                                 FROM RestaurantAdisyonKalem RK(NOLOCK)
                                                 WHERE RK.Indirim >= 100
                                                 AND RK.AdisyonNo = @AdisyonNo
                                                 AND RK.MasaID = @MasaID";
                            Sorgu.Parameters.AddWithValue("@AdisyonNo", xAdisyonNo);
                            Sorgu.Parameters.AddWithValue("@MasaID", xMasaID);
                            IndirimTutari += Convert.ToDecimal(Sorgu.ExecuteScalar());

                            // All three sources go out as one entry whose Value is their total in
                            // hundredths. For example, 3.50 + 5.00 + 10.00 = 18.50 becomes 1850.
                            Discount xDiscount = new Discount();
                            xDiscount.IndexOffItem = 65535;
                            xDiscount.Text = "Indirim";
                            xDiscount.Orjin = 2;
                            xDiscount.Type = 0;
                            xDiscount.Value = Convert.ToInt32(IndirimTutari * 100);
                            // A total of zero or less sends DiscountList as null rather than as an
                            // empty list.
                            if (xDiscount.Value > 0)
                            {
                                discountList.Add(xDiscount);
                                xAdisyonDetail.DiscountList = discountList;
                            }
                            else
                            {
                                xAdisyonDetail.DiscountList = null;
                            }

                            xGetAdisyonResponse.Detail = xAdisyonDetail;
                            xGetAdisyonResponse.ResultCode = (int)ResultCodeType.OK;
                            xGetAdisyonResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.OK);
                        }
                        catch (Exception)
                        {
                            xGetAdisyonResponse.ResultCode = (int)ResultCodeType.ERR_NO_ADISYON;
                            xGetAdisyonResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.ERR_NO_ADISYON);
                        }
                    }

                }
                else
                {
                    xGetAdisyonResponse.ResultCode = (int)ResultCodeType.ERR_LOGIN;
                    xGetAdisyonResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.ERR_LOGIN);
                }
            }
            catch (Exception)
            {

                xGetAdisyonResponse.ResultCode = (int)ResultCodeType.ERR_DB;
                xGetAdisyonResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.ERR_DB);
            }
            finally
            {
                if (sorgu != null) sorgu.Connection.Close();
            }

            return xGetAdisyonResponse;
        }

        /// <summary>
        /// Books the payments carried in a request against one bill, then invoices and closes that
        /// bill. It first reads the default cash register and bank account named in Parametreler
        /// and resolves the bill's table and number. It then books the payments only if the bill's
        /// TSMStatus is 2. The payment rows and the invoicing run as separate statements with no
        /// transaction around them, so a failure part way through keeps whatever rows were already
        /// written and answers UNDEFINED_ERROR.
        /// </summary>
        public SendAdisyonPaymentResponse xSendAdisyonPayment(SendAdisyonPaymentRequest prm_xSendAdisyonPaymentRequest)
        {
            SendAdisyonPaymentResponse xSendAdisyonPaymentResponse = new SendAdisyonPaymentResponse();
            try
            {
                prm_xSendAdisyonPaymentRequest.Header_Info.iMessageType = 3;
                bool xValid = false;
                if (KullaniciAdi == prm_xSendAdisyonPaymentRequest.Header_Info.UserName && KullaniciSifre == prm_xSendAdisyonPaymentRequest.Header_Info.Password)
                    xValid = true;
                if (xValid)
                {
                    string xMasaID = "";
                    string xAdisyonNo = "";
                    string xAdisyonID = prm_xSendAdisyonPaymentRequest.AdisyonId.ToString();
                    string xKasaKod = "";
                    string xKasaIsim = "";
                    string xKasaID = "";
                    string xBankaKod = "";
                    string xBankaIsim = "";
                    string xBankaID = "";

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // TSMVarsayilanKasa holds the ID of the cash register that cash payments are
                    // booked to. If the parameter is missing, xKasaID is empty, and
                    // Convert.ToInt32 on it later throws inside the inner try, which answers
                    // UNDEFINED_ERROR.
                    Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'TSMVarsayilanKasa'";
                    xKasaID = Convert.ToString(Sorgu.ExecuteScalar());

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select * from Kasalar where KasaID = @KasaID";
                    Sorgu.Parameters.AddWithValue("@KasaID", xKasaID);
                    // The register's name and code are copied into every cash movement; when no
                    // row matches, both stay empty.
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            xKasaIsim = Convert.ToString(dr["KasaIsim"]);
                            xKasaKod = Convert.ToString(dr["KasaKod"]);
                        }
                    }

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // The same lookup runs for the bank account used for Pos payments, whose name
                    // and code come from BankaHesaplar.
                    Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'TSMVarsayilanPos'";
                    xBankaID = Convert.ToString(Sorgu.ExecuteScalar());

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select * from BankaHesaplar where ID = @BankaID";
                    Sorgu.Parameters.AddWithValue("@BankaID", xBankaID);
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            xBankaIsim = Convert.ToString(dr["HesapAdi"]);
                            xBankaKod = Convert.ToString(dr["HesapKodu"]);
                        }
                    }

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // The table ID and bill number read here are the keys for every payment
                    // movement and for the invoicing step.
                    Sorgu.CommandText = "select MasaID,AdisyonNo from RestaurantAdisyonUst where ID = @AdisyonID";
                    Sorgu.Parameters.AddWithValue("@AdisyonID", xAdisyonID);
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            xMasaID = Convert.ToString(dr["MasaID"]);
                            xAdisyonNo = Convert.ToString(dr["AdisyonNo"]);
                        }
                    }

                    // The initial value is always replaced by the query result. When no bill row
                    // matches, ExecuteScalar returns null and Convert.ToString turns it into a
                    // value that equals neither 2 nor 3, so the answer is FAULTY_REQUEST.
                    string xTSMStatus = "3";
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "SELECT TSMStatus FROM RestaurantAdisyonUst WHERE ID = @AdisyonID";
                    Sorgu.Parameters.AddWithValue("@AdisyonID", xAdisyonID);
                    xTSMStatus = Convert.ToString(Sorgu.ExecuteScalar());

                    // Payments are booked only while the status reads 2. RestaurantOdemeKaydet
                    // sets it to 3 when it has finished, so a repeated request for the same bill
                    // no longer gets past this check.
                    if (xTSMStatus == "2")
                    {
                        try
                        {
                            // Each payment becomes one call to
                            // p_RestaurantAdisyonKasaHareketiKaydet. Type 4 is booked to the
                            // default bank account as Pos, type 1 to the default register as Kasa,
                            // and every other type is skipped without an error.
                            foreach (Payment item in prm_xSendAdisyonPaymentRequest.Receipt.PaymentList)
                            {
                                if (item.PaymentType == 4)
                                {
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = CommandType.StoredProcedure;
                                    Sorgu.CommandText = "p_RestaurantAdisyonKasaHareketiKaydet";
                                    Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(xMasaID));
                                    Sorgu.Parameters.AddWithValue("@AdisyonNo", xAdisyonNo);
                                    Sorgu.Parameters.AddWithValue("@KodID", Convert.ToInt32(xBankaID));
                                    Sorgu.Parameters.AddWithValue("@UstID", -1);
                                    Sorgu.Parameters.AddWithValue("@Kod", xBankaKod);
                                    Sorgu.Parameters.AddWithValue("@Isim", xBankaIsim);
                                    // TSM_To_Decimal turns hundredths back into an amount, so 2550
                                    // becomes 25.50.
                                    Sorgu.Parameters.AddWithValue("@Tutar", TSM_To_Decimal(item.PaymentAmount));
                                    Sorgu.Parameters.AddWithValue("@Tur", "Pos");
                                    // Each movement keeps the payment's unique ID.
                                    // RestaurantOdemeKaydet later joins the UniqId values of the
                                    // bill's cash rows into the bill's Uniq_Id.
                                    Sorgu.Parameters.AddWithValue("@UniqId", item.PaymentUniqueID.ToString());
                                    Sorgu.ExecuteNonQuery();
                                }
                                else if (item.PaymentType == 1)
                                {
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = CommandType.StoredProcedure;
                                    Sorgu.CommandText = "p_RestaurantAdisyonKasaHareketiKaydet";
                                    Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(xMasaID));
                                    Sorgu.Parameters.AddWithValue("@AdisyonNo", xAdisyonNo);
                                    Sorgu.Parameters.AddWithValue("@KodID", Convert.ToInt32(xKasaID));
                                    Sorgu.Parameters.AddWithValue("@UstID", -1);
                                    Sorgu.Parameters.AddWithValue("@Kod", xKasaKod);
                                    Sorgu.Parameters.AddWithValue("@Isim", xKasaIsim);
                                    Sorgu.Parameters.AddWithValue("@Tutar", TSM_To_Decimal(item.PaymentAmount));
                                    Sorgu.Parameters.AddWithValue("@Tur", "Kasa");
                                    Sorgu.Parameters.AddWithValue("@UniqId", item.PaymentUniqueID.ToString());
                                    Sorgu.ExecuteNonQuery();
                                }
                            }
                            // Invoicing has to follow the loop, because it reads the bill's cash
                            // rows back to build the invoice's payment parts and the Uniq_Id list.
                            // Its exceptions also end in UNDEFINED_ERROR.
                            RestaurantOdemeKaydet(Convert.ToInt32(xAdisyonID));
                            xSendAdisyonPaymentResponse.ResultCode = (int)ResultCodeType.OK;
                            xSendAdisyonPaymentResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.OK);
                        }
                        catch (Exception)
                        {
                            xSendAdisyonPaymentResponse.ResultCode = (int)ResultCodeType.UNDEFINED_ERROR;
                            xSendAdisyonPaymentResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.UNDEFINED_ERROR);
                        }
                    }
                    else
                    {
                        // No payment is stored for a bill that is not in processing (status 2), so
                        // the answer is no success: a bill in status 3 is paid already.
                        ResultCodeType xSonuc = xTSMStatus == "3" ? ResultCodeType.ALREADY_PAID : ResultCodeType.FAULTY_REQUEST;
                        xSendAdisyonPaymentResponse.ResultCode = (int)xSonuc;
                        xSendAdisyonPaymentResponse.ResultMessage = CommonMethods.strGetDescription(xSonuc);
                    }

                }
                else
                {
                    xSendAdisyonPaymentResponse.ResultCode = (int)ResultCodeType.ERR_LOGIN;
                    xSendAdisyonPaymentResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.ERR_LOGIN);
                }
            }
            catch (Exception)
            {

                xSendAdisyonPaymentResponse.ResultCode = (int)ResultCodeType.ERR_DB;
                xSendAdisyonPaymentResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.ERR_DB);
            }
            finally
            {
                if (sorgu != null) sorgu.Connection.Close();
            }


            return xSendAdisyonPaymentResponse;
        }

        /// <summary>
        /// Applies a status code to a bill. Statuses 1 and 2 are passed to AdisyonTSMDuzenle, and 2
        /// also runs p_MasalaraDonSqlDependency. Status 4 resets the table and cancels the bill's
        /// payments and invoice. Any other value is stored as status 4 and answered with
        /// ERR_NO_ADISYON.
        /// </summary>
        public SetStatusResponse xSetStatus(SetStatusRequest prm_xSetStatusRequest)
        {
            SetStatusResponse xSetStatusResponse = new SetStatusResponse();
            try
            {
                prm_xSetStatusRequest.Header_Info.iMessageType = 4;
                bool xValid = false;
                if (KullaniciAdi == prm_xSetStatusRequest.Header_Info.UserName && KullaniciSifre == prm_xSetStatusRequest.Header_Info.Password)
                    xValid = true;
                if (xValid)
                {
                    // Both the status and the bill ID are handled as text, so the branches compare
                    // strings and AdisyonTSMDuzenle receives the ID as a string.
                    string xStatus = Convert.ToString(prm_xSetStatusRequest.Status);
                    string xAdisyonID = Convert.ToString(prm_xSetStatusRequest.AdisyonId);

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // The table ID is read for every status but used only by the status 4 branch.
                    Sorgu.CommandText = "select MasaID from RestaurantAdisyonUst where ID = @AdisyonID";
                    Sorgu.Parameters.AddWithValue("@AdisyonID", xAdisyonID);
                    string xMasaID = Convert.ToString(Sorgu.ExecuteScalar());

                    if (xStatus == "1")
                    {
                        AdisyonTSMDuzenle(1, xAdisyonID);
                        xSetStatusResponse.ResultCode = (int)ResultCodeType.OK;
                        xSetStatusResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.OK);
                    }
                    else if (xStatus == "2")
                    {
                        AdisyonTSMDuzenle(2, xAdisyonID);
                        xSetStatusResponse.ResultCode = (int)ResultCodeType.OK;
                        xSetStatusResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.OK);

                        // The status is stored first, and then p_MasalaraDonSqlDependency runs
                        // with no parameters. The same call ends the status 4 branch and
                        // RestaurantOdemeKaydet.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_MasalaraDonSqlDependency";
                        Sorgu.ExecuteNonQuery();

                    }
                    else if (xStatus == "3")
                    {
                        AdisyonTSMDuzenle(3, xAdisyonID);
                    }
                    else if (xStatus == "4")
                    {
                        // For status 4 the steps run in this order: the table's TSMStatus is reset
                        // to 0, IptalISlemi removes the bill's payments and invoice, and only then
                        // is status 4 recorded on the bill. A failure part way through leaves the
                        // earlier steps in place and answers ERR_DB.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Update RestaurantMasalar set TSMStatus = @TSMStatus where ID = @MasaID";
                        Sorgu.Parameters.AddWithValue("@TSMStatus", 0);
                        Sorgu.Parameters.AddWithValue("@MasaID", xMasaID);
                        Sorgu.ExecuteNonQuery();

                        IptalISlemi(Convert.ToInt32(xAdisyonID));
                        AdisyonTSMDuzenle(4, xAdisyonID);

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_MasalaraDonSqlDependency";
                        Sorgu.ExecuteNonQuery();
                        xSetStatusResponse.ResultCode = (int)ResultCodeType.OK;
                        xSetStatusResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.OK);
                    }
                    else
                    {
                        // An unknown status is still written to the bill as 4 before the error is
                        // returned.
                        AdisyonTSMDuzenle(4, xAdisyonID);
                        xSetStatusResponse.ResultCode = (int)ResultCodeType.ERR_NO_ADISYON;
                        xSetStatusResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.ERR_NO_ADISYON);
                    }

                }
                else
                {
                    xSetStatusResponse.ResultCode = (int)ResultCodeType.ERR_LOGIN;
                    xSetStatusResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.ERR_LOGIN);
                }
            }
            catch (Exception)
            {

                xSetStatusResponse.ResultCode = (int)ResultCodeType.ERR_DB;
                xSetStatusResponse.ResultMessage = CommonMethods.strGetDescription(ResultCodeType.ERR_DB);
            }
            finally
            {
                if (sorgu != null) sorgu.Connection.Close();
            }


            return xSetStatusResponse;
        }

        /// <summary>
        /// Turns a paid bill into a sales invoice and closes the bill. It reads the bill, draws a
        /// new invoice number, loads the customer's details, and works out the net, VAT and
        /// discount totals from the bill's lines. It then saves the invoice, one stock movement per
        /// line, one payment part per paying cash row and one customer debit. Last, it links the
        /// invoice to the bill, sets TSMStatus 3, closes the bill and runs the notify procedure.
        /// Any exception goes back to xSendAdisyonPayment.
        /// </summary>
        private void RestaurantOdemeKaydet(int AdisyonID)
        {
            string iMasaID = "";
            string sMasaAdi = "";
            string sAdisyonNo = "";
            string sCariKod = "";
            string iCariID = "";
            decimal dAdisyonToplam = 0;

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // The LEFT JOIN keeps the bill even without a table row, in which case MasaAdi is
            // empty. MasaAdi later goes into the invoice's Aciklama1.
            Sorgu.CommandText = @"select RU.MasaID,
                                  RU.AdisyonNo,RU.CariIsim,
                                  RU.CariKod,RU.CariID,RM.MasaAdi,
                                  RU.Tutar
                                  from RestaurantAdisyonUst RU(NOLOCK)
                                  left join RestaurantMasalar  RM(NOLOCK)
                                  on RU.MasaID = RM.ID
                                  where RU.ID = @AdisyonID";
            Sorgu.Parameters.AddWithValue("@AdisyonID", AdisyonID);
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                if (dr.Read())
                {
                    sMasaAdi = Convert.ToString(dr["MasaAdi"]);
                    iMasaID = Convert.ToString(dr["MasaID"]);
                    sAdisyonNo = Convert.ToString(dr["AdisyonNo"]);
                    sCariKod = Convert.ToString(dr["CariKod"]);
                    iCariID = Convert.ToString(dr["CariID"]);
                    // Tutar must not be NULL. Convert.ToDecimal on DBNull throws, and the whole
                    // payment request then answers UNDEFINED_ERROR.
                    dAdisyonToplam = Convert.ToDecimal(dr["Tutar"]);
                }
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            // The new invoice number is drawn before anything is saved, with @ID -1 and @TIP RS as
            // fixed inputs. It is reused as the invoice's FaturaNo, as each stock movement's
            // BelgeNo and as the customer movement's FisNo.
            Sorgu.CommandText = "p_fat_FaturaNoOlustur";
            Sorgu.Parameters.AddWithValue("@ID", "-1");
            Sorgu.Parameters.AddWithValue("@TIP", "RS");
            string xFaturaNo = Convert.ToString(Sorgu.ExecuteScalar());
            string cariAdres = "";
            string cariVergiDairesi = "";
            string cariVergiNumarasi = "";
            string cariTelefon = "";
            string cariCepTelefon = "";
            string cariIlce = "";
            string cariIl = "";
            string cariUlke = "";
            string cariIsim = "";

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_CariGenelBilgileriGetir";
            // The bill must carry a numeric CariID. A NULL becomes an empty string,
            // Convert.ToInt32 throws on it, and the invoice is never started.
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(iCariID));
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                if (dr.Read())
                {
                    cariAdres = Convert.ToString(dr["Adres"]);
                    cariVergiDairesi = Convert.ToString(dr["VergiDairesi"]);
                    cariVergiNumarasi = Convert.ToString(dr["VergiNumarasi"]);
                    cariTelefon = Convert.ToString(dr["Telefon1"]);
                    cariCepTelefon = Convert.ToString(dr["CepTelefonu"]);
                    cariIlce = Convert.ToString(dr["Ilce"]);
                    cariIl = Convert.ToString(dr["Il"]);
                    cariUlke = Convert.ToString(dr["Ulke"]);
                    cariIsim = Convert.ToString(dr["CariIsim"]);
                    dr.Close();
                }
            }

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            // The lines are loaded into a DataTable rather than read through a reader because they
            // are walked twice: once for the totals and once to write one stock movement per line.
            Sorgu.CommandText = "p_RestaurantAdisyonKalemleriGetirIptalsiz";
            Sorgu.Parameters.AddWithValue("@MasaID", iMasaID);
            Sorgu.Parameters.AddWithValue("@AdisyonNo", sAdisyonNo);
            SqlDataAdapter dakalemler = new SqlDataAdapter(Sorgu);
            DataTable dtkalemler = new DataTable();
            dakalemler.Fill(dtkalemler);

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonKalemIndirimToplamlari";
            Sorgu.Parameters.AddWithValue("@AdisyonNo", sAdisyonNo);
            Sorgu.Parameters.AddWithValue("@MasaID", iMasaID);
            // The line discount total and the general discount total come from two procedures and
            // are added into AltIskonto. For example, 4.00 and 6.00 give 10.00.
            decimal dIndirim = Convert.ToDecimal(Sorgu.ExecuteScalar());

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonGenelIndirimToplami";
            Sorgu.Parameters.AddWithValue("@AdisyonNo", sAdisyonNo);
            Sorgu.Parameters.AddWithValue("@MasaID", iMasaID);
            decimal dGenelIskonto = Convert.ToDecimal(Sorgu.ExecuteScalar());

            decimal dAltIskonto = dIndirim + dGenelIskonto;
            decimal dSatirIskonto = 0;
            decimal KdvliToplam = 0;
            decimal dKDV = 0;
            decimal dToplam = 0; //fatura üstteki TOplam değeri

            foreach (DataRow dr in dtkalemler.Rows)
            {
                // Kuver rows get a Kdv of 18 written into the DataTable itself, so the stock
                // movement loop below also reads 18 for them.
                if (dr["StokKod"].ToString() == "Kuver")
                {
                    dr["Kdv"] = Convert.ToDecimal(18);
                }

                // A line whose Indirim is exactly 100 is fully discounted. Its Miktar × Fiyat goes
                // into SatirIskonto, and it adds nothing to the net total or the VAT; 2 × 7.50,
                // for example, adds 15.00.
                if (Convert.ToInt32(dr["Indirim"]) == 100)
                {
                    dSatirIskonto += Convert.ToDecimal(dr["Miktar"]) * Convert.ToDecimal(dr["Fiyat"]);
                }
                else
                {
                    KdvliToplam += GetVal(dr, "Miktar") * GetVal(dr, "Fiyat");
                    decimal _dKdv = GetVal(dr, "Kdv");
                    decimal _dFiyat = GetVal(dr, "Fiyat");
                    decimal _dMiktar = GetVal(dr, "Miktar");
                    // Fiyat includes VAT, so each line's VAT is the gross amount minus gross / (1
                    // + Kdv/100), rounded per line. For example, 2 × 11.80 at 18 gives a gross of
                    // 23.60, a net of 20.00 and VAT of 3.60, and dToplam gains 20.00.
                    dKDV += Math.Round((_dMiktar * _dFiyat) - ((_dMiktar * _dFiyat) / (1 + (_dKdv / 100))), 2);
                    dToplam += Math.Round((_dFiyat * _dMiktar / (1 + (_dKdv / 100))), 2);
                }
            }

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonKasaKalemleriGetir";

            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(iMasaID));
            Sorgu.Parameters.AddWithValue("@AdisyonNo", sAdisyonNo);
            SqlDataAdapter dakasakalemler = new SqlDataAdapter(Sorgu);
            DataTable dtkasakalemler = new DataTable();
            dakasakalemler.Fill(dtkasakalemler);

            // Every cash row adds a comma and then its UniqId, discount rows included, so IDs a
            // and b give ",a,b". A NULL UniqId adds only the comma.
            string sUniqIDler = "";
            decimal dIndirimKasa = 0;
            bool xTSMOdemeVar = false;

            foreach (DataRow item in dtkasakalemler.Rows)
            {
                if (Convert.ToString(item["Tur"]) == "Indirim")
                {
                    dIndirimKasa += GetVal(item, "Tutar");
                }

                if (Convert.ToString(item["Tur"]) == "Pos" && xTSMOdemeVar)
                {
                    xTSMOdemeVar = false;
                }
                sUniqIDler += "," + Convert.ToString(item["UniqId"]);
            }

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // The joined IDs are stored on the bill before the invoice exists, and the same string
            // goes into the invoice's Aciklama4.
            Sorgu.CommandText = "Update RestaurantAdisyonUst Set Uniq_Id = @Uniqid Where ID = @AdisyonID";
            Sorgu.Parameters.AddWithValue("@Uniqid", sUniqIDler);
            Sorgu.Parameters.AddWithValue("@AdisyonID", AdisyonID);
            Sorgu.ExecuteNonQuery();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_FaturaKaydet";
            // The procedure's scalar result is taken as the new invoice ID. The stock movements,
            // payment parts, customer movement and bill link that follow all use it.
            Sorgu.Parameters.AddWithValue("@FaturaID", -1);
            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
            Sorgu.Parameters.AddWithValue("@FaturaTuru", "SF");
            Sorgu.Parameters.AddWithValue("@FaturaTipi", "R");
            Sorgu.Parameters.AddWithValue("@FaturaNo", xFaturaNo);
            // Date-only values are made by formatting the current moment as yyyy-MM-dd and parsing
            // it back, which drops the time of day. The time is passed separately as text in
            // FaturaSaati.
            Sorgu.Parameters.AddWithValue("@FaturaTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
            Sorgu.Parameters.AddWithValue("@FaturaSaati", System.DateTime.Now.ToLongTimeString());
            Sorgu.Parameters.AddWithValue("@VadeGunu", 0);
            Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
            Sorgu.Parameters.AddWithValue("@AK", "K");
            // SqlClient does not send a parameter whose value is null, so each such parameter here
            // and below needs a default in the procedure.
            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
            Sorgu.Parameters.AddWithValue("@GrupKodu2ID", null);
            Sorgu.Parameters.AddWithValue("@Muhasebelestirilmis", false);
            Sorgu.Parameters.AddWithValue("@FaturasiKesilmis", false);
            Sorgu.Parameters.AddWithValue("@FaturasiIptal", false);
            Sorgu.Parameters.AddWithValue("@CariHareketineIslensin", true);
            Sorgu.Parameters.AddWithValue("@StokHareketineIslensin", true);
            Sorgu.Parameters.AddWithValue("@IskontoTutari", 0);
            Sorgu.Parameters.AddWithValue("@IskontoOrani", 0);
            Sorgu.Parameters.AddWithValue("@Dovizli", false);
            Sorgu.Parameters.AddWithValue("@DovizVarsayilanID", "");
            Sorgu.Parameters.AddWithValue("@DovizVarsayilanKur", 0);
            // Toplam and AraToplam take the net sum from the line loop, and GenelToplam takes the
            // bill's own Tutar. HesaplananKdv is the sum of the rounded line VAT, and
            // ToplamIskonto adds AltIskonto and SatirIskonto, for example 10.00 + 15.00 = 25.00.
            Sorgu.Parameters.AddWithValue("@Toplam", dToplam);
            Sorgu.Parameters.AddWithValue("@AraToplam", dToplam);
            Sorgu.Parameters.AddWithValue("@SatirIskontosu", dSatirIskonto);
            Sorgu.Parameters.AddWithValue("@HesaplananKdv", dKDV);
            Sorgu.Parameters.AddWithValue("@AltIskonto", dAltIskonto);
            Sorgu.Parameters.AddWithValue("@TevkifatTutari", 0);
            Sorgu.Parameters.AddWithValue("@ToplamIskonto", dAltIskonto + dSatirIskonto);
            Sorgu.Parameters.AddWithValue("@OdenecekKdv", 0);
            Sorgu.Parameters.AddWithValue("@GenelToplam", dAdisyonToplam);
            Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
            Sorgu.Parameters.AddWithValue("@CariID", iCariID);
            Sorgu.Parameters.AddWithValue("@CariIsim", cariIsim);
            Sorgu.Parameters.AddWithValue("@CariAdres", cariAdres);
            Sorgu.Parameters.AddWithValue("@CariVergiDairesi", cariVergiDairesi);
            Sorgu.Parameters.AddWithValue("@CariVergiNumarasi", cariVergiNumarasi);
            Sorgu.Parameters.AddWithValue("@CariTelefon", cariTelefon);
            Sorgu.Parameters.AddWithValue("@CariCepTelefonu", "");
            Sorgu.Parameters.AddWithValue("@CariIlce", cariIlce);
            Sorgu.Parameters.AddWithValue("@CariIl", cariIl);
            Sorgu.Parameters.AddWithValue("@CariUlke", cariUlke);
            Sorgu.Parameters.AddWithValue("@TeslimCariID", null);
            Sorgu.Parameters.AddWithValue("@TeslimCariIsim", null);
            Sorgu.Parameters.AddWithValue("@TeslimCariAdres", null);
            Sorgu.Parameters.AddWithValue("@TeslimCariIlce", null);
            Sorgu.Parameters.AddWithValue("@TeslimCariIl", null);
            Sorgu.Parameters.AddWithValue("@TeslimCariUlke", null);
            Sorgu.Parameters.AddWithValue("@TeslimCariTelefon", null);
            Sorgu.Parameters.AddWithValue("@TeslimCariCepTelefonu", null);
            Sorgu.Parameters.AddWithValue("@Aciklama1", sMasaAdi);
            Sorgu.Parameters.AddWithValue("@Aciklama2", sAdisyonNo);
            Sorgu.Parameters.AddWithValue("@Aciklama3", "TSM");
            Sorgu.Parameters.AddWithValue("@Aciklama4", sUniqIDler);
            Sorgu.Parameters.AddWithValue("@Aciklama5", "TSM Ödemesi");
            Sorgu.Parameters.AddWithValue("@Aciklama6", null);
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@GelenIrsaliye", false);
            Sorgu.Parameters.AddWithValue("@Gecici", false);
            Sorgu.Parameters.AddWithValue("@GeciciID", -1);
            Sorgu.Parameters.AddWithValue("@dtKalemler", null);
            Sorgu.Parameters.AddWithValue("@dtFaturaKapali", null);
            int iFaturaID = Convert.ToInt32(Sorgu.ExecuteScalar());

            // One stock movement is written per line, in the DataTable's order, and Sira numbers
            // them from 1.
            for (int i = 0; i < dtkalemler.Rows.Count; i++)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_StokHareketiKaydet";
                Sorgu.Parameters.AddWithValue("@UstID", iFaturaID);
                Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);	/* -1 => Yeni Kayıt */
                Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);

                decimal dSatisStokID = GetVal(dtkalemler, i, "StokID");
                int? iOzelFiyatID = dSatisStokID > 0 ? (int?)dSatisStokID : null;
                string sSatisStokIsim = Convert.ToString(dtkalemler.Rows[i]["StokIsim"]);
                Sorgu.Parameters.AddWithValue("@StokIsim", sSatisStokIsim);

                Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                Sorgu.Parameters.AddWithValue("@BelgeNo", xFaturaNo);
                Sorgu.Parameters.AddWithValue("@BelgeTipi", "Fatura");
                // A depot is sent only when the license includes depots and DepoKullan is set. In
                // every other case the null leaves the depot to the procedure's default.
                if (yetki.Lisans.Depo)
                {
                    if (DepoKullan)
                    {
                        Sorgu.Parameters.AddWithValue("@DepoID", VarsayilanDepo);
                    }
                    else
                    {
                        Sorgu.Parameters.AddWithValue("@DepoID", null);
                    }
                }
                else
                {
                    Sorgu.Parameters.AddWithValue("@DepoID", null);
                }
                Sorgu.Parameters.AddWithValue("@Plasiyer", null);
                Sorgu.Parameters.AddWithValue("@GC", "C");
                decimal dMiktar = GetVal(dtkalemler, i, "Miktar");
                decimal dFiyat = GetVal(dtkalemler, i, "Fiyat");
                decimal dTutar = GetVal(dtkalemler, i, "Tutar");
                string sStokKod = Convert.ToString(dtkalemler.Rows[i]["StokKod"]);
                // A Kuver line gets at least a quantity of 1, and when it has no unit price it
                // takes its Tutar as the price. For example, Miktar 0, Fiyat 0 and Tutar 30 become
                // 1 × 30.
                if (sStokKod == "Kuver")
                {
                    if (dMiktar <= 0) dMiktar = 1;
                    if (dFiyat <= 0) dFiyat = dTutar;
                }

                // @StokID receives the line's stock code text, not the StokID column.
                Sorgu.Parameters.AddWithValue("@StokID", sStokKod);
                Sorgu.Parameters.AddWithValue("@Miktar", dMiktar);
                Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(dtkalemler.Rows[i]["Birim"]));
                Sorgu.Parameters.AddWithValue("@TemelMiktar", dMiktar);
                Sorgu.Parameters.AddWithValue("@TemelBirim", Convert.ToString(dtkalemler.Rows[i]["Birim"]));
                Sorgu.Parameters.AddWithValue("@Fiyat", dFiyat);
                Sorgu.Parameters.AddWithValue("@Tutar", dTutar);
                Sorgu.Parameters.AddWithValue("@DovizFiyat", 0);
                Sorgu.Parameters.AddWithValue("@DovizID", "");
                Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                Sorgu.Parameters.AddWithValue("@Aciklama", null);
                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", Convert.ToString(dtkalemler.Rows[i]["KayitYapanKullanici"]));
                Sorgu.Parameters.AddWithValue("@Kur", 0);
                Sorgu.Parameters.AddWithValue("@Kdv", GetVal(dtkalemler, i, "Kdv"));
                Sorgu.Parameters.AddWithValue("@KdvDahil", "Dahil");
                Sorgu.Parameters.AddWithValue("@Iskonto1", GetVal(dtkalemler, i, "Indirim"));
                Sorgu.Parameters.AddWithValue("@Iskonto2", 0);
                Sorgu.Parameters.AddWithValue("@Iskonto3", 0);
                Sorgu.Parameters.AddWithValue("@Iskonto4", 0);
                Sorgu.Parameters.AddWithValue("@Iskonto5", 0);
                Sorgu.Parameters.AddWithValue("@Iskonto6", 0);
                Sorgu.Parameters.AddWithValue("@Vade", 0);
                Sorgu.Parameters.AddWithValue("@TevkifatPay", 0);
                Sorgu.Parameters.AddWithValue("@TevkifatPayda", 0);
                Sorgu.Parameters.AddWithValue("@Aciklama1", Convert.ToString(dtkalemler.Rows[i]["Aciklama"]));
                Sorgu.Parameters.AddWithValue("@Aciklama2", "");
                Sorgu.Parameters.AddWithValue("@Aciklama3", "");
                Sorgu.Parameters.AddWithValue("@Aciklama4", "");
                Sorgu.Parameters.AddWithValue("@KdvliBirimFiyat", dFiyat);
                Sorgu.Parameters.AddWithValue("@KdvliTutar", dTutar);
                // Fully discounted lines (Indirim 100) are sent with IndirimliTutar 0,
                // IndirimTutari equal to their Tutar and KdvliIndirimliTutar 0. Every other line
                // sends -1, 0 and its own Tutar.
                if (GetVal(dtkalemler, i, "Indirim") == 100)
                    Sorgu.Parameters.AddWithValue("@IndirimliTutar", 0);
                else
                    Sorgu.Parameters.AddWithValue("@IndirimliTutar", -1);

                if (GetVal(dtkalemler, i, "Indirim") == 100)
                    Sorgu.Parameters.AddWithValue("@IndirimTutari", GetVal(dtkalemler, i, "Tutar"));
                else
                    Sorgu.Parameters.AddWithValue("@IndirimTutari", 0);

                // The per-line VAT uses the same VAT-inclusive formula as the totals but is not
                // rounded: a Tutar of 23.60 at a Kdv of 18 gives 3.60.
                Sorgu.Parameters.AddWithValue("@KdvTutari", dTutar - (dTutar / (1 + (GetVal(dtkalemler, i, "Kdv") / 100))));
                Sorgu.Parameters.AddWithValue("@Islenmis", true);
                Sorgu.Parameters.AddWithValue("@Sira", i + 1);
                Sorgu.Parameters.AddWithValue("@Tip", "SF");
                Sorgu.Parameters.AddWithValue("@Seri", 'H');
                Sorgu.Parameters.AddWithValue("@BaglantiID", iFaturaID);
                Sorgu.Parameters.AddWithValue("@Barkod", "");
                if (GetVal(dtkalemler, i, "Indirim") == 100)
                    Sorgu.Parameters.AddWithValue("@KdvliIndirimliTutar", 0);
                else
                    Sorgu.Parameters.AddWithValue("@KdvliIndirimliTutar", dTutar) ;
                
                Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                Sorgu.Parameters.AddWithValue("@KdvsizBirimFiyat", -1);
                // The scalar result is discarded, so this call serves only to run the procedure. A
                // result that cannot be converted to Int32 would still throw.
                Convert.ToInt32(Sorgu.ExecuteScalar());
            }

            // Every cash row except Indirim, Veresiye and IskontoIndirim becomes one payment part
            // of the invoice. For example, rows of Kasa 40, Pos 60 and Indirim 5 give two parts,
            // 40 and 60.
            foreach (DataRow item in dtkasakalemler.Rows)
            {
                if (Convert.ToString(item["Tur"]) != "Indirim" && Convert.ToString(item["Tur"]) != "Veresiye" && Convert.ToString(item["Tur"]) != "IskontoIndirim")
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_fat_KapaliFaturaKismi";
                    Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                    Sorgu.Parameters.AddWithValue("@HareketTipi", "G");
                    Sorgu.Parameters.AddWithValue("@ID", -1);
                    Sorgu.Parameters.AddWithValue("@UstID", iFaturaID);
                    Sorgu.Parameters.AddWithValue("@KodID", Convert.ToString(item["KodID"]));
                    Sorgu.Parameters.AddWithValue("@Kod", Convert.ToString(item["Kod"]));
                    Sorgu.Parameters.AddWithValue("@Isim", Convert.ToString(item["Isim"]));
                    Sorgu.Parameters.AddWithValue("@Tutar", GetVal(item, "Tutar"));
                    Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(item["Tur"]));
                    // Tarih keeps the current date and time, parsed back from its string form
                    // using the current culture.
                    Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(DateTime.Now.ToString()));
                    Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(iCariID));
                    Sorgu.Parameters.AddWithValue("@Tip", "SF");
                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                    Sorgu.Parameters.AddWithValue("@Aciklama", "TSM PAKET ÖDEMESİ");
                    Sorgu.ExecuteNonQuery();

                }

            }

            // The customer is debited with the bill's Tutar, under the invoice's ID and number.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_CariHareketiKaydet";
            Sorgu.Parameters.AddWithValue("@FaturaID", iFaturaID);
            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
            Sorgu.Parameters.AddWithValue("@CariID", iCariID);
            Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(DateTime.Now.ToString()));
            Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
            Sorgu.Parameters.AddWithValue("@FisNo", xFaturaNo);
            Sorgu.Parameters.AddWithValue("@HareketTipi", "Fatura");
            Sorgu.Parameters.AddWithValue("@BA", "B");
            Sorgu.Parameters.AddWithValue("@Borc", dAdisyonToplam);
            Sorgu.Parameters.AddWithValue("@Alacak", 0);
            Sorgu.Parameters.AddWithValue("@Aciklama", "RESTAURANT SATIŞ | FATURAMIZ");
            Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
            Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
            Sorgu.Parameters.AddWithValue("@Kur", 0);
            Sorgu.Parameters.AddWithValue("@DovizID", null);
            Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@Tip", "SF");
            Sorgu.Parameters.AddWithValue("@Islem", "Fatura");
            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
            Sorgu.ExecuteNonQuery();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // FaturaID is written to every bill row with this number and table. IptalISlemi reads
            // it from there to find the invoice when a bill is cancelled.
            Sorgu.CommandText = "Update RestaurantAdisyonUst Set FaturaID = @FaturaID Where AdisyonNo = @AdisyonNo and MasaID = @MasaID";
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(iMasaID));
            Sorgu.Parameters.AddWithValue("@AdisyonNo", sAdisyonNo);
            Sorgu.Parameters.AddWithValue("@FaturaID", iFaturaID);
            Sorgu.ExecuteNonQuery();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // From here on, a further payment request for this bill no longer passes the status 2
            // check in xSendAdisyonPayment.
            Sorgu.CommandText = "Update RestaurantAdisyonUst Set TSMStatus = 3 Where AdisyonNo = @AdisyonNo and MasaID = @MasaID";
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(iMasaID));
            Sorgu.Parameters.AddWithValue("@AdisyonNo", sAdisyonNo);
            Sorgu.ExecuteNonQuery();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            // The bill is closed and the notify procedure runs only after the invoice and all its
            // links exist.
            Sorgu.CommandText = "p_RestaurantAdisyonKapat";
            Sorgu.Parameters.AddWithValue("@AdisyonNo", sAdisyonNo);
            Sorgu.Parameters.AddWithValue("@MasaID", iMasaID);
            Sorgu.ExecuteNonQuery();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_MasalaraDonSqlDependency";
            Sorgu.ExecuteNonQuery();
        }


        // Each request gets its own instance (PerCall) and with it its own command on its own
        // connection to the company database, opened on first use and closed as the request ends,
        // so two requests at once, or a request and the restaurant screen, never share one.
        private SqlCommand sorgu;
        /// <summary>
        /// Every step in a request reuses this one command. That is why each step clears Parameters
        /// and sets CommandType and CommandText before running, and why each reader is disposed
        /// before the next statement. If _Sirket is null or the connection cannot open, the
        /// exception reaches the calling method's try and becomes ERR_DB.
        /// </summary>
        private SqlCommand Sorgu
        {
            get
            {
                if (sorgu == null)
                {
                    sorgu = new SqlCommand("", new SqlConnection(_Sirket.BaglantiCumlesi));
                    sorgu.Connection.Open();
                }
                return sorgu;
            }
        }
        /// <summary>
        /// These values are shared by all instances and all requests: the company data with its
        /// connection string, SubeID and user name; the expected login; the license; and the depot
        /// settings.
        /// </summary>
        public static MineTra.Genel.SirketBilgileri _Sirket = null;
        public static string KullaniciAdi = "";
        public static string KullaniciSifre = "";
        public static Yetki yetki = null;
        public static bool DepoKullan = false;
        public static string VarsayilanDepo = "";


        /// <summary>
        /// Rebuilds an amount from hundredths as text. For example, 2550 becomes "25" + "," + "50",
        /// which parses as 25.50 when the current culture uses a comma as its decimal separator. An
        /// amount below 10 has fewer than two digits, so Substring throws for it.
        /// </summary>
        private decimal TSM_To_Decimal(int Tutar)
        {
            string xOdemeTutar = Convert.ToString(Tutar);
            string xTekrarYazilmis = Convert.ToString(Tutar / 100) + "," + xOdemeTutar.Substring(xOdemeTutar.Length - 2);

            return Convert.ToDecimal(xTekrarYazilmis);
        }
        /// <summary>
        /// Reads one cell as a decimal, with NULL or DBNull taken as 0. A missing column or
        /// non-numeric text throws.
        /// </summary>
        private static decimal GetVal(DataTable dt, int i, string field)
        {
            object v = dt.Rows[i][field];
            return (v == null || v is DBNull) ? 0m : Convert.ToDecimal(v);
        }
        /// <summary>
        /// This overload applies the same rule to a single row, and a null row also gives 0.
        /// </summary>
        private static decimal GetVal(DataRow row, string field)
        {
            if (row == null) return 0m;
            object v = row[field];
            return (v == null || v is DBNull) ? 0m : Convert.ToDecimal(v);
        }

        public static int OndalikMiktar { get; set; }
        public static int OndalikFiyat { get; set; }

        /// <summary>
        /// Reverses a bill's payments and its invoice. It deletes the bill's cash rows except the
        /// discount kinds. If the bill has an invoice, it also deletes that invoice together with
        /// its stock movements, its payment parts, and the cash and bank movements filed under its
        /// number.
        /// </summary>
        private void IptalISlemi(int AdisyonID)
        {
            int iMasaID = -1;
            string sAdisyonNo = "";

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "SELECT AdisyonNo FROM RestaurantAdisyonUst WHERE ID = @AdisyonID";
            Sorgu.Parameters.AddWithValue("@AdisyonID", AdisyonID);
            sAdisyonNo = Convert.ToString(Sorgu.ExecuteScalar());

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select ISNULL(MasaID,-1) from RestaurantAdisyonUst where ID = @AdisyonID";
            Sorgu.Parameters.AddWithValue("@AdisyonID", AdisyonID);
            // ISNULL turns a NULL MasaID into -1, which stops the cancel here. When no bill row
            // matches at all, ExecuteScalar returns null and Convert.ToInt32 gives 0, so the
            // method carries on with table 0.
            iMasaID = Convert.ToInt32(Sorgu.ExecuteScalar());
            if (iMasaID == -1) return;


            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // Only payment rows are deleted; rows of Tur Indirim and IskontoIndirim stay with the
            // bill.
            Sorgu.CommandText = "Delete from RestaurantAdisyonKasa where AdisyonNo = @AdisyonNo and MasaID = @MasaID and Tur NOT IN ('Indirim','IskontoIndirim') ";
            Sorgu.Parameters.AddWithValue("@AdisyonNo", sAdisyonNo);
            Sorgu.Parameters.AddWithValue("@MasaID", iMasaID);
            Sorgu.ExecuteNonQuery();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select ISNULL(FaturaID,-1) from RestaurantAdisyonUst where ID = @AdisyonID";
            Sorgu.Parameters.AddWithValue("@AdisyonID", AdisyonID);
            int iFaturaID = Convert.ToInt32(Sorgu.ExecuteScalar());
            // A bill that was never invoiced has a NULL FaturaID, which reads as -1, so only its
            // cash rows are removed.
            if (iFaturaID != -1)
            {
                // Read before the invoice is deleted: the cash and bank movements are found by it.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select FaturaNo from Fatura where FaturaID = @FaturaID";
                Sorgu.Parameters.AddWithValue("@FaturaID", iFaturaID);
                string xFaturaNo = Convert.ToString(Sorgu.ExecuteScalar());

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Delete from Fatura where FaturaID = @FaturaID";
                Sorgu.Parameters.AddWithValue("@FaturaID", iFaturaID);
                Sorgu.ExecuteNonQuery();

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Only stock rows of BelgeTipi 'Fatura' under this invoice ID are deleted, the
                // same type that RestaurantOdemeKaydet writes for each line.
                Sorgu.CommandText = "Delete from StokHareketleri where UstID = @FaturaID and BelgeTipi = 'Fatura'";
                Sorgu.Parameters.AddWithValue("@FaturaID", iFaturaID);
                Sorgu.ExecuteNonQuery();

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Delete from FaturaKapali where UstID = @FaturaID";
                Sorgu.Parameters.AddWithValue("@FaturaID", iFaturaID);
                Sorgu.ExecuteNonQuery();

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // The cash and bank movements are matched by BelgeNo equal to the invoice number,
                // not by the invoice ID.
                Sorgu.CommandText = "Delete from KasaHareketleri where BelgeNo = @BelgeNo";
                Sorgu.Parameters.AddWithValue("@BelgeNo", xFaturaNo);
                Sorgu.ExecuteNonQuery();

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Delete BankaHareketleri where BelgeNo = @FaturaNo";
                Sorgu.Parameters.AddWithValue("@FaturaNo", xFaturaNo);
                Sorgu.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Passes a status and a bill ID to p_RestaurantAdisyonTSMGuncelle. The callers in this
        /// class pass statuses 1 to 4, and the ID always goes as text.
        /// </summary>
        private void AdisyonTSMDuzenle(int status, string adisyonID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonTSMGuncelle";
            Sorgu.Parameters.AddWithValue("@AdisyonID", adisyonID);
            Sorgu.Parameters.AddWithValue("@Status", status);
            Sorgu.ExecuteNonQuery();
        }
    }
}
