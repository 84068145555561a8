using System;

namespace ElraRa
{
    /// <summary>The promotion waiting for the next item line; cleared once an item takes it.</summary>
    public class PromotionModel
    {
        private static readonly PromotionModel instance = new PromotionModel();
        public static PromotionModel Instance { get { return instance; } }

        public decimal Amount { get; set; }
        public string Message { get; set; } = "";
        public IngenicoPromotionTypes Type { get; set; }

        public void Clear()
        {
            Amount = 0;
            Message = "";
            Type = IngenicoPromotionTypes.NONE;
        }
    }
}
