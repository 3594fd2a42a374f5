/*
 * Pairs an integer ID with a name in a mutable object. The ID defaults to 0 and the name to null
 * until they are set.
 */
namespace ToolsGuanJia
{
    public class DcardLei
    {
        private int dleiId;
        private string dleiName;


        public int DleiId
        {
            get { return dleiId; }
            set { dleiId = value; }
        }
        public string DleiName
        {
            get { return dleiName; }
            set { dleiName = value; }
        }


    }
}
