/*
 * Declares an enumeration with two operation values.
 */
namespace MelraDor.RenkBeden
{
     public enum Islem
     {
          /// <summary>
          /// Unnumbered first member is zero, the default for unset fields.
          /// </summary>
          EtiketYazdir,
          Ekle
     }
}
