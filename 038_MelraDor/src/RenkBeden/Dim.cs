/*
 * Holds one record as settable auto-properties with no logic, validation or defaults.
 */
using System;
using System.Collections.Generic;

namespace MelraDor.RenkBeden
{
    public class Dim
    {
        public int Index { get; set; }
        public string BoyutKodu { get; set; }
        public string BoyutAciklama { get; set; }
        public Boolean IsRenk { get; set; }
        /// <summary>
        /// Starts null until a caller assigns a list.
        /// </summary>
        public List<String> Details { get; set; }
        public Boolean IsFinalDim { get; set; }
    }
}
