/*
 * Action data whose UIActionBase fields are filled from an XML node's attributes.
 */
using System.Xml;

namespace U3dDll.dataBase.action
{
    public class A : UIActionBase
    {
        public A(XmlNode itemNode) : base(itemNode) { }
    }
}
