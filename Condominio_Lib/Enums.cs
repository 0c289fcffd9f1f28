/*
 * Three plain enumerations, tipoCTR, PageOrient and Eorigem, each numbered from zero by default.
 */
namespace Condominio_Lib
{
    public enum tipoCTR
    {
        Cr2017,
        ZKTC3,
        IAC,
        MA300,
        ZKTBio,
        CRMega
    }

    public enum PageOrient
    {
        Default,
        Landscape,
        Portrait
    }
    public enum Eorigem
    {
        oDesk,
        oWeb
    }
}
