/*
 * Carries a card name, a card product id and three integer counts, each property simply reading
 * and writing its own backing field.
 */
namespace ToolsGuanJia
{
    public class cpNum
    {
        private string cardName;

        public string CardName
        {
            get { return cardName; }
            set { cardName = value; }
        }
        private int cardProductId;

        public int CardProductId
        {
            get { return cardProductId; }
            set { cardProductId = value; }
        }
        /// <summary>
        /// None of the three counts is range checked; unset ones read as zero, and negatives are
        /// stored as given.
        /// </summary>
        private int qianNum;

        public int QianNum
        {
            get { return qianNum; }
            set { qianNum = value; }
        }
        private int xianNum;

        public int XianNum
        {
            get { return xianNum; }
            set { xianNum = value; }
        }
        private int jiaNum;

        public int JiaNum
        {
            get { return jiaNum; }
            set { jiaNum = value; }
        }

    }
}
