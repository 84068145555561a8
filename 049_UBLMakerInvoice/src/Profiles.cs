/*
 * Lists the invoice profiles; values run 0 to 4 in declaration order.
 */
namespace UBLMaker.Invoice
{
    enum Profiles
    {
        TEMELFATURA,
        //0
        TICARIFATURA,
        //1
        YOLCUBERABERFATURA,
        //2
        EARSIVFATURA,
        //3
        IHRACAT
        //4

    }
}
