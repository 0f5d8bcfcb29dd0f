/*
 * A point read from XML attributes; a missing coordinate stays 0.
 */
using System.Xml;

namespace U3dDll.dataBase.pss
{
    public class P : DataBase
    {
        public float x;
        public float y;

        public P(XmlNode itemNode) : base(itemNode) { }
    }
}
