/*
 * Lists the invoice types; values run 0 to 5 in declaration order.
 */
namespace UBLMaker.Invoice
{
    enum InvoiceTypes
    {

        SATIS,
        //0
        IADE,
        //1
        TEVKIFAT,
        //2
        ISTISNA,
        //3
        OZELMATRAH,
        //4
        IHRACKAYITLI
        //5

    }
}
