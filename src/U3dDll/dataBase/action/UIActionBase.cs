using System.Xml;

namespace U3dDll.dataBase.action
{
    public class UIActionBase : DataBase
    {
        // fn: target names, comma separated; "me" is the screen itself.
        public string fn;
        public string t;
        public string actionID;
        public string bn;
        public string x;
        public string tn;

        public UIActionBase(XmlNode itemNode) : base(itemNode) { }
    }
}
