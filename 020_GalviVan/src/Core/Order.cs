/*
 * Converts order payloads from three delivery platforms into one shared OrderInformation shape,
 * then stores those orders and their lines through stored procedures. TNewOrderInformation,
 * GNewOrderInformation and YNewOrderInformation each map one payload type, fill the same header
 * fields and build an OrderItem list. SiparisKaydet takes a list of mapped orders and writes each
 * order, and its lines only when the order call returns 1. OrderStatusUpdate later changes the
 * display and raw status of one stored order. All database work goes through a SqlCommand that the
 * caller owns, so its connection and any transaction are set up outside this class.
 */
using GalviVan.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace GalviVan.Core
{
    /// <summary>
    /// Holds no fields, so an instance keeps no state between calls and each method works only on
    /// its arguments.
    /// </summary>
    public class Order
    {
        /// <summary>
        /// Maps a typed order whose dates are Unix milliseconds and whose quantities are counted
        /// from per-unit package items. Address parts are read with Length, so apartmentNumber,
        /// floor, doorNumber and addressDescription must not be null. Status, payment and platform
        /// text are fixed or derived here rather than read from the payload.
        /// </summary>
        public OrderInformation TNewOrderInformation(TOrderInformation ınformation)
        {
            OrderInformation orderInformation = new OrderInformation();
            orderInformation.ID = ınformation.id;
            orderInformation.SubeID = ınformation.storeId;
            orderInformation.SiparisNumarasi = ınformation.orderNumber;
            // The milliseconds become a UTC DateTime and are then shifted by a fixed three hours,
            // with no time-zone lookup; for example 3,600,000 ms lands four hours after the epoch.
            orderInformation.SiparisTarihi = DateTimeOffset.FromUnixTimeMilliseconds(ınformation.packageCreationDate).DateTime.AddHours(3);
            orderInformation.MusteriKod = ınformation.Customer.id;
            orderInformation.MusteriAdi = ınformation.address.firstName + " " + ınformation.address.lastName;
            orderInformation.Telefon = ınformation.address.phone;
            orderInformation.Il = ınformation.address.city;
            orderInformation.Ilce = ınformation.address.district;
            var neighborhood = ınformation.address.neighborhood;
            orderInformation.AptNo = ınformation.address.apartmentNumber;
            orderInformation.Kat = ınformation.address.floor;
            orderInformation.KapiNo = ınformation.address.doorNumber;
            orderInformation.TeslimatTipi = ınformation.deliveryType;
            // Only the exact value "STORE" gets the restaurant courier label; any other delivery
            // type, including a different casing, gets the other fixed label.
            orderInformation.KuryeAdi = ınformation.deliveryType == "STORE" ? "Restoran Kuryesi" : "Trendyol Kurye";
            // The rounding goes through a current-culture "n2" string and is parsed back with the
            // same culture, so 1234.567 becomes "1,234.57" in en-US and returns as 1234.57.
            orderInformation.Toplam = Convert.ToDecimal(ınformation.totalPrice.ToString("n2"));
            // "0,00" parses to zero under both comma-decimal and comma-grouping cultures, so the
            // discount is always zero.
            orderInformation.Indirim = Convert.ToDecimal("0,00");
            orderInformation.OdemeTipi = "Online";
            orderInformation.OdemeSekli = "Online";
            orderInformation.Platform = "TRENDYOL YEMEK";
            orderInformation.Status = ınformation.packageStatus;
            orderInformation.SiparisNotu = "Sipariş Not: " + ınformation.customerNote + "\nÖdeme Tipi: Online";
            // Each optional part is appended with its label only when non-empty: address1 "X",
            // apartment "5", floor "", door "2" and no description give "X No: 5 Daire: 2".
            var Adres = ınformation.address.address1;
            if (ınformation.address.apartmentNumber.Length > 0)
                Adres += " No: " + ınformation.address.apartmentNumber;
            if (ınformation.address.floor.Length > 0)
                Adres += " Kat: " + ınformation.address.floor;
            if (ınformation.address.doorNumber.Length > 0)
                Adres += " Daire: " + ınformation.address.doorNumber;
            if (ınformation.address.addressDescription.Length > 0)
                Adres += " Adres Açıklama: " + ınformation.address.addressDescription;
            orderInformation.Adres = Adres;
            var addressDescription = ınformation.address.addressDescription;

            // Only these six status strings set Durum; any other status leaves Durum unassigned by
            // this method, while Status still keeps the raw value.
            switch (ınformation.packageStatus)
            {
                case "Created":
                    orderInformation.Durum = "Sipariş Var";
                    break;
                case "Picking":
                    orderInformation.Durum = "Onaylandı";
                    break;
                case "Invoiced":
                    orderInformation.Durum = "Sipariş Hazır";
                    break;
                case "Shipped":
                    orderInformation.Durum = "Sipariş Yolda";
                    break;
                case "Delivered":
                    orderInformation.Durum = "Teslim Edildi";
                    break;
                case "UnSupplied":
                    orderInformation.Durum = "İptal Edildi";
                    break;
            }
            orderInformation.orderItems = new List<OrderItem>();
            foreach (TLines line in ınformation.lines)
            {
                OrderItem orderItem = new OrderItem();
                orderItem.StokID = line.productId;
                orderItem.StokAdi = line.name;
                // Quantity is the number of package items on the line, one entry per unit, not a
                // count field from the payload.
                orderItem.Miktar = line.items.Count;
                orderItem.Fiyat = Convert.ToDecimal(line.price.ToString("n2"));
                // The option surcharge is the gap between selling and base price: price 50 and
                // unitSellingPrice 65 give 15.
                orderItem.SecenekFiyat = Convert.ToDecimal((line.unitSellingPrice - line.price).ToString("n2"));
                orderItem.Indirim = Convert.ToDecimal("0");
                // The line total uses the selling price, so 65 with two items gives 130.
                orderItem.Toplam = Convert.ToDecimal((line.unitSellingPrice * line.items.Count).ToString("n2"));
                var Seceneklerİsmi = "";
                foreach (TModifierProducts item in line.modifierProducts)
                {
                    if (Seceneklerİsmi.Length > 0)
                        Seceneklerİsmi += " , " + item.name;
                    else
                        Seceneklerİsmi = item.name;
                }
                // The "Extra : " label is added only before the first name, so two extras A and B
                // give "Extra : A , B".
                var Extra = "";
                foreach (TExtraIngredients item in line.extraIngredients)
                {
                    if (Extra.Length > 0)
                        Extra += " , " + item.name;
                    else
                        Extra = "Extra : " + item.name;
                }
                var RemovedIngredients = "";
                foreach (TRemovedIngredients item in line.removedIngredients)
                {
                    if (RemovedIngredients.Length > 0)
                        RemovedIngredients += " , " + item.name;
                    else
                        RemovedIngredients = "İstenmeyen Malzemeler : " + item.name;
                }

                // The three parts are joined with two spaces and only the outer spaces are
                // trimmed. Extras alone give "Extra : A", but options and removed ingredients
                // without extras keep four spaces between them.
                orderItem.Aciklama = (Seceneklerİsmi + "  " + Extra + "  " + RemovedIngredients).Trim();
                orderItem.ıtems = new List<Item>();
                // Each unit keeps its package item id and cancel flag; SiparisKaydet later joins
                // these ids into one comma-separated value per line.
                foreach (TItems item in line.items)
                {
                    Item ıtem = new Item();
                    ıtem.PackageID = item.packageItemId;
                    ıtem.Iptal = item.isCancelled;
                    orderItem.ıtems.Add(ıtem);
                }
                orderInformation.orderItems.Add(orderItem);
            }
            return orderInformation;
        }

        /// <summary>
        /// Maps a typed order whose prices, option totals and counts come straight from the
        /// payload. The date is chosen by the scheduled flag, and the status arrives as a numeric
        /// code in string form.
        /// </summary>
        public OrderInformation GNewOrderInformation(GOrderInformation ınformation)
        {
            OrderInformation orderInformation = new OrderInformation();
            try
            {
                orderInformation.ID = ınformation.id;
                orderInformation.SubeID = ınformation.restaurant.id;
                orderInformation.SiparisNumarasi = ınformation.confirmationId;
                orderInformation.SiparisNotu = ınformation.clientNote;
                // When isScheduled converts to true the scheduled date is used, otherwise the
                // checkout date. Both strings are parsed with Convert.ToDateTime under the current
                // culture.
                orderInformation.SiparisTarihi = Convert.ToBoolean(ınformation.isScheduled) ? Convert.ToDateTime(ınformation.scheduledDate) : Convert.ToDateTime(ınformation.checkoutDate);
                orderInformation.TeslimatTipi = ınformation.deliveryType;
                orderInformation.RahatsizEtme = ınformation.doNotKnock;
                orderInformation.CevreDostu = ınformation.isEcoFriendly;
                orderInformation.Platform = "GETİR YEMEK";
                orderInformation.Status = ınformation.status;
                orderInformation.OdemeTipi = ınformation.paymentMethod;
                // OdemeTipi keeps the raw method value, while OdemeSekli takes the text from the
                // tr member of paymentMethodText.
                orderInformation.OdemeSekli = ınformation.paymentMethodText.tr;
                orderInformation.Toplam = Convert.ToDecimal(ınformation.totalPrice.ToString("n2"));
                orderInformation.Indirim = Convert.ToDecimal("0,00");
                // Two codes, 1500 and 1600, both map to the cancelled text; codes outside this
                // list leave Durum unassigned.
                switch (ınformation.status)
                {
                    case "325":
                        orderInformation.Durum = "İleri Tarihli";
                        break;
                    case "400":
                        orderInformation.Durum = "Sipariş Var";
                        break;
                    case "500":
                        orderInformation.Durum = "Onaylandı";
                        break;
                    case "700":
                        orderInformation.Durum = "Sipariş Yolda";
                        break;
                    case "900":
                        orderInformation.Durum = "Teslim Edildi";
                        break;
                    case "1500":
                        orderInformation.Durum = "İptal Edildi";
                        break;
                    case "1600":
                        orderInformation.Durum = "İptal Edildi";
                        break;
                }
                orderInformation.MusteriKod = ınformation.client.id;
                orderInformation.MusteriAdi = ınformation.client.name;
                orderInformation.Telefon = ınformation.client.clientPhoneNumber;
                // The description is appended with its label only when it differs from the empty
                // string, so an empty description leaves just the address.
                orderInformation.Adres = ınformation.client.deliveryAddress.address + (ınformation.client.deliveryAddress.description != "" ? " Adres Açıklama: " + ınformation.client.deliveryAddress.description : "");
                orderInformation.Il = ınformation.client.deliveryAddress.city;
                orderInformation.Ilce = ınformation.client.deliveryAddress.district;
                orderInformation.AptNo = ınformation.client.deliveryAddress.aptNo;
                orderInformation.Kat = ınformation.client.deliveryAddress.floor;
                orderInformation.KapiNo = ınformation.client.deliveryAddress.doorNo;
                // An order the restaurant delivers itself comes without a courier; its courier
                // name is left empty.
                orderInformation.KuryeAdi = ınformation.courier?.name ?? "";
                orderInformation.orderItems = new List<OrderItem>();
                foreach (Products item in ınformation.products)
                {
                    OrderItem orderItem = new OrderItem();
                    orderItem.StokID = item.product;
                    orderItem.StokAdi = item.name.tr;
                    orderItem.Miktar = item.count;
                    orderItem.Fiyat = Convert.ToDecimal(item.price.ToString("n2"));
                    // Unlike the other mapper, the option price and line total are taken from the
                    // payload instead of being computed from unit prices.
                    orderItem.SecenekFiyat = Convert.ToDecimal(item.totalOptionPrice.ToString("n2"));
                    orderItem.Indirim = Convert.ToDecimal("0");
                    orderItem.Toplam = Convert.ToDecimal(item.totalPriceWithOption.ToString("n2"));
                    var Seceneklerİsmi = "";
                    // Option texts are joined with ", ", so "A" and "B" give "A, B".
                    foreach (string a in item.displayInfo.options.tr)
                    {
                        Seceneklerİsmi += Seceneklerİsmi == "" ? a : ", " + a;
                    }
                    // A newline always separates options from the note, so a line with neither
                    // still has a one-character description.
                    orderItem.Aciklama = Seceneklerİsmi + "\n" + item.note;
                    // Left empty, so SiparisKaydet sends an empty package item id for these lines.
                    orderItem.ıtems = new List<Item>();
                    orderInformation.orderItems.Add(orderItem);
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and then rethrown to the caller.
                MineTra.Hata.YKHata.Kaydet(null, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
                throw;
            }

            return orderInformation;
        }

        /// <summary>
        /// The input is dynamic, so members are bound at run time. A missing member throws at that
        /// point and is logged below and rethrown.
        /// </summary>
        public OrderInformation YNewOrderInformation(dynamic ınformation)
        {
            OrderInformation orderInformation = new OrderInformation();
            try
            {
                // ID and SubeID are both read from the same Id member.
                orderInformation.ID = ınformation.Id;
                orderInformation.SubeID = ınformation.Id;
                orderInformation.SiparisNumarasi = ınformation.MessageId;
                orderInformation.SiparisNotu = ınformation.OrderNote;
                orderInformation.SiparisTarihi = Convert.ToDateTime(ınformation.DeliveryTime);
                orderInformation.TeslimatTipi = "";
                orderInformation.RahatsizEtme = false;
                orderInformation.CevreDostu = false;
                orderInformation.Platform = "YEMEK SEPETİ";
                // Status is fixed to "400" for every order from this payload, so the switch below
                // always sets Durum to "Sipariş Var".
                orderInformation.Status = "400";
                // Only OdemeSekli is filled, from PaymentMethodId; OdemeTipi is not assigned in
                // this method.
                orderInformation.OdemeSekli = ınformation.PaymentMethodId;
                // ToString("n2") is bound at run time, so OrderTotal must expose a ToString that
                // takes a format string.
                orderInformation.Toplam = Convert.ToDecimal(ınformation.OrderTotal.ToString("n2"));
                orderInformation.Indirim = Convert.ToDecimal("0,00");
                switch (orderInformation.Status)
                {
                    case "325":
                        orderInformation.Durum = "İleri Tarihli";
                        break;
                    case "400":
                        orderInformation.Durum = "Sipariş Var";
                        break;
                    case "500":
                        orderInformation.Durum = "Onaylandı";
                        break;
                    case "700":
                        orderInformation.Durum = "Sipariş Yolda";
                        break;
                }
                orderInformation.MusteriKod = ınformation.CustomerId;
                orderInformation.MusteriAdi = ınformation.CustomerName;
                orderInformation.Telefon = ınformation.CustomerPhone;
                // The comparison with "" is resolved at run time. Any AddressDescription other
                // than the empty string appends the labelled description.
                orderInformation.Adres = ınformation.Address + (ınformation.AddressDescription != "" ? " Adres Açıklama: " + ınformation.AddressDescription : "");
                orderInformation.Il = ınformation.City;
                // District and the door-level address parts have no source in this payload and are
                // stored as empty strings.
                orderInformation.Ilce = "";
                orderInformation.AptNo = "";
                orderInformation.Kat = "";
                orderInformation.KapiNo = "";
                orderInformation.KuryeAdi = "Restoran Kurye";
                orderInformation.orderItems = new List<OrderItem>();
                foreach (var item in ınformation.product)
                {
                    OrderItem orderItem = new OrderItem();
                    orderItem.StokID = item.id;
                    orderItem.StokAdi = item.Name;
                    orderItem.Miktar = item.Quantity;
                    orderItem.Fiyat = Convert.ToDecimal(item.Price.ToString("n2"));
                    orderItem.SecenekFiyat = Convert.ToDecimal("0,00");
                    orderItem.Indirim = Convert.ToDecimal("0,00");
                    // The price is rounded to two places first and then multiplied by Quantity at
                    // run time; price 12.5 with quantity 3 gives 37.5.
                    orderItem.Toplam = Convert.ToDecimal(item.Price.ToString("n2")) * item.Quantity;
                    orderItem.Aciklama = "";
                    // No package items exist for this payload, so the stored package item id is
                    // empty.
                    orderItem.ıtems = new List<Item>();
                    orderInformation.orderItems.Add(orderItem);
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(null, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
                throw;
            }

            return orderInformation;
        }

        /// <summary>
        /// Saves each order header and then, when allowed, its lines, reusing one command for every
        /// call. There is no catch here, so an exception stops the loop and orders already executed
        /// stay executed.
        /// </summary>
        public void SiparisKaydet(SqlCommand Sorgu, List<OrderInformation> orderInformations)
        {
            foreach (OrderInformation item in orderInformations)
            {
                // Parameters are cleared because the same command carried the previous order's or
                // line's parameters.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_OnlineSiparis_Kaydet";
                Sorgu.Parameters.AddWithValue("@ID", item.ID);
                Sorgu.Parameters.AddWithValue("@SubeID", item.SubeID);
                Sorgu.Parameters.AddWithValue("@Platform", item.Platform);
                Sorgu.Parameters.AddWithValue("@Status", item.Status);
                Sorgu.Parameters.AddWithValue("@Durum", item.Durum);
                Sorgu.Parameters.AddWithValue("@SiparisTarihi", item.SiparisTarihi);
                Sorgu.Parameters.AddWithValue("@SiparisNumarasi", item.SiparisNumarasi);
                Sorgu.Parameters.AddWithValue("@MusteriKod", item.MusteriKod);
                Sorgu.Parameters.AddWithValue("@MusteriAdi", item.MusteriAdi);
                Sorgu.Parameters.AddWithValue("@Telefon", item.Telefon);
                Sorgu.Parameters.AddWithValue("@Adres", item.Adres);
                Sorgu.Parameters.AddWithValue("@Il", item.Il);
                Sorgu.Parameters.AddWithValue("@Ilce", item.Ilce);
                Sorgu.Parameters.AddWithValue("@AptNo", item.AptNo);
                Sorgu.Parameters.AddWithValue("@Kat", item.Kat);
                Sorgu.Parameters.AddWithValue("@KapiNo", item.KapiNo);
                Sorgu.Parameters.AddWithValue("@TeslimatTipi", item.TeslimatTipi);
                Sorgu.Parameters.AddWithValue("@KuryeAdi", item.KuryeAdi);
                Sorgu.Parameters.AddWithValue("@SiparisNotu", item.SiparisNotu);
                Sorgu.Parameters.AddWithValue("@Indirim", item.Indirim);
                Sorgu.Parameters.AddWithValue("@Toplam", item.Toplam);
                Sorgu.Parameters.AddWithValue("@OdemeTipi", item.OdemeTipi);
                Sorgu.Parameters.AddWithValue("@OdemeSekli", item.OdemeSekli);
                Sorgu.Parameters.AddWithValue("@RahatsizEtme", item.RahatsizEtme);
                Sorgu.Parameters.AddWithValue("@CevreDostu", item.CevreDostu);
                // Every order is saved as not yet delivered, whatever its mapped status.
                Sorgu.Parameters.AddWithValue("@TeslimEdildi", 0);
                // The procedure's scalar result decides whether lines are written; only 1 does. A
                // null result converts to 0, so that order's lines are skipped.
                var OrderVarsa = Convert.ToInt32(Sorgu.ExecuteScalar());
                if (OrderVarsa == 1)
                {
                    foreach (OrderItem item1 in item.orderItems)
                    {
                        // The unit package ids are comma-joined, so "a" and "b" give "a,b", and a
                        // line with no items sends "".
                        var PackageItemID = "";
                        foreach (Item item2 in item1.ıtems)
                        {
                            PackageItemID = PackageItemID == "" ? item2.PackageID : PackageItemID + "," + item2.PackageID;
                        }
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_OnlineSiparisKalem_Kaydet";
                        // Lines are tied to their order through the order's ID, the same value
                        // sent as @ID for the header.
                        Sorgu.Parameters.AddWithValue("@SiparisID", item.ID);
                        Sorgu.Parameters.AddWithValue("@StokID", item1.StokID);
                        Sorgu.Parameters.AddWithValue("@StokAdi", item1.StokAdi);
                        Sorgu.Parameters.AddWithValue("@Aciklama", item1.Aciklama);
                        Sorgu.Parameters.AddWithValue("@Miktar", item1.Miktar);
                        Sorgu.Parameters.AddWithValue("@Fiyat", item1.Fiyat);
                        Sorgu.Parameters.AddWithValue("@SecenekFiyat", item1.SecenekFiyat);
                        Sorgu.Parameters.AddWithValue("@Indirim", item1.Indirim);
                        Sorgu.Parameters.AddWithValue("@Toplam", item1.Toplam);
                        Sorgu.Parameters.AddWithValue("@PackageItemID", PackageItemID);
                        Sorgu.ExecuteNonQuery();
                    }
                }
            }
        }  

        /// <summary>
        /// Sets both the display text and the raw status for one order. Callers pass a matching
        /// pair such as "Onaylandı" with "500", as the mappers above produce.
        /// </summary>
        public void OrderStatusUpdate(SqlCommand Sorgu, string OrderID, string Durum, string Status)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_OnlineSiparis_SiparisDurum_Guncelle";
            Sorgu.Parameters.AddWithValue("@ID", OrderID);
            Sorgu.Parameters.AddWithValue("@Durum", Durum);
            Sorgu.Parameters.AddWithValue("@Status", Status);
            Sorgu.ExecuteNonQuery();
        }

    }
}
