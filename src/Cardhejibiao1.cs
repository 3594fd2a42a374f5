/*
 * Holds one row of card figures as a mutable object: a name, several integer counts and float
 * money amounts. Each value sits behind a plain get/set property with no checks, so callers set
 * and read every value themselves.
 */
namespace ToolsGuanJia
{
    public class Cardhejibiao1
    {
        private string cardName;
        private int cardProductId;
        private int qianNum;
        private int xianNum;
        private int jiaNum;
        private int cardKucun;
        /// <summary>
        /// The money amounts use float, which keeps about seven significant digits, so values such
        /// as 0.1 are stored only approximately.
        /// </summary>
        private float cardprice;
        private int cardSum;
        /// <summary>
        /// No value is derived from another. CardsumPrice, CardLirun and the counts keep whatever
        /// was last assigned, so changing CardSum or Cardprice updates no other property.
        /// </summary>
        private float cardsumPrice;
        private int cardCid;
        private float cardcomePrice;
        private float cardLirun;
        /// <summary>
        /// CardName is null until it is assigned, and every numeric property starts at zero. The
        /// setters accept any value, negatives included.
        /// </summary>
        public string CardName
        {
            get { return cardName; }
            set { cardName = value; }
        }

        public int CardProductId
        {
            get { return cardProductId; }
            set { cardProductId = value; }
        }
        public int QianNum
        {
            get { return qianNum; }
            set { qianNum = value; }
        }
        public int XianNum
        {
            get { return xianNum; }
            set { xianNum = value; }
        }
        public int JiaNum
        {
            get { return jiaNum; }
            set { jiaNum = value; }
        }

        public int CardKucun
        {
            get { return cardKucun; }
            set { cardKucun = value; }
        }

        public float Cardprice
        {
            get { return cardprice; }
            set { cardprice = value; }
        }

        public int CardSum
        {
            get { return cardSum; }
            set { cardSum = value; }
        }

        public float CardsumPrice
        {
            get { return cardsumPrice; }
            set { cardsumPrice = value; }
        }

        public int CardCid
        {
            get { return cardCid; }
            set { cardCid = value; }
        }

        public float CardcomePrice
        {
            get { return cardcomePrice; }
            set { cardcomePrice = value; }
        }

        public float CardLirun
        {
            get { return cardLirun; }
            set { cardLirun = value; }
        }

    }
}
