/*
 * Holds string constants that can be referenced at compile time, each spelled exactly like its own
 * name.
 */
namespace Galbelix.Restaurant.Data.Entities.SysModels
{
    public static class Yetki
    {
        /// <summary>
        /// Because each value equals its name, nameof(Yetki.X) and Yetki.X give the same string;
        /// changing a value alone breaks that match.
        /// </summary>
        public const string PDASadeceKendiMasalaraMudehaleEt = "PDASadeceKendiMasalaraMudehaleEt";
        public const string PDAMutfakYazdirilanUrunIptalEdilmesin = "PDAMutfakYazdirilanUrunIptalEdilmesin";
        public const string PDAIkramYapamasin = "PDAIkramYapamasin";
        public const string PDAHesapYazdiramasin = "PDAHesapYazdiramasin";
        public const string PDAMasaAktarYetkisi = "PDAMasaAktarYetkisi";
        public const string PDAMiktarYetkisi = "PDAMiktarYetkisi";
        public const string PDAUrunIptalEdilmesin = "PDAUrunIptalEdilmesin";
        public const string PDASureliMasaAcabilsin = "PDASureliMasaAcabilsin";
        public const string PDAAdisyonIndirimiYapabilsin = "PDAAdisyonIndirimiYapabilsin";
        public const string PDASatisIptalEdebilsin = "PDASatisIptalEdebilsin";
        public const string PDAHesapKapatabilsin = "PDAHesapKapatabilsin";
    }
}
