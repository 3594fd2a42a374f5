/*
 * Holds one card record as a mutable object with six fields. Each field is exposed through a
 * get/set property that stores and returns the value unchanged.
 */
namespace ToolsGuanJia
{
    public class DcardInfo
    {
        private int cardId;
        private string cardName;
        /// <summary>
        /// Both prices are float, so amounts are approximate. Neither setter rejects a negative
        /// value.
        /// </summary>
        private float cardcomePrice;
        private float cardoutPrice;
        private int cardKucun;
        private string leiName;

        /// <summary>
        /// 卡片ID
        /// </summary>
        public int CardId
        {
            get { return cardId; }
            set { cardId = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string CardName
        {
            get { return cardName; }
            set { cardName = value; }
        }
        /// <summary>
        /// 进价
        /// </summary>
        public float CardcomePrice
        {
            get { return cardcomePrice; }
            set { cardcomePrice = value; }
        }
        /// <summary>
        /// 出价
        /// </summary>
        public float CardoutPrice
        {
            get { return cardoutPrice; }
            set { cardoutPrice = value; }
        }
        /// <summary>
        /// 库存
        /// </summary>
        public int CardKucun
        {
            // The setter accepts any int, including negatives. No other property changes when it
            // is set.
            get { return cardKucun; }
            set { cardKucun = value; }
        }
        /// <summary>
        /// 卡片类型
        /// </summary>
        public string LeiName
        {
            // LeiName is plain text rather than a numeric ID, and it is null until it is set.
            get { return leiName; }
            set { leiName = value; }
        }

    }
}
