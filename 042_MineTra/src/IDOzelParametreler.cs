/*
 * Holds two boolean switches with explicit backing fields, plus an untyped Genel slot for another
 * settings object.
 */
namespace MineTra
{
    public class IDOzelParametreler
    {
        /// <summary>
        /// Typed as object, so readers must cast it to whatever type the caller stored.
        /// </summary>
        public object Genel { get; set; }

        /// <summary>
        /// Explicit false matches the bool default, so a new instance starts with this switch off.
        /// </summary>
        bool _SonSatisFiyatiniGetir = false;

        public bool SonSatisFiyatiniGetir
        {
            get
            {
                return _SonSatisFiyatiniGetir;
            }
            set
            {
                _SonSatisFiyatiniGetir = value;
            }
        }

        bool _TeslimCarideAltCarileriGetir = false;

        public bool TeslimCarideAltCarileriGetir
        {
            get
            {
                return _TeslimCarideAltCarileriGetir;
            }
            set
            {
                _TeslimCarideAltCarileriGetir = value;
            }
        }
    }
}
