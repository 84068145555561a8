/*
 * A byte-sized promotion kind: none, a discount or an increase.
 */
using System;

namespace ElraRa
{
    public enum IngenicoPromotionTypes : byte
    {
        NONE = 0,
        DISCOUNT = 1,
        INCREASE = 2,
    }
}
