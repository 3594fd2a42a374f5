/*
 * Plain data pair of an integer id and a name; setters store any value, including null names.
 */
namespace ToolsGuanJia
{
    public class Classify
    {
        private int leiId;

        public int LeiId
        {
            get { return leiId; }
            set { leiId = value; }
        }
        private string leiName;

        public string LeiName
        {
            get { return leiName; }
            set { leiName = value; }
        }

    }
}
